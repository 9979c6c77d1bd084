namespace Vallanor.Admin.Settings
{
    public partial class General
    {
        protected global::Vallanor.Controls.CrumbControl Crumb;
        protected global::System.Web.UI.WebControls.Panel PrefsPanel;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox LocaleCombo;
        protected global::System.Web.UI.WebControls.ObjectDataSource LocaleSource;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox FirstDayCombo;
        protected global::System.Web.UI.WebControls.ObjectDataSource DaySource;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox NameFormatCombo;
        protected global::System.Web.UI.WebControls.ObjectDataSource NameFormatSource;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox ServiceYearsCombo;
        protected global::System.Web.UI.WebControls.ObjectDataSource ServiceYearSource;
        protected global::System.Web.UI.WebControls.Panel FeaturePanel;
        protected global::System.Web.UI.WebControls.CheckBox DemoCheck;
        protected global::System.Web.UI.WebControls.CheckBox DirectoryCheck;
        protected global::System.Web.UI.WebControls.CheckBox OrgTreeCheck;
        protected global::System.Web.UI.WebControls.CheckBox LeaveAlertsCheck;
        protected global::System.Web.UI.WebControls.CheckBox ScheduleAlertsCheck;
        protected global::System.Web.UI.WebControls.Panel WorkflowAlertPanel;
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView AlertGridView;
        protected global::System.Web.UI.WebControls.ObjectDataSource AlertSource;
        protected global::System.Web.UI.WebControls.Panel AlertPanel;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox NewEmloyeeAlertBox;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox DemoAlertBox;
        protected global::System.Web.UI.WebControls.Panel OtherPanel;
        protected global::DevExpress.Web.ASPxEditors.ASPxSpinEdit NextNumberSpin;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton SaveButton;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton CancelButton;
        protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl InfoPopup;
    }
}
