/*
 * Code-behind for an admin page of employee categories and their leave type policies, where the
 * policy grid's handlers enforce limits. The category grid opens its first row on first load, and
 * policy grids hide their new link and cancel inserts at a license maximum. Deletes in the default
 * category and large accrued hour updates outside the extended edition are also cancelled.
 */
using System;
using DevExpress.Utils;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using Vallanor.Data;
using System.Web.UI.WebControls;
using DevExpress.Web.Data;

namespace Vallanor.Admin
{
	public partial class EmployeeCategories : Tortazo.Web.Vallanor.VallanorPageUI
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			// Skipped on postbacks and callbacks, so the first row is expanded only on the first
			// request.
			if (!IsPostBack && !IsCallback)
			{
				CatGridView.ExpandRow(0); // expand the first category on first load.
			}
		}
		protected void PolicyGridView_Load(object sender, EventArgs e)
		{
			// limit the number of policies (leave type policies) that can be defined for each employee category
			var grd = (ASPxGridView)sender;
			// With MaxTypes 5, five visible policies hide the link and four leave it shown.
			if (grd.VisibleRowCount >= Applicant.AppState.MaxTypes)
			{
				var newLink = grd.FindDetailRowTemplateControl(0, "NewLink") as ASPxHyperLink;
				if (newLink != null)
					newLink.Visible = false;
			}
		}
		protected void PolicyGridView_RowDeleting(object sender, ASPxDataDeletingEventArgs e)
		{
			var pcyo = new LeaveTypePolicy();
			// Loads the policy by its key so its category can be checked.
			Load(pcyo, Int32.Parse(e.Keys["LeaveTypePolicyID"].ToString()));
			if(pcyo.EmployeeCategory.IsDefault)
			{
				e.Cancel = true;
				PageUI.Alert(Page, "The EasyLeave entitlement settings cannot be deleted from your default employee category!");
			}
		}
		protected void PolicyGridView_RowInserting(object sender, ASPxDataInsertingEventArgs e)
		{
			var grd = (ASPxGridView)sender;
			// This repeats the Load check, so an insert is refused even when the link is still
			// reached.
			if (grd.VisibleRowCount >= Applicant.AppState.MaxTypes)
			{
				e.Cancel = true;
				Alert("This license is limited to defining policies for " + Applicant.AppState.MaxTypes + " leave types in each employee category. Please upgrade your license to create more leave types.");
			}
		}
		protected void PolicyGridView_RowUpdating(object sender, ASPxDataUpdatingEventArgs e)
		{
			// An AccrueHours value of 4999 passes, while 5000 is cancelled unless the app is
			// extended.
			if (!AppState.IsExtended && Convert.ToInt32(e.NewValues["AccrueHours"]) >= 5000)
			{
				e.Cancel = true;
				Alert("The EasyLeave Trial is limited to 50,000 accrued hours per year. Please upgrade your license to EasyLeave Extended to create policies up to 1,000,000 accrued hours.");
			}
		}

	}
}
