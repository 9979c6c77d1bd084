<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="DayInfoCalendarControl.ascx.cs" Inherits="Vallanor.Controls.DayInfoCalendarControl" %>

<dx:ASPxCallbackPanel ID="CalendarCallbackPanel" runat="server" ClientInstanceName="CalendarCallbackPanel">
<PanelCollection>
    <dx:PanelContent>
    <div class="EmployeeList">
    <dx:ASPxCalendar ID="DayInfoCalendar" runat="server" EnableMonthNavigation="True" AutoPostBack="True" 
        ShowTodayButton="False" Width="170px" OnDayRender="DayInfoCalendar_DayRender" OnSelectionChanged="DayInfoCalendar_SelectionChanged" RenderMode="Table">
        <DayHeaderStyle Font-Bold="True" Font-Italic="False" Font-Names="Segoe UI" Height="25px" 
            HorizontalAlign="Center" VerticalAlign="Middle" />
        <DayStyle HorizontalAlign="Center" VerticalAlign="Top" Wrap="true" Cursor="" />
        <BottomSectionStyle HorizontalAlign="Center" Wrap="False" />
        <OtherMonthDayStyle ForeColor="DarkGray" />
        <TopSectionStyle Font-Bold="False" Font-Names="Segoe UI" Font-Size="Small" 
            ForeColor="Gray" HorizontalAlign="Center" />
        <SelectedDayStyle BackColor="#FFFFC0" />
        <UnselectableStyle BackColor="#E0E0E0" ForeColor="White" />
        <WeekNumberStyle Font-Bold="True" Font-Names="Segoe UI" Font-Size="Smaller" 
            ForeColor="Gray" />
    </dx:ASPxCalendar>
    </div>
    </dx:PanelContent>    
</PanelCollection>
</dx:ASPxCallbackPanel>
