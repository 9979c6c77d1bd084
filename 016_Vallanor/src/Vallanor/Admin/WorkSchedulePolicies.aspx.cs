/*
 * Maintains work schedule policies and, inside each, a nested grid of their rules. New policies
 * start inactive with approval required and a rate factor of 1, and the Active and default rule
 * fields are hidden until the policy is edited. Rule grids take the owning policy ID from a hidden
 * "IDField" next to them. Deleting a policy clears its default rule, deletes its rules and then
 * the policy in one transaction. The rules' total summary adds up day count times the summarized
 * field, in minutes.
 */
using System;
using System.Data;
using System.Transactions;
using System.Web.UI.WebControls;
using DevExpress.Data;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.Data;
using Vallanor.Controls;
using static Vallanor.Data.PcyData;
using Vallanor.Data.PcyDataTableAdapters;

namespace Vallanor.Admin
{
	public partial class WorkSchedulePolicies : CommonPage
	{
		/// <summary>
		/// Running total shared between the Start, Calculate and Finalize steps of the custom
		/// summary.
		/// </summary>
		private int _minutes;

		protected void Page_Load(object sender, EventArgs e)
		{
			DevExpressExtensions.ConfigureFullEdit(this.PolicyGridView, false, false, false);
			// Editing an existing row shows the Active and default rule fields that InitNewRow
			// hides for new rows.
			this.PolicyGridView.StartRowEditing += this.PolicyGridView_ShowEditColumns;
		}

		private void PolicyGridView_ShowEditColumns(object sender, ASPxStartRowEditingEventArgs e)
		{
			SetEditColumnsVisible(DevExpress.Utils.DefaultBoolean.Default);
		}

		/// <summary>The Active and default rule columns of the policy edit form.</summary>
		private void SetEditColumnsVisible(DevExpress.Utils.DefaultBoolean inVisible)
		{
			GridViewDataColumn column = (GridViewDataColumn)PolicyGridView.Columns["Active"];
			column.EditFormSettings.Visible = inVisible;
			column = (GridViewDataColumn)PolicyGridView.Columns["DefaultPolicyRuleID"];
			column.EditFormSettings.Visible = inVisible;
		}

		/// <summary>
		/// Each nested rule grid is configured on its own Load, since there is one per policy.
		/// </summary>
		protected void RuleGridView_Load(object sender, EventArgs e)
		{
			var gridView = (ASPxGridView)sender;

			DevExpressExtensions.ConfigureFullEdit(gridView, false, true, false);
		}

		protected void RuleGridView_RowInserting(object sender, ASPxDataInsertingEventArgs e)
		{
			e.NewValues["WorkSchedulePolicyID"] = this.GetPolicyID(sender);
		}

		protected void RuleGridView_RowUpdating(object sender, ASPxDataUpdatingEventArgs e)
		{
			// The policy ID is put in both old and new values so the update keeps the rule under
			// the same policy.
			e.OldValues["WorkSchedulePolicyID"] = this.GetPolicyID(sender);
			e.NewValues["WorkSchedulePolicyID"] = e.OldValues["WorkSchedulePolicyID"];
		}

		protected void RuleGridView_RowDeleting(object sender, ASPxDataDeletingEventArgs e)
		{
			e.Values["WorkSchedulePolicyID"] = this.GetPolicyID(sender);
		}

		private int GetPolicyID(object sender)
		{
			var gridView = (System.Web.UI.Control)sender;
			// The hidden field is looked up among the grid's parent's controls; its string value
			// is converted with ToInt.
			var field = (HiddenField)gridView.Parent.FindControl("IDField");

			return ((string)field.Value).ToInt();
		}

		protected void PolicyGridView_RowDeleting(object sender, ASPxDataDeletingEventArgs e)
		{
			// Cancelling stops the grid's own delete; the manual steps below do the work instead.
			e.Cancel = true;
			int policyID = e.Keys["WorkSchedulePolicyID"].ToInt();

			using (TransactionScope scope = new TransactionScope())
			{
				var policyAdapter = new WorkSchedulePoliciesTableAdapter();
				var ruleAdapter = new WorkSchedulePolicyRulesTableAdapter();
				// The default rule is cleared before the rules are deleted, and the policy goes
				// last; if the scope is not completed, none of the three steps is kept.
				policyAdapter.UpdateDefaultRule(null, policyID);
				ruleAdapter.DeleteByPolicy(policyID);
				policyAdapter.DeleteByID(policyID);

				scope.Complete();
			}
		}

		protected void PolicyGridView_RowValidating(object sender, ASPxDataValidationEventArgs e)
		{
			// Check required default rule
			bool active = Convert.ToBoolean(e.NewValues["Active"]);
			// IsAnyNull is used for the rule value, which can come in as null or as a database
			// null.
			bool hasRule = !e.NewValues["DefaultPolicyRuleID"].IsAnyNull();

			if (e.IsNewRow)
			{
				if (active && !hasRule)
				{
					e.RowError = "You cannot activate a work schedule policy without a default rule.";
					return;
				}
			}
			else
			{
				bool oldActive = Convert.ToBoolean(e.OldValues["Active"]);
				bool oldHasRule = !e.OldValues["DefaultPolicyRuleID"].IsAnyNull();

				// An existing policy that had a default rule cannot have it cleared, whether or
				// not it is active.
				if (oldHasRule && !hasRule)
				{
					e.RowError = "You must select a default rule.";
					return;
				}

				if (active && !hasRule)
				{
					e.RowError = "You cannot activate a work schedule policy without a default rule.";
					return;
				}
			}
		}

		protected void RuleGridView_SummaryDisplayText(object sender, ASPxGridViewSummaryDisplayTextEventArgs e)
		{
			if (e.IsTotalSummary)
			{
				if (e.Item.FieldName == "DayCount")
				{
					// A day count total of 5 shows as "5 day(s)".
					e.Text = e.Value.ToInt().ToString() + " day(s)";
				}

				if (e.Item.FieldName == "MinutesInDay")
				{
					e.Text = e.Value.ToInt().MinutesToHoursString() + " hour(s)";
				}
			}
		}

		/// <summary>
		/// Each row adds its day count times the summarized field's value: rows of 5 days at 480
		/// and 2 days at 240 give 2400 + 480 = 2880.
		/// </summary>
		protected void RuleGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
		{
			if (e.IsTotalSummary)
			{
				if (e.SummaryProcess == CustomSummaryProcess.Start)
				{
					_minutes = 0;
				}

				if (e.SummaryProcess == CustomSummaryProcess.Calculate)
				{
					_minutes += e.GetValue("DayCount").ToInt() * e.FieldValue.ToInt();
				}

				if (e.SummaryProcess == CustomSummaryProcess.Finalize)
				{
					e.TotalValue = _minutes;
				}
			}
		}

		protected void PolicyGridView_InitNewRow(object sender, ASPxDataInitNewRowEventArgs e)
		{
			e.NewValues["ApprovalRequired"] = true;
			e.NewValues["RateFactor"] = 1;

			// Hidden for new rows, so the new-row branch of RowValidating sees no form value for
			// these fields.
			SetEditColumnsVisible(DevExpress.Utils.DefaultBoolean.False);
		}

		protected void PolicyGridView_RowInserting(object sender, ASPxDataInsertingEventArgs e)
		{
			// A new policy is always stored inactive, whatever the form held.
			e.NewValues["Active"] = false;
		}
	}
}
