<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="EmployeeCategories.aspx.cs" Inherits="Vallanor.Admin.EmployeeCategories" Theme="Aqua" %>
<%@ Register Src="~/Controls/CrumbControl.ascx" TagName="CrumbControl" TagPrefix="uc1" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxGridView" TagPrefix="dxwgv" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dxe" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxRoundPanel" TagPrefix="dxrp" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxPanel" TagPrefix="dxp" %>
<asp:Content ID="MainContent" ContentPlaceHolderID="MasterContentHolder" runat="server">
	<uc1:CrumbControl ID="Crumb" runat="server" />
	<br />
	<asp:Label ID="DescriptionLabel" runat="server" Text="Categories can be used to organize employees and to manage leave policies. <strong>Click the expand button (+) to see the policy rules for a category.</strong>" Width="70%"></asp:Label>
	<br />
&nbsp;<table cellpadding="0" cellspacing="0" class="formtable" style="width: 100%">
		<tr>
			<td>
				<dxwgv:ASPxGridView ID="CatGridView" runat="server" AutoGenerateColumns="False" DataSourceID="CatSource" KeyFieldName="EmployeeCategoryID" ClientIDMode="AutoID">
					<Columns>
						<dxwgv:GridViewCommandColumn VisibleIndex="0">
							<EditButton Visible="True"></EditButton>
							<DeleteButton Visible="True"></DeleteButton>
						</dxwgv:GridViewCommandColumn>
						<dxwgv:GridViewDataCheckColumn FieldName="Active" VisibleIndex="1">
						</dxwgv:GridViewDataCheckColumn>
						<dxwgv:GridViewDataTextColumn FieldName="Description" VisibleIndex="2">
							<PropertiesTextEdit MaxLength="50">
								<ValidationSettings>
									<RequiredField IsRequired="True" />
								</ValidationSettings>
							</PropertiesTextEdit>
						</dxwgv:GridViewDataTextColumn>
						<dxwgv:GridViewDataCheckColumn FieldName="IsOnPayroll" VisibleIndex="3">
						</dxwgv:GridViewDataCheckColumn>
						<dxwgv:GridViewDataHyperLinkColumn Caption=" " FieldName="EmployeeCategoryID" VisibleIndex="4">
							<PropertiesHyperLinkEdit NavigateUrlFormatString="BulkAssign.aspx?type=700&id={0}" Text="Bulk Assign">
							</PropertiesHyperLinkEdit>
							<EditFormSettings Visible="False" />
							<CellStyle HorizontalAlign="Left">
							</CellStyle>
						</dxwgv:GridViewDataHyperLinkColumn>
					</Columns>
					<SettingsDetail AllowOnlyOneMasterRowExpanded="True" ShowDetailRow="True" />
					<Styles>
						<DetailButton BackColor="WhiteSmoke">
						</DetailButton>
					</Styles>
					<Templates>
						<DetailRow>
				<asp:HiddenField ID="IDField" runat="server" EnableViewState="False" Value='<%# Eval("EmployeeCategoryID") %>' />
				<asp:Label ID="DescriptionLabel" runat="server" Text="You can define accrual policies by leave type for this category. Accrual policies can only be defined for accruing leave types."></asp:Label>
				<br />
				<br />
				<dxwgv:ASPxGridView ID="PolicyGridView" runat="server" AutoGenerateColumns="False" ClientIDMode="AutoID" DataSourceID="PolicySource" KeyFieldName="LeaveTypePolicyID" OnLoad="PolicyGridView_Load" OnRowDeleting="PolicyGridView_RowDeleting" OnRowInserting="PolicyGridView_RowInserting" OnRowUpdating="PolicyGridView_RowUpdating">
					<Columns>
						<dxwgv:GridViewCommandColumn VisibleIndex="0">
							<EditButton Visible="True"></EditButton>
							<DeleteButton Visible="True"></DeleteButton>
						</dxwgv:GridViewCommandColumn>
						<dxwgv:GridViewDataComboBoxColumn Caption="Leave Type" FieldName="LeaveTypeID" VisibleIndex="1">
							<PropertiesComboBox DataSourceID="LeaveTypeSource" EnableIncrementalFiltering="True" IncrementalFilteringMode="Contains" TextField="Description" ValueField="LeaveTypeID" ValueType="System.Int32">
								<ValidationSettings>
									<RequiredField IsRequired="True" />
								</ValidationSettings>
							</PropertiesComboBox>
						</dxwgv:GridViewDataComboBoxColumn>
						<dxwgv:GridViewDataSpinEditColumn Caption="Min. Service Years" FieldName="MinServiceYears" VisibleIndex="2">
							<PropertiesSpinEdit DisplayFormatString="g" MaxValue="99" NumberType="Float">
								<ValidationSettings>
									<RequiredField IsRequired="True" />
								</ValidationSettings>
							</PropertiesSpinEdit>
						</dxwgv:GridViewDataSpinEditColumn>
						<dxwgv:GridViewDataSpinEditColumn Caption="Hours Accrued" FieldName="AccrueHours" VisibleIndex="3">
							<PropertiesSpinEdit DisplayFormatString="g" MaxValue="999" NumberType="Float">
								<ValidationSettings>
									<RequiredField IsRequired="True" />
								</ValidationSettings>
							</PropertiesSpinEdit>
						</dxwgv:GridViewDataSpinEditColumn>
						<dxwgv:GridViewDataCheckColumn FieldName="CanCarryOver" VisibleIndex="4">
						</dxwgv:GridViewDataCheckColumn>
						<dxwgv:GridViewDataSpinEditColumn FieldName="OverdrawLimit" VisibleIndex="5">
							<PropertiesSpinEdit DisplayFormatString="g" MaxValue="999" NumberType="Float">
								<ValidationSettings>
									<RequiredField IsRequired="True" />
								</ValidationSettings>
							</PropertiesSpinEdit>
						</dxwgv:GridViewDataSpinEditColumn>
					</Columns>
					<SettingsText EmptyDataRow="No policies defined" />
					<SettingsDetail IsDetailGrid="True" />
					<Templates>
						<TitlePanel>
												Leave Policies for Category
											</TitlePanel>
					</Templates>
				</dxwgv:ASPxGridView>
				<asp:ObjectDataSource ID="PolicySource" runat="server" ConflictDetection="CompareAllValues" OldValuesParameterFormatString="original_{0}" SelectMethod="GetDataByCategory" TypeName="Vallanor.Data.PcyDataTableAdapters.LeaveTypePoliciesTableAdapter" DeleteMethod="Delete" InsertMethod="Insert" UpdateMethod="Update">
					<DeleteParameters>
						<asp:Parameter Name="Original_LeaveTypePolicyID" Type="Int32" />
						<asp:Parameter Name="Original_LeaveTypeID" Type="Int32" />
						<asp:Parameter Name="Original_EmployeeCategoryID" Type="Int32" />
						<asp:Parameter Name="Original_MinServiceYears" Type="Int32" />
						<asp:Parameter Name="Original_AccrueHours" Type="Int32" />
						<asp:Parameter Name="Original_CanCarryOver" Type="Boolean" />
						<asp:Parameter Name="Original_OverdrawLimit" Type="Int32" />
					</DeleteParameters>
					<InsertParameters>
						<asp:Parameter Name="LeaveTypeID" Type="Int32" />
						<asp:Parameter Name="EmployeeCategoryID" Type="Int32" />
						<asp:Parameter Name="MinServiceYears" Type="Int32" />
						<asp:Parameter Name="AccrueHours" Type="Int32" />
						<asp:Parameter Name="CanCarryOver" Type="Boolean" />
						<asp:Parameter Name="OverdrawLimit" Type="Int32" />
					</InsertParameters>
					<SelectParameters>
						<asp:ControlParameter ControlID="IDField" Name="EmployeeCategoryID" PropertyName="Value" Type="Int32" />
					</SelectParameters>
					<UpdateParameters>
						<asp:Parameter Name="LeaveTypeID" Type="Int32" />
						<asp:Parameter Name="EmployeeCategoryID" Type="Int32" />
						<asp:Parameter Name="MinServiceYears" Type="Int32" />
						<asp:Parameter Name="AccrueHours" Type="Int32" />
						<asp:Parameter Name="CanCarryOver" Type="Boolean" />
						<asp:Parameter Name="OverdrawLimit" Type="Int32" />
						<asp:Parameter Name="Original_LeaveTypePolicyID" Type="Int32" />
						<asp:Parameter Name="Original_LeaveTypeID" Type="Int32" />
						<asp:Parameter Name="Original_EmployeeCategoryID" Type="Int32" />
						<asp:Parameter Name="Original_MinServiceYears" Type="Int32" />
						<asp:Parameter Name="Original_AccrueHours" Type="Int32" />
						<asp:Parameter Name="Original_CanCarryOver" Type="Boolean" />
						<asp:Parameter Name="Original_OverdrawLimit" Type="Int32" />
					</UpdateParameters>
				</asp:ObjectDataSource>
			</DetailRow>
					</Templates>
				</dxwgv:ASPxGridView>
			</td>
			<td style="width: 25px">
				&nbsp;</td>
			<td>
				<dxrp:ASPxRoundPanel ID="NotePanel" runat="server" SkinID="tmp" ClientIDMode="AutoID" CssFilePath="~/App_Themes/RedWine/{0}/styles.css" CssPostfix="RedWine" GroupBoxCaptionOffsetY="-28px" HeaderText="Important" SpriteCssFilePath="~/App_Themes/RedWine/{0}/sprite.css" Width="300px">
					<ContentPaddings Padding="14px" />
					<PanelCollection>
						<dxp:PanelContent runat="server">
						</dxp:PanelContent>
					</PanelCollection>
				</dxrp:ASPxRoundPanel>
			</td>
		</tr>
	</table>
	<asp:ObjectDataSource ID="CatSource" runat="server" ConflictDetection="CompareAllValues" DeleteMethod="Delete" InsertMethod="Insert" OldValuesParameterFormatString="original_{0}" SelectMethod="GetDataByEditable" TypeName="Vallanor.Data.OrgDataTableAdapters.EmployeeCategoriesTableAdapter" UpdateMethod="Update">
		<DeleteParameters>
			<asp:Parameter Name="Original_EmployeeCategoryID" Type="Int32" />
			<asp:Parameter Name="Original_Active" Type="Boolean" />
			<asp:Parameter Name="Original_Description" Type="String" />
			<asp:Parameter Name="Original_IsOnPayroll" Type="Boolean" />
		</DeleteParameters>
		<InsertParameters>
			<asp:Parameter Name="Active" Type="Boolean" />
			<asp:Parameter Name="Description" Type="String" />
			<asp:Parameter Name="IsOnPayroll" Type="Boolean" />
		</InsertParameters>
		<UpdateParameters>
			<asp:Parameter Name="Active" Type="Boolean" />
			<asp:Parameter Name="Description" Type="String" />
			<asp:Parameter Name="IsOnPayroll" Type="Boolean" />
			<asp:Parameter Name="Original_EmployeeCategoryID" Type="Int32" />
			<asp:Parameter Name="Original_Active" Type="Boolean" />
			<asp:Parameter Name="Original_Description" Type="String" />
			<asp:Parameter Name="Original_IsOnPayroll" Type="Boolean" />
		</UpdateParameters>
	</asp:ObjectDataSource>
	<asp:ObjectDataSource ID="LeaveTypeSource" runat="server" DeleteMethod="Delete" InsertMethod="Insert" OldValuesParameterFormatString="original_{0}" SelectMethod="GetDataByAccruing" TypeName="Vallanor.Data.PcyDataTableAdapters.LeaveTypesTableAdapter" UpdateMethod="Update">
		<DeleteParameters>
			<asp:Parameter Name="Original_LeaveTypeID" Type="Int32" />
			<asp:Parameter Name="Original_Description" Type="String" />
			<asp:Parameter Name="Original_AccrualTypeID" Type="Int32" />
			<asp:Parameter Name="Original_IsExtended" Type="Boolean" />
			<asp:Parameter Name="Original_IsPaid" Type="Boolean" />
			<asp:Parameter Name="Original_IsIllness" Type="Boolean" />
			<asp:Parameter Name="Original_PayrollCode" Type="String" />
		</DeleteParameters>
		<InsertParameters>
			<asp:Parameter Name="Description" Type="String" />
			<asp:Parameter Name="AccrualTypeID" Type="Int32" />
			<asp:Parameter Name="IsExtended" Type="Boolean" />
			<asp:Parameter Name="IsPaid" Type="Boolean" />
			<asp:Parameter Name="IsIllness" Type="Boolean" />
			<asp:Parameter Name="PayrollCode" Type="String" />
		</InsertParameters>
		<UpdateParameters>
			<asp:Parameter Name="Description" Type="String" />
			<asp:Parameter Name="AccrualTypeID" Type="Int32" />
			<asp:Parameter Name="IsExtended" Type="Boolean" />
			<asp:Parameter Name="IsPaid" Type="Boolean" />
			<asp:Parameter Name="IsIllness" Type="Boolean" />
			<asp:Parameter Name="PayrollCode" Type="String" />
			<asp:Parameter Name="Original_LeaveTypeID" Type="Int32" />
			<asp:Parameter Name="Original_Description" Type="String" />
			<asp:Parameter Name="Original_AccrualTypeID" Type="Int32" />
			<asp:Parameter Name="Original_IsExtended" Type="Boolean" />
			<asp:Parameter Name="Original_IsPaid" Type="Boolean" />
			<asp:Parameter Name="Original_IsIllness" Type="Boolean" />
			<asp:Parameter Name="Original_PayrollCode" Type="String" />
		</UpdateParameters>
	</asp:ObjectDataSource>
</asp:Content>
