namespace Vallanor.Admin {

    public partial class Processing {

        protected global::Vallanor.Controls.CrumbControl Crumb;

        protected global::System.Web.UI.WebControls.Label ProcessedLabel;

        protected global::System.Web.UI.WebControls.Label InProgressLabel;

        protected global::System.Web.UI.WebControls.Label ModifiedLabel;

        protected global::System.Web.UI.WebControls.Label ModifiedByLabel;

        protected global::DevExpress.Web.ASPxTabControl.ASPxPageControl ProcessingPages;

        protected global::System.Web.UI.WebControls.MultiView MainMultiView;

        protected global::System.Web.UI.WebControls.View PreView;

        protected global::DevExpress.Web.ASPxMenu.ASPxMenu PreHeader;

        protected global::DevExpress.Web.ASPxEditors.ASPxDateEdit ProcessDateEdit;

        protected global::System.Web.UI.WebControls.Label PreApprovedLabel;

        protected global::System.Web.UI.WebControls.Label PreCancelledLabel;

        protected global::DevExpress.Web.ASPxEditors.ASPxButton PendingButton;

        protected global::System.Web.UI.WebControls.View InProgressView;

        protected global::DevExpress.Web.ASPxMenu.ASPxMenu InProgressHeader;

        protected global::Vallanor.Admin.Controls.ProcessingControl ProcessingPanel;

        protected global::DevExpress.Web.ASPxEditors.ASPxButton CancelButton;

        protected global::DevExpress.Web.ASPxEditors.ASPxButton ProcessButton;

        protected global::System.Web.UI.WebControls.View FinalView;

        protected global::DevExpress.Web.ASPxMenu.ASPxMenu FinalHeader;

        protected global::System.Web.UI.WebControls.Label FinalResultLabel;

        protected global::System.Web.UI.WebControls.Label FinalApprovedLabel;

        protected global::System.Web.UI.WebControls.Label FinalCancelledLabel;

        protected global::System.Web.UI.WebControls.MultiView ArcMultiView;

        protected global::System.Web.UI.WebControls.View ArcListView;

        protected global::DevExpress.Web.ASPxGridView.ASPxGridView ArchiveGridView;

        protected global::System.Web.UI.WebControls.ObjectDataSource ArchiveSource;

        protected global::System.Web.UI.WebControls.View ArcDataView;

        protected global::System.Web.UI.WebControls.LinkButton BackButton;

        protected global::Vallanor.Admin.Controls.ProcessingControl ArcProcessingPanel;

        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox DateFormatBox;

        protected global::DevExpress.Web.ASPxEditors.ASPxLabel DateFormatLabel;

        protected global::System.Web.UI.WebControls.Label FormatLabel;

        protected global::DevExpress.Web.ASPxEditors.ASPxHyperLink DateLink;

        protected global::DevExpress.Web.ASPxEditors.ASPxButton SaveOptionsButton;

        protected global::DevExpress.Web.ASPxEditors.ASPxButton ResetOptionsButton;

        protected global::Vallanor.Admin.Controls.CustomListControl CustomListPanel;
    }
}
