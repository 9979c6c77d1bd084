using System;
using System.Drawing;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DevExpress.Web.ASPxMenu;
using MenuItem = DevExpress.Web.ASPxMenu.MenuItem;

namespace Vallanor
{
	public partial class MasterPage : System.Web.UI.MasterPage
	{
		protected void Page_PreRender(Object sender, EventArgs e)
		{
			this.SetPageProperties();
		}

		protected void Page_Load(Object sender, EventArgs e)
		{
			if (!(this.IsPostBack))
			{
				// Configure the menu.
				this.ConfigMenu();

				// Load local resources.
				this.LoadLocalResources();

				// Check if the eula was accepted.
				if (LicenseManager.UserAcceptedEula == false)
				{
					if (PageManager.GetCurrentPageRow().PageID != PageIndex.Eula.ToInt())
					{
						// Require EULA acceptance first.
						this.Response.Redirect(PageIndex.Eula.GetUrl());
					}
				}

				// Configure the license message.
				if (LicenseManager.License.LicenseType == LicenseType.Free)
				{
					this.LicenseLabel.Text = LicenseManager.License.SiteName;
					this.LicenseLabel.Font.Bold = true;
				}
				else this.LicenseLabel.Text = "Licensed to " + LicenseManager.License.SiteName;
			}
			else
			{
				// Configure check field.
				try
				{
					// Throw an unexpected exception.
					if (((int)this.CheckField["Val1"]) + 1 != (int)this.CheckField["Val2"]) throw new Exception();
				}
				catch
				{
					// Throw a generic exception with a clearer error message.
					throw new GenericException("Scripting Error", "An unexpected scripting error occurred. Ensure JavaScript is enabled in your browser.");
				}
			}
			// A fresh value from 1 to 255 is issued on every load. The server stores both fields
			// as equal, so the increment is expected to come from client-side script before
			// posting back.
			this.CheckField["Val1"] = new Random().Next(1, 256);
			this.CheckField["Val2"] = this.CheckField["Val1"];

			// The export buttons add this handler to the partial postback that parks the export: it
			// removes itself and presses the hidden button, whose full postback sends the file.
			this.Page.ClientScript.RegisterClientScriptBlock(typeof(MasterPage), "ExportEndRequestHandler",
				"function ExportEndRequestHandler(sender, args) {\r\n\tSys.WebForms.PageRequestManager.getInstance().remove_endRequest(ExportEndRequestHandler);\r\n\tHiddenExportButton.DoClick();\r\n}", true);

			// Register style sheets here to get smoother client side navigation with Chrome.
			if (!(this.IsPostBack))
			{
				if (Request.Browser.Browser.ToLower() == "chrome")
				{
					this.PlasticButton.RegisterStyleSheets();
					this.YouthfulButton.RegisterStyleSheets();
					this.RedGridView.RegisterStyleSheets();
				}
			}
		}

		private void ConfigMenu()
		{
			// Configure visible and enabled.
			this.MainMenu.Items.FindByName("Data").Items.FindByName("Demo").Visible = (ConfigManager.ConfigRow.EnableDemographics == true);
			this.MainMenu.Items.FindByName("Data").Items.FindByName("Manager").Visible = CurrentUser.HasReports;
			this.MainMenu.Items.FindByName("Data").Items.FindByName("Approval").Visible = CurrentUser.HasReports;
			this.MainMenu.Items.FindByName("Company").Items.FindByName("Dir").Visible = ConfigManager.ConfigRow.EnableDirectory;
			// The org tree stays reachable for HR admins even when it is switched off in
			// configuration.
			this.MainMenu.Items.FindByName("Company").Items.FindByName("Tree").Visible = (ConfigManager.ConfigRow.EnableOrgTree || CurrentUser.IsAtLeast(UserRole.HrAdmin));
			this.MainMenu.Items.FindByName("Admin").Visible = CurrentUser.IsAtLeast(UserRole.HrAdmin);
			this.MainMenu.Items.FindByName("Help").Items.FindByName("AdminGuide").Visible = CurrentUser.IsAtLeast(UserRole.HrAdmin);
			// These menus are disabled for roles ranked above HrAdmin, while Admin is shown for
			// HrAdmin and up.
			this.MainMenu.Items.FindByName("Home").Enabled = CurrentUser.IsAtMost(UserRole.HrAdmin);
			this.MainMenu.Items.FindByName("Data").Enabled = CurrentUser.IsAtMost(UserRole.HrAdmin);
			this.MainMenu.Items.FindByName("Company").Enabled = CurrentUser.IsAtMost(UserRole.HrAdmin);
			this.ContextMenu.Items.FindByName("User").Text = CurrentUser.FullName;

			// Append build number to certain help links.
			MenuItem item;
			item = this.MainMenu.Items.FindByName("Help").Items.FindByName("UserGuide");
			// The build number is added as a query string so that cached guides are refetched
			// after an upgrade. This runs only on first load, so it is never appended twice.
			item.NavigateUrl += "?" + App.BuildNumber.ToString();
			item = this.MainMenu.Items.FindByName("Help").Items.FindByName("AdminGuide");
			item.NavigateUrl += "?" + App.BuildNumber.ToString();
		}

		private void SetPageProperties()
		{
			// Configure page title.
			CommonPage page = (CommonPage)this.MasterContentHolder.Page;
			// A page-set title wins. Otherwise the title comes from the page's data row.
			if (String.IsNullOrEmpty(page.PageTitle))
			{
				page.PageTitle = page.PageDataRow.Title;
			}
			this.Page.Title = page.PageTitle;
			this.PageTitleLabel.Text = page.PageTitle;

			// Configure page title icon.
			this.PageTitleImage.ImageUrl = "~/Images/" + page.PageDataRow.ImagePath;

			// Configure page-specific help. No "shared" help as with the user site.
			string pageBookmark = page.PageDataRow.Bookmark;
			// Help links stay hidden unless the page has a bookmark and it resolves to a non-empty
			// URL.
			if (pageBookmark != String.Empty)
			{
				string pageHelp = PageManager.GetHelpUrl(pageBookmark);
				if (pageHelp != String.Empty)
				{
					this.HelpLink.NavigateUrl = pageHelp;
					MenuItem menuItem = this.MainMenu.Items.FindByName("Help").Items.FindByName("PageHelp");
					menuItem.NavigateUrl = pageHelp;
					this.HelpLink.Visible = true;
					menuItem.Visible = true;
				}
			}
		}

		private void LoadLocalResources()
		{
			// Add a menu item for each resource.
			MenuItem folder = this.MainMenu.Items.FindByName("Help").Items.FindByName("Resources");
			MenuItem item;
			foreach (Data.SysData.LocalResourcesRow localResource in ConfigManager.LocalResources)
			{
				item = new MenuItem();
				item.Text = localResource.Description;
				item.NavigateUrl = localResource.Url;
				item.Target = "_blank";
				folder.Items.Add(item);
			}
			// The Resources folder is hidden when no local resources are configured.
			folder.Visible = (folder.Items.Count > 0);
		}

		public void RegisterPostBackControl(Control inControl)
		{
			this.AjaxScriptManager.RegisterPostBackControl(inControl);
		}
	}
}
