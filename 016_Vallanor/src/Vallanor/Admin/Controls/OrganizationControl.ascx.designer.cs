// Fields of the controls that OrganizationControl.ascx (011) declares; the page framework binds each
// field to the markup control of the same ID.
namespace Vallanor.Admin.Controls
{
	public partial class OrganizationControl
	{
		protected global::System.Web.UI.WebControls.MultiView MainMultiView;
		protected global::System.Web.UI.WebControls.View ReadView;
		protected global::System.Web.UI.WebControls.LinkButton EditButton;
		protected global::System.Web.UI.WebControls.Panel PositionReadPanel;
		protected global::System.Web.UI.WebControls.Label DepartmentLabel;
		protected global::System.Web.UI.WebControls.Label ManagerLabel;
		protected global::System.Web.UI.WebControls.Label ApproverLabel;
		protected global::System.Web.UI.WebControls.Label JobTitleLabel;
		protected global::System.Web.UI.WebControls.Panel DirectoryReadPanel;
		protected global::System.Web.UI.WebControls.Label OfficeLocationLabel;
		protected global::System.Web.UI.WebControls.Label DeskLocationLabel;
		protected global::System.Web.UI.WebControls.Label WorkPhoneLabel;
		protected global::System.Web.UI.WebControls.Label MobilePhoneLabel;
		protected global::System.Web.UI.WebControls.View EditView;
		protected global::System.Web.UI.WebControls.Panel PositionEditPanel;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox DepartmentCombo;
		protected global::System.Web.UI.WebControls.ObjectDataSource DepartmentSource;
		protected global::System.Web.UI.WebControls.Label ManagerReqLabel;
		protected global::Vallanor.Controls.EmployeePickerControl ManagerPicker;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox ApprovalCombo;
		protected global::System.Web.UI.WebControls.ObjectDataSource ApprovalOptionSource;
		protected global::System.Web.UI.WebControls.Panel ApproverPickerPanel;
		protected global::Vallanor.Controls.EmployeePickerControl ApproverPicker;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox JobTitleCombo;
		protected global::System.Web.UI.WebControls.ObjectDataSource JobTitleSource;
		protected global::System.Web.UI.WebControls.Panel DirectoryEditPanel;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox OfficeLocationCombo;
		protected global::System.Web.UI.WebControls.ObjectDataSource OfficeLocationSource;
		protected global::DevExpress.Web.ASPxEditors.ASPxTextBox DeskLocationBox;
		protected global::DevExpress.Web.ASPxEditors.ASPxTextBox WorkPhoneBox;
		protected global::DevExpress.Web.ASPxEditors.ASPxTextBox MobilePhoneBox;
		protected global::System.Web.UI.WebControls.Panel ButtonPanel;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton SaveButton;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton CancelButton;
	}
}
