namespace Vallanor.Admin.Settings
{
    public partial class Customization
    {
        protected global::Vallanor.Controls.CrumbControl Crumb;
        protected global::System.Web.UI.WebControls.Panel ContactPanel;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox BusinessAdminBox;
        protected global::DevExpress.Web.ASPxEditors.ASPxTextBox TechAdminBox;
        protected global::System.Web.UI.WebControls.Panel AgreementPanel;
        protected global::DevExpress.Web.ASPxEditors.ASPxMemo AgreementMemo;
        protected global::System.Web.UI.WebControls.Panel AdminListPanel;
        protected global::DevExpress.Web.ASPxEditors.ASPxListBox AdminColList;
        protected global::System.Web.UI.WebControls.ObjectDataSource AdminFieldSource;
        protected global::System.Web.UI.WebControls.Panel ManagerListPanel;
        protected global::DevExpress.Web.ASPxEditors.ASPxListBox ManagerColList;
        protected global::System.Web.UI.WebControls.ObjectDataSource ManagerFieldSource;
        protected global::System.Web.UI.WebControls.Panel DirPanel;
        protected global::DevExpress.Web.ASPxEditors.ASPxListBox DirColList;
        protected global::System.Web.UI.WebControls.ObjectDataSource DirectoryFieldSource;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton SaveButton;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton CancelButton;
        protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl InfoPopup;
    }
}
