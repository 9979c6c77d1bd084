// Stand-in for DevExpress ASPx v10.2: tab strip and page control (ASPxTabControl, ASPxPageControl),
// the loading panel and the hidden field. A tab click posts back (or with AutoPostBack off just
// switches on the client) and raises ActiveTabChanging/ActiveTabChanged.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxClasses.Internal;

namespace DevExpress.Web.ASPxTabControl {
	/// <summary>
	/// Imitates DevExpress tab, page, loading panel, hidden field and callback controls as plain
	/// ASP.NET controls. A tab link posts back "TAB:n", or the hidden "$ATI" field comes back with
	/// another index. Either path reaches ChangeActiveTab, which raises ActiveTabChanging and then
	/// ActiveTabChanged around the ActiveTabIndex change. The hidden field keeps its values as
	/// JSON, both in its input and in view state.
	/// </summary>
	public enum TabPosition { Top, Bottom, Left, Right }
	public class ContentStyle : AppearanceStyle { }
	public class TabStyle : AppearanceStyle { }
	public class TabControlEventArgs : EventArgs {
		public TabControlEventArgs(TabBase tab) { Tab = tab; }
		public TabBase Tab { get; private set; }
	}
	public class TabControlCancelEventArgs : CancelEventArgs {
		public TabControlCancelEventArgs(TabBase tab) { Tab = tab; }
		public TabBase Tab { get; private set; }
	}
	public delegate void TabControlEventHandler(object source, TabControlEventArgs e);
	public delegate void TabControlCancelEventHandler(object source, TabControlCancelEventArgs e);

	[ParseChildren(true), PersistChildren(false)]
	public abstract class TabBase : CollectionItem {
		TabStyle tabStyle;
		public string Name { get { return GetStringProperty("Name", ""); } set { SetStringProperty("Name", "", value); } }
		public string Text { get { return GetStringProperty("Text", ""); } set { SetStringProperty("Text", "", value); } }
		public string ToolTip { get { return GetStringProperty("ToolTip", ""); } set { SetStringProperty("ToolTip", "", value); } }
		public string NavigateUrl { get { return GetStringProperty("NavigateUrl", ""); } set { SetStringProperty("NavigateUrl", "", value); } }
		public bool Enabled { get { return GetBoolProperty("Enabled", true); } set { SetBoolProperty("Enabled", true, value); } }
		public bool ClientEnabled { get { return GetBoolProperty("ClientEnabled", true); } set { SetBoolProperty("ClientEnabled", true, value); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public TabStyle TabStyle { get { return tabStyle ?? (tabStyle = new TabStyle()); } }
		public ASPxTabControlBase TabControl { get { return OwnerControl as ASPxTabControlBase; } }
		public override string ToString() { return Text; }
	}
	public class Tab : TabBase {
		public Tab() { }
		public Tab(string text) { Text = text; }
		public Tab(string text, string name) : this(text) { Name = name; }
	}
	public class TabPage : TabBase {
		ContentControlCollection contentCollection;
		public TabPage() { }
		public TabPage(string text) { Text = text; }
		public TabPage(string text, string name) : this(text) { Name = name; }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ContentControlCollection ContentCollection { get { return contentCollection ?? (contentCollection = new ContentControlCollection(() => TabControl)); } }
		public ControlCollection Controls { get { return ContentCollection.Count == 0 ? AddContent().Controls : ContentCollection[0].Controls; } }
		ContentControl AddContent() { ContentControl c = new ContentControl(); ContentCollection.Add(c); return c; }
		public Control FindControl(string id) {
			foreach(ContentControl c in ContentCollection) { Control found = c.FindControl(id); if(found != null) return found; }
			return null;
		}
		internal void Attach() { if(contentCollection != null) contentCollection.AttachToHost(); }
	}
	public class TabCollectionBase<T> : Collection<T> where T : TabBase {
		public TabCollectionBase(object owner) : base(owner) { }
		public T FindByName(string name) { for(int i = 0; i < Count; i++) if(this[i].Name == name) return this[i]; return null; }
		public T FindByText(string text) { for(int i = 0; i < Count; i++) if(this[i].Text == text) return this[i]; return null; }
		public int IndexOfName(string name) { T t = FindByName(name); return t == null ? -1 : IndexOf(t); }
		protected override void OnChanged() { ASPxTabControlBase owner = Owner as ASPxTabControlBase; if(owner != null) owner.TabsChanged(); }
	}
	public class TabCollection : TabCollectionBase<Tab> {
		public TabCollection(object owner) : base(owner) { }
		public Tab Add(string text) { Tab t = new Tab(text); Add(t); return t; }
		public Tab Add(string text, string name) { Tab t = new Tab(text, name); Add(t); return t; }
	}
	public class TabPageCollection : TabCollectionBase<TabPage> {
		public TabPageCollection(object owner) : base(owner) { }
		public TabPage Add(string text) { TabPage t = new TabPage(text); Add(t); return t; }
		public TabPage Add(string text, string name) { TabPage t = new TabPage(text, name); Add(t); return t; }
	}

	/// <summary>A row of tabs; the active one is ActiveTabIndex, kept across postbacks.</summary>
	public abstract class ASPxTabControlBase : ASPxWebControl, IPostBackEventHandler, IPostBackDataHandler {
		static readonly object EventActiveTabChanged = new object(), EventActiveTabChanging = new object();
		ContentStyle contentStyle; TabStyle tabStyle, activeTabStyle; ImageProperties loadingPanelImage;
		int postedIndex = -1;
		[PersistenceMode(PersistenceMode.InnerProperty)] public ContentStyle ContentStyle { get { return contentStyle ?? (contentStyle = new ContentStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public TabStyle TabStyle { get { return tabStyle ?? (tabStyle = new TabStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public TabStyle ActiveTabStyle { get { return activeTabStyle ?? (activeTabStyle = new TabStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public ImageProperties LoadingPanelImage { get { return loadingPanelImage ?? (loadingPanelImage = new ImageProperties()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public Paddings Paddings { get { return ControlStyle.Paddings; } }
		public int ActiveTabIndex { get { return GetIntProperty("ActiveTabIndex", 0); } set { SetIntProperty("ActiveTabIndex", 0, value); } }
		public bool AutoPostBack { get { return GetBoolProperty("AutoPostBack", false); } set { SetBoolProperty("AutoPostBack", false, value); } }
		public bool EnableCallBacks { get { return GetBoolProperty("EnableCallBacks", false); } set { SetBoolProperty("EnableCallBacks", false, value); } }
		public TabPosition TabPosition { get { return (TabPosition)GetEnumProperty("TabPosition", TabPosition.Top); } set { SetEnumProperty("TabPosition", TabPosition.Top, value); } }
		public Unit TabSpacing { get { return GetUnitProperty("TabSpacing", Unit.Empty); } set { SetUnitProperty("TabSpacing", Unit.Empty, value); } }
		public event TabControlEventHandler ActiveTabChanged { add { Events.AddHandler(EventActiveTabChanged, value); } remove { Events.RemoveHandler(EventActiveTabChanged, value); } }
		public event TabControlCancelEventHandler ActiveTabChanging { add { Events.AddHandler(EventActiveTabChanging, value); } remove { Events.RemoveHandler(EventActiveTabChanging, value); } }
		protected abstract int TabCount { get; }
		protected abstract TabBase GetTab(int index);
		internal virtual void TabsChanged() { LayoutChanged(); }
		protected internal override string GetCssClassNamePrefix() { return "dxtc"; }
		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }
		/// <summary>Makes a tab active as a click would: Changing (may cancel), then Changed.</summary>
		protected void ChangeActiveTab(int index) {
			if(index < 0 || index >= TabCount || index == ActiveTabIndex) return;
			TabBase tab = GetTab(index);
			if(!tab.Enabled || !tab.ClientEnabled) return;
			TabControlCancelEventArgs changing = new TabControlCancelEventArgs(tab);
			TabControlCancelEventHandler h1 = (TabControlCancelEventHandler)Events[EventActiveTabChanging];
			if(h1 != null) h1(this, changing);
			if(changing.Cancel) return;
			ActiveTabIndex = index;
			TabControlEventHandler h2 = (TabControlEventHandler)Events[EventActiveTabChanged];
			if(h2 != null) h2(this, new TabControlEventArgs(tab));
		}
		void IPostBackEventHandler.RaisePostBackEvent(string eventArgument) {
			int i;
			if(eventArgument != null && eventArgument.StartsWith("TAB:") && int.TryParse(eventArgument.Substring(4), out i)) ChangeActiveTab(i);
		}
		bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection) {
			int i;
			if(int.TryParse(postCollection[UniqueID + "$ATI"], out i) && i != ActiveTabIndex) { postedIndex = i; return true; }
			return false;
		}
		void IPostBackDataHandler.RaisePostDataChangedEvent() { ChangeActiveTab(postedIndex); }
		protected override void OnPreRender(EventArgs e) { base.OnPreRender(e); if(Page != null) Page.RegisterRequiresPostBack(this); }
		/// <summary>
		/// TabPosition, TabStyle and ActiveTabStyle are never read here, so tabs always render as a
		/// row above the content with fixed inline styles. DevExpress places the strip on the side
		/// named by TabPosition and applies those styles.
		/// </summary>
		protected void RenderTabs(HtmlTextWriter writer) {
			writer.Write("<input type=\"hidden\" name=\"" + HttpUtility.HtmlAttributeEncode(UniqueID + "$ATI") + "\" id=\"" + ClientID + "_ATI\" value=\"" + ActiveTabIndex + "\" />");
			writer.Write("<ul class=\"" + GetCssClassNamePrefix("Tabs") + "\" style=\"list-style:none;margin:0;padding:0\">");
			for(int i = 0; i < TabCount; i++) {
				TabBase tab = GetTab(i);
				if(!tab.Visible) continue;
				bool active = i == ActiveTabIndex;
				writer.Write("<li style=\"display:inline-block;margin-right:" + (TabSpacing.IsEmpty ? "2px" : TabSpacing.ToString()) + ";padding:2px 8px;border:1px solid #999;" + (active ? "font-weight:bold;border-bottom-color:transparent" : "") + "\" class=\"" + GetCssClassNamePrefix(active ? "ActiveTab" : "Tab") + "\">");
				string text = HttpUtility.HtmlEncode(tab.Text);
				if(active || !tab.Enabled || !tab.ClientEnabled) writer.Write(text);
				else {
					string href = !string.IsNullOrEmpty(tab.NavigateUrl) ? ResolveClientUrl(tab.NavigateUrl) : Page == null ? "#" : GetTabClickHref(i);
					writer.Write("<a href=\"" + HttpUtility.HtmlAttributeEncode(href) + "\">" + text + "</a>");
				}
				writer.Write("</li>");
			}
			writer.Write("</ul>");
		}
		/// <summary>
		/// In this stub every enabled, inactive tab without a NavigateUrl posts back, whatever
		/// AutoPostBack says. In DevExpress, with AutoPostBack off, a click switches the tab on the
		/// client without a postback.
		/// </summary>
		protected virtual string GetTabClickHref(int index) { return Page.ClientScript.GetPostBackClientHyperlink(this, "TAB:" + index); }
	}

	public class ASPxTabControl : ASPxTabControlBase {
		TabCollection tabs;
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TabCollection Tabs { get { return tabs ?? (tabs = new TabCollection(this)); } }
		public Tab ActiveTab { get { return ActiveTabIndex >= 0 && ActiveTabIndex < Tabs.Count ? Tabs[ActiveTabIndex] : null; } set { ActiveTabIndex = value == null ? -1 : Tabs.IndexOf(value); } }
		protected override int TabCount { get { return Tabs.Count; } }
		protected override TabBase GetTab(int index) { return Tabs[index]; }
		protected override void RenderContents(HtmlTextWriter writer) { RenderTabs(writer); }
	}

	/// <summary>Tabs with a content page each; only the active page's content is written.</summary>
	[ParseChildren(true), PersistChildren(false)]
	public class ASPxPageControl : ASPxTabControlBase {
		TabPageCollection tabPages;
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TabPageCollection TabPages { get { return tabPages ?? (tabPages = new TabPageCollection(this)); } }
		public TabPage ActiveTabPage { get { return ActiveTabIndex >= 0 && ActiveTabIndex < TabPages.Count ? TabPages[ActiveTabIndex] : null; } set { ActiveTabIndex = value == null ? -1 : TabPages.IndexOf(value); } }
		protected override int TabCount { get { return TabPages.Count; } }
		protected override TabBase GetTab(int index) { return TabPages[index]; }
		internal override void TabsChanged() {
			for(int i = 0; i < TabPages.Count; i++) TabPages[i].Attach();
		}
		protected override void CreateChildControls() { TabsChanged(); }
		/// <summary>With callbacks an inactive page's content loads only when its tab is chosen, so it is not prerendered (nor bound) now.</summary>
		protected override void OnPreRender(EventArgs e) {
			if(EnableCallBacks) for(int i = 0; i < TabPages.Count; i++) foreach(Control c in TabPages[i].ContentCollection) c.Visible = i == ActiveTabIndex;
			base.OnPreRender(e);
		}
		protected override void RenderContents(HtmlTextWriter writer) {
			RenderTabs(writer);
			WebControl content = new WebControl(HtmlTextWriterTag.Div);
			content.CssClass = GetCssClassNamePrefix("Content");
			ContentStyle.AssignToControl(content);
			content.Style["border"] = content.Style["border"] ?? "1px solid #999";
			content.RenderBeginTag(writer);
			TabPage page = ActiveTabPage;
			if(page != null) foreach(ContentControl c in page.ContentCollection) c.RenderControl(writer);
			content.RenderEndTag(writer);
		}
	}
}

namespace DevExpress.Web.ASPxLoadingPanel {
	/// <summary>A "Loading…" box the page scripts show while they work (client Show/Hide).</summary>
	public class ASPxLoadingPanel : ASPxWebControl {
		LoadingDivStyle loadingDivStyle; ImageProperties image;
		[PersistenceMode(PersistenceMode.InnerProperty)] public LoadingDivStyle LoadingDivStyle { get { return loadingDivStyle ?? (loadingDivStyle = new LoadingDivStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public ImageProperties Image { get { return image ?? (image = new ImageProperties()); } }
		public bool Modal { get { return GetBoolProperty("Modal", false); } set { SetBoolProperty("Modal", false, value); } }
		public string Text { get { return GetStringProperty("Text", "Loading…"); } set { SetStringProperty("Text", "Loading…", value); } }
		public string ContainerElementID { get { return GetStringProperty("ContainerElementID", ""); } set { SetStringProperty("ContainerElementID", "", value); } }
		public ImagePosition ImagePosition { get { return (ImagePosition)GetEnumProperty("ImagePosition", ImagePosition.Left); } set { SetEnumProperty("ImagePosition", ImagePosition.Left, value); } }
		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }
		protected override string GetClientObjectClassName() { return "ASPxClientLoadingPanel"; }
		protected override void GetCreateClientObjectScript(System.Text.StringBuilder stb, string localVarName, string clientName) {
			base.GetCreateClientObjectScript(stb, localVarName, clientName);
			stb.Append(localVarName + ".Show=function(){var e=this.GetMainElement();if(e)e.style.display='';};\n");
			stb.Append(localVarName + ".Hide=function(){var e=this.GetMainElement();if(e)e.style.display='none';};\n");
		}
		/// <summary>
		/// Modal, ContainerElementID, Image and ImagePosition are never read, so the panel is
		/// always a fixed box near the middle of the window showing only its text. In DevExpress,
		/// Modal adds an overlay that covers the page, and ContainerElementID places the panel over
		/// that element.
		/// </summary>
		protected override void AddAttributesToRender(HtmlTextWriter writer) {
			writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
			Style["display"] = "none";
			Style["position"] = "fixed"; Style["left"] = "50%"; Style["top"] = "40%"; Style["z-index"] = "2000";
			Style["background"] = "#fff"; Style["border"] = "1px solid #888"; Style["padding"] = "8px";
			base.AddAttributesToRender(writer);
		}
		protected override void RenderContents(HtmlTextWriter writer) { writer.Write(HttpUtility.HtmlEncode(Text)); }
	}
}

namespace DevExpress.Web.ASPxHiddenField {
	/// <summary>
	/// Values shared by the page scripts and the server: the client's Set/Get change a JSON copy
	/// in a hidden input that is read back on postback.
	/// </summary>
	public class ASPxHiddenField : ASPxWebControl, IPostBackDataHandler {
		readonly Dictionary<string, object> values = new Dictionary<string, object>();
		ClientSideEvents clientSideEvents;
		[PersistenceMode(PersistenceMode.InnerProperty)] public ClientSideEvents ClientSideEvents { get { return clientSideEvents ?? (clientSideEvents = new ClientSideEvents()); } }
		public object this[string key] { get { return Get(key); } set { Set(key, value); } }
		public int Count { get { return values.Count; } }
		public void Set(string key, object value) { values[key] = value; }
		public object Get(string key) { object v; return values.TryGetValue(key, out v) ? v : null; }
		public bool Contains(string key) { return values.ContainsKey(key); }
		public void Remove(string key) { values.Remove(key); }
		public void Clear() { values.Clear(); }
		protected override string GetClientObjectClassName() { return "ASPxClientHiddenField"; }
		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Input; } }
		protected override void GetCreateClientObjectScript(System.Text.StringBuilder stb, string localVarName, string clientName) {
			base.GetCreateClientObjectScript(stb, localVarName, clientName);
			stb.Append(localVarName + ".GetMainElement=function(){return document.getElementById('" + clientName + "');};\n");
			stb.Append(localVarName + ".data=function(){var e=this.GetMainElement();try{return JSON.parse(e.value||'{}');}catch(x){return {};}};\n");
			stb.Append(localVarName + ".Set=function(k,v){var d=this.data();d[k]=v;this.GetMainElement().value=JSON.stringify(d);};\n");
			stb.Append(localVarName + ".Get=function(k){return this.data()[k];};\n");
			stb.Append(localVarName + ".Contains=function(k){return this.data().hasOwnProperty(k);};\n");
			stb.Append(localVarName + ".Remove=function(k){var d=this.data();delete d[k];this.GetMainElement().value=JSON.stringify(d);};\n");
			stb.Append(localVarName + ".Clear=function(){this.GetMainElement().value='{}';};\n");
			stb.Append(ClientSideEvents.GetStartupScript(localVarName));
		}
		protected override void AddAttributesToRender(HtmlTextWriter writer) {
			writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
			writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
			writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
			writer.AddAttribute(HtmlTextWriterAttribute.Value, HtmlConvertor.ToJSON(values));
		}
		protected override void RenderContents(HtmlTextWriter writer) { }
		protected override void OnPreRender(EventArgs e) { base.OnPreRender(e); if(Page != null) Page.RegisterRequiresPostBack(this); }
		bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection) {
			string json = postCollection[UniqueID];
			if(string.IsNullOrEmpty(json)) return false;
			Hashtable table = HtmlConvertor.FromJSON(json) as Hashtable;
			if(table == null) return false;
			values.Clear();
			foreach(DictionaryEntry entry in table) values[(string)entry.Key] = entry.Value;
			return false;
		}
		void IPostBackDataHandler.RaisePostDataChangedEvent() { }
		protected override object SaveViewState() { return new Pair(base.SaveViewState(), HtmlConvertor.ToJSON(values)); }
		protected override void LoadViewState(object savedState) {
			Pair p = savedState as Pair;
			if(p == null) { base.LoadViewState(savedState); return; }
			base.LoadViewState(p.First);
			Hashtable table = HtmlConvertor.FromJSON((string)p.Second) as Hashtable;
			if(table != null) foreach(DictionaryEntry entry in table) values[(string)entry.Key] = entry.Value;
		}
	}
}

namespace DevExpress.Web.ASPxCallback {
	/// <summary>A control the page scripts call with PerformCallback; here a postback raising Callback.</summary>
	public class ASPxCallback : ASPxWebControl, IPostBackEventHandler {
		static readonly object EventCallback = new object();
		public event CallbackEventHandlerBase Callback { add { Events.AddHandler(EventCallback, value); } remove { Events.RemoveHandler(EventCallback, value); } }
		void IPostBackEventHandler.RaisePostBackEvent(string eventArgument) {
			CallbackEventHandlerBase h = (CallbackEventHandlerBase)Events[EventCallback];
			if(h != null) h(this, new CallbackEventArgsBase(eventArgument));
		}
	}
}
