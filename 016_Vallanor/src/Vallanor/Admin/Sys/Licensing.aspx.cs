/*
 * Admin page that shows the current license's type, expiry, site, unit counts and status from
 * LicenseManager.License, colouring values that need attention, and lets an administrator upload a
 * new key file. An uploaded key is verified and saved, then the cached license is invalidated and
 * the page refreshed, so that LoadData shows the new values.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.IO;

namespace Vallanor.Admin.Sys
{
    public partial class Licensing : CommonPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            RegisterPostBackControl(UploadButton);

            // Labels are filled only on first load; view state keeps them across postbacks.
            if (!IsPostBack)
            {
                LoadData();
            }
        }

        void LoadData()
        {
            TypeLabel.Text = LicenseManager.License.LicenseType.ToString().ToUpper();
            // An expiry year of 9999 is shown as N/A, and because it lies far ahead it never
            // triggers the warning colours below.
            ExpiryLabel.Text = LicenseManager.License.Expiry.Year == 9999 ? "N/A" : LicenseManager.License.Expiry.ToShortDateString();
            // A past expiry turns red; an expiry under 30 days away (e.g. 20 days) turns orange.
            if (LicenseManager.License.Expiry < DateTime.Today)
            {
                ExpiryLabel.ForeColor = System.Drawing.Color.Red;
                ExpiryLabel.Font.Bold = true;
            }
            else if ((LicenseManager.License.Expiry - DateTime.Today).TotalDays < 30)
            {
                ExpiryLabel.ForeColor = System.Drawing.Color.DarkOrange;
                ExpiryLabel.Font.Bold = true;
            }
            SiteNumberLabel.Text = LicenseManager.License.SiteNumber == -1 ? "N/A" : LicenseManager.License.SiteNumber.ToString();
            SiteNameLabel.Text = LicenseManager.License.SiteName;
            UnitsLabel.Text = LicenseManager.License.Units.ToString();
            StatusLabel.Text = LicenseManager.License.Status;
            UsedLabel.Text = LicenseManager.License.ActiveLicenseUnits.ToString();
            AvailableLabel.Text = LicenseManager.License.AvailableLicenseUnits.ToString();
            // Non-compliance marks the used count red; only when the license is compliant do fewer
            // than 5 available units (e.g. 4) turn the available count orange.
            if (!LicenseManager.License.IsCompliant)
            {
                UsedLabel.ForeColor = System.Drawing.Color.Red;
                UsedLabel.Font.Bold = true;
            }
            else if (LicenseManager.License.AvailableLicenseUnits < 5)
            {
                AvailableLabel.ForeColor = System.Drawing.Color.DarkOrange;
                AvailableLabel.Font.Bold = true;
            }
        }

        protected void UploadButton_Command(object sender, CommandEventArgs e)
        {
            // If no file was chosen, the click does nothing.
            if (LicenseUploader.HasFile)
            {
                // Read the uploaded file into a string.
                StreamReader _streamReader = new StreamReader(LicenseUploader.FileContent);
                string _keyData = _streamReader.ReadToEnd();
                _streamReader.Close();

                // The key is saved only after it verifies; invalidating before Refresh makes the
                // reloaded page read the new license rather than the cached one.
                if (LicenseManager.VerifyKeyData(_keyData))
                {
                    LicenseManager.SaveKeyData(_keyData);
                    LicenseManager.InvalidateLicense();
                    Refresh();
                }
                else
                {
                    Validator.AddError("The license key could not be validated.");
                    InfoPopup.ShowValidator();
                }
            }
        }
    }
}
