// Stand-in for DevExpress ASPx v10.2: controls that hold page content - ContentControl and its
// collection, ASPxPanel/PanelContent, ASPxRoundPanel, ASPxCallbackPanel and ASPxPopupControl.
// Their content controls are their children from the moment markup (or code) adds them, so the
// controls inside take part in postbacks; the container writes its own frame around them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Utils;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxClasses.Internal;

namespace DevExpress.Web.ASPxClasses {
	public enum CloseAction { None, CloseButton, OuterMouseClick, MouseOut }
	public enum PopupHorizontalAlign { NotSet, LeftSides, Center, RightSides, OutsideLeft, OutsideRight, WindowCenter }
	public enum PopupVerticalAlign { NotSet, Above, TopSides, Middle, BottomSides, Below, WindowCenter }
	public enum ClientLayoutMode { Loading, Saving }
	public class ASPxClientLayoutArgs : EventArgs {
		public ASPxClientLayoutArgs(ClientLayoutMode mode, string data) { LayoutMode = mode; LayoutData = data; }
		public ClientLayoutMode LayoutMode { get; private set; }
		public string LayoutData { get; set; }
	}
	public delegate void ASPxClientLayoutHandler(object sender, ASPxClientLayoutArgs e);

	/// <summary>A div holding page controls inside a container control.</summary>
	[ParseChildren(false), PersistChildren(true), ToolboxItem(false)]
	public class ContentControl : WebControl {
		public ContentControl() : base(HtmlTextWriterTag.Div) { }
		/// <summary>Settable, because markup sets it on content controls.</summary>
		public new bool SupportsDisabledAttribute { get; set; }
		public void SetAttribute(string name, string value) { Attributes[name] = value; }
	}

	/// <summary>
	/// The content controls of a container; each one added becomes a child of the control that
	/// hosts the collection (the container, or for a tab page its page control).
	/// </summary>
	public class ContentControlCollection : ControlCollection {
		readonly List<Control> items = new List<Control>();
		readonly Func<Control> host;
		public ContentControlCollection(Control owner) : base(owner) { host = () => owner; }
		public ContentControlCollection(Func<Control> host) : base(new Control()) { this.host = host; }
		public new ContentControl this[int index] { get { return (ContentControl)items[index]; } }
		public override int Count { get { return items.Count; } }
		public override void Add(Control child) {
			if(!(child is ContentControl)) throw new ArgumentException("Only content controls can be added.", "child");
			items.Add(child);
			AttachToHost();
		}
		public override void AddAt(int index, Control child) {
			if(!(child is ContentControl)) throw new ArgumentException("Only content controls can be added.", "child");
			items.Insert(index < 0 ? items.Count : index, child);
			AttachToHost();
		}
		public override void Clear() {
			Control h = host();
			foreach(Control c in items) if(h != null && c.Parent == h) h.Controls.Remove(c);
			items.Clear();
		}
		public override void Remove(Control value) {
			Control h = host();
			if(items.Remove(value) && h != null && value.Parent == h) h.Controls.Remove(value);
		}
		public override void RemoveAt(int index) { Remove(items[index]); }
		public override bool Contains(Control c) { return items.Contains(c); }
		public override int IndexOf(Control value) { return items.IndexOf(value); }
		public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
		/// <summary>Adds the content controls that are not yet children of the host.</summary>
		internal void AttachToHost() {
			Control h = host();
			if(h == null) return;
			foreach(Control c in items)
				if(c.Parent != h) h.Controls.Add(c);
		}
	}

	/// <summary>
	/// A control whose children are its content controls; it does not rebuild them, it writes its
	/// frame (header, borders) around them when rendering.
	/// </summary>
	public abstract class ASPxContentContainerControl : ASPxWebControl {
		protected ASPxContentContainerControl() { }
		protected ASPxContentContainerControl(ASPxWebControl owner) : base(owner) { }
		protected override void CreateChildControls() { }
		protected override HtmlTextWriterTag TagKey { get { return HtmlTextWriterTag.Div; } }
	}
}

namespace DevExpress.Web.ASPxPanel {
	public class PanelContent : ContentControl { }
	public class PanelCollection : ContentControlCollection {
		public PanelCollection(Control owner) : base(owner) { }
	}
	[ParseChildren(true), PersistChildren(false)]
	public class ASPxPanel : ASPxContentContainerControl {
		PanelCollection panels;
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PanelCollection PanelCollection { get { return panels ?? (panels = new PanelCollection(this)); } }
	}
}

namespace DevExpress.Web.ASPxRoundPanel {
	using DevExpress.Web.ASPxPanel;
	public class HeaderStyle : AppearanceStyle { }
	public class RoundPanelContentStyle : AppearanceStyle { }
	public enum View { Standard, GroupBox }
	/// <summary>A box with a header line above its content.</summary>
	[ParseChildren(true), PersistChildren(false)]
	public class ASPxRoundPanel : ASPxContentContainerControl {
		PanelCollection panels;
		HeaderStyle headerStyle;
		RoundPanelContentStyle contentStyle;
		Paddings contentPaddings;
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PanelCollection PanelCollection { get { return panels ?? (panels = new PanelCollection(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public HeaderStyle HeaderStyle { get { return headerStyle ?? (headerStyle = new HeaderStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RoundPanelContentStyle ContentStyle { get { return contentStyle ?? (contentStyle = new RoundPanelContentStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Paddings ContentPaddings { get { return contentPaddings ?? (contentPaddings = new Paddings()); } }
		public string HeaderText { get { return GetStringProperty("HeaderText", "Header"); } set { SetStringProperty("HeaderText", "Header", value); } }
		/// <summary>
		/// HeaderNavigateUrl, View, CornerRadius and the GroupBox caption offsets are only stored:
		/// RenderContents writes the header as encoded text in a div, not as a link to
		/// HeaderNavigateUrl as DevExpress does, and draws no group box frame or rounded corners.
		/// </summary>
		public string HeaderNavigateUrl { get { return GetStringProperty("HeaderNavigateUrl", ""); } set { SetStringProperty("HeaderNavigateUrl", "", value); } }
		public bool ShowHeader { get { return GetBoolProperty("ShowHeader", true); } set { SetBoolProperty("ShowHeader", true, value); } }
		public int GroupBoxCaptionOffsetX { get { return GetIntProperty("GroupBoxCaptionOffsetX", 0); } set { SetIntProperty("GroupBoxCaptionOffsetX", 0, value); } }
		public Unit GroupBoxCaptionOffsetY { get { return GetUnitProperty("GroupBoxCaptionOffsetY", Unit.Empty); } set { SetUnitProperty("GroupBoxCaptionOffsetY", Unit.Empty, value); } }
		public HorizontalAlign HorizontalAlign { get { return ControlStyle.HorizontalAlign; } set { ControlStyle.HorizontalAlign = value; } }
		public View View { get { return (View)GetEnumProperty("View", View.Standard); } set { SetEnumProperty("View", View.Standard, value); } }
		public Unit CornerRadius { get { return GetUnitProperty("CornerRadius", Unit.Empty); } set { SetUnitProperty("CornerRadius", Unit.Empty, value); } }
		protected internal override string GetCssClassNamePrefix() { return "dxrp"; }
		protected override void RenderContents(HtmlTextWriter writer) {
			if(ShowHeader) {
				WebControl header = new WebControl(HtmlTextWriterTag.Div);
				header.CssClass = GetCssClassNamePrefix("Header");
				HeaderStyle.AssignToControl(header);
				header.RenderBeginTag(writer);
				writer.Write(HttpUtility.HtmlEncode(HeaderText));
				header.RenderEndTag(writer);
			}
			WebControl content = new WebControl(HtmlTextWriterTag.Div);
			content.CssClass = GetCssClassNamePrefix("Content");
			ContentStyle.AssignToControl(content);
			ContentPaddings.AssignToControl(content);
			content.RenderBeginTag(writer);
			RenderChildren(writer);
			content.RenderEndTag(writer);
		}
	}
}

namespace DevExpress.Web.ASPxClasses {
	public class CallbackEventArgsBase : EventArgs {
		public CallbackEventArgsBase(string parameter) { Parameter = parameter; }
		public string Parameter { get; private set; }
	}
	public delegate void CallbackEventHandlerBase(object sender, CallbackEventArgsBase e);
}

namespace DevExpress.Web.ASPxCallbackPanel {
	using DevExpress.Web.ASPxPanel;
	/// <summary>
	/// A panel the page scripts refresh with PerformCallback(parameter); the stand-in does that as a
	/// postback that raises Callback with the parameter.
	/// </summary>
	[ParseChildren(true), PersistChildren(false)]
	public class ASPxCallbackPanel : ASPxContentContainerControl, IPostBackEventHandler {
		static readonly object EventCallback = new object();
		PanelCollection panels;
		ImageProperties loadingPanelImage;
		CallbackClientSideEvents clientSideEvents;
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PanelCollection PanelCollection { get { return panels ?? (panels = new PanelCollection(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ImageProperties LoadingPanelImage { get { return loadingPanelImage ?? (loadingPanelImage = new ImageProperties()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CallbackClientSideEvents ClientSideEvents { get { return clientSideEvents ?? (clientSideEvents = new CallbackClientSideEvents()); } }
		/// <summary>
		/// The loading panel settings and EnableCallbackCompression are only stored here, so no
		/// loading panel appears and nothing is compressed, unlike DevExpress, which shows the
		/// loading panel over this panel while its callback runs.
		/// </summary>
		public ImagePosition LoadingPanelImagePosition { get { return (ImagePosition)GetEnumProperty("LoadingPanelImagePosition", ImagePosition.Left); } set { SetEnumProperty("LoadingPanelImagePosition", ImagePosition.Left, value); } }
		public string LoadingPanelText { get { return GetStringProperty("LoadingPanelText", "Loading…"); } set { SetStringProperty("LoadingPanelText", "Loading…", value); } }
		public bool EnableCallbackCompression { get { return GetBoolProperty("EnableCallbackCompression", true); } set { SetBoolProperty("EnableCallbackCompression", true, value); } }
		public bool ShowLoadingPanel { get { return GetBoolProperty("ShowLoadingPanel", true); } set { SetBoolProperty("ShowLoadingPanel", true, value); } }
		public event CallbackEventHandlerBase Callback { add { Events.AddHandler(EventCallback, value); } remove { Events.RemoveHandler(EventCallback, value); } }
		protected virtual void OnCallback(CallbackEventArgsBase e) {
			CallbackEventHandlerBase h = (CallbackEventHandlerBase)Events[EventCallback];
			if(h != null) h(this, e);
		}
		protected override string GetClientObjectClassName() { return "ASPxClientCallbackPanel"; }
		/// <summary>
		/// PerformCallback is built from the page's postback reference with a CB: prefix, so the
		/// whole page goes through its lifecycle and renders again, not only this panel's content
		/// as in a DevExpress callback.
		/// </summary>
		protected override void GetCreateClientObjectScript(System.Text.StringBuilder stb, string localVarName, string clientName) {
			base.GetCreateClientObjectScript(stb, localVarName, clientName);
			if(Page != null)
				stb.Append(localVarName + ".PerformCallback=function(p){" + Page.ClientScript.GetPostBackEventReference(this, "CB:").Replace("'CB:'", "'CB:'+(p==null?'':p)") + ";};\n");
			stb.Append(ClientSideEvents.GetStartupScript(localVarName));
		}
		void IPostBackEventHandler.RaisePostBackEvent(string eventArgument) {
			if(eventArgument != null && eventArgument.StartsWith("CB:")) OnCallback(new CallbackEventArgsBase(eventArgument.Substring(3)));
		}
	}
}

namespace DevExpress.Web.ASPxPopupControl {
	public class PopupControlContentControl : ContentControl { }
	public class PopupWindowContentStyle : AppearanceStyle { }
	public class PopupWindowStyle : AppearanceStyle { }
	public class PopupControlClientSideEvents : ClientSideEvents {
		[NotifyParentProperty(true), DefaultValue("")] public string CloseUp { get { return GetEventHandler("CloseUp"); } set { SetEventHandler("CloseUp", value); } }
		[NotifyParentProperty(true), DefaultValue("")] public string Closing { get { return GetEventHandler("Closing"); } set { SetEventHandler("Closing", value); } }
		[NotifyParentProperty(true), DefaultValue("")] public string PopUp { get { return GetEventHandler("PopUp"); } set { SetEventHandler("PopUp", value); } }
		[NotifyParentProperty(true), DefaultValue("")] public string Shown { get { return GetEventHandler("Shown"); } set { SetEventHandler("Shown", value); } }
		protected override void AddEventNames(List<string> names) {
			base.AddEventNames(names);
			names.Add("CloseUp"); names.Add("Closing"); names.Add("PopUp"); names.Add("Shown");
		}
	}

	/// <summary>
	/// A window over the page: header text and a close button above its content (content controls,
	/// or Text/ContentHtml). It is written hidden unless ShowOnPageLoad; the client object's Show
	/// and Hide switch it, and a hidden field brings that state back to ShowOnPageLoad on postback.
	/// </summary>
	[ParseChildren(true), PersistChildren(false)]
	public class ASPxPopupControl : ASPxContentContainerControl, IPostBackDataHandler {
		ContentControlCollection contentCollection;
		PopupControlClientSideEvents clientSideEvents;
		AppearanceStyle headerStyle;
		PopupWindowContentStyle contentStyle;
		Paddings contentPaddings;
		public ASPxPopupControl() { }
		protected ASPxPopupControl(ASPxWebControl owner) : base(owner) { }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ContentControlCollection ContentCollection { get { return contentCollection ?? (contentCollection = new ContentControlCollection(this)); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PopupControlClientSideEvents ClientSideEvents { get { return clientSideEvents ?? (clientSideEvents = new PopupControlClientSideEvents()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public AppearanceStyle HeaderStyle { get { return headerStyle ?? (headerStyle = new AppearanceStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public PopupWindowContentStyle ContentStyle { get { return contentStyle ?? (contentStyle = new PopupWindowContentStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Paddings ContentPaddings { get { return contentPaddings ?? (contentPaddings = new Paddings()); } }
		/// <summary>
		/// AllowDragging, AllowResize, CloseAction, PopupElementID, the offsets, ShowFooter and
		/// ShowShadow are only stored: the window can't be dragged or resized, doesn't close on an
		/// outside click and isn't tied to PopupElementID's element, unlike DevExpress, where the
		/// default OuterMouseClick closes it on a click elsewhere and PopupElementID shows it at
		/// that element.
		/// </summary>
		public bool AllowDragging { get { return GetBoolProperty("AllowDragging", false); } set { SetBoolProperty("AllowDragging", false, value); } }
		public bool AllowResize { get { return GetBoolProperty("AllowResize", false); } set { SetBoolProperty("AllowResize", false, value); } }
		public CloseAction CloseAction { get { return (CloseAction)GetEnumProperty("CloseAction", CloseAction.OuterMouseClick); } set { SetEnumProperty("CloseAction", CloseAction.OuterMouseClick, value); } }
		public string ContentHtml { get { return GetStringProperty("ContentHtml", ""); } set { SetStringProperty("ContentHtml", "", value); } }
		public bool EncodeHtml { get { return GetBoolProperty("EncodeHtml", true); } set { SetBoolProperty("EncodeHtml", true, value); } }
		public string HeaderText { get { return GetStringProperty("HeaderText", ""); } set { SetStringProperty("HeaderText", "", value); } }
		public bool Modal { get { return GetBoolProperty("Modal", false); } set { SetBoolProperty("Modal", false, value); } }
		public string PopupElementID { get { return GetStringProperty("PopupElementID", ""); } set { SetStringProperty("PopupElementID", "", value); } }
		public PopupHorizontalAlign PopupHorizontalAlign { get { return (PopupHorizontalAlign)GetEnumProperty("PopupHorizontalAlign", PopupHorizontalAlign.NotSet); } set { SetEnumProperty("PopupHorizontalAlign", PopupHorizontalAlign.NotSet, value); } }
		public PopupVerticalAlign PopupVerticalAlign { get { return (PopupVerticalAlign)GetEnumProperty("PopupVerticalAlign", PopupVerticalAlign.NotSet); } set { SetEnumProperty("PopupVerticalAlign", PopupVerticalAlign.NotSet, value); } }
		public bool ShowCloseButton { get { return GetBoolProperty("ShowCloseButton", true); } set { SetBoolProperty("ShowCloseButton", true, value); } }
		public bool ShowHeader { get { return GetBoolProperty("ShowHeader", true); } set { SetBoolProperty("ShowHeader", true, value); } }
		public bool ShowFooter { get { return GetBoolProperty("ShowFooter", false); } set { SetBoolProperty("ShowFooter", false, value); } }
		public bool ShowOnPageLoad { get { return GetBoolProperty("ShowOnPageLoad", false); } set { SetBoolProperty("ShowOnPageLoad", false, value); } }
		public bool ShowShadow { get { return GetBoolProperty("ShowShadow", true); } set { SetBoolProperty("ShowShadow", true, value); } }
		public string Text { get { return GetStringProperty("Text", ""); } set { SetStringProperty("Text", "", value); } }
		public int PopupHorizontalOffset { get { return GetIntProperty("PopupHorizontalOffset", 0); } set { SetIntProperty("PopupHorizontalOffset", 0, value); } }
		public int PopupVerticalOffset { get { return GetIntProperty("PopupVerticalOffset", 0); } set { SetIntProperty("PopupVerticalOffset", 0, value); } }
		/// <summary>Replaces the content with HTML written as is.</summary>
		public void SetContentHtml(string html) { ContentHtml = html; }
		protected internal override string GetCssClassNamePrefix() { return "dxpc"; }
		protected override string GetClientObjectClassName() { return "ASPxClientPopupControl"; }
		protected override void OnInit(EventArgs e) {
			base.OnInit(e);
			if(Page != null) Page.RegisterRequiresPostBack(this);
		}
		bool IPostBackDataHandler.LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection) {
			string shown = postCollection[UniqueID + "$WS"];
			if(shown != null) ShowOnPageLoad = shown == "1";
			return false;
		}
		void IPostBackDataHandler.RaisePostDataChangedEvent() { }
		protected override void GetCreateClientObjectScript(System.Text.StringBuilder stb, string localVarName, string clientName) {
			base.GetCreateClientObjectScript(stb, localVarName, clientName);
			// Show only makes the element visible and sets the hidden field to 1; the PopUp and
			// Shown client events are stored but never raised, and Closing is raised neither by
			// Hide nor by the close button, unlike DevExpress, which raises them as the window
			// opens and closes.
			stb.Append(localVarName + ".Show=function(){var e=this.GetMainElement();if(e)e.style.display='';var s=document.getElementById('" + clientName + "_WS');if(s)s.value='1';};\n");
			stb.Append(localVarName + ".Hide=function(){var e=this.GetMainElement();if(e)e.style.display='none';var s=document.getElementById('" + clientName + "_WS');if(s)s.value='0';if(this.CloseUp)this.CloseUp(this,{});};\n");
			stb.Append(localVarName + ".SetContentHtml=function(h){var e=document.getElementById('" + clientName + "_C');if(e)e.innerHTML=h;};\n");
			stb.Append(ClientSideEvents.GetStartupScript(localVarName));
		}
		protected override void AddAttributesToRender(HtmlTextWriter writer) {
			writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
			if(!ShowOnPageLoad) Style[HtmlTextWriterStyle.Display] = "none";
			// Centring is approximated with fixed CSS: either WindowCenter setting centres the
			// window across, and its top edge is put at 30% or 10% of the window height, rather
			// than the window being measured and centred as DevExpress does; other alignments add
			// no positioning.
			if(PopupHorizontalAlign == PopupHorizontalAlign.WindowCenter || PopupVerticalAlign == PopupVerticalAlign.WindowCenter) {
				Style["position"] = "fixed";
				Style["left"] = "50%";
				Style["top"] = PopupVerticalAlign == PopupVerticalAlign.WindowCenter ? "30%" : "10%";
				Style["transform"] = "translateX(-50%)";
				Style["z-index"] = "1000";
				if(Style["background-color"] == null && BackColor.IsEmpty) Style["background-color"] = "#fff";
				if(BorderStyle == BorderStyle.NotSet) Style["border"] = "1px solid #888";
			}
			if(string.IsNullOrEmpty(CssClass)) CssClass = GetCssClassNamePrefix("MainDiv");
			base.AddAttributesToRender(writer);
		}
		protected override void RenderContents(HtmlTextWriter writer) {
			if(ShowHeader) {
				WebControl header = new WebControl(HtmlTextWriterTag.Div);
				header.CssClass = GetCssClassNamePrefix("Header");
				HeaderStyle.AssignToControl(header);
				header.RenderBeginTag(writer);
				if(ShowCloseButton)
					writer.Write("<a href=\"javascript:void(0)\" style=\"float:right\" onclick=\"var e=document.getElementById('" + ClientID + "');if(e)e.style.display='none';var s=document.getElementById('" + ClientID + "_WS');if(s)s.value='0';" + (ClientInstanceName.Length > 0 ? "var o=window['" + ClientInstanceName.Replace("'", "\\'") + "'];if(o&amp;&amp;o.CloseUp)o.CloseUp(o,{});" : "") + "\" title=\"Close\">&#215;</a>");
				writer.Write(HttpUtility.HtmlEncode(HeaderText));
				header.RenderEndTag(writer);
			}
			writer.Write("<input type=\"hidden\" id=\"" + ClientID + "_WS\" name=\"" + HttpUtility.HtmlAttributeEncode(UniqueID + "$WS") + "\" value=\"" + (ShowOnPageLoad ? "1" : "0") + "\" />");
			WebControl content = new WebControl(HtmlTextWriterTag.Div);
			content.Attributes["id"] = ClientID + "_C";
			content.CssClass = GetCssClassNamePrefix("Content");
			ContentStyle.AssignToControl(content);
			ContentPaddings.AssignToControl(content);
			content.RenderBeginTag(writer);
			if(!string.IsNullOrEmpty(ContentHtml)) writer.Write(ContentHtml);
			else if(!string.IsNullOrEmpty(Text)) writer.Write(EncodeHtml ? HttpUtility.HtmlEncode(Text) : Text);
			RenderChildren(writer);
			content.RenderEndTag(writer);
			// The dimming layer is written only when the window is shown at page load, so a window
			// opened later by the client Show gets none, while DevExpress shows the modal
			// background each time a modal popup appears.
			if(Modal && ShowOnPageLoad)
				writer.Write("<div style=\"position:fixed;left:0;top:0;right:0;bottom:0;background:#000;opacity:.3;z-index:-1\"></div>");
		}
	}
}
