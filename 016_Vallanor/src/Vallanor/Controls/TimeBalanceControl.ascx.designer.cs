namespace Vallanor.Controls
{


	/// <summary>
	/// TimeBalanceControl class.
	/// </summary>
	/// <remarks>
	/// Auto-generated class.
	/// </remarks>
	public partial class TimeBalanceControl
	{

		/// <summary>
		/// BalanceGridView control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::DevExpress.Web.ASPxGridView.ASPxGridView BalanceGridView;

		/// <summary>
		/// BalanceSource control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::System.Web.UI.WebControls.ObjectDataSource BalanceSource;

		/// <summary>
		/// BalHelp control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected HelpControl BalHelp;

		/// <summary>
		/// TimeFormatButton control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::System.Web.UI.WebControls.LinkButton TimeFormatButton;
	}
}
