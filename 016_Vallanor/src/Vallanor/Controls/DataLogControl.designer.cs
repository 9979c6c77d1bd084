namespace Vallanor.Controls
{
   public partial class DataLogControl
   {
      protected global::DevExpress.Web.ASPxGridView.ASPxGridView DataLogGridView;
      protected global::System.Web.UI.WebControls.ObjectDataSource DataLogSource;
   }
}
