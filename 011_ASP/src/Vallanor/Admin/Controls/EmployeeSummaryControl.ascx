<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="EmployeeSummaryControl.ascx.cs" Inherits="Vallanor.Admin.Controls.EmployeeSummaryControl" %>
<%@ Register TagPrefix="vallanor" TagName="TimeBalanceControl" Src="~/Controls/TimeBalanceControl.ascx" %>

<table class="formtable" style="width: 100%">
	<tr>
		<td style="width: 50%">
			<asp:Panel ID="BasicPanel" runat="server" GroupingText="Basic Details">
				<table class="grouptable" style="width: 100%">
					<tr>
						<td class="formlabel" style="width: 100px">
							Employee #:
						</td>
						<td class="formvalue">
							<asp:Label ID="EmployeeNumberLabel" runat="server" />
						</td>
					</tr>
					<tr>
						<td class="formlabel">
							Name:
						</td>
						<td class="formvalue">
							<asp:Label ID="NameLabel" runat="server" />
						</td>
					</tr>
					<tr>
						<td class="formlabel">
							Service Date(s):
						</td>
						<td class="formvalue">
							<asp:Label ID="ServiceDatesLabel" runat="server" />
						</td>
					</tr>
					<tr>
						<td class="formlabel">
							Calendar:
						</td>
						<td class="formvalue">
							<asp:Label ID="CalendarLabel" runat="server" />
						</td>
					</tr>
				</table>
			</asp:Panel>
		</td>
		<td>
			<asp:Panel ID="PositionPanel" runat="server" GroupingText="Position">
				<table class="grouptable" style="width: 100%">
					<tr>
						<td class="formlabel" style="width: 125px">
							Department:
						</td>
						<td class="formvalue">
							<asp:Label ID="DepartmentLabel" runat="server" />
						</td>
					</tr>
					<tr>
						<td class="formlabel">
							Manager:
						</td>
						<td class="formvalue">
							<asp:Label ID="ManagerLabel" runat="server" />
						</td>
					</tr>
					<tr>
						<td class="formlabel">
							Job Title:
						</td>
						<td class="formvalue">
							<asp:Label ID="JobTitleLabel" runat="server" />
						</td>
					</tr>
					<tr>
						<td class="formlabel">
							&nbsp;&nbsp;</td>
						<td class="formvalue">
							&nbsp;&nbsp;</td>
					</tr>
				</table>
			</asp:Panel>
		</td>
	</tr>
	<tr>
		<td style="width: 50%">
			<asp:Panel ID="PolicyPanel" runat="server" GroupingText="Policies">
				<table class="grouptable" style="width: 100%">
					<tr>
						<td class="formlabel" style="width: 100px">
							Category:
						</td>
						<td class="formvalue">
							<asp:Label ID="CategoryLabel" runat="server" />
						</td>
					</tr>
					<tr>
						<td class="formlabel">
							Schedule:
						</td>
						<td class="formvalue">
							<asp:Label ID="ScheduleLabel" runat="server" />
						</td>
					</tr>
					<tr>
						<td class="formlabel">
							Telework:
						</td>
						<td class="formvalue">
							<asp:Label ID="TeleworkLabel" runat="server" />
						</td>
					</tr>
				</table>
			</asp:Panel>
		</td>
		<td style="vertical-align: middle">
			<asp:Panel ID="LinkPanel" runat="server" GroupingText="Quick Links">
				<table class="grouptable" style="width: 100%">
					<tr>
						<td class="formlabel" style="width: 25px">
							&nbsp;</td>
						<td class="formvalue">
							<asp:HyperLink ID="HomeLink" runat="server">View employee&#39;s home page</asp:HyperLink>
						</td>
					</tr>
					<tr>
						<td class="formlabel">
							&nbsp;</td>
						<td class="formvalue">
							<asp:HyperLink ID="ScheduleLink" runat="server">View employee&#39;s work schedule page</asp:HyperLink>
						</td>
					</tr>
					<tr>
						<td class="formlabel">
							&nbsp;</td>
						<td class="formvalue">
							<asp:HyperLink ID="PrefsLink" runat="server">View employee&#39;s user preferences</asp:HyperLink>
						</td>
					</tr>
				</table>
			</asp:Panel>
		</td>
	</tr>
</table>
<table style="width: 100%">
	<tr>
		<td>
			<asp:Panel ID="TimePanel" runat="server" GroupingText="Time Balance">
				<table class="grouptable" style="width: 100%">
					<tr>
						<td>
							<vallanor:TimeBalanceControl ID="TimeBalancePanel" runat="server" />
						</td>
					</tr>
				</table>
			</asp:Panel>
		</td>
	</tr>
</table>
