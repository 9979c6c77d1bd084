<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true"
	CodeBehind="BulkAssign.aspx.cs" Inherits="Vallanor.Admin.BulkAssign" Theme="Aqua" %>

<%@ Register Src="~/Controls/CrumbControl.ascx" TagName="CrumbControl" TagPrefix="uc1" %>
<%@ Register Src="~/Controls/EmployeePickerControl.ascx" TagName="EmployeePickerControl" TagPrefix="uc2" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dxe" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxRoundPanel" TagPrefix="dxrp" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxPanel" TagPrefix="dxp" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxPopupControl" TagPrefix="dxpc" %>
<asp:Content ID="MainContent" ContentPlaceHolderID="MasterContentHolder" runat="server">
	<uc1:CrumbControl ID="Crumb" runat="server" />
	<br />
	<asp:Label ID="DescriptionLabel" runat="server" Text="This page allows you to make bulk updates to employee records."
		Width="70%"></asp:Label>
	<br />
	<br />
	<table class="formtable" style="width: 100%">
		<tr>
			<td class="formlabel" style="width: 75px">
				Type:</td>
			<td>
	<asp:Label ID="RecordTypeLabel" runat="server" CssClass="Bold"></asp:Label>
			</td>
		</tr>
		<tr>
			<td class="formlabel">
				Value:</td>
			<td>
	<asp:Label ID="RecordLabel" runat="server" CssClass="Bold"></asp:Label>
			</td>
		</tr>
	</table>
	<br />
	<asp:Panel ID="DatePanel" runat="server" Visible="false">
		<table class="formtable" style="width: 100%">
			<tr>
				<td class="formlabel" style="width: 50px">
					<asp:Label ID="Label1" runat="server" CssClass="star" Text="*"></asp:Label>
					Effective:</td>
				<td>
					<dxe:ASPxDateEdit ID="EffectiveDateEdit" runat="server" AllowNull="False">
					</dxe:ASPxDateEdit>
				</td>
			</tr>
			<tr>
				<td class="formlabel" style="width: 50px">
					&nbsp;</td>
				<td>
					&nbsp;</td>
			</tr>
		</table>
	</asp:Panel>
	<table>
		<tr>
			<td>
				<asp:ListBox ID="SelectedList" runat="server" Font-Size="10pt" Height="300px" SelectionMode="Multiple"
					Width="200px"></asp:ListBox>
			</td>
			<td align="center" style="padding-right: 20px; padding-left: 20px">
				<dxe:ASPxButton ID="AddButton" runat="server" SkinID="tmp" Text="<- Add" Width="75px"
					ClientIDMode="AutoID" CssFilePath="~/App_Themes/PlasticBlue/{0}/styles.css" CssPostfix="PlasticBlue"
					SpriteCssFilePath="~/App_Themes/PlasticBlue/{0}/sprite.css" OnCommand="AddButton_Command">
				</dxe:ASPxButton>
				<br />
				<dxe:ASPxButton ID="RemoveButton" runat="server" SkinID="tmp" Text="Remove" Width="75px"
					ClientIDMode="AutoID" CssFilePath="~/App_Themes/PlasticBlue/{0}/styles.css" CssPostfix="PlasticBlue"
					SpriteCssFilePath="~/App_Themes/PlasticBlue/{0}/sprite.css" OnCommand="RemoveButton_Command">
				</dxe:ASPxButton>
			</td>
			<td>
				<asp:ListBox ID="EmployeeList" runat="server" DataSourceID="EmployeeSource" DataTextField="FullName"
					DataValueField="EmployeeID" Font-Size="10pt" Height="300px" SelectionMode="Multiple"
					Width="200px"></asp:ListBox>
				<asp:ObjectDataSource ID="EmployeeSource" runat="server" OldValuesParameterFormatString="original_{0}"
					SelectMethod="GetDataByScope" TypeName="Vallanor.Data.EeDataTableAdapters.ViewEmployeeListTableAdapter">
					<SelectParameters>
						<asp:Parameter Name="SpecificEmployeeID" Type="Int32" />
						<asp:Parameter Name="ScopeID" Type="Int32" />
						<asp:Parameter Name="EmployeeID" Type="Int32" />
						<asp:Parameter Name="RecordID" Type="Int32" />
						<asp:Parameter Name="ActiveOnly" Type="Boolean" />
						<asp:Parameter Name="IncludeMeWithReports" Type="Boolean" />
						<asp:Parameter Name="ReportingGroupMembersOnly" Type="Boolean" />
					</SelectParameters>
				</asp:ObjectDataSource>
			</td>
			<td>
				&nbsp;
			</td>
			<td>
				<uc2:EmployeePickerControl ID="EmployeePicker" runat="server" ShowAdminOptions="false"
					ShowEmployeeList="false" ShowMe="false" ShowPublicOptions="true" />
				<br />
				<br />
				<table style="width: 100%">
					<tr>
						<td align="right">
							<dxrp:ASPxRoundPanel ID="WarningPanel" runat="server" SkinID="tmp" ClientIDMode="AutoID"
								CssFilePath="~/App_Themes/RedWine/{0}/styles.css" CssPostfix="RedWine" GroupBoxCaptionOffsetY="-28px"
								HeaderText="Warning" HorizontalAlign="Left" SpriteCssFilePath="~/App_Themes/RedWine/{0}/sprite.css"
								Width="300px">
								<ContentPaddings Padding="14px" />
								<HeaderStyle HorizontalAlign="Left" />
								<PanelCollection>
									<dxp:PanelContent runat="server" SupportsDisabledAttribute="True">Bulk changes cannot be undone in bulk. Please carefully 
	review the selected employees before proceeding.</dxp:PanelContent>
								</PanelCollection>
							</dxrp:ASPxRoundPanel>
						</td>
					</tr>
				</table>
				<br />
			</td>
		</tr>
	</table>
	<table style="width: 100%">
		<tr>
			<td align="right">
				<dxe:ASPxButton ID="SaveButton" runat="server" SkinID="tmp" Text="Assign" Width="100px"
					ClientIDMode="AutoID" CssFilePath="~/App_Themes/Youthful/{0}/styles.css" CssPostfix="Youthful"
					SpriteCssFilePath="~/App_Themes/Youthful/{0}/sprite.css" OnCommand="SaveButton_Command">
					<ClientSideEvents Click="function(s, e) {
	e.processOnServer = confirm('WARNING: This action cannot be undone in bulk. Please review the selected employees before proceeding. Continue?');
}" />
				</dxe:ASPxButton>
			</td>
			<td align="right" style="width: 1px">
				<dxe:ASPxButton ID="CancelButton" runat="server" SkinID="tmp" Text="Cancel" Width="100px"
					CausesValidation="False" ClientIDMode="AutoID" CssFilePath="~/App_Themes/PlasticBlue/{0}/styles.css"
					CssPostfix="PlasticBlue" SpriteCssFilePath="~/App_Themes/PlasticBlue/{0}/sprite.css"
					OnCommand="CancelButton_Command">
				</dxe:ASPxButton>
			</td>
			<td align="right" style="width: 100px">
				&nbsp;</td>
		</tr>
	</table>
	<br />
	<dxpc:ASPxPopupControl ID="InfoPopup" runat="server" Width="500px">
	</dxpc:ASPxPopupControl>
	<br />
</asp:Content>
