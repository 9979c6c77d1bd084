<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="EventLog.aspx.cs" Inherits="Vallanor.Admin.Sys.EventLog" Theme="Aqua" ValidateRequest="false" %>
<%@ Register Src="~/Controls/CrumbControl.ascx" TagName="CrumbControl" TagPrefix="uc1" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dxe" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxGridView" TagPrefix="dxwgv" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxPopupControl" TagPrefix="dxpc" %>
<asp:Content ID="MainContent" ContentPlaceHolderID="MasterContentHolder" runat="server">
	<uc1:CrumbControl ID="Crumb" runat="server" />
	<br />
	<asp:Label ID="DescriptionLabel" runat="server" Text="The event log tracks important system events and any errors that may have occurred." Width="70%"></asp:Label>
	<br />
	<br />
	<table width="100%">
		<tr>
			<td>
				<table width="100%">
					<tr>
						<td>
							<dxe:ASPxButton ID="ClearButton" runat="server" SkinID="tmp" Text="Clear All Events" Width="140px" ClientIDMode="AutoID"
								CssFilePath="~/App_Themes/PlasticBlue/{0}/styles.css" CssPostfix="PlasticBlue"
								SpriteCssFilePath="~/App_Themes/PlasticBlue/{0}/sprite.css" OnCommand="ClearButton_Command">
								<ClientSideEvents Click="function(s, e) {
	e.processOnServer = confirm('Are you sure?');
}" />
							</dxe:ASPxButton>
						</td>
						<td align="right">
				<dxe:ASPxButton ID="RefreshButton" runat="server" SkinID="tmp" Text="Refresh" ClientIDMode="AutoID"
					CssFilePath="~/App_Themes/PlasticBlue/{0}/styles.css" CssPostfix="PlasticBlue"
					SpriteCssFilePath="~/App_Themes/PlasticBlue/{0}/sprite.css" OnCommand="RefreshButton_Command">
				</dxe:ASPxButton>
						</td>
					</tr>
				</table>
			</td>
		</tr>
		<tr>
			<td>
			<dxwgv:ASPxGridView ID="EventGridView" runat="server" AutoGenerateColumns="False" DataSourceID="EventSource"
				KeyFieldName="EventLogID" ClientIDMode="AutoID" OnDataBound="EventGridView_DataBound">
				<Columns>
					<dxwgv:GridViewCommandColumn Caption=" " VisibleIndex="0">
						<ClearFilterButton Visible="True" />
					</dxwgv:GridViewCommandColumn>
					<dxwgv:GridViewDataDateColumn Caption="Date/Time" FieldName="EventDateTime" VisibleIndex="1">
						<PropertiesDateEdit DisplayFormatString=""></PropertiesDateEdit>
						<Settings ShowFilterRowMenu="True" />
					</dxwgv:GridViewDataDateColumn>
					<dxwgv:GridViewDataTextColumn FieldName="EventLevel" VisibleIndex="2">
						<Settings AllowAutoFilter="False" AllowHeaderFilter="True" />
					</dxwgv:GridViewDataTextColumn>
					<dxwgv:GridViewDataTextColumn Caption="User" FieldName="EmployeeFullName" ReadOnly="True" VisibleIndex="3">
						<Settings AllowHeaderFilter="True" AutoFilterCondition="Contains" />
					</dxwgv:GridViewDataTextColumn>
					<dxwgv:GridViewDataTextColumn FieldName="Machine" VisibleIndex="4">
						<Settings AllowHeaderFilter="True" AutoFilterCondition="Contains" />
					</dxwgv:GridViewDataTextColumn>
					<dxwgv:GridViewDataTextColumn FieldName="EventLabel" VisibleIndex="5">
						<Settings AutoFilterCondition="Contains" />
					</dxwgv:GridViewDataTextColumn>
					<dxwgv:GridViewDataTextColumn VisibleIndex="6" Caption="Detail">
				<DataItemTemplate>
					<asp:LinkButton ID="DetailButton" runat="server" EnableViewState="false" CommandArgument='<%# Eval("EventLogID") %>' OnCommand="DetailButton_Command">Detail</asp:LinkButton>
				</DataItemTemplate>
					</dxwgv:GridViewDataTextColumn>
				</Columns>
				<SettingsPager PageSize="15" />
				<Settings ShowFilterRow="True" />
			</dxwgv:ASPxGridView>
			</td>
		</tr>
	</table>
	<br />
	<asp:ObjectDataSource ID="EventSource" runat="server" OldValuesParameterFormatString="original_{0}"
		SelectMethod="GetDataByNonData" TypeName="Vallanor.Data.SysDataTableAdapters.ViewEventLogTableAdapter">
	</asp:ObjectDataSource>
	<asp:ObjectDataSource ID="EventDetailSource" runat="server" OldValuesParameterFormatString="original_{0}"
		SelectMethod="GetDataByID" TypeName="Vallanor.Data.SysDataTableAdapters.ViewEventLogTableAdapter">
		<SelectParameters>
			<asp:Parameter Name="EventLogID" Type="Int32" />
		</SelectParameters>
	</asp:ObjectDataSource>
	<dxpc:ASPxPopupControl ID="EventPopup" runat="server" Width="500px" HeaderText="Event Details">
		<ContentCollection>
			<dxpc:PopupControlContentControl runat="server">
				<asp:DetailsView ID="ErrorDetailsView" runat="server" AutoGenerateRows="False" CellPadding="4" CssClass="formtable"
					DataKeyNames="EventLogID" DataSourceID="EventDetailSource" GridLines="None" Width="100%">
					<AlternatingRowStyle BackColor="WhiteSmoke" />
					<FieldHeaderStyle CssClass="formlabel" Width="100px" />
					<Fields>
						<asp:BoundField DataField="EventDateTime" HeaderText="Date/Time:" SortExpression="EventDateTime" />
						<asp:BoundField DataField="EventLevel" HeaderText="Event Level:" SortExpression="EventLevel" />
						<asp:BoundField DataField="EmployeeFullName" HeaderText="User:" SortExpression="EmployeeFullName" ReadOnly="True" />
						<asp:BoundField DataField="Machine" HeaderText="Machine:" SortExpression="Machine" />
						<asp:BoundField DataField="EventLabel" HeaderText="Event Label:" SortExpression="EventLabel" />
						<asp:TemplateField HeaderText="Event Detail:" SortExpression="EventDetail">
							<EditItemTemplate>
								<asp:TextBox ID="TextBox1" runat="server" Text='<%# Bind("EventDetail") %>'></asp:TextBox>
							</EditItemTemplate>
							<InsertItemTemplate>
								<asp:TextBox ID="TextBox1" runat="server" Text='<%# Bind("EventDetail") %>'></asp:TextBox>
							</InsertItemTemplate>
							<ItemTemplate>
								<asp:TextBox ID="DetailBox" runat="server" Rows="5" TextMode="MultiLine" Width="100%" ReadOnly="True" Text='<%# Bind("EventDetail") %>'></asp:TextBox>
							</ItemTemplate>
						</asp:TemplateField>
						<asp:TemplateField HeaderText="Event Data:" SortExpression="EventData">
							<EditItemTemplate>
								<asp:TextBox ID="TextBox2" runat="server" Text='<%# Bind("EventData") %>'></asp:TextBox>
							</EditItemTemplate>
							<InsertItemTemplate>
								<asp:TextBox ID="TextBox2" runat="server" Text='<%# Bind("EventData") %>'></asp:TextBox>
							</InsertItemTemplate>
							<ItemTemplate>
								<asp:TextBox ID="DataBox" runat="server" Rows="20" TextMode="MultiLine" Width="100%" ReadOnly="True" Text='<%# Bind("EventData") %>'></asp:TextBox>
							</ItemTemplate>
						</asp:TemplateField>
					</Fields>
				</asp:DetailsView>
			</dxpc:PopupControlContentControl>
		</ContentCollection>
	</dxpc:ASPxPopupControl>
</asp:Content>
