/*
 * Highlight appearance that keeps the base style but hides every border setting, horizontal and
 * vertical alignment, and wrap from the property browser and designer serialization. Each override
 * only returns the base value, so values set through the base class are still stored and read back
 * unchanged.
 */
namespace DevExpress.Web.ASPxFileManager {
	using System.ComponentModel;
	using System.Web.UI.WebControls;
	using DevExpress.Web.ASPxClasses;
	#region FileManagerHighlightStyle
	public class FileManagerHighlightStyle : AppearanceStyleBase {
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override BorderWrapper Border {
			get { return base.Border; }
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override Border BorderLeft {
			get { return base.BorderLeft; }
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override Border BorderRight {
			get { return base.BorderRight; }
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override Border BorderTop {
			get { return base.BorderTop; }
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override Border BorderBottom {
			get { return base.BorderBottom; }
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override HorizontalAlign HorizontalAlign {
			get { return base.HorizontalAlign; }
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override VerticalAlign VerticalAlign {
			get { return base.VerticalAlign; }
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override Utils.DefaultBoolean Wrap {
			get { return base.Wrap; }
		}
	}
	#endregion
}
