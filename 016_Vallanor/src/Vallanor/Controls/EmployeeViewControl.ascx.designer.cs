namespace Vallanor.Controls
{
    public partial class EmployeeViewControl
    {
        protected global::System.Web.UI.WebControls.MultiView MainMultiView;
        protected global::System.Web.UI.WebControls.View MainView;
        protected global::System.Web.UI.WebControls.Panel SummaryPanel;
        protected global::System.Web.UI.WebControls.Label EmployeeNumberLabel;
        protected global::System.Web.UI.WebControls.Label DepartmentLabel;
        protected global::System.Web.UI.WebControls.HyperLink CalendarLink;
        protected global::System.Web.UI.WebControls.Label FullNameLabel;
        protected global::System.Web.UI.WebControls.Label ManagerLabel;
        protected global::System.Web.UI.WebControls.HyperLink ScheduleLink;
        protected global::System.Web.UI.WebControls.Label StartDateLabel;
        protected global::System.Web.UI.WebControls.Label JobTitleLabel;
        protected global::System.Web.UI.WebControls.HyperLink TeleworkLink;
        protected global::System.Web.UI.WebControls.Panel SpacerPanel;
        protected global::System.Web.UI.WebControls.Panel PolicyPanel;
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView ScheduleGridView;
        protected global::System.Web.UI.WebControls.ObjectDataSource SchedulePolicySource;
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView TeleworkGridView;
        protected global::System.Web.UI.WebControls.ObjectDataSource TeleworkSource;
        protected global::System.Web.UI.WebControls.Panel HelpPanel;
        protected global::DevExpress.Web.ASPxRoundPanel.ASPxRoundPanel HelpDetailPanel;
        protected global::DevExpress.Web.ASPxNavBar.ASPxNavBar ActionNavBar;
        protected global::Vallanor.Controls.DayInfoCalendarControl DayInfoCalendar;
        protected global::DevExpress.Web.ASPxTabControl.ASPxTabControl ViewTab;
        protected global::DevExpress.Web.ASPxTabControl.ASPxTabControl ScheduleViewTab;
        protected global::System.Web.UI.WebControls.Panel HistoryPanel;
        protected global::DevExpress.Web.ASPxMenu.ASPxMenu HistoryHeader;
        protected global::Vallanor.Controls.DataLogControl DataLog;
        protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl CopyDeleteSchedulePopup;
        protected global::Vallanor.Controls.CopyDeleteScheduleControl CopyDeleteSchedulePanel;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton ConfirmButton;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton CancelButton;
        protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl InfoPopup;
        protected global::System.Web.UI.WebControls.Panel TimeBalancePanel;
        protected global::DevExpress.Web.ASPxMenu.ASPxMenu TimeBalanceMenu;
        protected global::Vallanor.Controls.TimeBalanceControl TimeBalance;
        protected global::System.Web.UI.WebControls.View TransitionView;
        protected global::Vallanor.Controls.ScheduleChangeControl ScheduleChange;
        protected global::Vallanor.Controls.ScheduleValidationControl ScheduleValidation;
        protected global::Vallanor.Controls.WorkflowButtonControl WorkflowButtons;
    }
}
