namespace Vallanor
{
	public partial class Employee
	{
		protected global::Vallanor.Controls.CrumbControl Crumb;
		protected global::Vallanor.Controls.EmployeeViewControl EmployeeView;
	}
}
