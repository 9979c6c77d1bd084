namespace Vallanor.Admin.Sys {
    
    
    public partial class Alerts {
        
        /// <summary>
        /// Crumb control.
        /// </summary>
        protected global::controls_crumbcontrol_ascx Crumb;
        
        /// <summary>
        /// DescriptionLabel control.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label DescriptionLabel;
        
        /// <summary>
        /// StartStopButton control.
        /// </summary>
        protected global::DevExpress.Web.ASPxEditors.ASPxButton StartStopButton;
        
        /// <summary>
        /// ClearButton control.
        /// </summary>
        protected global::DevExpress.Web.ASPxEditors.ASPxButton ClearButton;
        
        /// <summary>
        /// RefreshButton control.
        /// </summary>
        protected global::DevExpress.Web.ASPxEditors.ASPxButton RefreshButton;
        
        /// <summary>
        /// AlertGridView control.
        /// </summary>
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView AlertGridView;
        
        /// <summary>
        /// AlertSource control.
        /// </summary>
        protected global::System.Web.UI.WebControls.ObjectDataSource AlertSource;
        
        /// <summary>
        /// AlertDetailSource control.
        /// </summary>
        protected global::System.Web.UI.WebControls.ObjectDataSource AlertDetailSource;
        
        /// <summary>
        /// AlertPopup control.
        /// </summary>
        protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl AlertPopup;
        
        /// <summary>
        /// AlertDetailsView control.
        /// </summary>
        protected global::System.Web.UI.WebControls.DetailsView AlertDetailsView;
        
        /// <summary>
        /// ErrorPopup control.
        /// </summary>
        protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl ErrorPopup;
        
        /// <summary>
        /// ErrorDetailsView control.
        /// </summary>
        protected global::System.Web.UI.WebControls.DetailsView ErrorDetailsView;
    }
}
