// Stand-in for DevExpress ASPx v10.2: ASPxWebControl, the base of every ASPx control. It is a
// System.Web WebControl that builds its child controls in CreateControlHierarchy, styles them in
// PrepareControlHierarchy just before rendering, and renders plain HTML.
using System;
using System.ComponentModel;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Utils;
using DevExpress.Web.ASPxClasses.Internal;

namespace DevExpress.Web.ASPxClasses {
	public enum ImagePosition { Left, Right, Top, Bottom }
	public enum ControlRenderMode { Classic, Lightweight }
	public enum ClientIDModeEx { Default }

	[ToolboxData("<{0}:ASPxWebControl runat=\"server\"></{0}:ASPxWebControl>")]
	public abstract partial class ASPxWebControl : WebControl, IPropertiesOwner, ISkinOwner, IWebControlObject {
		readonly ASPxWebControl ownerControl;
		int loadingDepth;
		DisabledStyle disabledStyle;

		protected ASPxWebControl() {
			LicenseUtils.ConstructionStarted(this);
		}
		protected ASPxWebControl(ASPxWebControl ownerControl) {
			this.ownerControl = ownerControl;
		}
		/// <summary>The control that created this one as a part of itself; null for page controls.</summary>
		protected internal ASPxWebControl OwnerControl { get { return ownerControl; } }

		#region Theme and client settings (storage)
		/// <summary>
		/// Of these settings, this stub reads only CssFilePath, CssPostfix, ClientInstanceName and
		/// ClientVisible, plus RightToLeft through IsRightToLeft. The sprite paths,
		/// EnableDefaultAppearance, EnableClientSideAPI, EnableHotTrack, EnableAnimation and
		/// AccessibilityCompliant are only kept in view state, whereas DevExpress applies them to
		/// the rendered markup and client behaviour.
		/// </summary>
		public string CssFilePath { get { return GetStringProperty("CssFilePath", ""); } set { SetStringProperty("CssFilePath", "", value); } }
		public string CssPostfix { get { return GetStringProperty("CssPostfix", ""); } set { SetStringProperty("CssPostfix", "", value); } }
		public string SpriteCssFilePath { get { return GetStringProperty("SpriteCssFilePath", ""); } set { SetStringProperty("SpriteCssFilePath", "", value); } }
		public string SpriteImageUrl { get { return GetStringProperty("SpriteImageUrl", ""); } set { SetStringProperty("SpriteImageUrl", "", value); } }
		public bool EnableDefaultAppearance { get { return GetBoolProperty("EnableDefaultAppearance", true); } set { SetBoolProperty("EnableDefaultAppearance", true, value); } }
		public bool EnableClientSideAPI { get { return GetBoolProperty("EnableClientSideAPI", false); } set { SetBoolProperty("EnableClientSideAPI", false, value); } }
		public bool EnableHotTrack { get { return GetBoolProperty("EnableHotTrack", true); } set { SetBoolProperty("EnableHotTrack", true, value); } }
		public bool EnableAnimation { get { return GetBoolProperty("EnableAnimation", true); } set { SetBoolProperty("EnableAnimation", true, value); } }
		public bool AccessibilityCompliant { get { return GetBoolProperty("AccessibilityCompliant", false); } set { SetBoolProperty("AccessibilityCompliant", false, value); } }
		public DefaultBoolean RightToLeft { get { return (DefaultBoolean)GetEnumProperty("RightToLeft", DefaultBoolean.Default); } set { SetEnumProperty("RightToLeft", DefaultBoolean.Default, value); } }
		public string ClientInstanceName { get { return GetStringProperty("ClientInstanceName", ""); } set { SetStringProperty("ClientInstanceName", "", value); } }
		public bool ClientVisible { get { return ClientVisibleInternal; } set { ClientVisibleInternal = value; } }
		protected internal bool ClientVisibleInternal { get { return GetBoolProperty("ClientVisible", true); } set { SetBoolProperty("ClientVisible", true, value); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DisabledStyle DisabledStyle { get { return disabledStyle ?? (disabledStyle = new DisabledStyle()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public BorderWrapper Border { get { return new BorderWrapper(ControlStyle); } }
		public new AppearanceStyleBase ControlStyle { get { return (AppearanceStyleBase)base.ControlStyle; } }
		protected override Style CreateControlStyle() { return new AppearanceStyle(); }
		#endregion

		/// <summary>Links the theme's stylesheet (CssFilePath with "{0}" as the control's folder) in the page head.</summary>
		public void RegisterStyleSheets() {
			// With no CssFilePath this stub links no stylesheet at all, so the control gets no
			// theme styles; DevExpress instead registers its built-in default styles when
			// EnableDefaultAppearance is true.
			if(Page == null || Page.Header == null || string.IsNullOrEmpty(CssFilePath)) return;
			string url = ResolveUrl(string.Format(CssFilePath, GetStyleFolder()));
			foreach(Control c in Page.Header.Controls) {
				System.Web.UI.HtmlControls.HtmlLink existing = c as System.Web.UI.HtmlControls.HtmlLink;
				if(existing != null && existing.Href == url) return;
			}
			System.Web.UI.HtmlControls.HtmlLink link = new System.Web.UI.HtmlControls.HtmlLink { Href = url };
			link.Attributes["rel"] = "stylesheet";
			link.Attributes["type"] = "text/css";
			Page.Header.Controls.Add(link);
		}
		protected virtual string GetStyleFolder() { return GetType().Namespace == "DevExpress.Web.ASPxEditors" ? "Editors" : GetType().Namespace == "DevExpress.Web.ASPxGridView" ? "GridView" : "Web"; }
		protected override void OnPreRender(EventArgs e) {
			base.OnPreRender(e);
			RegisterStyleSheets();
			// The whole client library is one short inline script with a handful of text, value,
			// enabled and visible methods in this stub, whereas DevExpress serves a full client
			// API for each control type from its script resources.
			if(Page != null) Page.ClientScript.RegisterClientScriptBlock(typeof(ASPxWebControl), "dxclient", ClientLibrary, true);
		}
		/// <summary>
		/// The client object base the page scripts call: text, value, enabled and visible state of
		/// the control's element (its input, id + "_I", for editors) and a click on it.
		/// </summary>
		const string ClientLibrary = "if(typeof ASPxClientControl=='undefined'){window.ASPxClientControl=function(id){this.name=id;};(function(p){" +
			"p.GetMainElement=function(){return document.getElementById(this.name);};" +
			"p.GetInputElement=function(){return document.getElementById(this.name+'_I')||this.GetMainElement();};" +
			"var isInput=function(e){return e&&(e.tagName=='INPUT'||e.tagName=='TEXTAREA'||e.tagName=='SELECT');};" +
			"p.GetText=function(){var e=this.GetInputElement();if(!e)return '';if(e.tagName=='SELECT')return e.selectedIndex<0?'':e.options[e.selectedIndex].text;return isInput(e)?e.value:e.innerText;};" +
			"p.SetText=function(t){var e=this.GetInputElement();if(!e)return;if(isInput(e))e.value=t==null?'':t;else e.innerText=t==null?'':t;};" +
			"p.GetValue=function(){var e=this.GetInputElement();if(!isInput(e))return e?e.innerText:null;if(e.type=='checkbox'||e.type=='radio')return e.checked;var v=e.value;return v===''?null:e.type=='number'?Number(v):e.type=='date'?new Date(v):v;};" +
			"p.SetValue=function(v){var e=this.GetInputElement();if(!e)return;if(e.type=='checkbox'||e.type=='radio'){e.checked=!!v;return;}if(v instanceof Date)v=v.getFullYear()+'-'+('0'+(v.getMonth()+1)).slice(-2)+'-'+('0'+v.getDate()).slice(-2);this.SetText(v);};" +
			"p.GetChecked=function(){return !!this.GetValue();};p.SetChecked=function(b){this.SetValue(!!b);};" +
			"p.SetEnabled=function(b){var e=this.GetInputElement();if(e)e.disabled=!b;};p.GetEnabled=function(){var e=this.GetInputElement();return !(e&&e.disabled);};" +
			"p.SetVisible=function(b){var e=this.GetMainElement();if(e)e.style.display=b?'':'none';};p.GetVisible=function(){var e=this.GetMainElement();return !!e&&e.style.display!='none';};" +
			"p.Focus=function(){var e=this.GetInputElement();if(e&&e.focus)e.focus();};" +
			"p.DoClick=function(){var e=this.GetMainElement();if(e)e.click();};" +
			"})(ASPxClientControl.prototype);}";

		#region Property storage
		protected internal string GetStringProperty(string key, string def) { return ViewStateUtils.GetStringProperty(ViewState, key, def); }
		protected internal void SetStringProperty(string key, string def, string value) { ViewStateUtils.SetStringProperty(ViewState, key, def, value); }
		protected internal bool GetBoolProperty(string key, bool def) { return ViewStateUtils.GetBoolProperty(ViewState, key, def); }
		protected internal void SetBoolProperty(string key, bool def, bool value) { ViewStateUtils.SetBoolProperty(ViewState, key, def, value); }
		protected internal int GetIntProperty(string key, int def) { return ViewStateUtils.GetIntProperty(ViewState, key, def); }
		protected internal void SetIntProperty(string key, int def, int value) { ViewStateUtils.SetIntProperty(ViewState, key, def, value); }
		protected internal Unit GetUnitProperty(string key, Unit def) { return ViewStateUtils.GetUnitProperty(ViewState, key, def); }
		protected internal void SetUnitProperty(string key, Unit def, Unit value) { ViewStateUtils.SetUnitProperty(ViewState, key, def, value); }
		protected internal object GetEnumProperty(string key, object def) { return ViewStateUtils.GetObjectProperty(ViewState, key, def); }
		protected internal void SetEnumProperty(string key, object def, object value) { ViewStateUtils.SetObjectProperty(ViewState, key, def, value); }
		protected internal object GetObjectProperty(string key, object def) { return ViewStateUtils.GetObjectProperty(ViewState, key, def); }
		protected internal void SetObjectProperty(string key, object def, object value) { ViewStateUtils.SetObjectProperty(ViewState, key, def, value); }
		#endregion

		#region Hierarchy
		/// <summary>Builds the child controls; called from CreateChildControls.</summary>
		protected virtual void CreateControlHierarchy() { }
		/// <summary>Applies styles and attributes to the built children just before rendering.</summary>
		protected virtual void PrepareControlHierarchy() { }
		/// <summary>Drops the references to children before the hierarchy is rebuilt.</summary>
		protected virtual void ClearControlFields() { }
		/// <summary>False: the control renders only its children (they carry its attributes).</summary>
		protected virtual bool HasRootTag() { return true; }
		protected override void CreateChildControls() {
			ClearControlFields();
			Controls.Clear();
			CreateControlHierarchy();
		}
		/// <summary>Settings that change the layout make the hierarchy be rebuilt.</summary>
		protected internal virtual void LayoutChanged() {
			if(ChildControlsCreated) ChildControlsCreated = false;
		}
		protected override void Render(HtmlTextWriter writer) {
			EnsureChildControls();
			PrepareControlHierarchy();
			if(HasRootTag()) {
				if(!ClientVisibleInternal) Style[HtmlTextWriterStyle.Display] = "none";
				base.Render(writer);
			}
			else
				RenderChildren(writer);
			RenderClientScript(writer);
		}
		protected internal new bool DesignMode { get { return base.DesignMode; } }
		/// <summary>True while the control restores its state, when item lists may be incomplete.</summary>
		protected internal bool IsLoading() { return loadingDepth > 0; }
		protected override void LoadViewState(object savedState) {
			loadingDepth++;
			try {
				Triplet t = savedState as Triplet;
				if(t != null && StateManager.NestedMark.Equals(t.First)) { base.LoadViewState(t.Second); StateManager.LoadNested(this, t.Third); }
				else base.LoadViewState(savedState);
			}
			finally { loadingDepth--; }
		}
		/// <summary>The control's settings objects and item lists (inner properties) take part in view state.</summary>
		protected override void TrackViewState() { base.TrackViewState(); StateManager.TrackNested(this); }
		protected override object SaveViewState() {
			object own = base.SaveViewState(), nested = StateManager.SaveNested(this);
			return nested == null ? own : new Triplet(StateManager.NestedMark, own, nested);
		}
		#endregion

		#region Client object
		protected virtual string GetClientObjectClassName() { return "ASPxClientControl"; }
		protected virtual void GetCreateClientObjectScript(StringBuilder stb, string localVarName, string clientName) {
			stb.Append("var " + localVarName + "=new " + GetClientObjectClassName() + "('" + clientName + "');\n");
		}
		/// <summary>
		/// A control given a ClientInstanceName gets a small script object under that name so the
		/// page scripts that call it find it.
		/// </summary>
		protected virtual void RenderClientScript(HtmlTextWriter writer) {
			if(string.IsNullOrEmpty(ClientInstanceName) || DesignMode) return;
			StringBuilder stb = new StringBuilder();
			GetCreateClientObjectScript(stb, "dxo", ClientID);
			stb.Append("window['" + ClientInstanceName.Replace("'", "\\'") + "']=dxo;\n");
			// Handlers set in ClientSideEvents become the object's members; Init runs once the page has loaded.
			foreach(System.Reflection.PropertyInfo p in StateManager.StateProperties(GetType()))
				if(p.Name == "ClientSideEvents" && p.GetValue(this, null) is ClientSideEvents) stb.Append(((ClientSideEvents)p.GetValue(this, null)).GetStartupScript("dxo"));
			// A partial postback's new markup runs no inline script: the object comes with the response's scripts, its Init on the next load.
			ScriptManager sm = Page == null ? null : ScriptManager.GetCurrent(Page);
			bool async = sm != null && sm.IsInAsyncPostBack;
			stb.Append(async ? "if(dxo.Init){var dxi=dxo.Init,dxl=function(){Sys.Application.remove_load(dxl);dxi(dxo,{});};Sys.Application.add_load(dxl);}\n"
				: "if(dxo.Init){var dxi=dxo.Init;window.addEventListener('load',function(){dxi(dxo,{});});}\n");
			string script = "\n(function(){" + ClientLibrary + "\n";
			if(GetClientObjectClassName() != "ASPxClientControl")
				script += "if(typeof " + GetClientObjectClassName() + "=='undefined'){window." + GetClientObjectClassName() + "=ASPxClientControl;}\n";
			script += stb.ToString() + "})();\n";
			if(async) ScriptManager.RegisterStartupScript(this, typeof(ASPxWebControl), ClientID, script, true);
			else writer.Write("<script type=\"text/javascript\">" + script + "</script>");
		}
		#endregion

		#region Styling helpers
		protected internal bool IsClientVisible() { return ClientVisibleInternal; }
		protected internal virtual string GetCssClassNamePrefix() { return "dx"; }
		/// <summary>"dx" + the control's prefix + name, with the theme's postfix: dxnbCtrl_Aqua.</summary>
		protected internal string GetCssClassNamePrefix(string name) {
			string s = GetCssClassNamePrefix() + name;
			return string.IsNullOrEmpty(CssPostfix) ? s : s + "_" + CssPostfix;
		}
		protected internal virtual AppearanceStyleBase GetControlStyle() {
			AppearanceStyleBase style = new AppearanceStyle();
			style.CopyFrom(ControlStyle);
			return style;
		}
		protected internal virtual Paddings GetPaddings() { return ControlStyle.Paddings; }
		bool ISkinOwner.IsRightToLeft() { return RightToLeft == DefaultBoolean.True; }
		void IPropertiesOwner.Changed(PropertiesBase properties) { LayoutChanged(); }
		#endregion
	}

	/// <summary>A part of another ASPx control; renders only its children by default.</summary>
	public abstract class ASPxInternalWebControl : ASPxWebControl {
		protected ASPxInternalWebControl() : base(null) { }
		protected override bool HasRootTag() { return false; }
	}
}
