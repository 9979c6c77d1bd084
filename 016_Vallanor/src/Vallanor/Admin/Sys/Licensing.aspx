<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="Licensing.aspx.cs" Inherits="Vallanor.Admin.Sys.Licensing" Theme="Aqua" %>
<%@ Register Src="~/Controls/CrumbControl.ascx" TagName="CrumbControl" TagPrefix="uc1" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dxe" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxPopupControl" TagPrefix="dxpc" %>
<asp:Content ID="MasterContent" ContentPlaceHolderID="MasterContentHolder" runat="server">
	<uc1:CrumbControl ID="Crumb" runat="server" />
	<br />
	<asp:Label ID="DescriptionLabel" runat="server" Text="The license currently in use. To install a new license, upload the license file you received."></asp:Label>
	<br />
	<br />
	<table class="formtable">
		<tr><td class="formlabel">Type:</td><td class="formvalue"><asp:Label ID="TypeLabel" runat="server"></asp:Label></td></tr>
		<tr><td class="formlabel">Expires:</td><td class="formvalue"><asp:Label ID="ExpiryLabel" runat="server"></asp:Label></td></tr>
		<tr><td class="formlabel">Site Number:</td><td class="formvalue"><asp:Label ID="SiteNumberLabel" runat="server"></asp:Label></td></tr>
		<tr><td class="formlabel">Site Name:</td><td class="formvalue"><asp:Label ID="SiteNameLabel" runat="server"></asp:Label></td></tr>
		<tr><td class="formlabel">Status:</td><td class="formvalue"><asp:Label ID="StatusLabel" runat="server"></asp:Label></td></tr>
		<tr><td class="formlabel">Units:</td><td class="formvalue"><asp:Label ID="UnitsLabel" runat="server"></asp:Label></td></tr>
		<tr><td class="formlabel">Used:</td><td class="formvalue"><asp:Label ID="UsedLabel" runat="server"></asp:Label></td></tr>
		<tr><td class="formlabel">Available:</td><td class="formvalue"><asp:Label ID="AvailableLabel" runat="server"></asp:Label></td></tr>
	</table>
	<br />
	<asp:FileUpload ID="LicenseUploader" runat="server" />
	<dxe:ASPxButton ID="UploadButton" runat="server" Text="Upload License" OnCommand="UploadButton_Command">
	</dxe:ASPxButton>
	<dxpc:ASPxPopupControl ID="InfoPopup" runat="server">
	</dxpc:ASPxPopupControl>
</asp:Content>
