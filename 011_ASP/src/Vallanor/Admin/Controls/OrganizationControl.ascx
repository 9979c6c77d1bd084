<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="OrganizationControl.ascx.cs" Inherits="Vallanor.Admin.Controls.OrganizationControl" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dx" %>
<%@ Register Src="~/Controls/EmployeePickerControl.ascx" TagName="EmployeePickerControl" TagPrefix="uc1" %>
<asp:MultiView ID="MainMultiView" runat="server" ActiveViewIndex="0">
	<asp:View ID="ReadView" runat="server">
		<table class="formtable" style="height: 25px; width: 100%">
			<tr>
				<td>
					<asp:LinkButton ID="EditButton" runat="server" OnCommand="EditButton_Command">Edit</asp:LinkButton>
					&nbsp;
				</td>
			</tr>
		</table>
		<table class="formtable" style="width: 100%">
			<tr>
				<td style="width: 50%">
					<asp:Panel ID="PositionReadPanel" runat="server" GroupingText="Position">
						<table class="grouptable" style="width: 100%">
							<tr>
								<td class="formlabel" style="width: 100px">
									Department:
								</td>
								<td class="formvalue">
									<asp:Label ID="DepartmentLabel" runat="server"></asp:Label>
								</td>
							</tr>
							<tr>
								<td class="formlabel">
									Manager:
								</td>
								<td class="formvalue">
									<asp:Label ID="ManagerLabel" runat="server"></asp:Label>
								</td>
							</tr>
							<tr>
								<td class="formlabel">
									Approver:
								</td>
								<td class="formvalue">
									<asp:Label ID="ApproverLabel" runat="server"></asp:Label>
								</td>
							</tr>
							<tr>
								<td class="formlabel">
									Job Title:
								</td>
								<td class="formvalue">
									<asp:Label ID="JobTitleLabel" runat="server"></asp:Label>
								</td>
							</tr>
						</table>
					</asp:Panel>
				</td>
				<td>
					<asp:Panel ID="DirectoryReadPanel" runat="server" GroupingText="Directory">
						<table class="grouptable" style="width: 100%">
							<tr>
								<td class="formlabel" style="width: 125px">
									Office Location:
								</td>
								<td class="formvalue">
									<asp:Label ID="OfficeLocationLabel" runat="server"></asp:Label>
								</td>
							</tr>
							<tr>
								<td class="formlabel">
									Desk Location:
								</td>
								<td class="formvalue">
									<asp:Label ID="DeskLocationLabel" runat="server"></asp:Label>
								</td>
							</tr>
							<tr>
								<td class="formlabel">
									Work Phone:
								</td>
								<td class="formvalue">
									<asp:Label ID="WorkPhoneLabel" runat="server"></asp:Label>
								</td>
							</tr>
							<tr>
								<td class="formlabel">
									Mobile Phone:
								</td>
								<td class="formvalue">
									<asp:Label ID="MobilePhoneLabel" runat="server"></asp:Label>
								</td>
							</tr>
						</table>
					</asp:Panel>
				</td>
			</tr>
			<tr>
				<td>
					&nbsp;
				</td>
				<td>
					&nbsp;
				</td>
			</tr>
		</table>
	</asp:View>
	<asp:View ID="EditView" runat="server">
		<table class="formtable" style="width: 100%">
			<tr>
				<td>
					<asp:Panel ID="PositionEditPanel" runat="server" GroupingText="Position">
						<table class="grouptable" style="width: 100%">
							<tr>
								<td class="formlabel" style="width: 100px">
									Department:
								</td>
								<td class="formvalue">
									<dx:ASPxComboBox ID="DepartmentCombo" runat="server" DataSourceID="DepartmentSource"
										TextField="Description" ValueField="DepartmentID" ValueType="System.Int32"
										IncrementalFilteringMode="Contains" EnableIncrementalFiltering="True">
									</dx:ASPxComboBox>
									<asp:ObjectDataSource ID="DepartmentSource" runat="server" DeleteMethod="Delete"
										InsertMethod="Insert" OldValuesParameterFormatString="original_{0}" SelectMethod="GetDataByActiveOrID"
										TypeName="Vallanor.Data.OrgDataTableAdapters.DepartmentsTableAdapter" UpdateMethod="Update">
										<DeleteParameters>
											<asp:Parameter Name="Original_DepartmentID" Type="Int32" />
											<asp:Parameter Name="Original_Active" Type="Boolean" />
											<asp:Parameter Name="Original_Description" Type="String" />
										</DeleteParameters>
										<InsertParameters>
											<asp:Parameter Name="Active" Type="Boolean" />
											<asp:Parameter Name="Description" Type="String" />
										</InsertParameters>
										<SelectParameters>
											<asp:Parameter DefaultValue="" Name="DepartmentID" Type="Int32" />
										</SelectParameters>
										<UpdateParameters>
											<asp:Parameter Name="Active" Type="Boolean" />
											<asp:Parameter Name="Description" Type="String" />
											<asp:Parameter Name="Original_DepartmentID" Type="Int32" />
											<asp:Parameter Name="Original_Active" Type="Boolean" />
											<asp:Parameter Name="Original_Description" Type="String" />
										</UpdateParameters>
									</asp:ObjectDataSource>
								</td>
							</tr>
							<tr>
								<td class="formlabel">
									<asp:Label ID="ManagerReqLabel" runat="server" CssClass="star" Text="*"></asp:Label>
									Manager:</td>
								<td class="formvalue">
									<uc1:EmployeePickerControl ID="ManagerPicker" runat="server" ShowAdminOptions="false"
										DisableEmployeePostBack="true" AddNA="true" />
								</td>
							</tr>
							<tr>
								<td class="formlabel">
								</td>
								<td class="formvalue">
									<table>
										<tr>
											<td>
												<dx:ASPxComboBox ID="ApprovalCombo" runat="server" ClientIDMode="AutoID" DataSourceID="ApprovalOptionSource"
													IncrementalFilteringMode="Contains" TextField="Description" ValueField="ApprovalOptionID"
													ValueType="System.Int32" Width="120px" ClientInstanceName="ApprovalCombo"
													EnableIncrementalFiltering="True" AutoPostBack="True"
													OnSelectedIndexChanged="ApprovalCombo_SelectedIndexChanged">
												</dx:ASPxComboBox>
												<asp:ObjectDataSource ID="ApprovalOptionSource" runat="server" OldValuesParameterFormatString="original_{0}"
													SelectMethod="GetData" TypeName="Vallanor.Data.SysDataTableAdapters.ApprovalOptionsTableAdapter">
												</asp:ObjectDataSource>
											</td>
											<td style="width: 5px">
												&nbsp;
											</td>
											<td>
												<asp:Panel ID="ApproverPickerPanel" runat="server" ClientIDMode="Static" Visible="False">
													<uc1:EmployeePickerControl ID="ApproverPicker" runat="server" AddNA="true"
														DisableEmployeePostBack="true" ShowAdminOptions="false" />
												</asp:Panel>
											</td>
										</tr>
									</table>
								</td>
							</tr>
							<tr>
								<td class="formlabel">
									Job Title:
								</td>
								<td class="formvalue">
									<dx:ASPxComboBox ID="JobTitleCombo" runat="server" DataSourceID="JobTitleSource"
										TextField="Description" ValueField="JobTitleID" ValueType="System.Int32"
										IncrementalFilteringMode="Contains" EnableIncrementalFiltering="True" DropDownStyle="DropDownList">
									</dx:ASPxComboBox>
									<asp:ObjectDataSource ID="JobTitleSource" runat="server" DeleteMethod="Delete"
										InsertMethod="Insert" OldValuesParameterFormatString="original_{0}" SelectMethod="GetDataByActiveOrID"
										TypeName="Vallanor.Data.OrgDataTableAdapters.JobTitlesTableAdapter" UpdateMethod="Update">
										<DeleteParameters>
											<asp:Parameter Name="Original_JobTitleID" Type="Int32" />
											<asp:Parameter Name="Original_Active" Type="Boolean" />
											<asp:Parameter Name="Original_Description" Type="String" />
										</DeleteParameters>
										<InsertParameters>
											<asp:Parameter Name="Active" Type="Boolean" />
											<asp:Parameter Name="Description" Type="String" />
										</InsertParameters>
										<SelectParameters>
											<asp:Parameter Name="JobTitleID" Type="Int32" />
										</SelectParameters>
										<UpdateParameters>
											<asp:Parameter Name="Active" Type="Boolean" />
											<asp:Parameter Name="Description" Type="String" />
											<asp:Parameter Name="Original_JobTitleID" Type="Int32" />
											<asp:Parameter Name="Original_Active" Type="Boolean" />
											<asp:Parameter Name="Original_Description" Type="String" />
										</UpdateParameters>
									</asp:ObjectDataSource>
								</td>
							</tr>
							<tr>
								<td class="formlabel">
									&nbsp;
								</td>
								<td class="formvalue">
									&nbsp;
								</td>
							</tr>
						</table>
					</asp:Panel>
				</td>
				<td>
					<asp:Panel ID="DirectoryEditPanel" runat="server" GroupingText="Directory">
						<table class="grouptable" style="width: 100%">
							<tr>
								<td class="formlabel" style="width: 125px">
									Office Location:
								</td>
								<td class="formvalue">
									<dx:ASPxComboBox ID="OfficeLocationCombo" runat="server" DataSourceID="OfficeLocationSource"
										TextField="Description" ValueField="OfficeLocationID" ValueType="System.Int32"
										IncrementalFilteringMode="Contains" EnableIncrementalFiltering="True">
									</dx:ASPxComboBox>
									<asp:ObjectDataSource ID="OfficeLocationSource" runat="server" DeleteMethod="Delete"
										InsertMethod="Insert" OldValuesParameterFormatString="original_{0}" SelectMethod="GetDataByActiveOrID"
										TypeName="Vallanor.Data.OrgDataTableAdapters.OfficeLocationsTableAdapter" UpdateMethod="Update">
										<DeleteParameters>
											<asp:Parameter Name="Original_OfficeLocationID" Type="Int32" />
											<asp:Parameter Name="Original_Active" Type="Boolean" />
											<asp:Parameter Name="Original_Description" Type="String" />
										</DeleteParameters>
										<InsertParameters>
											<asp:Parameter Name="Active" Type="Boolean" />
											<asp:Parameter Name="Description" Type="String" />
										</InsertParameters>
										<SelectParameters>
											<asp:Parameter DefaultValue="" Name="OfficeLocationID" Type="Int32" />
										</SelectParameters>
										<UpdateParameters>
											<asp:Parameter Name="Active" Type="Boolean" />
											<asp:Parameter Name="Description" Type="String" />
											<asp:Parameter Name="Original_OfficeLocationID" Type="Int32" />
											<asp:Parameter Name="Original_Active" Type="Boolean" />
											<asp:Parameter Name="Original_Description" Type="String" />
										</UpdateParameters>
									</asp:ObjectDataSource>
								</td>
							</tr>
							<tr>
								<td class="formlabel">
									Desk Location:
								</td>
								<td class="formvalue">
									<dx:ASPxTextBox ID="DeskLocationBox" runat="server" MaxLength="50" Width="170px">
									</dx:ASPxTextBox>
								</td>
							</tr>
							<tr>
								<td class="formlabel">
									Work Phone:
								</td>
								<td class="formvalue">
									<dx:ASPxTextBox ID="WorkPhoneBox" runat="server" MaxLength="50" Width="170px">
									</dx:ASPxTextBox>
								</td>
							</tr>
							<tr>
								<td class="formlabel">
									Mobile Phone:
								</td>
								<td class="formvalue">
									<dx:ASPxTextBox ID="MobilePhoneBox" runat="server" MaxLength="50" Width="170px">
									</dx:ASPxTextBox>
								</td>
							</tr>
						</table>
					</asp:Panel>
				</td>
			</tr>
		</table>
		<asp:Panel ID="ButtonPanel" runat="server">
			<table style="width: 100%">
				<tr>
					<td align="right">
						<dx:ASPxButton ID="SaveButton" runat="server" SkinID="tmp" Text="Save" Width="100px"
							ClientIDMode="AutoID" CssFilePath="~/App_Themes/Youthful/{0}/styles.css" CssPostfix="Youthful"
							SpriteCssFilePath="~/App_Themes/Youthful/{0}/sprite.css" OnCommand="SaveButton_Command">
						</dx:ASPxButton>
					</td>
					<td style="width: 1px">
						<dx:ASPxButton ID="CancelButton" runat="server" SkinID="tmp" Text="Cancel" Width="100px"
							ClientIDMode="AutoID" CssFilePath="~/App_Themes/PlasticBlue/{0}/styles.css" CssPostfix="PlasticBlue"
							SpriteCssFilePath="~/App_Themes/PlasticBlue/{0}/sprite.css" OnCommand="CancelButton_Command">
						</dx:ASPxButton>
					</td>
				</tr>
			</table>
		</asp:Panel>
	</asp:View>
</asp:MultiView>
