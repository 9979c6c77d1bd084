namespace Vallanor.Controls
{


	/// <summary>
	/// ScheduleChangeControl class.
	/// </summary>
	/// <remarks>
	/// Auto-generated class.
	/// </remarks>
	public partial class ScheduleChangeControl
	{

		/// <summary>
		/// ChangeGridView control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::DevExpress.Web.ASPxGridView.ASPxGridView ChangeGridView;

		/// <summary>
		/// ChangeSource control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::System.Web.UI.WebControls.ObjectDataSource ChangeSource;
	}
}
