namespace Vallanor
{
   public partial class Demographics
   {
      protected global::Vallanor.Controls.CrumbControl Crumb;
      protected global::System.Web.UI.WebControls.Label DescriptionLabel;
      protected global::Vallanor.Admin.Controls.DemographicsControl DemographicsPanel;
      protected global::DevExpress.Web.ASPxPopupControl.ASPxPopupControl InfoPopup;
   }
}
