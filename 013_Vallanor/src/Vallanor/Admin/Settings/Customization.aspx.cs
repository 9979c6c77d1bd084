/*
 * Loads and saves application-wide settings: two admin contact emails, an agreement text and which
 * columns show in the admin, manager and directory lists. On the first request, Page_Load copies
 * the first row of the settings table from MyState into the controls. SaveButton_Command runs its
 * checks in a fixed order and shows a popup for the first one that fails. Only when every check
 * passes does it save, apply the customization, write an audit entry and redirect.
 */
namespace Vallanor.Admin.Settings
{
	using System;
	using System.Linq;
	using System.Data.SqlClient;
	using System.Web.UI.WebControls;

	using DevExpress.Web.ASPxEditors;

	using Vallanor.Controllers;
	using Vallanor.Data.SysDataTableAdapters;

	public partial class Customization : VallanorPage
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			// Filling only on the first request keeps the user's edits, since refilling on a
			// postback would overwrite them before the Save handler reads the controls.
			if (!Page.IsPostBack)
			{
				// Every value is read from row 0, so the settings table is expected to hold at
				// least one row.
				TheTable table = MyState.Search(ApplicationStateData.AppSettingsTable);
				BusinessAdminBox.Text = (string) table.Rows[0]["BusinessAdmin"];
				TechAdminBox.Text = (string) table.Rows[0]["TechAdmin"];
				AgreementMemo.Text = (string) table.Rows[0]["Agreement"];

				// An item is selected only when its int value appears in the stored array; for
				// example, a stored {2, 5} selects the items valued 2 and 5 and clears all others.
				foreach (ListEditItem item in AdminColList.Items)
					item.Selected = ((int[]) table.Rows[0]["AdminColumns"]).Contains((int) item.Value);

				foreach (ListEditItem item in ManagerColList.Items)
					item.Selected = ((int[]) table.Rows[0]["ManagerColumns"]).Contains((int) item.Value);

				foreach (ListEditItem item in DirColList.Items)
					item.Selected = ((int[]) table.Rows[0]["DirectoryColumns"]).Contains((int) item.Value);
			}
		}

		#region Buttons

		protected void SaveButton_Command(object sender, CommandEventArgs e)
		{
			string business = BusinessAdminBox.Text.Trim();
			// An empty address is accepted, so either contact may be left blank; only non-empty
			// text must pass IsValidEmailAddress.
			if (business.Length == 0 || IsValidEmailAddress(business))
			{
				string tech = TechAdminBox.Text.Trim();
				if (tech.Length == 0 || IsValidEmailAddress(tech))
				{
					int adminCount = AdminColList.GetSelectedValues().Length;

					// Each list allows at most four selected columns, and the directory test "< 5"
					// is the same limit. For example, counts of 3, 4 and 5 pass the admin and
					// manager checks and stop at the directory popup.
					if (adminCount <= 4)
					{
						int managerCount = ManagerColList.GetSelectedValues().Length;

						if (managerCount <= 4)
						{
							int directoryCount = DirColList.GetSelectedValues().Length;

							if (directoryCount < 5)
							{
								// The Name check passes if any one of the three lists has it
								// selected; once it is found, the later loops are skipped.
								bool nameExists = false;
								foreach (ListEditItem item in AdminColList.SelectedItems)
								{
									if ("Name".Equals(item.Value))
									{
										nameExists = true;
										break;
									}
								}

								if (!nameExists)
								{
									foreach (ListEditItem item in ManagerColList.SelectedItems)
									{
										if ("Name".Equals(item.Value))
										{
											nameExists = true;
											break;
										}
									}
								}

								if (!nameExists)
								{
									foreach (ListEditItem item in DirColList.SelectedItems)
									{
										if ("Name".Equals(item.Value))
										{
											nameExists = true;
											break;
										}
									}
								}

								if (nameExists)
								{
									// ApplyCustomization, the audit entry and the redirect run
									// only after the save call returns.
									SaveAppSettings(business, tech, AgreementMemo.Text);

									ApplyCustomization();

									Controllers.AuditTrail.Log("Updated application settings.");

									// Response.Redirect ends the request by default, so the user
									// leaves this page.
									Response.Redirect(RestoreState());
								}
								else
								{
									InfoPopup.ShowInfo("Required Column Missing",
										"The \"Name\" column is required and must be displayed in at least one of the three lists.");
								}
							}
							else
							{
								InfoPopup.ShowInfo("Too Many Columns",
									"You have selected too many employee directory columns.<br /><br />You may select up to four and only four columns.");
							}
						}
						else
						{
							InfoPopup.ShowInfo("Too Many Columns",
								"You have selected too many manager list columns.<br /><br />You may select up to four and only four columns.");
						}
					}
					else
					{
						InfoPopup.ShowInfo("Too Many Columns",
							"You have selected too many admin list columns.<br /><br />You may select up to four and only four columns.");
					}
				}
				else
				{
					InfoPopup.ShowInfo("Invalid Email",
						"The technical admin email is invalid.");
				}
			}
			else
			{
				InfoPopup.ShowInfo("Invalid Email",
					"The business admin email is invalid.");
			}
		}

		/// <summary>
		/// Leaves without saving, so edits made on the page are dropped.
		/// </summary>
		protected void CancelButton_Command(object sender, CommandEventArgs e)
		{
			Response.Redirect(RestoreState());
		}
		#endregion

		#region AdminFieldSource

		protected void AdminFieldSource_Selected(object sender, ObjectDataSourceStatusEventArgs e)
		{
			// Sets the first select parameter to AdminList's enum number, as text; the other two
			// handlers do the same for their own lists.
			AdminFieldSource.SelectParameters[0].DefaultValue = ((int) ApplicationData.CustomizableList.AdminList).ToString();
		}
		#endregion

		#region ManagerFieldSource
		protected void ManagerFieldSource_Selected(object sender, ObjectDataSourceStatusEventArgs e)
		{
			ManagerFieldSource.SelectParameters[0].DefaultValue = ((int) ApplicationData.CustomizableList.ManagerList).ToString();
		}
		#endregion

		#region DirectoryFieldSource
		protected void DirectoryFieldSource_Selected(object sender, ObjectDataSourceStatusEventArgs e)
		{
			DirectoryFieldSource.SelectParameters[0].DefaultValue = ((int) ApplicationData.CustomizableList.DirectoryList).ToString();
		}
		#endregion
	}
}
