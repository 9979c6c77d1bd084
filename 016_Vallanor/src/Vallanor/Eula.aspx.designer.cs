namespace Vallanor
{
    public partial class Eula
    {
        protected global::System.Web.UI.WebControls.Label DescriptionLabel;
        protected global::DevExpress.Web.ASPxEditors.ASPxMemo EulaMemo;
        protected global::System.Web.UI.WebControls.Label AcceptLabel;
        protected global::DevExpress.Web.ASPxEditors.ASPxButton AcceptButton;
    }
}
