namespace Vallanor
{
	public partial class Default
	{
		protected global::Vallanor.Controls.EmployeeViewControl EmployeeView;
	}
}
