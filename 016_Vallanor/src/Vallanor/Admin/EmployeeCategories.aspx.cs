/*
 * Sets up an editable category grid, and for each nested policy grid writes the category ID from a
 * neighbouring hidden field into the row values of every insert, update and delete before the data
 * source receives them.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Vallanor.Data;

namespace Vallanor.Admin
{
	public partial class EmployeeCategories : CommonPage
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			DevExpressExtensions.ConfigureFullEdit(CatGridView, true, false, false);
		}

		protected void PolicyGridView_Load(object sender, EventArgs e)
		{
			var grid = (DevExpress.Web.ASPxGridView.ASPxGridView) sender;
			bool allowEdit = true;
			DevExpressExtensions.ConfigureFullEdit(grid, false, allowEdit, false);
		}

		protected void PolicyGridView_RowInserting(object sender, DevExpress.Web.Data.ASPxDataInsertingEventArgs e)
		{
			e.NewValues["EmployeeCategoryID"] = GetEmployeeCategoryID(sender);
		}

		protected void PolicyGridView_RowUpdating(object sender, DevExpress.Web.Data.ASPxDataUpdatingEventArgs e)
		{
			e.NewValues["EmployeeCategoryID"] = GetEmployeeCategoryID(sender);
			// The old values get the same ID, so the update's original-value parameters carry the
			// category as well as the new ones.
			e.OldValues["EmployeeCategoryID"] = e.NewValues["EmployeeCategoryID"];
		}

		protected void PolicyGridView_RowDeleting(object sender, DevExpress.Web.Data.ASPxDataDeletingEventArgs e)
		{
			e.Values["EmployeeCategoryID"] = GetEmployeeCategoryID(sender);
		}

		/// <summary>
		/// Reads the HiddenField named IDField from the grid's direct parent container, so the grid
		/// must sit in the same container as that field.
		/// </summary>
		private int GetEmployeeCategoryID(object sender)
		{
			var grid = (Control) sender;
			var field = (HiddenField) grid.Parent.FindControl("IDField");

			return field.Value.ToInt();
		}
	}
}
