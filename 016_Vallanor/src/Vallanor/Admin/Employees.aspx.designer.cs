namespace Vallanor.Admin
{
    public partial class Employees
    {
        protected global::Vallanor.Controls.CrumbControl Crumb;
        protected global::Vallanor.Controls.EmployeeListControl EmployeeList;
    }
}
