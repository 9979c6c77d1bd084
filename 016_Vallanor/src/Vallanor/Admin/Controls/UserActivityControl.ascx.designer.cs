namespace Vallanor.Admin.Controls
{
    public partial class UserActivityControl
    {
        protected global::System.Web.UI.WebControls.Panel FilterPanel;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox RangeCombo;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton RefreshButton;
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView ActivityGridView;
        protected global::System.Web.UI.WebControls.ObjectDataSource ActivitySource;
    }
}
