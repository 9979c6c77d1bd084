<%@ Control Language="C#" Inherits="Vallanor.Controls.CopyDeleteScheduleControl" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dxe" %>

<table style="width: 100%">
	<tr>
		<td>
			<asp:Label ID="FromLabel" runat="server" CssClass="Bold" Text="Copy From"></asp:Label>
		</td>
	</tr>
</table>
<table class="formtable" style="width: 100%">
	<tr>
		<td class="formlabel" style="width: 50px">
			<asp:Label ID="Label1" runat="server" CssClass="star" Text="*"></asp:Label>
			Start:</td>
		<td>
			<dxe:ASPxDateEdit ID="FromStartDateEdit" runat="server">
				<ValidationSettings ErrorDisplayMode="ImageWithTooltip">
					<RequiredField ErrorText="Required" IsRequired="True" />
				</ValidationSettings>
			</dxe:ASPxDateEdit>
		</td>
		<td class="formlabel" style="width: 50px">
			<asp:Label ID="Label2" runat="server" CssClass="star" Text="*"></asp:Label>
			End:</td>
		<td>
			<dxe:ASPxDateEdit ID="FromEndDateEdit" runat="server">
				<ValidationSettings ErrorDisplayMode="ImageWithTooltip">
					<RequiredField ErrorText="Required" IsRequired="True" />
				</ValidationSettings>
			</dxe:ASPxDateEdit>
		</td>
	</tr>
</table>
<asp:Panel ID="ToPanel" runat="server">
	<table style="width: 100%">
		<tr>
			<td>
				<asp:Label ID="ToLabel" runat="server" CssClass="Bold" Text="Copy To"></asp:Label>
			</td>
		</tr>
	</table>
	<table class="formtable" style="width: 100%">
		<tr>
			<td class="formlabel" style="width: 50px">
				<asp:Label ID="Label4" runat="server" CssClass="star" Text="*"></asp:Label>
				Start:</td>
			<td>
				<dxe:ASPxDateEdit ID="ToStartDateEdit" runat="server">
					<ValidationSettings ErrorDisplayMode="ImageWithTooltip">
						<RequiredField ErrorText="Required" IsRequired="True" />
					</ValidationSettings>
				</dxe:ASPxDateEdit>
			</td>
			<td class="formlabel" style="width: 50px">
				<asp:Label ID="Label3" runat="server" CssClass="star" Text="*"></asp:Label>
				End:</td>
			<td>
				<dxe:ASPxDateEdit ID="ToEndDateEdit" runat="server">
					<ValidationSettings ErrorDisplayMode="ImageWithTooltip">
						<RequiredField ErrorText="Required" IsRequired="True" />
					</ValidationSettings>
				</dxe:ASPxDateEdit>
			</td>
		</tr>
		<tr>
			<td class="formlabel" style="width: 50px">
				&nbsp;</td>
			<td>
				<asp:CheckBox ID="TeleCheck" runat="server" Checked="True" Text="Include Telework days" />
			</td>
			<td class="formlabel" style="width: 50px">
				&nbsp;</td>
			<td>
				&nbsp;</td>
		</tr>
	</table>
</asp:Panel>
