<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="CalendarDays.aspx.cs" Inherits="Vallanor.Admin.CalendarDays" Theme="Aqua" %>

<%@ Register Src="~/Controls/CrumbControl.ascx" TagName="CrumbControl" TagPrefix="uc1" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxMenu" TagPrefix="dxm" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxRoundPanel" TagPrefix="dxrp" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxPanel" TagPrefix="dxp" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxPopupControl" TagPrefix="dxpc" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxGridView" TagPrefix="dxwgv" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dxe" %>

<asp:Content ID="MainContent" ContentPlaceHolderID="MasterContentHolder" runat="server">
	<uc1:CrumbControl ID="Crumb" runat="server" />
	<br />
	<asp:MultiView ID="MainMultiView" runat="server" ActiveViewIndex="0">
		<asp:View ID="EditView" runat="server">
			<asp:Label ID="DescriptionLabel" runat="server" Text="Define holidays and office closures for the specified year." Width="70%"></asp:Label>
			<br />
			<br />
			<dxm:ASPxMenu ID="MainMenu" runat="server" ItemAutoWidth="False" Width="100%" ClientIDMode="AutoID" OnItemClick="MainMenu_ItemClick">
				<ClientSideEvents ItemClick="function(s, e) {
	if ( e.item.name == 'Publish' ||
		e.item.name == 'Revert' )
			e.processOnServer = confirm( 'Are you sure?');
}" />
				<Items>
					<dxm:MenuItem Name="Publish" Text="Publish Year">
						<Image Url="~/Images/Go.gif" />
					</dxm:MenuItem>
					<dxm:MenuItem Name="Revert" Text="Revert to Draft">
						<Image Url="~/Images/Edit.gif" />
					</dxm:MenuItem>
					<dxm:MenuItem Name="Back" Text="Go back">
					</dxm:MenuItem>
				</Items>
			</dxm:ASPxMenu>
			<asp:Label ID="DraftLabel" runat="server" CssClass="Bold" Text="<br/>NOTE: This year has not been published. Employees assigned to this calendar at any time during this year will not be able to modify data until it is published.<br/><br/>" Width="70%"></asp:Label>
			<br />
			<dxwgv:ASPxGridView ID="DayGridView" runat="server" AutoGenerateColumns="False" DataSourceID="DaySource" KeyFieldName="CalendarDayID" ClientIDMode="AutoID"
				OnRowDeleted="DayGridView_RowDeleted" OnRowDeleting="DayGridView_RowDeleting" OnRowInserted="DayGridView_RowInserted" OnRowInserting="DayGridView_RowInserting"
				OnRowUpdated="DayGridView_RowUpdated" OnRowUpdating="DayGridView_RowUpdating" OnCellEditorInitialize="DayGridView_CellEditorInitialize">
				<Columns>
					<dxwgv:GridViewCommandColumn VisibleIndex="0">
						<EditButton Visible="True">
						</EditButton>
						<DeleteButton Visible="True">
						</DeleteButton>
					</dxwgv:GridViewCommandColumn>
					<dxwgv:GridViewDataDateColumn Caption="Date" FieldName="DayDate" VisibleIndex="1">
					</dxwgv:GridViewDataDateColumn>
					<dxwgv:GridViewDataTextColumn FieldName="Description" VisibleIndex="2">
						<PropertiesTextEdit MaxLength="50">
							<ValidationSettings>
								<RequiredField IsRequired="True" />
							</ValidationSettings>
						</PropertiesTextEdit>
					</dxwgv:GridViewDataTextColumn>
					<dxwgv:GridViewDataSpinEditColumn Caption="Working Minutes" FieldName="Minutes" VisibleIndex="3">
						<PropertiesSpinEdit AllowNull="False" DisplayFormatString="g" MaxValue="1440" NumberType="Float">
						</PropertiesSpinEdit>
					</dxwgv:GridViewDataSpinEditColumn>
				</Columns>
			</dxwgv:ASPxGridView>
			<asp:ObjectDataSource ID="DaySource" runat="server" ConflictDetection="CompareAllValues" DeleteMethod="Delete" InsertMethod="Insert"
				OldValuesParameterFormatString="original_{0}" SelectMethod="GetDataByCalendarAndYear"
				TypeName="Vallanor.Data.OrgDataTableAdapters.CalendarDaysTableAdapter" UpdateMethod="Update">
				<DeleteParameters>
					<asp:Parameter Name="Original_CalendarDayID" Type="Int32" />
					<asp:Parameter Name="Original_CalendarID" Type="Int32" />
					<asp:Parameter Name="Original_Year" Type="Int32" />
					<asp:Parameter Name="Original_DayDate" Type="DateTime" />
					<asp:Parameter Name="Original_Description" Type="String" />
					<asp:Parameter Name="Original_Minutes" Type="Int32" />
				</DeleteParameters>
				<InsertParameters>
					<asp:Parameter Name="CalendarID" Type="Int32" />
					<asp:Parameter Name="Year" Type="Int32" />
					<asp:Parameter Name="DayDate" Type="DateTime" />
					<asp:Parameter Name="Description" Type="String" />
					<asp:Parameter Name="Minutes" Type="Int32" />
				</InsertParameters>
				<SelectParameters>
					<asp:QueryStringParameter DefaultValue="-1" Name="CalendarID" QueryStringField="id" Type="Int32" />
					<asp:QueryStringParameter DefaultValue="-1" Name="Year" QueryStringField="year" Type="Int32" />
				</SelectParameters>
				<UpdateParameters>
					<asp:Parameter Name="CalendarID" Type="Int32" />
					<asp:Parameter Name="Year" Type="Int32" />
					<asp:Parameter Name="DayDate" Type="DateTime" />
					<asp:Parameter Name="Description" Type="String" />
					<asp:Parameter Name="Minutes" Type="Int32" />
					<asp:Parameter Name="Original_CalendarDayID" Type="Int32" />
					<asp:Parameter Name="Original_CalendarID" Type="Int32" />
					<asp:Parameter Name="Original_Year" Type="Int32" />
					<asp:Parameter Name="Original_DayDate" Type="DateTime" />
					<asp:Parameter Name="Original_Description" Type="String" />
					<asp:Parameter Name="Original_Minutes" Type="Int32" />
				</UpdateParameters>
			</asp:ObjectDataSource>
		</asp:View>
		<asp:View ID="NewView" runat="server">
			<table style="width: 100%" class="formtable">
				<tr>
					<td class="formlabel" style="width: 140px">
						Select a new year:
					</td>
					<td>
						<dxe:ASPxComboBox ID="YearCombo" runat="server" DataSourceID="YearSource" IncrementalFilteringMode="StartsWith" SelectedIndex="0"
							TextField="Year" ValueField="Year" ValueType="System.Int32" EnableIncrementalFiltering="True">
							<Items>
								<dxe:ListEditItem Text="2010" Value="2010" />
								<dxe:ListEditItem Text="2011" Value="2011" />
							</Items>
						</dxe:ASPxComboBox>
						<asp:ObjectDataSource ID="YearSource" runat="server" OldValuesParameterFormatString="original_{0}" SelectMethod="GetData"
							TypeName="Vallanor.Data.SysDataTableAdapters.DistinctYearsTableAdapter">
							<SelectParameters>
								<asp:QueryStringParameter DefaultValue="-1" Name="CalendarID" QueryStringField="id" Type="Int32" />
							</SelectParameters>
						</asp:ObjectDataSource>
					</td>
				</tr>
				<tr>
					<td class="formlabel">
						&nbsp;
					</td>
					<td>
						<table>
							<tr>
								<td>
									<dxe:ASPxComboBox ID="CopyCalendarCombo" runat="server" AutoPostBack="True" ClientIDMode="AutoID" DataSourceID="CalendarSource"
										TextField="Description" ValueField="CalendarID" ValueType="System.Int32"
										OnDataBound="CopyCalendarCombo_DataBound" OnSelectedIndexChanged="CopyCalendarCombo_SelectedIndexChanged">
									</dxe:ASPxComboBox>
								</td>
								<td style="width: 10px">
									&nbsp;</td>
								<td>
									<dxe:ASPxComboBox ID="CopyYearCombo" runat="server" ClientIDMode="AutoID" DataSourceID="CopyYearSource"
										TextField="Year" ValueField="Year" ValueType="System.Int32" IncrementalFilteringMode="StartsWith">
									</dxe:ASPxComboBox>
									<asp:ObjectDataSource ID="CopyYearSource" runat="server" OldValuesParameterFormatString="original_{0}" SelectMethod="GetDataByCalendar"
										TypeName="Vallanor.Data.OrgDataTableAdapters.ViewCalendarYearsTableAdapter">
										<SelectParameters>
											<asp:ControlParameter ControlID="CopyCalendarCombo" Name="CalendarID" PropertyName="Value" Type="Int32" />
										</SelectParameters>
									</asp:ObjectDataSource>
								</td>
							</tr>
						</table>
						<asp:ObjectDataSource ID="CalendarSource" runat="server" DeleteMethod="Delete" InsertMethod="Insert"
							OldValuesParameterFormatString="original_{0}" SelectMethod="GetDataByEditable"
							TypeName="Vallanor.Data.OrgDataTableAdapters.CalendarsTableAdapter" UpdateMethod="Update">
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
						<br />
						<asp:Label ID="DateNoteLabel" runat="server" Text="(You may need to review and update the dates if copying from a previous year.)"></asp:Label>
					</td>
				</tr>
				<tr>
					<td colspan="2">
						<table style="width: 100%">
							<tr>
								<td>
									<dxrp:ASPxRoundPanel ID="NotePanel" runat="server" SkinID="tmp" ShowHeader="False" Width="450px">
										<PanelCollection>
											<dxp:PanelContent runat="server" SupportsDisabledAttribute="True">After you save the new year, you will be able to add/edit closure 
										dates.</dxp:PanelContent>
										</PanelCollection>
									</dxrp:ASPxRoundPanel>
								</td>
								<td align="right">
									<dxe:ASPxButton ID="SaveButton" runat="server" SkinID="tmp" ClientIDMode="AutoID"
										CssFilePath="~/App_Themes/Youthful/{0}/styles.css" CssPostfix="Youthful"
										SpriteCssFilePath="~/App_Themes/Youthful/{0}/sprite.css" Text="Save" Width="100px"
										OnCommand="SaveButton_Command">
									</dxe:ASPxButton>
								</td>
								<td style="width: 1px">
									<dxe:ASPxButton ID="CancelButton" runat="server" SkinID="tmp" Text="Cancel" Width="100px"
										CausesValidation="False" ClientIDMode="AutoID"
										CssFilePath="~/App_Themes/PlasticBlue/{0}/styles.css" CssPostfix="PlasticBlue"
										SpriteCssFilePath="~/App_Themes/PlasticBlue/{0}/sprite.css"
										OnCommand="CancelButton_Command">
									</dxe:ASPxButton>
								</td>
								<td style="width: 100px">
									&nbsp;</td>
							</tr>
						</table>
					</td>
				</tr>
			</table>
			<br />
		</asp:View>
	</asp:MultiView>
	<dxpc:ASPxPopupControl ID="InfoPopup" runat="server" Width="400px">
		<ContentCollection>
			<dxpc:PopupControlContentControl runat="server">
			</dxpc:PopupControlContentControl>
		</ContentCollection>
	</dxpc:ASPxPopupControl>
	<br />
</asp:Content>
