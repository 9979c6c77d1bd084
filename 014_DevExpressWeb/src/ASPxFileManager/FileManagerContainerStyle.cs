/*
 * Style classes for the file manager's panes and toolbar. The container base builds on the
 * splitter pane style and hides font, fore color, horizontal alignment and wrap from the designer.
 * The folder container adds a Width, the file container adds nothing, and the toolbar style adds
 * widths for its path and filter text boxes. Each extra width is kept in view state under its own
 * string key, with Unit.Empty as the default. CopyFrom and MergeWith run the base logic first,
 * then carry over each extra width only when the source has one set.
 */
namespace DevExpress.Web.ASPxFileManager {
	using System.Drawing;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using DevExpress.Data.Utils;
	using DevExpress.Utils;
	using DevExpress.Web.ASPxClasses;
	using DevExpress.Web.ASPxClasses.Internal;
	using DevExpress.Web.ASPxSplitter;
	using System.ComponentModel;
	#region FileManagerContainerStyle
	/// <summary>
	/// Each redeclared member returns the base value unchanged. The attributes only keep it out of
	/// the property browser and out of designer-generated markup. Font and ForeColor are redeclared
	/// with new, so they expose no setter through this type.
	/// </summary>
	public abstract class FileManagerContainerStyleBase : SplitterPaneStyle {
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new FontInfo Font { get { return base.Font; } }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new Color ForeColor { get { return base.ForeColor; } }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override HorizontalAlign HorizontalAlign { get { return base.HorizontalAlign; } }
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override DefaultBoolean Wrap { get { return base.Wrap; } }
	}
	#endregion
	#region FileManagerFolderContainerStyle
	public class FileManagerFolderContainerStyle : FileManagerContainerStyleBase {
		[AutoFormatEnable, DefaultValue(typeof(Unit), ""),
		Category("Layout"),
		Description("Gets or sets the folder container's width."),
		NotifyParentProperty(true), Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual Unit Width {
			// Reads the value stored under the key "Width". When nothing is stored it returns
			// Unit.Empty, which matches the empty-string DefaultValue above.
			get { return ViewStateUtils.GetUnitProperty(ReadOnlyViewState, "Width", Unit.Empty); }
			set { ViewStateUtils.SetUnitProperty(ViewState, "Width", Unit.Empty, value); }
		}
		/// <summary>
		/// A source of another Style type still gets the base copy but adds no Width. Example: a
		/// source Width of 200px makes this style 200px, while an empty source Width leaves the
		/// current Width as it was.
		/// </summary>
		public override void CopyFrom(Style style) {
			base.CopyFrom(style);
			FileManagerFolderContainerStyle styleBase = style as FileManagerFolderContainerStyle;
			if(styleBase != null) {
				if(!styleBase.Width.IsEmpty) Width = styleBase.Width;
			}
		}
		/// <summary>
		/// Same width rule as CopyFrom: after the base merge, a non-empty source Width is assigned
		/// here and replaces any Width this style already holds.
		/// </summary>
		public override void MergeWith(Style style) {
			base.MergeWith(style);
			FileManagerFolderContainerStyle styleBase = style as FileManagerFolderContainerStyle;
			if(styleBase != null) {
				if(!styleBase.Width.IsEmpty) Width = styleBase.Width;
			}
		}
	}
	#endregion
	#region FileManagerFileContainerStyle
	public class FileManagerFileContainerStyle : FileManagerContainerStyleBase {
	}
	#endregion
	#region FileManagerToolbarStyle
	public class FileManagerToolbarStyle : FileManagerPanelStyle {
		[AutoFormatEnable, 
		DefaultValue(typeof(Unit), ""), NotifyParentProperty(true),
		Category("Layout"),
		Description("Gets or sets the width of the path panel's text box.")]
		public virtual Unit PathTextBoxWidth{
			// The two text box widths use separate view state keys, so setting one never changes
			// the other. Each returns Unit.Empty until it is set.
			get { return ViewStateUtils.GetUnitProperty(ReadOnlyViewState, "PathTextBoxWidth", Unit.Empty); }
			set { ViewStateUtils.SetUnitProperty(ViewState, "PathTextBoxWidth", Unit.Empty, value); }
		}
		[AutoFormatEnable, 
		DefaultValue(typeof(Unit), ""), NotifyParentProperty(true),
		Category("Layout"),
		Description("Gets or sets the width of the filter's text box.")]
		public virtual Unit FilterTextBoxWidth{
			get { return ViewStateUtils.GetUnitProperty(ReadOnlyViewState, "FilterTextBoxWidth", Unit.Empty); }
			set { ViewStateUtils.SetUnitProperty(ViewState, "FilterTextBoxWidth", Unit.Empty, value); }
		}
		/// <summary>
		/// Each width is copied on its own and only when the source sets it. A source that is not a
		/// FileManagerToolbarStyle adds nothing beyond the base copy.
		/// </summary>
		public override void CopyFrom(Style style) {
			base.CopyFrom(style);
			FileManagerToolbarStyle styleBase = style as FileManagerToolbarStyle;
			if(styleBase != null) {
				Unit pathTextBoxWidth = styleBase.PathTextBoxWidth;
				if(!pathTextBoxWidth.IsEmpty) PathTextBoxWidth = styleBase.PathTextBoxWidth; 
				if(!styleBase.FilterTextBoxWidth.IsEmpty) FilterTextBoxWidth = styleBase.FilterTextBoxWidth;
			}
		}
		public override void MergeWith(Style style) {
			base.MergeWith(style);
			FileManagerToolbarStyle styleBase = style as FileManagerToolbarStyle;
			if(styleBase != null) {
				Unit pathTextBoxWidth = styleBase.PathTextBoxWidth;
				if(!pathTextBoxWidth.IsEmpty) PathTextBoxWidth = styleBase.PathTextBoxWidth; 
				if(!styleBase.FilterTextBoxWidth.IsEmpty) FilterTextBoxWidth = styleBase.FilterTextBoxWidth;
			}
		}
	}
	#endregion
}
