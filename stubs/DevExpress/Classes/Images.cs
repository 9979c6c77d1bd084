// Stand-in for DevExpress ASPx v10.2: image settings (URL per state, size, sprite position) and
// the Images collections of the controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.Web.ASPxClasses {
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ImageSpriteProperties : PropertiesBase {
		public ImageSpriteProperties() { }
		public ImageSpriteProperties(IPropertiesOwner owner) : base(owner) { }
		[NotifyParentProperty(true)] public string CssClass { get { return GetStringProperty("CssClass", ""); } set { SetStringProperty("CssClass", "", value); } }
		[NotifyParentProperty(true)] public Unit Left { get { return GetUnitProperty("Left", Unit.Empty); } set { SetUnitProperty("Left", Unit.Empty, value); } }
		[NotifyParentProperty(true)] public Unit Top { get { return GetUnitProperty("Top", Unit.Empty); } set { SetUnitProperty("Top", Unit.Empty, value); } }
		public string DisabledCssClass { get { return GetStringProperty("DisabledCssClass", ""); } set { SetStringProperty("DisabledCssClass", "", value); } }
		public Unit DisabledLeft { get { return GetUnitProperty("DisabledLeft", Unit.Empty); } set { SetUnitProperty("DisabledLeft", Unit.Empty, value); } }
		public Unit DisabledTop { get { return GetUnitProperty("DisabledTop", Unit.Empty); } set { SetUnitProperty("DisabledTop", Unit.Empty, value); } }
		public string HottrackedCssClass { get { return GetStringProperty("HottrackedCssClass", ""); } set { SetStringProperty("HottrackedCssClass", "", value); } }
		public Unit HottrackedLeft { get { return GetUnitProperty("HottrackedLeft", Unit.Empty); } set { SetUnitProperty("HottrackedLeft", Unit.Empty, value); } }
		public Unit HottrackedTop { get { return GetUnitProperty("HottrackedTop", Unit.Empty); } set { SetUnitProperty("HottrackedTop", Unit.Empty, value); } }
		public string PressedCssClass { get { return GetStringProperty("PressedCssClass", ""); } set { SetStringProperty("PressedCssClass", "", value); } }
		public Unit PressedLeft { get { return GetUnitProperty("PressedLeft", Unit.Empty); } set { SetUnitProperty("PressedLeft", Unit.Empty, value); } }
		public Unit PressedTop { get { return GetUnitProperty("PressedTop", Unit.Empty); } set { SetUnitProperty("PressedTop", Unit.Empty, value); } }
		public string SelectedCssClass { get { return GetStringProperty("SelectedCssClass", ""); } set { SetStringProperty("SelectedCssClass", "", value); } }
		public Unit SelectedLeft { get { return GetUnitProperty("SelectedLeft", Unit.Empty); } set { SetUnitProperty("SelectedLeft", Unit.Empty, value); } }
		public Unit SelectedTop { get { return GetUnitProperty("SelectedTop", Unit.Empty); } set { SetUnitProperty("SelectedTop", Unit.Empty, value); } }
		public string CheckedCssClass { get { return GetStringProperty("CheckedCssClass", ""); } set { SetStringProperty("CheckedCssClass", "", value); } }
		public Unit CheckedLeft { get { return GetUnitProperty("CheckedLeft", Unit.Empty); } set { SetUnitProperty("CheckedLeft", Unit.Empty, value); } }
		public Unit CheckedTop { get { return GetUnitProperty("CheckedTop", Unit.Empty); } set { SetUnitProperty("CheckedTop", Unit.Empty, value); } }
	}

	/// <summary>An image: URL per state, size, alternate text and sprite position.</summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ImagePropertiesBase : PropertiesBase, IPropertiesOwner {
		ImageSpriteProperties sprite;
		public ImagePropertiesBase() { }
		public ImagePropertiesBase(string url) { Url = url; }
		public ImagePropertiesBase(IPropertiesOwner owner) : base(owner) { }
		[NotifyParentProperty(true), UrlProperty] public string Url { get { return GetStringProperty("Url", ""); } set { SetStringProperty("Url", "", value); } }
		public string UrlDisabled { get { return GetStringProperty("UrlDisabled", ""); } set { SetStringProperty("UrlDisabled", "", value); } }
		public string UrlHottracked { get { return GetStringProperty("UrlHottracked", ""); } set { SetStringProperty("UrlHottracked", "", value); } }
		public string UrlPressed { get { return GetStringProperty("UrlPressed", ""); } set { SetStringProperty("UrlPressed", "", value); } }
		public string UrlSelected { get { return GetStringProperty("UrlSelected", ""); } set { SetStringProperty("UrlSelected", "", value); } }
		public string UrlChecked { get { return GetStringProperty("UrlChecked", ""); } set { SetStringProperty("UrlChecked", "", value); } }
		[NotifyParentProperty(true)] public Unit Width { get { return GetUnitProperty("Width", Unit.Empty); } set { SetUnitProperty("Width", Unit.Empty, value); } }
		[NotifyParentProperty(true)] public Unit Height { get { return GetUnitProperty("Height", Unit.Empty); } set { SetUnitProperty("Height", Unit.Empty, value); } }
		[NotifyParentProperty(true)] public string AlternateText { get { return GetStringProperty("AlternateText", ""); } set { SetStringProperty("AlternateText", "", value); } }
		[NotifyParentProperty(true)] public string ToolTip { get { return GetStringProperty("ToolTip", ""); } set { SetStringProperty("ToolTip", "", value); } }
		protected internal ImageSpriteProperties SpritePropertiesInternal { get { return sprite ?? (sprite = CreateSpriteProperties()); } }
		protected virtual ImageSpriteProperties CreateSpriteProperties() { return new ImageSpriteProperties(this); }
		public override bool IsEmpty { get { return string.IsNullOrEmpty(Url) && (sprite == null || string.IsNullOrEmpty(sprite.CssClass)); } }
		public override void Assign(PropertiesBase source) {
			base.Assign(source);
			ImagePropertiesBase src = source as ImagePropertiesBase;
			if(src != null && src.sprite != null) SpritePropertiesInternal.Assign(src.sprite);
		}
		public void AssignToControl(System.Web.UI.WebControls.Image image, bool designMode) {
			if(!string.IsNullOrEmpty(Url)) image.ImageUrl = Url;
			if(!Width.IsEmpty) image.Width = Width;
			if(!Height.IsEmpty) image.Height = Height;
			image.AlternateText = AlternateText;
			if(!string.IsNullOrEmpty(ToolTip)) image.ToolTip = ToolTip;
			if(sprite != null && !string.IsNullOrEmpty(sprite.CssClass)) image.CssClass = sprite.CssClass;
		}
		void IPropertiesOwner.Changed(PropertiesBase properties) { Changed(); }
	}
	public class ImageProperties : ImagePropertiesBase {
		public ImageProperties() { }
		public ImageProperties(string url) : base(url) { }
		public ImageProperties(IPropertiesOwner owner) : base(owner) { }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), NotifyParentProperty(true)]
		public ImageSpriteProperties SpriteProperties { get { return SpritePropertiesInternal; } }
	}

	[Flags]
	public enum ImageFlags { Empty = 0, HasNoResourceImage = 1, IsPng = 2, HasDisabledState = 4, HasHottrackState = 8, HasPressedState = 16, HasSelectedState = 32 }
	public class ImageInfo {
		public ImageInfo(string name, ImageFlags flags) { Name = name; Flags = flags; }
		public ImageInfo(string name) : this(name, ImageFlags.Empty) { }
		public string Name { get; private set; }
		public ImageFlags Flags { get; private set; }
	}

	/// <summary>The named images of a control; each name is registered by PopulateImageInfoList.</summary>
	public class ImagesBase : PropertiesBase {
		public const string LoadingPanelImageName = "Loading";
		readonly Dictionary<string, ImagePropertiesBase> images = new Dictionary<string, ImagePropertiesBase>();
		List<ImageInfo> infos;
		public ImagesBase() { }
		public ImagesBase(ISkinOwner owner) : base(owner as IPropertiesOwner) { }
		public string SpriteCssFilePath { get { return GetStringProperty("SpriteCssFilePath", ""); } set { SetStringProperty("SpriteCssFilePath", "", value); } }
		public string ImageFolder { get { return GetStringProperty("ImageFolder", ""); } set { SetStringProperty("ImageFolder", "", value); } }
		[PersistenceMode(PersistenceMode.InnerProperty), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ImageProperties LoadingPanel { get { return GetImage(LoadingPanelImageName); } }
		protected virtual void PopulateImageInfoList(List<ImageInfo> list) { list.Add(new ImageInfo(LoadingPanelImageName)); }
		protected internal IList<ImageInfo> ImageInfos {
			get {
				if(infos == null) { infos = new List<ImageInfo>(); PopulateImageInfoList(infos); }
				return infos;
			}
		}
		protected ImageProperties GetImage(string name) { return GetImage<ImageProperties>(name); }
		protected T GetImage<T>(string name) where T : ImagePropertiesBase, new() {
			ImagePropertiesBase image;
			// In this stub a registered name that has not been set yields an empty
			// ImageProperties: nothing reads ImageFolder or the ImageInfo list to supply a URL.
			// DevExpress instead shows a built-in resource image, such as the loading panel's
			// animation, when no URL is set.
			if(!images.TryGetValue(name, out image)) images[name] = image = new T();
			return (T)image;
		}
	}
}
