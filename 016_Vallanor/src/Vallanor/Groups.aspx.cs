/*
 * Manages employee groups through two views. The first is a grid of groups, each stamped with the
 * current user's employee ID on insert and update. The second holds member editing: the member
 * list box is filled from the data source, Add and Remove change only that list box, and Save
 * replaces the group's stored members with its items in one transaction. The employee picker's
 * scope selection feeds the parameters of the source behind the employee list that members are
 * chosen from.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.Data;
using Vallanor.Controls;
using Vallanor.Data.EeDataTableAdapters;
using System.ComponentModel;
using System.Transactions;
using System.Collections.Generic;

namespace Vallanor
{
	public partial class Groups : CommonPage
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			DevExpressExtensions.Configure(this.GroupGridView, false, true, true, true, false, false, CustomizableList.None, false, false, false);

			this.EmployeePicker.ScopeSelected += new EventHandler<ScopeSelectedEventArgs>(this.EmployeePicker_ScopeSelected);
		}

		private void EmployeePicker_ScopeSelected(object sender, ScopeSelectedEventArgs e)
		{
			// The selected scope is copied into the employee source's select parameters, which
			// changes the choices in the employee list.
			e.Args.Bind(this.EmployeeSource);
		}

		private void LoadGroupMembers(int inGroupID)
		{
			this.GroupMemberSource.SelectParameters["EmployeeGroupID"].DefaultValue = inGroupID.ToString();
			this.GroupMemberList.DataBind();
		}

		protected void GroupGridView_RowInserting(object sender, ASPxDataInsertingEventArgs e)
		{
			e.NewValues["EmployeeID"] = CurrentUser.EmployeeID;
		}

		protected void GroupGridView_RowUpdating(object sender, ASPxDataUpdatingEventArgs e)
		{
			e.NewValues["EmployeeID"] = CurrentUser.EmployeeID;
		}

		protected void MemberLinkButton_Command(object sender, CommandEventArgs e)
		{
			// The command argument carries the group ID and the command name carries the text
			// shown in the title.
			this.MainMultiView.SetActiveView(this.MemberView);
			int groupID = e.CommandArgument.ToInt();
			this.LoadGroupMembers(groupID);
			// The group ID is kept on the save button so SaveButton_Command knows which group to
			// write.
			this.SaveButton.CommandArgument = groupID.ToString();
			this.PageTitle = "Group Members - " + e.CommandName;
		}

		protected void CancelButton_Command(object sender, CommandEventArgs e)
		{
			this.Refresh();
		}

		protected void SaveButton_Command(object sender, CommandEventArgs e)
		{
			int groupID = e.CommandArgument.ToInt();
			var adapter = new EmployeeGroupItemsTableAdapter();

			using (var scope = new TransactionScope())
			{
				// All members are deleted and then the list is inserted again, so an empty list
				// leaves the group with no members.
				adapter.DeleteByGroup(groupID);

				foreach (ListItem item in this.GroupMemberList.Items)
				{
					adapter.Insert(groupID, item.Value.ToInt());
				}

				scope.Complete();
			}

			this.Refresh();
		}

		protected void RemoveButton_Command(object sender, CommandEventArgs e)
		{
			// Selected items are collected first because removing items while enumerating the same
			// collection would break the loop.
			List<ListItem> toRemove = new List<ListItem>();

			foreach (ListItem item in this.GroupMemberList.Items)
			{
				if (item.Selected)
				{
					toRemove.Add(item);
				}
			}

			foreach (ListItem item in toRemove)
			{
				this.GroupMemberList.Items.Remove(item);
			}
		}

		protected void AddButton_Command(object sender, CommandEventArgs e)
		{
			foreach (ListItem item in this.EmployeeList.Items)
			{
				// Items already in the member list, matched by value, are skipped, so no one is
				// added twice.
				if (item.Selected && this.GroupMemberList.Items.FindByValue(item.Value) == null)
				{
					this.GroupMemberList.Items.Add(new ListItem(item.Text, item.Value));
				}
			}
		}

		protected void GroupGridView_RowDeleting(object sender, ASPxDataDeletingEventArgs e)
		{
			// The grid's own delete is cancelled; the members are deleted before the group, within
			// one transaction.
			e.Cancel = true;

			using (TransactionScope scope = new TransactionScope())
			{
				var groupID = e.Values["EmployeeGroupID"].ToInt();
				new EmployeeGroupItemsTableAdapter().DeleteByGroup(groupID);
				new EmployeeGroupsTableAdapter().Delete(groupID);

				scope.Complete();
			}
		}
	}
}
