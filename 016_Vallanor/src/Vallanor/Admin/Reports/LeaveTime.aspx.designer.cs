namespace Vallanor.Admin.Reports
{
	public partial class LeaveTime
	{
		protected global::Vallanor.Controls.CrumbControl Crumb;
		protected global::System.Web.UI.WebControls.Label DescriptionLabel;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox ReportCombo;
		protected global::System.Web.UI.WebControls.ObjectDataSource ReportSource;
		protected global::System.Web.UI.WebControls.LinkButton SaveButton;
		protected global::System.Web.UI.WebControls.LinkButton DeleteButton;
		protected global::System.Web.UI.WebControls.LinkButton ResetButton;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox FormatCombo;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton ExportButton;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton HiddenExportButton;
		protected global::DevExpress.Web.ASPxEditors.ASPxHyperLink FieldsButton;
		protected global::DevExpress.Web.ASPxEditors.ASPxHyperLink FilterButton;
		protected global::DevExpress.Web.ASPxPivotGrid.ASPxPivotGrid LeavePivotGrid;
		protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldLeaveDate;
		protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldHours;
		protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldState;
		protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldLeaveType;
		protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldLeaveSubType;
		protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldIsIllness;
		protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldEmployeeNumber;
		protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldEmployee;
		protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldActive;
		protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldCategory;
		protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldDepartment;
		protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldManager;
		protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldCalendar;
		protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldLeaveMonth;
		protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldLeaveQuarter;
		protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldLeaveYear;
		protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldLeaveWeek;
		protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldLeaveCount;
		protected global::System.Web.UI.WebControls.ObjectDataSource LeaveSource;
		protected global::DevExpress.Web.ASPxPivotGrid.Export.ASPxPivotGridExporter PivotGridExporter;
		protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl SavePopup;
		protected global::DevExpress.Web.ASPxEditors.ASPxTextBox NameBox;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton SaveReportButton;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton CancelButton;
		protected global::System.Web.UI.WebControls.LinkButton ShowChartButton;
		protected global::System.Web.UI.WebControls.LinkButton RefreshChartButton;
		protected global::System.Web.UI.WebControls.LinkButton ExportChartPngButton;
		protected global::System.Web.UI.WebControls.LinkButton ExportChartBmpButton;
		protected global::DevExpress.XtraCharts.Web.WebChartControl LeaveChart;
	}
}
