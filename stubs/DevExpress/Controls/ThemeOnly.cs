// Stand-in for DevExpress ASPx v10.2: controls that only the Aqua theme names (it keeps a skin for
// each DevExpress control). The app does not place them on its pages, so they are plain storage of
// the settings the theme gives them; each renders its child controls only.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;

namespace DevExpress.Web.ASPxPager {
	/// <summary>
	/// Classes that only hold settings, with no behaviour of their own. Scalar settings go through
	/// Get/Set property calls that carry a default, such as a page size of 10 and a summary format
	/// of "Page {0} of {1}". Nested settings objects are created on first read or kept in readonly
	/// fields. Controls expose these holders, as with the pager settings shared by the data view
	/// and news control. MonthEdit is the one type with logic: it fills items 1 to 12 with the
	/// current culture's month names, and its Month property gives 0 when nothing is chosen.
	/// </summary>
	public class PagerButtonProperties : PropertiesBase {
		ImageProperties image;
		public bool Visible { get { return GetBoolProperty("Visible", true); } set { SetBoolProperty("Visible", true, value); } }
		public string Text { get { return GetStringProperty("Text", ""); } set { SetStringProperty("Text", "", value); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public ImageProperties Image { get { return image ?? (image = new ImageProperties()); } }
	}
	public class AllButtonProperties : PagerButtonProperties { public AllButtonProperties() { Visible = false; } }
	public class FirstButtonProperties : PagerButtonProperties { }
	public class LastButtonProperties : PagerButtonProperties { }
	public class NextButtonProperties : PagerButtonProperties { }
	public class PrevButtonProperties : PagerButtonProperties { }
	public class SummaryProperties : PropertiesBase {
		public bool Visible { get { return GetBoolProperty("Visible", true); } set { SetBoolProperty("Visible", true, value); } }
		public string Text { get { return GetStringProperty("Text", "Page {0} of {1}"); } set { SetStringProperty("Text", "Page {0} of {1}", value); } }
		public string AllPagesText { get { return GetStringProperty("AllPagesText", "Pages: {0} - {1}"); } set { SetStringProperty("AllPagesText", "Pages: {0} - {1}", value); } }
	}
	/// <summary>Paging settings: page size, the buttons shown and their texts.</summary>
	public class PagerSettingsEx : PropertiesBase {
		AllButtonProperties allButton; FirstButtonProperties first; LastButtonProperties last; NextButtonProperties next; PrevButtonProperties prev; SummaryProperties summary;
		public PagerSettingsEx() { }
		public PagerSettingsEx(IPropertiesOwner owner) : base(owner) { }
		[PersistenceMode(PersistenceMode.InnerProperty)] public AllButtonProperties AllButton { get { return allButton ?? (allButton = new AllButtonProperties()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public FirstButtonProperties FirstPageButton { get { return first ?? (first = new FirstButtonProperties()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public LastButtonProperties LastPageButton { get { return last ?? (last = new LastButtonProperties()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public NextButtonProperties NextPageButton { get { return next ?? (next = new NextButtonProperties()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public PrevButtonProperties PrevPageButton { get { return prev ?? (prev = new PrevButtonProperties()); } }
		[PersistenceMode(PersistenceMode.InnerProperty)] public SummaryProperties Summary { get { return summary ?? (summary = new SummaryProperties()); } }
		public string CurrentPageNumberFormat { get { return GetStringProperty("CurrentPageNumberFormat", "[{0}]"); } set { SetStringProperty("CurrentPageNumberFormat", "[{0}]", value); } }
		public bool ShowDefaultImages { get { return GetBoolProperty("ShowDefaultImages", true); } set { SetBoolProperty("ShowDefaultImages", true, value); } }
		public int PageSize { get { return GetIntProperty("PageSize", 10); } set { SetIntProperty("PageSize", 10, value); } }
		public int NumericButtonCount { get { return GetIntProperty("NumericButtonCount", 10); } set { SetIntProperty("NumericButtonCount", 10, value); } }
		public bool Visible { get { return GetBoolProperty("Visible", true); } set { SetBoolProperty("Visible", true, value); } }
	}
	public class ASPxPager : ASPxWebControl {
		public int ItemCount { get; set; }
		public int PageIndex { get; set; }
	}
}

namespace DevExpress.Web.ASPxDataView {
	public enum PagerAlign { Left, Center, Right, Justify }
	public abstract class ASPxDataViewBase : ASPxWebControl {
		ImageProperties loadingPanelImage; ASPxPager.PagerSettingsEx pagerSettings;
		public Unit ItemSpacing { get; set; }
		public Unit PagerPanelSpacing { get; set; }
		public PagerAlign PagerAlign { get; set; }
		public ImagePosition LoadingPanelImagePosition { get; set; }
		public ImageProperties LoadingPanelImage { get { return loadingPanelImage ?? (loadingPanelImage = new ImageProperties()); } }
		public ASPxPager.PagerSettingsEx PagerSettings { get { return pagerSettings ?? (pagerSettings = new ASPxPager.PagerSettingsEx()); } }
	}
	public class ASPxDataView : ASPxDataViewBase { }
}

namespace DevExpress.Web.ASPxNewsControl {
	public class ASPxNewsControl : ASPxDataView.ASPxDataViewBase {
		readonly ASPxHeadline.HeadlineDateStyle itemDate = new ASPxHeadline.HeadlineDateStyle(); readonly ASPxHeadline.HeadlineStyle itemHeader = new ASPxHeadline.HeadlineStyle(); readonly ASPxHeadline.HeadlinePanelStyle itemLeft = new ASPxHeadline.HeadlinePanelStyle(), itemRight = new ASPxHeadline.HeadlinePanelStyle();
		NewsControlImages images;
		public ASPxHeadline.HeadlineDateStyle ItemDateStyle { get { return itemDate; } }
		public ASPxHeadline.HeadlineStyle ItemHeaderStyle { get { return itemHeader; } }
		public ASPxHeadline.HeadlinePanelStyle ItemLeftPanelStyle { get { return itemLeft; } }
		public ASPxHeadline.HeadlinePanelStyle ItemRightPanelStyle { get { return itemRight; } }
		public NewsControlImages Images { get { return images ?? (images = new NewsControlImages(this)); } }
	}
}

namespace DevExpress.Web.ASPxCloudControl {
	public class ASPxCloudControl : ASPxWebControl {
		public Color ItemBeginEndTextColor { get; set; }
		public Color MaxColor { get; set; }
		public Color MinColor { get; set; }
		public Color ValueColor { get; set; }
	}
}

namespace DevExpress.Web.ASPxHeadline {
	public class HeadlineStyle : AppearanceStyle { }
	public class HeadlineDateStyle : AppearanceStyle { }
	public class HeadlinePanelStyle : AppearanceStyle { }
	public class ASPxHeadline : ASPxWebControl {
		readonly HeadlineDateStyle dateStyle = new HeadlineDateStyle(); readonly HeadlinePanelStyle leftPanel = new HeadlinePanelStyle(), rightPanel = new HeadlinePanelStyle(), contentStyle = new HeadlinePanelStyle(); readonly HeadlineStyle headerStyle = new HeadlineStyle();
		public HeadlineDateStyle DateStyle { get { return dateStyle; } }
		public HeadlinePanelStyle LeftPanelStyle { get { return leftPanel; } }
		public HeadlinePanelStyle RightPanelStyle { get { return rightPanel; } }
		public HeadlinePanelStyle ContentStyle { get { return contentStyle; } }
		public HeadlineStyle HeaderStyle { get { return headerStyle; } }
	}
}

namespace DevExpress.Web.ASPxHtmlEditor {
	public class ASPxHtmlEditor : ASPxWebControl {
		public string Html { get; set; }
	}
}

namespace DevExpress.Web.ASPxGridLookup {
	public class ASPxGridLookup : ASPxDropDownEdit { }
}

namespace DevExpress.Web.ASPxRatingControl {
	/// <summary>
	/// ItemCount is a plain auto-property here, so it starts at 0, while DevExpress's
	/// ASPxRatingControl defaults to five items.
	/// </summary>
	public class ASPxRatingControl : ASPxWebControl {
		public decimal Value { get; set; }
		public int ItemCount { get; set; }
	}
}

namespace DevExpress.Web.ASPxSiteMapControl {
	public class LevelProperties : CollectionItem {
		readonly Paddings childNodesPaddings = new Paddings(), nodePaddings = new Paddings(); readonly ImageProperties image = new ImageProperties(); readonly AppearanceSelectedStyle currentNodeStyle = new AppearanceSelectedStyle(); readonly FontInfoHolder font = new FontInfoHolder();
		public Paddings ChildNodesPaddings { get { return childNodesPaddings; } }
		public Paddings NodePaddings { get { return nodePaddings; } }
		public ImageProperties Image { get { return image; } }
		public AppearanceSelectedStyle CurrentNodeStyle { get { return currentNodeStyle; } }
		public FontInfo Font { get { return font.Font; } }
		public Unit NodeSpacing { get; set; }
		public Unit ImageSpacing { get; set; }
		class FontInfoHolder : Style { }
	}
	public class DefaultLevelProperties : LevelProperties { }
	public class LevelPropertiesCollection : Collection<LevelProperties> { }
	public class ASPxSiteMapControl : ASPxWebControl {
		readonly ASPxTitleIndex.ColumnSeparatorStyle columnSeparatorStyle = new ASPxTitleIndex.ColumnSeparatorStyle(); readonly DefaultLevelProperties defaultLevelProperties = new DefaultLevelProperties(); readonly LevelPropertiesCollection levelProperties = new LevelPropertiesCollection();
		public ASPxTitleIndex.ColumnSeparatorStyle ColumnSeparatorStyle { get { return columnSeparatorStyle; } }
		public DefaultLevelProperties DefaultLevelProperties { get { return defaultLevelProperties; } }
		public LevelPropertiesCollection LevelProperties { get { return levelProperties; } }
	}
}

namespace DevExpress.Web.ASPxSpellChecker {
	public class SpellCheckerEditorImages : EditorImages { }
	public class ASPxSpellChecker : ASPxWebControl {
		readonly SpellCheckerEditorImages imagesEditors = new SpellCheckerEditorImages(); readonly ImageProperties loadingPanelImage = new ImageProperties();
		public SpellCheckerEditorImages ImagesEditors { get { return imagesEditors; } }
		public ImageProperties LoadingPanelImage { get { return loadingPanelImage; } }
		public ImagePosition LoadingPanelImagePosition { get; set; }
	}
}

namespace DevExpress.Web.ASPxSplitter {
	public class SplitterImages : ImagesBase { }
	public class ASPxSplitter : ASPxWebControl {
		readonly SplitterImages images = new SplitterImages();
		public SplitterImages Images { get { return images; } }
	}
}

namespace DevExpress.Web.ASPxTitleIndex {
	public enum FilterBoxPosition { Left, Center, Right }
	public class FilterBox : PropertiesBase {
		public FilterBoxPosition HorizontalPosition { get; set; }
		public string InfoText { get; set; }
	}
	public class ColumnStyle : AppearanceStyle { }
	public class ColumnSeparatorStyle : AppearanceStyle { }
	public class GroupContentStyle : AppearanceStyle { public Unit ItemSpacing { get; set; } }
	public class IndexPanelStyle : AppearanceStyle { public Unit LineSpacing { get; set; } }
	public class IndexPanelSeparatorStyle : AppearanceStyle { }
	public class TitleIndexItemStyle : AppearanceStyle { readonly AppearanceSelectedStyle current = new AppearanceSelectedStyle(); public AppearanceSelectedStyle CurrentItemStyle { get { return current; } } }
	public class ASPxTitleIndex : ASPxWebControl {
		readonly ImageProperties backToTopImage = new ImageProperties(), loadingPanelImage = new ImageProperties(); readonly BackToTopStyle backToTopStyle = new BackToTopStyle();
		readonly ColumnSeparatorStyle columnSeparatorStyle = new ColumnSeparatorStyle(); readonly ColumnStyle columnStyle = new ColumnStyle(); readonly FilterBox filterBox = new FilterBox();
		readonly GroupContentStyle groupContentStyle = new GroupContentStyle(); readonly IndexPanelSeparatorStyle indexPanelSeparatorStyle = new IndexPanelSeparatorStyle();
		readonly IndexPanelStyle indexPanelStyle = new IndexPanelStyle(); readonly TitleIndexItemStyle itemStyle = new TitleIndexItemStyle();
		public ImageProperties BackToTopImage { get { return backToTopImage; } }
		public ImageProperties LoadingPanelImage { get { return loadingPanelImage; } }
		public BackToTopStyle BackToTopStyle { get { return backToTopStyle; } }
		public ColumnSeparatorStyle ColumnSeparatorStyle { get { return columnSeparatorStyle; } }
		public ColumnStyle ColumnStyle { get { return columnStyle; } }
		public FilterBox FilterBox { get { return filterBox; } }
		public GroupContentStyle GroupContentStyle { get { return groupContentStyle; } }
		public IndexPanelSeparatorStyle IndexPanelSeparatorStyle { get { return indexPanelSeparatorStyle; } }
		public IndexPanelStyle IndexPanelStyle { get { return indexPanelStyle; } }
		public TitleIndexItemStyle ItemStyle { get { return itemStyle; } }
		public Unit BackToTopSpacing { get; set; }
		public Unit FilterBoxSpacing { get; set; }
		public Unit GroupSpacing { get; set; }
		public Unit IndexPanelSpacing { get; set; }
		public ImagePosition LoadingPanelImagePosition { get; set; }
	}
}

namespace DevExpress.Web.ASPxScheduler {
	public class DateNavigatorProperties : CalendarProperties { }
	public class ASPxDateNavigator : ASPxWebControl {
		readonly DateNavigatorProperties properties = new DateNavigatorProperties();
		public DateNavigatorProperties Properties { get { return properties; } }
	}
	public class ASPxScheduler : ASPxWebControl { }
}

namespace DevExpress.Web.ASPxScheduler.Controls {
	/// <summary>A month picker (1 to 12) shown as a combo box of month names.</summary>
	public class MonthEdit : ASPxComboBox {
		public MonthEdit() {
			for(int m = 1; m <= 12; m++) Items.Add(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(m), m);
			ValueType = typeof(int);
		}
		public int Month { get { object v = Value; return v == null ? 0 : Convert.ToInt32(v); } set { Value = value; } }
	}
	public class RecurrenceTypeEdit : ASPxRadioButtonList {
		public Unit TextSpacing { get; set; }
	}
	public class WeekDaysEdit : ASPxComboBox { }
	public class WeekOfMonthEdit : ASPxComboBox { }
}

namespace DevExpress.XtraReports.Web {
	public class ReportToolbarBoxStyle : AppearanceStyle {
		readonly Margins margins = new Margins();
		public Margins Margins { get { return margins; } }
	}
	public class ReportToolbarLabelStyle : ReportToolbarBoxStyle { }
	public class ReportToolbarTextBoxStyle : ReportToolbarBoxStyle { }
	public class ReportToolbarButtonStyle : AppearanceStyle { }
	public class ReportToolbarComboBoxButtonStyle : AppearanceStyle {
		readonly ButtonImageProperties dropDownButtonImage = new ButtonImageProperties();
		public ButtonImageProperties DropDownButtonImage { get { return dropDownButtonImage; } }
	}
	public class ReportToolbarStyles : StylesBase {
		public ReportToolbarButtonStyle ButtonStyle { get { return GetStyle<ReportToolbarButtonStyle>("ButtonStyle"); } }
		public ReportToolbarComboBoxButtonStyle ComboBoxButtonStyle { get { return GetStyle<ReportToolbarComboBoxButtonStyle>("ComboBoxButtonStyle"); } }
		public ReportToolbarComboBoxStyle ComboBoxStyle { get { return GetStyle<ReportToolbarComboBoxStyle>("ComboBoxStyle"); } }
		public ReportToolbarLabelStyle LabelStyle { get { return GetStyle<ReportToolbarLabelStyle>("LabelStyle"); } }
		public ReportToolbarTextBoxStyle TextBoxStyle { get { return GetStyle<ReportToolbarTextBoxStyle>("TextBoxStyle"); } }
	}
	public class ReportToolbarImages : ImagesBase { }
	public class ReportToolbar : ASPxWebControl {
		readonly ReportToolbarImages images = new ReportToolbarImages(); readonly ReportToolbarStyles styles = new ReportToolbarStyles();
		public ReportToolbarImages Images { get { return images; } }
		public ReportToolbarStyles Styles { get { return styles; } }
		public Unit ItemSpacing { get; set; }
		public Color SeparatorColor { get; set; }
		public Unit SeparatorHeight { get; set; }
		public Unit SeparatorWidth { get; set; }
	}
	public class ReportViewer : ASPxWebControl {
		readonly ImageProperties loadingPanelImage = new ImageProperties(); readonly LoadingPanelStyle loadingPanelStyle = new LoadingPanelStyle();
		public ImageProperties LoadingPanelImage { get { return loadingPanelImage; } }
		public LoadingPanelStyle LoadingPanelStyle { get { return loadingPanelStyle; } }
		public string LoadingPanelText { get; set; }
	}
}
