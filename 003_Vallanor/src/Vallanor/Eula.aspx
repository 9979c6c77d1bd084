<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" CodeBehind="Eula.aspx.cs" Inherits="Vallanor.Eula" Theme="Aqua" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dxe" %>
<asp:Content ID="MasterContent" ContentPlaceHolderID="MasterContentHolder" runat="server">
	<asp:Label ID="DescriptionLabel" runat="server" Text="Please read the following License Agreement. SCROLL DOWN to read the entire agreement." Width="70%"></asp:Label>
	<br />
	<br />
	<dxe:ASPxMemo ID="EulaMemo" runat="server" Height="200px" ReadOnly="True" Width="500px">
	</dxe:ASPxMemo>
	<br />
	<asp:Label ID="AcceptLabel" runat="server" Text="Do you accept the terms of the preceding License Agreement? To use EmployeeVu, you must accept this agreement." Width="70%"></asp:Label>
	<br />
	<br />
	<br />
	<dxe:ASPxButton ID="AcceptButton" runat="server" SkinID="tmp" ClientIDMode="AutoID" CssFilePath="~/App_Themes/Youthful/{0}/styles.css" CssPostfix="Youthful" SpriteCssFilePath="~/App_Themes/Youthful/{0}/sprite.css" Text="Yes, I accept" CommandArgument="Okay" OnCommand="AcceptButton_Command">
	</dxe:ASPxButton>
</asp:Content>
