<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true"
	CodeBehind="TimeBalance.aspx.cs" Inherits="Vallanor.Admin.Reports.TimeBalanceExport" Theme="Aqua" %>

<%@ Register Src="~/Controls/CrumbControl.ascx" TagName="CrumbControl" TagPrefix="vallanor" %>
<%@ Register Src="~/Controls/EmployeePickerControl.ascx" TagName="EmployeePickerControl" TagPrefix="vallanor" %>
<%@ Register Src="~/Controls/ExporterControl.ascx" TagName="ExporterControl" TagPrefix="vallanor" %>
<%@ Register Src="~/Controls/TimeBalanceControl.ascx" TagName="TimeBalanceControl" TagPrefix="vallanor" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dx" %>
<asp:Content ID="HeaderContent" ContentPlaceHolderID="MasterHeaderContent" runat="server">
	<style type="text/css">
		.dxMonthGrid
		{
			display: none;
		}
	</style>
</asp:Content>
<asp:Content ID="MainContent" ContentPlaceHolderID="MasterContentHolder" runat="server">
	<vallanor:CrumbControl ID="Crumb" runat="server" />
	<br />
	<asp:Label ID="DescriptionLabel" runat="server" Width="70%"
		Text="You can export all current employee time balance data using the options below. This export includes additional employee information for reporting purposes."></asp:Label>
	<br />
<br />
	<br />
	<vallanor:EmployeePickerControl ID="BalancePicker" runat="server" ShowMe="false" ShowEmployeeList="true"
		ShowAll="true" ShowListCaption="true" />
	<table cellpadding="0" cellspacing="0" style="width: 100%" class="formtable">
		<tr>
			<td style="padding-top: 8px; width: 70px;" class="formlabel">
				Leave Type:
			</td>
			<td style="padding-top: 8px; width: 200px;">
				<dx:ASPxComboBox ID="LeaveTypeCombo" runat="server" AutoPostBack="True" ClientIDMode="AutoID"
					DataSourceID="LeaveTypeSource" EnableIncrementalFiltering="True" IncrementalFilteringMode="Contains"
					TextField="Description" ValueField="LeaveTypeID" ValueType="System.Int32"
					OnDataBound="LeaveTypeCombo_DataBound" OnSelectedIndexChanged="LeaveTypeCombo_SelectedIndexChanged">
				</dx:ASPxComboBox>
				<asp:ObjectDataSource ID="LeaveTypeSource" runat="server" DeleteMethod="Delete" InsertMethod="Insert"
					OldValuesParameterFormatString="original_{0}" SelectMethod="GetData"
					TypeName="Vallanor.Data.PcyDataTableAdapters.LeaveTypesTableAdapter" UpdateMethod="Update">
					<DeleteParameters>
						<asp:Parameter Name="Original_LeaveTypeID" Type="Int32" />
						<asp:Parameter Name="Original_Description" Type="String" />
						<asp:Parameter Name="Original_AccrualTypeID" Type="Int32" />
						<asp:Parameter Name="Original_IsExtended" Type="Boolean" />
						<asp:Parameter Name="Original_IsPaid" Type="Boolean" />
						<asp:Parameter Name="Original_IsIllness" Type="Boolean" />
						<asp:Parameter Name="Original_PayrollCode" Type="String" />
					</DeleteParameters>
					<InsertParameters>
						<asp:Parameter Name="Description" Type="String" />
						<asp:Parameter Name="AccrualTypeID" Type="Int32" />
						<asp:Parameter Name="IsExtended" Type="Boolean" />
						<asp:Parameter Name="IsPaid" Type="Boolean" />
						<asp:Parameter Name="IsIllness" Type="Boolean" />
						<asp:Parameter Name="PayrollCode" Type="String" />
					</InsertParameters>
					<UpdateParameters>
						<asp:Parameter Name="Description" Type="String" />
						<asp:Parameter Name="AccrualTypeID" Type="Int32" />
						<asp:Parameter Name="IsExtended" Type="Boolean" />
						<asp:Parameter Name="IsPaid" Type="Boolean" />
						<asp:Parameter Name="IsIllness" Type="Boolean" />
						<asp:Parameter Name="PayrollCode" Type="String" />
						<asp:Parameter Name="Original_LeaveTypeID" Type="Int32" />
						<asp:Parameter Name="Original_Description" Type="String" />
						<asp:Parameter Name="Original_AccrualTypeID" Type="Int32" />
						<asp:Parameter Name="Original_IsExtended" Type="Boolean" />
						<asp:Parameter Name="Original_IsPaid" Type="Boolean" />
						<asp:Parameter Name="Original_IsIllness" Type="Boolean" />
						<asp:Parameter Name="Original_PayrollCode" Type="String" />
					</UpdateParameters>
				</asp:ObjectDataSource>
			</td>
			<td style="padding-top: 8px">
				<table style="width: 100%">
					<tr>
						<td class="formlabel" style="width: 85px; text-align: left">
							Show time in:</td>
						<td>
							<dx:ASPxComboBox ID="FormatCombo" runat="server" AutoPostBack="True" ClientIDMode="AutoID"
								SelectedIndex="0" ValueType="System.String" OnSelectedIndexChanged="FormatCombo_SelectedIndexChanged">
								<Items>
									<dx:ListEditItem Selected="True" Text="Days" Value="Days" />
									<dx:ListEditItem Text="Hours" Value="Hours" />
								</Items>
							</dx:ASPxComboBox>
						</td>
					</tr>
				</table>
			</td>
		</tr>
		<tr>
			<td style="padding-top: 8px; width: 70px;" class="formlabel">
				<strong>As of:</strong></td>
			<td style="padding-top: 8px; width: 200px;">
				<dx:ASPxDateEdit ID="AsOfDateEdit" runat="server" AutoPostBack="True" OnDateChanged="AsOfDateEdit_DateChanged">
				</dx:ASPxDateEdit>
			</td>
			<td style="padding-top: 8px">
				<vallanor:ExporterControl ID="Exporter" runat="server" GridViewID="BalanceGridView" Landscape="true"
					FileName="TimeBalance" />
			</td>
		</tr>
	</table>
	<br />
	<vallanor:TimeBalanceControl ID="TimeBalance" runat="server" Visible="false" />
</asp:Content>
