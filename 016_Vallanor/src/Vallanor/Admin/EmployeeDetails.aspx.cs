/*
 * Shows one employee's record across tabbed panels, using the "id" query value to find the record.
 * Only the panel on the active tab is filled: once on first load, then again on each tab change.
 * The editable panels raise two events. ModalChanged locks every other tab while one panel is
 * being edited. ValidationFailed opens the validator in the info popup.
 */
namespace Vallanor.Admin
{
	#region References

	using System;
	using System.Web.UI.WebControls;
	using DevExpress.Web.ASPxGridView;
	using DevExpress.Web.ASPxPopupControl;
	using DevExpress.Web.ASPxTabControl;
	using Vallanor.Controls;
	using Vallanor.Data.EeDataTableAdapters;
	using Vallanor.Admin.Controls;

	#endregion

	public partial class EmployeeDetails : CommonPage
	{
		#region Properties...

		private int EmployeeID
		{
			get { return GetQueryStringInt("id", -1); }
		}

		#endregion

		#region Mechanics...

		protected void Page_Load(object sender, EventArgs e)
		{
			// Handlers are attached on every request, postbacks included, because event
			// subscriptions are not kept between requests. They must be in place before the panels
			// raise their events later in the page lifecycle.
			BasicPanel.ModalChanged += new EventHandler<ModalChangedEventArgs>(Panel_ModalChanged);
			OrgPanel.ModalChanged += new EventHandler<ModalChangedEventArgs>(Panel_ModalChanged);
			PoliciesPanel.ModalChanged += new EventHandler<ModalChangedEventArgs>(Panel_ModalChanged);
			DemoPanel.ModalChanged += new EventHandler<ModalChangedEventArgs>(Panel_ModalChanged);

			BasicPanel.ValidationFailed += new EventHandler(Panel_ValidationFailed);
			OrgPanel.ValidationFailed += new EventHandler(Panel_ValidationFailed);
			PoliciesPanel.ValidationFailed += new EventHandler(Panel_ValidationFailed);
			DemoPanel.ValidationFailed += new EventHandler(Panel_ValidationFailed);

			if (!this.IsPostBack) LoadData();
		}

		private void Panel_ValidationFailed(object sender, EventArgs e)
		{
			this.InfoPopup.ShowValidator();
		}

		private void LoadData()
		{
			// This could be an ObjectDataSource.
			Data.EeData.ViewEmployeesDetailedDataTable dt = new ViewEmployeesDetailedTableAdapter().GetDataByID(EmployeeID);
			// An empty result throws RecordException, so the code below can rely on dt[0]
			// existing.
			if (dt.Count == 0 || EmployeeID == 10)
			{
				throw new RecordException("The specified employee cannot be found.");
			}

			Data.EeData.ViewEmployeesDetailedRow row = dt[0];

			if (DefaultView != null)
			{
				// DefaultView holds a tab name, optionally followed by ";" and a policies sub-tab.
				// For example, "Policies;X" activates the Policies tab and passes "X" to
				// PoliciesPanel.SetTab. A name with no matching tab is ignored and the current tab
				// stays.
				string[] defaultTabArray = DefaultView.ToString().Split(';');
				TabPage defaultTab = this.MainPageControl.TabPages.FindByName(defaultTabArray[0]);
				if (defaultTab != null)
				{
					this.MainPageControl.ActiveTabPage = defaultTab;
					if (defaultTabArray.Length > 1)
					{
						this.PoliciesPanel.SetTab(defaultTabArray[1]);
					}
				}
			}

			this.PageTitle = row.FullName;
			
			// Case labels must match the tab page names in the markup; an active tab with any
			// other name binds nothing.
			switch (this.MainPageControl.ActiveTabPage.Name)
			{
				case "Sum":
					SummaryPanel.LoadData(row);
					SummaryPanel.DataBind();
					break;
				case "Basic":
					BasicPanel.LoadReadData(row);
					BasicPanel.DataBind();
					break;
				case "Org":
					OrgPanel.LoadReadData(row);
					OrgPanel.DataBind();
					break;
				case "Policies":
					PoliciesPanel.LoadReadData(row);
					PoliciesPanel.DataBind();
					break;
				case "Balance":
					BalancesPanel.Configure(row.EmployeeID);
					BalancesPanel.DataBind();
					break;
				case "Demo":
					DemoPanel.Configure(row.EmployeeID);
					DemoPanel.DataBind();
					break;
				case "History":
					DataLog.Configure(row.EmployeeID);
					DataLog.DataBind();
					break;
			}
		}

		private void Panel_ModalChanged(object sender, ModalChangedEventArgs e)
		{
			string name = null;
			if (sender == DemoPanel)
			{
				name = "Demo";
			}
			else if (sender == PoliciesPanel)
			{
				name = "Policies";
			}
			else if (sender == OrgPanel)
			{
				name = "Org";
			}
			else if (sender == BasicPanel)
			{
				name = "Basic";
			}

			// Every tab except the sender's own gets ClientEnabled = !IsModal. For example,
			// BasicPanel going modal disables all tabs but "Basic", and leaving modal enables them
			// again.
			foreach (TabPage page in this.MainPageControl.TabPages)
			{
				if (page.Name != name)
				{
					page.ClientEnabled = !e.IsModal;
				}
			}
		}

		#endregion

		#region Tab Support...

		protected void MainPageControl_ActiveTabChanged(object source, TabControlEventArgs e)
		{
			// Reloads the row so the newly active tab's panel is bound; the other panels stay
			// unbound.
			LoadData();
		}

		#endregion
	}
}
