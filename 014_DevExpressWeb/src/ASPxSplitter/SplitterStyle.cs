/*
 * Splitter appearance that hides HoverStyle, Spacing and ImageSpacing from the property browser
 * and designer serialization, and hides HoverStyle and ImageSpacing from IntelliSense as well.
 * Every accessor only forwards to the base, so stored values behave as before and only their
 * design-time visibility changes.
 */
namespace DevExpress.Web.ASPxSplitter {
	using System.ComponentModel;
	using System.Web.UI.WebControls;
	using DevExpress.Web.ASPxClasses;
	#region SplitterStyle
	public class SplitterStyle : AppearanceStyle {
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public override AppearanceSelectedStyle HoverStyle { get { return base.HoverStyle; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public override Unit Spacing {
			get { return base.Spacing; }
			set { base.Spacing = value; }
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
		Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
		public override Unit ImageSpacing {
			get { return base.ImageSpacing; }
			set { base.ImageSpacing = value; }
		}
	}
	#endregion
}
