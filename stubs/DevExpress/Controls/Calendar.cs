// Stand-in for DevExpress ASPx v10.2 (ASPxEditors): ASPxCalendar, a month grid. Each day cell is
// offered to DayRender before it is written; clicking a day posts back, selects it and raises
// SelectionChanged; the arrows move VisibleDate by a month.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxEditors {
	/// <summary>The cell of one day: handlers add controls to it, disable it or set its tooltip.</summary>
	public class CalendarDayCell : TableCell {
		public CalendarDayCell(DateTime date, bool isOtherMonth, bool isSelected, bool isToday, bool isWeekend) {
			DateTime = date; IsOtherMonthDay = isOtherMonth; IsSelected = isSelected; IsToday = isToday; IsWeekend = isWeekend;
		}
		public DateTime DateTime { get; private set; }
		public DateTime Date { get { return DateTime; } }
		public bool IsOtherMonthDay { get; private set; }
		public bool IsSelected { get; private set; }
		public bool IsToday { get; private set; }
		public bool IsWeekend { get; private set; }
	}
	public class DayRenderEventArgs : EventArgs {
		public DayRenderEventArgs(CalendarDayCell day, Style style, string text) { Day = day; Style = style; Text = text; }
		public CalendarDayCell Day { get; private set; }
		/// <summary>The style written on the day's cell.</summary>
		public Style Style { get; private set; }
		/// <summary>The day number text; set it empty when the handler writes its own content.</summary>
		public string Text { get; set; }
	}
	public delegate void DayRenderEventHandler(object sender, DayRenderEventArgs e);

	[DefaultEvent("SelectionChanged")]
	public class ASPxCalendar : ASPxEdit, IPostBackEventHandler {
		static readonly object EventDayRender = new object(), EventSelectionChanged = new object(), EventVisibleMonthChanged = new object();
		CalendarClientSideEvents clientSideEvents;
		CalendarHeaderFooterStyle headerStyle, footerStyle;
		CalendarDayStyle dayStyle, daySelectedStyle, dayHeaderStyle, dayOtherMonthStyle, dayWeekendStyle, todayStyle, dayDisabledStyle, weekNumberStyle;
		AppearanceStyle topSectionStyle, bottomSectionStyle;
		Paddings monthGridPaddings;
		[PersistenceMode(PersistenceMode.InnerProperty)] public CalendarClientSideEvents ClientSideEvents { get { return clientSideEvents ?? (clientSideEvents = new CalendarClientSideEvents()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public CalendarHeaderFooterStyle HeaderStyle { get { return headerStyle ?? (headerStyle = new CalendarHeaderFooterStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public CalendarHeaderFooterStyle FooterStyle { get { return footerStyle ?? (footerStyle = new CalendarHeaderFooterStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public CalendarDayStyle DayStyle { get { return dayStyle ?? (dayStyle = new CalendarDayStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public CalendarDayStyle DaySelectedStyle { get { return daySelectedStyle ?? (daySelectedStyle = new CalendarDayStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public CalendarDayStyle SelectedDayStyle { get { return DaySelectedStyle; } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public CalendarDayStyle DayHeaderStyle { get { return dayHeaderStyle ?? (dayHeaderStyle = new CalendarDayStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public CalendarDayStyle DayOtherMonthStyle { get { return dayOtherMonthStyle ?? (dayOtherMonthStyle = new CalendarDayStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public CalendarDayStyle OtherMonthDayStyle { get { return DayOtherMonthStyle; } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public CalendarDayStyle DayWeekendStyle { get { return dayWeekendStyle ?? (dayWeekendStyle = new CalendarDayStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public CalendarDayStyle TodayStyle { get { return todayStyle ?? (todayStyle = new CalendarDayStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public CalendarDayStyle DayDisabledStyle { get { return dayDisabledStyle ?? (dayDisabledStyle = new CalendarDayStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public CalendarDayStyle UnselectableStyle { get { return DayDisabledStyle; } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public CalendarDayStyle WeekNumberStyle { get { return weekNumberStyle ?? (weekNumberStyle = new CalendarDayStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public AppearanceStyle TopSectionStyle { get { return topSectionStyle ?? (topSectionStyle = new AppearanceStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public AppearanceStyle BottomSectionStyle { get { return bottomSectionStyle ?? (bottomSectionStyle = new AppearanceStyle()); } }
		/// <summary>
		/// These paddings are stored but never applied in this stub; DevExpress puts them around
		/// the month grid.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)] public Paddings MonthGridPaddings { get { return monthGridPaddings ?? (monthGridPaddings = new Paddings()); } }
		public DateTime SelectedDate { get { return (DateTime)GetObjectProperty("SelectedDate", DateTime.MinValue); } set { SetObjectProperty("SelectedDate", DateTime.MinValue, value.Date); } }
		public override object Value { get { return SelectedDate == DateTime.MinValue ? null : (object)SelectedDate; } set { SelectedDate = value == null || value is DBNull ? DateTime.MinValue : Convert.ToDateTime(value, CultureInfo.CurrentCulture); } }
		/// <summary>A date in the month shown; defaults to the selected date, else today.</summary>
		public DateTime VisibleDate {
			get { DateTime d = (DateTime)GetObjectProperty("VisibleDate", DateTime.MinValue); return d != DateTime.MinValue ? d : SelectedDate != DateTime.MinValue ? SelectedDate : DateTime.Today; }
			set { SetObjectProperty("VisibleDate", DateTime.MinValue, value.Date); }
		}
		public DateTime MinDate { get { return (DateTime)GetObjectProperty("MinDate", DateTime.MinValue); } set { SetObjectProperty("MinDate", DateTime.MinValue, value); } }
		public DateTime MaxDate { get { return (DateTime)GetObjectProperty("MaxDate", DateTime.MinValue); } set { SetObjectProperty("MaxDate", DateTime.MinValue, value); } }
		public FirstDayOfWeek FirstDayOfWeek { get { return (FirstDayOfWeek)GetEnumProperty("FirstDayOfWeek", FirstDayOfWeek.Default); } set { SetEnumProperty("FirstDayOfWeek", FirstDayOfWeek.Default, value); } }
		public bool ShowClearButton { get { return GetBoolProperty("ShowClearButton", true); } set { SetBoolProperty("ShowClearButton", true, value); } }
		public bool ShowTodayButton { get { return GetBoolProperty("ShowTodayButton", true); } set { SetBoolProperty("ShowTodayButton", true, value); } }
		public bool ShowWeekNumbers { get { return GetBoolProperty("ShowWeekNumbers", true); } set { SetBoolProperty("ShowWeekNumbers", true, value); } }
		public bool ShowDayHeaders { get { return GetBoolProperty("ShowDayHeaders", true); } set { SetBoolProperty("ShowDayHeaders", true, value); } }
		public bool ShowHeader { get { return GetBoolProperty("ShowHeader", true); } set { SetBoolProperty("ShowHeader", true, value); } }
		public bool HighlightToday { get { return GetBoolProperty("HighlightToday", true); } set { SetBoolProperty("HighlightToday", true, value); } }
		public bool HighlightWeekends { get { return GetBoolProperty("HighlightWeekends", true); } set { SetBoolProperty("HighlightWeekends", true, value); } }
		public bool EnableMonthNavigation { get { return GetBoolProperty("EnableMonthNavigation", true); } set { SetBoolProperty("EnableMonthNavigation", true, value); } }
		/// <summary>
		/// Year navigation is never rendered in this stub, whatever this is set to; DevExpress's
		/// calendar shows year arrows beside the month arrows when it is true.
		/// </summary>
		public bool EnableYearNavigation { get { return GetBoolProperty("EnableYearNavigation", true); } set { SetBoolProperty("EnableYearNavigation", true, value); } }
		public ControlRenderMode RenderMode { get { return (ControlRenderMode)GetEnumProperty("RenderMode", ControlRenderMode.Classic); } set { SetEnumProperty("RenderMode", ControlRenderMode.Classic, value); } }
		public event DayRenderEventHandler DayRender { add { Events.AddHandler(EventDayRender, value); } remove { Events.RemoveHandler(EventDayRender, value); } }
		public event EventHandler SelectionChanged { add { Events.AddHandler(EventSelectionChanged, value); } remove { Events.RemoveHandler(EventSelectionChanged, value); } }
		public event EventHandler VisibleMonthChanged { add { Events.AddHandler(EventVisibleMonthChanged, value); } remove { Events.RemoveHandler(EventVisibleMonthChanged, value); } }
		protected virtual void OnSelectionChanged(EventArgs e) { EventHandler h = (EventHandler)Events[EventSelectionChanged]; if(h != null) h(this, e); }
		/// <summary>
		/// This stub reads nothing back from the form, so the selection changes only through the
		/// postback links handled in RaisePostBackEvent; DevExpress's calendar keeps its selection
		/// in a posted field and restores it from the form.
		/// </summary>
		protected override bool LoadPostedValue(string posted, System.Collections.Specialized.NameValueCollection form) { return false; }
		protected internal override string GetCssClassNamePrefix() { return "dxeCalendar"; }
		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }
		DayOfWeek FirstDay { get { return FirstDayOfWeek == FirstDayOfWeek.Default ? CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek : (DayOfWeek)(int)FirstDayOfWeek; } }
		bool InRange(DateTime d) { return (MinDate == DateTime.MinValue || d >= MinDate.Date) && (MaxDate == DateTime.MinValue || d <= MaxDate.Date); }
		string Href(string arg) { return Page == null ? "#" : Page.ClientScript.GetPostBackClientHyperlink(this, arg); }

		/// <summary>Builds the month grid; every day cell goes through DayRender.</summary>
		protected override void CreateControlHierarchy() {
			DateTime month = new DateTime(VisibleDate.Year, VisibleDate.Month, 1);
			Table table = new Table { CellSpacing = 0, CellPadding = 2, CssClass = GetCssClassNamePrefix("MonthGrid") };
			if(!Width.IsEmpty) table.Width = Unit.Percentage(100);
			Controls.Add(table);
			int columns = 7 + (ShowWeekNumbers ? 1 : 0);
			if(ShowHeader) {
				TableRow header = new TableRow();
				TableCell cell = new TableCell { ColumnSpan = columns, HorizontalAlign = HorizontalAlign.Center };
				HeaderStyle.AssignToControl(cell);
				TopSectionStyle.AssignToControl(cell);
				if(EnableMonthNavigation && IsInputEnabled) cell.Controls.Add(new HyperLink { Text = "&#171; ", NavigateUrl = Href("MONTH:-1") });
				cell.Controls.Add(new LiteralControl(HttpUtility.HtmlEncode(month.ToString("MMMM yyyy", CultureInfo.CurrentCulture))));
				if(EnableMonthNavigation && IsInputEnabled) cell.Controls.Add(new HyperLink { Text = " &#187;", NavigateUrl = Href("MONTH:1") });
				header.Cells.Add(cell);
				table.Rows.Add(header);
			}
			if(ShowDayHeaders) {
				TableRow names = new TableRow();
				if(ShowWeekNumbers) names.Cells.Add(new TableHeaderCell());
				for(int i = 0; i < 7; i++) {
					TableHeaderCell c = new TableHeaderCell { Text = CultureInfo.CurrentCulture.DateTimeFormat.GetShortestDayName((DayOfWeek)(((int)FirstDay + i) % 7)) };
					DayHeaderStyle.AssignToControl(c);
					names.Cells.Add(c);
				}
				table.Rows.Add(names);
			}
			int offset = ((int)month.DayOfWeek - (int)FirstDay + 7) % 7;
			DateTime day = month.AddDays(-offset);
			DayRenderEventHandler handler = (DayRenderEventHandler)Events[EventDayRender];
			for(int week = 0; week < 6; week++) {
				TableRow row = new TableRow();
				if(ShowWeekNumbers) {
					TableCell wn = new TableCell { Text = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(day, CalendarWeekRule.FirstDay, FirstDay).ToString() };
					WeekNumberStyle.AssignToControl(wn);
					row.Cells.Add(wn);
				}
				for(int i = 0; i < 7; i++, day = day.AddDays(1)) {
					bool other = day.Month != month.Month, selected = day == SelectedDate, today = day == DateTime.Today;
					bool weekend = day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday;
					CalendarDayCell cell = new CalendarDayCell(day, other, selected, today, weekend);
					cell.Enabled = InRange(day) && !ReadOnly && IsInputEnabled;
					Style style = new Style();
					style.CopyFrom(DayStyle);
					if(weekend && HighlightWeekends) style.MergeWith(DayWeekendStyle);
					if(other) style.CopyFrom(DayOtherMonthStyle);
					if(today && HighlightToday) style.CopyFrom(TodayStyle);
					if(selected) style.CopyFrom(DaySelectedStyle);
					if(!cell.Enabled) style.CopyFrom(DayDisabledStyle);
					DayRenderEventArgs e = new DayRenderEventArgs(cell, style, day.Day.ToString(CultureInfo.CurrentCulture));
					if(handler != null) handler(this, e);
					cell.ApplyStyle(e.Style);
					cell.HorizontalAlign = cell.HorizontalAlign == HorizontalAlign.NotSet ? HorizontalAlign.Center : cell.HorizontalAlign;
					if(!string.IsNullOrEmpty(e.Text)) {
						// Every enabled day is a postback link in this stub, so choosing a day
						// always reloads the page and raises SelectionChanged on the server;
						// DevExpress's calendar selects days in the browser and posts back only
						// when AutoPostBack is on.
						if(cell.Enabled) cell.Controls.AddAt(0, new HyperLink { Text = HttpUtility.HtmlEncode(e.Text), NavigateUrl = Href("SEL:" + day.ToString("yyyyMMdd", CultureInfo.InvariantCulture)) });
						else cell.Controls.AddAt(0, new LiteralControl(HttpUtility.HtmlEncode(e.Text)));
					}
					else if(cell.Enabled && Page != null) {
						cell.Attributes["onclick"] = Page.ClientScript.GetPostBackEventReference(this, "SEL:" + day.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
						cell.Style["cursor"] = "pointer";
					}
					row.Cells.Add(cell);
				}
				table.Rows.Add(row);
			}
			if(ShowTodayButton || ShowClearButton) {
				TableRow footer = new TableRow();
				TableCell cell = new TableCell { ColumnSpan = columns, HorizontalAlign = HorizontalAlign.Center };
				FooterStyle.AssignToControl(cell);
				BottomSectionStyle.AssignToControl(cell);
				// The footer links carry fixed English text in this stub; DevExpress takes these
				// captions from its localizable editor strings.
				if(ShowTodayButton && InRange(DateTime.Today) && !ReadOnly) cell.Controls.Add(new HyperLink { Text = "Today ", NavigateUrl = Href("SEL:" + DateTime.Today.ToString("yyyyMMdd", CultureInfo.InvariantCulture)) });
				if(ShowClearButton && !ReadOnly) cell.Controls.Add(new HyperLink { Text = "Clear", NavigateUrl = Href("CLEAR") });
				footer.Cells.Add(cell);
				table.Rows.Add(footer);
			}
		}
		protected override void RenderInput(HtmlTextWriter writer) { RenderChildren(writer); }
		void IPostBackEventHandler.RaisePostBackEvent(string eventArgument) {
			// Read-only blocks selecting a day, not moving between months.
			if(eventArgument == null || !IsInputEnabled) return;
			if(eventArgument.StartsWith("MONTH:")) {
				int delta = int.Parse(eventArgument.Substring(6), CultureInfo.InvariantCulture);
				VisibleDate = new DateTime(VisibleDate.Year, VisibleDate.Month, 1).AddMonths(delta);
				ChildControlsCreated = false;
				EventHandler h = (EventHandler)Events[EventVisibleMonthChanged];
				if(h != null) h(this, EventArgs.Empty);
			}
			else if(!ReadOnly && (eventArgument.StartsWith("SEL:") || eventArgument == "CLEAR")) {
				DateTime d = DateTime.MinValue;
				if(eventArgument != "CLEAR" && !DateTime.TryParseExact(eventArgument.Substring(4), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return;
				if(d != DateTime.MinValue && !InRange(d)) return;
				SelectedDate = d;
				if(d != DateTime.MinValue) VisibleDate = d;
				ChildControlsCreated = false;
				OnSelectionChanged(EventArgs.Empty);
				OnValueChanged(EventArgs.Empty);
			}
		}
	}
}
