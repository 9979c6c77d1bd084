<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="BasicDetailsControl.ascx.cs" Inherits="Vallanor.Admin.Controls.BasicDetailsControl" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dx" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxGridView" TagPrefix="dxwgv" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxNavBar" TagPrefix="dxnb" %>
<asp:MultiView ID="MainMultiView" runat="server" ActiveViewIndex="0">
	<asp:View ID="ReadView" runat="server">
		<table class="formtable" style="width: 100%">
			<tr>
				<td>
					<asp:LinkButton ID="EditButton" runat="server" OnCommand="EditButton_Command">Edit</asp:LinkButton>
					&nbsp;
					<asp:LinkButton ID="DeleteButton" runat="server" OnCommand="DeleteButton_Command"
						OnClientClick="return confirm('Delete this employee?');">Delete</asp:LinkButton>
				</td>
			</tr>
		</table>
		<table class="formtable" style="width: 100%">
			<tr>
				<td style="width: 50%">
					<asp:Panel ID="BasicReadPanel" runat="server" GroupingText="Basic">
						<table class="grouptable" style="width: 100%">
							<tr><td class="formlabel" style="width: 125px">Employee #:</td><td class="formvalue"><asp:Label ID="EmployeeNumberLabel" runat="server"></asp:Label></td></tr>
							<tr><td class="formlabel">Last Name:</td><td class="formvalue"><asp:Label ID="LastNameLabel" runat="server"></asp:Label></td></tr>
							<tr><td class="formlabel">First Name:</td><td class="formvalue"><asp:Label ID="FirstNameLabel" runat="server"></asp:Label></td></tr>
							<tr><td class="formlabel">Login:</td><td class="formvalue"><asp:Label ID="LoginLabel" runat="server"></asp:Label></td></tr>
							<tr><td class="formlabel">E-mail:</td><td class="formvalue"><asp:Label ID="EmailLabel" runat="server"></asp:Label></td></tr>
							<tr><td class="formlabel">User Role:</td><td class="formvalue"><asp:Label ID="UserRoleLabel" runat="server"></asp:Label></td></tr>
							<tr><td class="formlabel">Disable Login:</td><td class="formvalue"><dx:ASPxCheckBox ID="DisableLoginReadCheck" runat="server" ReadOnly="True"></dx:ASPxCheckBox></td></tr>
							<tr><td class="formlabel">Start Date:</td><td class="formvalue"><asp:Label ID="CompanyStartLabel" runat="server"></asp:Label></td></tr>
							<tr><td class="formlabel">End Date:</td><td class="formvalue"><asp:Label ID="EndLabel" runat="server"></asp:Label></td></tr>
						</table>
					</asp:Panel>
				</td>
				<td>
					<asp:Panel ID="CalendarReadPanel" runat="server" GroupingText="Calendar">
						<dxwgv:ASPxGridView ID="CalendarGridView" runat="server" AutoGenerateColumns="False"
							DataSourceID="CalendarAssignmentSource" KeyFieldName="EmployeeCalendarID" Width="100%"
							OnHtmlRowPrepared="CategoryGridView_HtmlRowPrepared" OnDataBound="CalendarGridView_DataBound">
							<Columns>
								<dxwgv:GridViewDataDateColumn FieldName="Effective" VisibleIndex="0" Width="100px">
								</dxwgv:GridViewDataDateColumn>
								<dxwgv:GridViewDataTextColumn FieldName="Calendar" VisibleIndex="1">
									<DataItemTemplate>
										<%# Eval("Calendar") %>
										<asp:Label ID="EffectLabel" runat="server" Text="(current)" Visible="False"></asp:Label>
									</DataItemTemplate>
								</dxwgv:GridViewDataTextColumn>
							</Columns>
						</dxwgv:ASPxGridView>
						<asp:ObjectDataSource ID="CalendarAssignmentSource" runat="server" OldValuesParameterFormatString="original_{0}"
							SelectMethod="GetDataByEmployee" TypeName="Vallanor.Data.EeDataTableAdapters.ViewEmployeeCalendarsTableAdapter">
							<SelectParameters>
								<asp:Parameter Name="EmployeeID" Type="Int32" DefaultValue="-1" />
							</SelectParameters>
						</asp:ObjectDataSource>
						<dxnb:ASPxNavBar ID="CalendarNavBar" runat="server" Width="100%" OnItemClick="CalendarNavBar_ItemClick">
							<Groups>
								<dxnb:NavBarGroup ShowHeader="False">
									<Items>
										<dxnb:NavBarItem Name="Change" Text="Change Calendar">
										</dxnb:NavBarItem>
										<dxnb:NavBarItem Name="Discard" Text="Discard Latest Change">
										</dxnb:NavBarItem>
									</Items>
								</dxnb:NavBarGroup>
							</Groups>
						</dxnb:ASPxNavBar>
					</asp:Panel>
				</td>
			</tr>
		</table>
	</asp:View>
	<asp:View ID="EditView" runat="server">
		<asp:Panel ID="BasicEditPanel" runat="server" GroupingText="Basic">
			<table class="grouptable" style="width: 100%">
				<tr>
					<td class="formlabel" style="width: 125px"><span class="star">*</span> Employee #:</td>
					<td class="formvalue">
						<table>
							<tr>
								<td><dx:ASPxTextBox ID="EmployeeNumberBox" runat="server" Width="120px" MaxLength="50"></dx:ASPxTextBox></td>
								<td><asp:LinkButton ID="GenerateButton" runat="server" OnCommand="GenerateButton_Command">Generate</asp:LinkButton></td>
							</tr>
						</table>
					</td>
				</tr>
				<tr><td class="formlabel"><span class="star">*</span> Last Name:</td><td class="formvalue"><dx:ASPxTextBox ID="LastNameBox" runat="server" Width="200px" MaxLength="50"></dx:ASPxTextBox></td></tr>
				<tr><td class="formlabel"><span class="star">*</span> First Name:</td><td class="formvalue"><dx:ASPxTextBox ID="FirstNameBox" runat="server" Width="200px" MaxLength="50"></dx:ASPxTextBox></td></tr>
				<tr><td class="formlabel">Domain:</td><td class="formvalue"><dx:ASPxTextBox ID="DomainBox" runat="server" Width="200px" MaxLength="50"></dx:ASPxTextBox></td></tr>
				<tr><td class="formlabel">Login:</td><td class="formvalue"><dx:ASPxTextBox ID="LoginBox" runat="server" Width="200px" MaxLength="50"></dx:ASPxTextBox></td></tr>
				<tr><td class="formlabel">E-mail:</td><td class="formvalue"><dx:ASPxTextBox ID="EmailBox" runat="server" Width="200px" MaxLength="100"></dx:ASPxTextBox></td></tr>
				<tr>
					<td class="formlabel"><span class="star">*</span> User Role:</td>
					<td class="formvalue">
						<dx:ASPxComboBox ID="RoleCombo" runat="server" DataSourceID="RoleSource" TextField="Description"
							ValueField="UserRoleID" ValueType="System.Int32">
						</dx:ASPxComboBox>
						<asp:ObjectDataSource ID="RoleSource" runat="server" OldValuesParameterFormatString="original_{0}"
							SelectMethod="GetData" TypeName="Vallanor.Data.SysDataTableAdapters.UserRolesTableAdapter">
						</asp:ObjectDataSource>
					</td>
				</tr>
				<tr><td class="formlabel">Disable Login:</td><td class="formvalue"><dx:ASPxCheckBox ID="DisableLoginEditCheck" runat="server"></dx:ASPxCheckBox></td></tr>
				<tr><td class="formlabel"><span class="star">*</span> Start Date:</td><td class="formvalue"><dx:ASPxDateEdit ID="CompanyStartEdit" runat="server"></dx:ASPxDateEdit></td></tr>
				<tr><td class="formlabel">End Date:</td><td class="formvalue"><dx:ASPxDateEdit ID="EndEdit" runat="server"></dx:ASPxDateEdit></td></tr>
			</table>
		</asp:Panel>
		<asp:Panel ID="ButtonPanel" runat="server">
			<table style="width: 100%">
				<tr>
					<td align="right">
						<dx:ASPxButton ID="EditSaveButton" runat="server" Text="Save" Width="100px" OnCommand="EditSaveButton_Command">
						</dx:ASPxButton>
					</td>
					<td style="width: 1px">
						<dx:ASPxButton ID="CancelButton" runat="server" Text="Cancel" Width="100px" OnCommand="CancelButton_Command">
						</dx:ASPxButton>
					</td>
				</tr>
			</table>
		</asp:Panel>
	</asp:View>
	<asp:View ID="CalendarView" runat="server">
		<asp:Panel ID="CalendarEditPanel" runat="server" GroupingText="Change Calendar">
			<table class="grouptable" style="width: 100%">
				<tr><td class="formlabel" style="width: 125px"><span class="star">*</span> Effective Date:</td><td class="formvalue"><dx:ASPxDateEdit ID="EffectiveDateEdit" runat="server"></dx:ASPxDateEdit></td></tr>
				<tr>
					<td class="formlabel"><span class="star">*</span> Calendar:</td>
					<td class="formvalue">
						<dx:ASPxComboBox ID="CalendarCombo" runat="server" DataSourceID="CalendarSource" TextField="Description"
							ValueField="CalendarID" ValueType="System.Int32">
						</dx:ASPxComboBox>
						<asp:ObjectDataSource ID="CalendarSource" runat="server" OldValuesParameterFormatString="original_{0}"
							SelectMethod="GetDataByActive" TypeName="Vallanor.Data.OrgDataTableAdapters.CalendarsTableAdapter">
						</asp:ObjectDataSource>
					</td>
				</tr>
			</table>
		</asp:Panel>
		<table style="width: 100%">
			<tr>
				<td align="right">
					<dx:ASPxButton ID="CalendarSaveButton" runat="server" Text="Save" Width="100px" OnCommand="CalendarSaveButton_Command">
					</dx:ASPxButton>
				</td>
				<td style="width: 1px">
					<dx:ASPxButton ID="CalendarCancelButton" runat="server" Text="Cancel" Width="100px" OnCommand="CancelButton_Command">
					</dx:ASPxButton>
				</td>
			</tr>
		</table>
	</asp:View>
</asp:MultiView>
