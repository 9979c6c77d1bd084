<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="Calendars.aspx.cs" Inherits="Vallanor.Admin.Calendars" Theme="Aqua" %>
<%@ Register Src="~/Controls/CrumbControl.ascx" TagName="CrumbControl" TagPrefix="uc1" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxGridView" TagPrefix="dxwgv" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dxe" %>
<asp:Content ID="MainContent" ContentPlaceHolderID="MasterContentHolder" runat="server">
	<uc1:CrumbControl ID="Crumb" runat="server" />
	<br />
	<asp:Label ID="DescriptionLabel" runat="server" Text="Calendars allow you to define holidays and office closures, typically by geographic location. Calendars can be published by year and assigned to employees." Width="70%"></asp:Label>
	<br />
	<br />
	<dxwgv:ASPxGridView ID="CalendarGridView" runat="server" DataSourceID="CalendarSource" AutoGenerateColumns="False" KeyFieldName="CalendarID" ClientIDMode="AutoID">
		<Columns>
			<dxwgv:GridViewCommandColumn ShowInCustomizationForm="True" VisibleIndex="0">
				<EditButton Visible="True">
				</EditButton>
				<DeleteButton Visible="True">
				</DeleteButton>
			</dxwgv:GridViewCommandColumn>
			<dxwgv:GridViewDataCheckColumn FieldName="Active" ShowInCustomizationForm="True" VisibleIndex="1">
			</dxwgv:GridViewDataCheckColumn>
			<dxwgv:GridViewDataTextColumn FieldName="Description" ShowInCustomizationForm="True" VisibleIndex="2">
				<PropertiesTextEdit MaxLength="50">
					<ValidationSettings>
						<RequiredField IsRequired="True" />
					</ValidationSettings>
				</PropertiesTextEdit>
			</dxwgv:GridViewDataTextColumn>
			<dxwgv:GridViewDataTextColumn Caption="Years" ShowInCustomizationForm="True" VisibleIndex="3">
				<DataItemTemplate>
					<asp:HiddenField ID="IDField" runat="server" EnableViewState="false" Value='<%# Eval("CalendarID") %>' />
					<dxwgv:ASPxGridView ID="YearsGridView" runat="server" AutoGenerateColumns="False" ClientIDMode="AutoID" DataSourceID="YearSource" KeyFieldName="CalendarYearID">
						<Columns>
							<dxwgv:GridViewDataTextColumn FieldName="Year" VisibleIndex="0">
								<DataItemTemplate>
									<asp:HyperLink ID="YearLink" runat="server" EnableViewState="false" NavigateUrl='<%# "CalendarDays.aspx?id=" + Eval("CalendarID").ToString() + "&year=" + Eval("Year").ToString() %>' Text='<%# Eval("Year") %>'></asp:HyperLink>
								</DataItemTemplate>
							</dxwgv:GridViewDataTextColumn>
							<dxwgv:GridViewDataTextColumn Caption="State" FieldName="CalendarYearState" VisibleIndex="1">
								<PropertiesTextEdit DisplayFormatString="({0})">
								</PropertiesTextEdit>
							</dxwgv:GridViewDataTextColumn>
							<dxwgv:GridViewDataTextColumn Name="Alert" VisibleIndex="2">
								<DataItemTemplate>
									<asp:Image ID="StateImage" runat="server" ImageUrl="~/Images/Alert.gif" EnableViewState="false" Visible='<%# Convert.ToInt32(Eval("CalendarYearStateID")) == 10 %>' />
								</DataItemTemplate>
							</dxwgv:GridViewDataTextColumn>
						</Columns>
						<SettingsBehavior AllowDragDrop="False" AllowGroup="False" AllowSort="False" />
						<SettingsPager Mode="ShowAllRecords">
						</SettingsPager>
						<Settings GridLines="None" ShowColumnHeaders="False" />
						<SettingsText EmptyDataRow="No years defined" />
						<Border BorderWidth="0px" />
					</dxwgv:ASPxGridView>
					<asp:ObjectDataSource ID="YearSource" runat="server" OldValuesParameterFormatString="original_{0}" SelectMethod="GetDataByCalendar" TypeName="Vallanor.Data.OrgDataTableAdapters.ViewCalendarYearsTableAdapter">
						<SelectParameters>
							<asp:ControlParameter ControlID="IDField" Name="CalendarID" PropertyName="Value" Type="Int32" />
						</SelectParameters>
					</asp:ObjectDataSource>
					&nbsp;<dxe:ASPxHyperLink ID="AddLink" runat="server" ClientIDMode="AutoID" Text="Add Year" EnableViewState="false" ToolTip="Add Year" NavigateUrl='<%# Eval("CalendarID", "CalendarDays.aspx?id={0}") %>' />
				</DataItemTemplate>
				<EditItemTemplate>
					&nbsp;
				</EditItemTemplate>
				<EditFormSettings Visible="False" />
			</dxwgv:GridViewDataTextColumn>
		</Columns>
	</dxwgv:ASPxGridView>
	<asp:ObjectDataSource ID="CalendarSource" runat="server" DeleteMethod="Delete" InsertMethod="Insert" OldValuesParameterFormatString="original_{0}" SelectMethod="GetDataByEditable" TypeName="Vallanor.Data.OrgDataTableAdapters.CalendarsTableAdapter" UpdateMethod="Update" ConflictDetection="CompareAllValues">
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
</asp:Content>
