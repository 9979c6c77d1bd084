// Stand-in for DevExpress ASPx v10.2 (ASPxEditors): the editors' shared parts - validation
// settings, client events, list items, editor styles and images, and the *Properties classes
// that grid columns use to describe their editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Utils;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxClasses.Internal;

namespace DevExpress.Web.ASPxEditors {
	public enum IncrementalFilteringMode { None, StartsWith, Contains }
	public enum ListEditSelectionMode { Single, Multiple, CheckColumn }
	public enum SpinEditNumberFormat { Number, Currency, Percent, Custom }
	public enum SpinEditNumberType { Float, Integer }
	public enum DropDownStyle { DropDown, DropDownList }
	public enum ErrorDisplayMode { None, Text, ImageWithText, ImageWithTooltip }
	public enum ErrorTextPosition { Right, Left, Top, Bottom }
	public enum ValidationDisplay { Static, Dynamic, None }

	#region Validation
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class RequiredFieldValidationPattern : PropertiesBase {
		[NotifyParentProperty(true), DefaultValue(false)] public bool IsRequired { get { return GetBoolProperty("IsRequired", false); } set { SetBoolProperty("IsRequired", false, value); } }
		[NotifyParentProperty(true), DefaultValue("")] public string ErrorText { get { return GetStringProperty("ErrorText", ""); } set { SetStringProperty("ErrorText", "", value); } }
	}
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class RegularExpressionValidationPattern : PropertiesBase {
		[NotifyParentProperty(true), DefaultValue("")] public string ValidationExpression { get { return GetStringProperty("ValidationExpression", ""); } set { SetStringProperty("ValidationExpression", "", value); } }
		[NotifyParentProperty(true), DefaultValue("")] public string ErrorText { get { return GetStringProperty("ErrorText", ""); } set { SetStringProperty("ErrorText", "", value); } }
	}
	public class ErrorFrameStyle : AppearanceStyleBase {
		Paddings errorTextPaddings;
		public Paddings ErrorTextPaddings { get { return errorTextPaddings ?? (errorTextPaddings = new Paddings()); } }
	}
	/// <summary>Rules an editor's value must pass: required, regular expression.</summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ValidationSettings : PropertiesBase {
		RequiredFieldValidationPattern requiredField;
		RegularExpressionValidationPattern regularExpression;
		ErrorFrameStyle errorFrameStyle;
		public ValidationSettings() { }
		public ValidationSettings(IPropertiesOwner owner) : base(owner) { }
		[PersistenceMode(PersistenceMode.InnerProperty), NotifyParentProperty(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RequiredFieldValidationPattern RequiredField { get { return requiredField ?? (requiredField = new RequiredFieldValidationPattern()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), NotifyParentProperty(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RegularExpressionValidationPattern RegularExpression { get { return regularExpression ?? (regularExpression = new RegularExpressionValidationPattern()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), NotifyParentProperty(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ErrorFrameStyle ErrorFrameStyle { get { return errorFrameStyle ?? (errorFrameStyle = new ErrorFrameStyle()); } }
		[NotifyParentProperty(true)] public ErrorDisplayMode ErrorDisplayMode { get { return (ErrorDisplayMode)GetEnumProperty("ErrorDisplayMode", ErrorDisplayMode.ImageWithTooltip); } set { SetEnumProperty("ErrorDisplayMode", ErrorDisplayMode.ImageWithTooltip, value); } }
		[NotifyParentProperty(true)] public ErrorTextPosition ErrorTextPosition { get { return (ErrorTextPosition)GetEnumProperty("ErrorTextPosition", ErrorTextPosition.Right); } set { SetEnumProperty("ErrorTextPosition", ErrorTextPosition.Right, value); } }
		[NotifyParentProperty(true)] public ValidationDisplay Display { get { return (ValidationDisplay)GetEnumProperty("Display", ValidationDisplay.Static); } set { SetEnumProperty("Display", ValidationDisplay.Static, value); } }
		[NotifyParentProperty(true)] public string ErrorText { get { return GetStringProperty("ErrorText", "Invalid value"); } set { SetStringProperty("ErrorText", "Invalid value", value); } }
		[NotifyParentProperty(true)] public string ValidationGroup { get { return GetStringProperty("ValidationGroup", ""); } set { SetStringProperty("ValidationGroup", "", value); } }
		[NotifyParentProperty(true)] public bool CausesValidation { get { return GetBoolProperty("CausesValidation", false); } set { SetBoolProperty("CausesValidation", false, value); } }
		[NotifyParentProperty(true)] public bool SetFocusOnError { get { return GetBoolProperty("SetFocusOnError", false); } set { SetBoolProperty("SetFocusOnError", false, value); } }
		[NotifyParentProperty(true)] public bool EnableCustomValidation { get { return GetBoolProperty("EnableCustomValidation", false); } set { SetBoolProperty("EnableCustomValidation", false, value); } }
		/// <summary>Checks a value against the rules; returns the error text, or null when it passes.</summary>
		public string Validate(object value) {
			string text = value == null ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
			if(RequiredField.IsRequired && text.Trim().Length == 0)
				return string.IsNullOrEmpty(RequiredField.ErrorText) ? ErrorText : RequiredField.ErrorText;
			if(text.Length > 0 && !string.IsNullOrEmpty(RegularExpression.ValidationExpression)
				&& !System.Text.RegularExpressions.Regex.IsMatch(text, "^(?:" + RegularExpression.ValidationExpression + ")$"))
				return string.IsNullOrEmpty(RegularExpression.ErrorText) ? ErrorText : RegularExpression.ErrorText;
			return null;
		}
	}
	#endregion

	#region Client events
	public class EditClientSideEvents : ClientSideEvents {
		[NotifyParentProperty(true), DefaultValue("")] public string ValueChanged { get { return GetEventHandler("ValueChanged"); } set { SetEventHandler("ValueChanged", value); } }
		[NotifyParentProperty(true), DefaultValue("")] public string GotFocus { get { return GetEventHandler("GotFocus"); } set { SetEventHandler("GotFocus", value); } }
		[NotifyParentProperty(true), DefaultValue("")] public string LostFocus { get { return GetEventHandler("LostFocus"); } set { SetEventHandler("LostFocus", value); } }
		[NotifyParentProperty(true), DefaultValue("")] public string Validation { get { return GetEventHandler("Validation"); } set { SetEventHandler("Validation", value); } }
		[NotifyParentProperty(true), DefaultValue("")] public string KeyPress { get { return GetEventHandler("KeyPress"); } set { SetEventHandler("KeyPress", value); } }
		[NotifyParentProperty(true), DefaultValue("")] public string TextChanged { get { return GetEventHandler("TextChanged"); } set { SetEventHandler("TextChanged", value); } }
		protected override void AddEventNames(List<string> names) {
			base.AddEventNames(names);
			names.Add("ValueChanged"); names.Add("GotFocus"); names.Add("LostFocus"); names.Add("Validation"); names.Add("KeyPress"); names.Add("TextChanged");
		}
	}
	public class TextBoxClientSideEvents : EditClientSideEvents { }
	public class ButtonEditClientSideEvents : TextBoxClientSideEvents {
		[NotifyParentProperty(true), DefaultValue("")] public string ButtonClick { get { return GetEventHandler("ButtonClick"); } set { SetEventHandler("ButtonClick", value); } }
		protected override void AddEventNames(List<string> names) { base.AddEventNames(names); names.Add("ButtonClick"); }
	}
	public class DropDownClientSideEvents : ButtonEditClientSideEvents {
		[NotifyParentProperty(true), DefaultValue("")] public string DropDown { get { return GetEventHandler("DropDown"); } set { SetEventHandler("DropDown", value); } }
		[NotifyParentProperty(true), DefaultValue("")] public string CloseUp { get { return GetEventHandler("CloseUp"); } set { SetEventHandler("CloseUp", value); } }
		protected override void AddEventNames(List<string> names) { base.AddEventNames(names); names.Add("DropDown"); names.Add("CloseUp"); }
	}
	public class ListEditClientSideEvents : EditClientSideEvents {
		[NotifyParentProperty(true), DefaultValue("")] public string SelectedIndexChanged { get { return GetEventHandler("SelectedIndexChanged"); } set { SetEventHandler("SelectedIndexChanged", value); } }
		protected override void AddEventNames(List<string> names) { base.AddEventNames(names); names.Add("SelectedIndexChanged"); }
	}
	public class ComboBoxClientSideEvents : DropDownClientSideEvents {
		[NotifyParentProperty(true), DefaultValue("")] public string SelectedIndexChanged { get { return GetEventHandler("SelectedIndexChanged"); } set { SetEventHandler("SelectedIndexChanged", value); } }
		protected override void AddEventNames(List<string> names) { base.AddEventNames(names); names.Add("SelectedIndexChanged"); }
	}
	public class DateEditClientSideEvents : DropDownClientSideEvents {
		[NotifyParentProperty(true), DefaultValue("")] public string DateChanged { get { return GetEventHandler("DateChanged"); } set { SetEventHandler("DateChanged", value); } }
		protected override void AddEventNames(List<string> names) { base.AddEventNames(names); names.Add("DateChanged"); }
	}
	public class SpinEditClientSideEvents : ButtonEditClientSideEvents {
		[NotifyParentProperty(true), DefaultValue("")] public string NumberChanged { get { return GetEventHandler("NumberChanged"); } set { SetEventHandler("NumberChanged", value); } }
		protected override void AddEventNames(List<string> names) { base.AddEventNames(names); names.Add("NumberChanged"); }
	}
	public class CheckBoxClientSideEvents : EditClientSideEvents {
		[NotifyParentProperty(true), DefaultValue("")] public string CheckedChanged { get { return GetEventHandler("CheckedChanged"); } set { SetEventHandler("CheckedChanged", value); } }
		protected override void AddEventNames(List<string> names) { base.AddEventNames(names); names.Add("CheckedChanged"); }
	}
	public class CalendarClientSideEvents : EditClientSideEvents {
		[NotifyParentProperty(true), DefaultValue("")] public string SelectionChanged { get { return GetEventHandler("SelectionChanged"); } set { SetEventHandler("SelectionChanged", value); } }
		[NotifyParentProperty(true), DefaultValue("")] public string VisibleMonthChanged { get { return GetEventHandler("VisibleMonthChanged"); } set { SetEventHandler("VisibleMonthChanged", value); } }
		protected override void AddEventNames(List<string> names) { base.AddEventNames(names); names.Add("SelectionChanged"); names.Add("VisibleMonthChanged"); }
	}
	public class ButtonClientSideEvents : ClientSideEvents {
		[NotifyParentProperty(true), DefaultValue("")] public string Click { get { return GetEventHandler("Click"); } set { SetEventHandler("Click", value); } }
		[NotifyParentProperty(true), DefaultValue("")] public string CheckedChanged { get { return GetEventHandler("CheckedChanged"); } set { SetEventHandler("CheckedChanged", value); } }
		protected override void AddEventNames(List<string> names) { base.AddEventNames(names); names.Add("Click"); names.Add("CheckedChanged"); }
	}
	public class StaticEditClientSideEvents : ClientSideEvents {
		[NotifyParentProperty(true), DefaultValue("")] public string Click { get { return GetEventHandler("Click"); } set { SetEventHandler("Click", value); } }
		protected override void AddEventNames(List<string> names) { base.AddEventNames(names); names.Add("Click"); }
	}
	#endregion

	#region Items
	[ParseChildren(true), PersistChildren(false)]
	public class ListEditItem : CollectionItem {
		public ListEditItem() { }
		public ListEditItem(string text) : this(text, text) { }
		public ListEditItem(string text, object value) { Text = text; Value = value; }
		public ListEditItem(string text, object value, string imageUrl) : this(text, value) { ImageUrl = imageUrl; }
		[DefaultValue(""), Localizable(true)] public string Text { get { return GetStringProperty("Text", ""); } set { SetStringProperty("Text", "", value); } }
		[DefaultValue(null), TypeConverter(typeof(StringConverter))] public object Value { get { return GetObjectProperty("Value", null); } set { SetObjectProperty("Value", null, value); } }
		[DefaultValue("")] public string ImageUrl { get { return GetStringProperty("ImageUrl", ""); } set { SetStringProperty("ImageUrl", "", value); } }
		public string ValueString { get { return Value == null ? "" : Convert.ToString(Value, CultureInfo.InvariantCulture); } set { Value = value; } }
		/// <summary>Selects this item in its editor (a single-selection editor then has only this one).</summary>
		public bool Selected {
			get { ASPxListEditBase owner = ListOwner; return owner != null ? owner.IsItemSelected(this) : GetBoolProperty("Selected", false); }
			set { ASPxListEditBase owner = ListOwner; if(owner != null) owner.SetItemSelected(this, value); else SetBoolProperty("Selected", false, value); }
		}
		internal bool MarkupSelected { get { return GetBoolProperty("Selected", false); } set { SetBoolProperty("Selected", false, value); } }
		internal ASPxListEditBase ListOwner { get { return Collection == null ? null : ((ListEditItemCollection)Collection).Editor; } }
		public override string ToString() { return Text; }
	}
	public class ListEditItemCollection : Collection<ListEditItem> {
		public ListEditItemCollection() { }
		public ListEditItemCollection(object owner) : base(owner) { }
		internal ASPxListEditBase Editor { get { return Owner as ASPxListEditBase; } }
		/// <summary>The editor keeps its items in its own view state.</summary>
		protected override object SaveViewState() { return null; }
		public ListEditItem Add(string text) { return Add(text, text); }
		public ListEditItem Add(string text, object value) { ListEditItem item = new ListEditItem(text, value); Add(item); return item; }
		public ListEditItem Add(string text, object value, string imageUrl) { ListEditItem item = new ListEditItem(text, value, imageUrl); Add(item); return item; }
		public void AddRange(IEnumerable<ListEditItem> items) { foreach(ListEditItem i in items) Add(i); }
		public ListEditItem Insert(int index, string text, object value) { ListEditItem item = new ListEditItem(text, value); Insert(index, item); return item; }
		public ListEditItem FindByText(string text) {
			for(int i = 0; i < Count; i++) if(this[i].Text == text) return this[i];
			return null;
		}
		/// <summary>Finds the item whose value equals the given one, comparing as text when the types differ.</summary>
		public ListEditItem FindByValue(object value) { int i = IndexOfValue(value); return i < 0 ? null : this[i]; }
		public int IndexOfValue(object value) {
			for(int i = 0; i < Count; i++) if(ValuesEqual(this[i].Value, value)) return i;
			return -1;
		}
		public int IndexOfText(string text) {
			for(int i = 0; i < Count; i++) if(this[i].Text == text) return i;
			return -1;
		}
		internal static bool ValuesEqual(object a, object b) {
			if(a == null || a is DBNull) return b == null || b is DBNull;
			if(b == null || b is DBNull) return false;
			if(a.Equals(b)) return true;
			return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.Ordinal);
		}
		protected override void OnChanged() { if(Editor != null) Editor.ItemsChanged(); }
	}
	#endregion

	#region Styles and images
	public class EditStyleBase : AppearanceStyle { }
	public class EditorStyles : StylesBase {
		public CalendarHeaderFooterStyle CalendarHeader { get { return GetStyle<CalendarHeaderFooterStyle>("CalendarHeader"); } }
		public CalendarHeaderFooterStyle CalendarFooter { get { return GetStyle<CalendarHeaderFooterStyle>("CalendarFooter"); } }
		public ProgressBarStyle ProgressBar { get { return GetStyle<ProgressBarStyle>("ProgressBar"); } }
		public EditStyleBase Style { get { return GetStyle<EditStyleBase>("Style"); } }
	}
	public class CalendarElementStyle : AppearanceStyle { }
	public class CalendarHeaderFooterStyle : CalendarElementStyle { }
	public class CalendarDayStyle : CalendarElementStyle { }
	public class ProgressBarStyle : AppearanceStyle { }
	public class EditorImages : ImagesBase {
		public EditorImages() { }
		public EditorImages(ISkinOwner owner) : base(owner) { }
		public ButtonImageProperties DropDownEditDropDown { get { return GetImage<ButtonImageProperties>("edtDropDown"); } }
		public ButtonImageProperties SpinEditIncrement { get { return GetImage<ButtonImageProperties>("edtSpinEditIncrementImage"); } }
		public ButtonImageProperties SpinEditDecrement { get { return GetImage<ButtonImageProperties>("edtSpinEditDecrementImage"); } }
		public ButtonImageProperties SpinEditLargeIncrement { get { return GetImage<ButtonImageProperties>("edtSpinEditLargeIncImage"); } }
		public ButtonImageProperties SpinEditLargeDecrement { get { return GetImage<ButtonImageProperties>("edtSpinEditLargeDecImage"); } }
		public ButtonImageProperties ButtonEditEllipsis { get { return GetImage<ButtonImageProperties>("edtEllipsis"); } }
	}
	public class EditButton : CollectionItem {
		ButtonImageProperties image;
		public EditButton() { }
		public EditButton(string text) { Text = text; }
		public string Text { get { return GetStringProperty("Text", ""); } set { SetStringProperty("Text", "", value); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public ButtonImageProperties Image { get { return image ?? (image = new ButtonImageProperties()); } }
	}
	public class EditButtonCollection : Collection<EditButton> { public EditButtonCollection(object owner) : base(owner) { } }
	public class DropDownButton : EditButton { }
	public class SpinButtons : PropertiesBase {
		ButtonImageProperties inc, dec, largeInc, largeDec;
		public bool ShowIncrementButtons { get { return GetBoolProperty("ShowIncrementButtons", true); } set { SetBoolProperty("ShowIncrementButtons", true, value); } }
		public bool ShowLargeIncrementButtons { get { return GetBoolProperty("ShowLargeIncrementButtons", false); } set { SetBoolProperty("ShowLargeIncrementButtons", false, value); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public ButtonImageProperties IncrementImage { get { return inc ?? (inc = new ButtonImageProperties()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public ButtonImageProperties DecrementImage { get { return dec ?? (dec = new ButtonImageProperties()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public ButtonImageProperties LargeIncrementImage { get { return largeInc ?? (largeInc = new ButtonImageProperties()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public ButtonImageProperties LargeDecrementImage { get { return largeDec ?? (largeDec = new ButtonImageProperties()); } }
	}
	public class SimpleSpinButtons : PropertiesBase {
		ButtonImageProperties inc, dec;
		[PersistenceMode(PersistenceMode.InnerProperty)] public ButtonImageProperties IncrementImage { get { return inc ?? (inc = new ButtonImageProperties()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public ButtonImageProperties DecrementImage { get { return dec ?? (dec = new ButtonImageProperties()); } }
	}
	public class CalendarProperties : PropertiesBase {
		CalendarHeaderFooterStyle headerStyle, footerStyle;
		CalendarDayStyle dayStyle;
		[PersistenceMode(PersistenceMode.InnerProperty)] public CalendarHeaderFooterStyle HeaderStyle { get { return headerStyle ?? (headerStyle = new CalendarHeaderFooterStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public CalendarHeaderFooterStyle FooterStyle { get { return footerStyle ?? (footerStyle = new CalendarHeaderFooterStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public CalendarDayStyle DayStyle { get { return dayStyle ?? (dayStyle = new CalendarDayStyle()); } }
		public FirstDayOfWeek FirstDayOfWeek { get { return (FirstDayOfWeek)GetEnumProperty("FirstDayOfWeek", FirstDayOfWeek.Default); } set { SetEnumProperty("FirstDayOfWeek", FirstDayOfWeek.Default, value); } }
		public bool ShowClearButton { get { return GetBoolProperty("ShowClearButton", true); } set { SetBoolProperty("ShowClearButton", true, value); } }
		public bool ShowTodayButton { get { return GetBoolProperty("ShowTodayButton", true); } set { SetBoolProperty("ShowTodayButton", true, value); } }
		public bool ShowWeekNumbers { get { return GetBoolProperty("ShowWeekNumbers", true); } set { SetBoolProperty("ShowWeekNumbers", true, value); } }
	}
	public class DateEditCalendarProperties : CalendarProperties { }
	#endregion

	#region Editor properties (grid column editors)
	/// <summary>Describes an editor without being one: the grid builds its cell editors from it.</summary>
	public abstract class EditPropertiesBase : PropertiesBase {
		EditStyleBase style;
		[PersistenceMode(PersistenceMode.InnerProperty)] public EditStyleBase Style { get { return style ?? (style = new EditStyleBase()); } }
		public string DisplayFormatString { get { return GetStringProperty("DisplayFormatString", ""); } set { SetStringProperty("DisplayFormatString", "", value); } }
		public string NullDisplayText { get { return GetStringProperty("NullDisplayText", ""); } set { SetStringProperty("NullDisplayText", "", value); } }
		public bool EncodeHtml { get { return GetBoolProperty("EncodeHtml", true); } set { SetBoolProperty("EncodeHtml", true, value); } }
		/// <summary>The text a cell shows for a value.</summary>
		public virtual string GetDisplayText(object value) {
			if(value == null || value is DBNull) return NullDisplayText;
			if(!string.IsNullOrEmpty(DisplayFormatString))
				return DisplayFormatString.Contains("{") ? string.Format(CultureInfo.CurrentCulture, DisplayFormatString, value) : string.Format(CultureInfo.CurrentCulture, "{0:" + DisplayFormatString + "}", value);
			return Convert.ToString(value, CultureInfo.CurrentCulture);
		}
	}
	public class EditProperties : EditPropertiesBase {
		ValidationSettings validationSettings;
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ValidationSettings ValidationSettings { get { return validationSettings ?? (validationSettings = new ValidationSettings()); } }
		public Unit Width { get { return GetUnitProperty("Width", Unit.Empty); } set { SetUnitProperty("Width", Unit.Empty, value); } }
		public Unit Height { get { return GetUnitProperty("Height", Unit.Empty); } set { SetUnitProperty("Height", Unit.Empty, value); } }
	}
	public class TextEditProperties : EditProperties {
		public string NullText { get { return GetStringProperty("NullText", ""); } set { SetStringProperty("NullText", "", value); } }
		public bool ConvertEmptyStringToNull { get { return GetBoolProperty("ConvertEmptyStringToNull", true); } set { SetBoolProperty("ConvertEmptyStringToNull", true, value); } }
		public bool EnableFocusedStyle { get { return GetBoolProperty("EnableFocusedStyle", true); } set { SetBoolProperty("EnableFocusedStyle", true, value); } }
	}
	public class TextBoxPropertiesBase : TextEditProperties {
		public int MaxLength { get { return GetIntProperty("MaxLength", 0); } set { SetIntProperty("MaxLength", 0, value); } }
		public bool Password { get { return GetBoolProperty("Password", false); } set { SetBoolProperty("Password", false, value); } }
	}
	public class TextBoxProperties : TextBoxPropertiesBase { }
	public class MemoProperties : TextEditProperties {
		public int Rows { get { return GetIntProperty("Rows", 0); } set { SetIntProperty("Rows", 0, value); } }
		public int MaxLength { get { return GetIntProperty("MaxLength", 0); } set { SetIntProperty("MaxLength", 0, value); } }
	}
	public class ButtonEditPropertiesBase : TextBoxPropertiesBase { }
	public class DropDownEditPropertiesBase : ButtonEditPropertiesBase { }
	public class ComboBoxProperties : DropDownEditPropertiesBase {
		ListEditItemCollection items;
		[PersistenceMode(PersistenceMode.InnerProperty)] public ListEditItemCollection Items { get { return items ?? (items = new ListEditItemCollection(this)); } }
		public string DataSourceID { get { return GetStringProperty("DataSourceID", ""); } set { SetStringProperty("DataSourceID", "", value); } }
		public object DataSource { get; set; }
		public string TextField { get { return GetStringProperty("TextField", ""); } set { SetStringProperty("TextField", "", value); } }
		public string ValueField { get { return GetStringProperty("ValueField", ""); } set { SetStringProperty("ValueField", "", value); } }
		public string TextFormatString { get { return GetStringProperty("TextFormatString", ""); } set { SetStringProperty("TextFormatString", "", value); } }
		[TypeConverter(typeof(TypeNameConverter))] public Type ValueType { get { return (Type)GetObjectProperty("ValueType", typeof(string)); } set { SetObjectProperty("ValueType", typeof(string), value); } }
		public bool EnableIncrementalFiltering { get { return GetBoolProperty("EnableIncrementalFiltering", false); } set { SetBoolProperty("EnableIncrementalFiltering", false, value); } }
		public IncrementalFilteringMode IncrementalFilteringMode { get { return (IncrementalFilteringMode)GetEnumProperty("IncrementalFilteringMode", IncrementalFilteringMode.StartsWith); } set { SetEnumProperty("IncrementalFilteringMode", IncrementalFilteringMode.StartsWith, value); } }
		public DropDownStyle DropDownStyle { get { return (DropDownStyle)GetEnumProperty("DropDownStyle", DropDownStyle.DropDownList); } set { SetEnumProperty("DropDownStyle", DropDownStyle.DropDownList, value); } }
		/// <summary>A cell shows the text of the item whose value it holds.</summary>
		public override string GetDisplayText(object value) {
			ListEditItem item = Items.FindByValue(value);
			return item != null ? item.Text : base.GetDisplayText(value);
		}
	}
	public class DateEditProperties : DropDownEditPropertiesBase {
		DateEditCalendarProperties calendarProperties;
		[PersistenceMode(PersistenceMode.InnerProperty)] public DateEditCalendarProperties CalendarProperties { get { return calendarProperties ?? (calendarProperties = new DateEditCalendarProperties()); } }
		public bool AllowNull { get { return GetBoolProperty("AllowNull", true); } set { SetBoolProperty("AllowNull", true, value); } }
		public DateTime MinDate { get { return (DateTime)GetObjectProperty("MinDate", DateTime.MinValue); } set { SetObjectProperty("MinDate", DateTime.MinValue, value); } }
		public DateTime MaxDate { get { return (DateTime)GetObjectProperty("MaxDate", DateTime.MinValue); } set { SetObjectProperty("MaxDate", DateTime.MinValue, value); } }
		public string EditFormatString { get { return GetStringProperty("EditFormatString", ""); } set { SetStringProperty("EditFormatString", "", value); } }
		public override string GetDisplayText(object value) {
			if(value is DateTime && string.IsNullOrEmpty(DisplayFormatString)) return ((DateTime)value).ToString("d", CultureInfo.CurrentCulture);
			return base.GetDisplayText(value);
		}
	}
	public class SpinEditProperties : ButtonEditPropertiesBase {
		public decimal MinValue { get { return (decimal)GetObjectProperty("MinValue", 0m); } set { SetObjectProperty("MinValue", 0m, value); } }
		public decimal MaxValue { get { return (decimal)GetObjectProperty("MaxValue", 0m); } set { SetObjectProperty("MaxValue", 0m, value); } }
		public decimal Increment { get { return (decimal)GetObjectProperty("Increment", 1m); } set { SetObjectProperty("Increment", 1m, value); } }
		public bool AllowNull { get { return GetBoolProperty("AllowNull", true); } set { SetBoolProperty("AllowNull", true, value); } }
		public SpinEditNumberType NumberType { get { return (SpinEditNumberType)GetEnumProperty("NumberType", SpinEditNumberType.Float); } set { SetEnumProperty("NumberType", SpinEditNumberType.Float, value); } }
		public SpinEditNumberFormat NumberFormat { get { return (SpinEditNumberFormat)GetEnumProperty("NumberFormat", SpinEditNumberFormat.Number); } set { SetEnumProperty("NumberFormat", SpinEditNumberFormat.Number, value); } }
	}
	public class CheckBoxProperties : EditProperties {
		public string DisplayTextChecked { get { return GetStringProperty("DisplayTextChecked", "Checked"); } set { SetStringProperty("DisplayTextChecked", "Checked", value); } }
		public string DisplayTextUnchecked { get { return GetStringProperty("DisplayTextUnchecked", "Unchecked"); } set { SetStringProperty("DisplayTextUnchecked", "Unchecked", value); } }
		public override string GetDisplayText(object value) {
			if(value is bool) return (bool)value ? DisplayTextChecked : DisplayTextUnchecked;
			return base.GetDisplayText(value);
		}
	}
	public class HyperLinkProperties : EditPropertiesBase {
		public string NavigateUrlFormatString { get { return GetStringProperty("NavigateUrlFormatString", "{0}"); } set { SetStringProperty("NavigateUrlFormatString", "{0}", value); } }
		public string Text { get { return GetStringProperty("Text", ""); } set { SetStringProperty("Text", "", value); } }
		public string TextField { get { return GetStringProperty("TextField", ""); } set { SetStringProperty("TextField", "", value); } }
		public string TextFormatString { get { return GetStringProperty("TextFormatString", ""); } set { SetStringProperty("TextFormatString", "", value); } }
		public string Target { get { return GetStringProperty("Target", ""); } set { SetStringProperty("Target", "", value); } }
		public string ImageUrl { get { return GetStringProperty("ImageUrl", ""); } set { SetStringProperty("ImageUrl", "", value); } }
		/// <summary>The link's text in a row: Text, else TextField's value (or the field's), through TextFormatString.</summary>
		internal string GetLinkText(object row, object value) {
			object textValue = TextField.Length > 0 ? DataHelper.GetValue(row, TextField) : null;
			return Text.Length > 0 ? Text : TextFormatString.Length > 0 ? string.Format(CultureInfo.CurrentCulture, TextFormatString, textValue ?? value) : Convert.ToString(textValue ?? value, CultureInfo.CurrentCulture);
		}
	}
	public class BinaryImageEditProperties : EditPropertiesBase { }
	#endregion

	/// <summary>Converts a type name written in markup ("System.Int32") to the Type.</summary>
	public class TypeNameConverter : TypeConverter {
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType); }
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			string s = value as string;
			if(s != null) return Type.GetType(s, true, true);
			return base.ConvertFrom(context, culture, value);
		}
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) { return destinationType == typeof(string) || base.CanConvertTo(context, destinationType); }
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			if(destinationType == typeof(string) && value is Type) return ((Type)value).FullName;
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}

namespace DevExpress.Web.ASPxEditors.Captcha {
	public class CaptchaImageProperties : PropertiesBase {
		public Color BackgroundColor { get; set; }
		public Color ForegroundColor { get; set; }
		public Color BorderColor { get; set; }
		public Unit BorderWidth { get; set; }
		public int Height { get; set; }
	}
}
