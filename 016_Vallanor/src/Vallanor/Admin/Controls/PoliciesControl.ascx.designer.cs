namespace Vallanor.Admin.Controls
{
	public partial class PoliciesControl
	{
		protected global::System.Web.UI.WebControls.MultiView MainMultiView;
		protected global::System.Web.UI.WebControls.View ReadView;
		protected global::DevExpress.Web.ASPxTabControl.ASPxPageControl PolicyPageControl;
		protected global::DevExpress.Web.ASPxGridView.ASPxGridView CategoryGridView;
		protected global::System.Web.UI.WebControls.ObjectDataSource CategoryAssignmentSource;
		protected global::DevExpress.Web.ASPxNavBar.ASPxNavBar CategoryNavBar;
		protected global::DevExpress.Web.ASPxGridView.ASPxGridView ScheduleGridView;
		protected global::System.Web.UI.WebControls.ObjectDataSource ScheduleAssignmentSource;
		protected global::DevExpress.Web.ASPxNavBar.ASPxNavBar ScheduleNavBar;
		protected global::DevExpress.Web.ASPxGridView.ASPxGridView TeleworkGridView;
		protected global::System.Web.UI.WebControls.ObjectDataSource TeleworkAssignmentSource;
		protected global::DevExpress.Web.ASPxNavBar.ASPxNavBar TeleworkNavBar;
		protected global::System.Web.UI.WebControls.View CategoryView;
		protected global::System.Web.UI.WebControls.Label Label1;
		protected global::DevExpress.Web.ASPxEditors.ASPxDateEdit CatEffectiveDateEdit;
		protected global::System.Web.UI.WebControls.Label Label2;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox CategoryCombo;
		protected global::System.Web.UI.WebControls.ObjectDataSource CategorySource;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton CatSaveButton;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton CatCancelButton;
		protected global::System.Web.UI.WebControls.View ScheduleView;
		protected global::System.Web.UI.WebControls.Label Label3;
		protected global::DevExpress.Web.ASPxEditors.ASPxDateEdit SchedEffectiveDateEdit;
		protected global::System.Web.UI.WebControls.Label Label4;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox ScheduleCombo;
		protected global::System.Web.UI.WebControls.ObjectDataSource ScheduleSource;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton SchedSaveButton;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton SchedCancelButton;
		protected global::System.Web.UI.WebControls.View TeleworkView;
		protected global::System.Web.UI.WebControls.Label Label5;
		protected global::DevExpress.Web.ASPxEditors.ASPxDateEdit TeleEffectiveDateEdit;
		protected global::System.Web.UI.WebControls.Label Label6;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox TeleworkCombo;
		protected global::System.Web.UI.WebControls.ObjectDataSource TeleworkSource;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton TeleSaveButton;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton TeleCancelButton;
	}
}
