/*
 * Panel appearance used by the file manager and the base of the toolbar style. It re-exposes
 * Paddings as inner markup content and makes Height visible and serializable with an empty
 * default. It hides horizontal and vertical alignment and wrap from the property browser and
 * designer serialization. Every getter passes straight through to the base.
 */
namespace DevExpress.Web.ASPxFileManager {
	using System.ComponentModel;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using DevExpress.Utils;
	using DevExpress.Web.ASPxClasses;
	#region FileManagerPanelStyle
	public class FileManagerPanelStyle : AppearanceStyleBase {
		[AutoFormatEnable, PersistenceMode(PersistenceMode.InnerProperty),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true),
		Category("Layout"),
		Description("Gets the padding settings of the upload panel.")]
		public virtual new Paddings Paddings { get { return base.Paddings; } }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override HorizontalAlign HorizontalAlign { get { return base.HorizontalAlign; } }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override VerticalAlign VerticalAlign { get { return base.VerticalAlign; } }
		/// <summary>
		/// The empty-string default matches Unit.Empty, so a panel with no height set is not
		/// written to markup.
		/// </summary>
		[DefaultValue(typeof(Unit), ""), NotifyParentProperty(true),
		Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),
		Category("Layout"),
		Description("Gets or sets the upload panel's height.")]
		public override Unit Height {
			get { return base.Height; }
			set { base.Height = value; }
		}
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override DefaultBoolean Wrap { get { return base.Wrap; } }
	}
	#endregion
}
