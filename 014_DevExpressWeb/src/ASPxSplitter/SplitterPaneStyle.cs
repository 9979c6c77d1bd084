/*
 * Splitter pane style: the splitter style with VerticalAlign also hidden from the property
 * browser, IntelliSense and designer serialization, while the value still passes through to the
 * base.
 */
namespace DevExpress.Web.ASPxSplitter {
	using System.ComponentModel;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using DevExpress.Utils;
	using DevExpress.Web.ASPxClasses;
	#region SplitterPaneStyle
	public class SplitterPaneStyle : SplitterStyle {
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override VerticalAlign VerticalAlign {
			get { return base.VerticalAlign; }
			set { base.VerticalAlign = value; }
		}
	}
	#endregion
}
