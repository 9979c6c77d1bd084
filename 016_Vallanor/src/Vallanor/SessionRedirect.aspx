<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="SessionRedirect.aspx.cs" Inherits="Vallanor.SessionRedirect" Theme="Aqua" %>
<asp:Content ID="MasterContent" ContentPlaceHolderID="MasterContentHolder" runat="server">
	Your session has ended. You will be taken back to the application in a few seconds.
</asp:Content>
