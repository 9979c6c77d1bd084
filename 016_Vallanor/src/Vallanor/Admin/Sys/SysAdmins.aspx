<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="SysAdmins.aspx.cs" Inherits="Vallanor.Admin.Sys.SysAdmins" Theme="Aqua" %>
<%@ Register Src="~/Controls/CrumbControl.ascx" TagName="CrumbControl" TagPrefix="uc1" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxGridView" TagPrefix="dxwgv" %>
<asp:Content ID="MasterContent" ContentPlaceHolderID="MasterContentHolder" runat="server">
	<uc1:CrumbControl ID="Crumb" runat="server" />
	<br />
	<asp:Label ID="DescriptionLabel" runat="server" Text="System administrators are Windows logins (DOMAIN\login) that always sign in with full rights, whether or not they belong to an employee."></asp:Label>
	<br />
	<br />
	<dxwgv:ASPxGridView ID="SysAdminGridView" runat="server" AutoGenerateColumns="False" DataSourceID="SysAdminSource"
		KeyFieldName="DomainLogin" Width="400px">
		<Columns>
			<dxwgv:GridViewCommandColumn VisibleIndex="0">
				<EditButton Visible="True">
				</EditButton>
				<DeleteButton Visible="True">
				</DeleteButton>
			</dxwgv:GridViewCommandColumn>
			<dxwgv:GridViewDataTextColumn Caption="Login" FieldName="DomainLogin" VisibleIndex="1">
			</dxwgv:GridViewDataTextColumn>
		</Columns>
	</dxwgv:ASPxGridView>
	<asp:ObjectDataSource ID="SysAdminSource" runat="server" OldValuesParameterFormatString="original_{0}"
		SelectMethod="GetData" InsertMethod="Insert" UpdateMethod="Update" DeleteMethod="Delete"
		TypeName="Vallanor.Data.SysDataTableAdapters.SysAdminLoginsTableAdapter">
		<InsertParameters>
			<asp:Parameter Name="DomainLogin" Type="String" />
		</InsertParameters>
		<UpdateParameters>
			<asp:Parameter Name="DomainLogin" Type="String" />
			<asp:Parameter Name="Original_DomainLogin" Type="String" />
		</UpdateParameters>
		<DeleteParameters>
			<asp:Parameter Name="Original_DomainLogin" Type="String" />
		</DeleteParameters>
	</asp:ObjectDataSource>
	<br />
	<asp:Label ID="DescriptionLabel0" runat="server" CssClass="Bold" Text="NOTE: Keep at least one login here, or no one can reach the system pages."></asp:Label>
</asp:Content>
