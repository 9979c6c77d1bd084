/*
 * Shows the business and technical administrator contacts taken from the configuration row, and
 * substitutes generic wording when a value is empty.
 */
using System;
using System.Web;
using System.Web.UI;
using Vallanor.Controls;

namespace Vallanor
{
    public partial class Contact : CommonPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The labels are filled only on the first request; on postback they keep their text
            // through view state.
            if (!IsPostBack)
            {
                string _businessAdminContact = ConfigManager.ConfigRow.BusinessAdminContact;
                string _technicalAdminContact = ConfigManager.ConfigRow.TechnicalAdminContact;

                // Only the empty string triggers the fallback, so a null value is assigned to the
                // label as it is.
                if(_businessAdminContact == string.Empty)
                {
                    _businessAdminContact = "Your local administrator";
                }
                if(_technicalAdminContact == string.Empty)
                {
                    _technicalAdminContact = "Your local system administrator";
                }
                BusinessAdminLabel.Text =  _businessAdminContact;
                TechnicalAdminLabel.Text = _technicalAdminContact;
            }
        }

        #region LoadStuff

        #endregion
        #region RefreshStuff

        #endregion
        #region SelectionStuff
 
        #endregion
        #region DetailStuff

        #endregion
    }
}
