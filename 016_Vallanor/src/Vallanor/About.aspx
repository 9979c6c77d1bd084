<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="About.aspx.cs" Inherits="Vallanor.About" Theme="Aqua" %>
<%@ Register Src="~/Controls/CrumbControl.ascx" TagName="CrumbControl" TagPrefix="uc1" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dxe" %>
<asp:Content ID="MasterContent" ContentPlaceHolderID="MasterContentHolder" runat="server">
	<uc1:CrumbControl ID="Crumb" runat="server" />
	<br />
	<table class="formtable">
		<tr><td class="formlabel">Version:</td><td class="formvalue"><asp:Label ID="VersionLabel" runat="server"></asp:Label></td></tr>
		<tr><td class="formlabel">Copyright:</td><td class="formvalue"><asp:Label ID="CopyrightLabel" runat="server"></asp:Label></td></tr>
		<tr><td class="formlabel">Licensed to:</td><td class="formvalue"><asp:Label ID="LicenseLabel" runat="server"></asp:Label></td></tr>
		<tr><td class="formlabel">Support:</td><td class="formvalue"><asp:HyperLink ID="SupportLink" runat="server" NavigateUrl="~/Contact.aspx" Text="Contact"></asp:HyperLink></td></tr>
		<tr><td class="formlabel">License Agreement:</td><td class="formvalue"><asp:HyperLink ID="EulaLink" runat="server" NavigateUrl="~/Eula.aspx" Text="End-User License Agreement"></asp:HyperLink></td></tr>
		<tr><td class="formlabel"></td><td class="formvalue"><asp:HyperLink ID="IconLink" runat="server" NavigateUrl="~/Default.aspx" Text="EmployeeVu"></asp:HyperLink></td></tr>
	</table>
	<br />
	<dxe:ASPxMemo ID="DiagMemo" runat="server" Height="100px" ReadOnly="True" Width="500px">
	</dxe:ASPxMemo>
	<br />
	<dxe:ASPxButton ID="ExportButton" runat="server" Text="Export Diagnostic Data" OnCommand="ExportButton_Command">
	</dxe:ASPxButton>
	<dxe:ASPxButton ID="HiddenExportButton" runat="server" Text="Download" OnCommand="HiddenExportButton_Command">
	</dxe:ASPxButton>
</asp:Content>
