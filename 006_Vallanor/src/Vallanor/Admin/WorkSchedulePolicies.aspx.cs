/*
 * Lets an admin edit work schedule policies in a master grid and each policy's rules in a detail
 * grid. Policy inserts also create a first rule and set the policy's default rule. A policy is
 * deleted only when no employee selection still counts against it. Rule edits check that the
 * master policy is among the rows the policy grid shows, and keep a default rule set on the
 * policy. totalMinutes carries a running sum across the summary callbacks.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Globalization;
using Vallanor.Data;
using DevExpress.Web.ASPxGridView;

namespace Vallanor.Admin
{
	public partial class WorkSchedulePolicies : PageBase
	{
		/// <summary>
		/// Shared across the Start, Calculate and Finalize calls of
		/// RuleGridView_CustomSummaryCalculate, and reset to zero at Start.
		/// </summary>
		private int totalMinutes;

		#region Event Handlers
		/// <summary>
		/// Only the first missing field is reported, because each check returns after setting its
		/// message.
		/// </summary>
		protected void PolicyGridView_RowValidating(object sender, DevExpress.Web.Data.ASPxDataValidationEventArgs e)
		{
			if (e.NewValues["OfficeClosureMinutes"] == null)
			{
				e.Errors[null] = "Please enter a valid closure amount (in minutes)";
				return;
			}
			if (e.NewValues["RateFactor"] == null)
			{
				e.Errors[null] = "Please enter a valid rate factor";
				return;
			}
		}

		protected void PolicyGridView_RowDeleting(object sender, DevExpress.Web.Data.ASPxDataDeletingEventArgs e)
		{
			ASPxGridView masterGrid = (ASPxGridView)sender;

			// The allowed IDs are the first VisibleRowCount rows of the data source result, in
			// table order.
			int[] screenableIDs = new int[masterGrid.VisibleRowCount];

			DataTable table = (DataTable)PolicySource.Select();

			for (int i = 0; i < masterGrid.VisibleRowCount; i++)
			{
				DataRow r = table.Rows[i];
				screenableIDs[i] = Convert.ToInt32(r["WorkSchedulePolicyID"], CultureInfo.InvariantCulture);
			}

			// We only want to allow access to the ID of the policy
			// being deleted if the ID is in the list of screenable
			// policies.

			int policyID = Convert.ToInt32(e.Keys["WorkSchedulePolicyID"], CultureInfo.CurrentCulture);

			// An ID outside the list throws instead of cancelling, so no message is stored for it.
			if (PolicyIsScreenable(policyID, screenableIDs))
			{
				try
				{
					// Rules are removed before the policy itself, and the delete is stamped with
					// the session's admin employee ID and the current time.
					if (WorkSchedulePolicySelections.CountByPolicy(policyID) == 0)
					{
						// Can't delete a policy unless none of the employees
						// are using it.

						WorkSchedulePolicyRules.DeleteByPolicy(policyID);
						WorkSchedulePolicies.Delete(policyID, Convert.ToInt32(HttpContext.Current.Session["SecurityAdminClientEmployeeID"], CultureInfo.CurrentCulture), DateTime.Now);
						// Returning here leaves e.Cancel false.
						return;
					}

					string pluralize = null;

					// Adds "s" only when more than one employee uses the policy; with a count of 3
					// the message reads "3 employees", with 1 it reads "1 employee".
					if (WorkSchedulePolicySelections.CountByPolicy(policyID) > 1)
					{
						pluralize = "s";
					}

					((StaticTableMemory)SiteMemory).MessageTable["WorkSchedulePolicies" + HttpContext.Current.Session.SessionID] = "The work schedule policy cannot be deleted because " + WorkSchedulePolicySelections.CountByPolicy(policyID).ToString(CultureInfo.CurrentCulture) + " employee" + pluralize + " " + TonneauUtility.Pluralize("is", WorkSchedulePolicySelections.CountByPolicy(policyID)) + " still using it.";
				}
				catch
				{
					((StaticTableMemory)SiteMemory).MessageTable["WorkSchedulePolicies" + HttpContext.Current.Session.SessionID] = "The work schedule policy cannot be deleted.";
				}

				// Reached after the in-use message and after any exception, so the grid's own
				// delete never runs on those paths.
				e.Cancel = true;
			}
			else
			{
				throw new Exception("That policy can't be deleted.");
			}
		}

		protected void PolicyGridView_InitNewRow(object sender, DevExpress.Web.Data.ASPxDataInitNewRowEventArgs e)
		{
			// New policy rows start as active, with period ID 1.
			e.NewValues["Active"] = true;
			e.NewValues["WorkSchedulePeriodID"] = 1;
		}

		protected void PolicyGridView_RowInserting(object sender, DevExpress.Web.Data.ASPxDataInsertingEventArgs e)
		{
			// The direct casts rely on typed, non-null values, and RowValidating only checks
			// closure minutes and rate factor. obj[0] holds the new policy's identity.
			object[] obj = WorkSchedulePolicies.InsertAndGetLastIdentity((bool)e.NewValues["Active"],
				(string)e.NewValues["Description"], (int)e.NewValues["WorkSchedulePeriodID"], (int)e.NewValues["OfficeClosureMinutes"],
				(decimal)e.NewValues["RateFactor"], Convert.ToInt32(Session["SecurityAdminClientEmployeeID"], CultureInfo.CurrentCulture), DateTime.Now);

			// Every new policy gets a starting rule with a day count of 1 and 1440 minutes, and
			// then its default rule is set through the one-argument overload.
			WorkSchedulePolicyRules.Insert(Convert.ToInt32(obj[0], CultureInfo.CurrentCulture), 1, 1440, Convert.ToInt32(Session["SecurityAdminClientEmployeeID"], CultureInfo.CurrentCulture), DateTime.Now);
			WorkSchedulePolicies.SetDefaultRule(Convert.ToInt32(obj[0], CultureInfo.CurrentCulture));
		}

		protected void RuleGridView_RowInserting(object sender, DevExpress.Web.Data.ASPxDataInsertingEventArgs e)
		{
			// Get the policy ID from the master row.

			ASPxGridView grid = (ASPxGridView)sender;

			// The detail grid is bound to one master row, so its key is the owning policy ID.
			object policyID = grid.GetMasterRowKeyValue();

			object memberID = WorkSchedulePolicyRules.InsertAndGetLastIdentity(
				Convert.ToInt32(policyID, CultureInfo.CurrentCulture),
				Convert.ToInt32(e.NewValues["DayCount"], CultureInfo.CurrentCulture),
				Convert.ToInt32(e.NewValues["MinutesInDay"], CultureInfo.CurrentCulture),
				Convert.ToInt32(Session["SecurityAdminClientEmployeeID"], CultureInfo.CurrentCulture), DateTime.Now);

			// If the policy has no default rule yet (null or DBNull), the rule just inserted
			// becomes the default.
			object defaultRuleID = PolicyGridView.GetRowValuesByKeyValue(policyID, "DefaultPolicyRuleID");

			if (defaultRuleID == null || defaultRuleID == DBNull.Value)
			{
				WorkSchedulePolicies.SetDefaultRule(Convert.ToInt32(policyID, CultureInfo.CurrentCulture), Convert.ToInt32(memberID, CultureInfo.CurrentCulture));
			}
		}

		protected void RuleGridView_RowUpdating(object sender, DevExpress.Web.Data.ASPxDataUpdatingEventArgs e)
		{
			// Get the policy ID from the master row.

			ASPxGridView grid = (ASPxGridView)sender;

			object policyID = grid.GetMasterRowKeyValue();

			// Passes the new values, the rule and policy IDs, and the old DayCount and
			// MinutesInDay together.
			WorkSchedulePolicyRules.Update(
				Convert.ToInt32(e.NewValues["DayCount"], CultureInfo.CurrentCulture),
				Convert.ToInt32(e.NewValues["MinutesInDay"], CultureInfo.CurrentCulture),
				Convert.ToInt32(Session["SecurityAdminClientEmployeeID"], CultureInfo.CurrentCulture),
				DateTime.Now,
				Convert.ToInt32(e.Keys["WorkSchedulePolicyRuleID"], CultureInfo.CurrentCulture),
				Convert.ToInt32(policyID, CultureInfo.CurrentCulture),
				Convert.ToInt32(e.OldValues["DayCount"], CultureInfo.CurrentCulture),
				Convert.ToInt32(e.OldValues["MinutesInDay"], CultureInfo.CurrentCulture)
				);

			object defaultRuleID = PolicyGridView.GetRowValuesByKeyValue(policyID, "DefaultPolicyRuleID");

			// If the policy still has no default rule, the rule just edited becomes the default.
			if (defaultRuleID == null || defaultRuleID == DBNull.Value)
			{
				WorkSchedulePolicies.SetDefaultRule(Convert.ToInt32(policyID, CultureInfo.CurrentCulture), Convert.ToInt32(e.Keys["WorkSchedulePolicyRuleID"], CultureInfo.CurrentCulture));
			}
		}

		protected void RuleGridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
		{
			DevExpress.Web.ASPxGridView.ASPxSummaryItem item = (DevExpress.Web.ASPxGridView.ASPxSummaryItem)e.Item;

			if (item.FieldName != "MinutesInDay")
				return;

			// With rules (DayCount 5, MinutesInDay 480) and (2, 240), Calculate adds 2400 and then
			// 480, and Finalize shows "2880 minutes".
			if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
				totalMinutes = 0;
			else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
				totalMinutes += Convert.ToInt32(e.FieldValue, CultureInfo.CurrentCulture) * Convert.ToInt32(e.GetValue("DayCount"), CultureInfo.CurrentCulture);
			else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
				e.TotalValue = totalMinutes.ToString(CultureInfo.CurrentCulture) + " minutes";
		}

		protected void RuleGridView_SummaryDisplayText(object sender, DevExpress.Web.ASPxGridView.ASPxGridViewSummaryDisplayTextEventArgs e)
		{
			// A null summary value shows "0". Otherwise the existing text is used as a format
			// string for the value.
			if (e.Item.FieldName == "MinutesInDay" || e.Item.FieldName == "DayCount")
				e.Text = e.Value == null ? "0" : string.Format(e.Text, e.Value);
		}

		protected void RuleGridView_RowDeleting(object sender, DevExpress.Web.Data.ASPxDataDeletingEventArgs e)
		{
			int policyRuleID = Convert.ToInt32(e.Keys["WorkSchedulePolicyRuleID"], CultureInfo.CurrentCulture);

			// The rule must belong to the policy shown in the master row,
			// which RuleGridView_Load has already checked is screenable.

			ASPxGridView grid = (ASPxGridView)sender;

			object policyID = grid.GetMasterRowKeyValue();
			// Reads the rule's own policy ID from the detail grid's rows. A missing value or a
			// mismatch with the master key throws.
			object rulePolicyID = grid.GetRowValuesByKeyValue(policyRuleID, "WorkSchedulePolicyID");

			if (policyID == null || rulePolicyID == null || rulePolicyID == DBNull.Value ||
				Convert.ToInt32(rulePolicyID, CultureInfo.InvariantCulture) != Convert.ToInt32(policyID, CultureInfo.CurrentCulture))
			{
				throw new Exception("That rule can't be deleted.");
			}

			// If it is the default rule, clear the default flag before
			// deleting it.

			if (WorkSchedulePolicyRules.CountDefaultRulesByRuleID(policyRuleID) == 1)
			{
				WorkSchedulePolicies.ClearDefaultRule(policyRuleID);
			}

			WorkSchedulePolicyRules.Delete(policyRuleID);
		}

		protected void RuleGridView_Load(object sender, EventArgs e)
		{
			// We only want to allow access to the ID of the policy
			// being edited if it is in the list of screenable policies.

			DataTable table = (DataTable)PolicySource.Select();

			int[] screenableIds = new int[PolicyGridView.VisibleRowCount];

			for (int i = 0; i < PolicyGridView.VisibleRowCount; i++)
			{
				DataRow r = table.Rows[i];
				screenableIds[i] = Convert.ToInt32(r["WorkSchedulePolicyID"], CultureInfo.InvariantCulture);
			}

			ASPxGridView detailGrid = (ASPxGridView)sender;

			object policyID = detailGrid.GetMasterRowKeyValue();

			// The check runs on each load of a detail grid and throws for a master key that is not
			// among the visible policy rows.
			if (!PolicyIsScreenable(Convert.ToInt32(policyID, CultureInfo.CurrentCulture), screenableIds))
			{
				throw new Exception("That policy can't be edited.");
			}
		}

		/// <summary>
		/// A linear search that stops at the first match. An empty list returns false.
		/// </summary>
		private bool PolicyIsScreenable(int policyId, int[] screenableIds)
		{
			bool policyIdIsValid = false;

			for (int i = 0; i < screenableIds.Length; i++)
			{
				if (screenableIds[i] == policyId)
				{
					policyIdIsValid = true;
					break;
				}
			}

			return policyIdIsValid;
		}
		#endregion
	}
}
