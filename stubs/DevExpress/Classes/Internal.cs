// Stand-in for DevExpress ASPx v10.2: internal helpers the controls and the library fragments call
// (view state storage, HTML building, JSON reading, URLs, localized strings) and the licence check.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.Web.ASPxClasses.Internal {
	public static class ViewStateUtils {
		public static string GetStringProperty(StateBag vs, string key, string def) { object o = vs[key]; return o == null ? def : (string)o; }
		public static void SetStringProperty(StateBag vs, string key, string def, string value) { SetObjectProperty(vs, key, def, value); }
		public static bool GetBoolProperty(StateBag vs, string key, bool def) { object o = vs[key]; return o == null ? def : (bool)o; }
		public static void SetBoolProperty(StateBag vs, string key, bool def, bool value) { SetObjectProperty(vs, key, def, value); }
		public static int GetIntProperty(StateBag vs, string key, int def) { object o = vs[key]; return o == null ? def : (int)o; }
		public static void SetIntProperty(StateBag vs, string key, int def, int value) { SetObjectProperty(vs, key, def, value); }
		public static Unit GetUnitProperty(StateBag vs, string key, Unit def) { object o = vs[key]; return o == null ? def : (Unit)o; }
		public static void SetUnitProperty(StateBag vs, string key, Unit def, Unit value) { SetObjectProperty(vs, key, def, value); }
		public static object GetObjectProperty(StateBag vs, string key, object def) { object o = vs[key]; return o ?? def; }
		/// <summary>
		/// A value equal to the default is removed before view state is tracked (markup); once
		/// tracked it is kept, so it overrides a markup value on later postbacks too.
		/// </summary>
		public static void SetObjectProperty(StateBag vs, string key, object def, object value) {
			if(Equals(value, def) && !((IStateManager)vs).IsTrackingViewState) vs.Remove(key);
			else vs[key] = value;
		}
	}

	public static class RenderUtils {
		/// <summary>Names of style properties; used by the library's own rendering code.</summary>
		public static class Property { }

		public static Table CreateTable() { return CreateTable(false); }
		public static Table CreateTable(bool collapse) {
			Table t = new Table();
			t.CellPadding = 0;
			t.CellSpacing = 0;
			if(collapse) t.Style[HtmlTextWriterStyle.BorderCollapse] = "collapse";
			return t;
		}
		public static TableRow CreateTableRow() { return new TableRow(); }
		public static TableCell CreateTableCell() { return new TableCell(); }
		public static WebControl CreateDiv() { return new WebControl(HtmlTextWriterTag.Div); }
		public static System.Web.UI.WebControls.Image CreateImage() { return new System.Web.UI.WebControls.Image(); }
		public static Control CreateBr() { return new LiteralControl("<br />"); }
		/// <summary>Moves the control's id, tooltip and custom attributes onto the element that renders it.</summary>
		public static void AssignAttributes(WebControl source, WebControl target) {
			if(!string.IsNullOrEmpty(source.ID) && source != target) target.Attributes["id"] = source.ClientID;
			if(!string.IsNullOrEmpty(source.ToolTip)) target.ToolTip = source.ToolTip;
			foreach(string key in source.Attributes.Keys)
				target.Attributes[key] = source.Attributes[key];
			if(!source.Enabled) target.Enabled = false;
		}
		public static void SetVisibility(WebControl control, bool visible, bool display) {
			if(!visible) control.Style[display ? HtmlTextWriterStyle.Display : HtmlTextWriterStyle.Visibility] = display ? "none" : "hidden";
		}
		public static void AppendDefaultDXClassName(WebControl control, string className) {
			control.CssClass = string.IsNullOrEmpty(control.CssClass) ? className : control.CssClass + " " + className;
		}
		public static void SetPaddings(WebControl control, Paddings paddings) {
			if(paddings != null) paddings.AssignToControl(control);
		}
		public static void SetStyleStringAttribute(WebControl control, string name, string value) {
			control.Style[name] = value;
		}
		public static string GetRenderResult(Control control) {
			using(StringWriter sw = new StringWriter(CultureInfo.InvariantCulture)) {
				HtmlTextWriter writer = new HtmlTextWriter(sw);
				control.RenderControl(writer);
				return sw.ToString();
			}
		}
		public static bool AreStringArraysEqual(string[] a, string[] b) {
			if(a == b) return true;
			if(a == null || b == null || a.Length != b.Length) return false;
			for(int i = 0; i < a.Length; i++)
				if(a[i] != b[i]) return false;
			return true;
		}
	}

	public static class UrlUtils {
		/// <summary>Turns a file path under the application folder into an application URL.</summary>
		public static string ResolvePhysicalPath(Control control, string physicalPath) {
			string appPath = HttpRuntime.AppDomainAppPath;
			string full = Path.GetFullPath(physicalPath);
			if(appPath == null || !full.StartsWith(appPath, StringComparison.OrdinalIgnoreCase))
				throw new ArgumentException("The path is outside the application folder.", "physicalPath");
			string rel = "~/" + full.Substring(appPath.Length).Replace('\\', '/').TrimStart('/');
			return control.ResolveUrl(rel);
		}
	}

	/// <summary>
	/// Reads and writes the JSON the client scripts exchange: objects become Hashtable, arrays
	/// ArrayList, numbers int or double.
	/// </summary>
	public static class HtmlConvertor {
		public static T FromJSON<T>(string json) { return (T)FromJSON(json); }
		public static object FromJSON(string json) {
			if(string.IsNullOrEmpty(json)) return null;
			int pos = 0;
			object result = ReadValue(json, ref pos);
			SkipSpaces(json, ref pos);
			if(pos != json.Length) throw new FormatException("Unexpected text after the JSON value.");
			return result;
		}
		static void SkipSpaces(string s, ref int pos) { while(pos < s.Length && char.IsWhiteSpace(s[pos])) pos++; }
		static object ReadValue(string s, ref int pos) {
			SkipSpaces(s, ref pos);
			if(pos >= s.Length) throw new FormatException("Unexpected end of JSON.");
			char c = s[pos];
			if(c == '{') {
				Hashtable table = new Hashtable();
				pos++; SkipSpaces(s, ref pos);
				if(s[pos] == '}') { pos++; return table; }
				while(true) {
					SkipSpaces(s, ref pos);
					string key = s[pos] == '"' || s[pos] == '\'' ? ReadString(s, ref pos) : ReadWord(s, ref pos);
					SkipSpaces(s, ref pos);
					if(s[pos++] != ':') throw new FormatException("':' expected in JSON.");
					table[key] = ReadValue(s, ref pos);
					SkipSpaces(s, ref pos);
					if(s[pos] == ',') { pos++; continue; }
					if(s[pos] == '}') { pos++; return table; }
					throw new FormatException("',' or '}' expected in JSON.");
				}
			}
			if(c == '[') {
				ArrayList list = new ArrayList();
				pos++; SkipSpaces(s, ref pos);
				if(s[pos] == ']') { pos++; return list; }
				while(true) {
					list.Add(ReadValue(s, ref pos));
					SkipSpaces(s, ref pos);
					if(s[pos] == ',') { pos++; continue; }
					if(s[pos] == ']') { pos++; return list; }
					throw new FormatException("',' or ']' expected in JSON.");
				}
			}
			if(c == '"' || c == '\'') return ReadString(s, ref pos);
			string word = ReadWord(s, ref pos);
			switch(word) {
				case "true": return true;
				case "false": return false;
				case "null": return null;
			}
			int i;
			if(int.TryParse(word, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return i;
			double d;
			if(double.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
			throw new FormatException("Unexpected JSON value '" + word + "'.");
		}
		static string ReadWord(string s, ref int pos) {
			int start = pos;
			while(pos < s.Length && (char.IsLetterOrDigit(s[pos]) || s[pos] == '-' || s[pos] == '+' || s[pos] == '.' || s[pos] == '_' || s[pos] == '$')) pos++;
			if(pos == start) throw new FormatException("Unexpected character in JSON.");
			return s.Substring(start, pos - start);
		}
		static string ReadString(string s, ref int pos) {
			char quote = s[pos++];
			StringBuilder sb = new StringBuilder();
			while(pos < s.Length && s[pos] != quote) {
				char c = s[pos++];
				if(c == '\\' && pos < s.Length) {
					char e = s[pos++];
					switch(e) {
						case 'n': sb.Append('\n'); break;
						case 'r': sb.Append('\r'); break;
						case 't': sb.Append('\t'); break;
						case 'b': sb.Append('\b'); break;
						case 'f': sb.Append('\f'); break;
						case 'u': sb.Append((char)int.Parse(s.Substring(pos, 4), NumberStyles.HexNumber)); pos += 4; break;
						default: sb.Append(e); break;
					}
				}
				else sb.Append(c);
			}
			if(pos >= s.Length) throw new FormatException("Unterminated JSON string.");
			pos++;
			return sb.ToString();
		}
		public static string ToJSON(object value) {
			StringBuilder sb = new StringBuilder();
			WriteJSON(sb, value);
			return sb.ToString();
		}
		static void WriteJSON(StringBuilder sb, object value) {
			if(value == null) { sb.Append("null"); return; }
			if(value is string || value is char || value is Enum || value is DateTime) {
				sb.Append('"');
				foreach(char c in Convert.ToString(value, CultureInfo.InvariantCulture)) {
					if(c == '"' || c == '\\') sb.Append('\\').Append(c);
					else if(c < ' ' || c == '<' || c == '>') sb.Append("\\u").Append(((int)c).ToString("x4"));
					else sb.Append(c);
				}
				sb.Append('"');
				return;
			}
			if(value is bool) { sb.Append((bool)value ? "true" : "false"); return; }
			if(value is IDictionary) {
				sb.Append('{');
				bool first = true;
				foreach(DictionaryEntry e in (IDictionary)value) {
					if(!first) sb.Append(',');
					first = false;
					WriteJSON(sb, Convert.ToString(e.Key, CultureInfo.InvariantCulture));
					sb.Append(':');
					WriteJSON(sb, e.Value);
				}
				sb.Append('}');
				return;
			}
			if(value is IEnumerable) {
				sb.Append('[');
				bool first = true;
				foreach(object o in (IEnumerable)value) {
					if(!first) sb.Append(',');
					first = false;
					WriteJSON(sb, o);
				}
				sb.Append(']');
				return;
			}
			sb.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
		}
	}

	/// <summary>
	/// The licence check of licensed controls. ValidateLicense asks System.ComponentModel's
	/// LicenseManager, which consults the type's [LicenseProvider]; a refused licence marks the
	/// control being constructed, which then renders a notice instead of its content.
	/// </summary>
	public static class LicenseUtils {
		[ThreadStatic] static ASPxWebControl constructing;
		internal static void ConstructionStarted(ASPxWebControl control) { constructing = control; }
		public static bool ValidateLicense(Type type) {
			ASPxWebControl instance = constructing != null && type.IsInstanceOfType(constructing) ? constructing : null;
			constructing = null;
			License license;
			bool valid = LicenseManager.IsValid(type, instance, out license);
			if(license != null) license.Dispose();
			if(!valid && instance != null) instance.licenseRefused = true;
			return valid;
		}
		/// <summary>True when the control's licence was checked and refused.</summary>
		public static bool IsLicenseRefused(ASPxWebControl control) { return control.licenseRefused; }
		public static string GetNotLicensedText(Type type) { return type.Name + " is not licensed."; }
	}
}

namespace DevExpress.Web.ASPxClasses {
	public abstract partial class ASPxWebControl {
		internal bool licenseRefused;
	}
}

namespace DevExpress.Web.ASPxClasses.Localization {
	public enum ASPxperienceStringId {
		Loading, FileManager_Path, FileManager_ErrorThumbnail, FileManager_ErrorIO, FileManager_ErrorFileNotFound,
		FileManager_ErrorFolderNotFound, FileManager_ErrorNoAccess, FileManager_ErrorNameCannotBeEmpty,
		FileManager_ErrorInvalidSymbols, FileManager_ErrorWrongExtension, FileManager_ErrorUsedByAnotherProcess,
		FileManager_ErrorAlreadyExists, FileManager_ErrorOther
	}
	public static class ASPxperienceLocalizer {
		/// <summary>
		/// Every id gets fixed English text here, whatever the current UI culture, and ids with no
		/// case of their own fall back to one generic message; the library's localizer instead
		/// reads these strings from its localization resources, so its text follows the UI culture
		/// when translated resources are installed.
		/// </summary>
		public static string GetString(ASPxperienceStringId id) {
			switch(id) {
				case ASPxperienceStringId.Loading: return "Loading…";
				case ASPxperienceStringId.FileManager_Path: return "Path:";
				case ASPxperienceStringId.FileManager_ErrorThumbnail: return "Cannot create a thumbnail for the file.";
				case ASPxperienceStringId.FileManager_ErrorIO: return "Unspecified IO error occurred.";
				case ASPxperienceStringId.FileManager_ErrorFileNotFound: return "File not found.";
				case ASPxperienceStringId.FileManager_ErrorFolderNotFound: return "Folder not found.";
				case ASPxperienceStringId.FileManager_ErrorNoAccess: return "Access denied.";
				case ASPxperienceStringId.FileManager_ErrorNameCannotBeEmpty: return "The name cannot be empty.";
				case ASPxperienceStringId.FileManager_ErrorInvalidSymbols: return "The name contains invalid characters.";
				case ASPxperienceStringId.FileManager_ErrorWrongExtension: return "This file extension is not allowed.";
				case ASPxperienceStringId.FileManager_ErrorUsedByAnotherProcess: return "The item is used by another process.";
				case ASPxperienceStringId.FileManager_ErrorAlreadyExists: return "An item with this name already exists.";
			}
			return "An error occurred.";
		}
	}
}
