/*
 * Shows an organisation tree list and exports it to Excel or PDF in two postbacks. ExportButton
 * writes the tree into a MemoryStream and leaves the stream and its format in session.
 * HiddenExportButton is registered through RegisterPostBackControl on every load. It removes both
 * session values and sends the bytes as an OrgTree attachment, then ends the response. The session
 * keys are the same ones the leave-time report uses.
 */
namespace Vallanor.Reports
{
	#region References

	using System;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.IO;
	using DevExpress.Web.ASPxEditors;
	using DevExpress.Web.ASPxTreeList;
	using DevExpress.Web.ASPxTreeList.Export;
	using DevExpress.XtraPrinting;
	using Vallanor.Controls;

	#endregion

	public partial class OrgTree : CommonPage
	{
		#region Mechanics...

		protected void Page_Load(object sender, EventArgs e)
		{
			RegisterPostBackControl(HiddenExportButton);
		}

		#endregion

		#region Exporting...

		protected void ExportButton_Command(object sender, CommandEventArgs e)
		{
			MemoryStream stream = new MemoryStream();
			string contentType = string.Empty;
			// Only "xls" and "pdf" produce content; any other value stages an empty stream and an
			// empty type.
			switch (this.FormatCombo.Value.ToString())
			{
				case "xls":
					XlsExportOptions xlsExportOptions = new XlsExportOptions();
					// Hyperlinks are left out of the Excel output.
					xlsExportOptions.ExportHyperlinks = false;
					contentType = "xls";
					this.TreeListExporter.WriteXls(stream, xlsExportOptions);
					break;
				case "pdf":
					contentType = "pdf";
					this.TreeListExporter.WritePdf(stream);
					break;
			}
			Session["VallanorExportStream"] = stream;
			Session["VallanorExportType"] = contentType;
		}

		protected void HiddenExportButton_Command(object sender, CommandEventArgs e)
		{
			MemoryStream stream = (MemoryStream)Session["VallanorExportStream"];
			if (stream != null)
			{
				// The type is stored alongside the stream, so a stream found in session comes with
				// its type.
				string contentType = Session["VallanorExportType"].ToString();

				// Cleared before sending so the staged file is sent only once: WriteToResponse ends
				// the response, and nothing after it runs.
				Session.Remove("VallanorExportStream");
				Session.Remove("VallanorExportType");
				this.WriteToResponse(true, contentType, stream);
			}
		}

		protected void WriteToResponse(bool inSaveAsFile, string inFileFormat, MemoryStream inStream)
		{
			if (this.Page != null && this.Page.Response != null)
			{
				string contentDisposition = ((inSaveAsFile) ? "attachment" : "inline");
				this.Page.Response.Clear();
				this.Page.Response.Buffer = false;
				// For example, "xls" gives Content-Type application/xls and the file name
				// OrgTree.xls.
				this.Page.Response.AppendHeader("Content-Type", string.Format("application/{0}", inFileFormat));
				this.Page.Response.AppendHeader("Content-Transfer-Encoding", "binary");
				this.Page.Response.AppendHeader("Content-Disposition", string.Format("{0}; filename={1}.{2}", contentDisposition, "OrgTree", inFileFormat));
				byte[] buffer = inStream.ToArray();
				this.Page.Response.AppendHeader("Content-Length", buffer.Length.ToString());
				this.Page.Response.BinaryWrite(buffer);
				// Ends the response so nothing of the page follows the file bytes.
				this.Page.Response.End();
			}
		}

		#endregion
	}
}
