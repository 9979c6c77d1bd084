<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="WorkSchedule.aspx.cs" Inherits="Vallanor.WorkSchedule" Theme="Aqua" %>
<%@ Register Src="~/Controls/CrumbControl.ascx" TagName="CrumbControl" TagPrefix="uc1" %>
<%@ Register Src="~/Controls/EmployeeViewControl.ascx" TagName="EmployeeViewControl" TagPrefix="uc1" %>
<asp:Content ID="MasterContent" ContentPlaceHolderID="MasterContentHolder" runat="server">
	<uc1:CrumbControl ID="Crumb" runat="server" />
	<br />
	<uc1:EmployeeViewControl ID="EmployeeView" runat="server" />
</asp:Content>
