<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="Contact.aspx.cs" Inherits="Vallanor.Contact" Theme="Aqua" %>
<%@ Register Src="~/Controls/CrumbControl.ascx" TagName="CrumbControl" TagPrefix="uc1" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxMenu" TagPrefix="dxm" %>
<asp:Content ID="MasterContent" ContentPlaceHolderID="MasterContentHolder" runat="server">
	<uc1:CrumbControl ID="Crumb" runat="server" />
	<br />
	<asp:Label ID="DescriptionLabel" runat="server" Text="For help with EmployeeVu, contact your local administrators first."></asp:Label>
	<br />
	<br />
	<dxm:ASPxMenu ID="LocalHeader" runat="server" Width="100%">
		<Items>
			<dxm:MenuItem Text="Local Administrators">
			</dxm:MenuItem>
		</Items>
	</dxm:ASPxMenu>
	<table class="formtable">
		<tr><td class="formlabel">Business:</td><td class="formvalue"><asp:Label ID="BusinessAdminLabel" runat="server"></asp:Label></td></tr>
		<tr><td class="formlabel">Technical:</td><td class="formvalue"><asp:Label ID="TechnicalAdminLabel" runat="server"></asp:Label></td></tr>
	</table>
	<br />
	<dxm:ASPxMenu ID="AppHeader" runat="server" Width="100%">
		<Items>
			<dxm:MenuItem Text="Application Support">
			</dxm:MenuItem>
		</Items>
	</dxm:ASPxMenu>
	<asp:HyperLink ID="SupportLink" runat="server" NavigateUrl="~/About.aspx" Text="About EmployeeVu"></asp:HyperLink>
</asp:Content>
