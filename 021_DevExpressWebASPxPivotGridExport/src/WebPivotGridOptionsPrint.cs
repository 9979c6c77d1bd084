/*
 * Adapts pivot grid print options for web pages. It hides UsePrintAppearance from designers and
 * property browsers but keeps the base behavior, and persists PageSettings as inner markup
 * content.
 */
using System.ComponentModel;
using System.Web.UI;
using DevExpress.Utils.Serializing;
using DevExpress.XtraPivotGrid;

namespace DevExpress.Web.ASPxPivotGrid.Export {
	public class WebPivotGridOptionsPrint : PivotGridOptionsPrint {
		public WebPivotGridOptionsPrint(System.EventHandler optionsChanged) : base(optionsChanged) { }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
		public override bool UsePrintAppearance {
			get { return base.UsePrintAppearance; }
			set { base.UsePrintAppearance = value; }
		}
		/// <summary>
		/// The component model finds this method by its name. Page settings are written to markup
		/// only when they differ from empty.
		/// </summary>
		private bool ShouldSerializePageSettings() {
			return !PageSettings.IsEmpty;
		}
		/// <summary>
		/// Called by name when the designer resets PageSettings; it restores the defaults.
		/// </summary>
		private void ResetPageSettings() {
			PageSettings.Reset();
		}
		/// <summary>
		/// Content visibility persists the sub-properties of this get-only object as an inner
		/// element.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Description(""), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty), XtraSerializableProperty(XtraSerializationVisibility.Content)]
		public override PivotGridPageSettings PageSettings { get { return base.PageSettings; } }
	}
}
