// Stand-in for DevExpress ASPx v10.2: the navigation bar (ASPxNavBar, NavBarGroup, NavBarItem and
// their collections). NavBarGroupCollection, NavBarItems, the data fields and the layout control
// (NavBarControl) are the 014 fragment; this file gives them the control they serve. Clicking an
// item without a NavigateUrl posts back and raises ItemClick; a group header toggles Expanded.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Utils;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxClasses.Internal;
using DevExpress.Web.ASPxNavBar.Internal;

namespace DevExpress.Web.ASPxNavBar {
	public enum ItemBulletStyle { None, BulletedList, Disc, Circle, Square, Decimal }

	public class NavBarItemStyle : AppearanceItemStyle { }
	public class NavBarGroupHeaderStyle : AppearanceStyle { }
	public class GroupContentStyle : AppearanceStyle { }
	public class NavBarStyles : StylesBase {
		public NavBarItemStyle Item { get { return GetStyle<NavBarItemStyle>("Item"); } }
		public NavBarGroupHeaderStyle GroupHeader { get { return GetStyle<NavBarGroupHeaderStyle>("GroupHeader"); } }
		public GroupContentStyle GroupContent { get { return GetStyle<GroupContentStyle>("GroupContent"); } }
		internal ASPxNavBar NavBar;
		public string GetGroupSpacingCssClassName() { return NavBar == null ? "dxnbGroupSpacing" : NavBar.GetCssClassNamePrefix("GroupSpacing"); }
	}
	public class NavBarImages : ImagesBase {
		public NavBarImages() { }
		public NavBarImages(ISkinOwner owner) : base(owner) { }
		public ImageProperties Expand { get { return GetImage("nbExpand"); } }
		public ImageProperties Collapse { get { return GetImage("nbCollapse"); } }
	}

	public class NavBarItemEventArgs : EventArgs {
		public NavBarItemEventArgs(NavBarItem item) { Item = item; }
		public NavBarItem Item { get; private set; }
	}
	public delegate void NavBarItemEventHandler(object source, NavBarItemEventArgs e);
	public class NavBarGroupEventArgs : EventArgs {
		public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
		public NavBarGroup Group { get; private set; }
	}
	public delegate void NavBarGroupEventHandler(object source, NavBarGroupEventArgs e);

	[ParseChildren(true), PersistChildren(false)]
	public class NavBarItem : CollectionItem {
		ItemImageProperties image;
		public NavBarItem() { }
		public NavBarItem(string text) { Text = text; }
		public NavBarItem(string text, string name) : this(text) { Name = name; }
		public NavBarItem(string text, string name, string imageUrl) : this(text, name) { Image.Url = imageUrl; }
		public NavBarItem(string text, string name, string imageUrl, string navigateUrl) : this(text, name, imageUrl) { NavigateUrl = navigateUrl; }
		public NavBarItem(string text, string name, string imageUrl, string navigateUrl, string target) : this(text, name, imageUrl, navigateUrl) { Target = target; }
		[DefaultValue(""), Localizable(true)] public string Text { get { return GetStringProperty("Text", ""); } set { SetStringProperty("Text", "", value); } }
		[DefaultValue("")] public string Name { get { return GetStringProperty("Name", ""); } set { SetStringProperty("Name", "", value); } }
		[DefaultValue(""), UrlProperty] public string NavigateUrl { get { return GetStringProperty("NavigateUrl", ""); } set { SetStringProperty("NavigateUrl", "", value); } }
		[DefaultValue("")] public string Target { get { return GetStringProperty("Target", ""); } set { SetStringProperty("Target", "", value); } }
		[DefaultValue("")] public string ToolTip { get { return GetStringProperty("ToolTip", ""); } set { SetStringProperty("ToolTip", "", value); } }
		[DefaultValue(true)] public bool Enabled { get { return GetBoolProperty("Enabled", true); } set { SetBoolProperty("Enabled", true, value); } }
		[DefaultValue(true)] public bool ClientEnabled { get { return GetBoolProperty("ClientEnabled", true); } set { SetBoolProperty("ClientEnabled", true, value); } }
		[DefaultValue(false)] public bool Selected { get { return GetBoolProperty("Selected", false); } set { SetBoolProperty("Selected", false, value); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ItemImageProperties Image { get { return image ?? (image = new ItemImageProperties()); } }
		public NavBarGroup Group { get { return Collection == null ? null : Collection.Owner as NavBarGroup; } }
		public ASPxNavBar NavBar { get { return Group == null ? null : Group.NavBar; } }
		public override string ToString() { return Text; }
	}

	public class NavBarItemCollection : Collection<NavBarItem> {
		public NavBarItemCollection() { }
		public NavBarItemCollection(NavBarGroup group) : base(group) { }
		public NavBarItem Add() { NavBarItem item = new NavBarItem(); Add(item); return item; }
		public NavBarItem Add(string text) { return Add(text, "", "", "", ""); }
		public NavBarItem Add(string text, string name) { return Add(text, name, "", "", ""); }
		public NavBarItem Add(string text, string name, string imageUrl) { return Add(text, name, imageUrl, "", ""); }
		public NavBarItem Add(string text, string name, string imageUrl, string navigateUrl) { return Add(text, name, imageUrl, navigateUrl, ""); }
		public NavBarItem Add(string text, string name, string imageUrl, string navigateUrl, string target) {
			NavBarItem item = new NavBarItem(text, name, imageUrl, navigateUrl, target);
			Add(item);
			return item;
		}
		public NavBarItem FindByName(string name) {
			for(int i = 0; i < Count; i++) if(this[i].Name == name) return this[i];
			return null;
		}
		public NavBarItem FindByText(string text) {
			for(int i = 0; i < Count; i++) if(this[i].Text == text) return this[i];
			return null;
		}
		public NavBarItem GetVisibleItem(int index) { return (NavBarItem)base.GetVisibleItem(index); }
		public int GetVisibleItemCount() { return base.GetVisibleItemCount(); }
		protected override void OnChanged() {
			NavBarGroup group = Owner as NavBarGroup;
			if(group != null && group.NavBar != null) group.NavBar.GroupsChanged();
		}
	}

	[ParseChildren(true), PersistChildren(false)]
	public class NavBarGroup : CollectionItem {
		NavBarItemCollection items;
		NavBarItemStyle itemStyle;
		NavBarGroupHeaderStyle headerStyle;
		GroupContentStyle contentStyle;
		ItemImageProperties headerImage;
		public NavBarGroup() { }
		public NavBarGroup(string text) { Text = text; }
		public NavBarGroup(string text, string name) : this(text) { Name = name; }
		public NavBarGroup(string text, string name, string imageUrl) : this(text, name) { HeaderImage.Url = imageUrl; }
		public NavBarGroup(string text, string name, string imageUrl, string navigateUrl) : this(text, name, imageUrl) { NavigateUrl = navigateUrl; }
		public NavBarGroup(string text, string name, string imageUrl, string navigateUrl, string target) : this(text, name, imageUrl, navigateUrl) { Target = target; }
		[DefaultValue(""), Localizable(true)] public string Text { get { return GetStringProperty("Text", ""); } set { SetStringProperty("Text", "", value); } }
		[DefaultValue("")] public string Name { get { return GetStringProperty("Name", ""); } set { SetStringProperty("Name", "", value); } }
		[DefaultValue(""), UrlProperty] public string NavigateUrl { get { return GetStringProperty("NavigateUrl", ""); } set { SetStringProperty("NavigateUrl", "", value); } }
		[DefaultValue("")] public string Target { get { return GetStringProperty("Target", ""); } set { SetStringProperty("Target", "", value); } }
		[DefaultValue(true)] public bool Expanded { get { return GetBoolProperty("Expanded", true); } set { SetBoolProperty("Expanded", true, value); } }
		[DefaultValue(true)] public bool Enabled { get { return GetBoolProperty("Enabled", true); } set { SetBoolProperty("Enabled", true, value); } }
		[DefaultValue(true)] public bool ShowHeader { get { return GetBoolProperty("ShowHeader", true); } set { SetBoolProperty("ShowHeader", true, value); } }
		[DefaultValue(ImagePosition.Left)] public ImagePosition ItemImagePosition { get { return (ImagePosition)GetEnumProperty("ItemImagePosition", ImagePosition.Left); } set { SetEnumProperty("ItemImagePosition", ImagePosition.Left, value); } }
		[DefaultValue(ItemBulletStyle.None)] public ItemBulletStyle ItemBulletStyle { get { return (ItemBulletStyle)GetEnumProperty("ItemBulletStyle", ItemBulletStyle.None); } set { SetEnumProperty("ItemBulletStyle", ItemBulletStyle.None, value); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NavBarItemCollection Items { get { return items ?? (items = new NavBarItemCollection(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NavBarItemStyle ItemStyle { get { return itemStyle ?? (itemStyle = new NavBarItemStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NavBarGroupHeaderStyle HeaderStyle { get { return headerStyle ?? (headerStyle = new NavBarGroupHeaderStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GroupContentStyle ContentStyle { get { return contentStyle ?? (contentStyle = new GroupContentStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ItemImageProperties HeaderImage { get { return headerImage ?? (headerImage = new ItemImageProperties()); } }
		public ASPxNavBar NavBar { get { return Collection == null ? null : Collection.Owner as ASPxNavBar; } }
		public override string ToString() { return Text; }
	}

	/// <summary>
	/// Groups stacked in a column; each has a header and, while expanded, its list of items.
	/// </summary>
	[ParseChildren(true), PersistChildren(false), DefaultProperty("Groups")]
	public class ASPxNavBar : ASPxWebControl, IDataSourceViewSchemaAccessor, IPostBackEventHandler, INamingContainer {
		static readonly object EventItemClick = new object();
		static readonly object EventExpandedChanged = new object();
		NavBarGroupCollection groups;
		NavBarItems items;
		NavBarClientSideEvents clientSideEvents;
		NavBarStyles styles;
		NavBarImages images;
		NavBarItemStyle itemStyle;
		NavBarGroupHeaderStyle groupHeaderStyle;
		GroupContentStyle groupContentStyle;
		ImageProperties loadingPanelImage;
		object schema;

		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NavBarGroupCollection Groups { get { return groups ?? (groups = new NavBarGroupCollection(this)); } }
		[Browsable(false)]
		public NavBarItems Items { get { return items ?? (items = new NavBarItems(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NavBarClientSideEvents ClientSideEvents { get { return clientSideEvents ?? (clientSideEvents = new NavBarClientSideEvents()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NavBarStyles Styles { get { if(styles == null) styles = new NavBarStyles { NavBar = this }; return styles; } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NavBarImages Images { get { return images ?? (images = new NavBarImages(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NavBarItemStyle ItemStyle { get { return itemStyle ?? (itemStyle = new NavBarItemStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public NavBarGroupHeaderStyle GroupHeaderStyle { get { return groupHeaderStyle ?? (groupHeaderStyle = new NavBarGroupHeaderStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public GroupContentStyle GroupContentStyle { get { return groupContentStyle ?? (groupContentStyle = new GroupContentStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ImageProperties LoadingPanelImage { get { return loadingPanelImage ?? (loadingPanelImage = new ImageProperties()); } }
		public bool AllowExpanding { get { return GetBoolProperty("AllowExpanding", true); } set { SetBoolProperty("AllowExpanding", true, value); } }
		/// <summary>
		/// In the stub this flag is only stored: no code ever sets Selected on a clicked item or
		/// styles a selected one. In DevExpress, setting this to true lets a click select the item.
		/// </summary>
		public bool AllowSelectItem { get { return GetBoolProperty("AllowSelectItem", false); } set { SetBoolProperty("AllowSelectItem", false, value); } }
		public bool AutoCollapse { get { return GetBoolProperty("AutoCollapse", false); } set { SetBoolProperty("AutoCollapse", false, value); } }
		public bool AutoPostBack { get { return GetBoolProperty("AutoPostBack", false); } set { SetBoolProperty("AutoPostBack", false, value); } }
		public bool ShowExpandButtons { get { return GetBoolProperty("ShowExpandButtons", true); } set { SetBoolProperty("ShowExpandButtons", true, value); } }
		public bool ShowGroupHeaders { get { return GetBoolProperty("ShowGroupHeaders", true); } set { SetBoolProperty("ShowGroupHeaders", true, value); } }
		public Unit GroupSpacing { get { return GetUnitProperty("GroupSpacing", Unit.Empty); } set { SetUnitProperty("GroupSpacing", Unit.Empty, value); } }
		public string DataSourceID { get { return GetStringProperty("DataSourceID", ""); } set { SetStringProperty("DataSourceID", "", value); } }

		public event NavBarItemEventHandler ItemClick { add { Events.AddHandler(EventItemClick, value); } remove { Events.RemoveHandler(EventItemClick, value); } }
		public event NavBarGroupEventHandler ExpandedChanged { add { Events.AddHandler(EventExpandedChanged, value); } remove { Events.RemoveHandler(EventExpandedChanged, value); } }
		protected virtual void OnItemClick(NavBarItemEventArgs e) {
			NavBarItemEventHandler h = (NavBarItemEventHandler)Events[EventItemClick];
			if(h != null) h(this, e);
		}
		protected virtual void OnExpandedChanged(NavBarGroupEventArgs e) {
			NavBarGroupEventHandler h = (NavBarGroupEventHandler)Events[EventExpandedChanged];
			if(h != null) h(this, e);
		}

		protected internal override string GetCssClassNamePrefix() { return "dxnb"; }
		protected override bool HasRootTag() { return false; }
		protected internal void GroupsChanged() {
			if(items != null) items.Reset();
			LayoutChanged();
		}
		protected internal void OnDataFieldChangedInternal() { LayoutChanged(); }
		protected internal bool HasGroupRowIDs(NavBarGroup group) { return !string.IsNullOrEmpty(ID); }
		protected internal string GetGroupRowID(NavBarGroup group) { return "GR" + group.Index; }
		protected internal string GetGroupSeparatorRowID(NavBarGroup group) { return "GS" + group.Index; }
		protected internal Unit GetGroupSpacing() { return GroupSpacing; }
		protected internal string GetItemClickHref(NavBarItem item) {
			if(!string.IsNullOrEmpty(item.NavigateUrl)) return ResolveUrl(item.NavigateUrl);
			if(Page == null) return null;
			return Page.ClientScript.GetPostBackClientHyperlink(this, "CLICK:" + item.Group.Index + "_" + item.Index);
		}
		/// <summary>
		/// In the stub every header click posts the page back, and the server toggles Expanded
		/// there (see RaisePostBackEvent). DevExpress expands and collapses groups on the client
		/// without a round trip.
		/// </summary>
		protected internal string GetHeaderClickHref(NavBarGroup group) {
			if(!AllowExpanding || Page == null) return null;
			return Page.ClientScript.GetPostBackClientHyperlink(this, "EXPAND:" + group.Index);
		}
		/// <summary>
		/// The stub builds plain server controls (a table per group with a list of links) and emits
		/// no client script at all. DevExpress renders its own markup along with a client-side
		/// object for the control.
		/// </summary>
		protected override void CreateControlHierarchy() { Controls.Add(new NavBarControl(this)); }

		void IPostBackEventHandler.RaisePostBackEvent(string eventArgument) {
			if(eventArgument == null) return;
			if(eventArgument.StartsWith("CLICK:")) {
				string[] parts = eventArgument.Substring(6).Split('_');
				int g, i;
				if(parts.Length == 2 && int.TryParse(parts[0], out g) && int.TryParse(parts[1], out i)
					&& g >= 0 && g < Groups.Count && i >= 0 && i < Groups[g].Items.Count) {
					NavBarItem item = Groups[g].Items[i];
					if(item.Enabled && item.ClientEnabled) OnItemClick(new NavBarItemEventArgs(item));
				}
			}
			else if(eventArgument.StartsWith("EXPAND:")) {
				int g;
				if(int.TryParse(eventArgument.Substring(7), out g) && g >= 0 && g < Groups.Count) {
					NavBarGroup group = Groups[g];
					group.Expanded = !group.Expanded;
					if(group.Expanded && AutoCollapse) Groups.CollapseAll(group);
					OnExpandedChanged(new NavBarGroupEventArgs(group));
					LayoutChanged();
				}
			}
		}
		object IDataSourceViewSchemaAccessor.DataSourceViewSchema { get { return schema; } set { schema = value; } }
		protected override object SaveViewState() {
			object baseState = base.SaveViewState();
			bool[] expanded = new bool[Groups.Count];
			for(int i = 0; i < expanded.Length; i++) expanded[i] = Groups[i].Expanded;
			return new Pair(baseState, expanded);
		}
		protected override void LoadViewState(object savedState) {
			Pair p = savedState as Pair;
			if(p == null) { base.LoadViewState(savedState); return; }
			base.LoadViewState(p.First);
			bool[] expanded = p.Second as bool[];
			if(expanded != null)
				for(int i = 0; i < expanded.Length && i < Groups.Count; i++) Groups[i].Expanded = expanded[i];
		}
	}
}

namespace DevExpress.Web.ASPxNavBar.Internal {
	/// <summary>One group: a header row (link that toggles Expanded) and a list of its visible items.</summary>
	public class NavBarGroupControl : NavBarGroupControlBase {
		public NavBarGroupControl(NavBarGroup group) : base(group) { }
		protected override void CreateControlHierarchy() {
			fTable = RenderUtils.CreateTable(true);
			fTable.Width = Unit.Percentage(100);
			Controls.Add(fTable);
			if(NavBar.ShowGroupHeaders && Group.ShowHeader) {
				TableCell header = AddRow(NavBar.GetCssClassNamePrefix("GroupHeader"));
				string href = NavBar.GetHeaderClickHref(Group);
				string text = HttpUtility.HtmlEncode(Group.Text);
				// The stub marks the expand button by putting a text character in front of the
				// header text. It never uses the Expand and Collapse images from Images, which
				// DevExpress renders as the expand buttons.
				if(NavBar.AllowExpanding && NavBar.ShowExpandButtons)
					text = (Group.Expanded ? "&#9662; " : "&#9656; ") + text;
				if(href != null) header.Controls.Add(new HyperLink { Text = text, NavigateUrl = href });
				else header.Controls.Add(new LiteralControl(text));
				Group.HeaderStyle.AssignToControl(header);
			}
			if(!Group.Expanded) return;
			TableCell content = AddRow(NavBar.GetCssClassNamePrefix("GroupContent"));
			NavBar.GroupContentStyle.AssignToControl(content);
			Group.ContentStyle.AssignToControl(content);
			WebControl list = new WebControl(Group.ItemBulletStyle == ItemBulletStyle.Decimal ? HtmlTextWriterTag.Ol : HtmlTextWriterTag.Ul);
			list.Style["list-style-type"] = Group.ItemBulletStyle == ItemBulletStyle.None ? "none" : Group.ItemBulletStyle == ItemBulletStyle.BulletedList ? "disc" : Group.ItemBulletStyle.ToString().ToLowerInvariant();
			list.Style["margin"] = "0";
			if(Group.ItemBulletStyle == ItemBulletStyle.None) list.Style["padding"] = "0";
			content.Controls.Add(list);
			for(int i = 0; i < Group.Items.GetVisibleItemCount(); i++) {
				NavBarItem item = Group.Items.GetVisibleItem(i);
				WebControl li = new WebControl(HtmlTextWriterTag.Li);
				li.CssClass = NavBar.GetCssClassNamePrefix("Item");
				NavBar.ItemStyle.AssignToControl(li);
				Group.ItemStyle.AssignToControl(li);
				HyperLink link = new HyperLink();
				link.Text = HttpUtility.HtmlEncode(item.Text);
				if(!item.Image.IsEmpty) {
					string img = "<img src=\"" + HttpUtility.HtmlAttributeEncode(NavBar.ResolveUrl(item.Image.Url)) + "\" alt=\"\" />";
					link.Text = GetEffectiveItemImagePosition(Group) == ImagePosition.Right ? link.Text + " " + img : img + " " + link.Text;
				}
				if(!string.IsNullOrEmpty(item.ToolTip)) link.ToolTip = item.ToolTip;
				if(item.Enabled && item.ClientEnabled) {
					link.NavigateUrl = NavBar.GetItemClickHref(item);
					if(!string.IsNullOrEmpty(item.Target)) link.Target = item.Target;
				}
				else link.Enabled = false;
				li.Controls.Add(link);
				list.Controls.Add(li);
			}
		}
		TableCell AddRow(string cssClass) {
			TableRow row = RenderUtils.CreateTableRow();
			fTable.Rows.Add(row);
			TableCell cell = RenderUtils.CreateTableCell();
			cell.CssClass = cssClass;
			row.Cells.Add(cell);
			return cell;
		}
	}
}
