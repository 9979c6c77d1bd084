/*
 * Supports a navigation bar control with a cached flat list of the items in all its groups,
 * data-binding field mappings for groups and items, the names of its client-side event handlers,
 * and internal controls that render the groups as nested HTML tables. NavBarItems builds its flat
 * list from NavBar.Groups on first access and keeps it until Reset discards it. The data-field
 * classes keep their field names in state, tell the owning nav bar when a mapping changes, and
 * turn empty names into default field names in SpecifyDataFields. NavBarControl builds its table
 * hierarchy first and records each group's row and cell references. The preparation pass then
 * styles those same references, so it only works after the hierarchy has been created.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.Web;
using DevExpress.Web.ASPxClasses;
using System.Security.Permissions;
using System.Drawing.Design;
using DevExpress.Web.ASPxClasses.Internal;
using DevExpress.Web.ASPxClasses.Design;
using DevExpress.Utils;
using DevExpress.Web.ASPxNavBar.Design;
using DevExpress.Web.ASPxNavBar.Internal;
namespace DevExpress.Web.ASPxNavBar {
	/// <summary>
	/// Read-only flat view over the items of every group, in group order and then item order within
	/// each group.
	/// </summary>
	public class NavBarItems {
		[Description("Returns a NavBarItem object from the NavBarItems at the specified index.")]
		public NavBarItem this[int index] { get { return ItemList[index]; } }
		[Description("Gets the number of items contained in the NavBarItems collection.")]
		public int Count { get { return ItemList.Count; } }
		protected ASPxNavBar NavBar { get { return fNavBar; } }
		/// <summary>
		/// Throws IndexOutOfRangeException while the nav bar is loading, so neither the indexer nor
		/// Count can be used during that phase; otherwise it makes sure the cached list exists
		/// before returning it.
		/// </summary>
		protected List<NavBarItem> ItemList { get { if (NavBar.IsLoading()) throw new IndexOutOfRangeException("You cannot access items while loading."); CheckItemList(); return fItems; } }
		public NavBarItems(ASPxNavBar navBar) {
			this.fNavBar = navBar;
		}
		/// <summary>
		/// Asks each group's item collection in turn and returns the first match from the first
		/// group that has one; returns null when nothing matches or there are no groups. The cached
		/// list is not used, so this also works while the nav bar is loading.
		/// </summary>
		public NavBarItem FindByName(string name) {
			for(int i = 0; i < NavBar.Groups.Count; i++) {
				NavBarItem item = NavBar.Groups[i].Items.FindByName(name);
				if(item != null)
					return item;
			}
			return null;
		}
		/// <summary>
		/// Same group-by-group search as FindByName, matching on text; the first group with a hit
		/// wins.
		/// </summary>
		public NavBarItem FindByText(string text) {
			for(int i = 0; i < NavBar.Groups.Count; i++) {
				NavBarItem item = NavBar.Groups[i].Items.FindByText(text);
				if(item != null)
					return item;
			}
			return null;
		}
		/// <summary>
		/// Builds the cache only when it is null. Groups or items added or removed later do not
		/// show up until Reset clears the cache.
		/// </summary>
		protected void CheckItemList() {
			if(fItems == null) {
				fItems = new List<NavBarItem>();
				for(int i = 0; i < NavBar.Groups.Count; i++) {
					for(int j = 0; j < NavBar.Groups[i].Items.Count; j++) {
						fItems.Add(NavBar.Groups[i].Items[j]);
					}
				}
			}
		}
		/// <summary>
		/// Clearing the cache makes the next ItemList access rebuild it from the current groups.
		/// </summary>
		protected internal void Reset() {
			this.fItems = null;
		}
		ASPxNavBar fNavBar;
		List<NavBarItem> fItems;
	}
#region NavBarDataFields
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public abstract class NavBarDataFields: StateManager, IDataSourceViewSchemaAccessor {
		ASPxNavBar navBar;
		/// <summary>
		/// These resolved names are empty until SpecifyDataFields fills them with either the
		/// configured field or its default.
		/// </summary>
		protected internal string nameFieldName;
		protected internal string navigateUrlFieldName;
		protected internal string textFieldName;
		protected internal string toolTipFieldName;
		public NavBarDataFields(ASPxNavBar navBar) {
			this.navBar = navBar;
		}
		[Browsable(false), AutoFormatDisable(), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ASPxNavBar NavBar {
			get { return navBar; }
		}
		[Description("Gets or sets the name of an xml element's attribute which provides unique identifier names for items or groups.")]
		public abstract string NameField {
			get;
			set;
		}
		[Description("Gets or sets the name of an xml element's attribute which provides navigate URLs for items or groups.")]
		public abstract string NavigateUrlField {
			get;
			set;
		}
		[Description("Gets or sets the pattern used to format the navigate URLs.")]
		public abstract string NavigateUrlFormatString {
			get;
			set;
		}
		[Description("Gets or sets the name of an xml element's attribute which provides texts for items or groups.")]
		public abstract string TextField {
			get;
			set;
		}
		[Description("Gets or sets the pattern used to format texts of items or groups.")]
		public abstract string TextFormatString {
			get;
			set;
		}
		[Description("Gets or sets the data source field which provides tool tip texts for items or groups.")]
		public abstract string ToolTipField {
			get;
			set;
		}
		/// <summary>
		/// Only the field-name setters call this; the format-string setters store their value
		/// without notifying the nav bar. Does nothing when no nav bar was supplied.
		/// </summary>
		protected void Changed() {
			if(NavBar != null)
				NavBar.OnDataFieldChangedInternal();
		}
		/// <summary>
		/// A null or empty setting falls back to the property's own name. For example, TextField ""
		/// resolves to "Text", while TextField "Caption" stays "Caption".
		/// </summary>
		protected internal virtual void SpecifyDataFields() {
			this.nameFieldName = String.IsNullOrEmpty(NameField) ? "Name" : NameField;
			this.navigateUrlFieldName = String.IsNullOrEmpty(NavigateUrlField) ? "NavigateUrl" : NavigateUrlField;
			this.textFieldName = String.IsNullOrEmpty(TextField) ? "Text" : TextField;
			this.toolTipFieldName = String.IsNullOrEmpty(ToolTipField) ? "ToolTip" : ToolTipField;
		}
		/// <summary>
		/// Reads and writes go to the owning nav bar, so every data-fields object shares the nav
		/// bar's schema instead of keeping its own.
		/// </summary>
		object IDataSourceViewSchemaAccessor.DataSourceViewSchema {
			get { return ((IDataSourceViewSchemaAccessor)NavBar).DataSourceViewSchema; }
			set { ((IDataSourceViewSchemaAccessor)NavBar).DataSourceViewSchema = value; }
		}
	}
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class NavBarGroupDataFields: NavBarDataFields {
		protected internal string headerImageUrlFieldName;
		public NavBarGroupDataFields(ASPxNavBar navBar) : base(navBar) { }
		[DefaultValue("")]
		[TypeConverter(typeof(DataSourceViewSchemaConverter))]
		[NotifyParentProperty(true), AutoFormatDisable(), Localizable(false)]
		[Description("Gets or sets the name of a data field (or an xml element's attribute) which provides group unique identifier names.")]
		public override string NameField {
			// An unset value reads back as the empty string, which SpecifyDataFields then resolves
			// to "Name".
			get { return GetStringProperty("NameField", ""); }
			set {
				SetStringProperty("NameField", "", value);
				Changed();
			}
		}
		[Localizable(false), AutoFormatDisable(), TypeConverter(typeof(DataSourceViewSchemaConverter)), NotifyParentProperty(true), Description("Gets or sets the name of a data field (or an xml element's attribute) which provides group navigation locations."), DefaultValue("")]
		public override string NavigateUrlField {
			get { return GetStringProperty("NavigateUrlField", ""); }
			set {
				SetStringProperty("NavigateUrlField", "", value);
				Changed();
			}
		}
		[AutoFormatEnable(), NotifyParentProperty(true), Category("Data"), Description("Gets or sets the pattern used to format navigate URLs of groups."), Localizable(true), DefaultValue("{0}")]
		public override string NavigateUrlFormatString {
			// Defaults to "{0}", which leaves the bound value unchanged when formatted.
			get { return GetStringProperty("NavigateUrlFormatString", "{0}"); }
			set { SetStringProperty("NavigateUrlFormatString", "{0}", value); }
		}
		[Localizable(false), AutoFormatDisable(), TypeConverter(typeof(DataSourceViewSchemaConverter)), NotifyParentProperty(true), Description("Gets or sets the name of a data field (or an xml element's attribute) which provides group texts."), DefaultValue("")]
		public override string TextField {
			get { return GetStringProperty("TextField", ""); }
			set {
				SetStringProperty("TextField", "", value);
				Changed();
			}
		}
		[AutoFormatEnable(), DefaultValue("{0}"), NotifyParentProperty(true), Category("Data"), Description("Gets or sets the pattern used to format group texts."), Localizable(true)]
		public override string TextFormatString {
			get { return GetStringProperty("TextFormatString", "{0}"); }
			set { SetStringProperty("TextFormatString", "{0}", value); }
		}
		[TypeConverter(typeof(DataSourceViewSchemaConverter))]
		[NotifyParentProperty(true), AutoFormatDisable(), DefaultValue(""), Description("Gets or sets the name of a data field (or an xml element's attribute) which provides group tooltip texts.")]
		[Localizable(false)]
		public override string ToolTipField {
			get { return GetStringProperty("ToolTipField", ""); }
			set {
				SetStringProperty("ToolTipField", "", value);
				Changed();
			}
		}
		[Description("Gets or sets the name of a data field (or an xml element's attribute) which provides URLs for images displayed within group headers.")]
		[TypeConverter(typeof(DataSourceViewSchemaConverter))]
		[NotifyParentProperty(true), AutoFormatDisable(), Localizable(false)]
		[DefaultValue("")]
		public string HeaderImageUrlField {
			get { return GetStringProperty("HeaderImageUrlField", ""); }
			set {
				SetStringProperty("HeaderImageUrlField", "", value);
				Changed();
			}
		}
		/// <summary>
		/// Resolves the shared fields first, then the header image field, whose default is
		/// "HeaderImageUrl".
		/// </summary>
		protected internal override void SpecifyDataFields() {
			base.SpecifyDataFields();
			this.headerImageUrlFieldName = String.IsNullOrEmpty(HeaderImageUrlField) ? "HeaderImageUrl" : HeaderImageUrlField;
		}
	}
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class NavBarItemDataFields: NavBarDataFields {
		protected internal string imageUrlFieldName;
		public NavBarItemDataFields(ASPxNavBar navBar): base(navBar) { }
		[Localizable(false), AutoFormatDisable(), TypeConverter(typeof(DataSourceViewChildSchemaConverter)), NotifyParentProperty(true), Description("Gets or sets the name of a data field (or an xml element's attribute) which provides item unique identifier names."), DefaultValue("")]
		public override string NameField {
			get { return GetStringProperty("NameField", ""); }
			set {
				SetStringProperty("NameField", "", value);
				Changed();
			}
		}
		[NotifyParentProperty(true), AutoFormatDisable(), TypeConverter(typeof(DataSourceViewChildSchemaConverter)), Localizable(false), DefaultValue(""), Description("Gets or sets the name of a data field (or an xml element's attribute) which provides item navigation locations.")]
		public override string NavigateUrlField {
			get { return GetStringProperty("NavigateUrlField", ""); }
			set {
				SetStringProperty("NavigateUrlField", "", value);
				Changed();
			}
		}
		[AutoFormatEnable(), Category("Data"), NotifyParentProperty(true), Description("Gets or sets the pattern used to format the navigate URLs of items."), Localizable(true), DefaultValue("{0}")]
		public override string NavigateUrlFormatString {
			// Defaults to "{0}", like the group version; changing it does not call Changed.
			get { return GetStringProperty("NavigateUrlFormatString", "{0}"); }
			set { SetStringProperty("NavigateUrlFormatString", "{0}", value); }
		}
		[AutoFormatDisable(), TypeConverter(typeof(DataSourceViewChildSchemaConverter)), NotifyParentProperty(true), Description("Gets or sets the name of a data field (or an xml element's attribute) which provides item texts."), Localizable(false), DefaultValue("")]
		public override string TextField {
			get { return GetStringProperty("TextField", ""); }
			set {
				SetStringProperty("TextField", "", value);
				Changed();
			}
		}
		[Localizable(true), Description("Gets or sets the pattern used to format item texts."), Category("Data"), NotifyParentProperty(true), AutoFormatEnable(), DefaultValue("{0}")]
		public override string TextFormatString {
			get { return GetStringProperty("TextFormatString", "{0}"); }
			set { SetStringProperty("TextFormatString", "{0}", value); }
		}
		[NotifyParentProperty(true), AutoFormatDisable(), Localizable(false), DefaultValue(""), TypeConverter(typeof(DataSourceViewChildSchemaConverter)), Description("Gets or sets the name of a data field (or an xml element's attribute) which provides item tooltip texts.")]
		public override string ToolTipField {
			get { return GetStringProperty("ToolTipField", ""); }
			set {
				SetStringProperty("ToolTipField", "", value);
				Changed();
			}
		}
		[NotifyParentProperty(true), AutoFormatDisable(), Localizable(false), Description("Gets or sets the name of a data field (or an xml element's attribute) which provides URLs for images displayed within items."), DefaultValue(""), TypeConverter(typeof(DataSourceViewChildSchemaConverter))]
		public string ImageUrlField {
			get { return GetStringProperty("ImageUrlField", ""); }
			set {
				SetStringProperty("ImageUrlField", "", value);
				Changed();
			}
		}
		/// <summary>
		/// Resolves the shared fields first, then the image field, whose default is "ImageUrl".
		/// </summary>
		protected internal override void SpecifyDataFields() {
			base.SpecifyDataFields();
			this.imageUrlFieldName = String.IsNullOrEmpty(ImageUrlField) ? "ImageUrl" : ImageUrlField;
		}
	}
	#endregion NavBarDataFields
	/// <summary>
	/// Each property keeps the client JavaScript handler for one navbar event, stored under that
	/// event's name.
	/// </summary>
	public class NavBarClientSideEvents: CallbackClientSideEvents {
		[
		DefaultValue(""),
		Localizable(false),
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle a client navbar's ASPxClientNavBar.ItemClick event."),
		NotifyParentProperty(true),
		]
		[Editor(typeof(ClientSideEventsEditor), typeof(UITypeEditor))]
		public string ItemClick {
			get { return GetEventHandler("ItemClick"); }
			set { SetEventHandler("ItemClick", value); }
		}
		[
		DefaultValue(""),
		Localizable(false),
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle a client navbar's ASPxClientNavBar.ExpandedChanged event."),
		NotifyParentProperty(true),
		]
		[Editor(typeof(ClientSideEventsEditor), typeof(UITypeEditor))]
		public string ExpandedChanged {
			get { return GetEventHandler("ExpandedChanged"); }
			set { SetEventHandler("ExpandedChanged", value); }
		}
		[
		DefaultValue(""),
		Localizable(false),
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle a client navbar's ASPxClientNavBar.ExpandedChanging event."),
		NotifyParentProperty(true),
		]
		[Editor(typeof(ClientSideEventsEditor), typeof(UITypeEditor))]
		public string ExpandedChanging {
			get { return GetEventHandler("ExpandedChanging"); }
			set { SetEventHandler("ExpandedChanging", value); }
		}
		[
		DefaultValue(""),
		Localizable(false),
		Description("Gets or sets the name of the JavaScript function or the entire code which will handle a client navbar's ASPxClientNavBar.HeaderClick event."),
		NotifyParentProperty(true),
		]
		[Editor(typeof(ClientSideEventsEditor), typeof(UITypeEditor))]
		public string HeaderClick {
			get { return GetEventHandler("HeaderClick"); }
			set { SetEventHandler("HeaderClick", value); }
		}
		/// <summary>
		/// Adds the four navbar event names after those registered by the base class; the strings
		/// must match the keys used by the property accessors above.
		/// </summary>
		protected override void AddEventNames(List<string> names) {
			base.AddEventNames(names);
			names.Add("ItemClick");
			names.Add("ExpandedChanged");
			names.Add("ExpandedChanging");
			names.Add("HeaderClick");
		}
	}
}
namespace DevExpress.Web.ASPxNavBar.Internal {
	/// <summary>
	/// Shared base for the navbar's internal render controls; it keeps the owning nav bar and
	/// handles right-to-left mirroring.
	/// </summary>
	public class NavBarControlBase : ASPxInternalWebControl {
		ASPxNavBar fNavBar;
		public ASPxNavBar NavBar { get { return fNavBar; } }
		public NavBarControlBase(ASPxNavBar navBar) {
			fNavBar = navBar;
		}
		protected bool IsRightToLeft { get { return ((ISkinOwner)NavBar).IsRightToLeft(); } }
		/// <summary>
		/// In right-to-left layout a horizontal image position is mirrored: Left becomes Right and
		/// Right becomes Left. Any other position, and every position in left-to-right layout, is
		/// returned unchanged.
		/// </summary>
		protected ImagePosition GetEffectiveItemImagePosition(NavBarGroup group) {
			ImagePosition pos = group.ItemImagePosition;
			if(IsRightToLeft) {
				if(pos == ImagePosition.Left) return ImagePosition.Right;
				if(pos == ImagePosition.Right) return ImagePosition.Left;
			}
			return pos;
		}
	}
	/// <summary>
	/// References to the table parts created for one visible group; the separator row and cell stay
	/// null for the last group.
	/// </summary>
	public class GroupContentInfo {
		public TableRow Row;
		public TableCell Cell;
		public TableRow SeparatorRow;
		public TableCell SeparatorCell;
		public NavBarGroupControl Control;
	}
	/// <summary>
	/// Renders the whole nav bar as an outer one-cell table that holds a table of groups.
	/// </summary>
	public class NavBarControl : NavBarControlBase {
		Table fMainTable;
		TableCell fMainCell;
		Table fGroupsTable;
		List<GroupContentInfo> fContentInfo;
		public NavBarControl(ASPxNavBar navBar) : base(navBar) {
		}
		/// <summary>
		/// Drops the references to the previous hierarchy so nothing stale is styled after the
		/// controls are recreated.
		/// </summary>
		protected override void ClearControlFields() {
			fMainTable = null;
			fMainCell = null;
			fGroupsTable = null;
			fContentInfo = null;
		}
		/// <summary>
		/// The outer table has one row and one cell, aligned to the top, and the groups table goes
		/// inside that cell.
		/// </summary>
		protected override void CreateControlHierarchy() {
			fMainTable = RenderUtils.CreateTable(true);
			Controls.Add(fMainTable);
			TableRow row = RenderUtils.CreateTableRow();
			fMainTable.Rows.Add(row);
			fMainCell = RenderUtils.CreateTableCell();
			row.Cells.Add(fMainCell);
			fMainCell.VerticalAlign = VerticalAlign.Top;
			CreateGroupsTable(fMainCell);
		}
		/// <summary>
		/// Control-level style, attributes, visibility and paddings go on the outer table and cell.
		/// The extra "NoHeads" class is added only when group headers are hidden.
		/// </summary>
		protected override void PrepareControlHierarchy() {
			AppearanceStyleBase mainStyle = NavBar.GetControlStyle();
			RenderUtils.AssignAttributes(NavBar, fMainTable);
			mainStyle.AssignToControl(fMainTable, AttributesRange.Font | AttributesRange.Common);
			RenderUtils.SetVisibility(fMainTable, NavBar.IsClientVisible(), true);
			mainStyle.AssignToControl(fMainCell, AttributesRange.Cell);
			RenderUtils.AppendDefaultDXClassName(fMainCell, NavBar.GetCssClassNamePrefix("Ctrl"));
			if (!NavBar.ShowGroupHeaders)
				RenderUtils.AppendDefaultDXClassName(fMainCell, NavBar.GetCssClassNamePrefix("NoHeads"));
			RenderUtils.SetPaddings(fMainCell, NavBar.GetPaddings());
			PrepareGroupsTable();
		}
		/// <summary>
		/// Each visible group gets a row whose cell holds a NavBarGroupControl, and a separator row
		/// follows every group except the last. N groups therefore produce 2N-1 rows: 3 groups give
		/// 5 rows.
		/// </summary>
		protected void CreateGroupsTable(WebControl parent) {
			fGroupsTable = RenderUtils.CreateTable(true);
			parent.Controls.Add(fGroupsTable);
			fContentInfo = new List<GroupContentInfo>();
			for(int i = 0; i < NavBar.Groups.GetVisibleGroupCount(); i++) {
				NavBarGroup group = NavBar.Groups.GetVisibleGroup(i);
				GroupContentInfo info = new GroupContentInfo();
				fContentInfo.Add(info);
				info.Row = RenderUtils.CreateTableRow();
				fGroupsTable.Rows.Add(info.Row);
				// IDs are given to the group row and its separator only when the nav bar reports
				// that this group needs row IDs.
				if (NavBar.HasGroupRowIDs(group))
					info.Row.ID = NavBar.GetGroupRowID(group);
				info.Cell = RenderUtils.CreateTableCell();
				info.Row.Cells.Add(info.Cell);
				info.Control = new NavBarGroupControl(NavBar.Groups.GetVisibleGroup(i));
				info.Cell.Controls.Add(info.Control);
				// The last visible group has no separator, which leaves its SeparatorRow null.
				if(i < NavBar.Groups.GetVisibleGroupCount() - 1) {
					info.SeparatorRow = RenderUtils.CreateTableRow();
					fGroupsTable.Rows.Add(info.SeparatorRow);
					if (NavBar.HasGroupRowIDs(group))
						info.SeparatorRow.ID = NavBar.GetGroupSeparatorRowID(group);
					info.SeparatorCell = RenderUtils.CreateTableCell();
					info.SeparatorRow.Cells.Add(info.SeparatorCell);
				}
			}
		}
		/// <summary>
		/// Entry i in the content list lines up with visible group i, because both were produced by
		/// the same loop over visible groups.
		/// </summary>
		protected void PrepareGroupsTable() {
			fGroupsTable.Width = Unit.Percentage(100.0);
			NavBar.GetControlStyle().AssignToControl(fGroupsTable, AttributesRange.Font);
			Unit groupSpacing = NavBar.GetGroupSpacing();
			for(int i = 0; i < fContentInfo.Count; i++) {
				NavBarGroup group = NavBar.Groups.GetVisibleGroup(i);
				fContentInfo[i].Cell.Width = Unit.Percentage(100.0);
				if(fContentInfo[i].SeparatorRow != null) {
					// An explicit spacing sets the separator height and hides the row when the
					// value is zero or less; for example 5px keeps it visible at height 5px, and
					// 0px hides it. With no spacing set, a CSS class from the styles is used
					// instead.
					if(!groupSpacing.IsEmpty) {
						fContentInfo[i].SeparatorRow.Visible = groupSpacing.Value > 0;
						fContentInfo[i].SeparatorRow.Style[HtmlTextWriterStyle.Height] = groupSpacing.ToString();
					}
					else
						fContentInfo[i].SeparatorRow.CssClass = NavBar.Styles.GetGroupSpacingCssClassName();
				}
			}
		}
	}
	/// <summary>
	/// Base for controls that render a single group; the owning nav bar is taken from the group
	/// itself.
	/// </summary>
	public class NavBarGroupControlBase : NavBarControlBase {
		NavBarGroup fGroup;
		protected Table fTable;
		public NavBarGroup Group { get { return fGroup; } }
		/// <summary>
		/// The group's NavBar is read before the constructor body runs, so a null group throws
		/// right away.
		/// </summary>
		public NavBarGroupControlBase(NavBarGroup group) : base(group.NavBar) {
			this.fGroup = group;
		}
		protected override void ClearControlFields() {
			this.fTable = null;
		}
	}
}
