// Stand-in for DevExpress ASPx v10.2: client-side event settings (names of JavaScript handlers a
// control wires to its client object) and the design-time support classes the fragments name.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Text;
using System.Web.UI;
using System.Web.UI.Design;

namespace DevExpress.Web.ASPxClasses {
	/// <summary>Handler code by event name; Init is common to every control.</summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ClientSideEvents : PropertiesBase {
		public ClientSideEvents() { }
		public ClientSideEvents(IPropertiesOwner owner) : base(owner) { }
		protected string GetEventHandler(string name) { return GetStringProperty(name, ""); }
		protected void SetEventHandler(string name, string value) { SetStringProperty(name, "", value); }
		[NotifyParentProperty(true), DefaultValue("")]
		public string Init { get { return GetEventHandler("Init"); } set { SetEventHandler("Init", value); } }
		protected virtual void AddEventNames(List<string> names) { names.Add("Init"); }
		public List<string> GetEventNames() { List<string> names = new List<string>(); AddEventNames(names); return names; }
		/// <summary>Script that attaches the handlers to a client object variable.</summary>
		public string GetStartupScript(string localVarName) {
			StringBuilder sb = new StringBuilder();
			foreach(string name in GetEventNames()) {
				string handler = GetEventHandler(name);
				if(!string.IsNullOrEmpty(handler))
					sb.Append(localVarName + "." + name + "=(" + handler + ");\n");
			}
			return sb.ToString();
		}
	}
	public class CallbackClientSideEvents : ClientSideEvents {
		public CallbackClientSideEvents() { }
		public CallbackClientSideEvents(IPropertiesOwner owner) : base(owner) { }
		[NotifyParentProperty(true), DefaultValue("")]
		public string BeginCallback { get { return GetEventHandler("BeginCallback"); } set { SetEventHandler("BeginCallback", value); } }
		[NotifyParentProperty(true), DefaultValue("")]
		public string EndCallback { get { return GetEventHandler("EndCallback"); } set { SetEventHandler("EndCallback", value); } }
		[NotifyParentProperty(true), DefaultValue("")]
		public string CallbackError { get { return GetEventHandler("CallbackError"); } set { SetEventHandler("CallbackError", value); } }
		protected override void AddEventNames(List<string> names) {
			base.AddEventNames(names);
			names.Add("BeginCallback");
			names.Add("EndCallback");
			names.Add("CallbackError");
		}
	}
}

namespace DevExpress.Web.ASPxClasses.Design {
	/// <summary>Designer of the ASPx controls.</summary>
	public class ASPxWebControlDesigner : ControlDesigner {
		public override string GetDesignTimeHtml() { return GetDesignTimeHtmlInternal(); }
		protected virtual string GetDesignTimeHtmlInternal() { return base.GetDesignTimeHtml(); }
		public virtual void EnsureControlReferences() { }
		/// <summary>Design-time only: references are added by Visual Studio, so nothing happens here.</summary>
		protected void EnsureReferences(params string[] assemblyNames) { }
		public virtual bool HasAutoFormats() { return true; }
		public virtual bool HasClientSideEvents() { return true; }
		public virtual bool HasAbout() { return true; }
	}
	public class ClientSideEventsEditor : UITypeEditor { }
	public class StringListConverter : TypeConverter { }
	/// <summary>Offers the fields of a data source's child schema (hierarchical data).</summary>
	public class DataSourceViewChildSchemaConverter : DataSourceViewSchemaConverter { }
}

namespace DevExpress.Utils.Design {
	public static class DXSmartTagsHelper {
		/// <summary>Design-time only: the stand-in adds no links to the designer's smart tag.</summary>
		public static void CreateDefaultLinks(ComponentDesigner designer, DesignerActionListCollection list) { }
	}
}
