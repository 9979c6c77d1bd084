<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" CodeBehind="LeaveRequests.aspx.cs" Inherits="Vallanor.LeaveRequests" Theme="Aqua" %>
<%@ Register Src="~/Controls/CrumbControl.ascx" TagName="CrumbControl" TagPrefix="uc" %>
<%@ Register Src="~/Controls/LeaveRequestListControl.ascx" TagName="LeaveRequestListControl" TagPrefix="uc" %>
<asp:Content ID="MainContent" ContentPlaceHolderID="MasterContentHolder" runat="server">
	<uc:CrumbControl ID="Crumb" runat="server" />
	<br />
	<uc:LeaveRequestListControl ID="LeaveRequestList" runat="server" />
</asp:Content>
