// Stand-in for DevExpress ASPx v10.2 (ASPxEditors): the editor controls. Each renders a plain HTML
// input (text box, textarea, select, checkbox; dates and numbers as text inputs, which a partial
// postback sends, unlike date and number inputs), reads its posted value
// back on postback, raises its change events, and with AutoPostBack posts back on change.
// Editors with validation rules are page validators, so a button that causes validation raises
// its Click and Command only when they pass.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Utils;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxClasses.Internal;

namespace DevExpress.Web.ASPxEditors {
	/// <summary>Base of editors and static texts.</summary>
	public abstract class ASPxEditBase : ASPxWebControl {
		protected ASPxEditBase() { }
		protected ASPxEditBase(ASPxWebControl owner) : base(owner) { }
		/// <summary>The editor's value; each editor maps it to its own typed property.</summary>
		[Bindable(true)]
		public virtual object Value { get { return GetObjectProperty("Value", null); } set { SetObjectProperty("Value", null, value); } }
		public bool ReadOnly { get { return GetBoolProperty("ReadOnly", false); } set { SetBoolProperty("ReadOnly", false, value); } }
		public bool ClientEnabled { get { return GetBoolProperty("ClientEnabled", true); } set { SetBoolProperty("ClientEnabled", true, value); } }
		protected internal override string GetCssClassNamePrefix() { return "dxe"; }
		internal bool IsInputEnabled { get { return IsEnabled && ClientEnabled; } }
		internal static string Attr(string s) { return HttpUtility.HtmlAttributeEncode(s ?? ""); }
	}

	/// <summary>An editor: posted value, change event, AutoPostBack, validation.</summary>
	public abstract class ASPxEdit : ASPxEditBase, IPostBackDataHandler, IValidator {
		static readonly object EventValueChanged = new object();
		ValidationSettings validationSettings;
		ImageProperties loadingPanelImage;
		LoadingPanelStyle loadingPanelStyle;
		SettingsLoadingPanel settingsLoadingPanel;
		string errorText;
		bool isValid = true;
		protected ASPxEdit() { }
		protected ASPxEdit(ASPxWebControl owner) : base(owner) { }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ValidationSettings ValidationSettings { get { return validationSettings ?? (validationSettings = new ValidationSettings()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public ImageProperties LoadingPanelImage { get { return loadingPanelImage ?? (loadingPanelImage = new ImageProperties()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public LoadingPanelStyle LoadingPanelStyle { get { return loadingPanelStyle ?? (loadingPanelStyle = new LoadingPanelStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public SettingsLoadingPanel SettingsLoadingPanel { get { return settingsLoadingPanel ?? (settingsLoadingPanel = new SettingsLoadingPanel()); } }
		public ImagePosition LoadingPanelImagePosition { get { return (ImagePosition)GetEnumProperty("LoadingPanelImagePosition", ImagePosition.Left); } set { SetEnumProperty("LoadingPanelImagePosition", ImagePosition.Left, value); } }
		public bool AutoPostBack { get { return GetBoolProperty("AutoPostBack", false); } set { SetBoolProperty("AutoPostBack", false, value); } }
		public string NullText { get { return GetStringProperty("NullText", ""); } set { SetStringProperty("NullText", "", value); } }
		public bool IsValid { get { return isValid; } set { isValid = value; } }
		public string ErrorText { get { return errorText ?? ValidationSettings.ErrorText; } set { errorText = value; } }
		public event EventHandler ValueChanged { add { Events.AddHandler(EventValueChanged, value); } remove { Events.RemoveHandler(EventValueChanged, value); } }
		protected virtual void OnValueChanged(EventArgs e) { EventHandler h = (EventHandler)Events[EventValueChanged]; if(h != null) h(this, e); }

		/// <summary>Reads the posted value; returns true when it differs from the current one.</summary>
		protected abstract bool LoadPostedValue(string posted, NameValueCollection form);
		protected virtual void RaiseChanged() { OnValueChanged(EventArgs.Empty); }
		bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection) {
			if(!IsInputEnabled || ReadOnly || !Visible) return false;
			return LoadPostedValue(postCollection[UniqueID], postCollection);
		}
		void IPostBackDataHandler.RaisePostDataChangedEvent() { RaiseChanged(); }
		protected override void OnInit(EventArgs e) {
			base.OnInit(e);
			if(Page != null) Page.Validators.Add(this);
		}
		protected override void OnUnload(EventArgs e) {
			if(Page != null) Page.Validators.Remove(this);
			base.OnUnload(e);
		}
		protected override void OnPreRender(EventArgs e) {
			base.OnPreRender(e);
			if(Page != null && IsInputEnabled && !ReadOnly) Page.RegisterRequiresPostBack(this);
		}
		/// <summary>Checks the value against ValidationSettings.</summary>
		public virtual void Validate() {
			if(!Visible || !IsEnabled || InHiddenPopup()) { isValid = true; return; }
			string error = ValidationSettings.Validate(Value);
			isValid = error == null;
			if(error != null) errorText = error;
		}
		/// <summary>An editor in a popup window that is not shown is invisible on the client, which validates visible editors only.</summary>
		bool InHiddenPopup() {
			for(Control c = Parent; c != null; c = c.Parent) {
				DevExpress.Web.ASPxPopupControl.ASPxPopupControl popup = c as DevExpress.Web.ASPxPopupControl.ASPxPopupControl;
				if(popup != null && !popup.ShowOnPageLoad) return true;
			}
			return false;
		}
		string IValidator.ErrorMessage { get { return ErrorText; } set { ErrorText = value; } }
		/// <summary>The script that posts back when the value changes on the client.</summary>
		protected string GetAutoPostBackScript() {
			return AutoPostBack && Page != null ? Page.ClientScript.GetPostBackEventReference(this, "") : null;
		}
		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Span; } }
		protected override void RenderContents(HtmlTextWriter writer) {
			RenderInput(writer);
			if(!isValid && ValidationSettings.ErrorDisplayMode != ErrorDisplayMode.None)
				writer.Write("<span class=\"dxeErrorText\" style=\"color:red\"> " + HttpUtility.HtmlEncode(ErrorText) + "</span>");
		}
		protected abstract void RenderInput(HtmlTextWriter writer);
		protected string InputAttributes(string extra, string style = null) {
			string s = " name=\"" + Attr(UniqueID) + "\" id=\"" + Attr(ClientID) + "_I\"";
			if(!IsInputEnabled) s += " disabled=\"disabled\"";
			if(ReadOnly) s += " readonly=\"readonly\"";
			if(!Width.IsEmpty) style = "width:100%" + (style == null ? "" : ";" + style);
			if(style != null) s += " style=\"" + style + "\"";
			return s + (extra ?? "");
		}
	}

	public abstract class ASPxTextEdit : ASPxEdit {
		protected ASPxTextEdit() { }
		protected ASPxTextEdit(ASPxWebControl owner) : base(owner) { }
		static readonly object EventTextChanged = new object();
		public virtual string Text { get { return GetStringProperty("Text", ""); } set { SetStringProperty("Text", "", value); } }
		public override object Value { get { string t = Text; return t.Length == 0 && ConvertEmptyStringToNull ? null : t; } set { Text = value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); } }
		public bool ConvertEmptyStringToNull { get { return GetBoolProperty("ConvertEmptyStringToNull", true); } set { SetBoolProperty("ConvertEmptyStringToNull", true, value); } }
		public string DisplayFormatString { get { return GetStringProperty("DisplayFormatString", ""); } set { SetStringProperty("DisplayFormatString", "", value); } }
		public int MaxLength { get { return GetIntProperty("MaxLength", 0); } set { SetIntProperty("MaxLength", 0, value); } }
		public event EventHandler TextChanged { add { Events.AddHandler(EventTextChanged, value); } remove { Events.RemoveHandler(EventTextChanged, value); } }
		protected override bool LoadPostedValue(string posted, NameValueCollection form) {
			if(posted == null) return false;
			if(MaxLength > 0 && posted.Length > MaxLength) posted = posted.Substring(0, MaxLength);
			if(posted == Text) return false;
			Text = posted;
			return true;
		}
		protected override void RaiseChanged() {
			base.RaiseChanged();
			EventHandler h = (EventHandler)Events[EventTextChanged];
			if(h != null) h(this, EventArgs.Empty);
		}
		protected string ChangeAttribute() {
			string script = GetAutoPostBackScript();
			return script == null ? "" : " onchange=\"" + Attr(script) + "\"";
		}
	}
	public abstract class ASPxTextBoxBase : ASPxTextEdit {
		TextBoxClientSideEvents clientSideEvents;
		protected ASPxTextBoxBase() { }
		protected ASPxTextBoxBase(ASPxWebControl owner) : base(owner) { }
		[PersistenceMode(PersistenceMode.InnerProperty)] public TextBoxClientSideEvents ClientSideEvents { get { return clientSideEvents ?? (clientSideEvents = CreateClientSideEvents()); } }
		protected virtual TextBoxClientSideEvents CreateClientSideEvents() { return new TextBoxClientSideEvents(); }
		public bool Password { get { return GetBoolProperty("Password", false); } set { SetBoolProperty("Password", false, value); } }
		protected virtual string InputType { get { return Password ? "password" : "text"; } }
		/// <summary>
		/// The text box always shows Text as it is and ignores DisplayFormatString, unlike
		/// DevExpress, which shows the formatted text while the editor is not focused.
		/// </summary>
		protected virtual string FormattedText { get { return Text; } }
		protected override void RenderInput(HtmlTextWriter writer) {
			string extra = " type=\"" + InputType + "\" value=\"" + Attr(Password ? "" : FormattedText) + "\"" + ChangeAttribute();
			if(MaxLength > 0) extra += " maxlength=\"" + MaxLength + "\"";
			if(!string.IsNullOrEmpty(NullText)) extra += " placeholder=\"" + Attr(NullText) + "\"";
			writer.Write("<input" + InputAttributes(extra) + " />");
		}
	}
	[ValidationProperty("Text")]
	public class ASPxTextBox : ASPxTextBoxBase { }
	[ValidationProperty("Text")]
	public class ASPxMemo : ASPxTextEdit {
		public int Rows { get { return GetIntProperty("Rows", 0); } set { SetIntProperty("Rows", 0, value); } }
		public int Columns { get { return GetIntProperty("Columns", 0); } set { SetIntProperty("Columns", 0, value); } }
		protected override void RenderInput(HtmlTextWriter writer) {
			string extra = ChangeAttribute();
			if(Rows > 0) extra += " rows=\"" + Rows + "\"";
			if(Columns > 0) extra += " cols=\"" + Columns + "\"";
			if(!string.IsNullOrEmpty(NullText)) extra += " placeholder=\"" + Attr(NullText) + "\"";
			writer.Write("<textarea" + InputAttributes(extra, Height.IsEmpty ? null : "height:" + Height) + ">" + HttpUtility.HtmlEncode(Text) + "</textarea>");
		}
	}
	public abstract class ASPxButtonEditBase : ASPxTextBoxBase {
		EditButtonCollection buttons;
		ButtonImageProperties ellipsisImage;
		protected ASPxButtonEditBase() { }
		protected ASPxButtonEditBase(ASPxWebControl owner) : base(owner) { }
		/// <summary>
		/// The buttons in Buttons are never rendered in this stub and no click on them reaches the
		/// server, whereas DevExpress draws them beside the input and raises ButtonClick.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty)] public EditButtonCollection Buttons { get { return buttons ?? (buttons = new EditButtonCollection(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public ButtonImageProperties ButtonEditEllipsisImage { get { return ellipsisImage ?? (ellipsisImage = new ButtonImageProperties()); } }
	}
	public class ASPxButtonEdit : ASPxButtonEditBase { }
	public abstract class ASPxDropDownEditBase : ASPxButtonEditBase {
		DropDownButton dropDownButton;
		protected ASPxDropDownEditBase() { }
		protected ASPxDropDownEditBase(ASPxWebControl owner) : base(owner) { }
		[PersistenceMode(PersistenceMode.InnerProperty)] public DropDownButton DropDownButton { get { return dropDownButton ?? (dropDownButton = new DropDownButton()); } }
		public bool ShowShadow { get { return GetBoolProperty("ShowShadow", true); } set { SetBoolProperty("ShowShadow", true, value); } }
		public string LoadingPanelText { get { return GetStringProperty("LoadingPanelText", "Loading…"); } set { SetStringProperty("LoadingPanelText", "Loading…", value); } }
	}
	public class ASPxDropDownEdit : ASPxDropDownEditBase { }
	public class ASPxColorEdit : ASPxDropDownEditBase {
		/// <summary>
		/// A color editor here is a browser color input, while DevExpress renders a text box with
		/// its own drop-down color picker.
		/// </summary>
		protected override string InputType { get { return "color"; } }
	}

	/// <summary>Date entry: a text input in the short date format; Date/Value hold the date (null when empty).</summary>
	[ValidationProperty("Value"), DefaultEvent("DateChanged")]
	public class ASPxDateEdit : ASPxDropDownEditBase {
		static readonly object EventDateChanged = new object();
		DateEditCalendarProperties calendarProperties;
		DateEditClientSideEvents dateClientSideEvents;
		[PersistenceMode(PersistenceMode.InnerProperty)] public DateEditCalendarProperties CalendarProperties { get { return calendarProperties ?? (calendarProperties = new DateEditCalendarProperties()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public new DateEditClientSideEvents ClientSideEvents { get { return dateClientSideEvents ?? (dateClientSideEvents = new DateEditClientSideEvents()); } }
		public bool AllowNull { get { return GetBoolProperty("AllowNull", true); } set { SetBoolProperty("AllowNull", true, value); } }
		public DateTime MinDate { get { return (DateTime)GetObjectProperty("MinDate", DateTime.MinValue); } set { SetObjectProperty("MinDate", DateTime.MinValue, value); } }
		public DateTime MaxDate { get { return (DateTime)GetObjectProperty("MaxDate", DateTime.MinValue); } set { SetObjectProperty("MaxDate", DateTime.MinValue, value); } }
		public string EditFormatString { get { return GetStringProperty("EditFormatString", ""); } set { SetStringProperty("EditFormatString", "", value); } }
		/// <summary>The date; DateTime.MinValue when empty.</summary>
		public DateTime Date { get { object v = GetObjectProperty("Date", null); return v == null ? DateTime.MinValue : (DateTime)v; } set { SetObjectProperty("Date", null, value == DateTime.MinValue ? (object)null : value); } }
		public override object Value { get { object v = GetObjectProperty("Date", null); return v; } set { SetObjectProperty("Date", null, value == null || value is DBNull ? null : (object)Convert.ToDateTime(value, CultureInfo.CurrentCulture)); } }
		public override string Text { get { object v = Value; return v == null ? "" : ((DateTime)v).ToString("d", CultureInfo.CurrentCulture); } set { Value = string.IsNullOrEmpty(value) ? null : (object)DateTime.Parse(value, CultureInfo.CurrentCulture); } }
		public event EventHandler DateChanged { add { Events.AddHandler(EventDateChanged, value); } remove { Events.RemoveHandler(EventDateChanged, value); } }
		protected virtual void OnDateChanged(EventArgs e) { EventHandler h = (EventHandler)Events[EventDateChanged]; if(h != null) h(this, e); }
		protected override void RaiseChanged() { base.RaiseChanged(); OnDateChanged(EventArgs.Empty); }
		protected override bool LoadPostedValue(string posted, NameValueCollection form) {
			if(posted == null) return false;
			object newValue = null;
			DateTime d;
			if(posted.Trim().Length > 0) {
				if(DateTime.TryParse(posted.Trim(), CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) {
					if(MinDate != DateTime.MinValue && d < MinDate) d = MinDate;
					if(MaxDate != DateTime.MinValue && d > MaxDate) d = MaxDate;
					newValue = d;
				}
				else return false;
			}
			if(Equals(newValue, Value)) return false;
			Value = newValue;
			return true;
		}
		protected override void RenderInput(HtmlTextWriter writer) {
			string extra = " type=\"text\" value=\"" + Attr(Text) + "\"" + ChangeAttribute();
			if(!string.IsNullOrEmpty(NullText)) extra += " placeholder=\"" + Attr(NullText) + "\"";
			writer.Write("<input" + InputAttributes(extra) + " />");
		}
	}

	/// <summary>Number entry: a text input in DisplayFormatString; Number/Value hold the decimal.</summary>
	[ValidationProperty("Value")]
	public class ASPxSpinEdit : ASPxButtonEditBase {
		static readonly object EventNumberChanged = new object();
		SpinButtons spinButtons;
		[PersistenceMode(PersistenceMode.InnerProperty)] public SpinButtons SpinButtons { get { return spinButtons ?? (spinButtons = new SpinButtons()); } }
		public decimal MinValue { get { return (decimal)GetObjectProperty("MinValue", 0m); } set { SetObjectProperty("MinValue", 0m, value); } }
		public decimal MaxValue { get { return (decimal)GetObjectProperty("MaxValue", 0m); } set { SetObjectProperty("MaxValue", 0m, value); } }
		public decimal Increment { get { return (decimal)GetObjectProperty("Increment", 1m); } set { SetObjectProperty("Increment", 1m, value); } }
		public bool AllowNull { get { return GetBoolProperty("AllowNull", true); } set { SetBoolProperty("AllowNull", true, value); } }
		public SpinEditNumberType NumberType { get { return (SpinEditNumberType)GetEnumProperty("NumberType", SpinEditNumberType.Float); } set { SetEnumProperty("NumberType", SpinEditNumberType.Float, value); } }
		public SpinEditNumberFormat NumberFormat { get { return (SpinEditNumberFormat)GetEnumProperty("NumberFormat", SpinEditNumberFormat.Number); } set { SetEnumProperty("NumberFormat", SpinEditNumberFormat.Number, value); } }
		/// <summary>The number; 0 when empty.</summary>
		public decimal Number { get { object v = Value; return v == null ? 0m : (decimal)v; } set { Value = value; } }
		public override object Value {
			get { return GetObjectProperty("Number", AllowNull ? null : (object)0m); }
			set { SetObjectProperty("Number", null, value == null || value is DBNull ? null : (object)Round(Convert.ToDecimal(value, CultureInfo.CurrentCulture))); }
		}
		public override string Text { get { object v = Value; return v == null ? "" : ((decimal)v).ToString(CultureInfo.CurrentCulture); } set { Value = string.IsNullOrEmpty(value) ? null : (object)decimal.Parse(value, CultureInfo.CurrentCulture); } }
		decimal Round(decimal d) { return NumberType == SpinEditNumberType.Integer ? decimal.Round(d, 0) : d; }
		public event EventHandler NumberChanged { add { Events.AddHandler(EventNumberChanged, value); } remove { Events.RemoveHandler(EventNumberChanged, value); } }
		protected override void RaiseChanged() { base.RaiseChanged(); EventHandler h = (EventHandler)Events[EventNumberChanged]; if(h != null) h(this, EventArgs.Empty); }
		protected override bool LoadPostedValue(string posted, NameValueCollection form) {
			if(posted == null) return false;
			object newValue = null;
			if(posted.Trim().Length > 0) {
				decimal d;
				if(!decimal.TryParse(posted.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out d)) return false;
				if(MinValue != 0m || MaxValue != 0m) d = Math.Min(Math.Max(d, MinValue), MaxValue);
				newValue = Round(d);
			}
			else if(!AllowNull) newValue = 0m;
			if(Equals(newValue, GetObjectProperty("Number", null))) return false;
			Value = newValue;
			return true;
		}
		protected override void RenderInput(HtmlTextWriter writer) {
			object v = GetObjectProperty("Number", null);
			string text = v == null ? "" : DisplayFormatString.Length == 0 ? Text : DisplayFormatString.Contains("{") ? string.Format(CultureInfo.CurrentCulture, DisplayFormatString, v) : ((decimal)v).ToString(DisplayFormatString, CultureInfo.CurrentCulture);
			string extra = " type=\"text\" value=\"" + Attr(text) + "\"" + ChangeAttribute();
			writer.Write("<input" + InputAttributes(extra) + " />");
		}
	}
	public class ASPxTimeEdit : ASPxSpinEdit {
		SimpleSpinButtons simpleSpinButtons;
		[PersistenceMode(PersistenceMode.InnerProperty)] public new SimpleSpinButtons SpinButtons { get { return simpleSpinButtons ?? (simpleSpinButtons = new SimpleSpinButtons()); } }
		/// <summary>
		/// DateTime is a plain property in this stub that is neither rendered nor read from the
		/// post, so the editor still shows and posts a number as ASPxSpinEdit does, unlike
		/// DevExpress, where the time editor edits the time held in DateTime.
		/// </summary>
		public DateTime DateTime { get; set; }
	}

	/// <summary>A checkbox with its text; Checked/Value hold the state.</summary>
	[ValidationProperty("Checked"), DefaultEvent("CheckedChanged")]
	public class ASPxCheckBox : ASPxEdit {
		static readonly object EventCheckedChanged = new object();
		CheckBoxClientSideEvents clientSideEvents;
		[PersistenceMode(PersistenceMode.InnerProperty)] public CheckBoxClientSideEvents ClientSideEvents { get { return clientSideEvents ?? (clientSideEvents = new CheckBoxClientSideEvents()); } }
		public bool Checked { get { return GetBoolProperty("Checked", false); } set { SetBoolProperty("Checked", false, value); } }
		public override object Value { get { return Checked; } set { Checked = value != null && !(value is DBNull) && Convert.ToBoolean(value, CultureInfo.InvariantCulture); } }
		public string Text { get { return GetStringProperty("Text", ""); } set { SetStringProperty("Text", "", value); } }
		public Unit TextSpacing { get; set; }
		public event EventHandler CheckedChanged { add { Events.AddHandler(EventCheckedChanged, value); } remove { Events.RemoveHandler(EventCheckedChanged, value); } }
		protected override void RaiseChanged() { base.RaiseChanged(); EventHandler h = (EventHandler)Events[EventCheckedChanged]; if(h != null) h(this, EventArgs.Empty); }
		protected virtual string InputType { get { return "checkbox"; } }
		protected override bool LoadPostedValue(string posted, NameValueCollection form) {
			bool isChecked = posted != null;
			if(isChecked == Checked) return false;
			Checked = isChecked;
			return true;
		}
		protected override void RenderInput(HtmlTextWriter writer) {
			string script = GetAutoPostBackScript();
			string extra = " type=\"" + InputType + "\" value=\"on\"" + (Checked ? " checked=\"checked\"" : "") + (script == null ? "" : " onclick=\"" + Attr(script) + "\"");
			writer.Write("<input" + InputAttributes(extra).Replace(" style=\"width:100%\"", "") + " />");
			if(!string.IsNullOrEmpty(Text)) writer.Write("<label for=\"" + Attr(ClientID) + "_I\">" + HttpUtility.HtmlEncode(Text) + "</label>");
		}
	}
	public class ASPxRadioButton : ASPxCheckBox {
		/// <summary>
		/// GroupName is ignored here: every radio button renders under its own UniqueID as the name
		/// and is read as checked whenever that name is posted, so buttons that share a GroupName
		/// do not clear each other as they do in DevExpress.
		/// </summary>
		public string GroupName { get { return GetStringProperty("GroupName", ""); } set { SetStringProperty("GroupName", "", value); } }
		protected override string InputType { get { return "radio"; } }
	}

	/// <summary>
	/// Editors with an item list (combo box, list box, radio list): Items, binding through
	/// DataSource/DataSourceID with TextField and ValueField, selection posted back by item index.
	/// Items made in code or by binding are kept in view state.
	/// </summary>
	public abstract class ASPxListEditBase : ASPxDropDownEditBase {
		static readonly object EventSelectedIndexChanged = new object(), EventDataBound = new object();
		ListEditItemCollection items;
		readonly List<int> selected = new List<int>();
		bool bound, binding, hasBindingValue;
		DataSourceView observedView;
		object bindingValue; // a Value set by a binding expression, selected once the items are loaded
		protected ASPxListEditBase() { }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ListEditItemCollection Items { get { return items ?? (items = new ListEditItemCollection(this)); } }
		public string DataSourceID { get { return GetStringProperty("DataSourceID", ""); } set { SetStringProperty("DataSourceID", "", value); bound = false; } }
		[Browsable(false)] public object DataSource { get; set; }
		public string TextField { get { return GetStringProperty("TextField", ""); } set { SetStringProperty("TextField", "", value); } }
		public string ValueField { get { return GetStringProperty("ValueField", ""); } set { SetStringProperty("ValueField", "", value); } }
		public string TextFormatString { get { return GetStringProperty("TextFormatString", ""); } set { SetStringProperty("TextFormatString", "", value); } }
		public string ImageUrlField { get { return GetStringProperty("ImageUrlField", ""); } set { SetStringProperty("ImageUrlField", "", value); } }
		[TypeConverter(typeof(TypeNameConverter))] public Type ValueType { get { return (Type)GetObjectProperty("ValueType", typeof(string)); } set { SetObjectProperty("ValueType", typeof(string), value); } }
		public bool EnableIncrementalFiltering { get { return GetBoolProperty("EnableIncrementalFiltering", false); } set { SetBoolProperty("EnableIncrementalFiltering", false, value); } }
		public IncrementalFilteringMode IncrementalFilteringMode { get { return (IncrementalFilteringMode)GetEnumProperty("IncrementalFilteringMode", IncrementalFilteringMode.StartsWith); } set { SetEnumProperty("IncrementalFilteringMode", IncrementalFilteringMode.StartsWith, value); } }
		protected virtual bool MultiSelect { get { return false; } }

		public int SelectedIndex {
			get { EnsureItems(); return selected.Count == 0 ? -1 : selected[0]; }
			set {
				EnsureItems();
				selected.Clear();
				if(value >= 0 && value < Items.Count) selected.Add(value);
			}
		}
		public ListEditItem SelectedItem {
			get { int i = SelectedIndex; return i < 0 || i >= Items.Count ? null : Items[i]; }
			set { SelectedIndex = value == null ? -1 : Items.IndexOf(value); }
		}
		public override object Value {
			get { ListEditItem item = SelectedItem; return item == null ? null : item.Value; }
			set { if(binding) { bindingValue = value; hasBindingValue = true; return; } EnsureItems(); SelectedIndex = Items.IndexOfValue(value); }
		}
		public override string Text {
			get { ListEditItem item = SelectedItem; return item == null ? "" : item.Text; }
			set { EnsureItems(); SelectedIndex = Items.IndexOfText(value); }
		}
		internal bool IsItemSelected(ListEditItem item) { int i = Items.IndexOf(item); return i >= 0 && selected.Contains(i); }
		internal void SetItemSelected(ListEditItem item, bool value) {
			int i = Items.IndexOf(item);
			if(i < 0) return;
			if(value) { if(!MultiSelect) selected.Clear(); if(!selected.Contains(i)) selected.Add(i); }
			else selected.Remove(i);
		}
		internal List<int> SelectedIndices { get { EnsureItems(); return selected; } }
		internal void ItemsChanged() {
			for(int i = 0; i < Items.Count; i++) {
				ListEditItem item = Items[i];
				if(item.MarkupSelected) { item.MarkupSelected = false; SetItemSelected(item, true); }
			}
			selected.RemoveAll(i => i >= Items.Count);
		}

		public event EventHandler SelectedIndexChanged { add { Events.AddHandler(EventSelectedIndexChanged, value); } remove { Events.RemoveHandler(EventSelectedIndexChanged, value); } }
		public event EventHandler DataBound { add { Events.AddHandler(EventDataBound, value); } remove { Events.RemoveHandler(EventDataBound, value); } }
		protected virtual void OnSelectedIndexChanged(EventArgs e) { EventHandler h = (EventHandler)Events[EventSelectedIndexChanged]; if(h != null) h(this, e); }
		protected virtual void OnDataBound(EventArgs e) { EventHandler h = (EventHandler)Events[EventDataBound]; if(h != null) h(this, e); }
		protected override void RaiseChanged() { base.RaiseChanged(); OnSelectedIndexChanged(EventArgs.Empty); }

		/// <summary>Binds the data source the first time items are needed, and again after its view changes.</summary>
		protected void EnsureItems() {
			if(!bound && (DataSource != null || !string.IsNullOrEmpty(DataSourceID)) && Page != null && !IsLoading()) DataBind();
		}
		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			// A change of the DataSourceID view (its select parameters) binds the items again.
			if(DataSource == null && DataSourceID.Length > 0 && Page != null) DataHelper.ObserveView(this, DataSourceID, ref observedView, (sender, args) => bound = false);
		}
		public override void DataBind() {
			binding = true; hasBindingValue = false;
			try { OnDataBinding(EventArgs.Empty); } finally { binding = false; }
			if(DataSource == null && string.IsNullOrEmpty(DataSourceID)) { bound = true; if(hasBindingValue) Value = bindingValue; OnDataBound(EventArgs.Empty); return; }
			bound = true;
			object previous = selected.Count > 0 && selected[0] < Items.Count ? Items[selected[0]].Value : null;
			Items.Clear();
			selected.Clear();
			foreach(object row in DataHelper.Select(this, DataSource, DataSourceID)) {
				object text = DataHelper.GetValue(row, string.IsNullOrEmpty(TextField) ? ValueField : TextField);
				object value = DataHelper.GetValue(row, string.IsNullOrEmpty(ValueField) ? TextField : ValueField);
				string s = string.IsNullOrEmpty(TextFormatString) ? Convert.ToString(text, CultureInfo.CurrentCulture) : string.Format(CultureInfo.CurrentCulture, TextFormatString, text);
				Items.Add(new ListEditItem(s, ValueType == null || value == null ? value : DataHelper.ConvertValue(value, ValueType)));
			}
			if(hasBindingValue) previous = bindingValue;
			if(previous != null) { int i = Items.IndexOfValue(previous); if(i >= 0) selected.Add(i); }
			bound = true; // the select itself may have reported the view changed
			OnDataBound(EventArgs.Empty);
		}
		protected override void OnPreRender(EventArgs e) { EnsureItems(); base.OnPreRender(e); }

		protected override bool LoadPostedValue(string posted, NameValueCollection form) {
			EnsureItems();
			List<int> now = new List<int>();
			string[] values = form.GetValues(UniqueID);
			// A single choice is always posted when shown; none posted means it was not shown
			// (e.g. on an inactive tab page), so it keeps its selection.
			if(values == null && !MultiSelect) return false;
			if(values != null)
				foreach(string v in values) {
					int i;
					if(int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) && i >= 0 && i < Items.Count && !now.Contains(i)) now.Add(i);
				}
			now.Sort();
			List<int> old = new List<int>(selected);
			old.Sort();
			if(now.Count == old.Count && now.TrueForAll(i => old.Contains(i))) return false;
			selected.Clear();
			selected.AddRange(now);
			return true;
		}
		protected override object SaveViewState() {
			object[] itemState = new object[Items.Count * 2];
			for(int i = 0; i < Items.Count; i++) { itemState[2 * i] = Items[i].Text; itemState[2 * i + 1] = Items[i].Value; }
			return new object[] { base.SaveViewState(), itemState, selected.ToArray(), bound };
		}
		protected override void LoadViewState(object savedState) {
			object[] state = savedState as object[];
			if(state == null || state.Length != 4) { base.LoadViewState(savedState); return; }
			base.LoadViewState(state[0]);
			object[] itemState = (object[])state[1];
			Items.Clear();
			for(int i = 0; i + 1 < itemState.Length; i += 2) Items.Add(new ListEditItem((string)itemState[i], itemState[i + 1]));
			selected.Clear();
			selected.AddRange((int[])state[2]);
			bound = (bool)state[3];
		}
		protected string OptionsHtml() {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			for(int i = 0; i < Items.Count; i++)
				sb.Append("<option value=\"" + i + "\"" + (selected.Contains(i) ? " selected=\"selected\"" : "") + ">" + HttpUtility.HtmlEncode(Items[i].Text) + "</option>");
			return sb.ToString();
		}
	}

	[ValidationProperty("Value"), DefaultEvent("SelectedIndexChanged")]
	public class ASPxComboBox : ASPxListEditBase {
		ComboBoxClientSideEvents comboClientSideEvents;
		[PersistenceMode(PersistenceMode.InnerProperty)] public new ComboBoxClientSideEvents ClientSideEvents { get { return comboClientSideEvents ?? (comboClientSideEvents = new ComboBoxClientSideEvents()); } }
		/// <summary>
		/// DropDownStyle and EnableIncrementalFiltering have no effect in this stub, because the
		/// combo box is always a plain select that only picks an item, while DevExpress lets a
		/// DropDown combo take free text and filters the items as the user types.
		/// </summary>
		public DropDownStyle DropDownStyle { get { return (DropDownStyle)GetEnumProperty("DropDownStyle", DropDownStyle.DropDownList); } set { SetEnumProperty("DropDownStyle", DropDownStyle.DropDownList, value); } }
		public int DropDownRows { get { return GetIntProperty("DropDownRows", 7); } set { SetIntProperty("DropDownRows", 7, value); } }
		protected override void RenderInput(HtmlTextWriter writer) {
			writer.Write("<select" + InputAttributes(ChangeAttribute()) + ">");
			if(SelectedIndex < 0) writer.Write("<option value=\"-1\" selected=\"selected\">" + HttpUtility.HtmlEncode(NullText) + "</option>");
			writer.Write(OptionsHtml());
			writer.Write("</select>");
		}
	}

	[ValidationProperty("Value"), DefaultEvent("SelectedIndexChanged")]
	public class ASPxListBox : ASPxListEditBase {
		public ListEditSelectionMode SelectionMode { get { return (ListEditSelectionMode)GetEnumProperty("SelectionMode", ListEditSelectionMode.Single); } set { SetEnumProperty("SelectionMode", ListEditSelectionMode.Single, value); } }
		public int Rows { get { return GetIntProperty("Rows", 0); } set { SetIntProperty("Rows", 0, value); } }
		protected override bool MultiSelect { get { return SelectionMode != ListEditSelectionMode.Single; } }
		public SelectedItemCollection SelectedItems { get { return new SelectedItemCollection(this); } }
		public object[] GetSelectedValues() {
			List<object> values = new List<object>();
			foreach(int i in SelectedIndices) values.Add(Items[i].Value);
			return values.ToArray();
		}
		public void SelectAll() { SelectedIndices.Clear(); for(int i = 0; i < Items.Count; i++) SelectedIndices.Add(i); }
		public void UnselectAll() { SelectedIndices.Clear(); }
		protected override void RenderInput(HtmlTextWriter writer) {
			if(SelectionMode == ListEditSelectionMode.CheckColumn) {
				writer.Write("<div id=\"" + Attr(ClientID) + "_I\">");
				for(int i = 0; i < Items.Count; i++)
					writer.Write("<label style=\"display:block\"><input type=\"checkbox\" name=\"" + Attr(UniqueID) + "\" value=\"" + i + "\"" + (SelectedIndices.Contains(i) ? " checked=\"checked\"" : "") + (IsInputEnabled && !ReadOnly ? "" : " disabled=\"disabled\"") + " /> " + HttpUtility.HtmlEncode(Items[i].Text) + "</label>");
				writer.Write("</div>");
				return;
			}
			string extra = ChangeAttribute() + " size=\"" + (Rows > 0 ? Rows : Math.Max(2, Math.Min(Items.Count, 10))) + "\"" + (MultiSelect ? " multiple=\"multiple\"" : "");
			writer.Write("<select" + InputAttributes(extra) + ">" + OptionsHtml() + "</select>");
		}
	}
	/// <summary>The selected items of a list box, in item order.</summary>
	public class SelectedItemCollection : IEnumerable {
		readonly ASPxListBox owner;
		internal SelectedItemCollection(ASPxListBox owner) { this.owner = owner; }
		List<ListEditItem> List { get { List<int> idx = new List<int>(owner.SelectedIndices); idx.Sort(); return idx.ConvertAll(i => owner.Items[i]); } }
		public int Count { get { return owner.SelectedIndices.Count; } }
		public ListEditItem this[int index] { get { return List[index]; } }
		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
	}
	public class ASPxRadioButtonList : ASPxListEditBase {
		public RepeatDirection RepeatDirection { get; set; }
		protected override void RenderInput(HtmlTextWriter writer) {
			string script = GetAutoPostBackScript();
			for(int i = 0; i < Items.Count; i++)
				writer.Write("<label" + (RepeatDirection == RepeatDirection.Vertical ? " style=\"display:block\"" : "") + "><input type=\"radio\" name=\"" + Attr(UniqueID) + "\" value=\"" + i + "\"" + (SelectedIndex == i ? " checked=\"checked\"" : "") + (script == null ? "" : " onclick=\"" + Attr(script) + "\"") + " /> " + HttpUtility.HtmlEncode(Items[i].Text) + "</label>");
		}
	}

	/// <summary>Static texts: label and hyperlink.</summary>
	public abstract class ASPxStaticEdit : ASPxEditBase {
		StaticEditClientSideEvents clientSideEvents;
		[PersistenceMode(PersistenceMode.InnerProperty)] public StaticEditClientSideEvents ClientSideEvents { get { return clientSideEvents ?? (clientSideEvents = new StaticEditClientSideEvents()); } }
		public virtual string Text { get { return GetStringProperty("Text", ""); } set { SetStringProperty("Text", "", value); } }
		public override object Value { get { return Text; } set { Text = value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); } }
		public bool EncodeHtml { get { return GetBoolProperty("EncodeHtml", true); } set { SetBoolProperty("EncodeHtml", true, value); } }
		protected string ClickAttribute() {
			string click = ClientSideEvents.Click;
			return string.IsNullOrEmpty(click) ? "" : " onclick=\"" + Attr("(" + click + ")(this,{htmlEvent:event});") + "\"";
		}
	}
	public class ASPxLabel : ASPxStaticEdit {
		/// <summary>
		/// The label always renders a span and ignores AssociatedControlID, unlike DevExpress,
		/// which renders a label element pointing at the associated control.
		/// </summary>
		public string AssociatedControlID { get { return GetStringProperty("AssociatedControlID", ""); } set { SetStringProperty("AssociatedControlID", "", value); } }
		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Span; } }
		protected override void RenderContents(HtmlTextWriter writer) { writer.Write(EncodeHtml ? HttpUtility.HtmlEncode(Text) : Text); }
	}
	public class ASPxHyperLink : ASPxStaticEdit {
		public string NavigateUrl { get { return GetStringProperty("NavigateUrl", ""); } set { SetStringProperty("NavigateUrl", "", value); } }
		public string Target { get { return GetStringProperty("Target", ""); } set { SetStringProperty("Target", "", value); } }
		public string ImageUrl { get { return GetStringProperty("ImageUrl", ""); } set { SetStringProperty("ImageUrl", "", value); } }
		public Unit ImageWidth { get; set; }
		public Unit ImageHeight { get; set; }
		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.A; } }
		protected override void AddAttributesToRender(HtmlTextWriter writer) {
			if(IsEnabled && ClientEnabled && !string.IsNullOrEmpty(NavigateUrl)) {
				string url = NavigateUrl.StartsWith("javascript:", StringComparison.OrdinalIgnoreCase) ? NavigateUrl : ResolveClientUrl(NavigateUrl);
				writer.AddAttribute(HtmlTextWriterAttribute.Href, url);
				if(!string.IsNullOrEmpty(Target)) writer.AddAttribute(HtmlTextWriterAttribute.Target, Target);
			}
			string click = ClientSideEvents.Click;
			if(!string.IsNullOrEmpty(click)) writer.AddAttribute(HtmlTextWriterAttribute.Onclick, "(" + click + ")(this,{htmlEvent:event});");
			base.AddAttributesToRender(writer);
		}
		protected override void RenderContents(HtmlTextWriter writer) {
			// ImageWidth and ImageHeight are not applied to the image in this stub, as DevExpress
			// does.
			if(!string.IsNullOrEmpty(ImageUrl)) writer.Write("<img src=\"" + Attr(ResolveClientUrl(ImageUrl)) + "\" alt=\"" + Attr(Text) + "\" />");
			else writer.Write(EncodeHtml ? HttpUtility.HtmlEncode(Text) : Text);
		}
	}

	/// <summary>
	/// A push button: posts back and raises Click and then Command (CommandName, CommandArgument).
	/// With CausesValidation it validates the page first and raises nothing when that fails.
	/// A client Click handler may set e.processOnServer = false to stay on the client.
	/// </summary>
	[DefaultEvent("Click")]
	public class ASPxButton : ASPxWebControl, IPostBackEventHandler, IButtonControl {
		static readonly object EventClick = new object(), EventCommand = new object();
		ButtonClientSideEvents clientSideEvents;
		ButtonImageProperties image;
		[PersistenceMode(PersistenceMode.InnerProperty)] public ButtonClientSideEvents ClientSideEvents { get { return clientSideEvents ?? (clientSideEvents = new ButtonClientSideEvents()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public ButtonImageProperties Image { get { return image ?? (image = new ButtonImageProperties()); } }
		public string Text { get { return GetStringProperty("Text", ""); } set { SetStringProperty("Text", "", value); } }
		public bool CausesValidation { get { return GetBoolProperty("CausesValidation", true); } set { SetBoolProperty("CausesValidation", true, value); } }
		public string ValidationGroup { get { return GetStringProperty("ValidationGroup", ""); } set { SetStringProperty("ValidationGroup", "", value); } }
		public string ValidationContainerID { get { return GetStringProperty("ValidationContainerID", ""); } set { SetStringProperty("ValidationContainerID", "", value); } }
		public string CommandName { get { return GetStringProperty("CommandName", ""); } set { SetStringProperty("CommandName", "", value); } }
		public string CommandArgument { get { return GetStringProperty("CommandArgument", ""); } set { SetStringProperty("CommandArgument", "", value); } }
		/// <summary>
		/// PostBackUrl and ValidationContainerID are kept but never used here, so the button always
		/// posts back to its own page and validates the whole group, whereas DevExpress posts to
		/// PostBackUrl and validates only the editors inside the container.
		/// </summary>
		public string PostBackUrl { get { return GetStringProperty("PostBackUrl", ""); } set { SetStringProperty("PostBackUrl", "", value); } }
		public bool AutoPostBack { get { return GetBoolProperty("AutoPostBack", true); } set { SetBoolProperty("AutoPostBack", true, value); } }
		public bool UseSubmitBehavior { get { return GetBoolProperty("UseSubmitBehavior", true); } set { SetBoolProperty("UseSubmitBehavior", true, value); } }
		public bool ClientEnabled { get { return GetBoolProperty("ClientEnabled", true); } set { SetBoolProperty("ClientEnabled", true, value); } }
		/// <summary>
		/// Checked, GroupName and the Image settings do nothing in this stub, since the button
		/// renders as a plain input and never toggles, while DevExpress can show an image and act
		/// as a toggle or grouped check button.
		/// </summary>
		public bool Checked { get { return GetBoolProperty("Checked", false); } set { SetBoolProperty("Checked", false, value); } }
		public string GroupName { get { return GetStringProperty("GroupName", ""); } set { SetStringProperty("GroupName", "", value); } }
		public bool Wrap { get { return GetBoolProperty("Wrap", true); } set { SetBoolProperty("Wrap", true, value); } }
		public event EventHandler Click { add { Events.AddHandler(EventClick, value); } remove { Events.RemoveHandler(EventClick, value); } }
		public event CommandEventHandler Command { add { Events.AddHandler(EventCommand, value); } remove { Events.RemoveHandler(EventCommand, value); } }
		protected virtual void OnClick(EventArgs e) { EventHandler h = (EventHandler)Events[EventClick]; if(h != null) h(this, e); }
		protected virtual void OnCommand(CommandEventArgs e) {
			CommandEventHandler h = (CommandEventHandler)Events[EventCommand];
			if(h != null) h(this, e);
			RaiseBubbleEvent(this, e);
		}
		void IPostBackEventHandler.RaisePostBackEvent(string eventArgument) {
			if(!IsEnabled || !ClientEnabled) return;
			if(CausesValidation && Page != null) {
				Page.Validate(ValidationGroup);
				if(!Page.IsValid) return;
			}
			OnClick(EventArgs.Empty);
			OnCommand(new CommandEventArgs(CommandName, CommandArgument));
		}
		protected internal override string GetCssClassNamePrefix() { return "dxb"; }
		protected override string GetClientObjectClassName() { return "ASPxClientButton"; }
		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Input; } }
		protected override void AddAttributesToRender(HtmlTextWriter writer) {
			bool enabled = IsEnabled && ClientEnabled;
			writer.AddAttribute(HtmlTextWriterAttribute.Type, AutoPostBack && UseSubmitBehavior ? "submit" : "button");
			writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
			writer.AddAttribute(HtmlTextWriterAttribute.Value, Text);
			string click = "";
			if(!string.IsNullOrEmpty(ClientSideEvents.Click))
				click = "var e={processOnServer:" + (AutoPostBack ? "true" : "false") + "};(" + ClientSideEvents.Click + ")(" + (ClientInstanceName.Length > 0 ? "window['" + ClientInstanceName.Replace("'", "\\'") + "']||" : "") + "new ASPxClientControl(this.id),e);if(!e.processOnServer)return false;";
			if(AutoPostBack && Page != null && !UseSubmitBehavior)
				click += Page.ClientScript.GetPostBackEventReference(this, "") + ";return false;";
			if(click.Length > 0) writer.AddAttribute(HtmlTextWriterAttribute.Onclick, click);
			if(!enabled) writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
			bool wasEnabled = Enabled;
			base.AddAttributesToRender(writer);
		}
		protected override void RenderContents(HtmlTextWriter writer) { }
		#region IButtonControl
		event EventHandler IButtonControl.Click { add { Click += value; } remove { Click -= value; } }
		event CommandEventHandler IButtonControl.Command { add { Command += value; } remove { Command -= value; } }
		#endregion
	}
	public class ASPxProgressBar : ASPxEditBase {
		public decimal Position { get; set; }
		public decimal Minimum { get; set; }
		public decimal Maximum { get; set; } = 100;
	}
	/// <summary>
	/// This captcha renders no challenge and has no entry box or IsValid check, all of which the
	/// DevExpress captcha provides.
	/// </summary>
	public class ASPxCaptcha : ASPxWebControl {
		Captcha.CaptchaImageProperties challengeImage;
		ImageProperties loadingPanelImage;
		public Captcha.CaptchaImageProperties ChallengeImage { get { return challengeImage ?? (challengeImage = new Captcha.CaptchaImageProperties()); } }
		public ImageProperties LoadingPanelImage { get { return loadingPanelImage ?? (loadingPanelImage = new ImageProperties()); } }
	}
	public class FilterControlImages : ImagesBase {
		public FilterControlImages() { }
		public FilterControlImages(ISkinOwner owner) : base(owner) { }
	}
	public class FilterControlStyles : StylesBase { }
	/// <summary>
	/// This filter control only carries its settings; it renders no filter editor and builds no
	/// filter expression, as DevExpress does.
	/// </summary>
	public class ASPxFilterControl : ASPxWebControl {
		FilterControlImages images;
		FilterControlStyles styles;
		SettingsLoadingPanel settingsLoadingPanel;
		public FilterControlImages Images { get { return images ?? (images = new FilterControlImages(this)); } }
		public FilterControlStyles Styles { get { return styles ?? (styles = new FilterControlStyles()); } }
		public SettingsLoadingPanel SettingsLoadingPanel { get { return settingsLoadingPanel ?? (settingsLoadingPanel = new SettingsLoadingPanel()); } }
	}
}
