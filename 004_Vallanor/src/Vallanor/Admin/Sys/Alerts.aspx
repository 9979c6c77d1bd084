<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="Alerts.aspx.cs" Inherits="Vallanor.Admin.Sys.Alerts" Theme="Aqua" %>
<%@ Register Src="~/Controls/CrumbControl.ascx" TagName="CrumbControl" TagPrefix="uc" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dxe" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxGridView" TagPrefix="dxwgv" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxPopupControl" TagPrefix="dxpc" %>
<asp:Content ID="MainContent" ContentPlaceHolderID="MasterContentHolder" runat="server">
	<uc:CrumbControl ID="Crumb" runat="server" />
	<br />
	<asp:Label ID="DescriptionLabel" runat="server" Text="The alert log shows recent email alerts that have been sent or that are waiting to be sent." Width="70%"></asp:Label>
	<br />
	<br />
	<table width="100%">
		<tr>
			<td>
				<table>
					<tr>
						<td>
							<dxe:ASPxButton ID="StartStopButton" runat="server" SkinID="tmp" Text="Stop Sending Alerts" Width="140px" ClientIDMode="AutoID"
								CssFilePath="~/App_Themes/PlasticBlue/{0}/styles.css" CssPostfix="PlasticBlue" SpriteCssFilePath="~/App_Themes/PlasticBlue/{0}/sprite.css"
								OnCommand="StartStopButton_Command">
								<ClientSideEvents Click="function(s, e) {
	e.processOnServer = confirm('Are you sure?');
}" />
							</dxe:ASPxButton>
						</td>
						<td style="width: 25px">
							&nbsp;
						</td>
						<td class="formlabel" style="width: 100px">
							Maintenance:
						</td>
						<td>
							<dxe:ASPxButton ID="ClearButton" runat="server" SkinID="tmp" Text="Clear All Sent Alerts" Width="140px" ClientIDMode="AutoID"
								CssFilePath="~/App_Themes/PlasticBlue/{0}/styles.css" CssPostfix="PlasticBlue" SpriteCssFilePath="~/App_Themes/PlasticBlue/{0}/sprite.css"
								CommandName="Clear" OnCommand="ClearButton_Command">
								<ClientSideEvents Click="function(s, e) {
	e.processOnServer = confirm('Are you sure?');
}" />
							</dxe:ASPxButton>
						</td>
						<td align="right">
							<dxe:ASPxButton ID="RefreshButton" runat="server" SkinID="tmp" Text="Refresh" ClientIDMode="AutoID"
								CssFilePath="~/App_Themes/PlasticBlue/{0}/styles.css" CssPostfix="PlasticBlue" SpriteCssFilePath="~/App_Themes/PlasticBlue/{0}/sprite.css"
								CommandName="Refresh" OnCommand="RefreshButton_Command">
							</dxe:ASPxButton>
						</td>
					</tr>
				</table>
			</td>
		</tr>
		<tr>
			<td>
				<dxwgv:ASPxGridView ID="AlertGridView" runat="server" AutoGenerateColumns="False" DataSourceID="AlertSource" KeyFieldName="AlertID"
					ClientIDMode="AutoID" OnDataBound="AlertGridView_DataBound">
					<Columns>
						<dxwgv:GridViewCommandColumn Caption=" " VisibleIndex="0">
							<ClearFilterButton Visible="True" />
						</dxwgv:GridViewCommandColumn>
						<dxwgv:GridViewDataTextColumn Caption="#" VisibleIndex="1">
							<DataItemTemplate>
								<asp:LinkButton ID="DeleteButton" runat="server" CommandName="Delete" CommandArgument='<%# Eval("AlertID") %>'
									Visible='<%# Eval("Error") != DBNull.Value %>' OnClientClick="return confirm('Are you sure?');"
									EnableViewState="false" OnCommand="DeleteButton_Command">Delete</asp:LinkButton>
							</DataItemTemplate>
						</dxwgv:GridViewDataTextColumn>
						<dxwgv:GridViewDataDateColumn FieldName="Queued" ShowInCustomizationForm="True" VisibleIndex="2">
							<PropertiesDateEdit DisplayFormatString="">
							</PropertiesDateEdit>
							<Settings ShowFilterRowMenu="True" />
						</dxwgv:GridViewDataDateColumn>
						<dxwgv:GridViewDataTextColumn FieldName="AlertType" ShowInCustomizationForm="True" VisibleIndex="3">
							<Settings AllowAutoFilter="False" AllowHeaderFilter="True" />
						</dxwgv:GridViewDataTextColumn>
						<dxwgv:GridViewDataTextColumn Caption="From" FieldName="FromAddress" ShowInCustomizationForm="True" VisibleIndex="4">
							<Settings AllowHeaderFilter="True" AutoFilterCondition="Contains" />
						</dxwgv:GridViewDataTextColumn>
						<dxwgv:GridViewDataTextColumn Caption="To" FieldName="ToAddress" ShowInCustomizationForm="True" VisibleIndex="5">
							<Settings AllowHeaderFilter="True" AutoFilterCondition="Contains" />
						</dxwgv:GridViewDataTextColumn>
						<dxwgv:GridViewDataTextColumn Caption="Details" ShowInCustomizationForm="True" VisibleIndex="6">
							<DataItemTemplate>
								<asp:LinkButton ID="ViewAlertButton" runat="server" CommandArgument='<%# Eval("AlertID") %>'
									EnableViewState="false" OnCommand="ViewAlertButton_Command">View Alert</asp:LinkButton>
							</DataItemTemplate>
						</dxwgv:GridViewDataTextColumn>
						<dxwgv:GridViewDataDateColumn FieldName="Sent" ShowInCustomizationForm="True" VisibleIndex="7">
							<PropertiesDateEdit DisplayFormatString="">
							</PropertiesDateEdit>
							<Settings ShowFilterRowMenu="True" />
							<DataItemTemplate>
								<asp:Label ID="DateLabel" runat="server" Text='<%# Eval("Sent") %>' Visible='<%# Eval("Sent") != DBNull.Value %>'
									EnableViewState="false"></asp:Label>
								<asp:LinkButton ID="ErrorLink" runat="server" CommandArgument='<%# Eval("AlertID") %>'
									Visible='<%# Eval("Sent") == DBNull.Value && Eval("Error") != DBNull.Value %>'
									EnableViewState="false" OnCommand="ErrorLink_Command">Error</asp:LinkButton>
							</DataItemTemplate>
						</dxwgv:GridViewDataDateColumn>
					</Columns>
					<SettingsPager PageSize="15">
					</SettingsPager>
					<Settings ShowFilterRow="True" />
				</dxwgv:ASPxGridView>
			</td>
		</tr>
	</table>
	<br />
	<asp:ObjectDataSource ID="AlertSource" runat="server" OldValuesParameterFormatString="original_{0}" SelectMethod="GetData"
		TypeName="Vallanor.Data.SysDataTableAdapters.ViewAlertsTableAdapter"></asp:ObjectDataSource>
	<asp:ObjectDataSource ID="AlertDetailSource" runat="server" OldValuesParameterFormatString="original_{0}" SelectMethod="GetDataByID"
		TypeName="Vallanor.Data.SysDataTableAdapters.ViewAlertsTableAdapter">
		<SelectParameters>
			<asp:Parameter Name="AlertID" Type="Int32" />
		</SelectParameters>
	</asp:ObjectDataSource>
	<dxpc:ASPxPopupControl ID="AlertPopup" runat="server" Width="500px" HeaderText="Alert Details">
		<ContentCollection>
			<dxpc:PopupControlContentControl runat="server">
				<asp:DetailsView ID="AlertDetailsView" runat="server" AutoGenerateRows="False" CellPadding="4" CssClass="formtable"
					DataKeyNames="AlertID" DataSourceID="AlertDetailSource" GridLines="None" Width="100%">
					<AlternatingRowStyle BackColor="WhiteSmoke" />
					<FieldHeaderStyle CssClass="formlabel" Width="100px" />
					<Fields>
						<asp:BoundField DataField="Queued" HeaderText="Queued:" SortExpression="Queued" />
						<asp:BoundField DataField="AlertType" HeaderText="Type:" SortExpression="AlertType" />
						<asp:BoundField DataField="FromAddress" HeaderText="From:" SortExpression="FromAddress" />
						<asp:BoundField DataField="ToAddress" HeaderText="To:" SortExpression="ToAddress" />
						<asp:BoundField DataField="CcAddress" HeaderText="Cc:" SortExpression="CcAddress" />
						<asp:BoundField DataField="Subject" HeaderText="Subject:" SortExpression="Subject" />
						<asp:TemplateField HeaderText="Body:" SortExpression="Body">
							<EditItemTemplate>
								<asp:TextBox ID="TextBox1" runat="server" Text='<%# Bind("Body") %>'></asp:TextBox>
							</EditItemTemplate>
							<InsertItemTemplate>
								<asp:TextBox ID="TextBox1" runat="server" Text='<%# Bind("Body") %>'></asp:TextBox>
							</InsertItemTemplate>
							<ItemTemplate>
								<asp:Label ID="BodyLabel" runat="server" Text='<%# StringExtensions.FormatForWeb(Eval("Body").ToString()) %>'></asp:Label>
							</ItemTemplate>
						</asp:TemplateField>
						<asp:BoundField DataField="Sent" HeaderText="Sent:" SortExpression="Sent" />
					</Fields>
				</asp:DetailsView>
			</dxpc:PopupControlContentControl>
		</ContentCollection>
	</dxpc:ASPxPopupControl>
	<dxpc:ASPxPopupControl ID="ErrorPopup" runat="server" Width="500px" HeaderText="Error Details">
		<ContentCollection>
			<dxpc:PopupControlContentControl runat="server">
				<asp:DetailsView ID="ErrorDetailsView" runat="server" AutoGenerateRows="False" CellPadding="4" CssClass="formtable"
					DataKeyNames="AlertID" DataSourceID="AlertDetailSource" GridLines="None" Width="100%">
					<AlternatingRowStyle BackColor="WhiteSmoke" />
					<FieldHeaderStyle CssClass="formlabel" Width="100px" />
					<Fields>
						<asp:BoundField DataField="Queued" HeaderText="Queued" SortExpression="Queued" />
						<asp:BoundField DataField="LastSendAttempt" HeaderText="Last Send Attempt" SortExpression="LastSendAttempt" />
						<asp:BoundField DataField="Retries" HeaderText="Retries" SortExpression="Retries" />
						<asp:TemplateField HeaderText="Error" SortExpression="Error">
							<EditItemTemplate>
								<asp:TextBox ID="TextBox1" runat="server" Text='<%# Bind("Error") %>'></asp:TextBox>
							</EditItemTemplate>
							<InsertItemTemplate>
								<asp:TextBox ID="TextBox1" runat="server" Text='<%# Bind("Error") %>'></asp:TextBox>
							</InsertItemTemplate>
							<ItemTemplate>
								<asp:Label ID="ErrorLabel" runat="server" Text='<%# StringExtensions.FormatForWeb(Eval("Error").ToString()) %>'></asp:Label>
							</ItemTemplate>
						</asp:TemplateField>
					</Fields>
				</asp:DetailsView>
			</dxpc:PopupControlContentControl>
		</ContentCollection>
	</dxpc:ASPxPopupControl>
</asp:Content>
