/*
 * Shows an employee's dated history of category, work-schedule policy and telework policy
 * assignments in three grids. It lets the user add a new dated assignment or discard the latest
 * one. LoadReadData must run first, because it loads concurrency state into ViewState for the
 * three record types, points the data sources at the employee and sets RecordID, which every save
 * and discard uses. Each save or discard runs the EmployeeManager call and
 * ConcurrencyManager.SaveState in one TransactionScope, then asks the parent page to reload the
 * read view on the matching tab. While rows render, each grid highlights the first row that has
 * already taken effect.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing;
using DevExpress.Web.ASPxGridView;
using System.Transactions;
using Vallanor.Data;

namespace Vallanor.Admin.Controls
{
	public partial class PoliciesControl : CommonControl
	{
		/// <summary>
		/// The three flags start false on each request, because a new control instance is created.
		/// Each is set by the first data row in its grid whose Effective date is on or before
		/// today, so only that row gets the current-row format.
		/// </summary>
		private bool _catCurrentFound;
		private bool _schedCurrentFound;
		private bool _teleCurrentFound;

		/// <summary>
		/// The same ViewState is passed to the later SaveState calls. The employee ID set as
		/// DefaultValue filters all three grids' queries.
		/// </summary>
		public void LoadReadData(EeData.ViewEmployeesDetailedRow inEeRow)
		{
			ConcurrencyManager.LoadState(this.ViewState, RecordType.EmployeeCategoryAssignment, inEeRow.EmployeeID);
			ConcurrencyManager.LoadState(this.ViewState, RecordType.EmployeeWorkSchedulePolicyAssignment, inEeRow.EmployeeID);
			ConcurrencyManager.LoadState(this.ViewState, RecordType.EmployeeTeleworkPolicyAssignment, inEeRow.EmployeeID);
			CategoryAssignmentSource.SelectParameters["EmployeeID"].DefaultValue = inEeRow.EmployeeID.ToString();
			ScheduleAssignmentSource.SelectParameters["EmployeeID"].DefaultValue = inEeRow.EmployeeID.ToString();
			TeleworkAssignmentSource.SelectParameters["EmployeeID"].DefaultValue = inEeRow.EmployeeID.ToString();
			this.RecordID = inEeRow.EmployeeID;
		}

		public void SetTab(string inName)
		{
			// The saves and discards name their tabs "Cat", "Sched" and "Tele" in the view string
			// they pass to RefreshToView.
			PolicyPageControl.ActiveTabPage = PolicyPageControl.TabPages.FindByName(inName);
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			// Configure widgets that vary at runtime.
			CategoryGridView.Configure(false, false, false, false, false, false, CustomizableList.None, false, false, false);
			// The grid setup runs on every request, postbacks included. The date-edit setup in
			// ConfigureStatic runs only on the first GET.
			ScheduleGridView.Configure(false, false, false, false, false, false, CustomizableList.None, false, false, false);
			TeleworkGridView.Configure(false, false, false, false, false, false, CustomizableList.None, false, false, false);

			// Configure widgets that don't vary.
			if (!(this.IsPostBack))
			{
				this.ConfigureStatic();
			}
		}

		private void ConfigureStatic()
		{
			CatEffectiveDateEdit.Configure(false);
			SchedEffectiveDateEdit.Configure(false);
			TeleEffectiveDateEdit.Configure(false);
		}

		protected void CategoryNavBar_ItemClick(object source, DevExpress.Web.ASPxNavBar.NavBarItemEventArgs e)
		{
			// "Change" switches to the category edit view and goes modal, "Discard" removes the
			// latest assignment at once, and any other item name is ignored.
			switch (e.Item.Name)
			{
				case "Change":
					MainMultiView.SetActiveView(CategoryView);
					GoModal();
					break;
				case "Discard":
					DiscardLatestCategory();
					break;
			}
		}

		protected void CancelButton_Command(Object sender, CommandEventArgs e)
		{
			// Return to read view.
			ParentPage.RefreshToView("Policies;" + PolicyPageControl.ActiveTabPage.Name);
		}

		protected void CategoryGridView_HtmlRowPrepared(object sender, ASPxGridViewTableRowEventArgs e)
		{
			var gridView = (ASPxGridView)sender;
			if (e.RowType == GridViewRowType.Data)
			{
				// Example, in grid order: a row effective tomorrow is skipped, the next row,
				// effective yesterday, is highlighted and sets the flag, and every later row is
				// left plain.
				if (!_catCurrentFound)
				{
					if (Convert.ToDateTime(e.GetValue("Effective")) <= DateTime.Today)
					{
						_catCurrentFound = true;
						FormatCurrentRow(gridView, e);
					}
				}
			}
		}

		protected void ScheduleGridView_HtmlRowPrepared(object sender, ASPxGridViewTableRowEventArgs e)
		{
			var gridView = (ASPxGridView)sender;
			if (e.RowType == GridViewRowType.Data)
			{
				if (!_schedCurrentFound)
				{
					// This follows the same first-row-on-or-before-today rule as the category
					// grid, with its own flag.
					if (Convert.ToDateTime(e.GetValue("Effective")) <= DateTime.Today)
					{
						_schedCurrentFound = true;
						FormatCurrentRow(gridView, e);
					}
				}
			}
		}

		protected void TeleworkGridView_HtmlRowPrepared(object sender, ASPxGridViewTableRowEventArgs e)
		{
			var gridView = (ASPxGridView)sender;
			if (e.RowType == GridViewRowType.Data)
			{
				if (!_teleCurrentFound)
				{
					// This follows the same rule as the other two grids, using the telework flag.
					if (Convert.ToDateTime(e.GetValue("Effective")) <= DateTime.Today)
					{
						_teleCurrentFound = true;
						FormatCurrentRow(gridView, e);
					}
				}
			}
		}

		/// <summary>
		/// The current row gets a LemonChiffon background, and the EffectLabel template control in
		/// that row is revealed if the row has one.
		/// </summary>
		private void FormatCurrentRow(ASPxGridView inGridView, ASPxGridViewTableRowEventArgs e)
		{
			e.Row.BackColor = Color.LemonChiffon;
			var label = (Label)inGridView.FindRowCellTemplateControl(e.VisibleIndex, null, "EffectLabel");
			if (label != null) label.Visible = true;
		}

		protected void ScheduleNavBar_ItemClick(object source, DevExpress.Web.ASPxNavBar.NavBarItemEventArgs e)
		{
			switch (e.Item.Name)
			{
				case "Change":
					MainMultiView.SetActiveView(ScheduleView);
					GoModal();
					break;
				case "Discard":
					DiscardLatestSchedule();
					break;
			}
		}

		protected void TeleworkNavBar_ItemClick(object source, DevExpress.Web.ASPxNavBar.NavBarItemEventArgs e)
		{
			switch (e.Item.Name)
			{
				case "Change":
					MainMultiView.SetActiveView(TeleworkView);
					GoModal();
					break;
				case "Discard":
					DiscardLatestTelework();
					break;
			}
		}

		protected void CatSaveButton_Command(Object sender, CommandEventArgs e)
		{
			if (ValidateCategoryData())
			{
				// If either the save or SaveState throws, Complete is never reached, and disposing
				// the scope rolls the transaction back. The refresh after the block runs only on
				// success.
				using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
				{
					EmployeeManager.SaveCategory(this.RecordID, CatEffectiveDateEdit.Date, CategoryCombo.Value.ToInt());
					ConcurrencyManager.SaveState(this.ViewState, RecordType.EmployeeCategoryAssignment, this.RecordID);
					scope.Complete();
				}
				// Return to read view.
				ParentPage.RefreshToView("Policies;Cat");
			}
			else
			{
				// The errors gathered in Validator are left in place for OnValidationFailed.
				OnValidationFailed();
			}
		}

		protected void SchedSaveButton_Command(Object sender, CommandEventArgs e)
		{
			if (ValidateScheduleData())
			{
				using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
				{
					EmployeeManager.SaveSchedule(this.RecordID, SchedEffectiveDateEdit.Date, ScheduleCombo.Value.ToInt());
					ConcurrencyManager.SaveState(this.ViewState, RecordType.EmployeeWorkSchedulePolicyAssignment, this.RecordID);
					scope.Complete();
				}
				// Return to read view.
				ParentPage.RefreshToView("Policies;Sched");
			}
			else
			{
				OnValidationFailed();
			}
		}

		protected void TeleSaveButton_Command(Object sender, CommandEventArgs e)
		{
			if (ValidateTeleworkData())
			{
				using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
				{
					EmployeeManager.SaveTelework(this.RecordID, TeleEffectiveDateEdit.Date, TeleworkCombo.Value.ToInt());
					ConcurrencyManager.SaveState(this.ViewState, RecordType.EmployeeTeleworkPolicyAssignment, this.RecordID);
					scope.Complete();
				}
				// Return to read view.
				ParentPage.RefreshToView("Policies;Tele");
			}
			else
			{
				OnValidationFailed();
			}
		}

		private bool ValidateCategoryData()
		{
			// Both required checks run, so a form missing both fields reports two errors.
			if (CatEffectiveDateEdit.Value == null) Validator.AddError("Effective Date must be selected.");
			if (CategoryCombo.Value == null) Validator.AddError("Category must be selected.");
			if (Validator.IsValid)
			{
				// ValidateCategory is called only when both fields are present, since it needs the
				// date and the combo's value converted to an int.
				EmployeeManager.ValidateCategory(this.RecordID, CatEffectiveDateEdit.Date, CategoryCombo.Value.ToInt());
			}
			// IsValid is read again so that any error recorded during the manager's check also
			// counts.
			return Validator.IsValid;
		}

		private bool ValidateScheduleData()
		{
			if (SchedEffectiveDateEdit.Value == null) Validator.AddError("Effective Date must be selected.");
			if (ScheduleCombo.Value == null) Validator.AddError("Policy must be selected.");
			if (Validator.IsValid)
			{
				EmployeeManager.ValidateSchedule(this.RecordID, SchedEffectiveDateEdit.Date, ScheduleCombo.Value.ToInt());
			}
			return Validator.IsValid;
		}

		private bool ValidateTeleworkData()
		{
			if (TeleEffectiveDateEdit.Value == null) Validator.AddError("Effective Date must be selected.");
			if (TeleworkCombo.Value == null) Validator.AddError("Policy must be selected.");
			if (Validator.IsValid)
			{
				EmployeeManager.ValidateTelework(this.RecordID, TeleEffectiveDateEdit.Date, TeleworkCombo.Value.ToInt());
			}
			return Validator.IsValid;
		}

		private void DiscardLatestCategory()
		{
			// Same transactional pattern as the saves: the discard and the concurrency state
			// update commit together or not at all.
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
			{
				EmployeeManager.DiscardLatestCategory(this.RecordID);
				ConcurrencyManager.SaveState(this.ViewState, RecordType.EmployeeCategoryAssignment, this.RecordID);
				scope.Complete();
			}
			// Return to read view.
			ParentPage.RefreshToView("Policies;Cat");
		}

		private void DiscardLatestSchedule()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
			{
				EmployeeManager.DiscardLatestSchedule(this.RecordID);
				ConcurrencyManager.SaveState(this.ViewState, RecordType.EmployeeWorkSchedulePolicyAssignment, this.RecordID);
				scope.Complete();
			}
			// Return to read view.
			ParentPage.RefreshToView("Policies;Sched");
		}

		private void DiscardLatestTelework()
		{
			using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required))
			{
				EmployeeManager.DiscardLatestTelework(this.RecordID);
				ConcurrencyManager.SaveState(this.ViewState, RecordType.EmployeeTeleworkPolicyAssignment, this.RecordID);
				scope.Complete();
			}
			// Return to read view.
			ParentPage.RefreshToView("Policies;Tele");
		}

		protected void CategoryGridView_DataBound(object sender, EventArgs e)
		{
			// Discard is offered only when more than one assignment exists: with 1 row it is
			// hidden, and with 2 it is shown. This means the sole remaining assignment cannot be
			// discarded from here.
			CategoryNavBar.Items.FindByName("Discard").Visible = CategoryGridView.VisibleRowCount > 1;
		}

		protected void ScheduleGridView_DataBound(object sender, EventArgs e)
		{
			ScheduleNavBar.Items.FindByName("Discard").Visible = ScheduleGridView.VisibleRowCount > 1;
		}

		protected void TeleworkGridView_DataBound(object sender, EventArgs e)
		{
			TeleworkNavBar.Items.FindByName("Discard").Visible = TeleworkGridView.VisibleRowCount > 1;
		}
	}
}
