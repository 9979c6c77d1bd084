// Stand-in for DevExpress ASPx v10.2: the style and image settings classes. Styles are System.Web
// Style objects with the extra values ASPx styles carry (paddings, alignment, wrapping, spacing);
// they write them as inline CSS. Image settings hold URLs and sprite positions.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Utils;
using DevExpress.Web.ASPxClasses.Internal;

namespace DevExpress.Web.ASPxClasses {
	[Flags]
	public enum AttributesRange { None = 0, Common = 1, Font = 2, Cell = 4, All = 7 }

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class Paddings : PropertiesBase {
		public Paddings() { }
		public Paddings(Unit padding) { Padding = padding; }
		public Paddings(IPropertiesOwner owner) : base(owner) { }
		[NotifyParentProperty(true)] public Unit Padding { get { return GetUnitProperty("Padding", Unit.Empty); } set { SetUnitProperty("Padding", Unit.Empty, value); } }
		[NotifyParentProperty(true)] public Unit PaddingLeft { get { return GetUnitProperty("PaddingLeft", Unit.Empty); } set { SetUnitProperty("PaddingLeft", Unit.Empty, value); } }
		[NotifyParentProperty(true)] public Unit PaddingRight { get { return GetUnitProperty("PaddingRight", Unit.Empty); } set { SetUnitProperty("PaddingRight", Unit.Empty, value); } }
		[NotifyParentProperty(true)] public Unit PaddingTop { get { return GetUnitProperty("PaddingTop", Unit.Empty); } set { SetUnitProperty("PaddingTop", Unit.Empty, value); } }
		[NotifyParentProperty(true)] public Unit PaddingBottom { get { return GetUnitProperty("PaddingBottom", Unit.Empty); } set { SetUnitProperty("PaddingBottom", Unit.Empty, value); } }
		public void AssignToControl(WebControl control) {
			Set(control, "padding", Padding);
			Set(control, "padding-left", PaddingLeft);
			Set(control, "padding-right", PaddingRight);
			Set(control, "padding-top", PaddingTop);
			Set(control, "padding-bottom", PaddingBottom);
		}
		internal void Fill(CssStyleCollection css) {
			if(!Padding.IsEmpty) css["padding"] = Padding.ToString();
			if(!PaddingLeft.IsEmpty) css["padding-left"] = PaddingLeft.ToString();
			if(!PaddingRight.IsEmpty) css["padding-right"] = PaddingRight.ToString();
			if(!PaddingTop.IsEmpty) css["padding-top"] = PaddingTop.ToString();
			if(!PaddingBottom.IsEmpty) css["padding-bottom"] = PaddingBottom.ToString();
		}
		static void Set(WebControl c, string name, Unit u) { if(!u.IsEmpty) c.Style[name] = u.ToString(); }
	}

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class Margins : PropertiesBase {
		public Margins() { }
		public Margins(IPropertiesOwner owner) : base(owner) { }
		[NotifyParentProperty(true)] public Unit Margin { get { return GetUnitProperty("Margin", Unit.Empty); } set { SetUnitProperty("Margin", Unit.Empty, value); } }
		[NotifyParentProperty(true)] public Unit MarginLeft { get { return GetUnitProperty("MarginLeft", Unit.Empty); } set { SetUnitProperty("MarginLeft", Unit.Empty, value); } }
		[NotifyParentProperty(true)] public Unit MarginRight { get { return GetUnitProperty("MarginRight", Unit.Empty); } set { SetUnitProperty("MarginRight", Unit.Empty, value); } }
		[NotifyParentProperty(true)] public Unit MarginTop { get { return GetUnitProperty("MarginTop", Unit.Empty); } set { SetUnitProperty("MarginTop", Unit.Empty, value); } }
		[NotifyParentProperty(true)] public Unit MarginBottom { get { return GetUnitProperty("MarginBottom", Unit.Empty); } set { SetUnitProperty("MarginBottom", Unit.Empty, value); } }
		internal void Fill(CssStyleCollection css) {
			if(!Margin.IsEmpty) css["margin"] = Margin.ToString();
			if(!MarginLeft.IsEmpty) css["margin-left"] = MarginLeft.ToString();
			if(!MarginRight.IsEmpty) css["margin-right"] = MarginRight.ToString();
			if(!MarginTop.IsEmpty) css["margin-top"] = MarginTop.ToString();
			if(!MarginBottom.IsEmpty) css["margin-bottom"] = MarginBottom.ToString();
		}
	}

	/// <summary>One side's border, kept separately from the style's own border.</summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class Border : PropertiesBase {
		public Border() { }
		[NotifyParentProperty(true)] public Color BorderColor { get { return GetColorProperty("BorderColor", Color.Empty); } set { SetColorProperty("BorderColor", Color.Empty, value); } }
		[NotifyParentProperty(true)] public BorderStyle BorderStyle { get { return (BorderStyle)GetEnumProperty("BorderStyle", BorderStyle.NotSet); } set { SetEnumProperty("BorderStyle", BorderStyle.NotSet, value); } }
		[NotifyParentProperty(true)] public Unit BorderWidth { get { return GetUnitProperty("BorderWidth", Unit.Empty); } set { SetUnitProperty("BorderWidth", Unit.Empty, value); } }
		internal void Fill(CssStyleCollection css, string side) {
			if(!BorderColor.IsEmpty) css["border-" + side + "-color"] = ColorTranslator.ToHtml(BorderColor);
			if(BorderStyle != BorderStyle.NotSet) css["border-" + side + "-style"] = BorderStyle.ToString().ToLowerInvariant();
			if(!BorderWidth.IsEmpty) css["border-" + side + "-width"] = BorderWidth.ToString();
		}
	}

	/// <summary>The whole border of a style, read and written through that style's own values.</summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class BorderWrapper {
		readonly Style style;
		public BorderWrapper(Style style) { this.style = style; }
		[NotifyParentProperty(true)] public Color BorderColor { get { return style.BorderColor; } set { style.BorderColor = value; } }
		[NotifyParentProperty(true)] public BorderStyle BorderStyle { get { return style.BorderStyle; } set { style.BorderStyle = value; } }
		[NotifyParentProperty(true)] public Unit BorderWidth { get { return style.BorderWidth; } set { style.BorderWidth = value; } }
		public override string ToString() { return ""; }
	}

	/// <summary>
	/// Base of every ASPx style: a System.Web Style plus alignment, wrapping, paddings, spacing and
	/// per-side borders, all written as inline CSS.
	/// </summary>
	public class AppearanceStyleBase : Style {
		Paddings paddings;
		Border borderLeft, borderRight, borderTop, borderBottom;
		public AppearanceStyleBase() { }
		protected StateBag ReadOnlyViewState { get { return ViewState; } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
		public Paddings Paddings { get { return paddings ?? (paddings = new Paddings()); } }
		[NotifyParentProperty(true)]
		public virtual HorizontalAlign HorizontalAlign { get { return (HorizontalAlign)ViewStateUtils.GetObjectProperty(ViewState, "HorizontalAlign", HorizontalAlign.NotSet); } set { ViewStateUtils.SetObjectProperty(ViewState, "HorizontalAlign", HorizontalAlign.NotSet, value); } }
		[NotifyParentProperty(true)]
		public virtual VerticalAlign VerticalAlign { get { return (VerticalAlign)ViewStateUtils.GetObjectProperty(ViewState, "VerticalAlign", VerticalAlign.NotSet); } set { ViewStateUtils.SetObjectProperty(ViewState, "VerticalAlign", VerticalAlign.NotSet, value); } }
		[NotifyParentProperty(true)]
		public virtual DefaultBoolean Wrap { get { return (DefaultBoolean)ViewStateUtils.GetObjectProperty(ViewState, "Wrap", DefaultBoolean.Default); } set { ViewStateUtils.SetObjectProperty(ViewState, "Wrap", DefaultBoolean.Default, value); } }
		[NotifyParentProperty(true)]
		public virtual Unit Spacing { get { return ViewStateUtils.GetUnitProperty(ViewState, "Spacing", Unit.Empty); } set { ViewStateUtils.SetUnitProperty(ViewState, "Spacing", Unit.Empty, value); } }
		[NotifyParentProperty(true)]
		public virtual Unit ImageSpacing { get { return ViewStateUtils.GetUnitProperty(ViewState, "ImageSpacing", Unit.Empty); } set { ViewStateUtils.SetUnitProperty(ViewState, "ImageSpacing", Unit.Empty, value); } }
		[NotifyParentProperty(true)]
		public new virtual Unit Height { get { return base.Height; } set { base.Height = value; } }
		[NotifyParentProperty(true)]
		public new virtual Unit Width { get { return base.Width; } set { base.Width = value; } }
		[NotifyParentProperty(true)]
		public string Cursor { get { return ViewStateUtils.GetStringProperty(ViewState, "Cursor", ""); } set { ViewStateUtils.SetStringProperty(ViewState, "Cursor", "", value); } }
		[NotifyParentProperty(true)]
		public DefaultBoolean Enabled { get { return (DefaultBoolean)ViewStateUtils.GetObjectProperty(ViewState, "Enabled", DefaultBoolean.Default); } set { ViewStateUtils.SetObjectProperty(ViewState, "Enabled", DefaultBoolean.Default, value); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
		public virtual BorderWrapper Border { get { return new BorderWrapper(this); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
		public virtual Border BorderLeft { get { return borderLeft ?? (borderLeft = new Border()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
		public virtual Border BorderRight { get { return borderRight ?? (borderRight = new Border()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
		public virtual Border BorderTop { get { return borderTop ?? (borderTop = new Border()); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
		public virtual Border BorderBottom { get { return borderBottom ?? (borderBottom = new Border()); } }

		public new virtual bool IsEmpty {
			get {
				return base.IsEmpty && ViewState.Count == 0 && (paddings == null || paddings.IsEmpty)
					&& (borderLeft == null || borderLeft.IsEmpty) && (borderRight == null || borderRight.IsEmpty)
					&& (borderTop == null || borderTop.IsEmpty) && (borderBottom == null || borderBottom.IsEmpty);
			}
		}
		public override void CopyFrom(Style style) {
			if(style == null) return;
			base.CopyFrom(style);
			AppearanceStyleBase src = style as AppearanceStyleBase;
			if(src != null) CopyExtras(src, true);
		}
		public override void MergeWith(Style style) {
			if(style == null) return;
			base.MergeWith(style);
			AppearanceStyleBase src = style as AppearanceStyleBase;
			if(src != null) CopyExtras(src, false);
		}
		void CopyExtras(AppearanceStyleBase src, bool overwrite) {
			foreach(string key in new[] { "HorizontalAlign", "VerticalAlign", "Wrap", "Spacing", "ImageSpacing", "Cursor", "Enabled" }) {
				object v = src.ViewState[key];
				if(v != null && (overwrite || ViewState[key] == null)) ViewState[key] = v;
			}
			if(src.paddings != null) Merge(Paddings, src.paddings, overwrite);
			if(src.borderLeft != null) Merge(BorderLeft, src.borderLeft, overwrite);
			if(src.borderRight != null) Merge(BorderRight, src.borderRight, overwrite);
			if(src.borderTop != null) Merge(BorderTop, src.borderTop, overwrite);
			if(src.borderBottom != null) Merge(BorderBottom, src.borderBottom, overwrite);
		}
		static void Merge(PropertiesBase target, PropertiesBase source, bool overwrite) {
			foreach(string key in source.ViewState.Keys)
				if(overwrite || target.ViewState[key] == null) target.ViewState[key] = source.ViewState[key];
		}
		public override void Reset() {
			base.Reset();
			ViewState.Clear();
			paddings = null;
			borderLeft = borderRight = borderTop = borderBottom = null;
		}
		/// <summary>Replaces this style's values with the source's.</summary>
		public virtual void Assign(Style source) {
			Reset();
			CopyFrom(source);
		}
		public void AssignToControl(WebControl control) { AssignToControl(control, AttributesRange.All); }
		/// <summary>Applies the style to a rendered element: class and inline CSS.</summary>
		public virtual void AssignToControl(WebControl control, AttributesRange range) {
			if(control == null) return;
			if(!string.IsNullOrEmpty(CssClass) && (range & AttributesRange.Common) != 0) RenderUtils.AppendDefaultDXClassName(control, CssClass);
			CssStyleCollection css = GetStyleAttributes(null);
			foreach(string key in css.Keys) {
				bool font = key.StartsWith("font") || key == "color" || key == "text-decoration";
				bool cell = key == "text-align" || key == "vertical-align" || key == "white-space" || key.StartsWith("padding");
				if(font && (range & AttributesRange.Font) == 0) continue;
				if(cell && (range & (AttributesRange.Cell | AttributesRange.Common)) == 0) continue;
				if(!font && !cell && (range & AttributesRange.Common) == 0) continue;
				control.Style[key] = css[key];
			}
		}
		protected override void FillStyleAttributes(CssStyleCollection attributes, IUrlResolutionService urlResolver) {
			base.FillStyleAttributes(attributes, urlResolver);
			if(HorizontalAlign != HorizontalAlign.NotSet) attributes["text-align"] = HorizontalAlign.ToString().ToLowerInvariant();
			if(VerticalAlign != VerticalAlign.NotSet) attributes["vertical-align"] = VerticalAlign == VerticalAlign.Middle ? "middle" : VerticalAlign.ToString().ToLowerInvariant();
			if(Wrap == DefaultBoolean.False) attributes["white-space"] = "nowrap";
			if(!string.IsNullOrEmpty(Cursor)) attributes["cursor"] = Cursor;
			if(paddings != null) paddings.Fill(attributes);
			if(borderLeft != null) borderLeft.Fill(attributes, "left");
			if(borderRight != null) borderRight.Fill(attributes, "right");
			if(borderTop != null) borderTop.Fill(attributes, "top");
			if(borderBottom != null) borderBottom.Fill(attributes, "bottom");
		}
		/// <summary>Factories of the nested styles that take part in view state, in a fixed order.</summary>
		protected virtual GetStateManagerObject[] GetStateManagedObjectsDelegates() { return new GetStateManagerObject[0]; }
		protected void TrackViewState(IStateManager obj) { if(obj != null && IsTrackingViewState) obj.TrackViewState(); }
	}

	public class AppearanceSelectedStyle : AppearanceStyleBase { }
	public class DisabledStyle : AppearanceStyleBase { }
	public class LoadingPanelStyle : AppearanceStyleBase { }
	public class BackToTopStyle : AppearanceStyleBase { }
	public class LoadingDivStyle : AppearanceStyleBase {
		public int Opacity { get { return ViewStateUtils.GetIntProperty(ViewState, "Opacity", 100); } set { ViewStateUtils.SetIntProperty(ViewState, "Opacity", 100, value); } }
	}

	/// <summary>A style that also has a hover state.</summary>
	public class AppearanceStyle : AppearanceStyleBase {
		AppearanceSelectedStyle hoverStyle;
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
		public virtual AppearanceSelectedStyle HoverStyle { get { return hoverStyle ?? (hoverStyle = CreateHoverStyle()); } }
		protected virtual AppearanceSelectedStyle CreateHoverStyle() { return new AppearanceSelectedStyle(); }
		public override void CopyFrom(Style style) {
			base.CopyFrom(style);
			AppearanceStyle s = style as AppearanceStyle;
			if(s != null && s.hoverStyle != null) HoverStyle.CopyFrom(s.hoverStyle);
		}
		public override void MergeWith(Style style) {
			base.MergeWith(style);
			AppearanceStyle s = style as AppearanceStyle;
			if(s != null && s.hoverStyle != null) HoverStyle.MergeWith(s.hoverStyle);
		}
		public override void Reset() { hoverStyle = null; base.Reset(); }
	}
	/// <summary>Style of an item that can also be selected.</summary>
	public class AppearanceItemStyle : AppearanceStyle {
		AppearanceSelectedStyle selectedStyle;
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
		public virtual AppearanceSelectedStyle SelectedStyle { get { return selectedStyle ?? (selectedStyle = new AppearanceSelectedStyle()); } }
	}

	/// <summary>Base of the style collections (Styles properties) of the controls.</summary>
	public class StylesBase : PropertiesBase {
		public StylesBase() { }
		public StylesBase(IPropertiesOwner owner) : base(owner) { }
		public string CssFilePath { get { return GetStringProperty("CssFilePath", ""); } set { SetStringProperty("CssFilePath", "", value); } }
		public string CssPostfix { get { return GetStringProperty("CssPostfix", ""); } set { SetStringProperty("CssPostfix", "", value); } }
		readonly Dictionary<string, Style> styles = new Dictionary<string, Style>();
		/// <summary>Returns the named style, creating it on first use.</summary>
		protected T GetStyle<T>(string name) where T : Style, new() {
			Style s;
			if(!styles.TryGetValue(name, out s)) styles[name] = s = new T();
			return (T)s;
		}
		protected AppearanceStyle GetStyle(string name) { return GetStyle<AppearanceStyle>(name); }
	}

	public class SettingsLoadingPanel : PropertiesBase {
		public SettingsLoadingPanel() { }
		public SettingsLoadingPanel(IPropertiesOwner owner) : base(owner) { }
		public ImagePosition ImagePosition { get { return (ImagePosition)GetEnumProperty("ImagePosition", ImagePosition.Left); } set { SetEnumProperty("ImagePosition", ImagePosition.Left, value); } }
		public string Text { get { return GetStringProperty("Text", "Loading…"); } set { SetStringProperty("Text", "Loading…", value); } }
		public bool Enabled { get { return GetBoolProperty("Enabled", true); } set { SetBoolProperty("Enabled", true, value); } }
		public bool ShowImage { get { return GetBoolProperty("ShowImage", true); } set { SetBoolProperty("ShowImage", true, value); } }
	}
}
