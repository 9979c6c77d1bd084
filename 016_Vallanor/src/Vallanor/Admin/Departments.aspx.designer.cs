namespace Vallanor.Admin
{
    public partial class Departments
    {
        protected global::Vallanor.Controls.CrumbControl Crumb;
        protected global::System.Web.UI.WebControls.Label DescriptionLabel;
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView DeptGridView;
        protected global::System.Web.UI.WebControls.ObjectDataSource DeptSource;
    }
}
