<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="Vallanor.Default" Theme="Aqua" %>
<%@ Register Src="~/Controls/EmployeeViewControl.ascx" TagName="EmployeeViewControl" TagPrefix="uc1" %>
<asp:Content ID="MasterContent" ContentPlaceHolderID="MasterContentHolder" runat="server">
	<uc1:EmployeeViewControl ID="EmployeeView" runat="server" />
</asp:Content>
