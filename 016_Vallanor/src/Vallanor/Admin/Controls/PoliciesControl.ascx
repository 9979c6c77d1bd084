<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="PoliciesControl.ascx.cs" Inherits="Vallanor.Admin.Controls.PoliciesControl" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dx" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxGridView" TagPrefix="dxwgv" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxNavBar" TagPrefix="dxnb" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxTabControl" TagPrefix="dxtc" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxClasses" TagPrefix="dxw" %>
<asp:MultiView ID="MainMultiView" runat="server" ActiveViewIndex="0">
	<asp:View ID="ReadView" runat="server">
		<dxtc:ASPxPageControl ID="PolicyPageControl" runat="server" ActiveTabIndex="0" Width="100%">
			<TabPages>
				<dxtc:TabPage Name="Cat" Text="Category">
					<ContentCollection>
						<dxw:ContentControl runat="server">
							<dxwgv:ASPxGridView ID="CategoryGridView" runat="server" AutoGenerateColumns="False" DataSourceID="CategoryAssignmentSource"
								KeyFieldName="EmployeeCategoryAssignmentID" Width="100%" OnHtmlRowPrepared="CategoryGridView_HtmlRowPrepared" OnDataBound="CategoryGridView_DataBound">
								<Columns>
									<dxwgv:GridViewDataDateColumn FieldName="Effective" VisibleIndex="0" Width="100px">
									</dxwgv:GridViewDataDateColumn>
									<dxwgv:GridViewDataTextColumn Caption="Category" FieldName="EmployeeCategory" VisibleIndex="1">
										<DataItemTemplate>
											<%# Eval("EmployeeCategory") %>
											<asp:Label ID="EffectLabel" runat="server" Text="(current)" Visible="False"></asp:Label>
										</DataItemTemplate>
									</dxwgv:GridViewDataTextColumn>
								</Columns>
							</dxwgv:ASPxGridView>
							<asp:ObjectDataSource ID="CategoryAssignmentSource" runat="server" OldValuesParameterFormatString="original_{0}"
								SelectMethod="GetDataByEmployee" TypeName="Vallanor.Data.EeDataTableAdapters.ViewEmployeeCategoryAssignmentsTableAdapter">
								<SelectParameters>
									<asp:Parameter Name="EmployeeID" Type="Int32" DefaultValue="-1" />
								</SelectParameters>
							</asp:ObjectDataSource>
							<dxnb:ASPxNavBar ID="CategoryNavBar" runat="server" Width="100%" OnItemClick="CategoryNavBar_ItemClick">
								<Groups>
									<dxnb:NavBarGroup ShowHeader="False">
										<Items>
											<dxnb:NavBarItem Name="Change" Text="Change Category">
											</dxnb:NavBarItem>
											<dxnb:NavBarItem Name="Discard" Text="Discard Latest Change">
											</dxnb:NavBarItem>
										</Items>
									</dxnb:NavBarGroup>
								</Groups>
							</dxnb:ASPxNavBar>
						</dxw:ContentControl>
					</ContentCollection>
				</dxtc:TabPage>
				<dxtc:TabPage Name="Sched" Text="Work Schedule">
					<ContentCollection>
						<dxw:ContentControl runat="server">
							<dxwgv:ASPxGridView ID="ScheduleGridView" runat="server" AutoGenerateColumns="False" DataSourceID="ScheduleAssignmentSource"
								KeyFieldName="EmployeeWorkSchedulePolicyID" Width="100%" OnHtmlRowPrepared="ScheduleGridView_HtmlRowPrepared" OnDataBound="ScheduleGridView_DataBound">
								<Columns>
									<dxwgv:GridViewDataDateColumn FieldName="Effective" VisibleIndex="0" Width="100px">
									</dxwgv:GridViewDataDateColumn>
									<dxwgv:GridViewDataTextColumn Caption="Work Schedule" FieldName="WorkSchedulePolicy" VisibleIndex="1">
										<DataItemTemplate>
											<%# Eval("WorkSchedulePolicy") %>
											<asp:Label ID="EffectLabel" runat="server" Text="(current)" Visible="False"></asp:Label>
										</DataItemTemplate>
									</dxwgv:GridViewDataTextColumn>
								</Columns>
							</dxwgv:ASPxGridView>
							<asp:ObjectDataSource ID="ScheduleAssignmentSource" runat="server" OldValuesParameterFormatString="original_{0}"
								SelectMethod="GetDataByEmployee" TypeName="Vallanor.Data.EeDataTableAdapters.ViewEmployeeWorkSchedulePoliciesTableAdapter">
								<SelectParameters>
									<asp:Parameter Name="EmployeeID" Type="Int32" DefaultValue="-1" />
								</SelectParameters>
							</asp:ObjectDataSource>
							<dxnb:ASPxNavBar ID="ScheduleNavBar" runat="server" Width="100%" OnItemClick="ScheduleNavBar_ItemClick">
								<Groups>
									<dxnb:NavBarGroup ShowHeader="False">
										<Items>
											<dxnb:NavBarItem Name="Change" Text="Change Work Schedule">
											</dxnb:NavBarItem>
											<dxnb:NavBarItem Name="Discard" Text="Discard Latest Change">
											</dxnb:NavBarItem>
										</Items>
									</dxnb:NavBarGroup>
								</Groups>
							</dxnb:ASPxNavBar>
						</dxw:ContentControl>
					</ContentCollection>
				</dxtc:TabPage>
				<dxtc:TabPage Name="Tele" Text="Telework">
					<ContentCollection>
						<dxw:ContentControl runat="server">
							<dxwgv:ASPxGridView ID="TeleworkGridView" runat="server" AutoGenerateColumns="False" DataSourceID="TeleworkAssignmentSource"
								KeyFieldName="EmployeeTeleworkPolicyID" Width="100%" OnHtmlRowPrepared="TeleworkGridView_HtmlRowPrepared" OnDataBound="TeleworkGridView_DataBound">
								<Columns>
									<dxwgv:GridViewDataDateColumn FieldName="Effective" VisibleIndex="0" Width="100px">
									</dxwgv:GridViewDataDateColumn>
									<dxwgv:GridViewDataTextColumn Caption="Telework" FieldName="TeleworkPolicy" VisibleIndex="1">
										<DataItemTemplate>
											<%# Eval("TeleworkPolicy") %>
											<asp:Label ID="EffectLabel" runat="server" Text="(current)" Visible="False"></asp:Label>
										</DataItemTemplate>
									</dxwgv:GridViewDataTextColumn>
								</Columns>
							</dxwgv:ASPxGridView>
							<asp:ObjectDataSource ID="TeleworkAssignmentSource" runat="server" OldValuesParameterFormatString="original_{0}"
								SelectMethod="GetDataByEmployee" TypeName="Vallanor.Data.EeDataTableAdapters.ViewEmployeeTeleworkPoliciesTableAdapter">
								<SelectParameters>
									<asp:Parameter Name="EmployeeID" Type="Int32" DefaultValue="-1" />
								</SelectParameters>
							</asp:ObjectDataSource>
							<dxnb:ASPxNavBar ID="TeleworkNavBar" runat="server" Width="100%" OnItemClick="TeleworkNavBar_ItemClick">
								<Groups>
									<dxnb:NavBarGroup ShowHeader="False">
										<Items>
											<dxnb:NavBarItem Name="Change" Text="Change Telework">
											</dxnb:NavBarItem>
											<dxnb:NavBarItem Name="Discard" Text="Discard Latest Change">
											</dxnb:NavBarItem>
										</Items>
									</dxnb:NavBarGroup>
								</Groups>
							</dxnb:ASPxNavBar>
						</dxw:ContentControl>
					</ContentCollection>
				</dxtc:TabPage>
			</TabPages>
		</dxtc:ASPxPageControl>
	</asp:View>
	<asp:View ID="CategoryView" runat="server">
		<table class="grouptable" style="width: 100%">
			<tr><td class="formlabel" style="width: 125px"><asp:Label ID="Label1" runat="server" CssClass="star" Text="*"></asp:Label> Effective Date:</td>
				<td class="formvalue"><dx:ASPxDateEdit ID="CatEffectiveDateEdit" runat="server"></dx:ASPxDateEdit></td></tr>
			<tr><td class="formlabel"><asp:Label ID="Label2" runat="server" CssClass="star" Text="*"></asp:Label> Category:</td>
				<td class="formvalue">
					<dx:ASPxComboBox ID="CategoryCombo" runat="server" DataSourceID="CategorySource" TextField="Description" ValueField="EmployeeCategoryID" ValueType="System.Int32">
					</dx:ASPxComboBox>
					<asp:ObjectDataSource ID="CategorySource" runat="server" OldValuesParameterFormatString="original_{0}" SelectMethod="GetDataByActive" TypeName="Vallanor.Data.OrgDataTableAdapters.EmployeeCategoriesTableAdapter">
					</asp:ObjectDataSource>
				</td></tr>
		</table>
		<dx:ASPxButton ID="CatSaveButton" runat="server" Text="Save" Width="100px" OnCommand="CatSaveButton_Command">
		</dx:ASPxButton>
		<dx:ASPxButton ID="CatCancelButton" runat="server" Text="Cancel" Width="100px" OnCommand="CancelButton_Command">
		</dx:ASPxButton>
	</asp:View>
	<asp:View ID="ScheduleView" runat="server">
		<table class="grouptable" style="width: 100%">
			<tr><td class="formlabel" style="width: 125px"><asp:Label ID="Label3" runat="server" CssClass="star" Text="*"></asp:Label> Effective Date:</td>
				<td class="formvalue"><dx:ASPxDateEdit ID="SchedEffectiveDateEdit" runat="server"></dx:ASPxDateEdit></td></tr>
			<tr><td class="formlabel"><asp:Label ID="Label4" runat="server" CssClass="star" Text="*"></asp:Label> Work Schedule:</td>
				<td class="formvalue">
					<dx:ASPxComboBox ID="ScheduleCombo" runat="server" DataSourceID="ScheduleSource" TextField="Description" ValueField="WorkSchedulePolicyID" ValueType="System.Int32">
					</dx:ASPxComboBox>
					<asp:ObjectDataSource ID="ScheduleSource" runat="server" OldValuesParameterFormatString="original_{0}" SelectMethod="GetDataByActive" TypeName="Vallanor.Data.PcyDataTableAdapters.WorkSchedulePoliciesTableAdapter">
					</asp:ObjectDataSource>
				</td></tr>
		</table>
		<dx:ASPxButton ID="SchedSaveButton" runat="server" Text="Save" Width="100px" OnCommand="SchedSaveButton_Command">
		</dx:ASPxButton>
		<dx:ASPxButton ID="SchedCancelButton" runat="server" Text="Cancel" Width="100px" OnCommand="CancelButton_Command">
		</dx:ASPxButton>
	</asp:View>
	<asp:View ID="TeleworkView" runat="server">
		<table class="grouptable" style="width: 100%">
			<tr><td class="formlabel" style="width: 125px"><asp:Label ID="Label5" runat="server" CssClass="star" Text="*"></asp:Label> Effective Date:</td>
				<td class="formvalue"><dx:ASPxDateEdit ID="TeleEffectiveDateEdit" runat="server"></dx:ASPxDateEdit></td></tr>
			<tr><td class="formlabel"><asp:Label ID="Label6" runat="server" CssClass="star" Text="*"></asp:Label> Telework:</td>
				<td class="formvalue">
					<dx:ASPxComboBox ID="TeleworkCombo" runat="server" DataSourceID="TeleworkSource" TextField="Description" ValueField="TeleworkPolicyID" ValueType="System.Int32">
					</dx:ASPxComboBox>
					<asp:ObjectDataSource ID="TeleworkSource" runat="server" OldValuesParameterFormatString="original_{0}" SelectMethod="GetDataByActive" TypeName="Vallanor.Data.PcyDataTableAdapters.TeleworkPoliciesTableAdapter">
					</asp:ObjectDataSource>
				</td></tr>
		</table>
		<dx:ASPxButton ID="TeleSaveButton" runat="server" Text="Save" Width="100px" OnCommand="TeleSaveButton_Command">
		</dx:ASPxButton>
		<dx:ASPxButton ID="TeleCancelButton" runat="server" Text="Cancel" Width="100px" OnCommand="CancelButton_Command">
		</dx:ASPxButton>
	</asp:View>
</asp:MultiView>
