<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="EmployeeDetails.aspx.cs" Inherits="Vallanor.Admin.EmployeeDetails" Theme="Aqua" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxTabControl" TagPrefix="dxtc" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxClasses" TagPrefix="dxw" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxPopupControl" TagPrefix="dxpc" %>
<%@ Register Src="~/Controls/CrumbControl.ascx" TagName="CrumbControl" TagPrefix="uc" %>
<%@ Register Src="~/Admin/Controls/EmployeeSummaryControl.ascx" TagName="EmployeeSummaryControl" TagPrefix="uc" %>
<%@ Register Src="~/Admin/Controls/BasicDetailsControl.ascx" TagName="BasicDetailsControl" TagPrefix="uc" %>
<%@ Register Src="~/Admin/Controls/OrganizationControl.ascx" TagName="OrganizationControl" TagPrefix="uc" %>
<%@ Register Src="~/Admin/Controls/PoliciesControl.ascx" TagName="PoliciesControl" TagPrefix="uc" %>
<%@ Register Src="~/Admin/Controls/BalancesControl.ascx" TagName="BalancesControl" TagPrefix="uc" %>
<%@ Register Src="~/Admin/Controls/DemographicsControl.ascx" TagName="DemographicsControl" TagPrefix="uc" %>
<%@ Register Src="~/Controls/DataLogControl.ascx" TagName="DataLogControl" TagPrefix="uc" %>

<asp:Content ID="MainContent" ContentPlaceHolderID="MasterContentHolder" runat="server">
	<uc:CrumbControl ID="Crumb" runat="server" />
	<br />
	<dxtc:ASPxPageControl ID="MainPageControl" runat="server" ActiveTabIndex="0" EnableCallBacks="True"
		ClientIDMode="AutoID" AutoPostBack="True" OnActiveTabChanged="MainPageControl_ActiveTabChanged">
		<TabPages>
			<dxtc:TabPage Text="Summary" Name="Sum">
				<ContentCollection>
					<dxw:ContentControl runat="server">
						<uc:EmployeeSummaryControl ID="SummaryPanel" runat="server" />
					</dxw:ContentControl>
				</ContentCollection>
			</dxtc:TabPage>
			<dxtc:TabPage Text="Basic Details" Name="Basic">
				<ContentCollection>
					<dxw:ContentControl runat="server">
						<uc:BasicDetailsControl ID="BasicPanel" runat="server" />
					</dxw:ContentControl>
				</ContentCollection>
			</dxtc:TabPage>
			<dxtc:TabPage Text="Organizational" Name="Org">
				<ContentCollection>
					<dxw:ContentControl runat="server">
						<uc:OrganizationControl ID="OrgPanel" runat="server" />
					</dxw:ContentControl>
				</ContentCollection>
			</dxtc:TabPage>
			<dxtc:TabPage Text="Policies" Name="Policies">
				<ContentCollection>
					<dxw:ContentControl runat="server">
						<uc:PoliciesControl ID="PoliciesPanel" runat="server" />
					</dxw:ContentControl>
				</ContentCollection>
			</dxtc:TabPage>
			<dxtc:TabPage Text="Time Credits/Debits" Name="Balance">
				<ContentCollection>
					<dxw:ContentControl runat="server">
						<uc:BalancesControl ID="BalancesPanel" runat="server" />
					</dxw:ContentControl>
				</ContentCollection>
			</dxtc:TabPage>
			<dxtc:TabPage Name="Demo" Text="Demographics">
				<ContentCollection>
					<dxw:ContentControl runat="server">
						<uc:DemographicsControl ID="DemoPanel" runat="server" />
					</dxw:ContentControl>
				</ContentCollection>
			</dxtc:TabPage>
			<dxtc:TabPage Name="History" Text="History">
				<ContentCollection>
					<dxw:ContentControl runat="server">
						<uc:DataLogControl ID="DataLog" runat="server" RecordType="Employee" />
					</dxw:ContentControl>
				</ContentCollection>
			</dxtc:TabPage>
		</TabPages>
		<Paddings Padding="2px" PaddingLeft="5px" PaddingRight="5px" />
	</dxtc:ASPxPageControl>
	<br />
	<dxpc:ASPxPopupControl ID="InfoPopup" runat="server" Width="400px">
		<ContentCollection>
			<dxpc:PopupControlContentControl runat="server">
			</dxpc:PopupControlContentControl>
		</ContentCollection>
	</dxpc:ASPxPopupControl>
</asp:Content>
