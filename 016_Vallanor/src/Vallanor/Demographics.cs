/*
 * Shows the current user's demographics panel when the feature is enabled in configuration and
 * throws an access exception when it is not; validation failures reported by the panel appear in
 * the info popup.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Vallanor
{
	public partial class Demographics : CommonPage
	{
      //= Page_Load ==============================================
      protected void Page_Load(object sender, EventArgs e)
      {
         if (ConfigManager.ConfigRow.EnableDemographics == false)
         {
            throw new UserAccessException("You cannot access this feature.");
         }
			// Event handlers are not kept between requests, so this one is attached on postbacks
			// as well.
			DemographicsPanel.ValidationFailed += new EventHandler(DemographicsPanel_ValidationFailed);
         if (!IsPostBack)
         {
            // The panel is loaded with the user's employee ID only on the first request.
            DemographicsPanel.Configure(CurrentUser.EmployeeID);
         }
      }

		//= DemographicsPanel_ValidationFailed =====================
		private void DemographicsPanel_ValidationFailed(object sender, EventArgs e)
		{
			InfoPopup.ShowValidator();
		}
	}
}
