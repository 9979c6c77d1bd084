// Stand-in for DevExpress ASPx v10.2: the menu (ASPxMenuBase, MenuItem, MenuItemCollection, the
// menu styles) and its licence provider. ASPxMenu itself is the 014 fragment. A menu whose licence
// was refused renders one line saying so in place of its items and raises no item events.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Utils;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxClasses.Internal;

namespace DevExpress.Web.ASPxMenu {
	/// <summary>
	/// The licence provider of ASPxMenu. The stand-in has no licence to give: every request is
	/// refused.
	/// </summary>
	public class ASPxMenuLicenseProvider : LicenseProvider {
		public override License GetLicense(LicenseContext context, Type type, object instance, bool allowExceptions) {
			if(allowExceptions)
				throw new LicenseException(type, instance, type.Name + " is not licensed.");
			return null;
		}
	}

	public enum AutoSeparatorMode { None, RootOnly, All }
	public enum ItemLinkMode { ContentBounds, TextOnly, TextAndImage }

	public class MenuStyle : AppearanceStyle {
		public Unit GutterWidth { get { return ViewStateUtils.GetUnitProperty(ViewState, "GutterWidth", Unit.Empty); } set { ViewStateUtils.SetUnitProperty(ViewState, "GutterWidth", Unit.Empty, value); } }
		public Color GutterColor { get { return (Color)ViewStateUtils.GetObjectProperty(ViewState, "GutterColor", Color.Empty); } set { ViewStateUtils.SetObjectProperty(ViewState, "GutterColor", Color.Empty, value); } }
		public Color SeparatorColor { get { return (Color)ViewStateUtils.GetObjectProperty(ViewState, "SeparatorColor", Color.Empty); } set { ViewStateUtils.SetObjectProperty(ViewState, "SeparatorColor", Color.Empty, value); } }
		public Unit SeparatorWidth { get { return ViewStateUtils.GetUnitProperty(ViewState, "SeparatorWidth", Unit.Empty); } set { ViewStateUtils.SetUnitProperty(ViewState, "SeparatorWidth", Unit.Empty, value); } }
	}
	public class MenuItemStyle : MenuItemStyleBase {
		public Unit DropDownButtonSpacing { get { return ViewStateUtils.GetUnitProperty(ViewState, "DropDownButtonSpacing", Unit.Empty); } set { ViewStateUtils.SetUnitProperty(ViewState, "DropDownButtonSpacing", Unit.Empty, value); } }
		public Unit ToolbarDropDownButtonSpacing { get { return ViewStateUtils.GetUnitProperty(ViewState, "ToolbarDropDownButtonSpacing", Unit.Empty); } set { ViewStateUtils.SetUnitProperty(ViewState, "ToolbarDropDownButtonSpacing", Unit.Empty, value); } }
		public Unit ToolbarPopOutImageSpacing { get { return ViewStateUtils.GetUnitProperty(ViewState, "ToolbarPopOutImageSpacing", Unit.Empty); } set { ViewStateUtils.SetUnitProperty(ViewState, "ToolbarPopOutImageSpacing", Unit.Empty, value); } }
	}
	public class MenuStyles : StylesBase {
		public MenuItemStyle Item { get { return GetStyle<MenuItemStyle>("Item"); } }
		public MenuItemStyle SubMenuItem { get { return GetStyle<MenuItemStyle>("SubMenuItem"); } }
		public MenuStyle SubMenu { get { return GetStyle<MenuStyle>("SubMenu"); } }
	}
	/// <summary>
	/// In this stub the class adds no image properties of its own. The library class adds the
	/// menu's own images, such as its pop-out images.
	/// </summary>
	public class MenuImages : ImagesBase {
		public MenuImages() { }
		public MenuImages(ISkinOwner owner) : base(owner) { }
	}

	public class MenuClientSideEvents : CallbackClientSideEvents {
		[NotifyParentProperty(true), DefaultValue("")]
		public string ItemClick { get { return GetEventHandler("ItemClick"); } set { SetEventHandler("ItemClick", value); } }
		[NotifyParentProperty(true), DefaultValue("")]
		public string PopUp { get { return GetEventHandler("PopUp"); } set { SetEventHandler("PopUp", value); } }
		[NotifyParentProperty(true), DefaultValue("")]
		public string CloseUp { get { return GetEventHandler("CloseUp"); } set { SetEventHandler("CloseUp", value); } }
		protected override void AddEventNames(System.Collections.Generic.List<string> names) {
			base.AddEventNames(names);
			names.Add("ItemClick"); names.Add("PopUp"); names.Add("CloseUp");
		}
	}

	public class MenuItemEventArgs : EventArgs {
		public MenuItemEventArgs(MenuItem item) { Item = item; }
		public MenuItem Item { get; private set; }
	}
	public delegate void MenuItemEventHandler(object source, MenuItemEventArgs e);

	[ParseChildren(true), PersistChildren(false)]
	public class MenuItem : CollectionItem {
		ItemImageProperties image;
		MenuItemStyle itemStyle;
		MenuItemCollection items;
		public MenuItem() { }
		public MenuItem(string text) { Text = text; }
		public MenuItem(string text, string name) { Text = text; Name = name; }
		public MenuItem(string text, string name, string imageUrl) : this(text, name) { Image.Url = imageUrl; }
		public MenuItem(string text, string name, string imageUrl, string navigateUrl) : this(text, name, imageUrl) { NavigateUrl = navigateUrl; }
		public MenuItem(string text, string name, string imageUrl, string navigateUrl, string target) : this(text, name, imageUrl, navigateUrl) { Target = target; }
		[DefaultValue(""), Localizable(true)] public string Text { get { return GetStringProperty("Text", ""); } set { SetStringProperty("Text", "", value); } }
		[DefaultValue("")] public string Name { get { return GetStringProperty("Name", ""); } set { SetStringProperty("Name", "", value); } }
		[DefaultValue(""), UrlProperty] public string NavigateUrl { get { return GetStringProperty("NavigateUrl", ""); } set { SetStringProperty("NavigateUrl", "", value); } }
		[DefaultValue("")] public string Target { get { return GetStringProperty("Target", ""); } set { SetStringProperty("Target", "", value); } }
		[DefaultValue("")] public string ToolTip { get { return GetStringProperty("ToolTip", ""); } set { SetStringProperty("ToolTip", "", value); } }
		[DefaultValue("")] public string GroupName { get { return GetStringProperty("GroupName", ""); } set { SetStringProperty("GroupName", "", value); } }
		[DefaultValue(false)] public bool BeginGroup { get { return GetBoolProperty("BeginGroup", false); } set { SetBoolProperty("BeginGroup", false, value); } }
		[DefaultValue(true)] public bool ClientEnabled { get { return GetBoolProperty("ClientEnabled", true); } set { SetBoolProperty("ClientEnabled", true, value); } }
		[DefaultValue(true)] public bool Enabled { get { return GetBoolProperty("Enabled", true); } set { SetBoolProperty("Enabled", true, value); } }
		[DefaultValue(false)] public bool Selected { get { return GetBoolProperty("Selected", false); } set { SetBoolProperty("Selected", false, value); } }
		[DefaultValue(false)] public bool Checked { get { return GetBoolProperty("Checked", false); } set { SetBoolProperty("Checked", false, value); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ItemImageProperties Image { get { return image ?? (image = new ItemImageProperties()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public MenuItemStyle ItemStyle { get { return itemStyle ?? (itemStyle = new MenuItemStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public MenuItemCollection Items { get { return items ?? (items = new MenuItemCollection(this)); } }
		internal bool HasItems { get { return items != null && items.Count > 0; } }
		[PersistenceMode(PersistenceMode.InnerProperty), TemplateContainer(typeof(MenuItemTemplateContainer)), Browsable(false)]
		public ITemplate Template { get; set; }
		public MenuItem Parent { get { return Collection == null ? null : Collection.Owner as MenuItem; } }
		public ASPxMenuBase Menu { get { return OwnerControl as ASPxMenuBase; } }
		public int Depth { get { return Parent == null ? 0 : Parent.Depth + 1; } }
		/// <summary>Position path from the root, such as "0_2", that identifies the item on postback.</summary>
		public string IndexPath { get { return Parent == null ? Index.ToString() : Parent.IndexPath + "_" + Index; } }
		public override string ToString() { return Text; }
	}

	public class MenuItemTemplateContainer : Control, INamingContainer {
		public MenuItemTemplateContainer(MenuItem item) { Item = item; }
		public MenuItem Item { get; private set; }
	}

	public class MenuItemCollection : Collection<MenuItem> {
		public MenuItemCollection() { }
		public MenuItemCollection(object owner) : base(owner) { }
		public MenuItem Add() { MenuItem item = new MenuItem(); Add(item); return item; }
		public MenuItem Add(string text) { return Add(text, "", "", "", ""); }
		public MenuItem Add(string text, string name) { return Add(text, name, "", "", ""); }
		public MenuItem Add(string text, string name, string imageUrl) { return Add(text, name, imageUrl, "", ""); }
		public MenuItem Add(string text, string name, string imageUrl, string navigateUrl) { return Add(text, name, imageUrl, navigateUrl, ""); }
		public MenuItem Add(string text, string name, string imageUrl, string navigateUrl, string target) {
			MenuItem item = new MenuItem(text, name, imageUrl, navigateUrl, target);
			Add(item);
			return item;
		}
		/// <summary>Searches this level and then every submenu, depth first; null when not found.</summary>
		public MenuItem FindByName(string name) {
			foreach(MenuItem item in (System.Collections.Generic.IEnumerable<MenuItem>)this) {
				if(item.Name == name) return item;
				if(item.HasItems) {
					MenuItem found = item.Items.FindByName(name);
					if(found != null) return found;
				}
			}
			return null;
		}
		public MenuItem FindByText(string text) {
			foreach(MenuItem item in (System.Collections.Generic.IEnumerable<MenuItem>)this) {
				if(item.Text == text) return item;
				if(item.HasItems) {
					MenuItem found = item.Items.FindByText(text);
					if(found != null) return found;
				}
			}
			return null;
		}
		internal MenuItem FindByIndexPath(string path) {
			MenuItemCollection level = this;
			MenuItem item = null;
			foreach(string part in path.Split('_')) {
				int i;
				if(level == null || !int.TryParse(part, out i) || i < 0 || i >= level.Count) return null;
				item = level[i];
				level = item.HasItems ? item.Items : null;
			}
			return item;
		}
		protected override void OnChanged() {
			ASPxMenuBase menu = Owner as ASPxMenuBase;
			if(menu == null && Owner is MenuItem) menu = ((MenuItem)Owner).Menu;
			if(menu != null) menu.LayoutChanged();
		}
	}

	/// <summary>
	/// A menu: root items in a row (or a column), each submenu as a nested list under its item.
	/// Clicking an item without a NavigateUrl posts back and raises ItemClick.
	/// </summary>
	[ParseChildren(true), PersistChildren(false), DefaultProperty("Items")]
	public abstract class ASPxMenuBase : ASPxWebControl, IPostBackEventHandler {
		static readonly object EventItemClick = new object();
		MenuItemCollection items;
		MenuItemStyle itemStyle, subMenuItemStyle;
		MenuStyle subMenuStyle;
		MenuClientSideEvents clientSideEvents;
		ItemSubMenuOffset rootItemSubMenuOffset, subMenuOffset;
		ImageProperties loadingPanelImage;
		MenuImages images;
		MenuStyles styles;

		protected ASPxMenuBase() { }
		protected ASPxMenuBase(ASPxWebControl ownerControl) : base(ownerControl) { }

		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public MenuItemCollection Items { get { return items ?? (items = new MenuItemCollection(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public MenuItemStyle ItemStyle { get { return itemStyle ?? (itemStyle = new MenuItemStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public MenuItemStyle SubMenuItemStyle { get { return subMenuItemStyle ?? (subMenuItemStyle = new MenuItemStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public MenuStyle SubMenuStyle { get { return subMenuStyle ?? (subMenuStyle = new MenuStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public MenuClientSideEvents ClientSideEvents { get { return clientSideEvents ?? (clientSideEvents = new MenuClientSideEvents()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ItemSubMenuOffset RootItemSubMenuOffset { get { return rootItemSubMenuOffset ?? (rootItemSubMenuOffset = new ItemSubMenuOffset()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ItemSubMenuOffset SubMenuOffset { get { return subMenuOffset ?? (subMenuOffset = new ItemSubMenuOffset()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ImageProperties LoadingPanelImage { get { return loadingPanelImage ?? (loadingPanelImage = new ImageProperties()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public MenuImages Images { get { return images ?? (images = new MenuImages(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public MenuStyles Styles { get { return styles ?? (styles = new MenuStyles()); } }

		public int AppearAfter { get { return GetIntProperty("AppearAfter", 300); } set { SetIntProperty("AppearAfter", 300, value); } }
		public int DisappearAfter { get { return GetIntProperty("DisappearAfter", 500); } set { SetIntProperty("DisappearAfter", 500, value); } }
		public bool AutoPostBack { get { return GetBoolProperty("AutoPostBack", false); } set { SetBoolProperty("AutoPostBack", false, value); } }
		public bool SelectParentItem { get { return GetBoolProperty("SelectParentItem", false); } set { SetBoolProperty("SelectParentItem", false, value); } }
		public SyncSelectionMode SyncSelectionMode { get { return (SyncSelectionMode)GetEnumProperty("SyncSelectionMode", SyncSelectionMode.CurrentPathAndQuery); } set { SetEnumProperty("SyncSelectionMode", SyncSelectionMode.CurrentPathAndQuery, value); } }
		public AutoSeparatorMode AutoSeparators { get { return (AutoSeparatorMode)GetEnumProperty("AutoSeparators", AutoSeparatorMode.None); } set { SetEnumProperty("AutoSeparators", AutoSeparatorMode.None, value); } }
		public ItemLinkMode ItemLinkMode { get { return (ItemLinkMode)GetEnumProperty("ItemLinkMode", ItemLinkMode.ContentBounds); } set { SetEnumProperty("ItemLinkMode", ItemLinkMode.ContentBounds, value); } }
		public Unit GutterImageSpacing { get { return GetUnitProperty("GutterImageSpacing", Unit.Empty); } set { SetUnitProperty("GutterImageSpacing", Unit.Empty, value); } }
		public Unit GutterWidth { get { return GetUnitProperty("GutterWidth", Unit.Empty); } set { SetUnitProperty("GutterWidth", Unit.Empty, value); } }
		public Unit ItemSpacing { get { return GetUnitProperty("ItemSpacing", Unit.Empty); } set { SetUnitProperty("ItemSpacing", Unit.Empty, value); } }
		public Color SeparatorColor { get { return (Color)GetObjectProperty("SeparatorColor", Color.Empty); } set { SetObjectProperty("SeparatorColor", Color.Empty, value); } }
		public Unit SeparatorWidth { get { return GetUnitProperty("SeparatorWidth", Unit.Empty); } set { SetUnitProperty("SeparatorWidth", Unit.Empty, value); } }
		public Unit SeparatorHeight { get { return GetUnitProperty("SeparatorHeight", Unit.Empty); } set { SetUnitProperty("SeparatorHeight", Unit.Empty, value); } }
		public DefaultBoolean ShowPopOutImages { get { return (DefaultBoolean)GetEnumProperty("ShowPopOutImages", DefaultBoolean.Default); } set { SetEnumProperty("ShowPopOutImages", DefaultBoolean.Default, value); } }
		public bool ShowSubMenuShadow { get { return GetBoolProperty("ShowSubMenuShadow", true); } set { SetBoolProperty("ShowSubMenuShadow", true, value); } }
		public ControlRenderMode RenderMode { get { return (ControlRenderMode)GetEnumProperty("RenderMode", ControlRenderMode.Classic); } set { SetEnumProperty("RenderMode", ControlRenderMode.Classic, value); } }
		public bool ApplyItemStyleToTemplates { get { return GetBoolProperty("ApplyItemStyleToTemplates", false); } set { SetBoolProperty("ApplyItemStyleToTemplates", false, value); } }
		protected internal bool EnableScrollingInternal { get { return GetBoolProperty("EnableScrolling", false); } set { SetBoolProperty("EnableScrolling", false, value); } }

		public event MenuItemEventHandler ItemClick {
			add { Events.AddHandler(EventItemClick, value); }
			remove { Events.RemoveHandler(EventItemClick, value); }
		}
		protected virtual void OnItemClick(MenuItemEventArgs e) {
			MenuItemEventHandler handler = (MenuItemEventHandler)Events[EventItemClick];
			if(handler != null) handler(this, e);
		}

		protected internal bool IsMainMenu(MenuItem item) { return item == null || item.Parent == null; }
		protected internal virtual bool IsAutoWidthMode(MenuItem item) { return IsMainMenu(item) && !Width.IsEmpty; }
		protected internal virtual ImagePosition GetItemImagePosition(MenuItem item) { return ImagePosition.Left; }
		protected internal virtual Orientation GetOrientation(MenuItem item) { return Orientation.Vertical; }
		protected internal virtual bool IsShowAsToolbar() { return false; }
		protected internal override string GetCssClassNamePrefix() { return "dxm"; }
		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }
		/// <summary>True when this menu's licence was checked and refused.</summary>
		public bool IsLicenseRefused { get { return LicenseUtils.IsLicenseRefused(this); } }

		protected override void CreateControlHierarchy() {
			if(IsLicenseRefused) {
				Label notice = new Label();
				notice.CssClass = "dxmNotLicensed";
				notice.Text = System.Web.HttpUtility.HtmlEncode(LicenseUtils.GetNotLicensedText(GetType()));
				Controls.Add(notice);
				return;
			}
			Controls.Add(CreateItemList(Items, GetOrientation(null) == Orientation.Horizontal));
		}
		WebControl CreateItemList(MenuItemCollection list, bool horizontal) {
			WebControl ul = new WebControl(HtmlTextWriterTag.Ul);
			ul.CssClass = GetCssClassNamePrefix(list.Owner is MenuItem ? "SubMenu" : "Main");
			ul.Style["list-style"] = "none";
			ul.Style["margin"] = "0";
			ul.Style["padding"] = "0";
			for(int i = 0; i < list.Count; i++) {
				MenuItem item = list[i];
				if(!item.Visible) continue;
				WebControl li = new WebControl(HtmlTextWriterTag.Li);
				if(horizontal) li.Style["display"] = "inline-block";
				li.CssClass = GetCssClassNamePrefix("Item");
				if(item.BeginGroup) li.Style["border-left"] = "1px solid #999";
				if(item.Template != null) {
					MenuItemTemplateContainer container = new MenuItemTemplateContainer(item);
					container.ID = "ITC" + item.IndexPath;
					item.Template.InstantiateIn(container);
					li.Controls.Add(container);
				}
				else {
					HyperLink link = new HyperLink();
					link.Text = System.Web.HttpUtility.HtmlEncode(item.Text);
					if(!item.Image.IsEmpty) link.Text = "<img src=\"" + System.Web.HttpUtility.HtmlAttributeEncode(ResolveUrl(item.Image.Url)) + "\" alt=\"" + System.Web.HttpUtility.HtmlAttributeEncode(item.Image.AlternateText) + "\" /> " + link.Text;
					if(!string.IsNullOrEmpty(item.ToolTip)) link.ToolTip = item.ToolTip;
					if(!item.Enabled || !item.ClientEnabled) link.Enabled = false;
					else if(!string.IsNullOrEmpty(item.NavigateUrl)) {
						link.NavigateUrl = item.NavigateUrl;
						if(!string.IsNullOrEmpty(item.Target)) link.Target = item.Target;
					}
					else if(Page != null && !item.HasItems)
						link.NavigateUrl = Page.ClientScript.GetPostBackClientHyperlink(this, "CLICK:" + item.IndexPath);
					li.Controls.Add(link);
				}
				// Submenus are written out here as nested lists that always sit inside their
				// parent item, with no pop-up behaviour. The library menu instead opens submenus
				// as pop-ups on the client.
				if(item.HasItems) li.Controls.Add(CreateItemList(item.Items, false));
				ul.Controls.Add(li);
			}
			return ul;
		}
		protected override void PrepareControlHierarchy() {
			if(IsShowAsToolbar()) RenderUtils.AppendDefaultDXClassName(this, GetCssClassNamePrefix("Toolbar"));
		}
		void IPostBackEventHandler.RaisePostBackEvent(string eventArgument) { RaisePostBackEvent(eventArgument); }
		/// <summary>A refused menu raises no item events.</summary>
		protected virtual void RaisePostBackEvent(string eventArgument) {
			if(IsLicenseRefused || eventArgument == null || !eventArgument.StartsWith("CLICK:")) return;
			MenuItem item = Items.FindByIndexPath(eventArgument.Substring(6));
			if(item != null && item.Enabled && item.ClientEnabled) OnItemClick(new MenuItemEventArgs(item));
		}
	}

	/// <summary>A context menu shown on the client; on the server it is a vertical menu.</summary>
	public class ASPxPopupMenu : ASPxMenuBase {
		public string PopupElementID { get { return GetStringProperty("PopupElementID", ""); } set { SetStringProperty("PopupElementID", "", value); } }
	}
}

namespace DevExpress.Web.ASPxMenu.Design {
	public class ASPxMenuDesigner : DevExpress.Web.ASPxClasses.Design.ASPxWebControlDesigner { }
}

namespace DevExpress.Web.ASPxClasses {
	public enum SyncSelectionMode { None, CurrentPath, CurrentPathAndQuery }
}
