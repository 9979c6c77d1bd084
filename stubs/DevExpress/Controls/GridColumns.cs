// Stand-in for DevExpress ASPx v10.2 (ASPxGridView): columns, settings, styles, templates, summary
// items and event arguments of the grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;

namespace DevExpress.Web.ASPxEditors {
	/// <summary>Base of grid and tree list columns.</summary>
	[ParseChildren(true), PersistChildren(false)]
	public abstract class WebColumnBase : CollectionItem {
		public string Caption { get { return GetStringProperty("Caption", ""); } set { SetStringProperty("Caption", "", value); } }
		public string Name { get { return GetStringProperty("Name", ""); } set { SetStringProperty("Name", "", value); } }
		public string ToolTip { get { return GetStringProperty("ToolTip", ""); } set { SetStringProperty("ToolTip", "", value); } }
		/// <summary>Display position; -1 or an invisible column is not shown.</summary>
		public int VisibleIndex { get { return GetIntProperty("VisibleIndex", -1); } set { SetIntProperty("VisibleIndex", -1, value); } }
		public Unit Width { get { return GetUnitProperty("Width", Unit.Empty); } set { SetUnitProperty("Width", Unit.Empty, value); } }
		public bool ShowInCustomizationForm { get { return GetBoolProperty("ShowInCustomizationForm", true); } set { SetBoolProperty("ShowInCustomizationForm", true, value); } }
	}
}

namespace DevExpress.Web.ASPxGridView {
	public enum GridViewEditingMode { Inline, EditForm, EditFormAndDisplayRow, PopupEditForm }
	public enum GridViewErrorTextKind { General, RowValidate }
	public enum GridViewPagerMode { ShowPager, ShowAllRecords }
	public enum GridViewRowType { Data, Group, Preview, Detail, InlineEdit, EditForm, EditingErrorRow, EmptyDataRow, Filter, Footer, GroupFooter, Header, Title, PagerTop, PagerBottom }
	public enum AutoFilterCondition { Default, BeginsWith, EndsWith, Contains, DoesNotContain, Equals, Less, LessOrEqual, Greater, GreaterOrEqual, NotEqual, Like }
	public enum ColumnCommandButtonType { Link, Button, Image }

	public class GridViewCellStyle : AppearanceStyle { }
	public class GridViewHeaderStyle : AppearanceStyle { }
	public class GridViewFooterStyle : AppearanceStyle { }
	public class GridViewRowStyle : AppearanceStyle { }
	public class GridViewAlternatingRowStyle : GridViewRowStyle { }
	public class GridViewFilterCellStyle : AppearanceStyle { }
	public class GridViewEditFormStyle : AppearanceStyle { }
	public class GridViewEditFormCaptionStyle : AppearanceStyle { }
	public class GridViewTitleStyle : AppearanceStyle { }
	public class GridViewDetailButtonStyle : AppearanceStyle { }
	public class GridViewLoadingPanelStyle : LoadingPanelStyle { }
	public class GridViewStyles : StylesBase {
		public GridViewRowStyle Row { get { return GetStyle<GridViewRowStyle>("Row"); } }
		public GridViewAlternatingRowStyle AlternatingRow { get { return GetStyle<GridViewAlternatingRowStyle>("AlternatingRow"); } }
		public GridViewCellStyle Cell { get { return GetStyle<GridViewCellStyle>("Cell"); } }
		public GridViewHeaderStyle Header { get { return GetStyle<GridViewHeaderStyle>("Header"); } }
		public GridViewFooterStyle Footer { get { return GetStyle<GridViewFooterStyle>("Footer"); } }
		public GridViewFilterCellStyle FilterCell { get { return GetStyle<GridViewFilterCellStyle>("FilterCell"); } }
		public GridViewEditFormStyle EditForm { get { return GetStyle<GridViewEditFormStyle>("EditForm"); } }
		public GridViewEditFormCaptionStyle EditFormColumnCaption { get { return GetStyle<GridViewEditFormCaptionStyle>("EditFormColumnCaption"); } }
		public GridViewTitleStyle TitlePanel { get { return GetStyle<GridViewTitleStyle>("TitlePanel"); } }
		public GridViewCellStyle DetailButton { get { return GetStyle<GridViewCellStyle>("DetailButton"); } }
		public GridViewLoadingPanelStyle LoadingPanel { get { return GetStyle<GridViewLoadingPanelStyle>("LoadingPanel"); } }
		public AppearanceStyle EmptyDataRow { get { return GetStyle("EmptyDataRow"); } }
		public AppearanceStyle SelectedRow { get { return GetStyle("SelectedRow"); } }
		public AppearanceStyle FocusedRow { get { return GetStyle("FocusedRow"); } }
	}
	public class GridViewEditorStyles : EditorStyles { }
	public class GridViewImages : ImagesBase {
		public GridViewImages() { }
		public GridViewImages(ISkinOwner owner) : base(owner) { }
		public ImageProperties LoadingPanelOnStatusBar { get { return GetImage("gvLoadingOnStatusBar"); } }
		public ImageProperties DetailCollapsedButton { get { return GetImage("gvDetailCollapsedButton"); } }
		public ImageProperties DetailExpandedButton { get { return GetImage("gvDetailExpandedButton"); } }
	}

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class GridColumnEditFormSettings : PropertiesBase {
		public string Caption { get { return GetStringProperty("Caption", ""); } set { SetStringProperty("Caption", "", value); } }
		public DefaultBoolean Visible { get { return (DefaultBoolean)GetEnumProperty("Visible", DefaultBoolean.Default); } set { SetEnumProperty("Visible", DefaultBoolean.Default, value); } }
		public int VisibleIndex { get { return GetIntProperty("VisibleIndex", -1); } set { SetIntProperty("VisibleIndex", -1, value); } }
		public int ColumnSpan { get { return GetIntProperty("ColumnSpan", 0); } set { SetIntProperty("ColumnSpan", 0, value); } }
		public int RowSpan { get { return GetIntProperty("RowSpan", 0); } set { SetIntProperty("RowSpan", 0, value); } }
	}
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class GridViewDataColumnSettings : PropertiesBase {
		public DefaultBoolean AllowAutoFilter { get { return (DefaultBoolean)GetEnumProperty("AllowAutoFilter", DefaultBoolean.Default); } set { SetEnumProperty("AllowAutoFilter", DefaultBoolean.Default, value); } }
		public DefaultBoolean AllowHeaderFilter { get { return (DefaultBoolean)GetEnumProperty("AllowHeaderFilter", DefaultBoolean.Default); } set { SetEnumProperty("AllowHeaderFilter", DefaultBoolean.Default, value); } }
		public DefaultBoolean AllowSort { get { return (DefaultBoolean)GetEnumProperty("AllowSort", DefaultBoolean.Default); } set { SetEnumProperty("AllowSort", DefaultBoolean.Default, value); } }
		public DefaultBoolean AllowGroup { get { return (DefaultBoolean)GetEnumProperty("AllowGroup", DefaultBoolean.Default); } set { SetEnumProperty("AllowGroup", DefaultBoolean.Default, value); } }
		public DefaultBoolean ShowFilterRowMenu { get { return (DefaultBoolean)GetEnumProperty("ShowFilterRowMenu", DefaultBoolean.Default); } set { SetEnumProperty("ShowFilterRowMenu", DefaultBoolean.Default, value); } }
		public AutoFilterCondition AutoFilterCondition { get { return (AutoFilterCondition)GetEnumProperty("AutoFilterCondition", AutoFilterCondition.Default); } set { SetEnumProperty("AutoFilterCondition", AutoFilterCondition.Default, value); } }
	}

	/// <summary>A grid column: caption, position, width, styles and header template.</summary>
	public abstract class GridViewColumn : WebColumnBase {
		GridViewHeaderStyle headerStyle; GridViewCellStyle cellStyle; GridViewFooterStyle footerCellStyle;
		[PersistenceMode(PersistenceMode.InnerProperty)] public GridViewHeaderStyle HeaderStyle { get { return headerStyle ?? (headerStyle = new GridViewHeaderStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public GridViewCellStyle CellStyle { get { return cellStyle ?? (cellStyle = new GridViewCellStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public GridViewFooterStyle FooterCellStyle { get { return footerCellStyle ?? (footerCellStyle = new GridViewFooterStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(GridViewHeaderTemplateContainer)), Browsable(false)]
		public ITemplate HeaderTemplate { get { return headerTemplate; } set { headerTemplate = value; if(Grid != null) Grid.HeaderTemplateChanged(this); } }
		ITemplate headerTemplate;
		public ASPxGridView Grid { get { return OwnerControl as ASPxGridView; } }
		internal virtual string HeaderText { get { return Caption.Length > 0 ? Caption : Name; } }
		public override string ToString() { return HeaderText; }
	}

	/// <summary>A column bound to a field; its Properties* object describes display and editor.</summary>
	public abstract class GridViewDataColumn : GridViewColumn {
		GridColumnEditFormSettings editFormSettings; GridViewDataColumnSettings settings; EditPropertiesBase properties;
		public string FieldName { get { return GetStringProperty("FieldName", ""); } set { SetStringProperty("FieldName", "", value); } }
		public bool ReadOnly { get { return GetBoolProperty("ReadOnly", false); } set { SetBoolProperty("ReadOnly", false, value); } }
		public string UnboundExpression { get { return GetStringProperty("UnboundExpression", ""); } set { SetStringProperty("UnboundExpression", "", value); } }
		public UnboundColumnType UnboundType { get { return (UnboundColumnType)GetEnumProperty("UnboundType", UnboundColumnType.Bound); } set { SetEnumProperty("UnboundType", UnboundColumnType.Bound, value); } }
		public int GroupIndex { get { return GetIntProperty("GroupIndex", -1); } set { SetIntProperty("GroupIndex", -1, value); } }
		public int SortIndex { get { return GetIntProperty("SortIndex", -1); } set { SetIntProperty("SortIndex", -1, value); } }
		public ColumnSortOrder SortOrder { get { return (ColumnSortOrder)GetEnumProperty("SortOrder", ColumnSortOrder.None); } set { SetEnumProperty("SortOrder", ColumnSortOrder.None, value); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public GridColumnEditFormSettings EditFormSettings { get { return editFormSettings ?? (editFormSettings = new GridColumnEditFormSettings()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public GridViewDataColumnSettings Settings { get { return settings ?? (settings = new GridViewDataColumnSettings()); } }
		/// <summary>The caption the edit form shows: EditFormSettings.Caption, else the column's heading.</summary>
		public string EditFormCaption { get { string c = EditFormSettings.Caption; return c.Length > 0 ? c : HeaderText; } }
		internal override string HeaderText { get { return Caption.Length > 0 ? Caption : (Name.Length > 0 ? Name : SplitName(FieldName)); } }
		static string SplitName(string s) {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			for(int i = 0; i < s.Length; i++) {
				if(i > 0 && char.IsUpper(s[i]) && !char.IsUpper(s[i - 1])) sb.Append(' ');
				sb.Append(s[i]);
			}
			return sb.ToString();
		}
		[PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(GridViewDataItemTemplateContainer)), Browsable(false)]
		public ITemplate DataItemTemplate { get; set; }
		[PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(GridViewEditItemTemplateContainer)), Browsable(false)]
		public ITemplate EditItemTemplate { get; set; }
		[Browsable(false)] public EditPropertiesBase PropertiesEdit { get { return properties ?? (properties = CreateEditProperties()); } }
		protected abstract EditPropertiesBase CreateEditProperties();
		internal bool IsEditable { get { return !ReadOnly && EditFormSettings.Visible != DefaultBoolean.False && FieldName.Length > 0; } }
	}
	public class GridViewDataTextColumn : GridViewDataColumn {
		[PersistenceMode(PersistenceMode.InnerProperty)] public TextBoxProperties PropertiesTextEdit { get { return (TextBoxProperties)PropertiesEdit; } }
		protected override EditPropertiesBase CreateEditProperties() { return new TextBoxProperties(); }
	}
	public class GridViewDataMemoColumn : GridViewDataColumn {
		[PersistenceMode(PersistenceMode.InnerProperty)] public MemoProperties PropertiesMemoEdit { get { return (MemoProperties)PropertiesEdit; } }
		protected override EditPropertiesBase CreateEditProperties() { return new MemoProperties(); }
	}
	public class GridViewDataDateColumn : GridViewDataColumn {
		[PersistenceMode(PersistenceMode.InnerProperty)] public DateEditProperties PropertiesDateEdit { get { return (DateEditProperties)PropertiesEdit; } }
		protected override EditPropertiesBase CreateEditProperties() { return new DateEditProperties(); }
	}
	public class GridViewDataCheckColumn : GridViewDataColumn {
		[PersistenceMode(PersistenceMode.InnerProperty)] public CheckBoxProperties PropertiesCheckEdit { get { return (CheckBoxProperties)PropertiesEdit; } }
		protected override EditPropertiesBase CreateEditProperties() { return new CheckBoxProperties(); }
	}
	public class GridViewDataComboBoxColumn : GridViewDataColumn {
		[PersistenceMode(PersistenceMode.InnerProperty)] public ComboBoxProperties PropertiesComboBox { get { return (ComboBoxProperties)PropertiesEdit; } }
		protected override EditPropertiesBase CreateEditProperties() { return new ComboBoxProperties(); }
	}
	public class GridViewDataSpinEditColumn : GridViewDataColumn {
		[PersistenceMode(PersistenceMode.InnerProperty)] public SpinEditProperties PropertiesSpinEdit { get { return (SpinEditProperties)PropertiesEdit; } }
		protected override EditPropertiesBase CreateEditProperties() { return new SpinEditProperties(); }
	}
	public class GridViewDataHyperLinkColumn : GridViewDataColumn {
		[PersistenceMode(PersistenceMode.InnerProperty)] public HyperLinkProperties PropertiesHyperLinkEdit { get { return (HyperLinkProperties)PropertiesEdit; } }
		protected override EditPropertiesBase CreateEditProperties() { return new HyperLinkProperties(); }
	}

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class GridViewCommandColumnButton : PropertiesBase {
		readonly string defaultText; ImageProperties image;
		public GridViewCommandColumnButton() : this("") { }
		public GridViewCommandColumnButton(string defaultText) { this.defaultText = defaultText; }
		public string Text { get { return GetStringProperty("Text", defaultText); } set { SetStringProperty("Text", defaultText, value); } }
		public bool Visible { get { return GetBoolProperty("Visible", false); } set { SetBoolProperty("Visible", false, value); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public ImageProperties Image { get { return image ?? (image = new ImageProperties()); } }
	}
	/// <summary>An always-present button (Update, Cancel): visible unless turned off.</summary>
	public class GridViewCommandColumnUpdateButton : GridViewCommandColumnButton {
		public GridViewCommandColumnUpdateButton(string text) : base(text) { Visible = true; }
	}
	public class GridViewCommandColumnCustomButton : CollectionItem {
		public string ID { get { return GetStringProperty("ID", ""); } set { SetStringProperty("ID", "", value); } }
		public string Text { get { return GetStringProperty("Text", ""); } set { SetStringProperty("Text", "", value); } }
	}
	public class GridViewCommandColumnCustomButtonCollection : Collection<GridViewCommandColumnCustomButton> { public GridViewCommandColumnCustomButtonCollection(object owner) : base(owner) { } }
	/// <summary>The column of New, Edit, Delete (and in the edit row Update, Cancel) links.</summary>
	public class GridViewCommandColumn : GridViewColumn {
		GridViewCommandColumnButton edit, newButton, delete, select, clearFilter; GridViewCommandColumnUpdateButton update, cancel; GridViewCommandColumnCustomButtonCollection customButtons;
		[PersistenceMode(PersistenceMode.InnerProperty)] public GridViewCommandColumnButton EditButton { get { return edit ?? (edit = new GridViewCommandColumnButton("Edit")); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public GridViewCommandColumnButton NewButton { get { return newButton ?? (newButton = new GridViewCommandColumnButton("New")); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public GridViewCommandColumnButton DeleteButton { get { return delete ?? (delete = new GridViewCommandColumnButton("Delete")); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public GridViewCommandColumnButton SelectButton { get { return select ?? (select = new GridViewCommandColumnButton("Select")); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public GridViewCommandColumnButton ClearFilterButton { get { return clearFilter ?? (clearFilter = new GridViewCommandColumnButton("Clear")); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public GridViewCommandColumnUpdateButton UpdateButton { get { return update ?? (update = new GridViewCommandColumnUpdateButton("Update")); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public GridViewCommandColumnUpdateButton CancelButton { get { return cancel ?? (cancel = new GridViewCommandColumnUpdateButton("Cancel")); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public GridViewCommandColumnCustomButtonCollection CustomButtons { get { return customButtons ?? (customButtons = new GridViewCommandColumnCustomButtonCollection(this)); } }
		public ColumnCommandButtonType ButtonType { get { return (ColumnCommandButtonType)GetEnumProperty("ButtonType", ColumnCommandButtonType.Link); } set { SetEnumProperty("ButtonType", ColumnCommandButtonType.Link, value); } }
		public bool ShowSelectCheckbox { get { return GetBoolProperty("ShowSelectCheckbox", false); } set { SetBoolProperty("ShowSelectCheckbox", false, value); } }
		internal override string HeaderText { get { return Caption.Length > 0 ? Caption : "#"; } }
	}

	/// <summary>The grid's columns; also found by name, field name or caption.</summary>
	public class GridViewColumnCollection : Collection<GridViewColumn> {
		public GridViewColumnCollection(object owner) : base(owner) { }
		public GridViewColumn this[string name] {
			get {
				for(int i = 0; i < Count; i++) if(this[i].Name == name) return this[i];
				for(int i = 0; i < Count; i++) { GridViewDataColumn d = this[i] as GridViewDataColumn; if(d != null && d.FieldName == name) return d; }
				for(int i = 0; i < Count; i++) if(this[i].Caption == name) return this[i];
				return null;
			}
		}
		protected override void OnChanged() { ASPxGridView grid = Owner as ASPxGridView; if(grid != null) grid.LayoutChanged(); }
	}

	#region Settings
	public class ASPxGridViewSettings : PropertiesBase {
		public GridLines GridLines { get { return (GridLines)GetEnumProperty("GridLines", GridLines.Both); } set { SetEnumProperty("GridLines", GridLines.Both, value); } }
		public bool ShowColumnHeaders { get { return GetBoolProperty("ShowColumnHeaders", true); } set { SetBoolProperty("ShowColumnHeaders", true, value); } }
		public bool ShowFilterRow { get { return GetBoolProperty("ShowFilterRow", false); } set { SetBoolProperty("ShowFilterRow", false, value); } }
		public bool ShowFilterRowMenu { get { return GetBoolProperty("ShowFilterRowMenu", false); } set { SetBoolProperty("ShowFilterRowMenu", false, value); } }
		public bool ShowFooter { get { return GetBoolProperty("ShowFooter", false); } set { SetBoolProperty("ShowFooter", false, value); } }
		public bool ShowGroupButtons { get { return GetBoolProperty("ShowGroupButtons", true); } set { SetBoolProperty("ShowGroupButtons", true, value); } }
		public bool ShowGroupPanel { get { return GetBoolProperty("ShowGroupPanel", false); } set { SetBoolProperty("ShowGroupPanel", false, value); } }
		public bool ShowHeaderFilterBlankItems { get { return GetBoolProperty("ShowHeaderFilterBlankItems", true); } set { SetBoolProperty("ShowHeaderFilterBlankItems", true, value); } }
		public bool ShowHeaderFilterButton { get { return GetBoolProperty("ShowHeaderFilterButton", false); } set { SetBoolProperty("ShowHeaderFilterButton", false, value); } }
		public bool ShowHorizontalScrollBar { get { return GetBoolProperty("ShowHorizontalScrollBar", false); } set { SetBoolProperty("ShowHorizontalScrollBar", false, value); } }
		public bool ShowVerticalScrollBar { get { return GetBoolProperty("ShowVerticalScrollBar", false); } set { SetBoolProperty("ShowVerticalScrollBar", false, value); } }
		public bool ShowTitlePanel { get { return GetBoolProperty("ShowTitlePanel", false); } set { SetBoolProperty("ShowTitlePanel", false, value); } }
		public bool ShowStatusBar { get { return GetBoolProperty("ShowStatusBar", false); } set { SetBoolProperty("ShowStatusBar", false, value); } }
	}
	public class ASPxGridViewBehaviorSettings : PropertiesBase {
		public bool AllowDragDrop { get { return GetBoolProperty("AllowDragDrop", true); } set { SetBoolProperty("AllowDragDrop", true, value); } }
		public bool AllowGroup { get { return GetBoolProperty("AllowGroup", true); } set { SetBoolProperty("AllowGroup", true, value); } }
		public bool AllowSort { get { return GetBoolProperty("AllowSort", true); } set { SetBoolProperty("AllowSort", true, value); } }
		public bool AllowFocusedRow { get { return GetBoolProperty("AllowFocusedRow", false); } set { SetBoolProperty("AllowFocusedRow", false, value); } }
		public bool AllowMultiSelection { get { return GetBoolProperty("AllowMultiSelection", true); } set { SetBoolProperty("AllowMultiSelection", true, value); } }
		public bool AutoExpandAllGroups { get { return GetBoolProperty("AutoExpandAllGroups", false); } set { SetBoolProperty("AutoExpandAllGroups", false, value); } }
		public bool ConfirmDelete { get { return GetBoolProperty("ConfirmDelete", false); } set { SetBoolProperty("ConfirmDelete", false, value); } }
		public int AutoFilterRowInputDelay { get { return GetIntProperty("AutoFilterRowInputDelay", 1200); } set { SetIntProperty("AutoFilterRowInputDelay", 1200, value); } }
	}
	public class ASPxGridViewDetailSettings : PropertiesBase {
		public bool AllowOnlyOneMasterRowExpanded { get { return GetBoolProperty("AllowOnlyOneMasterRowExpanded", false); } set { SetBoolProperty("AllowOnlyOneMasterRowExpanded", false, value); } }
		public bool IsDetailGrid { get { return GetBoolProperty("IsDetailGrid", false); } set { SetBoolProperty("IsDetailGrid", false, value); } }
		public bool ShowDetailRow { get { return GetBoolProperty("ShowDetailRow", false); } set { SetBoolProperty("ShowDetailRow", false, value); } }
		public bool ShowDetailButtons { get { return GetBoolProperty("ShowDetailButtons", true); } set { SetBoolProperty("ShowDetailButtons", true, value); } }
	}
	public class ASPxGridViewEditingSettings : PropertiesBase {
		public GridViewEditingMode Mode { get { return (GridViewEditingMode)GetEnumProperty("Mode", GridViewEditingMode.EditForm); } set { SetEnumProperty("Mode", GridViewEditingMode.EditForm, value); } }
		public int EditFormColumnCount { get { return GetIntProperty("EditFormColumnCount", 2); } set { SetIntProperty("EditFormColumnCount", 2, value); } }
		public bool PopupEditFormModal { get { return GetBoolProperty("PopupEditFormModal", false); } set { SetBoolProperty("PopupEditFormModal", false, value); } }
		public Unit PopupEditFormWidth { get { return GetUnitProperty("PopupEditFormWidth", Unit.Empty); } set { SetUnitProperty("PopupEditFormWidth", Unit.Empty, value); } }
		public Unit PopupEditFormHeight { get { return GetUnitProperty("PopupEditFormHeight", Unit.Empty); } set { SetUnitProperty("PopupEditFormHeight", Unit.Empty, value); } }
		public string NewItemRowPosition { get { return GetStringProperty("NewItemRowPosition", "Top"); } set { SetStringProperty("NewItemRowPosition", "Top", value); } }
	}
	public class ASPxGridViewPagerSettings : ASPxPager.PagerSettingsEx {
		public GridViewPagerMode Mode { get { return (GridViewPagerMode)GetEnumProperty("Mode", GridViewPagerMode.ShowPager); } set { SetEnumProperty("Mode", GridViewPagerMode.ShowPager, value); } }
		public bool AlwaysShowPager { get { return GetBoolProperty("AlwaysShowPager", false); } set { SetBoolProperty("AlwaysShowPager", false, value); } }
	}
	public class ASPxGridViewTextSettings : PropertiesBase {
		public string EmptyDataRow { get { return GetStringProperty("EmptyDataRow", ""); } set { SetStringProperty("EmptyDataRow", "", value); } }
		public string Title { get { return GetStringProperty("Title", ""); } set { SetStringProperty("Title", "", value); } }
		public string ConfirmDelete { get { return GetStringProperty("ConfirmDelete", "Confirm Delete?"); } set { SetStringProperty("ConfirmDelete", "Confirm Delete?", value); } }
		public string PopupEditFormCaption { get { return GetStringProperty("PopupEditFormCaption", "Edit Form"); } set { SetStringProperty("PopupEditFormCaption", "Edit Form", value); } }
	}
	public class ASPxGridViewCustomizationWindowSettings : PropertiesBase {
		public bool Enabled { get { return GetBoolProperty("Enabled", false); } set { SetBoolProperty("Enabled", false, value); } }
	}
	public class GridViewSettingsLoadingPanel : SettingsLoadingPanel { }
	#endregion

	#region Templates and containers
	public class GridViewTemplates : PropertiesBase {
		[PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(GridViewDetailRowTemplateContainer))] public ITemplate DetailRow { get; set; }
		[PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(GridViewTitleTemplateContainer))] public ITemplate TitlePanel { get; set; }
		[PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(GridViewDataRowTemplateContainer))] public ITemplate DataRow { get; set; }
		[PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(GridViewEditFormTemplateContainer))] public ITemplate EditForm { get; set; }
		/// <summary>
		/// This stub declares the status bar template with the title panel's container, whereas
		/// ASPxGridView gives it a status bar container type of its own. Markup bound to this
		/// template here sees only the base row container's members: Grid, DataItem, VisibleIndex
		/// and KeyValue.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(GridViewTitleTemplateContainer))] public ITemplate StatusBar { get; set; }
		/// <summary>
		/// The empty data row template also uses the title container in this stub, unlike
		/// ASPxGridView, which declares a separate empty-data-row container. The title container
		/// always passes a null DataItem and a VisibleIndex of -1, so KeyValue is always null for
		/// this template here.
		/// </summary>
		[PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(GridViewTitleTemplateContainer))] public ITemplate EmptyDataRow { get; set; }
	}
	/// <summary>Holds a template instantiated for one row; Eval reads the row's fields.</summary>
	public class GridViewBaseRowTemplateContainer : Control, INamingContainer, IDataItemContainer {
		public GridViewBaseRowTemplateContainer(ASPxGridView grid, object dataItem, int visibleIndex) { Grid = grid; DataItem = dataItem; VisibleIndex = visibleIndex; }
		public ASPxGridView Grid { get; private set; }
		public object DataItem { get; private set; }
		public int VisibleIndex { get; private set; }
		public object KeyValue { get { return Grid == null || DataItem == null ? null : ASPxClasses.Internal.DataHelper.GetValue(DataItem, Grid.KeyFieldName); } }
		int IDataItemContainer.DataItemIndex { get { return VisibleIndex; } }
		int IDataItemContainer.DisplayIndex { get { return VisibleIndex; } }
	}
	public class GridViewDataItemTemplateContainer : GridViewBaseRowTemplateContainer {
		public GridViewDataItemTemplateContainer(ASPxGridView grid, object dataItem, int visibleIndex, GridViewDataColumn column) : base(grid, dataItem, visibleIndex) { Column = column; }
		public GridViewDataColumn Column { get; private set; }
		public string Text { get { return Column.PropertiesEdit.GetDisplayText(ASPxClasses.Internal.DataHelper.GetValue(DataItem, Column.FieldName)); } }
	}
	public class GridViewEditItemTemplateContainer : GridViewDataItemTemplateContainer {
		public GridViewEditItemTemplateContainer(ASPxGridView grid, object dataItem, int visibleIndex, GridViewDataColumn column) : base(grid, dataItem, visibleIndex, column) { }
		public string ValidationGroup { get { return Grid == null ? "" : Grid.UniqueID + "_EF"; } }
	}
	public class GridViewDetailRowTemplateContainer : GridViewBaseRowTemplateContainer {
		public GridViewDetailRowTemplateContainer(ASPxGridView grid, object dataItem, int visibleIndex) : base(grid, dataItem, visibleIndex) { }
	}
	public class GridViewDataRowTemplateContainer : GridViewBaseRowTemplateContainer {
		public GridViewDataRowTemplateContainer(ASPxGridView grid, object dataItem, int visibleIndex) : base(grid, dataItem, visibleIndex) { }
	}
	public class GridViewEditFormTemplateContainer : GridViewBaseRowTemplateContainer {
		public GridViewEditFormTemplateContainer(ASPxGridView grid, object dataItem, int visibleIndex) : base(grid, dataItem, visibleIndex) { }
	}
	public class GridViewTitleTemplateContainer : GridViewBaseRowTemplateContainer {
		public GridViewTitleTemplateContainer(ASPxGridView grid) : base(grid, null, -1) { }
	}
	public class GridViewHeaderTemplateContainer : GridViewBaseRowTemplateContainer {
		public GridViewHeaderTemplateContainer(ASPxGridView grid, GridViewColumn column) : base(grid, null, -1) { Column = column; }
		public GridViewColumn Column { get; private set; }
	}
	#endregion

	#region Summaries
	public class ASPxSummaryItem : CollectionItem {
		public ASPxSummaryItem() { }
		public ASPxSummaryItem(string fieldName, SummaryItemType summaryType) { FieldName = fieldName; SummaryType = summaryType; }
		public string FieldName { get { return GetStringProperty("FieldName", ""); } set { SetStringProperty("FieldName", "", value); } }
		public string ShowInColumn { get { return GetStringProperty("ShowInColumn", ""); } set { SetStringProperty("ShowInColumn", "", value); } }
		public string DisplayFormat { get { return GetStringProperty("DisplayFormat", ""); } set { SetStringProperty("DisplayFormat", "", value); } }
		public string Tag { get { return GetStringProperty("Tag", ""); } set { SetStringProperty("Tag", "", value); } }
		public SummaryItemType SummaryType { get { return (SummaryItemType)GetEnumProperty("SummaryType", SummaryItemType.None); } set { SetEnumProperty("SummaryType", SummaryItemType.None, value); } }
	}
	public class ASPxSummaryItemCollection : Collection<ASPxSummaryItem> {
		public ASPxSummaryItemCollection(object owner) : base(owner) { }
		public ASPxSummaryItem Add(SummaryItemType summaryType, string fieldName) { ASPxSummaryItem item = new ASPxSummaryItem(fieldName, summaryType); Add(item); return item; }
	}
	#endregion

	#region Events
	public class ASPxGridViewTableRowEventArgs : EventArgs {
		readonly object dataItem;
		public ASPxGridViewTableRowEventArgs(TableRow row, GridViewRowType rowType, int visibleIndex, object keyValue, object dataItem) { Row = row; RowType = rowType; VisibleIndex = visibleIndex; KeyValue = keyValue; this.dataItem = dataItem; }
		public TableRow Row { get; private set; }
		public GridViewRowType RowType { get; private set; }
		public int VisibleIndex { get; private set; }
		public object KeyValue { get; private set; }
		public object GetValue(string fieldName) { return ASPxClasses.Internal.DataHelper.GetValue(dataItem, fieldName); }
	}
	public class ASPxGridViewTableDataCellEventArgs : EventArgs {
		readonly object dataItem;
		public ASPxGridViewTableDataCellEventArgs(TableCell cell, GridViewDataColumn column, int visibleIndex, object keyValue, object dataItem) { Cell = cell; DataColumn = column; VisibleIndex = visibleIndex; KeyValue = keyValue; this.dataItem = dataItem; }
		public TableCell Cell { get; private set; }
		public GridViewDataColumn DataColumn { get; private set; }
		public int VisibleIndex { get; private set; }
		public object KeyValue { get; private set; }
		public object CellValue { get { return GetValue(DataColumn.FieldName); } }
		public object GetValue(string fieldName) { return ASPxClasses.Internal.DataHelper.GetValue(dataItem, fieldName); }
	}
	public class ASPxGridViewCustomErrorTextEventArgs : EventArgs {
		public ASPxGridViewCustomErrorTextEventArgs(Exception exception, GridViewErrorTextKind kind, string errorText) { Exception = exception; ErrorTextKind = kind; ErrorText = errorText; }
		public Exception Exception { get; private set; }
		public GridViewErrorTextKind ErrorTextKind { get; private set; }
		public string ErrorText { get; set; }
	}
	public class ASPxGridViewEditorEventArgs : EventArgs {
		public ASPxGridViewEditorEventArgs(GridViewDataColumn column, int visibleIndex, ASPxEditBase editor, object keyValue, object value) { Column = column; VisibleIndex = visibleIndex; Editor = editor; KeyValue = keyValue; Value = value; }
		public GridViewDataColumn Column { get; private set; }
		public int VisibleIndex { get; private set; }
		public ASPxEditBase Editor { get; private set; }
		public object KeyValue { get; private set; }
		public object Value { get; private set; }
	}
	public class ASPxGridViewSummaryDisplayTextEventArgs : EventArgs {
		public ASPxGridViewSummaryDisplayTextEventArgs(ASPxSummaryItem item, object value, string text, bool isTotalSummary) { Item = item; Value = value; Text = text; IsTotalSummary = isTotalSummary; }
		public ASPxSummaryItem Item { get; private set; }
		public object Value { get; private set; }
		public string Text { get; set; }
		public bool IsTotalSummary { get; private set; }
		public bool IsGroupSummary { get { return !IsTotalSummary; } }
	}
	public delegate void ASPxGridViewTableRowEventHandler(object sender, ASPxGridViewTableRowEventArgs e);
	public delegate void ASPxGridViewTableDataCellEventHandler(object sender, ASPxGridViewTableDataCellEventArgs e);
	public delegate void ASPxGridViewCustomErrorTextEventHandler(object sender, ASPxGridViewCustomErrorTextEventArgs e);
	public delegate void ASPxGridViewEditorEventHandler(object sender, ASPxGridViewEditorEventArgs e);
	public delegate void ASPxGridViewSummaryDisplayTextEventHandler(object sender, ASPxGridViewSummaryDisplayTextEventArgs e);
	#endregion
}
