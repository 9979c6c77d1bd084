namespace Vallanor.Controls
{


	/// <summary>
	/// ExporterControl class.
	/// </summary>
	/// <remarks>
	/// Auto-generated class.
	/// </remarks>
	public partial class ExporterControl
	{

		/// <summary>
		/// FormatCombo control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::DevExpress.Web.ASPxEditors.ASPxComboBox FormatCombo;

		/// <summary>
		/// ExportButton control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::DevExpress.Web.ASPxEditors.ASPxButton ExportButton;

		/// <summary>
		/// HiddenExportButton control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::DevExpress.Web.ASPxEditors.ASPxButton HiddenExportButton;

		/// <summary>
		/// GridExporter control.
		/// </summary>
		/// <remarks>
		/// Auto-generated field.
		/// To modify move field declaration from designer file to code-behind file.
		/// </remarks>
		protected global::DevExpress.Web.ASPxGridView.Export.ASPxGridViewExporter GridExporter;
	}
}
