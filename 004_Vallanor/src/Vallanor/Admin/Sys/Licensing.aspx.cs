/*
 * Shows the stored license details to system administrators and supervisors, and lets them upload
 * a new license file. Page_Load turns away visitors who have no login in session or lack both
 * rights, then fills the labels from the system variables on the first request only. The upload
 * handler checks the file extension and passes the file bytes to LicenseActivator. It reloads the
 * labels when activation succeeds and reports the outcome in a popup.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Vallanor.Data.SysTableAdapters;
using Vallanor.Data;
using System.IO;
using Vallanor;
using Vallanor.ECB;

namespace Vallanor.Admin.Sys
{
	public class Licensing : System.Web.UI.Page
	{
		protected System.Web.UI.UserControl Crumb;
		protected Label DescriptionLabel;
		protected Label TypeLabel;
		protected Label ExpiryLabel;
		protected Label SiteNumberLabel;
		protected Label SiteNameLabel;
		protected Label StatusLabel;
		protected Label UnitsLabel;
		protected Label UsedLabel;
		protected Label AvailableLabel;
		protected FileUpload LicenseUploader;
		protected DevExpress.Web.ASPxEditors.ASPxButton UploadButton;
		protected DevExpress.Web.ASPxPopupControl.ASPxPopupControl InfoPopup;

		protected void Page_Load(object sender, EventArgs e)
		{
			// With true, Response.Redirect ends the response here, so the code below runs only for
			// a session that has a login.
			if (Session["LoginID"] == null)
			{
				Response.Redirect("~/Default.aspx",true);
			}
			int LoginID = Convert.ToInt32(Session["LoginID"]);
			LoginTableAdapter LoginInfo = new LoginTableAdapter();
			EmployeersTableAdapter ManagerInfo = new EmployeersTableAdapter();
			// Both queries always run because & does not short-circuit. The visitor is sent away
			// only when they are not a system admin and their supervisor level is 0, so either
			// right is enough.
			if ((Convert.ToBoolean(LoginInfo.IsSysAdmin(LoginID)) == false & Convert.ToInt32(ManagerInfo.GetSupervisorLevel(LoginID)) == 0))
			{
				Response.Redirect("~/Default.aspx",true);
			}
			// The labels are filled only on the first request. On postbacks they rely on their
			// saved state, and the upload handler refills them itself after a successful
			// activation.
			if (IsPostBack == false)
			{
				LoadLicenseInformation();
			}
		}
		/// <summary>
		/// Each value comes from a separate query on the system variables adapter and is converted
		/// before it is displayed.
		/// </summary>
		private void LoadLicenseInformation()
		{
			SysVarsTableAdapter Sva = new SysVarsTableAdapter();
			string LicenseType = Convert.ToString(Sva.GetLicenseType());
			DateTime LicenseExpiry = Convert.ToDateTime(Sva.GetLicenseMaintExpiry());
			int SiteNumber = Convert.ToInt32(Sva.GetLicenseSiteNumber());
			string SiteName = Convert.ToString(Sva.GetLicenseSiteName());
			string LicenseStatus = Convert.ToString(Sva.GetLicenseStatus());
			int Units = Convert.ToInt32(Sva.GetLicenseUnits());
			// EXPIRY and EVAL both show as Evaluation, and PROD shows as Production. Any other
			// code is shown unchanged, so a new type still displays.
			switch (LicenseType)
			{
				case "EXPIRY":
					TypeLabel.Text = "Evaluation";
					break;
				case "EVAL":
					TypeLabel.Text = "Evaluation";
					break;
				case "PROD":
					TypeLabel.Text = "Production";
					break;
				default:
					TypeLabel.Text = LicenseType;
					break;
			}
			// {0:d} gives the short date in the current culture and drops the time part.
			ExpiryLabel.Text = String.Format("{0:d}", LicenseExpiry);
			SiteNumberLabel.Text = Convert.ToString(SiteNumber);
			SiteNameLabel.Text = SiteName;
			StatusLabel.Text = LicenseStatus;
			UnitsLabel.Text = Convert.ToString(Units);
		}

		protected void UploadButton_Command(object Sender, CommandEventArgs e)
		{
			// Lowercasing makes the check case-insensitive, so License.EYC is accepted just like
			// license.eyc.
			string fileExt = System.IO.Path.GetExtension(LicenseUploader.FileName).ToLower();
			switch (fileExt)
			{
				case ".eyc":
					LicenseActivator LA = new LicenseActivator();
					string Results = "";
					// Returns whether activation succeeded and, through the ref argument, a
					// message that the popup shows when it failed.
					bool Activated = LA.ActivateWithUpload(this.LicenseUploader.FileBytes, ref Results);
					switch (Activated)
					{
						case true:
							// Refreshes the labels so the newly activated license shows in this
							// same response.
							LoadLicenseInformation();
							this.InfoPopup.HeaderText = "License File Accepted";
							// ShowOnPageLoad opens the popup when this response renders. The popup
							// settings are the same in all three branches; only the header and
							// content differ.
							this.InfoPopup.ShowOnPageLoad = true;
							this.InfoPopup.ShowCloseButton = true;
							this.InfoPopup.CloseAction = DevExpress.Web.ASPxPopupControl.CloseAction.CloseButton;
							this.InfoPopup.PopupHorizontalAlign = DevExpress.Web.ASPxClasses.PopupHorizontalAlign.WindowCenter;
							this.InfoPopup.PopupVerticalAlign = DevExpress.Web.ASPxClasses.PopupVerticalAlign.TopSides;
							this.InfoPopup.EnableHotTrack = false;
							this.InfoPopup.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
							this.InfoPopup.PopupElementID = "PlaceHolder";
							this.InfoPopup.AllowDragging = true;
							this.InfoPopup.SetContentHtml("Successfully accepted the uploaded license file.");
							break;
						default:
							this.InfoPopup.HeaderText = "Upload Failure";
							this.InfoPopup.ShowOnPageLoad = true;
							this.InfoPopup.ShowCloseButton = true;
							this.InfoPopup.CloseAction = DevExpress.Web.ASPxPopupControl.CloseAction.CloseButton;
							this.InfoPopup.PopupHorizontalAlign = DevExpress.Web.ASPxClasses.PopupHorizontalAlign.WindowCenter;
							this.InfoPopup.PopupVerticalAlign = DevExpress.Web.ASPxClasses.PopupVerticalAlign.TopSides;
							this.InfoPopup.EnableHotTrack = false;
							this.InfoPopup.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
							this.InfoPopup.PopupElementID = "PlaceHolder";
							this.InfoPopup.AllowDragging = true;
							this.InfoPopup.SetContentHtml(Results);
							break;
					}
					break;
				// Any other extension, or a name with no extension, is rejected without reading
				// the file.
				default:
					this.InfoPopup.HeaderText = "Upload Failure";
					this.InfoPopup.ShowOnPageLoad = true;
					this.InfoPopup.ShowCloseButton = true;
					this.InfoPopup.CloseAction = DevExpress.Web.ASPxPopupControl.CloseAction.CloseButton;
					this.InfoPopup.PopupHorizontalAlign = DevExpress.Web.ASPxClasses.PopupHorizontalAlign.WindowCenter;
					this.InfoPopup.PopupVerticalAlign = DevExpress.Web.ASPxClasses.PopupVerticalAlign.TopSides;
					this.InfoPopup.EnableHotTrack = false;
					this.InfoPopup.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
					this.InfoPopup.PopupElementID = "PlaceHolder";
					this.InfoPopup.AllowDragging = true;
					this.InfoPopup.SetContentHtml("Unable to upload the selected file. Please ensure that you have selected a license file to upload.");
					break;
			}
		}
	}
}
