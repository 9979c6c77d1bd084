<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="Import.aspx.cs" Inherits="Vallanor.Admin.Import" Theme="Aqua" ValidateRequest="false" %>

<%@ Register Src="~/Controls/CrumbControl.ascx" TagName="CrumbControl" TagPrefix="uc1" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxRoundPanel" TagPrefix="dx" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxPanel" TagPrefix="dx" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxPopupControl" TagPrefix="dx" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dx" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxGridView" TagPrefix="dx" %>

<asp:Content ID="MainContent" ContentPlaceHolderID="MasterContentHolder" runat="server">
	<uc1:CrumbControl ID="Crumb" runat="server" />
	<br />
	<asp:Label ID="DescriptionLabel" runat="server" Text="Import new employee records, time credits/debits, and employee demographics." Width="70%"></asp:Label>
	<br />
	<br />
	<asp:MultiView ID="MainMultiView" runat="server" ActiveViewIndex="0">
		<asp:View ID="MainView" runat="server">
			<table style="width: 100%" class="formtable">
				<tr>
					<td style="text-align: left">
						<dx:ASPxRoundPanel ID="AboutNotesPanel" runat="server" HeaderText="About Import" Width="500px">
							<PanelCollection>
								<dx:PanelContent runat="server" SupportsDisabledAttribute="True"><ul><li>
							<asp:LinkButton ID="UndoViewButton" runat="server" OnCommand="UndoViewButton_Command">Click here to Undo a previous import of employees or time credits/debits</asp:LinkButton>
							</li><li>Only Microsoft Excel (.xls) format files can be imported</li><li>A preview of the import data will be shown before it is actually saved</li><li>See the EmployeeVu Administrator guide for full details and instructions</li></ul></dx:PanelContent>
							</PanelCollection>
						</dx:ASPxRoundPanel>
					</td>
					<td style="text-align: left">
						<dx:ASPxRoundPanel ID="TemplatePanel" runat="server" SkinID="tmp" ClientIDMode="AutoID"
							CssFilePath="~/App_Themes/PlasticBlue/{0}/styles.css" CssPostfix="PlasticBlue"
							GroupBoxCaptionOffsetY="-18px" HeaderText="Import Templates"
							SpriteCssFilePath="~/App_Themes/PlasticBlue/{0}/sprite.css" Width="300px">
							<ContentPaddings PaddingBottom="8px" />
							<PanelCollection>
								<dx:PanelContent runat="server" SupportsDisabledAttribute="True">The following Microsoft Excel templates contain the columns required for importing data.<br /> <br /><asp:HyperLink ID="EmployeeLink" runat="server" NavigateUrl="~/Help/Employee Import.xls">Employee Data Template</asp:HyperLink><br />
								<asp:HyperLink ID="TimeBlanceLink" runat="server" NavigateUrl="~/Help/Credit Import.xls">Time Credits/Debits Data Template</asp:HyperLink><br /><asp:HyperLink ID="DemoLink" runat="server" NavigateUrl="~/Help/Demographic Import.xls">Demographic Data Template</asp:HyperLink><br /><br /></dx:PanelContent>
							</PanelCollection>
						</dx:ASPxRoundPanel>
					</td>
				</tr>
				<tr>
					<td style="text-align: left">
						<asp:Label ID="DateFormatLabel" runat="server" CssClass="Bold"></asp:Label>
					</td>
					<td style="text-align: left">
						&nbsp;</td>
				</tr>
				<tr>
					<td style="text-align: left">
						<dx:ASPxComboBox ID="TypeCombo" runat="server" ClientIDMode="AutoID"
							IncrementalFilteringMode="StartsWith" ValueType="System.String" EnableIncrementalFiltering="True">
							<Items>
								<dx:ListEditItem Text="New employees" Value="Employees" />
								<dx:ListEditItem Text="Time credits/debits" Value="Balances" />
								<dx:ListEditItem Text="Employee demographics" Value="Demographics" />
							</Items>
						</dx:ASPxComboBox>
					</td>
					<td style="text-align: left">
						&nbsp;</td>
				</tr>
				<tr>
					<td style="text-align: left">
						<asp:MultiView ID="UploadMultiView" runat="server" ActiveViewIndex="0">
							<asp:View ID="UploadView" runat="server">
								<table cellpadding="0" cellspacing="0" style="width: 100%">
									<tr>
										<td>
											<asp:FileUpload ID="FileUploader" runat="server" Width="500px" />
											&nbsp;
											<asp:LinkButton ID="RawButton" runat="server" OnCommand="RawButton_Command">Switch to raw mode</asp:LinkButton>
										</td>
										<td>
											&nbsp;</td>
									</tr>
								</table>
							</asp:View>
							<asp:View ID="RawView" runat="server">
								See the release notes for instructions on using a raw upload.<br />
								<asp:TextBox ID="RawBox" runat="server" Rows="7" TextMode="MultiLine" Width="98%"></asp:TextBox>
							</asp:View>
						</asp:MultiView>
					</td>
					<td style="text-align: left">
						&nbsp;</td>
				</tr>
				<tr>
					<td style="text-align: left">
						<dx:ASPxButton ID="UploadButton" runat="server" SkinID="tmp" ClientIDMode="AutoID"
							CssFilePath="~/App_Themes/Youthful/{0}/styles.css" CssPostfix="Youthful"
							SpriteCssFilePath="~/App_Themes/Youthful/{0}/sprite.css" Text="Upload" Width="100px"
							OnCommand="UploadButton_Command">
							<ClientSideEvents Click="function(s, e) {
	masterLoadingPanel.Show();
}" />
						</dx:ASPxButton>
					</td>
					<td style="text-align: left">
						&nbsp;</td>
				</tr>
				<tr>
					<td style="text-align: left">
						<dx:ASPxMemo ID="ResultBox" runat="server" NullText="Results will be reported here." ReadOnly="True" Rows="7" Width="500px">
						</dx:ASPxMemo>
					</td>
					<td style="text-align: left">
						&nbsp;</td>
				</tr>
			</table>
		</asp:View>
		<asp:View ID="PreviewView" runat="server">
			<dx:ASPxRoundPanel ID="PreviewNotesPanel" runat="server" HeaderText="Import Notes" Width="500px">
				<PanelCollection>
					<dx:PanelContent runat="server" SupportsDisabledAttribute="True"></dx:PanelContent>
				</PanelCollection>
			</dx:ASPxRoundPanel>
			<br />
			<dx:ASPxGridView ID="PreGridView" runat="server" ClientIDMode="AutoID" DataSourceID="PreSource">
				<SettingsBehavior AllowDragDrop="False" AllowSort="False" />
			</dx:ASPxGridView>
			<asp:ObjectDataSource ID="PreSource" runat="server" OldValuesParameterFormatString="original_{0}"
				SelectMethod="GetData" TypeName="Vallanor.Data.Adapters.ViewStateAdapter">
				<SelectParameters>
					<asp:Parameter DefaultValue="RawTable" Name="inKey" Type="String" />
				</SelectParameters>
			</asp:ObjectDataSource>
			<br />
			<table style="width: 100%">
				<tr>
					<td style="width: 1px">
						<dx:ASPxButton ID="SaveButton" runat="server" SkinID="tmp" ClientIDMode="AutoID"
							CssFilePath="~/App_Themes/Youthful/{0}/styles.css" CssPostfix="Youthful"
							SpriteCssFilePath="~/App_Themes/Youthful/{0}/sprite.css" Text="Save" Width="100px"
							OnCommand="SaveButton_Command">
							<ClientSideEvents Click="function(s, e) {
	e.processOnServer = confirm('Are you sure?');
}" />
						</dx:ASPxButton>
					</td>
					<td>
						<dx:ASPxButton ID="CancelButton" runat="server" SkinID="tmp" ClientIDMode="AutoID"
							CssFilePath="~/App_Themes/PlasticBlue/{0}/styles.css" CssPostfix="PlasticBlue"
							SpriteCssFilePath="~/App_Themes/PlasticBlue/{0}/sprite.css" Text="Cancel" Width="100px"
							OnCommand="CancelButton_Command">
						</dx:ASPxButton>
					</td>
					<td>
						&nbsp;</td>
				</tr>
			</table>
		</asp:View>
		<asp:View ID="ProviderView" runat="server">
			<dx:ASPxRoundPanel ID="ProviderPanel" runat="server" SkinID="tmp" ClientIDMode="AutoID"
				CssFilePath="~/App_Themes/RedWine/{0}/styles.css" CssPostfix="RedWine"
				GroupBoxCaptionOffsetY="-28px" HeaderText="Missing Configuration"
				SpriteCssFilePath="~/App_Themes/RedWine/{0}/sprite.css" Width="500px">
				<ContentPaddings Padding="14px" />
				<PanelCollection>
					<dx:PanelContent runat="server" SupportsDisabledAttribute="True">
						<p>
							To import data, you must install and run the EmployeeVu Configuration Manager on the web application server to complete 
							the initial configuration.</p>
					</dx:PanelContent>
				</PanelCollection>
			</dx:ASPxRoundPanel>
		</asp:View>
		<asp:View ID="UndoView" runat="server">
			<dx:ASPxGridView ID="UndoGridView" runat="server" AutoGenerateColumns="False" ClientIDMode="AutoID"
				DataSourceID="UndoSource" KeyFieldName="ImportLogID">
				<Columns>
					<dx:GridViewDataTextColumn FieldName="ImportType" VisibleIndex="0">
					</dx:GridViewDataTextColumn>
					<dx:GridViewDataTextColumn Caption="Record Count" FieldName="RecordCount" VisibleIndex="1">
					</dx:GridViewDataTextColumn>
					<dx:GridViewDataDateColumn FieldName="Imported" VisibleIndex="1">
						<PropertiesDateEdit DisplayFormatString="">
						</PropertiesDateEdit>
					</dx:GridViewDataDateColumn>
					<dx:GridViewDataTextColumn Caption="Imported By" FieldName="Employee" ReadOnly="True" VisibleIndex="2">
					</dx:GridViewDataTextColumn>
					<dx:GridViewDataTextColumn VisibleIndex="3">
						<DataItemTemplate>
							<asp:LinkButton ID="UndoButton" runat="server" EnableViewState="False"
								CommandArgument='<%# Eval("ImportLogID") %>'
								OnClientClick="return confirm('WARNING: This action will DELETE all of the imported data. Are you sure?');"
								OnCommand="UndoButton_Command">Undo Import</asp:LinkButton>
						</DataItemTemplate>
					</dx:GridViewDataTextColumn>
				</Columns>
				<Settings ShowTitlePanel="True" />
				<SettingsText EmptyDataRow="No imports logged" />
				<Styles>
					<TitlePanel HorizontalAlign="Left">
					</TitlePanel>
				</Styles>
				<Templates>
					<TitlePanel>
						Imports over the last 90 days
					</TitlePanel>
				</Templates>
			</dx:ASPxGridView>
			<asp:ObjectDataSource ID="UndoSource" runat="server" OldValuesParameterFormatString="original_{0}"
				SelectMethod="GetData" TypeName="Vallanor.Data.SysDataTableAdapters.ViewImportLogTableAdapter">
			</asp:ObjectDataSource>
			<br />
			<br />
			<dx:ASPxButton ID="BackButton" runat="server" SkinID="tmp" ClientIDMode="AutoID"
				CssFilePath="~/App_Themes/PlasticBlue/{0}/styles.css" CssPostfix="PlasticBlue"
				SpriteCssFilePath="~/App_Themes/PlasticBlue/{0}/sprite.css" Text="Go Back" Width="100px"
				OnCommand="CancelButton_Command">
			</dx:ASPxButton>
			<br />
		</asp:View>
	</asp:MultiView>
	<dx:ASPxPopupControl ID="InfoPopup" runat="server" Width="400px">
	</dx:ASPxPopupControl>
	<br />
	<br />
</asp:Content>
