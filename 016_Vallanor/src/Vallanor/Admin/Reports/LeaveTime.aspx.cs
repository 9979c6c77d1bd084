/*
 * Runs a leave pivot report whose layout and chart visibility can be saved under a name, reloaded
 * from a combo and deleted, all through the CustomReports table adapter. Each bind of the combo
 * inserts a "Default" item valued -1, which LoadReport treats as "no saved layout" and answers
 * with Refresh. Exports take two postbacks. ExportButton renders the pivot grid into a
 * MemoryStream kept in session. HiddenExportButton, registered through RegisterPostBackControl,
 * takes that stream out and writes it as a file download.
 */
namespace Vallanor.Admin.Reports
{
	#region References

	using System;
	using System.Web;
	using System.Web.UI;
	using DevExpress.Web.ASPxEditors;
	using DevExpress.Web.ASPxPopupControl;
	using DevExpress.Web.ASPxPivotGrid;
	using DevExpress.Web.ASPxPivotGrid.Export;
	using DevExpress.XtraPrinting;
	using DevExpress.XtraCharts;
	using DevExpress.XtraCharts.Web;
	using Vallanor.Controls;
	using Vallanor.Data;

	#endregion

	public partial class LeaveTime : CommonPage
	{
		#region Mechanics...

		protected void Page_Load(object sender, EventArgs e)
		{
			RegisterPostBackControl(HiddenExportButton);
			if (!this.IsPostBack)
			{
				this.ReportCombo.DataBind();
				// DataBind triggers ReportCombo_DataBound, which puts "Default" at index 0, so
				// SelectFirst picks the default layout rather than a saved report.
				this.ReportCombo.SelectFirst();
			}
		}

		protected void SaveButton_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
		{
			// For a saved report, the name box is pre-filled so that saving again overwrites it.
			// For "Default" (-1) the box keeps whatever text it had.
			if (this.ReportCombo.SelectedItem.Value.ToString() != "-1")
			{
				this.NameBox.Text = this.ReportCombo.SelectedItem.Text;
			}
			this.SavePopup.ShowOnPageLoad = true;
		}

		private void SaveReport(string inName)
		{
			Data.RepDataTableAdapters.CustomReportsTableAdapter rta = new Data.RepDataTableAdapters.CustomReportsTableAdapter();
			// Deleting by description first keeps names unique: saving under an existing name
			// replaces that row instead of adding a second one. The combo is rebound afterwards so
			// the new row appears and can be selected by its text.
			rta.DeleteByDescription(inName);
			rta.Insert(10, this.LeaveChart.Visible, inName, this.LeavePivotGrid.SaveLayout());
			this.ReportCombo.DataBind();
			this.ReportCombo.Items.FindByText(inName).Selected = true;
			this.DeleteButton.Visible = true;
		}

		protected void DeleteButton_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
		{
			int reportID = this.ReportCombo.Value.ToInt();
			// Default (-1) has no row to delete; Refresh runs in either case.
			if (reportID != -1)
			{
				Data.RepDataTableAdapters.CustomReportsTableAdapter rta = new Data.RepDataTableAdapters.CustomReportsTableAdapter();
				rta.Delete(reportID);
			}
			Refresh();
		}

		protected void ResetButton_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
		{
			LoadReport(this.ReportCombo.Value.ToInt());
		}

		protected void ReportCombo_DataBound(object sender, EventArgs e)
		{
			this.ReportCombo.Items.Insert(0, new ListEditItem("Default", "-1"));
		}

		protected void ReportCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadReport(this.ReportCombo.Value.ToInt());
		}

		private void LoadReport(int inReportID)
		{
			// -1 is the Default item. An ID with no matching row, such as one deleted in the
			// meantime, also falls back to Refresh.
			if (inReportID == -1)
			{
				Refresh();
				return;
			}

			RepData.CustomReportsDataTable dt = new Data.RepDataTableAdapters.CustomReportsTableAdapter().GetDataByID(inReportID);
			if (dt.Count > 0)
			{
				this.LeavePivotGrid.LoadLayout(dt[0].ReportData);
				SetChartVisibility(dt[0].ShowChart);
				this.DeleteButton.Visible = true;
			}
			else
			{
				Refresh();
			}
		}

		#endregion

		#region Export Tab Support...

		protected void SaveReportButton_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
		{
			string reportName = NameBox.Text.Trim();
			if (reportName != string.Empty) SaveReport(reportName);
			this.SavePopup.ShowOnPageLoad = false;
		}

		protected void CancelButton_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
		{
			this.SavePopup.ShowOnPageLoad = false;
		}

		protected void RefreshChartButton_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
		{
			this.LeaveChart.RefreshData();
		}

		protected void ShowChartButton_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
		{
			// CommandArgument holds the opposite of the current state (see SetChartVisibility), so
			// each click toggles. While the chart is visible the argument is "False", and
			// Convert.ToBoolean turns that into a hide.
			SetChartVisibility(Convert.ToBoolean(e.CommandArgument));
		}

		private void SetChartVisibility(bool inVisible)
		{
			this.LeaveChart.Visible = inVisible;
			this.RefreshChartButton.Visible = inVisible;
			this.ExportChartPngButton.Visible = inVisible;
			this.ExportChartBmpButton.Visible = inVisible;
			// Showing the chart also refreshes its data; hiding only swaps the button text and
			// argument.
			if (inVisible)
			{
				this.ShowChartButton.Text = "Hide chart";
				this.ShowChartButton.CommandArgument = false.ToString();
				this.LeaveChart.RefreshData();
			}
			else
			{
				this.ShowChartButton.Text = "Show chart";
				this.ShowChartButton.CommandArgument = true.ToString();
			}
		}

		#endregion

		#region Exporting...

		protected void ExportButton_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
		{
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			string contentType = string.Empty;
			// Only "xls" and "pdf" are handled; any other value stores an empty stream and an
			// empty type.
			switch (this.FormatCombo.Value.ToString())
			{
				case "xls":
					XlsExportOptions xlsExportOptions = new XlsExportOptions();
					contentType = "xls";
					this.PivotGridExporter.ExportToXls(stream);
					break;
				case "pdf":
					contentType = "pdf";
					this.PivotGridExporter.ExportToPdf(stream);
					break;
			}
			// The stream stays in session for HiddenExportButton_Command, which sends it on the
			// next postback.
			Session["VallanorExportStream"] = stream;
			Session["VallanorExportType"] = contentType;
		}

		protected void HiddenExportButton_Command(object sender, System.Web.UI.WebControls.CommandEventArgs e)
		{
			System.IO.MemoryStream stream = (System.IO.MemoryStream)Session["VallanorExportStream"];
			if (stream != null)
			{
				// Both keys are written together in ExportButton_Command, so a stream in session
				// comes with its type.
				string contentType = Session["VallanorExportType"].ToString();

				// Removed before writing so a repeated click does not resend the same file:
				// WriteToResponse ends the response, and nothing after it runs.
				Session.Remove("VallanorExportStream");
				Session.Remove("VallanorExportType");
				this.WriteToResponse(true, contentType, stream);
			}
		}

		protected void WriteToResponse(bool saveAsFile, string fileFormat, System.IO.MemoryStream stream)
		{
			stream.GetBuffer();
			if (this.Page != null && this.Page.Response != null)
			{
				string contentDisposition = ((saveAsFile) ? "attachment" : "inline");
				this.Page.Response.Clear();
				this.Page.Response.Buffer = false;
				// The format doubles as the MIME subtype and the file extension. For example,
				// "pdf" gives application/pdf and LeaveTime.pdf.
				this.Page.Response.AppendHeader("Content-Type", string.Format("application/{0}", fileFormat));
				this.Page.Response.AppendHeader("Content-Transfer-Encoding", "binary");
				// UrlEncode turns spaces into "+", so they are rewritten as %20; "LeaveTime"
				// itself contains neither.
				this.Page.Response.AppendHeader("Content-Disposition", string.Format("{0}; filename={1}.{2}", contentDisposition, HttpUtility.UrlEncode("LeaveTime").Replace("+", "%20"), fileFormat));
				byte[] buffer = stream.ToArray();
				this.Page.Response.AppendHeader("Content-Length", buffer.Length.ToString());
				this.Page.Response.BinaryWrite(buffer);
				// Ending the response here keeps any page markup from being appended after the
				// file bytes.
				this.Page.Response.End();
			}
		}

		#endregion
	}
}
