/*
 * Shows the requests of one processing archive in a grid and shapes the export of that grid.
 * Page_Load configures the grid and the date columns' display format; Configure then picks the
 * archive, names the export file after its process date and binds. The grid and the exporter's
 * brick handler both mark rows whose pre-process workflow state is "Cancelled". For text exports
 * each cell is padded or cut to the length set for its field in the Processing customizable list.
 */
using System;
using System.Web.UI;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.Data;
using System.Data.SqlClient;
using System.Drawing;
using DevExpress.Web.ASPxGridView.Export;
using DevExpress.Web.ASPxEditors;
using Vallanor.Data.CorDataTableAdapters;
using static Vallanor.Data.CorData;

namespace Vallanor.Admin.Controls
{
	public partial class ProcessingControl : UserControl
	{
		/// <summary>
		/// Cache for the configured processing date format, filled on first use by GetFormat.
		/// </summary>
		private string _format;

		protected void Page_Load(object sender, EventArgs e)
		{
			// The brick handler has to be hooked up on every load so it runs during an export.
			this.Exporter.ConfigureRenderBrick(this.RequestExporter_RenderBrick);

			this.RequestGridView.Configure(false, false, false, false, false, false, CustomizableList.Processing, false, false, true);
			this.SetColDateFormat("StartDate");
			this.SetColDateFormat("EndDate");
		}

		public void Configure(int inArchiveID)
		{
			this.ProcessingSource.SelectParameters["ProcessingArchiveID"].DefaultValue = inArchiveID.ToString();

			// Get exporter file name and export button
			var archives = new ProcessingArchivesTableAdapter().GetDataByID(inArchiveID);
			// An unknown archive ID throws instead of showing an empty grid.
			if (archives.Count == 0)
			{
				throw new RecordException("Processing data not found.");
			}

			// The name is "PayrollExport_" followed by the process date as four-digit year, then
			// two-digit month and day, joined by underscores.
			this.Exporter.FileName = GetExportFileName(archives[0].ProcessDate);
			this.RequestGridView.DataBind();
		}

		private void SetColDateFormat(string inName)
		{
			// The cast requires the named column to be a date column.
			var column = (GridViewDataDateColumn)this.RequestGridView.Columns[inName];
			column.PropertiesDateEdit.DisplayFormatString = this.GetFormat();
		}

		protected void RequestGridView_HtmlDataCellPrepared(object sender, ASPxGridViewTableDataCellEventArgs e)
		{
			if (e.DataColumn.FieldName == "PreProcessWorkflowState" && e.CellValue.ToString() == "Cancelled")
			{
				e.Cell.Font.Bold = true;
			}
		}

		protected void RequestGridView_HtmlRowPrepared(object sender, ASPxGridViewTableRowEventArgs e)
		{
			if (e.RowType == GridViewRowType.Data)
			{
				if (e.GetValue("PreProcessWorkflowState").ToString() == "Cancelled")
				{
					e.Row.BackColor = Color.MistyRose;
				}
			}
		}

		protected void RequestExporter_RenderBrick(object sender, ASPxGridViewExportRenderingEventArgs e)
		{
			if (e.RowType == GridViewRowType.Data)
			{
				if (e.GetValue("PreProcessWorkflowState").ToString() == "Cancelled")
				{
					e.BrickStyle.BackColor = Color.MistyRose;
				}

				// Any field whose name contains "Date" is rewritten with the configured format,
				// except in xls exports; the value is cast to DateTime.
				if (e.Column.FieldName.Contains("Date") && this.Exporter.Format != "xls")
				{
					e.Text = this.GetDateString((DateTime)e.Value);
				}

				string settingName;

				// Looks up the field setting by field name, as the list is keyed, or by caption
				// when there is no field name.
				if (!string.IsNullOrWhiteSpace(e.Column.FieldName))
				{
					settingName = e.Column.FieldName;
				}
				else
				{
					settingName = e.Column.Caption;
				}

				var row = ConfigManager.GetCustomizableListField(CustomizableList.Processing, settingName);

				// Text exports become fixed width: with a length of 8, "abc" becomes "abc" plus
				// five spaces and a ten-character value is cut to its first eight.
				if (row != null && this.Exporter.Format == "txt")
				{
					e.Text = e.Text.PadRight(row.Length).Truncate(row.Length);
				}
			}
		}

		public static string GetExportFileName(DateTime inDate)
		{
			return "PayrollExport_" + inDate.ToString("yyyy_MM_dd");
		}

		private string GetDateString(DateTime inDate)
		{
			return inDate.ToString(this.GetFormat());
		}

		/// <summary>
		/// The format is read from configuration once per control instance.
		/// </summary>
		private string GetFormat()
		{
			if (_format == null)
			{
				_format = ConfigManager.GetProcessingDateFormat();
			}

			return _format;
		}

		protected void RequestGridView_PreRender(object sender, EventArgs e)
		{
			// On postbacks the Processing list customization is reapplied to the grid before it
			// renders.
			if (this.IsPostBack)
			{
				this.RequestGridView.CustomizeList(CustomizableList.Processing, false);
			}
		}
	}
}
