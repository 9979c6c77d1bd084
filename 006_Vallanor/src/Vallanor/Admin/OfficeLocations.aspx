<%@ Page Language="C#" MasterPageFile="~/MasterPage.master" AutoEventWireup="true" CodeBehind="OfficeLocations.aspx.cs" Inherits="Vallanor.Admin.OfficeLocations" Title="" Theme="Aqua" %>
<%@ Register Src="~/Controls/CrumbControl.ascx" TagName="CrumbControl" TagPrefix="uc1" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxGridView" TagPrefix="dxwgv" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dxe" %>
<asp:Content ID="MainContent" ContentPlaceHolderID="MasterContentHolder" Runat="Server">
	<uc1:CrumbControl ID="Crumb" runat="server" />
	<br />
	<asp:Label ID="DescriptionLabel" runat="server" Text="Employee office locations can be displayed in the employee directory." Width="70%"></asp:Label>
	<br />
	&nbsp;
	<dxwgv:ASPxGridView ID="LocationGridView" runat="server" AutoGenerateColumns="False" DataSourceID="LocationSource" KeyFieldName="OfficeLocationID">
		<Columns>
			<dxwgv:GridViewCommandColumn ShowInCustomizationForm="True" VisibleIndex="0">
				<EditButton Visible="True">
				</EditButton>
				<DeleteButton Visible="True">
				</DeleteButton>
			</dxwgv:GridViewCommandColumn>
			<dxwgv:GridViewDataCheckColumn FieldName="Active" ShowInCustomizationForm="True" VisibleIndex="1">
			</dxwgv:GridViewDataCheckColumn>
			<dxwgv:GridViewDataTextColumn FieldName="Description" ShowInCustomizationForm="True" VisibleIndex="2">
				<PropertiesTextEdit MaxLength="50">
					<ValidationSettings>
						<RequiredField IsRequired="True" />
					</ValidationSettings>
				</PropertiesTextEdit>
			</dxwgv:GridViewDataTextColumn>
		</Columns>
	</dxwgv:ASPxGridView>
	<asp:ObjectDataSource ID="LocationSource" runat="server" ConflictDetection="CompareAllValues" DeleteMethod="Delete" InsertMethod="Insert" OldValuesParameterFormatString="original_{0}" SelectMethod="GetDataByEditable" TypeName="Vallanor.Data.OrgDataTableAdapters.OfficeLocationsTableAdapter" UpdateMethod="Update">
		<DeleteParameters>
			<asp:Parameter Name="Original_OfficeLocationID" Type="Int32" />
			<asp:Parameter Name="Original_Active" Type="Boolean" />
			<asp:Parameter Name="Original_Description" Type="String" />
		</DeleteParameters>
		<InsertParameters>
			<asp:Parameter Name="Active" Type="Boolean" />
			<asp:Parameter Name="Description" Type="String" />
		</InsertParameters>
		<UpdateParameters>
			<asp:Parameter Name="Active" Type="Boolean" />
			<asp:Parameter Name="Description" Type="String" />
			<asp:Parameter Name="Original_OfficeLocationID" Type="Int32" />
			<asp:Parameter Name="Original_Active" Type="Boolean" />
			<asp:Parameter Name="Original_Description" Type="String" />
		</UpdateParameters>
	</asp:ObjectDataSource>
</asp:Content>
