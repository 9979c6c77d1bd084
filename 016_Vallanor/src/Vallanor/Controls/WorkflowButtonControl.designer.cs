namespace Vallanor.Controls
{
   public partial class WorkflowButtonControl
   {
      protected global::System.Web.UI.WebControls.DataList ActionList;
      protected global::System.Web.UI.WebControls.ObjectDataSource ActionSource;
   }
}
