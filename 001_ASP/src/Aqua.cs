/*
 * Declares the Aqua page theme, a PageTheme subclass holding per-instance fields for control skins
 * and linked style sheets, plus static skin keys. Each static key is built once, when the type's
 * static fields are initialized, by passing PageTheme.CreateSkinKey a control type and a skin ID
 * string. The control types come from the DevExpress web, scheduler and reporting libraries. The
 * static keys and the initialized flag are shared by every Aqua instance, while the dictionary and
 * style-sheet array belong to each instance. The class is partial, so these fields join any other
 * declarations of Aqua in the ASP namespace.
 */
namespace ASP {
    using System.Collections.Specialized;
    using System.Data.SqlClient;
    using System.Drawing.Imaging;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using DevExpress.Web.ASPxEditors;
    using DevExpress.Web.ASPxGridView;
    using DevExpress.Web.ASPxScheduler;
    using DevExpress.Web.ASPxCallbackPanel;
    using DevExpress.Web.ASPxCloudControl;
    using DevExpress.Web.ASPxDataView;
    using DevExpress.Web.ASPxFileManager;
    using DevExpress.Web.ASPxGridLookup;
    using DevExpress.Web.ASPxHeadline;
    using DevExpress.Web.ASPxHtmlEditor;
    using DevExpress.Web.ASPxLoadingPanel;
    using DevExpress.Web.ASPxMenu;
    using DevExpress.Web.ASPxNavBar;
    using DevExpress.Web.ASPxNewsControl;
    using DevExpress.Web.ASPxTabControl;
    using DevExpress.Web.ASPxPager;
    using DevExpress.Web.ASPxPivotGrid;
    using DevExpress.Web.ASPxPopupControl;
    using DevExpress.Web.ASPxRatingControl;
    using DevExpress.Web.ASPxRoundPanel;
    using DevExpress.Web.ASPxSiteMapControl;
    using DevExpress.Web.ASPxSpellChecker;
    using DevExpress.Web.ASPxSplitter;
    using DevExpress.Web.ASPxTitleIndex;
    using DevExpress.Web.ASPxTreeList;
    using DevExpress.Web.ASPxTreeView;
    using DevExpress.Web.ASPxUploadControl;
    using DevExpress.Web.ASPxScheduler.Controls;
    using DevExpress.XtraReports.Web;
    using DevExpress.Utils;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class Aqua : System.Web.UI.PageTheme {
        /// <summary>
        /// Per-instance table of control skins for this theme. HybridDictionary keeps entries in a
        /// small list while there are few and switches to a hash table as the count grows, so
        /// lookups stay cheap at any size. As a reference field it is null until something assigns
        /// it.
        /// </summary>
        private System.Collections.Specialized.HybridDictionary __controlSkins;

        /// <summary>
        /// Per-instance array of style sheet paths for this theme. It is null until assigned, so
        /// code that reads it must handle that case.
        /// </summary>
        private string[] __linkedStyleSheets;

        /// <summary>
        /// This flag is static, so it is shared by every Aqua instance rather than kept per page.
        /// It starts false, and any change to it is seen by all instances at once.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Skin key for ASPxButton with an empty skin ID. CreateSkinKey combines the control type
        /// and the skin ID into one lookup key, and the result is kept as object. Building it once
        /// here lets every lookup reuse the same key instead of creating a new one each time.
        /// Static initializers run in textual order, but no key in this list depends on another.
        /// </summary>
        private static object __BuildControl__control2_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxEditors.ASPxButton), ""));

        /// <summary>
        /// ASPxButtonEdit has its own key, apart from the ASPxButton key above. Each key uses the
        /// exact type named in typeof, so every editor type that needs a skin needs its own entry.
        /// </summary>
        private static object __BuildControl__control3_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxEditors.ASPxButtonEdit), ""));

        private static object __BuildControl__control7_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxEditors.ASPxCalendar), ""));

        private static object __BuildControl__control16_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxCallbackPanel.ASPxCallbackPanel), ""));

        private static object __BuildControl__control18_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxEditors.ASPxCaptcha), ""));

        private static object __BuildControl__control21_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxEditors.ASPxCheckBox), ""));

        private static object __BuildControl__control22_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxCloudControl.ASPxCloudControl), ""));

        private static object __BuildControl__control24_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxEditors.ASPxColorEdit), ""));

        private static object __BuildControl__control31_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxEditors.ASPxComboBox), ""));

        private static object __BuildControl__control39_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxDataView.ASPxDataView), ""));

        private static object __BuildControl__control42_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxEditors.ASPxDateEdit), ""));

        private static object __BuildControl__control52_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxScheduler.ASPxDateNavigator), ""));

        private static object __BuildControl__control56_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxEditors.ASPxDropDownEdit), ""));

        private static object __BuildControl__control64_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxFileManager.ASPxFileManager), ""));

        private static object __BuildControl__control67_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxEditors.ASPxFilterControl), ""));

        private static object __BuildControl__control72_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxGridLookup.ASPxGridLookup), ""));

        private static object __BuildControl__control104_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxGridView.ASPxGridView), ""));

        private static object __BuildControl__control128_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxHeadline.ASPxHeadline), ""));

        private static object __BuildControl__control133_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxHtmlEditor.ASPxHtmlEditor), ""));

        private static object __BuildControl__control140_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxEditors.ASPxHyperLink), ""));

        private static object __BuildControl__control141_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxEditors.ASPxLabel), ""));

        private static object __BuildControl__control142_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxEditors.ASPxListBox), ""));

        private static object __BuildControl__control147_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxLoadingPanel.ASPxLoadingPanel), ""));

        private static object __BuildControl__control149_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxEditors.ASPxMemo), ""));

        private static object __BuildControl__control153_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxMenu.ASPxMenu), ""));

        /// <summary>
        /// Second key for ASPxMenu. It uses the same type as the ASPxMenu key above and differs
        /// only by the skin ID "MenuToolBar", so the two keys stay distinct.
        /// </summary>
        private static object __BuildControl__control158_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxMenu.ASPxMenu), "MenuToolBar"));

        /// <summary>
        /// Third ASPxMenu key, with the skin ID "MenuButtons". The key is built from the exact
        /// string, so if this ID is edited it must still match the name that controls use.
        /// </summary>
        private static object __BuildControl__control165_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxMenu.ASPxMenu), "MenuButtons"));

        /// <summary>
        /// Fourth ASPxMenu key, with the skin ID "MenuLinks". The four ASPxMenu keys differ only
        /// through their skin ID strings, since all of them pass the same type.
        /// </summary>
        private static object __BuildControl__control172_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxMenu.ASPxMenu), "MenuLinks"));

        private static object __BuildControl__control174_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxNavBar.ASPxNavBar), ""));

        private static object __BuildControl__control176_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxNewsControl.ASPxNewsControl), ""));

        /// <summary>
        /// Key for ASPxPageControl, a type from the ASPxTabControl namespace. The ASPxTabControl
        /// key further down passes a different type from that same namespace, so the two get
        /// separate keys.
        /// </summary>
        private static object __BuildControl__control189_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxTabControl.ASPxPageControl), ""));

        private static object __BuildControl__control194_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxPager.ASPxPager), ""));

        private static object __BuildControl__control200_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxPivotGrid.ASPxPivotGrid), ""));

        private static object __BuildControl__control220_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxPopupControl.ASPxPopupControl), ""));

        /// <summary>
        /// ASPxPopupMenu is keyed as a type of its own, separate from the four ASPxMenu keys. Each
        /// key is built from the exact type given to typeof, not from some shared type.
        /// </summary>
        private static object __BuildControl__control223_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxMenu.ASPxPopupMenu), ""));

        private static object __BuildControl__control228_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxEditors.ASPxProgressBar), ""));

        private static object __BuildControl__control229_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxEditors.ASPxRadioButton), ""));

        private static object __BuildControl__control230_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxEditors.ASPxRadioButtonList), ""));

        private static object __BuildControl__control231_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxRatingControl.ASPxRatingControl), ""));

        private static object __BuildControl__control232_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel), ""));

        /// <summary>
        /// Key for the ASPxScheduler control itself. The scheduler's editors further down, and
        /// ASPxDateNavigator above, are keyed separately even though they come from related
        /// namespaces.
        /// </summary>
        private static object __BuildControl__control234_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxScheduler.ASPxScheduler), ""));

        private static object __BuildControl__control258_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxSiteMapControl.ASPxSiteMapControl), ""));

        private static object __BuildControl__control281_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxSpellChecker.ASPxSpellChecker), ""));

        private static object __BuildControl__control294_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxEditors.ASPxSpinEdit), ""));

        private static object __BuildControl__control304_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxSplitter.ASPxSplitter), ""));

        private static object __BuildControl__control306_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxTabControl.ASPxTabControl), ""));

        private static object __BuildControl__control310_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxEditors.ASPxTextBox), ""));

        private static object __BuildControl__control314_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxEditors.ASPxTimeEdit), ""));

        private static object __BuildControl__control320_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxTitleIndex.ASPxTitleIndex), ""));

        private static object __BuildControl__control341_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxTreeList.ASPxTreeList), ""));

        private static object __BuildControl__control359_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxTreeView.ASPxTreeView), ""));

        private static object __BuildControl__control364_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxUploadControl.ASPxUploadControl), ""));

        /// <summary>
        /// This begins the keys for types from DevExpress.Web.ASPxScheduler.Controls: MonthEdit
        /// here, then RecurrenceTypeEdit, WeekDaysEdit and WeekOfMonthEdit. They are spelled with
        /// full names like every other key, so the using directives do not affect which type is
        /// chosen.
        /// </summary>
        private static object __BuildControl__control365_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxScheduler.Controls.MonthEdit), ""));

        private static object __BuildControl__control372_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxScheduler.Controls.RecurrenceTypeEdit), ""));

        /// <summary>
        /// ReportToolbar here and ReportViewer below come from DevExpress.XtraReports.Web. This
        /// class therefore needs that assembly as well as the web control assemblies, and these
        /// initializers cannot run without it.
        /// </summary>
        private static object __BuildControl__control373_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.XtraReports.Web.ReportToolbar), ""));

        private static object __BuildControl__control387_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.XtraReports.Web.ReportViewer), ""));

        private static object __BuildControl__control390_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxScheduler.Controls.WeekDaysEdit), ""));

        /// <summary>
        /// Last static key in the list. If any initializer in the list throws, the type initializer
        /// fails and every later use of Aqua throws TypeInitializationException. A key added here
        /// should therefore name only a type the project references.
        /// </summary>
        private static object __BuildControl__control397_skinKey = System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(System.Web.UI.PageTheme.CreateSkinKey(typeof(DevExpress.Web.ASPxScheduler.Controls.WeekOfMonthEdit), ""));
    }
}
