/*
 * Declares the designer-facing image settings for items and buttons. Each class derives from a
 * shared image or sprite settings base and re-declares chosen state members with new, so that the
 * visual designer and the ASP.NET markup persister see attributes such as default values, URL
 * editors and parent notification on them. Every re-declared getter and setter forwards straight
 * to the base member, so storage and behavior stay in the base classes and only the metadata
 * changes. The two image bases override CreateSpriteProperties to build a matching sprite settings
 * type, and their concrete subclasses expose that object through a typed SpriteProperties
 * property. Item variants surface disabled, hottracked and selected states, button variants
 * surface disabled, hottracked and pressed states, and the last two sprite classes add a checked
 * state or keep only hottracked.
 */
using System.ComponentModel;
using System.Security.Permissions;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DevExpress.Utils;
using DevExpress.Web.ASPxClasses.Internal;
namespace DevExpress.Web.ASPxClasses {
	/// <summary>
	/// Image settings for item-style elements. The URL states surfaced here are disabled,
	/// hottracked and selected, and every other base member keeps its base declaration and
	/// attributes.
	/// </summary>
	public class ItemImagePropertiesBase : ImagePropertiesBase {
		public ItemImagePropertiesBase() { }
		/// <summary>
		/// The url overload passes a starting image URL to the base, and the owner overload passes
		/// the owner to the base unchanged.
		/// </summary>
		public ItemImagePropertiesBase(string url) : base(url) { }
		public ItemImagePropertiesBase(IPropertiesOwner owner) : base(owner) { }
		/// <summary>
		/// Overrides the base sprite factory. Passing this compiles because the image settings type
		/// converts to IPropertiesOwner, so the new sprite settings receive these image settings as
		/// their owner.
		/// </summary>
		protected override ImageSpriteProperties CreateSpriteProperties() {
			return new ItemImageSpriteProperties(this);
		}
		/// <summary>
		/// DefaultValue("") means the designer persists UrlDisabled only when it differs from the
		/// empty string. NotifyParentProperty(true) marks the containing property as changed when
		/// this one is edited, and the UrlEditor attribute gives a URL picker in the property grid.
		/// </summary>
		[DefaultValue(""), AutoFormatEnable, AutoFormatUrlProperty, Localizable(false), Description("Gets or sets the URL of the image used for an element's disabled state. "), NotifyParentProperty(true), EditorAttribute(typeof(System.Web.UI.Design.UrlEditor), typeof(System.Drawing.Design.UITypeEditor)), UrlProperty()]
		public new string UrlDisabled {
			get { return base.UrlDisabled; }
			set { base.UrlDisabled = value; }
		}
		/// <summary>
		/// Carries the same empty default, URL editor and parent notification as UrlDisabled, for
		/// the hottracked image.
		/// </summary>
		[AutoFormatUrlProperty(), EditorAttribute(typeof(System.Web.UI.Design.UrlEditor), typeof(System.Drawing.Design.UITypeEditor)), UrlProperty(), AutoFormatEnable, Description("Gets or sets the URL of the image used for an element's hottracked state. "), DefaultValue(""), NotifyParentProperty(true), Localizable(false)]
		public new string UrlHottracked {
			get { return base.UrlHottracked; }
			set { base.UrlHottracked = value; }
		}
		/// <summary>
		/// Only the item variants re-declare the selected-state URL. The button variants surface a
		/// pressed URL in its place.
		/// </summary>
		[EditorAttribute(typeof(System.Web.UI.Design.UrlEditor), typeof(System.Drawing.Design.UITypeEditor)), UrlProperty(), AutoFormatUrlProperty(), Localizable(false), AutoFormatEnable, Description("Gets or sets the URL of the image used for an element's selected state. "), NotifyParentProperty(true), DefaultValue("")]
		public new string UrlSelected {
			get { return base.UrlSelected; }
			set { base.UrlSelected = value; }
		}
	}
	/// <summary>
	/// Concrete item image settings that add a strongly typed view of the sprite settings on top of
	/// the inherited URL members.
	/// </summary>
	public class ItemImageProperties : ItemImagePropertiesBase {
		public ItemImageProperties() { }
		public ItemImageProperties(string url) : base(url) { }
		public ItemImageProperties(IPropertiesOwner owner) : base(owner) { }
		/// <summary>
		/// The property is get-only, so DesignerSerializationVisibility.Content makes the designer
		/// serialize the sprite object's own properties instead of replacing the object.
		/// PersistenceMode.InnerProperty writes them as a nested element in the markup.
		/// </summary>
		[Description("Gets the settings defining the image position within a sprite image."), NotifyParentProperty(true), PersistenceMode(PersistenceMode.InnerProperty), AutoFormatEnable, DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new ItemImageSpriteProperties SpriteProperties { get { return (ItemImageSpriteProperties)SpritePropertiesInternal; } }
	}
	/// <summary>
	/// Sprite position settings for item images. Each state is described either by a CSS class name
	/// or by a left and top offset pair inside the sprite image.
	/// </summary>
	public class ItemImageSpriteProperties : ImageSpriteProperties {
		/// <summary>
		/// An empty default means the class name is written to markup only when one is set.
		/// </summary>
		[DefaultValue(""), AutoFormatEnable, Description("Gets or sets the name of the cascading style sheet (CSS) class that defines a disabled state image's position within a custom sprite image."), NotifyParentProperty(true)]
		public new string DisabledCssClass { get { return base.DisabledCssClass; } set { base.DisabledCssClass = value; } }
		/// <summary>
		/// DefaultValue(typeof(Unit), "") runs the empty string through Unit's type converter to
		/// produce an empty Unit. An offset left unset is therefore not persisted, while a value
		/// such as 16px differs from the default and is written out.
		/// </summary>
		[AutoFormatEnable, DefaultValue(typeof(Unit), ""), Description("Gets or sets a disabled state image's horizontal offset within a sprite image, specified via a control's SpriteImageUrl property."), NotifyParentProperty(true)]
		public new Unit DisabledLeft { get { return base.DisabledLeft; } set { base.DisabledLeft = value; } }
		[AutoFormatEnable, DefaultValue(typeof(Unit), ""), Description("Gets or sets a disabled state image's vertical offset within a sprite image, specified via a control's SpriteImageUrl property."), NotifyParentProperty(true)]
		public new Unit DisabledTop { get { return base.DisabledTop; } set { base.DisabledTop = value; } }
		[Description("Gets or sets the name of the cascading style sheet (CSS) class that defines a hottracked state image's position within a custom sprite image."), NotifyParentProperty(true), DefaultValue(""), AutoFormatEnable]
		public new string HottrackedCssClass { get { return base.HottrackedCssClass; } set { base.HottrackedCssClass = value; } }
		[DefaultValue(typeof(Unit), ""), AutoFormatEnable, Description("Gets or sets a hottracked state image's horizontal offset within a sprite image specified via a control's SpriteImageUrl property."), NotifyParentProperty(true)]
		public new Unit HottrackedLeft { get { return base.HottrackedLeft; } set { base.HottrackedLeft = value; } }
		[DefaultValue(typeof(Unit), ""), NotifyParentProperty(true), Description("Gets or sets a hottracked state image's vertical offset within a sprite image specified via a control's SpriteImageUrl property."), AutoFormatEnable]
		public new Unit HottrackedTop { get { return base.HottrackedTop; } set { base.HottrackedTop = value; } }
		[Description("Gets or sets the name of the cascading style sheet (CSS) class that defines a selected state image's position within a custom sprite image."), AutoFormatEnable, NotifyParentProperty(true), DefaultValue("")]
		public new string SelectedCssClass { get { return base.SelectedCssClass; } set { base.SelectedCssClass = value; } }
		[DefaultValue(typeof(Unit), ""), AutoFormatEnable, Description("Gets or sets a selected state image's horizontal offset within a sprite image specified via a control's SpriteImageUrl property."), NotifyParentProperty(true)]
		public new Unit SelectedLeft { get { return base.SelectedLeft; } set { base.SelectedLeft = value; } }
		[Description("Gets or sets a selected state image's vertical offset within a sprite image, specified via a control's SpriteImageUrl property."), DefaultValue(typeof(Unit), ""), NotifyParentProperty(true), AutoFormatEnable]
		public new Unit SelectedTop { get { return base.SelectedTop; } set { base.SelectedTop = value; } }
		/// <summary>
		/// The owner overload is the one ItemImagePropertiesBase.CreateSpriteProperties calls, and
		/// it hands the owner to the base unchanged.
		/// </summary>
		public ItemImageSpriteProperties() { }
		public ItemImageSpriteProperties(IPropertiesOwner owner) : base(owner) { }
	}
	/// <summary>
	/// Button counterpart of ItemImagePropertiesBase. It surfaces a pressed URL instead of a
	/// selected one and builds button sprite settings.
	/// </summary>
	public class ButtonImagePropertiesBase : ImagePropertiesBase {
		public ButtonImagePropertiesBase() { }
		public ButtonImagePropertiesBase(string url) : base(url) { }
		public ButtonImagePropertiesBase(IPropertiesOwner owner) : base(owner) { }
		/// <summary>
		/// The type returned here must stay ButtonImageSpriteProperties or a subclass, because
		/// ButtonImageProperties.SpriteProperties casts to that type.
		/// </summary>
		protected override ImageSpriteProperties CreateSpriteProperties() {
			return new ButtonImageSpriteProperties(this);
		}
		/// <summary>
		/// Uses the same forwarding and designer attributes as the item variant, so disabled images
		/// behave alike for items and buttons.
		/// </summary>
		[AutoFormatEnable, Localizable(false), AutoFormatUrlProperty(), NotifyParentProperty(true), EditorAttribute(typeof(System.Web.UI.Design.UrlEditor), typeof(System.Drawing.Design.UITypeEditor)), UrlProperty(), DefaultValue(""), Description("Gets or sets the URL of the image used for an element's disabled state. ")]
		public new string UrlDisabled {
			get { return base.UrlDisabled; }
			set { base.UrlDisabled = value; }
		}
		[EditorAttribute(typeof(System.Web.UI.Design.UrlEditor), typeof(System.Drawing.Design.UITypeEditor)), Description("Gets or sets the URL of the image used for an element's hottracked state. "), AutoFormatUrlProperty(), DefaultValue(""), NotifyParentProperty(true), AutoFormatEnable, UrlProperty(), Localizable(false)]
		public new string UrlHottracked {
			get { return base.UrlHottracked; }
			set { base.UrlHottracked = value; }
		}
		/// <summary>
		/// Pressed-state URL with an empty default and the URL editor. Item images do not
		/// re-declare this member.
		/// </summary>
		[EditorAttribute(typeof(System.Web.UI.Design.UrlEditor), typeof(System.Drawing.Design.UITypeEditor)), AutoFormatUrlProperty(), AutoFormatEnable, Description("Gets or sets the URL of the image used for an element's pressed state. "), UrlProperty(), NotifyParentProperty(true), DefaultValue(""), Localizable(false)]
		public new string UrlPressed {
			get { return base.UrlPressed; }
			set { base.UrlPressed = value; }
		}
	}
	/// <summary>
	/// Concrete button image settings exposing the sprite settings under their button-specific
	/// type.
	/// </summary>
	public class ButtonImageProperties : ButtonImagePropertiesBase {
		public ButtonImageProperties() { }
		public ButtonImageProperties(string url) : base(url) { }
		public ButtonImageProperties(IPropertiesOwner owner) : base(owner) { }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content), AutoFormatEnable, PersistenceMode(PersistenceMode.InnerProperty), Description("Gets the settings defining the image position within a sprite image."), NotifyParentProperty(true)]
		public new ButtonImageSpriteProperties SpriteProperties { get { return (ButtonImageSpriteProperties)SpritePropertiesInternal; } }
	}
	/// <summary>
	/// Button sprite settings covering the disabled, hottracked and pressed states. Each state has
	/// a CSS class plus horizontal and vertical offsets.
	/// </summary>
	public class ButtonImageSpriteProperties : ImageSpriteProperties {
		[NotifyParentProperty(true), Description("Gets or sets the name of the cascading style sheet (CSS) class that defines a disabled state image's position within a custom sprite image."), DefaultValue(""), AutoFormatEnable]
		public new string DisabledCssClass { get { return base.DisabledCssClass; } set { base.DisabledCssClass = value; } }
		[Description("Gets or sets a disabled state image's horizontal offset within a sprite image, specified via a control's SpriteImageUrl property."), DefaultValue(typeof(Unit), ""), NotifyParentProperty(true), AutoFormatEnable]
		public new Unit DisabledLeft { get { return base.DisabledLeft; } set { base.DisabledLeft = value; } }
		[DefaultValue(typeof(Unit), ""), AutoFormatEnable, NotifyParentProperty(true), Description("Gets or sets a disabled state image's vertical offset within a sprite image, specified via a control's SpriteImageUrl property.")]
		public new Unit DisabledTop { get { return base.DisabledTop; } set { base.DisabledTop = value; } }
		[AutoFormatEnable, Description("Gets or sets the name of the cascading style sheet (CSS) class that defines a hottracked state image's position within a custom sprite image."), NotifyParentProperty(true), DefaultValue("")]
		public new string HottrackedCssClass { get { return base.HottrackedCssClass; } set { base.HottrackedCssClass = value; } }
		[AutoFormatEnable, Description("Gets or sets a hottracked state image's horizontal offset within a sprite image specified via a control's SpriteImageUrl property."), DefaultValue(typeof(Unit), ""), NotifyParentProperty(true)]
		public new Unit HottrackedLeft { get { return base.HottrackedLeft; } set { base.HottrackedLeft = value; } }
		[Description("Gets or sets a hottracked state image's vertical offset within a sprite image specified via a control's SpriteImageUrl property."), AutoFormatEnable, DefaultValue(typeof(Unit), ""), NotifyParentProperty(true)]
		public new Unit HottrackedTop { get { return base.HottrackedTop; } set { base.HottrackedTop = value; } }
		/// <summary>
		/// Same empty-string default as the other class names, so a pressed class is persisted only
		/// when it is set.
		/// </summary>
		[AutoFormatEnable, Description("Gets or sets the name of the cascading style sheet (CSS) class that defines a pressed state image's position within a custom sprite image."), NotifyParentProperty(true), DefaultValue("")]
		public new string PressedCssClass { get { return base.PressedCssClass; } set { base.PressedCssClass = value; } }
		/// <summary>
		/// Pressed offsets use the empty Unit default, so only explicitly set positions reach the
		/// markup.
		/// </summary>
		[Description("Gets or sets a pressed state image's horizontal offset within a sprite image specified via a control's SpriteImageUrl property."), NotifyParentProperty(true), AutoFormatEnable, DefaultValue(typeof(Unit), "")]
		public new Unit PressedLeft { get { return base.PressedLeft; } set { base.PressedLeft = value; } }
		[Description("Gets or sets a pressed state image's vertical offset within a sprite image, specified via a control's SpriteImageUrl property."), AutoFormatEnable, NotifyParentProperty(true), DefaultValue(typeof(Unit), "")]
		public new Unit PressedTop { get { return base.PressedTop; } set { base.PressedTop = value; } }
		/// <summary>
		/// The owner overload is the one ButtonImagePropertiesBase.CreateSpriteProperties calls.
		/// </summary>
		public ButtonImageSpriteProperties() { }
		public ButtonImageSpriteProperties(IPropertiesOwner owner) : base(owner) { }
	}
	/// <summary>
	/// Adds a checked state to the button sprite settings. The disabled, hottracked and pressed
	/// members and their attributes come from ButtonImageSpriteProperties, so this type shows four
	/// states in the designer.
	/// </summary>
	public class CheckedButtonImageSpriteProperties : ButtonImageSpriteProperties {
		/// <summary>
		/// Forwards to the base checked class name, which ButtonImageSpriteProperties itself does
		/// not re-declare.
		/// </summary>
		[AutoFormatEnable, NotifyParentProperty(true), DefaultValue(""), Description("Gets or sets the name of the cascading style sheet (CSS) class that defines a checked state image's position within a custom sprite image.")]
		public new string CheckedCssClass { get { return base.CheckedCssClass; } set { base.CheckedCssClass = value; } }
		/// <summary>
		/// Checked offsets follow the same rule as the other states: an empty Unit is the default
		/// and is not persisted.
		/// </summary>
		[NotifyParentProperty(true), AutoFormatEnable, DefaultValue(typeof(Unit), ""), Description("Gets or sets a checked state image's horizontal offset within a sprite image specified via a control's SpriteImageUrl property.")]
		public new Unit CheckedLeft { get { return base.CheckedLeft; } set { base.CheckedLeft = value; } }
		[DefaultValue(typeof(Unit), ""), NotifyParentProperty(true), AutoFormatEnable, Description("Gets or sets a checked state image's vertical offset within a sprite image specified via a control's SpriteImageUrl property.")]
		public new Unit CheckedTop { get { return base.CheckedTop; } set { base.CheckedTop = value; } }
		public CheckedButtonImageSpriteProperties() { }
		public CheckedButtonImageSpriteProperties(IPropertiesOwner owner) : base(owner) { }
	}
	/// <summary>
	/// Derives directly from ImageSpriteProperties and re-declares only the hottracked members.
	/// Disabled, selected, pressed and checked members therefore keep their base declarations here.
	/// </summary>
	public class HottrackedImageSpriteProperties : ImageSpriteProperties {
		[NotifyParentProperty(true), DefaultValue(""), Description("Gets or sets the name of the cascading style sheet (CSS) class that defines a hottracked state image's position within a custom sprite image."), AutoFormatEnable]
		public new string HottrackedCssClass { get { return base.HottrackedCssClass; } set { base.HottrackedCssClass = value; } }
		/// <summary>
		/// The horizontal offset of the hottracked image inside the sprite. An empty Unit is
		/// treated as unset for persistence.
		/// </summary>
		[DefaultValue(typeof(Unit), ""), Description("Gets or sets a hottracked state image's horizontal offset within a sprite image specified via a control's SpriteImageUrl property."), AutoFormatEnable, NotifyParentProperty(true)]
		public new Unit HottrackedLeft { get { return base.HottrackedLeft; } set { base.HottrackedLeft = value; } }
		[AutoFormatEnable, DefaultValue(typeof(Unit), ""), NotifyParentProperty(true), Description("Gets or sets a hottracked state image's vertical offset within a sprite image specified via a control's SpriteImageUrl property.")]
		public new Unit HottrackedTop { get { return base.HottrackedTop; } set { base.HottrackedTop = value; } }
		public HottrackedImageSpriteProperties() { }
		/// <summary>
		/// Passes the owner to the base unchanged, like the other sprite settings constructors.
		/// </summary>
		public HottrackedImageSpriteProperties(IPropertiesOwner owner) : base(owner) { }
	}
}
