using System.Reflection;
using System;
using System.Web.UI.WebControls;
using System.Text;
using Vallanor.Data.SysDataTableAdapters;

namespace Vallanor
{
	public partial class About : CommonPage
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			// Configure the page.
			this.RegisterPostBackControl(this.HiddenExportButton);

			if (!(this.IsPostBack))
			{
				// Labels and the memo are filled only on the first GET.
				this.LoadData();
			}
		}

		private void LoadData()
		{
			// Get the application version.
			Assembly app = Assembly.GetExecutingAssembly();
			Version version = app.GetName().Version;
			this.VersionLabel.Text = version.ToString(3);

			// Get the application copyright.
			var copyrightAttrib = (AssemblyCopyrightAttribute)Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false)[0];
			// Reading index 0 assumes the assembly carries an AssemblyCopyrightAttribute; without
			// one the index throws.
			this.CopyrightLabel.Text = copyrightAttrib.Copyright;

			// Customer name.
			this.LicenseLabel.Text = LicenseManager.License.SiteName;

			// Diagnostic data.
			SysTableAdapter sysTable = new SysTableAdapter();
			StringBuilder sb = new StringBuilder();
			sb.AppendLine("Application: " + version + (Environment.Is64BitProcess ? " (X64)" : String.Empty));
			sb.AppendLine("Database: " + sysTable.GetDatabaseVersion());
			sb.AppendLine("SQL: " + sysTable.GetSqlVersion());
			sb.AppendLine("OS: " + Environment.OSVersion + (Environment.Is64BitOperatingSystem ? " (X64)" : String.Empty));
			this.DiagMemo.Text = sb.ToString();
			// Both buttons are shown or hidden by the same role test, so the hidden partner is
			// only rendered when the visible export button is.
			this.ExportButton.Visible = CurrentUser.IsAtLeast(UserRole.HrAdmin);
			this.HiddenExportButton.Visible = CurrentUser.IsAtLeast(UserRole.HrAdmin);
		}

		protected void ExportButton_Command(Object sender, CommandEventArgs e)
		{
			// Build the diagnostic data.
			DiagnosticBuilder data = new DiagnosticBuilder();
			Assembly app = Assembly.GetExecutingAssembly();
			Version version = app.GetName().Version;
			SysTableAdapter sysTable = new SysTableAdapter();
			data.AddField("Site", LicenseManager.License.SiteName);
			data.AddField("SiteNumber", LicenseManager.License.SiteNumber.ToString());
			data.AddField("Application", version + (Environment.Is64BitProcess ? " (X64)" : String.Empty));
			data.AddField("Database", sysTable.GetDatabaseVersion());
			data.AddField("SQL", sysTable.GetSqlVersion().ToString());
			data.AddField("OS", Environment.OSVersion + (Environment.Is64BitOperatingSystem ? " (X64)" : String.Empty));
			// The key must match the one read in HiddenExportButton_Command.
			Session["VallanorDiagData"] = data.GetDiagnosticData();
		}

		protected void HiddenExportButton_Command(Object sender, CommandEventArgs e)
		{
			// Open the diagnostic data.
			string data = (string)Session["VallanorDiagData"];
			// Null means no export has been parked, in which case nothing is written and the page
			// renders normally.
			if (data != null)
			{
				this.WriteToResponse(true, data);
				Session.Remove("VallanorDiagData");
			}
		}

		protected void WriteToResponse(bool inSaveAsFile, string inData)
		{
			// Without a page and response, nothing is written.
			if ((this.Page != null) && (this.Page.Response != null))
			{
				// Set the content disposition.
				string contentDisposition;
				if (inSaveAsFile)
					contentDisposition = "attachment";
				else
					contentDisposition = "inline";

				// Configure the response object.
				this.Page.Response.Clear();
				this.Page.Response.Buffer = false;
				this.Page.Response.AppendHeader("Content-Type", "text/xml");
				this.Page.Response.AppendHeader("Content-Transfer-Encoding", "binary");
				// With inSaveAsFile true this yields "attachment; filename=VallanorDiagData.xml",
				// and false gives "inline" with the same name.
				this.Page.Response.AppendHeader("Content-Disposition", String.Format("{0}; filename={1}.{2}", contentDisposition, "VallanorDiagData", "xml"));

				// Write the data to the response object.
				byte[] bytes = Encoding.Unicode.GetBytes(inData);
				// Encoding.Unicode is UTF-16 and GetBytes adds no byte-order mark, so a
				// 100-character string of common characters gives 200 bytes and a Content-Length
				// of 200.
				this.Page.Response.AppendHeader("Content-Length", bytes.Length.ToString());
				this.Page.Response.BinaryWrite(bytes);

				// This will flush the response object and will also stop all page processing.
				this.Page.Response.End();
			}
		}
	}
}
