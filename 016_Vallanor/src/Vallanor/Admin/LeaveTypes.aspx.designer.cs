namespace Vallanor.Admin
{
    public partial class LeaveTypes
    {
        protected global::Vallanor.Controls.CrumbControl Crumb;
        protected global::System.Web.UI.WebControls.Label DescriptionLabel;
        protected global::DevExpress.Web.ASPxTabControl.ASPxPageControl MainPageControl;
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView LeaveTypeGridView;
        protected global::DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel NotePanel;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox CalendarCombo;
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView CalendarGridView;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton SaveButton;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton ClearButton;
        protected global::System.Web.UI.WebControls.ObjectDataSource LeaveTypeSource;
        protected global::System.Web.UI.WebControls.ObjectDataSource AccrualTypeSource;
        protected global::System.Web.UI.WebControls.ObjectDataSource CalendarSource;
    }
}
