<%@ Control Language="C#" Inherits="Vallanor.Controls.ScheduleValidationControl" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxGridView" TagPrefix="dxwgv" %>
<%@ Register Assembly="DevExpress.Web.v10.2" Namespace="DevExpress.Web.ASPxEditors" TagPrefix="dxe" %>
<dxwgv:ASPxGridView ID="ScheduleGridView" runat="server" SkinID="tmp" AutoGenerateColumns="False"
	DataSourceID="ScheduleSource" Width="100%" ClientIDMode="AutoID"
	CssFilePath="~/App_Themes/RedWine/{0}/styles.css" CssPostfix="RedWine">
	<Columns>
		<dxwgv:GridViewDataDateColumn FieldName="DayDate" VisibleIndex="0" Width="100px">
		</dxwgv:GridViewDataDateColumn>
		<dxwgv:GridViewDataTextColumn FieldName="Description" VisibleIndex="1">
		</dxwgv:GridViewDataTextColumn>
	</Columns>
	<SettingsPager PageSize="20">
	</SettingsPager>
	<SettingsText EmptyDataRow="No issues" />
	<SettingsLoadingPanel ImagePosition="Top" />
	<Images SpriteCssFilePath="~/App_Themes/RedWine/{0}/sprite.css">
		<LoadingPanelOnStatusBar Url="~/App_Themes/RedWine/GridView/gvLoadingOnStatusBar.gif">
		</LoadingPanelOnStatusBar>
		<LoadingPanel Url="~/App_Themes/RedWine/GridView/Loading.gif">
		</LoadingPanel>
	</Images>
	<ImagesEditors>
		<DropDownEditDropDown>
			<SpriteProperties HottrackedCssClass="dxEditors_edtDropDownHover_RedWine" />
		</DropDownEditDropDown>
	</ImagesEditors>
	<ImagesFilterControl>
		<LoadingPanel Url="~/App_Themes/RedWine/Editors/Loading.gif">
		</LoadingPanel>
	</ImagesFilterControl>
	<Styles CssFilePath="~/App_Themes/RedWine/{0}/styles.css" CssPostfix="RedWine">
		<LoadingPanel ImageSpacing="8px">
		</LoadingPanel>
	</Styles>
	<StylesEditors>
		<CalendarHeader Spacing="1px">
		</CalendarHeader>
		<ProgressBar Height="25px">
		</ProgressBar>
	</StylesEditors>
</dxwgv:ASPxGridView>
<asp:ObjectDataSource ID="ScheduleSource" runat="server" OldValuesParameterFormatString="original_{0}"
	SelectMethod="GetValidationInfo" TypeName="ScheduleManager">
	<SelectParameters>
		<asp:Parameter Name="inEmployeeID" Type="Int32" />
		<asp:Parameter Name="inDraft" Type="Boolean" />
		<asp:Parameter Name="inStartDate" Type="DateTime" />
		<asp:Parameter Name="inEndDate" Type="DateTime" />
	</SelectParameters>
</asp:ObjectDataSource>
