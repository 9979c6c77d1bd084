using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxGridView.Export;
using DevExpress.XtraPrinting;
using System;
using System.ComponentModel;
using System.IO;
using System.Web;
using System.Web.UI.WebControls;

namespace Vallanor.Controls
{
	public partial class ExporterControl : CommonControl
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			// since this control is on an update panel, the download button can't trigger a full postback
			// and force an export. rather, the export button has to place the stream into memory, and then end the
			// partial callback cycle, and then detect a request to determine when it can export the memory stream.
			ParentPage.RegisterPostBackControl(HiddenExportButton);

			if (FileName == null)
				FileName = "Export";

			// can't hide pdf on postback, because it relies on the combo options
			if (!IsPostBack && HidePdf)
				FormatCombo.Items.Remove(FormatCombo.Items.FindByValue("pdf"));

			// fixed width is only offered when requested
			if (!IsPostBack && !ShowFixed)
				FormatCombo.Items.Remove(FormatCombo.Items.FindByValue("txt"));
		}
		/// <summary>
		/// Configures the grid view for export. You can alternatively set the ID using the
		/// GridViewID property. 
		/// </summary>
		public void Configure(string inControlID)
		{
			GridExporter.GridViewID = inControlID;
		}
		///<summary>
		///A download link saves the file stream to session state, and then makes a callback.
		///This code honors the format requested with the download.
		///</summary>
		protected void ExportButton_Command(object sender, CommandEventArgs e)
		{
			// An ID set through Configure takes precedence over the GridViewID property.
			if (String.IsNullOrEmpty(GridExporter.GridViewID))
				GridExporter.GridViewID = GridViewID;

			ASPxGridView lGridView = GridExporter.GridView;
			// A hidden grid has not been bound, so it is bound here to give the exporter rows.
			if (lGridView != null && !lGridView.Visible)
				lGridView.DataBind();

			// Lose the grid pager options
			GridViewPagerMode lPagerMode = lGridView.SettingsPager.Mode;
			lGridView.SettingsPager.Mode = GridViewPagerMode.ShowAllRecords;
			GridExporter.Landscape = this.Landscape;
			// Data Location
			MemoryStream lStream = new MemoryStream();
			string lFileType = String.Empty;
			switch (FormatCombo.Value.ToString())
			{
				case "xls":
					XlsExportOptions lXlsOptions = new XlsExportOptions();
					lXlsOptions.ExportHyperlinks = false;
					lFileType = "xls";
					GridExporter.WriteXls(lStream, lXlsOptions);
					break;
				case "csv":
					lFileType = "csv";
					GridExporter.WriteCsv(lStream);
					break;
				case "pdf":
					lFileType = "pdf";

					GridExporter.WritePdf(lStream);
					break;
				case "txt":
					lFileType = "txt";
					CsvExportOptions lTxtOptions = new CsvExportOptions();
					// An empty separator with no quoting turns the CSV writer into a fixed-text
					// writer. Headers are hidden only while it writes.
					lTxtOptions.Separator = String.Empty;
					lTxtOptions.QuoteStringsWithSeparators = false;
					lGridView.Settings.ShowColumnHeaders = false;
					GridExporter.WriteCsv(lStream, lTxtOptions);
					lGridView.Settings.ShowColumnHeaders = true;
					break;
			}

			lGridView.SettingsPager.Mode = lPagerMode;

			// The stream is held in session until the hidden button's full postback sends it. An
			// export that is never downloaded stays in session.
			Session["VallanorExportStream"] = lStream;
			Session["VallanorExportType"] = lFileType;
		}
		///<summary>
		///This is the second phase of the two server request export for update panel to respond to the download request.
		/// </summary>
		protected void HiddenExportButton_Command(object sender, CommandEventArgs e)
		{
			MemoryStream lStream = (MemoryStream)Session["VallanorExportStream"];
			// A repeated or unexpected click with no stored stream sends nothing.
			if (lStream != null)
			{
				// The session entries are removed before WriteToResponse, which ends the response
				// with Response.End; that call aborts the thread, so nothing after it runs.
				string lFileType = Session["VallanorExportType"].ToString();
				Session.Remove("VallanorExportStream");
				Session.Remove("VallanorExportType");
				WriteToResponse(true, lFileType, lStream);
			}
		}
		///<summary>
		///Attaches the stream to the response.
		///</summary>
		protected void WriteToResponse(bool inSaveAsFile, string inFileFormat, MemoryStream inStream)
		{
			if (this.Page != null && this.Page.Response != null)
			{
				string lHeaderValue = inSaveAsFile ? "attachment" : "inline";

				this.Page.Response.Clear();
				this.Page.Response.Buffer = false;

				this.Page.Response.AppendHeader("Content-Type", string.Format("application/{0}", inFileFormat));
				this.Page.Response.AppendHeader("Content-Transfer-Encoding", "binary");

				this.Page.Response.AppendHeader("Content-Disposition",
					string.Format("{0}; filename={1}.{2}", lHeaderValue, HttpUtility.UrlEncode(this.FileName).Replace("+", "%20"), inFileFormat));

				var lOutput = inStream.ToArray();

				this.Page.Response.AppendHeader("Content-Length", lOutput.Length.ToString());
				this.Page.Response.BinaryWrite(lOutput);
				this.Page.Response.End();
			}
		}

		public void ConfigureRenderBrick(ASPxGridViewExportRenderingEventHandler inHandler)
		{
			GridExporter.RenderBrick += inHandler;
		}
		///<summary>
		///The type of file being exported. Use this to determine whether to show hyperlinks.
		///</summary>
		public string Format { get { return FormatCombo.Value.ToString(); } }
		/// <summary>
		/// The name of the grid view to export.
		/// </summary>
		[Browsable(true)]
		[Category("Export Options")]
		public string GridViewID { get; set; }
		/// <summary>
		/// Whether the file will be exported in landscape mode.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(false)]
		[Category("Export Options")]
		public bool Landscape { get; set; }
		/// <summary>
		/// The file name used to export
		/// </summary>
		[Browsable(true)]
		[Category("Export Options")]
		public string FileName { get { return (string)ViewState["FileName"]; } set { ViewState["FileName"] = value; } }
		/// <summary>
		/// Whether PDF will be hidden as an exporting option.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(false)]
		[Category("Export Options")]
		public bool HidePdf { get; set; }
		/// <summary>
		/// Whether fixed will be an exporting option.
		/// </summary>
		[Browsable(true)]
		[DefaultValue(false)]
		[Category("Export Options")]
		public bool ShowFixed { get; set; }
	}
}
