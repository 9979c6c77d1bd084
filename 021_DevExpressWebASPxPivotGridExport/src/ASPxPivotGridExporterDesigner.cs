/*
 * Provides design-time behavior for the pivot grid exporter control. It shows a placeholder
 * instead of rendered output and registers the listed assemblies as project references. It also
 * reports no auto formats, no client-side events and no About entry.
 */
using System.Web.UI;
using System.Web.UI.WebControls;

using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPivotGrid.Printing;

using DevExpress.Web.ASPxPivotGrid;
using DevExpress.Web.ASPxPivotGrid.Export;

using DevExpress.Web.ASPxClasses.Design;

namespace DevExpress.Web.ASPxPivotGrid.Export {
	public class ASPxPivotGridExporterDesigner : ASPxWebControlDesigner {
		protected override string GetDesignTimeHtmlInternal() {
			return base.CreatePlaceHolderDesignTimeHtml();
		}
		public override void EnsureControlReferences() {
			base.EnsureControlReferences();
			// The base class adds its references first. Then each assembly named here is added, so
			// the page compiles against the printing and pivot grid libraries the exporter uses.
			EnsureReferences(new string[] {
								 "DevExpress.Data.v10.2",
								 "DevExpress.Utils.v10.2",
								 "DevExpress.Web.v10.2",
								 "DevExpress.Web.ASPxPivotGrid.v10.2",
								 "DevExpress.Web.ASPxPivotGrid.v10.2.Export",
								 "DevExpress.PivotGrid.v10.2.Core",
								 "DevExpress.XtraPivotGrid.v10.2",
								 "DevExpress.XtraEditors.v10.2",
								 "DevExpress.XtraPrinting.v10.2"
							 });
		}
		/// <summary>
		/// Returning false hides the matching designer features for this control.
		/// </summary>
		public override bool HasAutoFormats() { return false; }
		public override bool HasClientSideEvents() { return false; }
		public override bool HasAbout() { return false; }
	}
}
