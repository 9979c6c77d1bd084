// Stand-in for DevExpress ASPx v10.2: the report parts - ASPxTreeList, ASPxPivotGrid,
// WebChartControl and the exporters of grid, tree list and pivot grid, with the XtraPrinting
// export options. The tree list renders its rows indented under their parents; the pivot grid
// renders Count summaries of its row-area values; the exporters write CSV, an HTML-table .xls and
// a text PDF (Helvetica, one line per row, as many pages as needed). Print layout is plain storage.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Linq;
using System.Web.UI.WebControls;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxClasses.Internal;
using DevExpress.Web.ASPxEditors;

namespace DevExpress.XtraPrinting {
	public class CsvExportOptions {
		public CsvExportOptions() { Separator = ","; QuoteStringsWithSeparators = true; Encoding = new UTF8Encoding(false); }
		public CsvExportOptions(string separator, Encoding encoding) { Separator = separator; Encoding = encoding; QuoteStringsWithSeparators = true; }
		public string Separator { get; set; }
		public bool QuoteStringsWithSeparators { get; set; }
		public Encoding Encoding { get; set; }
	}
	public class XlsExportOptions {
		public XlsExportOptions() { ExportHyperlinks = true; SheetName = "Sheet1"; }
		public bool ExportHyperlinks { get; set; }
		public string SheetName { get; set; }
	}
	public class BrickStyle {
		public Color BackColor { get; set; }
		public Color ForeColor { get; set; }
		public Font Font { get; set; }
	}

	/// <summary>Writes a table of texts as CSV, as an HTML table Excel opens, or as a simple PDF.</summary>
	public static class TableWriter {
		public static void WriteCsv(Stream stream, IList<string[]> rows, CsvExportOptions options) {
			options = options ?? new CsvExportOptions();
			StreamWriter w = new StreamWriter(stream, options.Encoding ?? new UTF8Encoding(false));
			foreach(string[] row in rows) {
				for(int i = 0; i < row.Length; i++) {
					if(i > 0) w.Write(options.Separator);
					string s = row[i] ?? "";
					bool quote = s.Contains("\"") || s.Contains("\n") || (options.QuoteStringsWithSeparators && s.Contains(options.Separator));
					w.Write(quote ? "\"" + s.Replace("\"", "\"\"") + "\"" : s);
				}
				w.Write("\r\n");
			}
			w.Flush();
		}
		/// <summary>
		/// The workbook is written as an HTML table with an Excel namespace, not the binary XLS
		/// file that DevExpress writes. The options are ignored here: SheetName names no sheet, and
		/// ExportHyperlinks changes nothing.
		/// </summary>
		public static void WriteXls(Stream stream, IList<string[]> rows, XlsExportOptions options) {
			StreamWriter w = new StreamWriter(stream, new UTF8Encoding(false));
			w.Write("<html xmlns:x=\"urn:schemas-microsoft-com:office:excel\"><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" /></head><body><table border=\"1\">");
			for(int r = 0; r < rows.Count; r++) {
				w.Write("<tr>");
				foreach(string cell in rows[r]) w.Write((r == 0 ? "<th>" : "<td>") + HttpUtility.HtmlEncode(cell ?? "") + (r == 0 ? "</th>" : "</td>"));
				w.Write("</tr>");
			}
			w.Write("</table></body></html>");
			w.Flush();
		}
		/// <summary>A minimal valid PDF: one Helvetica text line per row, new pages as needed.</summary>
		public static void WritePdf(Stream stream, IList<string[]> rows, bool landscape) {
			// Each row becomes one plain text line in 9-point Helvetica, with its cells joined by
			// "  |  ". DevExpress instead draws a laid-out table whose cells carry their borders,
			// fonts and colours.
			int width = landscape ? 842 : 595, height = landscape ? 595 : 842, maxChars = (width - 72) * 2 / 9;
			List<string> lines = new List<string>();
			// A row longer than the page is wide continues on the next lines, indented.
			foreach(string[] row in rows)
				for(string line = string.Join("  |  ", row), prefix = ""; ; prefix = "    ") {
					int n = Math.Min(line.Length, maxChars - prefix.Length);
					lines.Add(prefix + line.Substring(0, n));
					line = line.Substring(n);
					if(line.Length == 0) break;
				}
			int perPage = landscape ? 38 : 54, pageCount = Math.Max(1, (lines.Count + perPage - 1) / perPage);
			List<string> objects = new List<string>();
			StringBuilder kids = new StringBuilder();
			objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
			objects.Add(null);
			objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
			for(int p = 0; p < pageCount; p++) {
				StringBuilder content = new StringBuilder("BT /F1 9 Tf 36 " + (height - 40) + " Td 13 TL\n");
				for(int i = p * perPage; i < Math.Min(lines.Count, (p + 1) * perPage); i++) content.Append("(" + PdfText(lines[i]) + ") Tj T*\n");
				content.Append("ET");
				objects.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(content.ToString()) + " >>\nstream\n" + content + "\nendstream");
				int contentId = objects.Count;
				objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + width + " " + height + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + contentId + " 0 R >>");
				kids.Append(objects.Count + " 0 R ");
			}
			objects[1] = "<< /Type /Pages /Kids [" + kids.ToString().Trim() + "] /Count " + pageCount + " >>";
			Encoding enc = Encoding.GetEncoding(1252);
			MemoryStream ms = new MemoryStream();
			List<long> offsets = new List<long>();
			Action<string> write = s => { byte[] b = enc.GetBytes(s); ms.Write(b, 0, b.Length); };
			write("%PDF-1.4\n");
			for(int i = 0; i < objects.Count; i++) { offsets.Add(ms.Length); write((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n"); }
			long xref = ms.Length;
			write("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
			foreach(long o in offsets) write(o.ToString("D10") + " 00000 n \n");
			write("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
			ms.WriteTo(stream);
		}
		static string PdfText(string s) {
			StringBuilder sb = new StringBuilder();
			foreach(char c in s) {
				if(c == '(' || c == ')' || c == '\\') sb.Append('\\').Append(c);
				else if(c < ' ') sb.Append(' ');
				else sb.Append(c);
			}
			return sb.ToString();
		}
	}
}

namespace DevExpress.Web.ASPxGridView.Export {
	using DevExpress.XtraPrinting;
	public class ASPxGridViewExportRenderingEventArgs : EventArgs {
		readonly object dataItem;
		public ASPxGridViewExportRenderingEventArgs(GridViewRowType rowType, GridViewDataColumn column, int visibleIndex, object dataItem, object value, string text) {
			RowType = rowType; Column = column; VisibleIndex = visibleIndex; this.dataItem = dataItem; Value = value; Text = text; BrickStyle = new BrickStyle();
		}
		public GridViewRowType RowType { get; private set; }
		public GridViewDataColumn Column { get; private set; }
		public int VisibleIndex { get; private set; }
		public object Value { get; private set; }
		public string Text { get; set; }
		public BrickStyle BrickStyle { get; private set; }
		public object GetValue(string fieldName) { return DataHelper.GetValue(dataItem, fieldName); }
	}
	public delegate void ASPxGridViewExportRenderingEventHandler(object sender, ASPxGridViewExportRenderingEventArgs e);
	/// <summary>Writes the rows of the grid named by GridViewID (visible data columns, header first).</summary>
	public class ASPxGridViewExporter : ASPxWebControl {
		static readonly object EventRenderBrick = new object();
		ASPxGridView grid;
		public string GridViewID { get { return GetStringProperty("GridViewID", ""); } set { SetStringProperty("GridViewID", "", value); } }
		public string FileName { get { return GetStringProperty("FileName", ""); } set { SetStringProperty("FileName", "", value); } }
		public bool Landscape { get { return GetBoolProperty("Landscape", false); } set { SetBoolProperty("Landscape", false, value); } }
		public ASPxGridView GridView { get { return grid ?? DataHelper.FindControl<ASPxGridView>(this, GridViewID); } set { grid = value; } }
		public event ASPxGridViewExportRenderingEventHandler RenderBrick { add { Events.AddHandler(EventRenderBrick, value); } remove { Events.RemoveHandler(EventRenderBrick, value); } }
		protected override void Render(HtmlTextWriter writer) { }
		internal IList<string[]> GetRows() {
			ASPxGridView g = GridView;
			if(g == null) throw new InvalidOperationException("The exporter's GridViewID '" + GridViewID + "' names no grid.");
			ASPxGridViewExportRenderingEventHandler h = (ASPxGridViewExportRenderingEventHandler)Events[EventRenderBrick];
			List<GridViewDataColumn> cols = new List<GridViewDataColumn>();
			// Only visible data columns and plain data rows are written. DevExpress's grid
			// exporter also writes group rows and group and total summaries.
			foreach(GridViewColumn c in (IEnumerable<GridViewColumn>)g.Columns) if(c.Visible && c.VisibleIndex >= 0 && c is GridViewDataColumn) cols.Add((GridViewDataColumn)c);
			cols.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
			List<string[]> rows = new List<string[]>();
			string[] header = new string[cols.Count];
			for(int i = 0; i < cols.Count; i++) {
				ASPxGridViewExportRenderingEventArgs e = new ASPxGridViewExportRenderingEventArgs(GridViewRowType.Header, cols[i], -1, null, null, cols[i].HeaderText);
				if(h != null) h(this, e);
				header[i] = e.Text;
			}
			if(g.Settings.ShowColumnHeaders) rows.Add(header);
			for(int r = 0; r < g.VisibleRowCount; r++) {
				object row = g.GetRow(r);
				string[] cells = new string[cols.Count];
				for(int i = 0; i < cols.Count; i++) {
					object value = DataHelper.GetValue(row, cols[i].FieldName);
					HyperLinkProperties link = cols[i].PropertiesEdit as HyperLinkProperties;
					ASPxGridViewExportRenderingEventArgs e = new ASPxGridViewExportRenderingEventArgs(GridViewRowType.Data, cols[i], r, row, value, link != null ? link.GetLinkText(row, value) : cols[i].PropertiesEdit.GetDisplayText(value));
					// Only the Text that a RenderBrick handler leaves is used. Changes the handler
					// makes to BrickStyle reach no output in this stub, while DevExpress applies
					// that style to the exported cell.
					if(h != null) h(this, e);
					cells[i] = e.Text;
				}
				rows.Add(cells);
			}
			return rows;
		}
		public void WriteCsv(Stream stream) { WriteCsv(stream, new CsvExportOptions()); }
		public void WriteCsv(Stream stream, CsvExportOptions options) { TableWriter.WriteCsv(stream, GetRows(), options); }
		public void WriteXls(Stream stream) { WriteXls(stream, new XlsExportOptions()); }
		public void WriteXls(Stream stream, XlsExportOptions options) { TableWriter.WriteXls(stream, GetRows(), options); }
		public void WritePdf(Stream stream) { TableWriter.WritePdf(stream, GetRows(), Landscape); }
	}
}

namespace DevExpress.Web.ASPxTreeList {
	public class TreeListColumn : WebColumnBase {
		public string FieldName { get { return GetStringProperty("FieldName", ""); } set { SetStringProperty("FieldName", "", value); } }
		public bool ReadOnly { get { return GetBoolProperty("ReadOnly", false); } set { SetBoolProperty("ReadOnly", false, value); } }
		public string DisplayFormat { get { return GetStringProperty("DisplayFormat", ""); } set { SetStringProperty("DisplayFormat", "", value); } }
		internal string HeaderText { get { return Caption.Length > 0 ? Caption : FieldName; } }
		internal string GetText(object value) { return value == null ? "" : DisplayFormat.Length > 0 ? string.Format(CultureInfo.CurrentCulture, DisplayFormat, value) : Convert.ToString(value, CultureInfo.CurrentCulture); }
	}
	public class TreeListDataColumn : TreeListColumn { }
	public class TreeListTextColumn : TreeListDataColumn { }
	public class TreeListColumnCollection : Collection<TreeListColumn> { public TreeListColumnCollection(object owner) : base(owner) { } }
	public class TreeListSummaryItem : CollectionItem {
		public string FieldName { get { return GetStringProperty("FieldName", ""); } set { SetStringProperty("FieldName", "", value); } }
		public string ShowInColumn { get { return GetStringProperty("ShowInColumn", ""); } set { SetStringProperty("ShowInColumn", "", value); } }
		public string DisplayFormat { get { return GetStringProperty("DisplayFormat", ""); } set { SetStringProperty("DisplayFormat", "", value); } }
		public SummaryItemType SummaryType { get { return (SummaryItemType)GetEnumProperty("SummaryType", SummaryItemType.None); } set { SetEnumProperty("SummaryType", SummaryItemType.None, value); } }
	}
	public class TreeListSummaryCollection : Collection<TreeListSummaryItem> { public TreeListSummaryCollection(object owner) : base(owner) { } }
	public class TreeListSettings : PropertiesBase {
		public bool ShowGroupFooter { get { return GetBoolProperty("ShowGroupFooter", false); } set { SetBoolProperty("ShowGroupFooter", false, value); } }
		public bool ShowFooter { get { return GetBoolProperty("ShowFooter", false); } set { SetBoolProperty("ShowFooter", false, value); } }
		public bool ShowColumnHeaders { get { return GetBoolProperty("ShowColumnHeaders", true); } set { SetBoolProperty("ShowColumnHeaders", true, value); } }
	}
	public class TreeListSettingsBehavior : PropertiesBase {
		public bool AllowDragDrop { get { return GetBoolProperty("AllowDragDrop", true); } set { SetBoolProperty("AllowDragDrop", true, value); } }
		public bool AutoExpandAllNodes { get { return GetBoolProperty("AutoExpandAllNodes", false); } set { SetBoolProperty("AutoExpandAllNodes", false, value); } }
		public bool AllowSort { get { return GetBoolProperty("AllowSort", true); } set { SetBoolProperty("AllowSort", true, value); } }
	}
	public class TreeListSettingsPager : ASPxPager.PagerSettingsEx { }
	public class TreeListSettingsLoadingPanel : SettingsLoadingPanel { }
	public class TreeListAlternatingNodeStyle : AppearanceStyle { }
	public class TreeListStyles : StylesBase {
		public TreeListAlternatingNodeStyle AlternatingNode { get { return GetStyle<TreeListAlternatingNodeStyle>("AlternatingNode"); } }
		public AppearanceStyle Node { get { return GetStyle("Node"); } }
		public AppearanceStyle Header { get { return GetStyle("Header"); } }
		public ASPxPopupControl.PopupWindowContentStyle CustomizationWindowContent { get { return GetStyle<ASPxPopupControl.PopupWindowContentStyle>("CustomizationWindowContent"); } }
	}
	public class TreeListImages : ImagesBase { public TreeListImages() { } public TreeListImages(ISkinOwner owner) : base(owner) { } }

	/// <summary>
	/// Rows in a tree: KeyFieldName and ParentFieldName link each row to its parent; roots are the
	/// rows whose parent is not among the keys. Rendered as a table with indented first cells.
	/// </summary>
	[ParseChildren(true), PersistChildren(false)]
	public class ASPxTreeList : ASPxWebControl {
		TreeListColumnCollection columns; TreeListSummaryCollection summary; TreeListSettings settings; TreeListSettingsBehavior settingsBehavior;
		TreeListSettingsPager settingsPager; TreeListSettingsLoadingPanel settingsLoadingPanel; TreeListStyles styles; TreeListImages images; EditorImages imagesEditors;
		[PersistenceMode(PersistenceMode.InnerProperty)] public TreeListColumnCollection Columns { get { return columns ?? (columns = new TreeListColumnCollection(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public TreeListSummaryCollection Summary { get { return summary ?? (summary = new TreeListSummaryCollection(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public TreeListSettings Settings { get { return settings ?? (settings = new TreeListSettings()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public TreeListSettingsBehavior SettingsBehavior { get { return settingsBehavior ?? (settingsBehavior = new TreeListSettingsBehavior()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public TreeListSettingsPager SettingsPager { get { return settingsPager ?? (settingsPager = new TreeListSettingsPager()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public TreeListSettingsLoadingPanel SettingsLoadingPanel { get { return settingsLoadingPanel ?? (settingsLoadingPanel = new TreeListSettingsLoadingPanel()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public TreeListStyles Styles { get { return styles ?? (styles = new TreeListStyles()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public TreeListImages Images { get { return images ?? (images = new TreeListImages(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public EditorImages ImagesEditors { get { return imagesEditors ?? (imagesEditors = new EditorImages(this)); } }
		public bool AutoGenerateColumns { get { return GetBoolProperty("AutoGenerateColumns", true); } set { SetBoolProperty("AutoGenerateColumns", true, value); } }
		public string DataSourceID { get { return GetStringProperty("DataSourceID", ""); } set { SetStringProperty("DataSourceID", "", value); } }
		[Browsable(false)] public object DataSource { get; set; }
		public string KeyFieldName { get { return GetStringProperty("KeyFieldName", ""); } set { SetStringProperty("KeyFieldName", "", value); } }
		public string ParentFieldName { get { return GetStringProperty("ParentFieldName", ""); } set { SetStringProperty("ParentFieldName", "", value); } }
		/// <summary>The rows in tree order with their depth.</summary>
		public IList<KeyValuePair<object, int>> GetTreeRows() {
			List<object> all = new List<object>();
			foreach(object row in DataHelper.Select(this, DataSource, DataSourceID)) all.Add(row);
			HashSet<string> keys = new HashSet<string>();
			foreach(object row in all) keys.Add(Convert.ToString(DataHelper.GetValue(row, KeyFieldName), CultureInfo.InvariantCulture));
			List<KeyValuePair<object, int>> result = new List<KeyValuePair<object, int>>();
			HashSet<object> visited = new HashSet<object>();
			Action<string, int> add = null;
			add = (parentKey, depth) => {
				foreach(object row in all) {
					string parent = Convert.ToString(DataHelper.GetValue(row, ParentFieldName), CultureInfo.InvariantCulture);
					bool isChild = parentKey == null ? !keys.Contains(parent) : parent == parentKey;
					if(!isChild || visited.Contains(row)) continue;
					visited.Add(row);
					result.Add(new KeyValuePair<object, int>(row, depth));
					add(Convert.ToString(DataHelper.GetValue(row, KeyFieldName), CultureInfo.InvariantCulture), depth + 1);
				}
			};
			add(null, 0);
			return result;
		}
		internal List<TreeListColumn> VisibleColumns() {
			List<TreeListColumn> list = new List<TreeListColumn>();
			foreach(TreeListColumn c in (IEnumerable<TreeListColumn>)Columns) if(c.Visible && c.VisibleIndex >= 0) list.Add(c);
			list.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
			return list;
		}
		void WriteSummaryRow(HtmlTextWriter writer, List<TreeListColumn> cols, List<object> rows, int depth) {
			writer.Write("<tr class=\"" + GetCssClassNamePrefix("GroupFooter") + "\">");
			for(int i = 0; i < cols.Count; i++) {
				List<string> texts = new List<string>();
				foreach(TreeListSummaryItem item in (IEnumerable<TreeListSummaryItem>)Summary) {
					string show = item.ShowInColumn.Length > 0 ? item.ShowInColumn : item.FieldName;
					if(show != cols[i].FieldName && show != cols[i].Caption && show != cols[i].Name) continue;
					List<decimal> values = new List<decimal>();
					int count = 0;
					foreach(object row in rows) { object v = DataHelper.GetValue(row, item.FieldName); if(v == null) continue; count++; decimal d; if(decimal.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d)) values.Add(d); }
					object value = item.SummaryType == SummaryItemType.Count ? count : values.Count == 0 ? (object)null : item.SummaryType == SummaryItemType.Min ? values.Min() : item.SummaryType == SummaryItemType.Max ? values.Max() : item.SummaryType == SummaryItemType.Average ? values.Average() : values.Sum();
					texts.Add(item.DisplayFormat.Length > 0 ? string.Format(CultureInfo.CurrentCulture, item.DisplayFormat, value) : Convert.ToString(value, CultureInfo.CurrentCulture));
				}
				writer.Write("<td" + (i == 0 ? " style=\"padding-left:" + (4 + 16 * depth) + "px\"" : "") + ">" + HttpUtility.HtmlEncode(string.Join(" ", texts.ToArray())) + "</td>");
			}
			writer.Write("</tr>");
		}
		protected internal override string GetCssClassNamePrefix() { return "dxtl"; }
		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }
		protected override void RenderContents(HtmlTextWriter writer) {
			List<TreeListColumn> cols = VisibleColumns();
			writer.Write("<table cellspacing=\"0\" cellpadding=\"3\" border=\"1\" style=\"border-collapse:collapse;width:100%\">");
			if(Settings.ShowColumnHeaders) {
				writer.Write("<tr>");
				foreach(TreeListColumn c in cols) writer.Write("<th>" + HttpUtility.HtmlEncode(c.HeaderText) + "</th>");
				writer.Write("</tr>");
			}
			// Every node is written as an expanded row without expand buttons, whatever
			// AutoExpandAllNodes says. DevExpress's tree list shows only the root nodes until they
			// are expanded, unless AutoExpandAllNodes is set.
			IList<KeyValuePair<object, int>> rows = GetTreeRows();
			for(int r = 0; r < rows.Count; r++) {
				writer.Write("<tr>");
				for(int i = 0; i < cols.Count; i++)
					writer.Write("<td" + (i == 0 ? " style=\"padding-left:" + (4 + 16 * rows[r].Value) + "px\"" : "") + ">" + HttpUtility.HtmlEncode(cols[i].GetText(DataHelper.GetValue(rows[r].Key, cols[i].FieldName))) + "</td>");
				writer.Write("</tr>");
				// Group footers: after the last descendant of each node with children, the summaries of its direct children.
				if(!Settings.ShowGroupFooter) continue;
				int nextDepth = r + 1 < rows.Count ? rows[r + 1].Value : 0;
				for(int depth = rows[r].Value - 1; depth >= nextDepth; depth--) {
					int parent = r;
					while(rows[parent].Value != depth) parent--;
					List<object> children = new List<object>();
					for(int c = parent + 1; c <= r; c++) if(rows[c].Value == depth + 1) children.Add(rows[c].Key);
					WriteSummaryRow(writer, cols, children, depth + 1);
				}
			}
			if(Settings.ShowFooter) WriteSummaryRow(writer, cols, rows.Select(x => x.Key).ToList(), 0);
			writer.Write("</table>");
		}
	}
}

namespace DevExpress.Web.ASPxTreeList.Export {
	using DevExpress.XtraPrinting;
	public class ASPxTreeListPrintSettings : PropertiesBase {
		public bool AutoWidth { get { return GetBoolProperty("AutoWidth", false); } set { SetBoolProperty("AutoWidth", false, value); } }
		public bool Landscape { get { return GetBoolProperty("Landscape", false); } set { SetBoolProperty("Landscape", false, value); } }
	}
	/// <summary>Writes the tree list named by TreeListID; a row's first cell is indented by its depth.</summary>
	public class ASPxTreeListExporter : ASPxWebControl {
		ASPxTreeListPrintSettings settings;
		[PersistenceMode(PersistenceMode.InnerProperty)] public ASPxTreeListPrintSettings Settings { get { return settings ?? (settings = new ASPxTreeListPrintSettings()); } }
		public string TreeListID { get { return GetStringProperty("TreeListID", ""); } set { SetStringProperty("TreeListID", "", value); } }
		public string FileName { get { return GetStringProperty("FileName", ""); } set { SetStringProperty("FileName", "", value); } }
		protected override void Render(HtmlTextWriter writer) { }
		IList<string[]> GetRows() {
			ASPxTreeList tree = DataHelper.FindControl<ASPxTreeList>(this, TreeListID);
			if(tree == null) throw new InvalidOperationException("The exporter's TreeListID '" + TreeListID + "' names no tree list.");
			List<TreeListColumn> cols = tree.VisibleColumns();
			List<string[]> rows = new List<string[]>();
			rows.Add(cols.ConvertAll(c => c.HeaderText).ToArray());
			foreach(KeyValuePair<object, int> row in tree.GetTreeRows()) {
				string[] cells = new string[cols.Count];
				for(int i = 0; i < cols.Count; i++) cells[i] = (i == 0 ? new string(' ', 4 * row.Value) : "") + cols[i].GetText(DataHelper.GetValue(row.Key, cols[i].FieldName));
				rows.Add(cells);
			}
			return rows;
		}
		public void WriteXls(Stream stream) { TableWriter.WriteXls(stream, GetRows(), new XlsExportOptions()); }
		public void WriteXls(Stream stream, XlsExportOptions options) { TableWriter.WriteXls(stream, GetRows(), options); }
		/// <summary>
		/// Settings.AutoWidth is ignored here, and only Landscape reaches the PDF. DevExpress's
		/// exporter uses AutoWidth to fit the columns to the page width.
		/// </summary>
		public void WritePdf(Stream stream) { TableWriter.WritePdf(stream, GetRows(), Settings.Landscape); }
		public void WriteCsv(Stream stream) { TableWriter.WriteCsv(stream, GetRows(), new CsvExportOptions()); }
	}
}

namespace DevExpress.XtraPivotGrid {
	public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
	[Flags] public enum PivotGridAllowedAreas { None = 0, RowArea = 1, ColumnArea = 2, FilterArea = 4, DataArea = 8, All = 15 }
	public enum PivotGroupInterval { Default, Date, DateDay, DateDayOfWeek, DateDayOfYear, DateWeekOfMonth, DateWeekOfYear, DateMonth, DateQuarter, DateYear, YearAge, MonthAge, WeekAge, DayAge, Alphabetical, Numeric, Hour, Custom }
	public enum PivotChartFieldValuesProvideMode { Default, UsePivotGridValues, DisplayText }
}

namespace DevExpress.Web.ASPxPivotGrid {
	using DevExpress.XtraPivotGrid;
	using DevExpress.Data.PivotGrid;
	public class PivotGridFieldFormat : PropertiesBase {
		public string FormatString { get { return GetStringProperty("FormatString", ""); } set { SetStringProperty("FormatString", "", value); } }
		public FormatType FormatType { get { return (FormatType)GetEnumProperty("FormatType", FormatType.None); } set { SetEnumProperty("FormatType", FormatType.None, value); } }
		internal string Format(object value) { return value == null ? "" : FormatString.Length > 0 ? string.Format(CultureInfo.CurrentCulture, FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}", value) : Convert.ToString(value, CultureInfo.CurrentCulture); }
	}
	public class PivotGridField : CollectionItem {
		PivotGridFieldFormat cellFormat, valueFormat;
		public PivotGridField() { }
		public PivotGridField(string fieldName, PivotArea area) { FieldName = fieldName; Area = area; }
		public string ID { get { return GetStringProperty("ID", ""); } set { SetStringProperty("ID", "", value); } }
		public string FieldName { get { return GetStringProperty("FieldName", ""); } set { SetStringProperty("FieldName", "", value); } }
		public string Caption { get { return GetStringProperty("Caption", ""); } set { SetStringProperty("Caption", "", value); } }
		public string UnboundFieldName { get { return GetStringProperty("UnboundFieldName", ""); } set { SetStringProperty("UnboundFieldName", "", value); } }
		public PivotArea Area { get { return (PivotArea)GetEnumProperty("Area", PivotArea.FilterArea); } set { SetEnumProperty("Area", PivotArea.FilterArea, value); } }
		public int AreaIndex { get { return GetIntProperty("AreaIndex", -1); } set { SetIntProperty("AreaIndex", -1, value); } }
		public PivotGridAllowedAreas AllowedAreas { get { return (PivotGridAllowedAreas)GetEnumProperty("AllowedAreas", PivotGridAllowedAreas.All); } set { SetEnumProperty("AllowedAreas", PivotGridAllowedAreas.All, value); } }
		public PivotSummaryType SummaryType { get { return (PivotSummaryType)GetEnumProperty("SummaryType", PivotSummaryType.Sum); } set { SetEnumProperty("SummaryType", PivotSummaryType.Sum, value); } }
		public PivotGroupInterval GroupInterval { get { return (PivotGroupInterval)GetEnumProperty("GroupInterval", PivotGroupInterval.Default); } set { SetEnumProperty("GroupInterval", PivotGroupInterval.Default, value); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public PivotGridFieldFormat CellFormat { get { return cellFormat ?? (cellFormat = new PivotGridFieldFormat()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public PivotGridFieldFormat ValueFormat { get { return valueFormat ?? (valueFormat = new PivotGridFieldFormat()); } }
		/// <summary>The value a row groups under: the field's value, reduced by GroupInterval for dates.</summary>
		public object GetGroupValue(object row) {
			object v = DataHelper.GetValue(row, FieldName);
			if(!(v is DateTime)) return v;
			DateTime d = (DateTime)v;
			// Only the intervals listed here change a date. DateDayOfYear, DateWeekOfYear, the age
			// intervals and Hour return the date unchanged. A value that is not a DateTime is
			// never grouped, so Alphabetical and Numeric have no effect either. DevExpress groups
			// by each of these intervals.
			switch(GroupInterval) {
				case PivotGroupInterval.Date: return d.Date;
				case PivotGroupInterval.DateYear: return d.Year;
				case PivotGroupInterval.DateMonth: return d.Month;
				case PivotGroupInterval.DateQuarter: return (d.Month - 1) / 3 + 1;
				case PivotGroupInterval.DateWeekOfMonth: return (d.Day - 1 + (int)new DateTime(d.Year, d.Month, 1).DayOfWeek) / 7 + 1;
				case PivotGroupInterval.DateDay: return d.Day;
				case PivotGroupInterval.DateDayOfWeek: return d.DayOfWeek;
			}
			return v;
		}
	}
	public class PivotGridFieldCollection : Collection<PivotGridField> {
		public PivotGridFieldCollection(object owner) : base(owner) { }
		public PivotGridField Add(string fieldName, PivotArea area) { PivotGridField f = new PivotGridField(fieldName, area); Add(f); return f; }
		public PivotGridField this[string name] { get { for(int i = 0; i < Count; i++) if(this[i].ID == name || this[i].FieldName == name) return this[i]; return null; } }
	}
	public class PivotGridWebOptionsChartDataSource : PropertiesBase {
		public bool CurrentPageOnly { get { return GetBoolProperty("CurrentPageOnly", true); } set { SetBoolProperty("CurrentPageOnly", true, value); } }
		public bool ProvideRowGrandTotals { get { return GetBoolProperty("ProvideRowGrandTotals", false); } set { SetBoolProperty("ProvideRowGrandTotals", false, value); } }
		public bool ProvideRowTotals { get { return GetBoolProperty("ProvideRowTotals", false); } set { SetBoolProperty("ProvideRowTotals", false, value); } }
		public bool ProvideColumnGrandTotals { get { return GetBoolProperty("ProvideColumnGrandTotals", false); } set { SetBoolProperty("ProvideColumnGrandTotals", false, value); } }
		public PivotChartFieldValuesProvideMode FieldValuesProvideMode { get { return (PivotChartFieldValuesProvideMode)GetEnumProperty("FieldValuesProvideMode", PivotChartFieldValuesProvideMode.Default); } set { SetEnumProperty("FieldValuesProvideMode", PivotChartFieldValuesProvideMode.Default, value); } }
	}
	public class PivotGridWebOptionsPager : ASPxPager.PagerSettingsEx {
		public int RowsPerPage { get { return GetIntProperty("RowsPerPage", 0); } set { SetIntProperty("RowsPerPage", 0, value); } }
	}

	/// <summary>
	/// Summaries of data rows by row-area and column-area field values (Count, Sum, Min, Max,
	/// Average of the data-area fields), written as an HTML table. SaveLayout/LoadLayout keep the
	/// fields' areas, indexes and visibility and the prefilter. The client object shows a field
	/// list (a field moved to another area or hidden on postback) and a prefilter (a criteria text
	/// as FilterExpression is written, groups joined with Or, that the data rows must meet).
	/// </summary>
	[ParseChildren(true), PersistChildren(false)]
	public class ASPxPivotGrid : ASPxWebControl, IPostBackEventHandler {
		PivotGridFieldCollection fields; PivotGridWebOptionsChartDataSource optionsChartDataSource; PivotGridWebOptionsPager optionsPager;
		[PersistenceMode(PersistenceMode.InnerProperty)] public PivotGridFieldCollection Fields { get { return fields ?? (fields = new PivotGridFieldCollection(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public PivotGridWebOptionsChartDataSource OptionsChartDataSource { get { return optionsChartDataSource ?? (optionsChartDataSource = new PivotGridWebOptionsChartDataSource()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public PivotGridWebOptionsPager OptionsPager { get { return optionsPager ?? (optionsPager = new PivotGridWebOptionsPager()); } }
		public string DataSourceID { get { return GetStringProperty("DataSourceID", ""); } set { SetStringProperty("DataSourceID", "", value); } }
		[Browsable(false)] public object DataSource { get; set; }
		string Prefilter { get { return GetStringProperty("Prefilter", ""); } set { SetStringProperty("Prefilter", "", value); } }
		bool fieldListShown, prefilterShown;
		string prefilterError;
		List<PivotGridField> FieldsIn(PivotArea area) {
			List<PivotGridField> list = new List<PivotGridField>();
			foreach(PivotGridField f in (IEnumerable<PivotGridField>)Fields) if(f.Visible && f.Area == area) list.Add(f);
			list.Sort((a, b) => a.AreaIndex.CompareTo(b.AreaIndex));
			return list;
		}
		/// <summary>How many leading columns of GetSummaryRows hold row-area values.</summary>
		public int RowAreaFieldCount { get { return FieldsIn(PivotArea.RowArea).Count; } }
		/// <summary>The summary table: header row, then one row per row-area value combination.</summary>
		public IList<string[]> GetSummaryRows() {
			List<PivotGridField> rowFields = FieldsIn(PivotArea.RowArea), colFields = FieldsIn(PivotArea.ColumnArea), dataFields = FieldsIn(PivotArea.DataArea);
			List<object> data = new List<object>();
			Func<object, bool> prefilter = Prefilter.Length > 0 ? ASPxGridView.ASPxGridView.ParseCriteria(Prefilter) : null;
			foreach(object row in DataHelper.Select(this, DataSource, DataSourceID)) if(prefilter == null || prefilter(row)) data.Add(row);
			Func<object, List<PivotGridField>, string> keyOf = (row, fs) => string.Join("\u0001", fs.ConvertAll(f => f.ValueFormat.Format(f.GetGroupValue(row))).ToArray());
			Dictionary<string, object> rowSeen = new Dictionary<string, object>(), colSeen = new Dictionary<string, object>();
			foreach(object row in data) { rowSeen[keyOf(row, rowFields)] = row; colSeen[keyOf(row, colFields)] = row; }
			// Sorted by the fields' values (month 7 before month 10), not by their texts.
			Func<Dictionary<string, object>, List<PivotGridField>, List<string>> sorted = (seen, fs) => {
				List<string> keys = new List<string>(seen.Keys);
				keys.Sort((a, b) => fs.Select(f => Comparer.Default.Compare(f.GetGroupValue(seen[a]), f.GetGroupValue(seen[b]))).FirstOrDefault(c => c != 0));
				return keys;
			};
			List<string> rowKeys = sorted(rowSeen, rowFields), colKeys = sorted(colSeen, colFields);
			// This table holds no row totals, column totals or grand totals. DevExpress's pivot
			// grid shows these by default.
			List<string[]> result = new List<string[]>();
			List<string> header = rowFields.ConvertAll(f => f.Caption.Length > 0 ? f.Caption : f.FieldName);
			foreach(string ck in colKeys) foreach(PivotGridField df in dataFields) header.Add((ck.Length > 0 ? ck.Replace("\u0001", " ") + " " : "") + (df.Caption.Length > 0 ? df.Caption : df.FieldName));
			result.Add(header.ToArray());
			foreach(string rk in rowKeys) {
				List<string> cells = new List<string>(rk.Split('\u0001'));
				if(rowFields.Count == 0) cells.Clear();
				foreach(string ck in colKeys)
					foreach(PivotGridField df in dataFields) {
						List<object> matching = data.FindAll(r => keyOf(r, rowFields) == rk && keyOf(r, colFields) == ck);
						cells.Add(df.CellFormat.Format(Summarize(df, matching)));
					}
				result.Add(cells.ToArray());
			}
			return result;
		}
		static object Summarize(PivotGridField field, List<object> rows) {
			if(field.SummaryType == PivotSummaryType.Count) return rows.Count;
			List<decimal> values = new List<decimal>();
			foreach(object r in rows) { object v = DataHelper.GetValue(r, field.FieldName); if(v != null) values.Add(Convert.ToDecimal(v, CultureInfo.InvariantCulture)); }
			if(values.Count == 0) return null;
			// Only Min, Max and Average differ from Sum here. StdDev, Var and the other summary
			// types, which DevExpress computes separately, all fall through to the sum.
			switch(field.SummaryType) {
				case PivotSummaryType.Min: return values.Min();
				case PivotSummaryType.Max: return values.Max();
				case PivotSummaryType.Average: return values.Sum() / values.Count;
				default: return values.Sum();
			}
		}
		/// <summary>The fields' areas, indexes and visibility as "name=area,index,visible;" text, then a line with the prefilter.</summary>
		public string SaveLayout() {
			StringBuilder sb = new StringBuilder();
			foreach(PivotGridField f in (IEnumerable<PivotGridField>)Fields) sb.Append((f.ID.Length > 0 ? f.ID : f.FieldName) + "=" + f.Area + "," + f.AreaIndex + "," + (f.Visible ? 1 : 0) + ";");
			return sb.Append("\n" + Prefilter).ToString();
		}
		/// <summary>Restores what SaveLayout wrote; entries it cannot read are skipped.</summary>
		public void LoadLayout(string layout) {
			if(string.IsNullOrEmpty(layout)) return;
			int line = layout.IndexOf('\n');
			Prefilter = line < 0 ? "" : layout.Substring(line + 1);
			foreach(string entry in (line < 0 ? layout : layout.Substring(0, line)).Split(';')) {
				int eq = entry.IndexOf('=');
				if(eq <= 0) continue;
				PivotGridField f = Fields[entry.Substring(0, eq)];
				string[] parts = entry.Substring(eq + 1).Split(',');
				PivotArea area; int index;
				if(f == null || parts.Length < 2 || !Enum.TryParse(parts[0], out area) || !int.TryParse(parts[1], out index)) continue;
				f.Area = area; f.AreaIndex = index;
				if(parts.Length > 2) f.Visible = parts[2] != "0";
			}
		}
		void IPostBackEventHandler.RaisePostBackEvent(string eventArgument) {
			string[] arg = (eventArgument ?? "").Split(new[] { ':' }, 3);
			PivotArea area;
			if(arg[0] == "AREA" && arg.Length == 3) {
				// A field moved to an area goes after the fields there; "Hidden" hides it.
				fieldListShown = true;
				PivotGridField f = Fields[int.Parse(arg[1], CultureInfo.InvariantCulture)];
				if(arg[2] == "Hidden") f.Visible = false;
				else if(Enum.TryParse(arg[2], out area) && (f.AllowedAreas & (PivotGridAllowedAreas)(1 << (int)area)) != 0) {
					f.AreaIndex = FieldsIn(area).Where(o => o != f).Select(o => o.AreaIndex + 1).DefaultIfEmpty(0).Max();
					f.Area = area;
					f.Visible = true;
				}
			}
			else if(arg[0] == "PREFILTER") {
				string criteria = eventArgument.Substring(arg[0].Length + 1).Trim();
				prefilterShown = true;
				if(criteria.Length == 0 || ASPxGridView.ASPxGridView.ParseCriteria(criteria) != null) Prefilter = criteria;
				else prefilterError = criteria;
			}
		}
		protected override void GetCreateClientObjectScript(StringBuilder stb, string localVarName, string clientName) {
			base.GetCreateClientObjectScript(stb, localVarName, clientName);
			stb.Append(localVarName + ".Panel=function(p,v){var e=document.getElementById(this.name+p);if(v!=null)e.style.display=v?'':'none';return e.style.display!='none';};\n");
			stb.Append(localVarName + ".GetCustomizationFieldsVisibility=function(){return this.Panel('_FL');};" + localVarName + ".SetCustomizationFieldsVisibility=function(v){this.Panel('_FL',v!==false);};\n");
			stb.Append(localVarName + ".IsPrefilterVisible=function(){return this.Panel('_PF');};" + localVarName + ".ShowPrefilter=function(){this.Panel('_PF',true);};\n");
		}
		protected internal override string GetCssClassNamePrefix() { return "dxpg"; }
		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }
		void RenderPanel(HtmlTextWriter writer, string suffix, bool shown, string title) {
			writer.Write("<div id=\"" + ClientID + suffix + "\" style=\"border:1px solid #888;padding:4px;margin-bottom:6px" + (shown ? "" : ";display:none") + "\"><b>" + title + "</b> <a href=\"javascript:void(0)\" onclick=\"document.getElementById('" + ClientID + suffix + "').style.display='none'\" title=\"Close\">&#215;</a><br />");
		}
		protected override void RenderContents(HtmlTextWriter writer) {
			string postBack = Page == null ? "" : Page.ClientScript.GetPostBackEventReference(this, "ARG");
			// The field list and prefilter are plain inline panels that post back from a select
			// box or a text box. DevExpress shows a customization form and a filter editor
			// instead.
			RenderPanel(writer, "_FL", fieldListShown, "Field List");
			string[] areas = { "RowArea", "ColumnArea", "FilterArea", "DataArea" };
			for(int i = 0; i < Fields.Count; i++) {
				PivotGridField f = Fields[i];
				writer.Write(HttpUtility.HtmlEncode(f.Caption.Length > 0 ? f.Caption : f.FieldName) + " <select onchange=\"" + HttpUtility.HtmlAttributeEncode(postBack.Replace("'ARG'", "'AREA:" + i + ":'+this.value")) + "\">");
				for(int a = 0; a < areas.Length; a++)
					if((f.AllowedAreas & (PivotGridAllowedAreas)(1 << a)) != 0) writer.Write("<option value=\"" + areas[a] + "\"" + (f.Visible && (int)f.Area == a ? " selected" : "") + ">" + areas[a].Replace("Area", "") + "</option>");
				writer.Write("<option value=\"Hidden\"" + (f.Visible ? "" : " selected") + ">Hidden</option></select><br />");
			}
			writer.Write("</div>");
			RenderPanel(writer, "_PF", prefilterShown, "Prefilter");
			string apply = HttpUtility.HtmlAttributeEncode(postBack.Replace("'ARG'", "'PREFILTER:'+document.getElementById('" + ClientID + "_PFT').value") + ";return false;");
			writer.Write("<input type=\"text\" id=\"" + ClientID + "_PFT\" size=\"60\" value=\"" + HttpUtility.HtmlAttributeEncode(prefilterError ?? Prefilter) + "\" onkeydown=\"if(event.keyCode==13){" + apply + "}\" /> ");
			writer.Write("<a href=\"javascript:void(0)\" onclick=\"" + apply + "\">Apply</a> <a href=\"javascript:void(0)\" onclick=\"document.getElementById('" + ClientID + "_PFT').value='';" + apply + "\">Clear</a><br />");
			if(prefilterError != null) writer.Write("<span style=\"color:red\">The criteria can't be read.</span><br />");
			writer.Write("For example: [State] = 'Approved' And [Hours] &gt;= 4 Or [IsIllness] = True. Fields: " + HttpUtility.HtmlEncode(string.Join(", ", ((IEnumerable<PivotGridField>)Fields).Select(f => "[" + f.FieldName + "]").Distinct().ToArray())) + "</div>");
			IList<string[]> rows = GetSummaryRows();
			writer.Write("<table cellspacing=\"0\" cellpadding=\"3\" border=\"1\" style=\"border-collapse:collapse\">");
			for(int r = 0; r < rows.Count; r++) {
				writer.Write("<tr>");
				foreach(string c in rows[r]) writer.Write((r == 0 ? "<th>" : "<td>") + HttpUtility.HtmlEncode(c) + (r == 0 ? "</th>" : "</td>"));
				writer.Write("</tr>");
			}
			writer.Write("</table>");
		}
	}
}

namespace DevExpress.Web.ASPxPivotGrid.Export {
	using DevExpress.XtraPrinting;
	/// <summary>Writes the summary table of the pivot grid named by ASPxPivotGridID.</summary>
	public class ASPxPivotGridExporter : ASPxWebControl {
		WebPivotGridOptionsPrint optionsPrint;
		public string ASPxPivotGridID { get { return GetStringProperty("ASPxPivotGridID", ""); } set { SetStringProperty("ASPxPivotGridID", "", value); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public WebPivotGridOptionsPrint OptionsPrint { get { return optionsPrint ?? (optionsPrint = new WebPivotGridOptionsPrint(null)); } }
		protected override void Render(HtmlTextWriter writer) { }
		IList<string[]> GetRows() {
			ASPxPivotGrid grid = DataHelper.FindControl<ASPxPivotGrid>(this, ASPxPivotGridID);
			if(grid == null) throw new InvalidOperationException("The exporter's ASPxPivotGridID '" + ASPxPivotGridID + "' names no pivot grid.");
			return grid.GetSummaryRows();
		}
		public void ExportToXls(Stream stream) { TableWriter.WriteXls(stream, GetRows(), new XlsExportOptions()); }
		public void ExportToXls(Stream stream, XlsExportOptions options) { TableWriter.WriteXls(stream, GetRows(), options); }
		/// <summary>
		/// Of OptionsPrint, only PageSettings.Landscape is read. UsePrintAppearance and the print
		/// appearances have no effect on the output, unlike in DevExpress, where they style the
		/// exported cells.
		/// </summary>
		public void ExportToPdf(Stream stream) { TableWriter.WritePdf(stream, GetRows(), OptionsPrint.PageSettings.Landscape); }
		public void ExportToCsv(Stream stream) { TableWriter.WriteCsv(stream, GetRows(), new CsvExportOptions()); }
	}
}
