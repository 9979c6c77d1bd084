namespace Vallanor
{
	public partial class Groups
	{
		protected global::System.Web.UI.WebControls.MultiView MainMultiView;
		protected global::System.Web.UI.WebControls.View GroupView;
		protected global::Vallanor.Controls.CrumbControl Crumb;
		protected global::System.Web.UI.WebControls.Label DescriptionLabel;
		protected global::DevExpress.Web.ASPxGridView.ASPxGridView GroupGridView;
		protected global::System.Web.UI.WebControls.ObjectDataSource GroupSource;
		protected global::System.Web.UI.WebControls.View MemberView;
		protected global::System.Web.UI.WebControls.ListBox GroupMemberList;
		protected global::System.Web.UI.WebControls.ObjectDataSource GroupMemberSource;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton AddButton;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton RemoveButton;
		protected global::System.Web.UI.WebControls.ListBox EmployeeList;
		protected global::System.Web.UI.WebControls.ObjectDataSource EmployeeSource;
		protected global::Vallanor.Controls.EmployeePickerControl EmployeePicker;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton SaveButton;
		protected global::DevExpress.Web.ASPxEditors.ASPxButton CancelButton;
	}
}
