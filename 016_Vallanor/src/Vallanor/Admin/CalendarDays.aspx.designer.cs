namespace Vallanor.Admin
{
    public partial class CalendarDays
    {
        protected global::Vallanor.Controls.CrumbControl Crumb;
        protected global::System.Web.UI.WebControls.MultiView MainMultiView;
        protected global::System.Web.UI.WebControls.View EditView;
        protected global::System.Web.UI.WebControls.Label DescriptionLabel;
        protected global::DevExpress.Web.ASPxMenu.ASPxMenu MainMenu;
        protected global::System.Web.UI.WebControls.Label DraftLabel;
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView DayGridView;
        protected global::System.Web.UI.WebControls.ObjectDataSource DaySource;
        protected global::System.Web.UI.WebControls.View NewView;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox YearCombo;
        protected global::System.Web.UI.WebControls.ObjectDataSource YearSource;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox CopyCalendarCombo;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox CopyYearCombo;
        protected global::System.Web.UI.WebControls.ObjectDataSource CopyYearSource;
        protected global::System.Web.UI.WebControls.ObjectDataSource CalendarSource;
        protected global::System.Web.UI.WebControls.Label DateNoteLabel;
        protected global::DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel NotePanel;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton SaveButton;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton CancelButton;
        protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl InfoPopup;
    }
}
