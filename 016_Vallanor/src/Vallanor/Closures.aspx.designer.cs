namespace Vallanor
{
    public partial class Closures
    {
        protected global::Vallanor.Controls.CrumbControl Crumb;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox CalendarCombo;
        protected global::System.Web.UI.WebControls.ObjectDataSource CalendarSource;
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox YearCombo;
        protected global::System.Web.UI.WebControls.ObjectDataSource YearSource;
        protected global::DevExpress.Web.ASPxGridView.ASPxGridView CalendarGridView;
        protected global::System.Web.UI.WebControls.ObjectDataSource DateSource;
    }
}
