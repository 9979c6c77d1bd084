<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="Customization.aspx.cs" Inherits="Vallanor.Admin.Settings.Customization" Theme="Aqua" %>

<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dxe" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxPopupControl" TagPrefix="dxpc" %>
<%@ Register Src="~/Controls/CrumbControl.ascx" TagName="CrumbControl" TagPrefix="uc1" %>

<asp:Content ID="MainContent" ContentPlaceHolderID="MasterContentHolder" runat="server">
	<uc1:CrumbControl ID="Crumb" runat="server" />
	<br />
	<asp:Panel ID="ContactPanel" runat="server" GroupingText="Contact Information">
		<table class="grouptable formtable" style="width: 100%">
			<tr>
				<td class="formlabel">
					Business Admin:
				</td>
				<td class="formvalue">
					<dxe:ASPxTextBox ID="BusinessAdminBox" runat="server" MaxLength="250" Width="300px">
					</dxe:ASPxTextBox>
				</td>
			</tr>
			<tr>
				<td class="formlabel">
					Technical Admin:
				</td>
				<td class="formvalue">
					<dxe:ASPxTextBox ID="TechAdminBox" runat="server" MaxLength="250" Width="300px">
					</dxe:ASPxTextBox>
				</td>
			</tr>
		</table>
	</asp:Panel>
	<br />
	<asp:Panel ID="AgreementPanel" runat="server" GroupingText="Agreement Text">
		<table class="grouptable" style="width: 100%">
			<tr>
				<td>
					If you want agreement text to be displayed when an employee submits a leave request, enter it below. Otherwise leave this
					text blank.<br />
					<br />
					<dxe:ASPxMemo ID="AgreementMemo" runat="server" Height="71px" Width="400px">
					</dxe:ASPxMemo>
				</td>
			</tr>
		</table>
	</asp:Panel>
	<br />
	<table cellpadding="0" cellspacing="0" style="width: 100%">
		<tr>
			<td>
				<asp:Panel ID="AdminListPanel" runat="server" GroupingText="Admin's Employee List">
					<table class="grouptable formtable" style="width: 100%">
						<tr>
							<td class="formlabel" style="width: 125px">
								Column Visibility:
							</td>
							<td class="formvalue">
								<dxe:ASPxListBox ID="AdminColList" runat="server" DataSourceID="AdminFieldSource"
									SelectionMode="CheckColumn" TextField="FieldName" ValueField="FieldName" Width="200px">
								</dxe:ASPxListBox>
								<asp:ObjectDataSource ID="AdminFieldSource" runat="server" OldValuesParameterFormatString="original_{0}"
									SelectMethod="GetDataByList" TypeName="Vallanor.Data.SysDataTableAdapters.CustomizableListFieldsTableAdapter"
									OnSelected="AdminFieldSource_Selected">
									<SelectParameters>
										<asp:Parameter DefaultValue="300" Name="CustomizableListID" Type="Int32" />
									</SelectParameters>
								</asp:ObjectDataSource>
							</td>
						</tr>
					</table>
				</asp:Panel>
			</td>
			<td>
				<asp:Panel ID="ManagerListPanel" runat="server" GroupingText="Manager's Employee List">
					<table class="grouptable formtable" style="width: 100%">
						<tr>
							<td class="formlabel" style="width: 125px">
								Column Visibility:
							</td>
							<td class="formvalue">
								<dxe:ASPxListBox ID="ManagerColList" runat="server" DataSourceID="ManagerFieldSource"
									SelectionMode="CheckColumn" TextField="FieldName" ValueField="FieldName" Width="200px">
								</dxe:ASPxListBox>
								<asp:ObjectDataSource ID="ManagerFieldSource" runat="server" OldValuesParameterFormatString="original_{0}"
									SelectMethod="GetDataByList" TypeName="Vallanor.Data.SysDataTableAdapters.CustomizableListFieldsTableAdapter"
									OnSelected="ManagerFieldSource_Selected">
									<SelectParameters>
										<asp:Parameter DefaultValue="200" Name="CustomizableListID" Type="Int32" />
									</SelectParameters>
								</asp:ObjectDataSource>
							</td>
						</tr>
					</table>
				</asp:Panel>
			</td>
		</tr>
	</table>
	<br />
	<asp:Panel ID="DirPanel" runat="server" GroupingText="Employee Directory">
		<table class="grouptable formtable" style="width: 100%">
			<tr>
				<td class="formlabel" style="width: 125px">
					Column Visibility:
				</td>
				<td class="formvalue">
					<dxe:ASPxListBox ID="DirColList" runat="server" DataSourceID="DirectoryFieldSource"
						SelectionMode="CheckColumn" TextField="FieldName" ValueField="FieldName" Width="200px">
					</dxe:ASPxListBox>
					<asp:ObjectDataSource ID="DirectoryFieldSource" runat="server" OldValuesParameterFormatString="original_{0}"
						SelectMethod="GetDataByList" TypeName="Vallanor.Data.SysDataTableAdapters.CustomizableListFieldsTableAdapter"
						OnSelected="DirectoryFieldSource_Selected">
						<SelectParameters>
							<asp:Parameter DefaultValue="100" Name="CustomizableListID" Type="Int32" />
						</SelectParameters>
					</asp:ObjectDataSource>
				</td>
			</tr>
		</table>
	</asp:Panel>
	<br />
	<br />
	<table style="width: 100%">
		<tr>
			<td align="right">
				<dxe:ASPxButton ID="SaveButton" runat="server" SkinID="tmp" Text="Save" Width="100px"
					ClientIDMode="AutoID" CssFilePath="~/App_Themes/Youthful/{0}/styles.css" CssPostfix="Youthful"
					SpriteCssFilePath="~/App_Themes/Youthful/{0}/sprite.css" OnCommand="SaveButton_Command">
				</dxe:ASPxButton>
			</td>
			<td style="width: 1px">
				<dxe:ASPxButton ID="CancelButton" runat="server" SkinID="tmp" Text="Cancel" Width="100px"
					CausesValidation="False" ClientIDMode="AutoID" CssFilePath="~/App_Themes/PlasticBlue/{0}/styles.css"
					CssPostfix="PlasticBlue" SpriteCssFilePath="~/App_Themes/PlasticBlue/{0}/sprite.css"
					OnCommand="CancelButton_Command">
				</dxe:ASPxButton>
			</td>
		</tr>
	</table>
	<br />
	<dxpc:ASPxPopupControl ID="InfoPopup" runat="server" Width="400px">
		<ContentCollection>
			<dxpc:PopupControlContentControl runat="server">
			</dxpc:PopupControlContentControl>
		</ContentCollection>
	</dxpc:ASPxPopupControl>
</asp:Content>
