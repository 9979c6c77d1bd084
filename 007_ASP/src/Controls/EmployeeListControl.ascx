<%@ Control Language="C#" AutoEventWireup="true" Inherits="Vallanor.Controls.EmployeeListControl" Debug="true" %>
<%@ Register Src="~/Controls/EmployeePickerControl.ascx" TagName="EmployeePicker" TagPrefix="uc1" %>
<%@ Register Src="~/Controls/ExporterControl.ascx" TagName="Exporter" TagPrefix="uc3" %>

<%@ Register Assembly="DevExpress.Web.v10.2"
    Namespace="DevExpress.Web.ASPxGridView" TagPrefix="dx" %>

<table cellpadding="0" cellspacing="0" class="formtable" style="width: 100%">
	<tr>
		<td style="width: 1px;">
			<asp:Panel ID="PickerPanel" runat="server">
				<table cellpadding="0" cellspacing="0" style="width: 100%">
					<tr>
						<td>
							<uc1:EmployeePicker ID="EmployeePicker" runat="server" ShowAdminOptions="False" ShowEmployeeList="False"
								ShowMe="False" />
						</td>
						<td style="width: 100px; white-space: nowrap;">
							&nbsp;&nbsp;</td>
					</tr>
				</table>
			</asp:Panel>
		</td>
		<td>
			<uc3:Exporter ID="Exporter" runat="server" GridViewID="EmployeeGridView" Landscape="True"
				FileName="Employees" />
		</td>
	</tr>
</table>
<br />

<dx:ASPxGridView ID="EmployeeGridView" runat="server" AutoGenerateColumns="False" DataSourceID="EmployeeSource"
    ClientIDMode="AutoID" OnDataBound="EmployeeGridView_DataBound" OnClientLayout="EmployeeGridView_ClientLayout">
    <SettingsBehavior AllowDragDrop="false" AllowGroup="false" />
    <SettingsPager>
	    <AllButton Visible="True">
        </AllButton>
    </SettingsPager>
    <Settings ShowHeaderFilterBlankItems="False" ShowFilterRow="True" />
    <SettingsCustomizationWindow Enabled="True" />
    <Columns>
        <dx:GridViewCommandColumn VisibleIndex="0" caption=" ">
	        <ClearFilterButton Visible="True">
	        </ClearFilterButton>
        </dx:GridViewCommandColumn>
        <dx:GridViewDataCheckColumn FieldName="Active" ReadOnly="True" 
                ShowInCustomizationForm="True" VisibleIndex="1">
	        <PropertiesCheckEdit DisplayTextChecked="Active" DisplayTextUnchecked="Inactive">
	        </PropertiesCheckEdit>
	        <Settings AllowAutoFilter="False" AllowHeaderFilter="True" />
        </dx:GridViewDataCheckColumn>
        <dx:GridViewDataTextColumn Caption="Employee #" FieldName="EmployeeNumber" 
                ShowInCustomizationForm="True" VisibleIndex="1">
            <DataItemTemplate>
				<asp:HyperLink ID="AdminLink" runat="server" EnableViewState="False" NavigateUrl='<%# Eval("EmployeeID", "~/Admin/EmployeeDetails.aspx?id={0}") %>'
					Text='<%# Eval("EmployeeNumber") %>' Visible='<%# AdminMode %>'></asp:HyperLink>
				<asp:HyperLink ID="ManagerLink" runat="server" EnableViewState="False" NavigateUrl='<%# Eval("EmployeeID", "~/Employee.aspx?id={0}") %>'
					Text='<%# Eval("EmployeeNumber") %>' Visible='<%# !AdminMode %>'></asp:HyperLink>
			</DataItemTemplate>
	        <PropertiesTextEdit DisplayFormatString="{0}">
            </PropertiesTextEdit>
	        <Settings AutoFilterCondition="Contains" />
        </dx:GridViewDataTextColumn>
        <dx:GridViewDataTextColumn FieldName="LastName" ShowInCustomizationForm="True" 
                VisibleIndex="2">
	        <Settings AutoFilterCondition="Contains" />
        </dx:GridViewDataTextColumn>
        <dx:GridViewDataTextColumn FieldName="FirstName" ShowInCustomizationForm="True" 
                VisibleIndex="3">
	        <Settings AutoFilterCondition="Contains" />
        </dx:GridViewDataTextColumn>
        <dx:GridViewDataTextColumn FieldName="Department" ShowInCustomizationForm="True" 
                VisibleIndex="4">
	        <Settings AllowAutoFilter="False" AllowHeaderFilter="True" />
        </dx:GridViewDataTextColumn>
        <dx:GridViewDataTextColumn Caption="Manager" FieldName="ManagerFullName" 
                ReadOnly="True" ShowInCustomizationForm="True" VisibleIndex="5">
	        <Settings AllowAutoFilter="False" AllowHeaderFilter="True" />
        </dx:GridViewDataTextColumn>
        <dx:GridViewDataTextColumn Caption="Approver" FieldName="Approver" ReadOnly="True" 
                ShowInCustomizationForm="True" VisibleIndex="5">
	        <Settings AllowAutoFilter="False" AllowHeaderFilter="True" />
        </dx:GridViewDataTextColumn>
        <dx:GridViewDataTextColumn FieldName="JobTitle" ShowInCustomizationForm="True" 
                VisibleIndex="6">
	        <Settings AllowHeaderFilter="True" AllowAutoFilter="True" 
                    AutoFilterCondition="Contains" />
        </dx:GridViewDataTextColumn>
        <dx:GridViewDataTextColumn Caption="Category" FieldName="EmployeeCategory" 
                ShowInCustomizationForm="True" VisibleIndex="7">
	        <Settings AllowHeaderFilter="True" AllowAutoFilter="False" />
        </dx:GridViewDataTextColumn>
        <dx:GridViewDataTextColumn FieldName="Calendar" ShowInCustomizationForm="True" 
                VisibleIndex="8">
	        <Settings AllowAutoFilter="False" AllowHeaderFilter="True" />
        </dx:GridViewDataTextColumn>
        <dx:GridViewDataTextColumn Caption="Schedule" FieldName="WorkSchedulePolicy" 
                ShowInCustomizationForm="True" VisibleIndex="9">
            <DataItemTemplate>
				<asp:HyperLink ID="ScheduleLink" runat="server" EnableViewState="False" NavigateUrl='<%# Eval("EmployeeID", "~/WorkSchedule.aspx?id={0}") %>'
					Text='<%# Eval("WorkSchedulePolicy") %>'></asp:HyperLink>
			</DataItemTemplate>
	        <PropertiesTextEdit DisplayFormatString="{0}">
            </PropertiesTextEdit>
	        <Settings AllowAutoFilter="False" AllowHeaderFilter="True" />
	        <CellStyle HorizontalAlign="Left">
	        </CellStyle>
        </dx:GridViewDataTextColumn>
        <dx:GridViewDataTextColumn Caption="Telework" FieldName="TeleworkPolicy" 
                ShowInCustomizationForm="True" VisibleIndex="10">
            <DataItemTemplate>
				<asp:HyperLink ID="TeleworkLink" runat="server" EnableViewState="False" NavigateUrl='<%# Eval("EmployeeID", "~/WorkSchedule.aspx?id={0}") %>'
					Text='<%# Eval("TeleworkPolicy") %>'></asp:HyperLink>
			</DataItemTemplate>
	        <PropertiesTextEdit DisplayFormatString="{0}">
            </PropertiesTextEdit>
	        <Settings AllowAutoFilter="False" AllowHeaderFilter="True" />
	        <CellStyle HorizontalAlign="Left">
	        </CellStyle>
        </dx:GridViewDataTextColumn>
        <dx:GridViewDataTextColumn Caption="Schedule State" FieldName="WorkScheduleState" 
                ShowInCustomizationForm="True" VisibleIndex="11">
            <DataItemTemplate>
				<asp:HyperLink ID="ScheduleStateLink" runat="server" EnableViewState="False" NavigateUrl='<%# Eval("EmployeeID", "~/WorkSchedule.aspx?id={0}") %>'
					Text='<%# Eval("WorkScheduleState") %>'></asp:HyperLink>
				&nbsp;<asp:Image ID="StateImage" runat="server" ImageAlign="AbsMiddle" ImageUrl='<%# Eval("WorkScheduleStateImageFile", "~/Images/{0}") %>'
					Visible='<%# Convert.ToInt32(Eval("WorkScheduleStateID")) != 500 %>' />
			</DataItemTemplate>
	        <PropertiesTextEdit DisplayFormatString="{0}">
            </PropertiesTextEdit>
	        <Settings AllowAutoFilter="False" AllowHeaderFilter="True" />
	        <CellStyle HorizontalAlign="Left">
	        </CellStyle>
        </dx:GridViewDataTextColumn>
        <dx:GridViewDataDateColumn Caption="Start Date" FieldName="CompanyStartDate" 
                ShowInCustomizationForm="True" VisibleIndex="12">
            <Settings ShowFilterRowMenu="True" />
        </dx:GridViewDataDateColumn>
        <dx:GridViewDataDateColumn FieldName="EndDate" ShowInCustomizationForm="True" 
                VisibleIndex="13">
            <PropertiesDateEdit NullDisplayText="N/A">
            </PropertiesDateEdit>
            <Settings ShowFilterRowMenu="True" />
        </dx:GridViewDataDateColumn>
        <dx:GridViewDataTextColumn FieldName="UserRole" ShowInCustomizationForm="True" 
                VisibleIndex="15">
	        <Settings AllowAutoFilter="False" AllowHeaderFilter="True" />
        </dx:GridViewDataTextColumn>
    </Columns>
</dx:ASPxGridView>
<asp:ObjectDataSource ID="EmployeeSource" runat="server" OldValuesParameterFormatString="original_{0}"
    SelectMethod="GetDataByScope" TypeName="Vallanor.Data.EeDataTableAdapters.ViewEmployeesDetailedTableAdapter">
    <SelectParameters>
        <asp:Parameter Name="ScopeID" Type="Int32" />
        <asp:Parameter Name="EmployeeID" Type="Int32" />
        <asp:Parameter Name="RecordID" Type="Int32" />
        <asp:Parameter Name="ActiveOnly" Type="Boolean" />
        <asp:Parameter Name="IncludeMeWithReports" Type="Boolean" />
        <asp:Parameter Name="ReportingGroupMembersOnly" Type="Boolean" />
    </SelectParameters>
</asp:ObjectDataSource>
