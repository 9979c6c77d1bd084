<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="Processing.aspx.cs" Inherits="Vallanor.Admin.Processing" Theme="Aqua" %>
<%@ Register Src="~/Controls/CrumbControl.ascx" TagName="CrumbControl" TagPrefix="uc1" %>
<%@ Register Src="~/Admin/Controls/ProcessingControl.ascx" TagName="ProcessingControl" TagPrefix="uc1" %>
<%@ Register Src="~/Admin/Controls/CustomListControl.ascx" TagName="CustomListControl" TagPrefix="uc1" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dxe" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxGridView" TagPrefix="dxwgv" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxMenu" TagPrefix="dxm" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxTabControl" TagPrefix="dxtc" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxClasses" TagPrefix="dxw" %>
<asp:Content ID="MasterContent" ContentPlaceHolderID="MasterContentHolder" runat="server">
	<uc1:CrumbControl ID="Crumb" runat="server" />
	<br />
	<table class="formtable">
		<tr><td class="formlabel">Last Processed:</td><td class="formvalue"><asp:Label ID="ProcessedLabel" runat="server"></asp:Label></td></tr>
		<tr><td class="formlabel">In Progress:</td><td class="formvalue"><asp:Label ID="InProgressLabel" runat="server"></asp:Label></td></tr>
		<tr><td class="formlabel">Modified:</td><td class="formvalue"><asp:Label ID="ModifiedLabel" runat="server"></asp:Label></td></tr>
		<tr><td class="formlabel">Modified By:</td><td class="formvalue"><asp:Label ID="ModifiedByLabel" runat="server"></asp:Label></td></tr>
	</table>
	<br />
	<dxtc:ASPxPageControl ID="ProcessingPages" runat="server" ActiveTabIndex="0" Width="100%" AutoPostBack="True"
		OnTabClick="ProcessingPages_TabClick">
		<TabPages>
			<dxtc:TabPage Name="Proc" Text="Processing">
				<ContentCollection>
					<dxw:ContentControl runat="server">
						<asp:MultiView ID="MainMultiView" runat="server" ActiveViewIndex="0">
							<asp:View ID="PreView" runat="server">
								<dxm:ASPxMenu ID="PreHeader" runat="server" Width="100%">
									<Items>
										<dxm:MenuItem Text="Pre-Process">
										</dxm:MenuItem>
									</Items>
								</dxm:ASPxMenu>
								<table class="formtable">
									<tr>
										<td class="formlabel">Process Through:</td>
										<td class="formvalue">
											<dxe:ASPxDateEdit ID="ProcessDateEdit" runat="server" AutoPostBack="True" OnDateChanged="ProcessDateEdit_DateChanged">
											</dxe:ASPxDateEdit>
										</td>
									</tr>
									<tr><td class="formlabel">Approved:</td><td class="formvalue"><asp:Label ID="PreApprovedLabel" runat="server"></asp:Label></td></tr>
									<tr><td class="formlabel">Cancelled:</td><td class="formvalue"><asp:Label ID="PreCancelledLabel" runat="server"></asp:Label></td></tr>
								</table>
								<dxe:ASPxButton ID="PendingButton" runat="server" Text="Pre-Process" OnCommand="PendingButton_Command">
								</dxe:ASPxButton>
							</asp:View>
							<asp:View ID="InProgressView" runat="server">
								<dxm:ASPxMenu ID="InProgressHeader" runat="server" Width="100%">
									<Items>
										<dxm:MenuItem Text="In Progress">
										</dxm:MenuItem>
									</Items>
								</dxm:ASPxMenu>
								<uc1:ProcessingControl ID="ProcessingPanel" runat="server" />
								<dxe:ASPxButton ID="CancelButton" runat="server" Text="Cancel" OnCommand="CancelButton_Command">
								</dxe:ASPxButton>
								<dxe:ASPxButton ID="ProcessButton" runat="server" Text="Process" OnCommand="ProcessButton_Command">
								</dxe:ASPxButton>
							</asp:View>
							<asp:View ID="FinalView" runat="server">
								<dxm:ASPxMenu ID="FinalHeader" runat="server" Width="100%">
									<Items>
										<dxm:MenuItem Text="Processed">
										</dxm:MenuItem>
									</Items>
								</dxm:ASPxMenu>
								<asp:Label ID="FinalResultLabel" runat="server"></asp:Label>
								<table class="formtable">
									<tr><td class="formlabel">Approved:</td><td class="formvalue"><asp:Label ID="FinalApprovedLabel" runat="server"></asp:Label></td></tr>
									<tr><td class="formlabel">Cancelled:</td><td class="formvalue"><asp:Label ID="FinalCancelledLabel" runat="server"></asp:Label></td></tr>
								</table>
							</asp:View>
						</asp:MultiView>
					</dxw:ContentControl>
				</ContentCollection>
			</dxtc:TabPage>
			<dxtc:TabPage Name="Arc" Text="Archives">
				<ContentCollection>
					<dxw:ContentControl runat="server">
						<asp:MultiView ID="ArcMultiView" runat="server" ActiveViewIndex="0">
							<asp:View ID="ArcListView" runat="server">
								<dxwgv:ASPxGridView ID="ArchiveGridView" runat="server" AutoGenerateColumns="False" DataSourceID="ArchiveSource"
									KeyFieldName="ProcessingArchiveID" Width="100%">
									<Columns>
										<dxwgv:GridViewDataDateColumn FieldName="ProcessDate" VisibleIndex="0">
										</dxwgv:GridViewDataDateColumn>
										<dxwgv:GridViewDataDateColumn Caption="Processed" FieldName="ProcessedDateTime" VisibleIndex="1">
										</dxwgv:GridViewDataDateColumn>
										<dxwgv:GridViewDataTextColumn Caption="Format" FieldName="ExportFormat" VisibleIndex="2">
											<DataItemTemplate>
												<asp:LinkButton ID="DownloadButton" runat="server" CommandArgument='<%# Eval("ProcessingArchiveID") %>'
													OnCommand="DownloadButton_Command" OnPreRender="DownloadButton_PreRender" Text='<%# Eval("ExportFormat") %>'></asp:LinkButton>
											</DataItemTemplate>
										</dxwgv:GridViewDataTextColumn>
									</Columns>
								</dxwgv:ASPxGridView>
								<asp:ObjectDataSource ID="ArchiveSource" runat="server" OldValuesParameterFormatString="original_{0}"
									SelectMethod="GetData" TypeName="Vallanor.Data.CorDataTableAdapters.ProcessingArchivesTableAdapter">
								</asp:ObjectDataSource>
							</asp:View>
							<asp:View ID="ArcDataView" runat="server">
								<asp:LinkButton ID="BackButton" runat="server" OnCommand="BackButton_Command">Back</asp:LinkButton>
								<uc1:ProcessingControl ID="ArcProcessingPanel" runat="server" />
							</asp:View>
						</asp:MultiView>
					</dxw:ContentControl>
				</ContentCollection>
			</dxtc:TabPage>
			<dxtc:TabPage Name="Opt" Text="Options">
				<ContentCollection>
					<dxw:ContentControl runat="server">
						<table class="formtable">
							<tr>
								<td class="formlabel"><asp:Label ID="FormatLabel" runat="server" Text="Date Format:"></asp:Label></td>
								<td class="formvalue">
									<dxe:ASPxTextBox ID="DateFormatBox" runat="server" Width="150px">
									</dxe:ASPxTextBox>
									<dxe:ASPxLabel ID="DateFormatLabel" runat="server">
									</dxe:ASPxLabel>
									<dxe:ASPxHyperLink ID="DateLink" runat="server" Text="Format help" Target="_blank"
										NavigateUrl="https://learn.microsoft.com/dotnet/standard/base-types/custom-date-and-time-format-strings">
									</dxe:ASPxHyperLink>
								</td>
							</tr>
						</table>
						<dxe:ASPxButton ID="SaveOptionsButton" runat="server" Text="Save" OnCommand="SaveOptionsButton_Command">
						</dxe:ASPxButton>
						<dxe:ASPxButton ID="ResetOptionsButton" runat="server" Text="Reset" OnCommand="ResetOptionsButton_Command">
						</dxe:ASPxButton>
						<br />
						<uc1:CustomListControl ID="CustomListPanel" runat="server" />
					</dxw:ContentControl>
				</ContentCollection>
			</dxtc:TabPage>
		</TabPages>
	</dxtc:ASPxPageControl>
</asp:Content>
