/*
 * Admin page that loads one bulk assignment record, chosen by the "id" query value, and lets the
 * user move employees between an available list and a selected list before saving them against
 * that record. Page_Load reads the record's Type and ValueID into plain properties that are not
 * kept between requests, so each postback relies on Page_Load running again before the button
 * handlers use them. The Add and Remove handlers shuttle list items between EmployeeList and
 * SelectedList. The Save handler walks SelectedList and, per employee, makes the write that Type
 * selects.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using Vallanor.Controls;
using Vallanor.Data;
using Vallanor.Utilities;
using DevExpress.Web;
using DevExpress.Web.Data;
using DevExpress.Web.ASPxEditors;

namespace Vallanor.Admin
{
	public partial class BulkAssign : VallanorPage
	{
		#region User Properties

		private int _assignID;

		public int AssignID
		{
			get { return _assignID; }
			set { _assignID = value; }
		}

		private string _type;

		public string Type
		{
			get { return _type; }
			set { _type = value; }
		}

		private int _valueID;

		public int ValueID
		{
			get { return _valueID; }
			set { _valueID = value; }
		}

		#endregion

		protected void Page_Load(object sender, EventArgs e)
		{
			this.CheckPermission(5);
			// A missing or non-numeric id parses to 0, which shows the generic tool heading with
			// no record loaded.
			AssignID = StringUtilities.ParseInt(Request.QueryString["id"], 0);
			if (AssignID == 0)
			{
				Crumb.AddCrumb("Bulk Assignment Tool");
				Crumb.AddCrumb();
				WarningPanel.Visible = false;
				return;
			}

			Crumb.AddCrumb("Assignment Tool", "Admin/BulkAssign.aspx");

			DataRow dr = Data.Screen.GetDataRowInfo("BulkAssign", "BulkAssignID", AssignID);

			// Trimmed here and lowercased in the switch, so a stored value such as "ORG " still
			// matches "org".
			Type = dr["Type"].ToString().Trim();
			ValueID = Convert.ToInt32(dr["ValueID"]);

			switch (Type.ToLower())
			{
				case "date":
					RecordTypeLabel.Text = "Date";

					DateTime? effectiveDate =
						DbUtilities.GetDateTimeOrNull(dr["EffectiveDate"]);

					// The comparison with a nullable date is false when the date is null, so a
					// missing date falls to the Read Only text.
					if (DateTime.Today > effectiveDate)
						RecordLabel.Text = effectiveDate + " - BULK ASSIGNMENT IS NO LONGER VALID!";
					else
						RecordLabel.Text = effectiveDate.ToString() + " - Read Only";

					// Date and monthly assignments hide the selection controls, so their employee
					// lists cannot be changed here.
					DatePanel.Visible = false;
					SelectedList.Visible = false;
					AddButton.Visible = false;
					RemoveButton.Visible = false;
					break;

				case "mth":
					RecordTypeLabel.Text = "Monthly Time Period";
					RecordLabel.Text = dr["PayPeriodDescr"].ToString();

					DatePanel.Visible = false;
					SelectedList.Visible = false;
					AddButton.Visible = false;
					RemoveButton.Visible = false;
					break;

				case "org":
					RecordTypeLabel.Text = "Organization";
					RecordLabel.Text = dr["OrgDescr"].ToString();
					break;

				case "ptn":
					RecordTypeLabel.Text = "Position";
					RecordLabel.Text = dr["PositionDescr"].ToString();
					break;

				case "grp":
					RecordTypeLabel.Text = "Group";
					RecordLabel.Text = dr["GroupDescr"].ToString();
					break;

				case "act":
					RecordTypeLabel.Text = "Activity";
					RecordLabel.Text = dr["ActivityDescr"].ToString();
					break;
			}
		}

		#region Screen Event Handlers

		protected void AddButton_Command(object sender, CommandEventArgs e)
		{
			ListItemCollection employees = EmployeeList.Items;

			// With nothing selected, every remaining employee is moved.
			bool autoSelect = (EmployeeList.SelectedIndex == -1);

			// Walks backwards so RemoveAt does not shift items not yet visited; an item already in
			// SelectedList is still removed from EmployeeList.
			for (int i = (employees.Count - 1); i >= 0; i--)
			{
				if (autoSelect || employees[i].Selected)
				{
					if (!SelectedList.Items.Contains(employees[i]))
					{
						SelectedList.Items.Add(employees[i]);
						SelectedList.SelectedIndex = (SelectedList.Items.Count - 1);
					}

					employees.RemoveAt(i);
				}
			}
		}

		/// <summary>
		/// Checks against the record loaded by Page_Load through AssignID.
		/// </summary>
		protected bool CheckIfRecordExists(string type, int id, char incTerm, int empID)
		{
			return Assignments.AssignmentExists(AssignID, type, id, incTerm, empID);
		}

		protected void CancelButton_Command(object sender, CommandEventArgs e)
		{
			Response.Redirect("Default.aspx");
		}


		protected void RemoveButton_Command(object sender, CommandEventArgs e)
		{
			// Unlike Add, Remove does nothing without a selection.
			if (SelectedList.SelectedIndex == -1)
				return;

			ListItemCollection selected = SelectedList.Items;

			ListItemCollection employees = EmployeeList.Items;

			for (int i = (selected.Count - 1); i >= 0; i--)
			{
				if (!selected[i].Selected)
					continue;

				if (!employees.Contains(selected[i]))
					employees.Add(selected[i]);

				selected.RemoveAt(i);
			}
		}

		protected void SaveButton_Command(object sender, CommandEventArgs e)
		{
			if (SelectedList.Items.Count == 0)
				return;

			// Stays at DateTime.MinValue unless a date is read from the editor.
			DateTime effectDate = new DateTime();

			if (Type == "date" && DatePanel.Visible)
				effectDate = Convert.ToDateTime(EffectiveDateEdit.Date.ToShortDateString());

			ListItemCollection employees = SelectedList.Items;

			// Set by any activity employee, so the deferral runs once after the loop rather than
			// once per employee.
			bool deferTerms = false;

			for (int i = (employees.Count - 1); i >= 0; i--)
			{
				int empID = Convert.ToInt32(employees[i].Value);

				switch (Type.ToLower())
				{
					case "date":
						Instance.Assign(AssignID, empID, 'D');
						break;

					case "mth":
						Instance.Assign(AssignID, empID, 'M');
						break;

					case "org":
						Instance.Assign(AssignID, 0, 'O', 'P', empID, ValueID);
						break;

					case "ptn":
						Instance.Assign(AssignID, 0, 'P', 'E', empID, ValueID);
						break;

					case "grp":
						Employees.InsertInGroupFromBulkAssign(empID, ValueID);
						break;

					case "act":
						Instance.Assign(AssignID, 0, 'A', 'E', empID, ValueID);
						deferTerms = true;
						break;
				}
			}

			if (deferTerms)
				Instance.DeferActivityTermination(ValueID);

			// One extra assignment with employee 0 carries the chosen effective date.
			if (Type.ToLower() == "date" && DatePanel.Visible)
				Instance.Assign(AssignID, 0, 'F', 'P', 0, 0, effectDate);

			InfoPopup.HeaderText = Asp.PopUpWindowTitle("Bulk Assignment", "success");

			InfoPopup.ContentHtml = Asp.PopUpWindowMessage("The bulk assignment was saved successfully.", "success");

			// Closing the popup sends the browser to the admin default page.
			InfoPopup.ClientSideEvents.CloseUp = "function(s,e) { location.href = '/Admin/Default.aspx'; }";
			InfoPopup.ShowOnPageLoad = true;
		}

		#endregion
	}
}
