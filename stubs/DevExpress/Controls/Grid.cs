// Stand-in for DevExpress ASPx v10.2 (ASPxGridView): a data grid rendered as an HTML table. It
// reads its rows from DataSource or DataSourceID, filters them by FilterExpression ("[Field] = x",
// joined with And), sorts, pages, and edits through the data source view on ordinary postbacks:
// New/Edit/Delete/Update/Cancel raise InitNewRow, RowValidating, Row*ing and Row*ed with
// Keys/OldValues/NewValues. The filter row, header filters and header clicks (sorting) change
// FilterExpression and the columns' sort order; grouped columns write group rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxClasses.Internal;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.Data;

namespace DevExpress.Web.ASPxGridView {
	/// <summary>Selected rows by key value.</summary>
	public class GridViewSelection {
		readonly ASPxGridView grid;
		internal readonly List<object> Keys = new List<object>();
		internal GridViewSelection(ASPxGridView grid) { this.grid = grid; }
		public int Count { get { return Keys.Count; } }
		public void SelectAll() { Keys.Clear(); for(int i = 0; i < grid.VisibleRowCount; i++) Keys.Add(grid.GetRowKey(i)); }
		public void UnselectAll() { Keys.Clear(); }
		public void SelectRow(int visibleIndex) { object k = grid.GetRowKey(visibleIndex); if(!Keys.Contains(k)) Keys.Add(k); }
		public void UnselectRow(int visibleIndex) { Keys.Remove(grid.GetRowKey(visibleIndex)); }
		public bool IsRowSelected(int visibleIndex) { return Keys.Contains(grid.GetRowKey(visibleIndex)); }
	}

	[ParseChildren(true), PersistChildren(false), DefaultProperty("Columns")]
	public class ASPxGridView : ASPxWebControl, IPostBackEventHandler, IPostBackDataHandler, INamingContainer {
		static readonly object EventRowInserting = new object(), EventRowInserted = new object(), EventRowUpdating = new object(), EventRowUpdated = new object(),
			EventRowDeleting = new object(), EventRowDeleted = new object(), EventRowValidating = new object(), EventInitNewRow = new object(),
			EventHtmlRowPrepared = new object(), EventHtmlDataCellPrepared = new object(), EventCustomErrorText = new object(), EventCellEditorInitialize = new object(),
			EventSummaryDisplayText = new object(), EventCustomSummaryCalculate = new object(), EventDataBound = new object(), EventClientLayout = new object(),
			EventStartRowEditing = new object(), EventCancelRowEditing = new object();

		GridViewColumnCollection columns;
		ASPxGridViewSettings settings; ASPxGridViewBehaviorSettings settingsBehavior; ASPxGridViewDetailSettings settingsDetail;
		ASPxGridViewEditingSettings settingsEditing; ASPxGridViewPagerSettings settingsPager; ASPxGridViewTextSettings settingsText;
		ASPxGridViewCustomizationWindowSettings settingsCustomizationWindow; GridViewSettingsLoadingPanel settingsLoadingPanel;
		GridViewStyles styles; GridViewEditorStyles stylesEditors; GridViewImages images; EditorImages imagesEditors; FilterControlImages imagesFilterControl;
		GridViewTemplates templates; ASPxSummaryItemCollection totalSummary, groupSummary; GridViewSelection selection;
		readonly Dictionary<string, object> jsProperties = new Dictionary<string, object>();
		List<object> rows, allRows;
		DataSourceView observedView;
		bool binding;
		readonly Dictionary<GridViewDataColumn, ASPxEditBase> editors = new Dictionary<GridViewDataColumn, ASPxEditBase>();
		readonly Dictionary<string, Control> templateContainers = new Dictionary<string, Control>();
		readonly List<Action> prepareRows = new List<Action>(); // the Html*Prepared events of the rows built, raised just before rendering
		string errorText;
		Dictionary<GridViewColumn, string> columnErrors = new Dictionary<GridViewColumn, string>();

		#region Properties
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GridViewColumnCollection Columns { get { return columns ?? (columns = new GridViewColumnCollection(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public ASPxGridViewSettings Settings { get { return settings ?? (settings = new ASPxGridViewSettings()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public ASPxGridViewBehaviorSettings SettingsBehavior { get { return settingsBehavior ?? (settingsBehavior = new ASPxGridViewBehaviorSettings()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public ASPxGridViewDetailSettings SettingsDetail { get { return settingsDetail ?? (settingsDetail = new ASPxGridViewDetailSettings()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public ASPxGridViewEditingSettings SettingsEditing { get { return settingsEditing ?? (settingsEditing = new ASPxGridViewEditingSettings()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public ASPxGridViewPagerSettings SettingsPager { get { return settingsPager ?? (settingsPager = new ASPxGridViewPagerSettings()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public ASPxGridViewTextSettings SettingsText { get { return settingsText ?? (settingsText = new ASPxGridViewTextSettings()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public ASPxGridViewCustomizationWindowSettings SettingsCustomizationWindow { get { return settingsCustomizationWindow ?? (settingsCustomizationWindow = new ASPxGridViewCustomizationWindowSettings()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public GridViewSettingsLoadingPanel SettingsLoadingPanel { get { return settingsLoadingPanel ?? (settingsLoadingPanel = new GridViewSettingsLoadingPanel()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public GridViewStyles Styles { get { return styles ?? (styles = new GridViewStyles()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public GridViewEditorStyles StylesEditors { get { return stylesEditors ?? (stylesEditors = new GridViewEditorStyles()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public GridViewImages Images { get { return images ?? (images = new GridViewImages(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public EditorImages ImagesEditors { get { return imagesEditors ?? (imagesEditors = new EditorImages(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public FilterControlImages ImagesFilterControl { get { return imagesFilterControl ?? (imagesFilterControl = new FilterControlImages(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public GridViewTemplates Templates { get { return templates ?? (templates = new GridViewTemplates()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public ASPxSummaryItemCollection TotalSummary { get { return totalSummary ?? (totalSummary = new ASPxSummaryItemCollection(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public ASPxSummaryItemCollection GroupSummary { get { return groupSummary ?? (groupSummary = new ASPxSummaryItemCollection(this)); } }
		[Browsable(false)] public GridViewSelection Selection { get { return selection ?? (selection = new GridViewSelection(this)); } }
		[Browsable(false)] public Dictionary<string, object> JSProperties { get { return jsProperties; } }
		public bool AutoGenerateColumns { get { return GetBoolProperty("AutoGenerateColumns", true); } set { SetBoolProperty("AutoGenerateColumns", true, value); } }
		public string Caption { get { return GetStringProperty("Caption", ""); } set { SetStringProperty("Caption", "", value); } }
		public string KeyFieldName { get { return GetStringProperty("KeyFieldName", ""); } set { SetStringProperty("KeyFieldName", "", value); } }
		public string DataSourceID { get { return GetStringProperty("DataSourceID", ""); } set { SetStringProperty("DataSourceID", "", value); rows = null; } }
		[Browsable(false)] public object DataSource { get { return dataSource; } set { dataSource = value; rows = null; } }
		object dataSource;
		/// <summary>
		/// Only And-joined simple comparisons and StartsWith/EndsWith/Contains are read; anything
		/// else makes reading the rows throw FormatException. The real grid parses the full
		/// criteria language, including Or, Not, In and Between.
		/// </summary>
		public string FilterExpression { get { return GetStringProperty("FilterExpression", ""); } set { SetStringProperty("FilterExpression", "", value); rows = null; ChildControlsCreated = false; } }
		/// <summary>
		/// Stored but never read: every command goes through an ordinary full postback. The real
		/// grid, with EnableCallBacks true (its default), sends paging, sorting, filtering and
		/// editing as callbacks, without posting the whole page.
		/// </summary>
		public bool EnableCallBacks { get { return GetBoolProperty("EnableCallBacks", true); } set { SetBoolProperty("EnableCallBacks", true, value); } }
		/// <summary>
		/// Stored but never read: the rows are selected again from the data source on every
		/// request. The real grid, with this on, caches its rows between requests so it does not
		/// have to rebind for each round trip.
		/// </summary>
		public bool EnableRowsCache { get { return GetBoolProperty("EnableRowsCache", true); } set { SetBoolProperty("EnableRowsCache", true, value); } }
		/// <summary>
		/// Negative values become 0 here, so this stub has no show-all page index. The real grid
		/// treats PageIndex -1 as showing every row on one page. To show all rows here, set
		/// SettingsPager.Mode to ShowAllRecords, which is what the PAGE:ALL command does.
		/// </summary>
		public int PageIndex { get { return GetIntProperty("PageIndex", 0); } set { SetIntProperty("PageIndex", 0, Math.Max(0, value)); } }
		/// <summary>Visible index of the row being edited; -1 when none (or a new row is edited).</summary>
		public int EditingRowVisibleIndex { get { object key = EditingKey; return key == null ? -1 : FindVisibleIndexByKeyValue(key); } }
		public bool IsEditing { get { return EditingKey != null || IsNewRowEditing; } }
		public bool IsNewRowEditing { get { return GetBoolProperty("IsNewRowEditing", false); } private set { SetBoolProperty("IsNewRowEditing", false, value); } }
		object EditingKey { get { return GetObjectProperty("EditingKey", null); } set { SetObjectProperty("EditingKey", null, value); } }
		/// <summary>
		/// Only one master row can be expanded at a time, because expanding another row replaces
		/// the single ExpandedKey. The real grid keeps several detail rows open unless
		/// SettingsDetail.AllowOnlyOneMasterRowExpanded is set.
		/// </summary>
		object ExpandedKey { get { return GetObjectProperty("ExpandedKey", null); } set { SetObjectProperty("ExpandedKey", null, value); } }
		#endregion

		#region Events
		public event ASPxDataInsertingEventHandler RowInserting { add { Events.AddHandler(EventRowInserting, value); } remove { Events.RemoveHandler(EventRowInserting, value); } }
		public event ASPxDataInsertedEventHandler RowInserted { add { Events.AddHandler(EventRowInserted, value); } remove { Events.RemoveHandler(EventRowInserted, value); } }
		public event ASPxDataUpdatingEventHandler RowUpdating { add { Events.AddHandler(EventRowUpdating, value); } remove { Events.RemoveHandler(EventRowUpdating, value); } }
		public event ASPxDataUpdatedEventHandler RowUpdated { add { Events.AddHandler(EventRowUpdated, value); } remove { Events.RemoveHandler(EventRowUpdated, value); } }
		public event ASPxDataDeletingEventHandler RowDeleting { add { Events.AddHandler(EventRowDeleting, value); } remove { Events.RemoveHandler(EventRowDeleting, value); } }
		public event ASPxDataDeletedEventHandler RowDeleted { add { Events.AddHandler(EventRowDeleted, value); } remove { Events.RemoveHandler(EventRowDeleted, value); } }
		public event ASPxDataValidationEventHandler RowValidating { add { Events.AddHandler(EventRowValidating, value); } remove { Events.RemoveHandler(EventRowValidating, value); } }
		public event ASPxDataInitNewRowEventHandler InitNewRow { add { Events.AddHandler(EventInitNewRow, value); } remove { Events.RemoveHandler(EventInitNewRow, value); } }
		public event ASPxGridViewTableRowEventHandler HtmlRowPrepared { add { Events.AddHandler(EventHtmlRowPrepared, value); } remove { Events.RemoveHandler(EventHtmlRowPrepared, value); } }
		public event ASPxGridViewTableDataCellEventHandler HtmlDataCellPrepared { add { Events.AddHandler(EventHtmlDataCellPrepared, value); } remove { Events.RemoveHandler(EventHtmlDataCellPrepared, value); } }
		public event ASPxGridViewCustomErrorTextEventHandler CustomErrorText { add { Events.AddHandler(EventCustomErrorText, value); } remove { Events.RemoveHandler(EventCustomErrorText, value); } }
		public event ASPxGridViewEditorEventHandler CellEditorInitialize { add { Events.AddHandler(EventCellEditorInitialize, value); } remove { Events.RemoveHandler(EventCellEditorInitialize, value); } }
		public event ASPxGridViewSummaryDisplayTextEventHandler SummaryDisplayText { add { Events.AddHandler(EventSummaryDisplayText, value); } remove { Events.RemoveHandler(EventSummaryDisplayText, value); } }
		public event CustomSummaryEventHandler CustomSummaryCalculate { add { Events.AddHandler(EventCustomSummaryCalculate, value); } remove { Events.RemoveHandler(EventCustomSummaryCalculate, value); } }
		public event EventHandler DataBound { add { Events.AddHandler(EventDataBound, value); } remove { Events.RemoveHandler(EventDataBound, value); } }
		public event ASPxClientLayoutHandler ClientLayout { add { Events.AddHandler(EventClientLayout, value); } remove { Events.RemoveHandler(EventClientLayout, value); } }
		public event ASPxStartRowEditingEventHandler StartRowEditing { add { Events.AddHandler(EventStartRowEditing, value); } remove { Events.RemoveHandler(EventStartRowEditing, value); } }
		T Fire<T>(object key, T e) where T : EventArgs {
			Delegate d = Events[key];
			// DynamicInvoke wraps a handler's exception in TargetInvocationException, so catch
			// blocks here, and the message CustomErrorText receives, see that wrapper. The real
			// grid raises its events by a direct delegate call, so the handler's own exception
			// arrives unwrapped.
			if(d != null) d.DynamicInvoke(this, e);
			return e;
		}
		#endregion

		#region Data
		/// <summary>The filtered and sorted rows of every page.</summary>
		protected internal IList<object> Rows { get { EnsureRows(); return rows; } }
		void EnsureRows() {
			if(rows != null) return;
			rows = new List<object>();
			if(DataSource == null && string.IsNullOrEmpty(DataSourceID)) return;
			// Every time the rows are read is a binding: DataBinding before (handlers may change
			// columns), DataBound after, as the pages' handlers expect.
			binding = true;
			OnDataBinding(EventArgs.Empty);
			IEnumerable data = DataHelper.Select(this, DataSource, DataSourceID);
			foreach(object row in data) rows.Add(row);
			binding = false;
			// A change of the data source (its select parameters, an edit) binds the rows again.
			if(DataSource == null) DataHelper.ObserveView(this, DataSourceID, ref observedView, (sender, args) => { if(!binding) { rows = null; ChildControlsCreated = false; } });
			// Columns come from the data's schema, so an empty table still gets its columns.
			List<string> names = new List<string>();
			if(data is System.Data.DataView) foreach(System.Data.DataColumn dcol in ((System.Data.DataView)data).Table.Columns) names.Add(dcol.ColumnName);
			else if(rows.Count > 0) names.AddRange(DataHelper.GetFieldNames(rows[0]));
			if(AutoGenerateColumns && Columns.Count == 0)
				foreach(string name in names) Columns.Add(new GridViewDataTextColumn { FieldName = name, VisibleIndex = Columns.Count });
			allRows = rows;
			List<object> result = ApplyFilter(rows);
			ApplySort(result);
			rows = result;
			Fire(EventDataBound, EventArgs.Empty);
		}
		public override void DataBind() {
			rows = null;
			EnsureRows();
			ChildControlsCreated = false;
		}
		/// <summary>
		/// Keeps rows matching every term of FilterExpression joined with And: "[Field] op value"
		/// (brackets optional; 'text', numbers, True/False, Null) and StartsWith/EndsWith/Contains([Field], 'text').
		/// </summary>
		List<object> ApplyFilter(List<object> source) {
			string filter = FilterExpression;
			if(string.IsNullOrEmpty(filter)) return source;
			List<Func<object, bool>> terms = ParseFilter(filter);
			if(terms == null) throw new FormatException("The filter expression '" + filter + "' is not supported.");
			return source.FindAll(row => terms.TrueForAll(t => t(row)));
		}
		static readonly Regex FilterTerm = new Regex(@"^(?:\[(?<f>[^\]]+)\]|(?<f>\w+))\s*(?<op>=|<>|!=|>=|<=|>|<)\s*(?<v>.+)$"),
			FilterCall = new Regex(@"^(?<fn>StartsWith|EndsWith|Contains)\(\s*(?:\[(?<f>[^\]]+)\]|(?<f>\w+))\s*,\s*'(?<v>(?:[^']|'')*)'\s*\)$", RegexOptions.IgnoreCase);
		static string[] FilterTerms(string filter) { return Regex.Split(filter.Trim(), @"\s+and\s+", RegexOptions.IgnoreCase); }
		static Match MatchTerm(string term) { term = term.Trim(); Match m = FilterCall.Match(term); return m.Success ? m : FilterTerm.Match(term.Trim('(', ')').Trim()); }
		/// <summary>The tests of the filter's terms; null when a term has a form this grid does not read.</summary>
		static List<Func<object, bool>> ParseFilter(string filter) {
			List<Func<object, bool>> terms = new List<Func<object, bool>>();
			foreach(string part in FilterTerms(filter)) {
				Match m = MatchTerm(part);
				if(!m.Success) return null;
				string field = m.Groups["f"].Value, v = m.Groups["v"].Value.Trim();
				if(m.Groups["fn"].Success) {
					string fn = m.Groups["fn"].Value.ToLowerInvariant(), text = v.Replace("''", "'");
					terms.Add(row => {
						string a = Convert.ToString(DataHelper.GetValue(row, field), CultureInfo.CurrentCulture) ?? "";
						return fn == "contains" ? a.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0 : fn == "startswith" ? a.StartsWith(text, StringComparison.CurrentCultureIgnoreCase) : a.EndsWith(text, StringComparison.CurrentCultureIgnoreCase);
					});
					continue;
				}
				string op = m.Groups["op"].Value, lower = v.ToLowerInvariant();
				decimal number;
				object expected;
				if(v.Length >= 2 && v.StartsWith("'") && v.EndsWith("'")) expected = v.Substring(1, v.Length - 2).Replace("''", "'");
				else if(lower == "true" || lower == "false") expected = lower == "true";
				else if(lower == "null") expected = null;
				else if(decimal.TryParse(v, NumberStyles.Number, CultureInfo.InvariantCulture, out number)) expected = number;
				else return null;
				terms.Add(row => Matches(DataHelper.GetValue(row, field), op, expected));
			}
			return terms;
		}
		/// <summary>A test of a criteria text: groups of FilterExpression's terms joined with Or; null when unreadable.</summary>
		internal static Func<object, bool> ParseCriteria(string criteria) {
			List<List<Func<object, bool>>> groups = new List<List<Func<object, bool>>>();
			foreach(string group in Regex.Split(criteria.Trim(), @"\s+or\s+", RegexOptions.IgnoreCase)) {
				List<Func<object, bool>> terms = ParseFilter(group);
				if(terms == null) return null;
				groups.Add(terms);
			}
			return row => groups.Exists(terms => terms.TrueForAll(t => t(row)));
		}
		static string TermField(string term) { Match m = MatchTerm(term); return m.Success ? m.Groups["f"].Value : null; }
		/// <summary>The filter with the terms on the field replaced by the given term (none when null).</summary>
		static string SetFilterTerm(string filter, string field, string term) {
			List<string> kept = new List<string>();
			if(!string.IsNullOrEmpty(filter)) foreach(string t in FilterTerms(filter)) if(!string.Equals(TermField(t), field, StringComparison.OrdinalIgnoreCase)) kept.Add(t.Trim());
			if(term != null) kept.Add(term);
			return string.Join(" And ", kept.ToArray());
		}
		/// <summary>The value a term of the filter gives the field (for =, >= and the text functions), as written.</summary>
		static string FilterValue(string filter, string field) {
			if(string.IsNullOrEmpty(filter)) return "";
			foreach(string t in FilterTerms(filter)) {
				Match m = MatchTerm(t);
				if(!m.Success || !string.Equals(m.Groups["f"].Value, field, StringComparison.OrdinalIgnoreCase)) continue;
				if(m.Groups["fn"].Success || m.Groups["op"].Value == "=" || m.Groups["op"].Value == ">=") return m.Groups["v"].Value.Trim();
			}
			return "";
		}
		static string Unquote(string v) { return v.Length >= 2 && v.StartsWith("'") && v.EndsWith("'") ? v.Substring(1, v.Length - 2).Replace("''", "'") : v; }
		static bool Matches(object actual, string op, object expected) {
			int cmp;
			if(actual == null || expected == null) cmp = actual == null && expected == null ? 0 : (actual == null ? -1 : 1);
			else if(actual is bool) cmp = ((bool)actual) == (expected is bool ? (bool)expected : Convert.ToDecimal(expected) != 0) ? 0 : 1;
			else if(actual is DateTime && expected is string) { DateTime d; cmp = DateTime.TryParse((string)expected, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) ? ((DateTime)actual).CompareTo(d) : 1; }
			else if(expected is decimal && (actual is IConvertible) && !(actual is string)) cmp = Convert.ToDecimal(actual).CompareTo((decimal)expected);
			else cmp = string.Compare(Convert.ToString(actual, CultureInfo.InvariantCulture), Convert.ToString(expected, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
			switch(op) {
				case "=": return cmp == 0;
				case "<>": case "!=": return cmp != 0;
				case ">": return cmp > 0;
				case "<": return cmp < 0;
				case ">=": return cmp >= 0;
				default: return cmp <= 0;
			}
		}
		void ApplySort(List<object> list) {
			List<GridViewDataColumn> sortColumns = new List<GridViewDataColumn>();
			foreach(GridViewColumn c in (IEnumerable<GridViewColumn>)Columns) {
				GridViewDataColumn d = c as GridViewDataColumn;
				if(d != null && (d.SortOrder != ColumnSortOrder.None || d.GroupIndex >= 0)) sortColumns.Add(d);
			}
			if(sortColumns.Count == 0) return;
			sortColumns.Sort((a, b) => (a.GroupIndex >= 0 ? a.GroupIndex - 1000 : a.SortIndex).CompareTo(b.GroupIndex >= 0 ? b.GroupIndex - 1000 : b.SortIndex));
			Comparison<object> compare = (x, y) => {
				foreach(GridViewDataColumn c in sortColumns) {
					int r = Comparer.Default.Compare(DataHelper.GetValue(x, c.FieldName), DataHelper.GetValue(y, c.FieldName));
					if(r != 0) return c.SortOrder == ColumnSortOrder.Descending ? -r : r;
				}
				return 0;
			};
			object[] arr = list.ToArray();
			int[] order = new int[arr.Length];
			for(int i = 0; i < order.Length; i++) order[i] = i;
			Array.Sort(order, (a, b) => { int r = compare(arr[a], arr[b]); return r != 0 ? r : a.CompareTo(b); });
			for(int i = 0; i < order.Length; i++) list[i] = arr[order[i]];
		}
		int PageSize { get { return SettingsPager.Mode == GridViewPagerMode.ShowAllRecords ? int.MaxValue : Math.Max(1, SettingsPager.PageSize); } }
		int PageCount { get { return SettingsPager.Mode == GridViewPagerMode.ShowAllRecords ? 1 : Math.Max(1, (Rows.Count + PageSize - 1) / PageSize); } }
		int FirstVisible { get { return SettingsPager.Mode == GridViewPagerMode.ShowAllRecords ? 0 : Math.Min(PageIndex, PageCount - 1) * PageSize; } }
		/// <summary>Rows on the current page; visible indexes count from the first row of all pages.</summary>
		public int VisibleRowCount { get { return Rows.Count; } }
		/// <summary>
		/// Visible indexes here count data rows only, across all pages. The real grid also gives
		/// group rows visible indexes, so once columns are grouped, the same index can name a
		/// different row there.
		/// </summary>
		internal object GetRow(int visibleIndex) { return visibleIndex >= 0 && visibleIndex < Rows.Count ? Rows[visibleIndex] : null; }
		internal object GetRowKey(int visibleIndex) { return DataHelper.GetValue(GetRow(visibleIndex), KeyFieldName); }
		public object GetRowValues(int visibleIndex, params string[] fieldNames) {
			object row = GetRow(visibleIndex);
			if(row == null) return null;
			if(fieldNames.Length == 1) return DataHelper.GetValue(row, fieldNames[0]);
			object[] values = new object[fieldNames.Length];
			for(int i = 0; i < values.Length; i++) values[i] = DataHelper.GetValue(row, fieldNames[i]);
			return values;
		}
		public object GetRowValuesByKeyValue(object keyValue, params string[] fieldNames) {
			int i = FindVisibleIndexByKeyValue(keyValue);
			return i < 0 ? null : GetRowValues(i, fieldNames);
		}
		public int FindVisibleIndexByKeyValue(object keyValue) {
			for(int i = 0; i < Rows.Count; i++) if(ListEditItemCollection.ValuesEqual(DataHelper.GetValue(Rows[i], KeyFieldName), keyValue)) return i;
			return -1;
		}
		/// <summary>For a detail grid: the key of its master row (the Session value a page stored).</summary>
		public object GetMasterRowKeyValue() {
			for(Control c = NamingContainer; c != null; c = c.NamingContainer) {
				GridViewDetailRowTemplateContainer container = c as GridViewDetailRowTemplateContainer;
				if(container != null) return container.KeyValue;
			}
			return null;
		}
		public void ExpandRow(int visibleIndex) { ExpandedKey = GetRowKey(visibleIndex); ChildControlsCreated = false; }
		public void CollapseAll() { ExpandedKey = null; ChildControlsCreated = false; }
		/// <summary>
		/// The event args carry no key, and a handler setting Cancel does not stop the edit. The
		/// real StartRowEditing passes the editing key value and cancels editing when e.Cancel is
		/// true.
		/// </summary>
		public void StartEdit(int visibleIndex) { Fire(EventStartRowEditing, new ASPxStartRowEditingEventArgs()); EditingKey = GetRowKey(visibleIndex); IsNewRowEditing = false; ChildControlsCreated = false; }
		public void AddNewRow() { EditingKey = null; IsNewRowEditing = true; ChildControlsCreated = false; }
		public void CancelEdit() { EditingKey = null; IsNewRowEditing = false; errorText = null; columnErrors.Clear(); ChildControlsCreated = false; }
		/// <summary>Restores what SaveClientLayout wrote (page, filter, sorted columns); other strings and unreadable parts are ignored.</summary>
		public void LoadClientLayout(string layoutData) {
			// Only strings written by this stub's SaveClientLayout are read: the page, the filter
			// and ungrouped sorts. Layouts from the real grid also record column order,
			// visibility, widths and grouping, and they fail the "page" check here, so they are
			// ignored.
			string[] parts = (layoutData ?? "").Split('\u0001');
			int page;
			if(parts.Length != 3 || !parts[0].StartsWith("page") || !int.TryParse(parts[0].Substring(4), NumberStyles.None, CultureInfo.InvariantCulture, out page)) return;
			if(parts[1].Length == 0 || ParseFilter(parts[1]) != null) FilterExpression = parts[1];
			if(parts[2].Length > 0) foreach(GridViewColumn c in (IEnumerable<GridViewColumn>)Columns) { GridViewDataColumn d = c as GridViewDataColumn; if(d != null && d.GroupIndex < 0) d.SortOrder = ColumnSortOrder.None; }
			foreach(string sort in parts[2].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)) {
				string[] fd = sort.Split(':');
				GridViewDataColumn dc = fd.Length == 2 ? Columns[fd[0]] as GridViewDataColumn : null;
				if(dc == null) continue;
				dc.SortOrder = fd[1] == "D" ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
			}
			PageIndex = page;
			rows = null;
			ChildControlsCreated = false;
		}
		public string SaveClientLayout() {
			List<string> sorts = new List<string>();
			foreach(GridViewColumn c in (IEnumerable<GridViewColumn>)Columns) { GridViewDataColumn d = c as GridViewDataColumn; if(d != null && d.GroupIndex < 0 && d.SortOrder != ColumnSortOrder.None && d.FieldName.Length > 0) sorts.Add(d.FieldName + ":" + (d.SortOrder == ColumnSortOrder.Descending ? "D" : "A")); }
			return "page" + PageIndex + "\u0001" + FilterExpression + "\u0001" + string.Join(",", sorts.ToArray());
		}
		#endregion

		#region Template controls
		public Control FindRowCellTemplateControl(int visibleIndex, GridViewDataColumn column, string id) {
			if(column != null) return FindTemplate("D" + visibleIndex + "_" + column.Index, id);
			foreach(GridViewColumn c in (IEnumerable<GridViewColumn>)Columns) {
				Control found = c is GridViewDataColumn ? FindTemplate("D" + visibleIndex + "_" + c.Index, id) : null;
				if(found != null) return found;
			}
			return null;
		}
		public Control FindEditRowCellTemplateControl(GridViewDataColumn column, string id) { return FindTemplate("E" + (column == null ? "" : column.Index.ToString()), id); }
		public Control FindDetailRowTemplateControl(int visibleIndex, string id) { return FindTemplate("DR" + visibleIndex, id); }
		Control FindTemplate(string key, string id) {
			EnsureChildControls();
			Control container;
			if(!templateContainers.TryGetValue(key, out container)) return null;
			if(key.StartsWith("E") && container.Controls.Count == 0) return null;
			if(string.IsNullOrEmpty(id)) return container;
			return container.FindControl(id);
		}
		#endregion

		#region Rendering
		protected internal override string GetCssClassNamePrefix() { return "dxgv"; }
		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }
		protected override string GetClientObjectClassName() { return "ASPxClientGridView"; }
		List<GridViewColumn> VisibleColumns() {
			List<GridViewColumn> list = new List<GridViewColumn>();
			foreach(GridViewColumn c in (IEnumerable<GridViewColumn>)Columns) if(c.Visible && c.VisibleIndex >= 0 && !IsGrouped(c)) list.Add(c);
			list.Sort((a, b) => a.VisibleIndex != b.VisibleIndex ? a.VisibleIndex.CompareTo(b.VisibleIndex) : a.Index.CompareTo(b.Index));
			if(list.Count == 0) foreach(GridViewColumn c in (IEnumerable<GridViewColumn>)Columns) if(c.Visible) list.Add(c);
			return list;
		}
		string PostBackHref(string argument) { return Page == null ? "#" : Page.ClientScript.GetPostBackClientHyperlink(this, argument); }
		protected override void CreateControlHierarchy() {
			templateContainers.Clear();
			headerCells.Clear();
			editors.Clear();
			prepareRows.Clear();
			// The rows are built and bound from the data on every request; the children's saved
			// state belongs to the last request's layout (e.g. no edit form), so it is not loaded.
			ClearChildViewState();
			Table table = new Table();
			table.ID = "DXMainTable";
			table.CellSpacing = 0;
			table.CellPadding = 3;
			table.GridLines = Settings.GridLines;
			table.CssClass = GetCssClassNamePrefix("Table");
			table.Width = Unit.Percentage(100);
			Controls.Add(table);
			EnsureRows(); // binding first: auto-generated columns come with the rows
			List<GridViewColumn> cols = VisibleColumns();
			int span = Math.Max(1, cols.Count);
			if(Settings.ShowTitlePanel) {
				TableCell cell = AddFullRow(table, span, GridViewRowType.Title);
				((TableRow)cell.Parent).TableSection = TableRowSection.TableHeader; // above the column headers
				Styles.TitlePanel.AssignToControl(cell);
				if(Templates.TitlePanel != null) cell.Controls.Add(Instantiate("T", Templates.TitlePanel, new GridViewTitleTemplateContainer(this)));
				else cell.Text = HttpUtility.HtmlEncode(SettingsText.Title);
			}
			if(Settings.ShowColumnHeaders) {
				TableRow header = new TableRow { TableSection = TableRowSection.TableHeader };
				foreach(GridViewColumn c in cols) {
					TableHeaderCell cell = new TableHeaderCell();
					Styles.Header.AssignToControl(cell);
					c.HeaderStyle.AssignToControl(cell);
					if(!c.Width.IsEmpty) cell.Width = c.Width;
					headerCells[c] = cell;
					if(c.HeaderTemplate != null) cell.Controls.Add(Instantiate("H" + c.Index, c.HeaderTemplate, new GridViewHeaderTemplateContainer(this, c)));
					else if(c is GridViewCommandColumn && ((GridViewCommandColumn)c).NewButton.Visible)
						cell.Controls.Add(new HyperLink { Text = HttpUtility.HtmlEncode(((GridViewCommandColumn)c).NewButton.Text), NavigateUrl = PostBackHref("ADDNEW") });
					else AddHeaderContent(cell, c);
					header.Cells.Add(cell);
				}
				table.Rows.Add(header);
				prepareRows.Add(() => Fire(EventHtmlRowPrepared, new ASPxGridViewTableRowEventArgs(header, GridViewRowType.Header, -1, null, null)));
			}
			if(Settings.ShowFilterRow) AddFilterRow(table, cols);
			if(!string.IsNullOrEmpty(errorText)) {
				TableCell cell = AddFullRow(table, span, GridViewRowType.EditingErrorRow);
				cell.CssClass = GetCssClassNamePrefix("EditingErrorRow");
				cell.ForeColor = System.Drawing.Color.Red;
				cell.Text = HttpUtility.HtmlEncode(errorText);
			}
			if(IsNewRowEditing) AddEditRows(table, cols, span, -1, null);
			int first = FirstVisible, last = Math.Min(Rows.Count, first == 0 && PageSize == int.MaxValue ? Rows.Count : first + PageSize);
			object editingKey = EditingKey;
			List<GridViewDataColumn> groupCols = GroupColumns();
			object[] lastGroup = null;
			for(int i = first; i < last; i++) {
				object row = Rows[i];
				object key = DataHelper.GetValue(row, KeyFieldName);
				lastGroup = AddGroupRows(table, span, groupCols, row, i, lastGroup);
				if(editingKey != null && ListEditItemCollection.ValuesEqual(key, editingKey)) {
					// Inline mode puts the whole edit form in place of the row instead of placing
					// editors in the row's own cells as the real grid does. Every other mode keeps
					// the data row and adds the form under it, which the real grid does only in
					// EditFormAndDisplayRow mode; its EditForm mode hides the row.
					if(SettingsEditing.Mode == GridViewEditingMode.Inline) { AddEditRows(table, cols, span, i, row); continue; }
					AddDataRow(table, cols, i, row, key);
					AddEditRows(table, cols, span, i, row);
				}
				else AddDataRow(table, cols, i, row, key);
				if(SettingsDetail.ShowDetailRow && Templates.DetailRow != null && ExpandedKey != null && ListEditItemCollection.ValuesEqual(key, ExpandedKey)) {
					TableCell cell = AddFullRow(table, span, GridViewRowType.Detail);
					Instantiate("DR" + i, Templates.DetailRow, new GridViewDetailRowTemplateContainer(this, row, i), cell);
				}
			}
			if(Rows.Count == 0 && !IsNewRowEditing) {
				TableCell cell = AddFullRow(table, span, GridViewRowType.EmptyDataRow);
				Styles.EmptyDataRow.AssignToControl(cell);
				cell.Text = HttpUtility.HtmlEncode(SettingsText.EmptyDataRow.Length > 0 ? SettingsText.EmptyDataRow : "No data to display");
			}
			if(Settings.ShowFooter && TotalSummary.Count > 0) AddFooter(table, cols);
			if(SettingsPager.Mode == GridViewPagerMode.ShowPager && (PageCount > 1 || SettingsPager.AlwaysShowPager)) {
				TableCell cell = AddFullRow(table, span, GridViewRowType.PagerBottom);
				for(int p = 0; p < PageCount; p++) {
					if(p == PageIndex) cell.Controls.Add(new LiteralControl(" [" + (p + 1) + "] "));
					else cell.Controls.Add(new HyperLink { Text = (p + 1).ToString(), NavigateUrl = PostBackHref("PAGE:" + p) });
				}
				if(SettingsPager.AllButton.Visible) cell.Controls.Add(new HyperLink { Text = " " + HttpUtility.HtmlEncode(SettingsPager.AllButton.Text.Length > 0 ? SettingsPager.AllButton.Text : "All"), NavigateUrl = PostBackHref("PAGE:ALL") });
			}
		}
		static bool IsGrouped(GridViewColumn c) { GridViewDataColumn d = c as GridViewDataColumn; return d != null && d.GroupIndex >= 0; }
		List<GridViewDataColumn> GroupColumns() {
			List<GridViewDataColumn> list = new List<GridViewDataColumn>();
			foreach(GridViewColumn c in (IEnumerable<GridViewColumn>)Columns) if(IsGrouped(c)) list.Add((GridViewDataColumn)c);
			list.Sort((a, b) => a.GroupIndex.CompareTo(b.GroupIndex));
			return list;
		}
		/// <summary>Writes a group row ("Caption: value", expanded) for each grouped field whose value changes at this row.</summary>
		object[] AddGroupRows(Table table, int span, List<GridViewDataColumn> groupCols, object row, int visibleIndex, object[] last) {
			// Group rows are always drawn expanded and have no expand/collapse button. The real
			// grid starts groups collapsed unless SettingsBehavior.AutoExpandAllGroups is set.
			if(groupCols.Count == 0) return null;
			object[] now = new object[groupCols.Count];
			bool changed = last == null;
			for(int g = 0; g < now.Length; g++) {
				now[g] = DataHelper.GetValue(row, groupCols[g].FieldName);
				if(!changed && ListEditItemCollection.ValuesEqual(now[g], last[g])) continue;
				changed = true;
				TableCell cell = AddFullRow(table, span, GridViewRowType.Group);
				cell.CssClass = GetCssClassNamePrefix("GroupRow");
				cell.Style["padding-left"] = (4 + 16 * g) + "px";
				cell.Style["font-weight"] = "bold";
				// Only the caption and value are written, and GroupSummary items are never added.
				// The real grid appends the group summaries to each group row's text.
				cell.Text = HttpUtility.HtmlEncode(groupCols[g].HeaderText + ": " + groupCols[g].PropertiesEdit.GetDisplayText(now[g]));
				prepareRows.Add(() => Fire(EventHtmlRowPrepared, new ASPxGridViewTableRowEventArgs((TableRow)cell.Parent, GridViewRowType.Group, visibleIndex, null, row)));
			}
			return now;
		}
		bool IsSortable(GridViewDataColumn c) {
			return c.FieldName.Length > 0 && (c.Settings.AllowSort == DefaultBoolean.True || (SettingsBehavior.AllowSort && c.Settings.AllowSort != DefaultBoolean.False));
		}
		/// <summary>Header: the caption (a sort link when sortable, with the sort arrow) and a header filter list.</summary>
		void AddHeaderContent(TableCell cell, GridViewColumn c) {
			GridViewDataColumn dc = c as GridViewDataColumn;
			string text = HttpUtility.HtmlEncode(c.HeaderText);
			if(dc != null && IsSortable(dc))
				cell.Controls.Add(new HyperLink { Text = text + (dc.SortOrder == ColumnSortOrder.Ascending ? " &#9650;" : dc.SortOrder == ColumnSortOrder.Descending ? " &#9660;" : ""), NavigateUrl = PostBackHref("SORT:" + dc.Index) });
			else cell.Controls.Add(new LiteralControl(text));
			if(dc == null || dc.FieldName.Length == 0 || !(dc.Settings.AllowHeaderFilter == DefaultBoolean.True || (Settings.ShowHeaderFilterButton && dc.Settings.AllowHeaderFilter != DefaultBoolean.False))) return;
			List<object> values = new List<object>();
			foreach(object row in allRows ?? new List<object>()) {
				object v = DataHelper.GetValue(row, dc.FieldName);
				if((v != null || Settings.ShowHeaderFilterBlankItems) && !values.Exists(x => ListEditItemCollection.ValuesEqual(x, v))) values.Add(v);
			}
			values.Sort(Comparer.Default.Compare);
			string current = FilterValue(FilterExpression, dc.FieldName), selected = "";
			// The header filter appears as a plain select list inside the header cell, and picking
			// a value posts back at once. The real grid shows a filter button in the header that
			// opens a popup list of values.
			System.Text.StringBuilder sb = new System.Text.StringBuilder("<br /><select name=\"" + ASPxEditBase.Attr(UniqueID + "$HF" + dc.Index) + "\" onchange=\"" + ASPxEditBase.Attr(DataChangeScript()) + "\"><option value=\"\">(All)</option>");
			foreach(object v in values) {
				string literal = FilterLiteral(v);
				bool on = literal == current || (v is bool && current == ((bool)v ? "1" : "0"));
				if(on) selected = literal;
				sb.Append("<option value=\"" + ASPxEditBase.Attr(literal) + "\"" + (on ? " selected=\"selected\"" : "") + ">" + HttpUtility.HtmlEncode(dc.PropertiesEdit.GetDisplayText(v)) + "</option>");
			}
			sb.Append("</select><input type=\"hidden\" name=\"" + ASPxEditBase.Attr(UniqueID + "$HFO" + dc.Index) + "\" value=\"" + ASPxEditBase.Attr(selected) + "\" />");
			cell.Controls.Add(new LiteralControl(sb.ToString()));
		}
		static string FilterLiteral(object v) {
			if(v == null) return "Null";
			if(v is bool) return (bool)v ? "True" : "False";
			if(v is string || v is DateTime || v is Guid) return "'" + (v is DateTime ? ((DateTime)v).ToString("d", CultureInfo.CurrentCulture) : v.ToString()).Replace("'", "''") + "'";
			return Convert.ToString(v, CultureInfo.InvariantCulture);
		}
		string DataChangeScript() { return Page == null ? "" : Page.ClientScript.GetPostBackEventReference(this, ""); }
		/// <summary>The filter row: a text box per filterable column (its value read back as a filter term) and Clear in the command column.</summary>
		void AddFilterRow(Table table, List<GridViewColumn> cols) {
			TableRow tr = new TableRow();
			string filter = FilterExpression;
			foreach(GridViewColumn c in cols) {
				TableCell cell = new TableCell();
				Styles.FilterCell.AssignToControl(cell);
				GridViewDataColumn dc = c as GridViewDataColumn;
				GridViewCommandColumn cc = c as GridViewCommandColumn;
				if(dc != null && dc.FieldName.Length > 0 && dc.Settings.AllowAutoFilter != DefaultBoolean.False) {
					string text = Unquote(FilterValue(filter, dc.FieldName));
					cell.Controls.Add(new LiteralControl("<input type=\"text\" name=\"" + ASPxEditBase.Attr(UniqueID + "$AF" + dc.Index) + "\" value=\"" + ASPxEditBase.Attr(text) + "\" style=\"width:95%\" onchange=\"" + ASPxEditBase.Attr(DataChangeScript()) + "\" /><input type=\"hidden\" name=\"" + ASPxEditBase.Attr(UniqueID + "$AFO" + dc.Index) + "\" value=\"" + ASPxEditBase.Attr(text) + "\" />"));
				}
				else if(cc != null && cc.ClearFilterButton.Visible && filter.Length > 0) cell.Controls.Add(new HyperLink { Text = HttpUtility.HtmlEncode(cc.ClearFilterButton.Text), NavigateUrl = PostBackHref("CLEARFILTER") });
				tr.Cells.Add(cell);
			}
			table.Rows.Add(tr);
			prepareRows.Add(() => Fire(EventHtmlRowPrepared, new ASPxGridViewTableRowEventArgs(tr, GridViewRowType.Filter, -1, null, null)));
		}
		/// <summary>The filter term a filter-row text gives a column: text columns by AutoFilterCondition (BeginsWith by default), dates the whole day, numbers and check states equal.</summary>
		static string AutoFilterTerm(GridViewDataColumn dc, string v) {
			if(v.Length == 0) return null;
			string f = "[" + dc.FieldName + "]", q = "'" + v.Replace("'", "''") + "'";
			if(dc is GridViewDataCheckColumn) {
				CheckBoxProperties p = ((GridViewDataCheckColumn)dc).PropertiesCheckEdit;
				bool on = v.Equals("true", StringComparison.OrdinalIgnoreCase) || v == "1" || v.Equals(p.DisplayTextChecked, StringComparison.CurrentCultureIgnoreCase);
				return f + " = " + (on ? "True" : "False");
			}
			if(dc is GridViewDataDateColumn) {
				DateTime d;
				if(!DateTime.TryParse(v, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return null;
				return f + " >= '" + d.Date.ToString("d", CultureInfo.CurrentCulture) + "' And " + f + " < '" + d.Date.AddDays(1).ToString("d", CultureInfo.CurrentCulture) + "'";
			}
			if(dc is GridViewDataSpinEditColumn) {
				decimal n;
				return decimal.TryParse(v, NumberStyles.Number, CultureInfo.CurrentCulture, out n) ? f + " = " + n.ToString(CultureInfo.InvariantCulture) : null;
			}
			switch(dc.Settings.AutoFilterCondition) {
				case AutoFilterCondition.Contains: return "Contains(" + f + ", " + q + ")";
				case AutoFilterCondition.EndsWith: return "EndsWith(" + f + ", " + q + ")";
				case AutoFilterCondition.Equals: return f + " = " + q;
				default: return "StartsWith(" + f + ", " + q + ")";
			}
		}
		string postedFilter;
		/// <summary>Reads the filter row and header filter values; a value changed since rendering changes FilterExpression.</summary>
		bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection post) {
			string filter = FilterExpression;
			foreach(GridViewColumn c in (IEnumerable<GridViewColumn>)Columns) {
				GridViewDataColumn dc = c as GridViewDataColumn;
				if(dc == null) continue;
				string v = post[UniqueID + "$AF" + dc.Index], old = post[UniqueID + "$AFO" + dc.Index];
				if(v != null && old != null && v.Trim() != old) filter = SetFilterTerm(filter, dc.FieldName, AutoFilterTerm(dc, v.Trim()));
				v = post[UniqueID + "$HF" + dc.Index]; old = post[UniqueID + "$HFO" + dc.Index];
				if(v != null && old != null && v != old) filter = SetFilterTerm(filter, dc.FieldName, v.Length == 0 ? null : "[" + dc.FieldName + "] = " + v);
			}
			if(filter == FilterExpression) return false;
			postedFilter = filter;
			return true;
		}
		void IPostBackDataHandler.RaisePostDataChangedEvent() { FilterExpression = postedFilter; PageIndex = 0; ChildControlsCreated = false; }
		TableCell AddFullRow(Table table, int span, GridViewRowType type) {
			TableRow row = new TableRow();
			TableCell cell = new TableCell { ColumnSpan = span };
			row.Cells.Add(cell);
			table.Rows.Add(row);
			return cell;
		}
		readonly Dictionary<GridViewColumn, TableHeaderCell> headerCells = new Dictionary<GridViewColumn, TableHeaderCell>();
		/// <summary>A header template set once the grid is built (a page's Load) shows in the built header.</summary>
		internal void HeaderTemplateChanged(GridViewColumn c) {
			TableHeaderCell cell;
			if(!ChildControlsCreated || !headerCells.TryGetValue(c, out cell) || c.HeaderTemplate == null) return;
			cell.Controls.Clear();
			cell.Controls.Add(Instantiate("H" + c.Index, c.HeaderTemplate, new GridViewHeaderTemplateContainer(this, c)));
		}
		Control Instantiate(string key, ITemplate template, Control container, Control parent = null) {
			container.ID = key;
			// In its place before binding, so the postback names of controls in it (a nested grid) are complete.
			if(parent != null) parent.Controls.Add(container);
			template.InstantiateIn(container);
			// Rows are built from the data on every request, so their templates are bound at once.
			container.Page = Page;
			if(Page != null) container.DataBind();
			templateContainers[key] = container;
			return container;
		}
		void AddDataRow(Table table, List<GridViewColumn> cols, int visibleIndex, object row, object key) {
			List<ASPxGridViewTableDataCellEventArgs> prepared = new List<ASPxGridViewTableDataCellEventArgs>();
			TableRow tr = new TableRow();
			Styles.Row.AssignToControl(tr);
			if(Styles.AlternatingRow.Enabled == DefaultBoolean.True && (visibleIndex - FirstVisible) % 2 == 1) Styles.AlternatingRow.AssignToControl(tr);
			foreach(GridViewColumn c in cols) {
				TableCell cell = new TableCell();
				Styles.Cell.AssignToControl(cell);
				c.CellStyle.AssignToControl(cell);
				GridViewDataColumn dc = c as GridViewDataColumn;
				if(dc != null) {
					object value = DataHelper.GetValue(row, dc.FieldName);
					if(dc.DataItemTemplate != null)
						cell.Controls.Add(Instantiate("D" + visibleIndex + "_" + dc.Index, dc.DataItemTemplate, new GridViewDataItemTemplateContainer(this, row, visibleIndex, dc)));
					else if(dc is GridViewDataHyperLinkColumn) {
						HyperLinkProperties p = ((GridViewDataHyperLinkColumn)dc).PropertiesHyperLinkEdit;
						cell.Controls.Add(new HyperLink { Text = HttpUtility.HtmlEncode(p.GetLinkText(row, value)), NavigateUrl = string.Format(CultureInfo.InvariantCulture, p.NavigateUrlFormatString, value), Target = p.Target });
					}
					else {
						string text = ComboDisplayText(dc, value) ?? dc.PropertiesEdit.GetDisplayText(value);
						cell.Text = dc.PropertiesEdit.EncodeHtml ? HttpUtility.HtmlEncode(text) : text;
					}
					prepared.Add(new ASPxGridViewTableDataCellEventArgs(cell, dc, visibleIndex, key, row));
				}
				else if(c is GridViewCommandColumn) AddCommandLinks(cell, (GridViewCommandColumn)c, key);
				tr.Cells.Add(cell);
			}
			if(SettingsDetail.ShowDetailRow && Templates.DetailRow != null && tr.Cells.Count > 0) {
				TableCell first = tr.Cells[0];
				first.Controls.AddAt(0, new HyperLink { Text = ListEditItemCollection.ValuesEqual(key, ExpandedKey) ? "&#9662; " : "&#9656; ", NavigateUrl = PostBackHref("EXPAND:" + KeyString(key)) });
			}
			table.Rows.Add(tr);
			// The row is prepared before its cells, as handlers that shade cells per row expect.
			prepareRows.Add(() => {
				Fire(EventHtmlRowPrepared, new ASPxGridViewTableRowEventArgs(tr, GridViewRowType.Data, visibleIndex, key, row));
				foreach(ASPxGridViewTableDataCellEventArgs e in prepared) Fire(EventHtmlDataCellPrepared, e);
			});
		}
		static string KeyString(object key) { return Convert.ToString(key, CultureInfo.InvariantCulture); }
		void AddCommandLinks(TableCell cell, GridViewCommandColumn c, object key) {
			if(c.EditButton.Visible) cell.Controls.Add(new HyperLink { Text = HttpUtility.HtmlEncode(c.EditButton.Text) + " ", NavigateUrl = PostBackHref("EDIT:" + KeyString(key)) });
			if(c.DeleteButton.Visible) {
				HyperLink link = new HyperLink { Text = HttpUtility.HtmlEncode(c.DeleteButton.Text) + " ", NavigateUrl = PostBackHref("DELETE:" + KeyString(key)) };
				if(SettingsBehavior.ConfirmDelete) link.Attributes["onclick"] = "return confirm('" + SettingsText.ConfirmDelete.Replace("'", "\\'") + "');";
				cell.Controls.Add(link);
			}
			if(c.SelectButton.Visible) cell.Controls.Add(new HyperLink { Text = HttpUtility.HtmlEncode(c.SelectButton.Text) + " ", NavigateUrl = PostBackHref("SELECT:" + KeyString(key)) });
			foreach(GridViewCommandColumnCustomButton b in (IEnumerable<GridViewCommandColumnCustomButton>)c.CustomButtons)
				if(b.Visible) cell.Controls.Add(new HyperLink { Text = HttpUtility.HtmlEncode(b.Text) + " ", NavigateUrl = PostBackHref("CUSTOM:" + b.ID + ":" + KeyString(key)) });
		}
		/// <summary>The edit form: caption and editor for each editable column, then Update and Cancel.</summary>
		void AddEditRows(Table table, List<GridViewColumn> cols, int span, int visibleIndex, object row) {
			TableCell formCell = AddFullRow(table, span, GridViewRowType.EditForm);
			Styles.EditForm.AssignToControl(formCell);
			Table form = new Table { CssClass = GetCssClassNamePrefix("EditForm") };
			formCell.Controls.Add(form);
			object key = DataHelper.GetValue(row, KeyFieldName);
			// The form posted back is rebuilt with what the user entered (e.g. after a validation error).
			string formKey = row == null ? "new" : KeyString(key);
			formCell.Controls.Add(new LiteralControl("<input type=\"hidden\" name=\"" + ASPxEditBase.Attr(UniqueID + "$EF") + "\" value=\"" + ASPxEditBase.Attr(formKey) + "\" />"));
			bool formPosted = Page != null && Page.IsPostBack && Page.Request.Form[UniqueID + "$EF"] == formKey;
			OrderedDictionary initial = new OrderedDictionary();
			if(row == null) Fire(EventInitNewRow, new ASPxDataInitNewRowEventArgs(initial));
			List<GridViewColumn> editCols = new List<GridViewColumn>();
			foreach(GridViewColumn c in (IEnumerable<GridViewColumn>)Columns) {
				GridViewDataColumn dc = c as GridViewDataColumn;
				if(dc != null && dc.IsEditable && (dc.Visible || dc.EditFormSettings.Visible == DefaultBoolean.True)) editCols.Add(dc);
			}
			editCols.Sort((a, b) => (a.VisibleIndex < 0 ? int.MaxValue : a.VisibleIndex).CompareTo(b.VisibleIndex < 0 ? int.MaxValue : b.VisibleIndex));
			foreach(GridViewDataColumn dc in editCols) {
				TableRow tr = new TableRow();
				TableCell caption = new TableCell();
				Styles.EditFormColumnCaption.AssignToControl(caption);
				caption.Text = HttpUtility.HtmlEncode(dc.EditFormCaption);
				tr.Cells.Add(caption);
				TableCell editorCell = new TableCell();
				tr.Cells.Add(editorCell);
				form.Rows.Add(tr);
				object value = row != null ? DataHelper.GetValue(row, dc.FieldName) : initial[dc.FieldName];
				if(dc.EditItemTemplate != null)
					editorCell.Controls.Add(Instantiate("E" + dc.Index, dc.EditItemTemplate, new GridViewEditItemTemplateContainer(this, row, visibleIndex, dc)));
				else {
					ASPxEditBase editor = CreateEditor(dc);
					editor.ID = "DXEditor" + dc.Index;
					editorCell.Controls.Add(editor);
					editor.Value = value;
					editors[dc] = editor;
					Fire(EventCellEditorInitialize, new ASPxGridViewEditorEventArgs(dc, visibleIndex, editor, key, value));
					if(formPosted && editor is IPostBackDataHandler) ((IPostBackDataHandler)editor).LoadPostData(editor.UniqueID, Page.Request.Form);
				}
				string error;
				if(columnErrors.TryGetValue(dc, out error)) editorCell.Controls.Add(new LiteralControl("<span style=\"color:red\"> " + HttpUtility.HtmlEncode(error) + "</span>"));
			}
			TableRow buttons = new TableRow();
			TableCell buttonCell = new TableCell { ColumnSpan = 2 };
			GridViewCommandColumn cc = null;
			foreach(GridViewColumn c in (IEnumerable<GridViewColumn>)Columns) if(c is GridViewCommandColumn) { cc = (GridViewCommandColumn)c; break; }
			string updateText = cc != null ? cc.UpdateButton.Text : "Update", cancelText = cc != null ? cc.CancelButton.Text : "Cancel";
			buttonCell.Controls.Add(new HyperLink { Text = HttpUtility.HtmlEncode(updateText), NavigateUrl = "javascript:" + (Page == null ? "" : Page.ClientScript.GetPostBackEventReference(this, "UPDATE")) });
			buttonCell.Controls.Add(new LiteralControl(" "));
			buttonCell.Controls.Add(new HyperLink { Text = HttpUtility.HtmlEncode(cancelText), NavigateUrl = PostBackHref("CANCEL") });
			buttons.Cells.Add(buttonCell);
			form.Rows.Add(buttons);
		}
		/// <summary>A combo column bound to a data source shows the TextField of the row whose ValueField holds the cell's value.</summary>
		string ComboDisplayText(GridViewDataColumn dc, object value) {
			GridViewDataComboBoxColumn cc = dc as GridViewDataComboBoxColumn;
			if(cc == null || value == null) return null;
			ComboBoxProperties p = cc.PropertiesComboBox;
			if(p.Items.FindByValue(value) != null || (p.DataSourceID.Length == 0 && p.DataSource == null)) return null;
			foreach(object item in DataHelper.Select(this, p.DataSource, p.DataSourceID))
				if(Convert.ToString(DataHelper.GetValue(item, p.ValueField), CultureInfo.InvariantCulture) == Convert.ToString(value, CultureInfo.InvariantCulture))
					return Convert.ToString(DataHelper.GetValue(item, p.TextField), CultureInfo.CurrentCulture);
			return null;
		}
		static ASPxEditBase CreateEditor(GridViewDataColumn column) {
			if(column is GridViewDataHyperLinkColumn) return new ASPxHyperLink();
			ASPxEdit editor;
			if(column is GridViewDataDateColumn) {
				DateEditProperties p = ((GridViewDataDateColumn)column).PropertiesDateEdit;
				ASPxDateEdit d = new ASPxDateEdit { AllowNull = p.AllowNull, MinDate = p.MinDate, MaxDate = p.MaxDate, NullText = p.NullText };
				editor = d;
			}
			else if(column is GridViewDataComboBoxColumn) {
				ComboBoxProperties p = ((GridViewDataComboBoxColumn)column).PropertiesComboBox;
				ASPxComboBox c = new ASPxComboBox { DataSourceID = p.DataSourceID, TextField = p.TextField, ValueField = p.ValueField, ValueType = p.ValueType, DataSource = p.DataSource };
				foreach(ListEditItem item in (IEnumerable<ListEditItem>)p.Items) c.Items.Add(item.Text, item.Value);
				editor = c;
			}
			else if(column is GridViewDataSpinEditColumn) {
				SpinEditProperties p = ((GridViewDataSpinEditColumn)column).PropertiesSpinEdit;
				editor = new ASPxSpinEdit { MinValue = p.MinValue, MaxValue = p.MaxValue, Increment = p.Increment, NumberType = p.NumberType, AllowNull = p.AllowNull };
			}
			else if(column is GridViewDataCheckColumn) editor = new ASPxCheckBox();
			else if(column is GridViewDataMemoColumn) editor = new ASPxMemo { Rows = ((GridViewDataMemoColumn)column).PropertiesMemoEdit.Rows };
			else {
				ASPxTextBox t = new ASPxTextBox();
				TextBoxProperties p = column.PropertiesEdit as TextBoxProperties;
				if(p != null) { t.MaxLength = p.MaxLength; t.Password = p.Password; t.ConvertEmptyStringToNull = p.ConvertEmptyStringToNull; }
				editor = t;
			}
			EditProperties ep = column.PropertiesEdit as EditProperties;
			if(ep != null) { editor.ValidationSettings.Assign(ep.ValidationSettings); editor.ValidationSettings.RequiredField.Assign(ep.ValidationSettings.RequiredField); if(!ep.Width.IsEmpty) editor.Width = ep.Width; }
			return editor;
		}
		void AddFooter(Table table, List<GridViewColumn> cols) {
			TableRow tr = new TableRow { TableSection = TableRowSection.TableFooter };
			foreach(GridViewColumn c in cols) {
				TableCell cell = new TableCell();
				Styles.Footer.AssignToControl(cell);
				GridViewDataColumn dc = c as GridViewDataColumn;
				List<string> texts = new List<string>();
				foreach(ASPxSummaryItem item in (IEnumerable<ASPxSummaryItem>)TotalSummary) {
					string show = item.ShowInColumn.Length > 0 ? item.ShowInColumn : item.FieldName;
					if(dc == null || (show != dc.FieldName && show != dc.Name && show != dc.HeaderText)) continue;
					object value = CalculateSummary(item);
					string text = FormatSummary(item, value);
					texts.Add(Fire(EventSummaryDisplayText, new ASPxGridViewSummaryDisplayTextEventArgs(item, value, text, true)).Text);
				}
				cell.Text = HttpUtility.HtmlEncode(string.Join(" ", texts.ToArray()));
				tr.Cells.Add(cell);
			}
			table.Rows.Add(tr);
		}
		static string FormatSummary(ASPxSummaryItem item, object value) {
			if(item.DisplayFormat.Length > 0) return string.Format(CultureInfo.CurrentCulture, item.DisplayFormat, value);
			string name = item.SummaryType == SummaryItemType.Average ? "Avg" : item.SummaryType.ToString();
			return item.SummaryType == SummaryItemType.Custom ? Convert.ToString(value, CultureInfo.CurrentCulture) : name + "=" + Convert.ToString(value, CultureInfo.CurrentCulture);
		}
		/// <summary>Count, Sum, Min, Max, Average over all filtered rows; Custom asks CustomSummaryCalculate.</summary>
		public object CalculateSummary(ASPxSummaryItem item) {
			switch(item.SummaryType) {
				case SummaryItemType.Count: return Rows.Count;
				case SummaryItemType.Custom: {
					CustomSummaryEventArgs e = new CustomSummaryEventArgs(CustomSummaryProcess.Start, item, null, -1, null, true);
					Fire(EventCustomSummaryCalculate, e);
					object total = e.TotalValue;
					for(int i = 0; i < Rows.Count; i++) {
						object row = Rows[i];
						e = new CustomSummaryEventArgs(CustomSummaryProcess.Calculate, item, DataHelper.GetValue(row, item.FieldName), i, f => DataHelper.GetValue(row, f), true) { TotalValue = total };
						Fire(EventCustomSummaryCalculate, e);
						total = e.TotalValue;
					}
					e = new CustomSummaryEventArgs(CustomSummaryProcess.Finalize, item, null, -1, null, true) { TotalValue = total };
					Fire(EventCustomSummaryCalculate, e);
					return e.TotalValue;
				}
				case SummaryItemType.None: return null;
			}
			decimal? acc = null; int n = 0;
			foreach(object row in Rows) {
				object v = DataHelper.GetValue(row, item.FieldName);
				if(v == null) continue;
				decimal d = Convert.ToDecimal(v, CultureInfo.InvariantCulture);
				n++;
				if(acc == null) acc = d;
				else if(item.SummaryType == SummaryItemType.Min) acc = Math.Min(acc.Value, d);
				else if(item.SummaryType == SummaryItemType.Max) acc = Math.Max(acc.Value, d);
				else acc += d;
			}
			if(item.SummaryType == SummaryItemType.Average) return n == 0 ? (object)null : acc.Value / n;
			return acc;
		}
		protected override void GetCreateClientObjectScript(System.Text.StringBuilder stb, string localVarName, string clientName) {
			base.GetCreateClientObjectScript(stb, localVarName, clientName);
			if(Page == null) return;
			string pb = Page.ClientScript.GetPostBackEventReference(this, "ARG");
			Func<string, string> call = arg => pb.Replace("'ARG'", arg);
			stb.Append(localVarName + ".AddNewRow=function(){" + call("'ADDNEW'") + ";};\n");
			stb.Append(localVarName + ".UpdateEdit=function(){" + call("'UPDATE'") + ";};\n");
			stb.Append(localVarName + ".CancelEdit=function(){" + call("'CANCEL'") + ";};\n");
			stb.Append(localVarName + ".StartEditRow=function(i){" + call("'EDITINDEX:'+i") + ";};\n");
			stb.Append(localVarName + ".DeleteRow=function(i){" + call("'DELETEINDEX:'+i") + ";};\n");
			stb.Append(localVarName + ".Refresh=function(){" + call("'REFRESH'") + ";};\n");
			foreach(KeyValuePair<string, object> p in jsProperties) stb.Append(localVarName + "['" + p.Key.Replace("'", "\\'") + "']=" + HtmlConvertor.ToJSON(p.Value) + ";\n");
		}
		/// <summary>
		/// The rows are prepared (HtmlRowPrepared, HtmlDataCellPrepared) once, just before they are
		/// rendered: a hierarchy built earlier in the request and rebuilt since raises nothing.
		/// </summary>
		protected override void PrepareControlHierarchy() {
			base.PrepareControlHierarchy();
			foreach(Action prepare in prepareRows) prepare();
			prepareRows.Clear();
		}
		protected override void RenderClientScript(HtmlTextWriter writer) {
			// With no ClientInstanceName, the client object is given the server ID as its global
			// name. The real grid leaves the name empty, so its client object is reached by
			// ClientID instead.
			if(string.IsNullOrEmpty(ClientInstanceName)) ClientInstanceName = ID;
			base.RenderClientScript(writer);
		}
		protected override void OnPreRender(EventArgs e) {
			base.OnPreRender(e);
			if(Page != null) Page.RegisterRequiresPostBack(this);
			ASPxClientLayoutArgs args = new ASPxClientLayoutArgs(ClientLayoutMode.Saving, SaveClientLayout());
			Fire(EventClientLayout, args);
		}
		#endregion

		#region Postback commands
		void IPostBackEventHandler.RaisePostBackEvent(string eventArgument) { RaisePostBackEvent(eventArgument); }
		protected virtual void RaisePostBackEvent(string arg) {
			if(arg == null) return;
			int colon = arg.IndexOf(':');
			string command = colon < 0 ? arg : arg.Substring(0, colon), value = colon < 0 ? "" : arg.Substring(colon + 1);
			switch(command) {
				case "ADDNEW": AddNewRow(); break;
				case "CANCEL": CancelEdit(); break;
				case "EDIT": StartEdit(FindVisibleIndexByKeyString(value)); break;
				case "EDITINDEX": StartEdit(int.Parse(value, CultureInfo.InvariantCulture)); break;
				case "DELETE": DeleteRow(FindVisibleIndexByKeyString(value)); break;
				case "DELETEINDEX": DeleteRow(int.Parse(value, CultureInfo.InvariantCulture)); break;
				case "UPDATE": UpdateEdit(); break;
				case "EXPAND": { int i = FindVisibleIndexByKeyString(value); if(ListEditItemCollection.ValuesEqual(GetRowKey(i), ExpandedKey)) CollapseAll(); else ExpandRow(i); break; }
				case "SELECT": { int i = FindVisibleIndexByKeyString(value); if(Selection.IsRowSelected(i)) Selection.UnselectRow(i); else Selection.SelectRow(i); ChildControlsCreated = false; break; }
				case "PAGE":
					if(value == "ALL") SettingsPager.Mode = GridViewPagerMode.ShowAllRecords;
					else PageIndex = int.Parse(value, CultureInfo.InvariantCulture);
					ChildControlsCreated = false;
					break;
				case "REFRESH": DataBind(); break;
				case "CLEARFILTER": FilterExpression = ""; PageIndex = 0; ChildControlsCreated = false; break;
				case "SORT": {
					GridViewDataColumn dc = Columns[int.Parse(value, CultureInfo.InvariantCulture)] as GridViewDataColumn;
					if(dc == null || !IsSortable(dc)) break;
					ColumnSortOrder next = dc.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
					foreach(GridViewColumn c in (IEnumerable<GridViewColumn>)Columns) { GridViewDataColumn d = c as GridViewDataColumn; if(d != null && d.GroupIndex < 0) { d.SortOrder = ColumnSortOrder.None; d.SortIndex = -1; } }
					dc.SortOrder = next;
					dc.SortIndex = 0;
					rows = null;
					ChildControlsCreated = false;
					break;
				}
			}
		}
		int FindVisibleIndexByKeyString(string key) {
			for(int i = 0; i < Rows.Count; i++) if(KeyString(GetRowKey(i)) == key) return i;
			return -1;
		}
		OrderedDictionary RowValues(object row) {
			OrderedDictionary values = new OrderedDictionary();
			foreach(GridViewColumn c in (IEnumerable<GridViewColumn>)Columns) {
				GridViewDataColumn dc = c as GridViewDataColumn;
				if(dc != null && dc.FieldName.Length > 0 && !values.Contains(dc.FieldName)) values[dc.FieldName] = DataHelper.GetValue(row, dc.FieldName);
			}
			return values;
		}
		OrderedDictionary KeyValues(object key) {
			OrderedDictionary keys = new OrderedDictionary();
			if(KeyFieldName.Length > 0) keys[KeyFieldName] = key;
			return keys;
		}
		/// <summary>Deletes a row through the data source view, raising RowDeleting and RowDeleted.</summary>
		public void DeleteRow(int visibleIndex) {
			object row = GetRow(visibleIndex);
			if(row == null) return;
			OrderedDictionary keys = KeyValues(GetRowKey(visibleIndex)), values = RowValues(row);
			ASPxDataDeletingEventArgs deleting;
			// A handler that deletes the row its own way may fail as the data source would: the error is shown the same way.
			try { deleting = Fire(EventRowDeleting, new ASPxDataDeletingEventArgs(keys, values)); }
			catch(Exception ex) { FinishDataChange(ex, false); return; }
			// A handler that cancels may have deleted the row its own way: the rows are read again.
			if(deleting.Cancel) { DataBind(); return; }
			Exception error = null; int affected = 0;
			try {
				DataSourceView view = DataHelper.GetView(this, DataSourceID);
				if(view == null) throw new InvalidOperationException("The grid has no DataSourceID to delete through.");
				view.Delete(keys, values, (n, ex) => { affected = n; error = ex; return true; });
			}
			catch(Exception ex) { error = ex; }
			ASPxDataDeletedEventArgs deleted = Fire(EventRowDeleted, new ASPxDataDeletedEventArgs(affected, error, keys, values));
			FinishDataChange(error, deleted.ExceptionHandled);
		}
		/// <summary>
		/// Saves the edit form: RowValidating, then RowInserting/RowUpdating and the data source
		/// view's Insert/Update, then RowInserted/RowUpdated. Errors keep the form open.
		/// </summary>
		public void UpdateEdit() {
			if(!IsEditing && Page != null && Page.IsPostBack) {
				// A grid rebuilt inside another control's template may miss its view state: the
				// edit form's posted key says which row was being edited.
				string posted = Page.Request.Form[UniqueID + "$EF"];
				if(posted == "new") IsNewRowEditing = true;
				else if(posted != null && FindVisibleIndexByKeyString(posted) >= 0) EditingKey = GetRowKey(FindVisibleIndexByKeyString(posted));
				ChildControlsCreated = false;
			}
			if(!IsEditing) return;
			EnsureChildControls();
			bool isNew = IsNewRowEditing;
			object key = EditingKey;
			object row = isNew ? null : GetRow(FindVisibleIndexByKeyValue(key));
			OrderedDictionary keys = KeyValues(key), oldValues = isNew ? new OrderedDictionary() : RowValues(row), newValues = new OrderedDictionary();
			if(isNew) {
				OrderedDictionary initial = new OrderedDictionary();
				Fire(EventInitNewRow, new ASPxDataInitNewRowEventArgs(initial));
				foreach(DictionaryEntry e in initial) newValues[e.Key] = e.Value;
			}
			columnErrors.Clear();
			foreach(KeyValuePair<GridViewDataColumn, ASPxEditBase> pair in editors) {
				if(pair.Value is ASPxStaticEdit) continue; // a hyperlink column only shows its value
				IPostBackDataHandler posted = pair.Value as IPostBackDataHandler;
				if(posted != null && Page != null && Page.IsPostBack) posted.LoadPostData(pair.Value.UniqueID, Page.Request.Form);
				ASPxEdit edit = pair.Value as ASPxEdit;
				if(edit != null) {
					edit.Validate();
					if(!edit.IsValid) columnErrors[pair.Key] = edit.ErrorText;
				}
				newValues[pair.Key.FieldName] = pair.Value.Value;
			}
			// Edit item templates give their two-way bound values (<%# Bind("Field") %>).
			foreach(GridViewColumn c in (IEnumerable<GridViewColumn>)Columns) {
				GridViewDataColumn dc = c as GridViewDataColumn; Control container;
				if(dc != null && dc.EditItemTemplate is IBindableTemplate && templateContainers.TryGetValue("E" + dc.Index, out container))
					foreach(DictionaryEntry e in ((IBindableTemplate)dc.EditItemTemplate).ExtractValues(container)) newValues[e.Key] = e.Value;
			}
			ASPxDataValidationEventArgs validation = Fire(EventRowValidating, new ASPxDataValidationEventArgs(isNew, keys, oldValues, newValues));
			foreach(KeyValuePair<GridViewColumn, string> err in validation.Errors) columnErrors[err.Key] = err.Value;
			if(validation.HasErrors || columnErrors.Count > 0) {
				errorText = validation.RowError.Length > 0 ? validation.RowError : null;
				ChildControlsCreated = false;
				return;
			}
			Exception error = null; bool handled;
			try {
				DataSourceView view = DataHelper.GetView(this, DataSourceID);
				if(isNew) {
					ASPxDataInsertingEventArgs inserting = Fire(EventRowInserting, new ASPxDataInsertingEventArgs(newValues));
					if(inserting.Cancel) { CancelEdit(); return; }
					int affected = 0;
					if(view == null) throw new InvalidOperationException("The grid has no DataSourceID to insert through.");
					try { view.Insert(newValues, (n, ex) => { affected = n; error = ex; return true; }); } catch(Exception ex) { error = ex; }
					handled = Fire(EventRowInserted, new ASPxDataInsertedEventArgs(affected, error, newValues)).ExceptionHandled;
				}
				else {
					ASPxDataUpdatingEventArgs updating = Fire(EventRowUpdating, new ASPxDataUpdatingEventArgs(keys, oldValues, newValues));
					if(updating.Cancel) { CancelEdit(); return; }
					int affected = 0;
					if(view == null) throw new InvalidOperationException("The grid has no DataSourceID to update through.");
					try { view.Update(keys, newValues, oldValues, (n, ex) => { affected = n; error = ex; return true; }); } catch(Exception ex) { error = ex; }
					handled = Fire(EventRowUpdated, new ASPxDataUpdatedEventArgs(affected, error, keys, oldValues, newValues)).ExceptionHandled;
				}
			}
			catch(Exception ex) { error = ex; handled = false; }
			FinishDataChange(error, handled);
		}
		/// <summary>After a change: on success rebind and close the form; on error show CustomErrorText's text.</summary>
		void FinishDataChange(Exception error, bool handled) {
			if(error != null && !handled) {
				ASPxGridViewCustomErrorTextEventArgs e = Fire(EventCustomErrorText, new ASPxGridViewCustomErrorTextEventArgs(error, GridViewErrorTextKind.General, error.Message));
				errorText = e.ErrorText;
				ChildControlsCreated = false;
				return;
			}
			errorText = null;
			EditingKey = null;
			IsNewRowEditing = false;
			DataBind();
		}
		#endregion
	}
}
