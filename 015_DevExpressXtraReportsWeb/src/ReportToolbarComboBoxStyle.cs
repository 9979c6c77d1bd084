/*
 * Extends the toolbar box style with a CellSpacing setting that starts at 1 and is persisted as an
 * inner property.
 */
#pragma warning disable 1591

using System.ComponentModel;
using System.Web.UI;

namespace DevExpress.XtraReports.Web {
	public class ReportToolbarComboBoxStyle : ReportToolbarBoxStyle {
		private const int DefaultCellSpacing = 1;
		private int cellSpacing;

		public ReportToolbarComboBoxStyle() {
			// Matches the DefaultValue attribute on CellSpacing, so a fresh style counts as
			// unchanged and designers skip it when serializing.
			cellSpacing = DefaultCellSpacing;
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[NotifyParentProperty(true)]
		[DefaultValue(DefaultCellSpacing)]
		[AutoFormatEnable]
		public int CellSpacing {
			get { return cellSpacing; }
			set { cellSpacing = value; }
		}
	}
}

#pragma warning restore 1591
