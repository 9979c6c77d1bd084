/*
 * Defines the file manager's option groups as named entries in the PropertiesBase store. Each
 * getter reads its entry and falls back to a default, which is mostly supplied by an overridable
 * method. Each setter except ThumbnailSize returns early when the value is unchanged, then stores
 * the value and calls Changed(). Assign copies every option from a settings object of the same
 * type through these setters. Changes in nested property objects arrive through the
 * IPropertiesOwner callback and are routed into the same Changed() path.
 */
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.Web.ASPxClasses;
namespace DevExpress.Web.ASPxFileManager {
	public abstract class FileManagerSettingsBase : PropertiesBase, IPropertiesOwner {
		public FileManagerSettingsBase(IPropertiesOwner owner)
			: base(owner) {
		}
		protected ASPxWebControl Owner {
			// The owner must be an ASPxWebControl; the cast throws InvalidCastException for any
			// other owner type.
			get { return (ASPxWebControl)base.Owner; }
		}
		#region IPropertiesOwner Members
		public void Changed(PropertiesBase properties) {
			// A change in a child properties object is reported the same way as a change to one of
			// this object's own properties.
			Changed();
		}
		#endregion
	}
}
namespace DevExpress.Web.ASPxFileManager {
	using System.ComponentModel.Design;
	using System.Web.UI.WebControls;
	using DevExpress.Web.ASPxClasses;
	using DevExpress.Web.ASPxClasses.Design;
	using DevExpress.Web.ASPxClasses.Internal;
	/// <summary>
	/// Each default comes from a protected virtual method, so subclasses can supply different
	/// defaults without rewriting the accessors.
	/// </summary>
	public class FileManagerSettings : FileManagerSettingsBase {
		public FileManagerSettings(IPropertiesOwner owner) : base(owner) { }
		[DefaultValue("")]
		[AutoFormatDisable]
		[Localizable(false)]
		[NotifyParentProperty(true)]
		[Description("Gets or sets the root folder for ASPxFileManager control.")]
		public virtual string RootFolder {
			// Returns GetDefaultRootFolder(), which is empty here, when no value is stored.
			// FullName on items combines this root with their relative path.
			get { return GetStringProperty("RootFolder", GetDefaultRootFolder()); }
			set {
				// Comparing against the current value first means assigning the same root again
				// does not raise Changed().
				if (value == RootFolder)
					return;
				SetStringProperty("RootFolder", GetDefaultRootFolder(), value);
				Changed();
			}
		}
		protected virtual string GetDefaultRootFolder() {
			return "";
		}
		[DefaultValue("")]
		[AutoFormatDisable]
		[Localizable(false)]
		[NotifyParentProperty(true)]
		[Description("Specifies the initially selected folder within the ASPxFileManager control.")]
		public virtual string InitialFolder {
			get { return GetStringProperty("InitialFolder", GetDefaultInitialFolder()); }
			set {
				if (value == InitialFolder)
					return;
				SetStringProperty("InitialFolder", GetDefaultInitialFolder(), value);
				Changed();
			}
		}
		protected virtual string GetDefaultInitialFolder() {
			return "";
		}
		[DefaultValue("")]
		[AutoFormatDisable()]
		[Localizable(false)]
		[NotifyParentProperty(true)]
		[Description("Gets or sets the path to the folder that contains thumbnails used by the control.")]
		public virtual string ThumbnailFolder {
			get { return GetStringProperty("ThumbnailFolder", GetDefaultThumbnailFolder()); }
			set {
				if (value == ThumbnailFolder)
					return;
				SetStringProperty("ThumbnailFolder", GetDefaultThumbnailFolder(), value);
				Changed();
			}
		}
		protected virtual string GetDefaultThumbnailFolder() {
			return "";
		}
		[DefaultValue(typeof(Unit), "")]
		[AutoFormatEnable()]
		[NotifyParentProperty(true)]
		[Description("Gets or sets the file thumbnail's size in pixels.")]
		public virtual Unit ThumbnailSize {
			get { return GetUnitProperty("ThumbnailSize", GetDefaultThumbnailSize()); }
			// Unlike the other setters, this one stores the value without an equality check and
			// without calling Changed().
			set { SetUnitProperty("ThumbnailSize", GetDefaultThumbnailSize(), value); }
		}
		protected virtual Unit GetDefaultThumbnailSize() {
			return Unit.Empty;
		}
		[DefaultValue(false)]
		[AutoFormatDisable()]
		[NotifyParentProperty(true)]
		[Description("Gets or sets a value indicating whether the path to the current folder within the path box is relative to the root folder or application.")]
		public virtual bool UseAppRelativePath {
			get { return GetBoolProperty("UseAppRelativePath", GetDefaultUseAppRelativePath()); }
			set {
				if (value == UseAppRelativePath)
					return;
				SetBoolProperty("UseAppRelativePath", GetDefaultUseAppRelativePath(), value);
				Changed();
			}
		}
		protected virtual bool GetDefaultUseAppRelativePath() {
			return false;
		}
		[Localizable(false)]
		[AutoFormatDisable()]
		[TypeConverter(typeof(StringListConverter))]
		[NotifyParentProperty(true)]
		[Description("Gets or sets the file extensions allowed for display in the ASPxFileManager. ")]
		public virtual string[] AllowedFileExtensions {
			// The stored object is cast to string[]; when nothing is stored, the default empty
			// array is returned.
			get { return (string[])GetObjectProperty("AllowedFileExtensions", GetDefaultAllowedFileExtensions()); }
			set {
				// Arrays are compared with RenderUtils.AreStringArraysEqual rather than by
				// reference, so a new array that this helper reports as equal is skipped.
				if (RenderUtils.AreStringArraysEqual(AllowedFileExtensions, value))
					return;
				SetObjectProperty("AllowedFileExtensions", GetDefaultAllowedFileExtensions(), value);
				Changed();
			}
		}
		protected virtual string[] GetDefaultAllowedFileExtensions() {
			return new string[] { };
		}
		public override void Assign(PropertiesBase source) {
			// Base state is copied first. The option-specific copy below runs only when source is
			// a FileManagerSettings.
			base.Assign(source);
			FileManagerSettings src = source as FileManagerSettings;
			if (src != null) {
				// Each assignment goes through the public setter, so every differing value except
				// ThumbnailSize raises Changed() in turn.
				RootFolder = src.RootFolder;
				InitialFolder = src.InitialFolder;
				ThumbnailSize = src.ThumbnailSize;
				ThumbnailFolder = src.ThumbnailFolder;
				UseAppRelativePath = src.UseAppRelativePath;
				AllowedFileExtensions = new string[src.AllowedFileExtensions.Length];
				src.AllowedFileExtensions.CopyTo(AllowedFileExtensions, 0);
			}
		}
	}
	public class FileManagerSettingsFolders : FileManagerSettingsBase {
		public FileManagerSettingsFolders(IPropertiesOwner owner) : base(owner) { }
		[DefaultValue(true)]
		[AutoFormatDisable()]
		[NotifyParentProperty(true)]
		[Description("Gets or sets whether the reserved ASP.NET folders are hidden.")]
		public virtual bool HideAspNetFolders {
			// The default is the literal true rather than an overridable method, so subclasses
			// cannot change it as they can for the other options.
			get { return GetBoolProperty("HideAspNetFolders", true); }
			set {
				if (value == HideAspNetFolders)
					return;
				SetBoolProperty("HideAspNetFolders", true, value);
				Changed();
			}
		}
		[DefaultValue(true)]
		[AutoFormatDisable()]
		[NotifyParentProperty(true)]
		[Description("Gets or sets a value that specifies whether the folders' icons are displayed.")]
			public virtual bool ShowFolderIcons {
				get { return GetBoolProperty("ShowFolderIcons", GetDefaultShowFolderIcons()); }
			set {
				if (value == ShowFolderIcons) return;
				SetBoolProperty("ShowFolderIcons", GetDefaultShowFolderIcons(), value);
				Changed();
			}
		}
		protected virtual bool GetDefaultShowFolderIcons() {
			return true;
		}
		[DefaultValue(true)]
		[AutoFormatDisable()]
		[NotifyParentProperty(true)]
		[Description("Gets or sets a value specifying whether the ASPxFileManager control displays a special icon for folders that are locked for upload.")]
		public virtual bool ShowLockedFolderIcons {
			get { return GetBoolProperty("ShowLockedFolderIcons", GetDefaultShowLockedFolderIcons()); }
			set {
				if (value == ShowLockedFolderIcons)
				return;
				SetBoolProperty("ShowLockedFolderIcons", GetDefaultShowLockedFolderIcons(), value);
				Changed();
			}
		}
		protected virtual bool GetDefaultShowLockedFolderIcons() {
			return true;
		}
		public override void Assign(PropertiesBase source) {
			base.Assign(source);
			// A source of any other type leaves these three options untouched after base.Assign.
			FileManagerSettingsFolders src = source as FileManagerSettingsFolders;
			if (src != null) {
				HideAspNetFolders = src.HideAspNetFolders;
				ShowFolderIcons = src.ShowFolderIcons;
				ShowLockedFolderIcons = src.ShowLockedFolderIcons;
			}
		}
	}
}
