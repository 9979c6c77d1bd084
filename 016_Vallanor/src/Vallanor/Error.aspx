<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Error.aspx.cs" Inherits="Vallanor.Error" Theme="Aqua" %>
<!DOCTYPE html>
<html>
<head runat="server">
	<title>EmployeeVu - Error</title>
</head>
<body>
	<form id="form1" runat="server">
		<table style="width: 100%">
			<tr>
				<td><asp:Image ID="AppTitleImage" runat="server" ImageUrl="~/Images/AppTitle.png" AlternateText="EmployeeVu" /></td>
			</tr>
			<tr>
				<td>
					<asp:Image ID="PageTitleImage" runat="server" ImageUrl="~/Images/error.png" ImageAlign="AbsMiddle" />
					<asp:Label ID="PageTitleLabel" runat="server" CssClass="Bold" Text="Error"></asp:Label>
				</td>
			</tr>
			<tr>
				<td><asp:Label ID="ErrorLabel" runat="server"></asp:Label></td>
			</tr>
			<tr>
				<td><a href="Default.aspx">Home</a></td>
			</tr>
		</table>
	</form>
</body>
</html>
