<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true"
    Inherits="Vallanor.Admin.Reports.Anniversary" Theme="Aqua" %>

<%@ Register Src="~/Controls/CrumbControl.ascx" TagName="CrumbControl" TagPrefix="Vallanor" %>
<%@ Register Src="~/Controls/ExporterControl.ascx" TagName="ExporterControl" TagPrefix="Vallanor" %>
<asp:Content ID="MainContent" ContentPlaceHolderID="MasterContentHolder" Runat="Server">
	<Vallanor:CrumbControl ID="Crumb" runat="server" />
	<br />
	<asp:Label ID="DescriptionLabel" runat="server" Width="70%" 
		Text="Find out which employees are having their employment anniversaries."></asp:Label>
	<br />
	<br />
	<table class="formtable" style="width: 100%">
		<tr>
			<td class="formlabel" style="width: 140px">
				Anniversary Month:</td>
			<td>
				<dx:MonthEdit ID="MonthCombo" runat="server" AutoPostBack="True" 
					IncrementalFilteringMode="Contains" 
					onselectedindexchanged="MonthCombo_SelectedIndexChanged">
				</dx:MonthEdit>
			</td>
			<td>
				<Vallanor:ExporterControl ID="Exporter" runat="server" FileName="Anniversary" 
					GridViewID="EmployeeGridView" />
			</td>
		</tr>
	</table>
<br />
	<dx:ASPxGridView ID="EmployeeGridView" runat="server" AutoGenerateColumns="False" 
		ClientIDMode="AutoID" DataSourceID="EmployeeSource">
		<Columns>
			<dx:GridViewDataHyperLinkColumn Caption="Employee #" FieldName="EmployeeID" 
				VisibleIndex="0">
				<PropertiesHyperLinkEdit NavigateUrlFormatString="~/Admin/EmployeeDetails.aspx?id={0}" 
					TextField="EmployeeNumber">
				</PropertiesHyperLinkEdit>
				<CellStyle HorizontalAlign="Left">
				</CellStyle>
			</dx:GridViewDataHyperLinkColumn>
			<dx:GridViewDataTextColumn FieldName="FullName" ReadOnly="True" 
				ShowInCustomizationForm="True" VisibleIndex="1">
			</dx:GridViewDataTextColumn>
			<dx:GridViewDataTextColumn Caption="Years" FieldName="ServiceYears" 
				VisibleIndex="2">
				<CellStyle HorizontalAlign="Center">
				</CellStyle>
			</dx:GridViewDataTextColumn>
			<dx:GridViewDataDateColumn Caption="Start Date" FieldName="CompanyStartDate" 
				ShowInCustomizationForm="True" VisibleIndex="3">
			</dx:GridViewDataDateColumn>
			<dx:GridViewDataDateColumn FieldName="EndDate" ShowInCustomizationForm="True" 
				VisibleIndex="4">
			</dx:GridViewDataDateColumn>
			<dx:GridViewDataTextColumn Caption="Category" FieldName="EmployeeCategory" 
				ShowInCustomizationForm="True" VisibleIndex="6">
			</dx:GridViewDataTextColumn>
			<dx:GridViewDataTextColumn FieldName="Department" 
				ShowInCustomizationForm="True" VisibleIndex="7">
			</dx:GridViewDataTextColumn>
			<dx:GridViewDataTextColumn Caption="Manager" FieldName="ManagerFullName" 
				ReadOnly="True" ShowInCustomizationForm="True" VisibleIndex="8">
			</dx:GridViewDataTextColumn>
			<dx:GridViewDataTextColumn FieldName="JobTitle" 
				ShowInCustomizationForm="True" VisibleIndex="9">
				<CellStyle Wrap="True">
				</CellStyle>
			</dx:GridViewDataTextColumn>
			<dx:GridViewDataTextColumn FieldName="Calendar" 
				ShowInCustomizationForm="True" VisibleIndex="10">
			</dx:GridViewDataTextColumn>
		</Columns>
		<Styles>
			<Cell Wrap="False">
			</Cell>
		</Styles>
	</dx:ASPxGridView>
	<asp:ObjectDataSource ID="EmployeeSource" runat="server" 
		OldValuesParameterFormatString="original_{0}" 
		SelectMethod="GetDataByAnniversary" 
		TypeName="Vallanor.Data.EeDataTableAdapters.ViewEmployeesDetailedTableAdapter">
		<SelectParameters>
			<asp:ControlParameter ControlID="MonthCombo" Name="Month" PropertyName="Value" 
				Type="Decimal" />
		</SelectParameters>
	</asp:ObjectDataSource>
	<br />
</asp:Content>
