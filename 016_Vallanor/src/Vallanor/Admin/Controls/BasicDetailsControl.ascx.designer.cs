// Fields of the controls that BasicDetailsControl.ascx declares; the page framework binds each field to the markup
// control of the same ID.
namespace Vallanor.Admin.Controls
{
	public partial class BasicDetailsControl
	{
		protected global::System.Web.UI.WebControls.MultiView MainMultiView;
		protected global::System.Web.UI.WebControls.View ReadView;
		protected global::System.Web.UI.WebControls.LinkButton EditButton;
		protected global::System.Web.UI.WebControls.LinkButton DeleteButton;
		protected global::System.Web.UI.WebControls.Panel BasicReadPanel;
		protected global::System.Web.UI.WebControls.Label EmployeeNumberLabel;
		protected global::System.Web.UI.WebControls.Label LastNameLabel;
		protected global::System.Web.UI.WebControls.Label FirstNameLabel;
		protected global::System.Web.UI.WebControls.Label LoginLabel;
		protected global::System.Web.UI.WebControls.Label EmailLabel;
		protected global::System.Web.UI.WebControls.Label UserRoleLabel;
		protected global::DevExpress.Web.ASPxEditors.ASPxCheckBox DisableLoginReadCheck;
		protected global::System.Web.UI.WebControls.Label CompanyStartLabel;
		protected global::System.Web.UI.WebControls.Label EndLabel;
		protected global::System.Web.UI.WebControls.Panel CalendarReadPanel;
		protected global::DevExpress.Web.ASPxGridView.ASPxGridView CalendarGridView;
		protected global::System.Web.UI.WebControls.ObjectDataSource CalendarAssignmentSource;
		protected global::DevExpress.Web.ASPxNavBar.ASPxNavBar CalendarNavBar;
		protected global::System.Web.UI.WebControls.View EditView;
		protected global::System.Web.UI.WebControls.Panel BasicEditPanel;
		protected global::DevExpress.Web.ASPxEditors.ASPxTextBox EmployeeNumberBox;
		protected global::System.Web.UI.WebControls.LinkButton GenerateButton;
		protected global::DevExpress.Web.ASPxEditors.ASPxTextBox LastNameBox;
		protected global::DevExpress.Web.ASPxEditors.ASPxTextBox FirstNameBox;
		protected global::DevExpress.Web.ASPxEditors.ASPxTextBox DomainBox;
		protected global::DevExpress.Web.ASPxEditors.ASPxTextBox LoginBox;
		protected global::DevExpress.Web.ASPxEditors.ASPxTextBox EmailBox;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox RoleCombo;
		protected global::System.Web.UI.WebControls.ObjectDataSource RoleSource;
		protected global::DevExpress.Web.ASPxEditors.ASPxCheckBox DisableLoginEditCheck;
		protected global::DevExpress.Web.ASPxEditors.ASPxDateEdit CompanyStartEdit;
		protected global::DevExpress.Web.ASPxEditors.ASPxDateEdit EndEdit;
		protected global::System.Web.UI.WebControls.Panel ButtonPanel;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton EditSaveButton;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton CancelButton;
		protected global::System.Web.UI.WebControls.View CalendarView;
		protected global::System.Web.UI.WebControls.Panel CalendarEditPanel;
		protected global::DevExpress.Web.ASPxEditors.ASPxDateEdit EffectiveDateEdit;
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox CalendarCombo;
		protected global::System.Web.UI.WebControls.ObjectDataSource CalendarSource;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton CalendarSaveButton;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton CalendarCancelButton;
	}
}
