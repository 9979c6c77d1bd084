<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" CodeBehind="Closures.aspx.cs" Inherits="Vallanor.Closures" Theme="Aqua" %>
<%@ Register Src="~/Controls/CrumbControl.ascx" TagName="CrumbControl" TagPrefix="uc" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dxe" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxGridView" TagPrefix="dxwgv" %>
<asp:Content ID="MainContent" ContentPlaceHolderID="MasterContentHolder" runat="server">
	<uc:CrumbControl ID="Crumb" runat="server" />
	<br />
	<table class="formtable" style="width: 100%">
		<tr>
			<td class="formlabel" style="width: 60px">
				Calendar:
			</td>
			<td style="width: 200px">
				<dxe:ASPxComboBox ID="CalendarCombo" runat="server" AutoPostBack="True" DataSourceID="CalendarSource" TextField="Description" ValueField="CalendarID" ValueType="System.Int32" IncrementalFilteringMode="Contains" EnableIncrementalFiltering="True">
				</dxe:ASPxComboBox>
				<asp:ObjectDataSource ID="CalendarSource" runat="server" DeleteMethod="Delete" InsertMethod="Insert" OldValuesParameterFormatString="original_{0}" SelectMethod="GetDataByActiveAndEditable" TypeName="Vallanor.Data.OrgDataTableAdapters.CalendarsTableAdapter" UpdateMethod="Update">
					<DeleteParameters>
						<asp:Parameter Name="Original_CalendarID" Type="Int32" />
						<asp:Parameter Name="Original_Active" Type="Boolean" />
						<asp:Parameter Name="Original_Description" Type="String" />
					</DeleteParameters>
					<InsertParameters>
						<asp:Parameter Name="Active" Type="Boolean" />
						<asp:Parameter Name="Description" Type="String" />
					</InsertParameters>
					<UpdateParameters>
						<asp:Parameter Name="Active" Type="Boolean" />
						<asp:Parameter Name="Description" Type="String" />
						<asp:Parameter Name="Original_CalendarID" Type="Int32" />
						<asp:Parameter Name="Original_Active" Type="Boolean" />
						<asp:Parameter Name="Original_Description" Type="String" />
					</UpdateParameters>
				</asp:ObjectDataSource>
			</td>
			<td class="formlabel" style="width: 40px">
				Year:
			</td>
			<td>
				<dxe:ASPxComboBox ID="YearCombo" runat="server" AutoPostBack="True" DataSourceID="YearSource" TextField="Year" ValueField="Year" ValueType="System.Int32" IncrementalFilteringMode="Contains" EnableIncrementalFiltering="True">
				</dxe:ASPxComboBox>
				<asp:ObjectDataSource ID="YearSource" runat="server" OldValuesParameterFormatString="original_{0}" SelectMethod="GetDataByPublishedCalendar" TypeName="Vallanor.Data.OrgDataTableAdapters.ViewCalendarYearsTableAdapter">
					<SelectParameters>
						<asp:ControlParameter ControlID="CalendarCombo" Name="CalendarID" PropertyName="Value" Type="Int32" />
					</SelectParameters>
				</asp:ObjectDataSource>
			</td>
		</tr>
	</table>
	<br />
	<dxwgv:ASPxGridView ID="CalendarGridView" runat="server" AutoGenerateColumns="False" DataSourceID="DateSource" KeyFieldName="CalendarDayID">
		<Columns>
			<dxwgv:GridViewDataDateColumn FieldName="DayDate" VisibleIndex="0">
			</dxwgv:GridViewDataDateColumn>
			<dxwgv:GridViewDataTextColumn FieldName="Description" VisibleIndex="1">
			</dxwgv:GridViewDataTextColumn>
		</Columns>
	</dxwgv:ASPxGridView>
	<asp:ObjectDataSource ID="DateSource" runat="server" OldValuesParameterFormatString="original_{0}" SelectMethod="GetDataByCalendarAndYear" TypeName="Vallanor.Data.OrgDataTableAdapters.CalendarDaysTableAdapter">
		<SelectParameters>
			<asp:ControlParameter ControlID="CalendarCombo" Name="CalendarID" PropertyName="Value" Type="Int32" />
			<asp:ControlParameter ControlID="YearCombo" Name="Year" PropertyName="Value" Type="Int32" />
		</SelectParameters>
	</asp:ObjectDataSource>
</asp:Content>
