/*
 * Works out how one day cell of a calendar is shown, all from a single day-info row: its
 * background colour, its label text, a per-mode caption with link, CSS class and tooltip, and
 * status icons added to a table cell. GetDayColor and GetDayInfoText share the same precedence:
 * weekend first, then calendar dates or zero-minute days, then leave requests. Whether leave
 * appears at all depends on the public view, the workflow state and the row's public flag.
 * InjectStatusImages calls InjectImage, which calls InjectBreak to append controls to the cell.
 * Every method is static and keeps no state.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Vallanor.Data;

/// <summary>
/// A helper class used when rendering the day information
/// </summary>
public static class DayInfoRenderHelper
{
    #region Methods

    #region GetDayColor

    /// <summary>
    /// Gets the day color
    /// </summary>
    /// <param name="inDayRow">The day row</param>
    /// <param name="inIsPublicView">if set to <c>true</c> this is the public view i.e. the employee and everyone else can see the leave</param>
    /// <returns>The day color</returns>
    public static Color GetDayColor(CorData.ViewDayInfoRow inDayRow, bool inIsPublicView)
    {
        // Each later check overwrites the colour, so the last matching rule wins: leave colours
        // beat working-state colours, and those beat the weekend shade.
        Color color = Color.White;

        if (inDayRow.DayDate.IsWeekend())
        {
            color = Color.WhiteSmoke;
        }

        // A non-working day gets the fixed grey even on a weekend. On working days a calendar date
        // entry outranks the red shown for a zero-minute day.
        if (!inDayRow.IsWorking)
        {
            color = ColorTranslator.FromHtml("#E9E9E9");
        }
        else
        {
            if (!inDayRow.IsCalendarDateNull())
            {
                color = Color.LightGreen;
            }
            else
            {
                if (inDayRow.MinutesInDay == 0)
                {
                    color = Color.FromArgb(255, 100, 100);
                }
            }
        }

        // In public view leave is coloured only when the state is 500 or more and the row is
        // public; otherwise the colour chosen above stays. In private view a state below 500 shows
        // gold.
        if (inDayRow.LeaveRequestCount > 0)
        {
            if (inIsPublicView)
            {
                if ((inDayRow.WorkflowStateID >= 500) && inDayRow.IsPublic)
                {
                    // A part-day leave is one whose summed minutes fall below the day's minutes:
                    // 240 of 480 gives light blue, while 480 of 480 gives royal blue.
                    if (inDayRow.AllLeaveRequestMinutesSum < inDayRow.MinutesInDay)
                    {
                        color = Color.LightSkyBlue;
                    }
                    else
                    {
                        color = Color.RoyalBlue;
                    }
                }
            }
            else
            {
                if (inDayRow.WorkflowStateID < 500)
                {
                    color = Color.Gold;
                }
                else if (inDayRow.AllLeaveRequestMinutesSum < inDayRow.MinutesInDay)
                {
                    color = Color.LightSkyBlue;
                }
                else
                {
                    color = Color.RoyalBlue;
                }
            }
        }
        return color;
    }

    #endregion  //  GetDayColor

    #region GetDayInfoText

    /// <summary>
    /// Gets the text to display for the day information
    /// </summary>
    /// <param name="inDayRow">The day information row</param>
    /// <param name="inIsPublicView">if set to <c>true</c> [in is public view].</param>
    /// <param name="inIsCompressedView">if set to <c>true</c> [in is compressed view].</param>
    /// <returns>The text to display</returns>
    public static string GetDayInfoText(CorData .ViewDayInfoRow inDayRow, bool inIsPublicView, bool inIsCompressedView)
    {
        // The compressed view keeps the text on one line by using a space in place of an HTML
        // break.
        string breakSeparator = "<br/>";
        if (inIsCompressedView)
        {
            breakSeparator = " ";
        }

        string text = string.Empty;

        if (inDayRow.DayDate.IsWeekend())
        {
            text = "Weekend";
        }

        // A calendar description replaces "Weekend". Unlike GetDayColor, IsWorking is never
        // checked here.
        if (!inDayRow.IsCalendarDateNull())
        {
            text = inDayRow.CalendarDateDescription;
        }
        else
        {
            if (inDayRow.MinutesInDay == 0)
            {
                text = "Not Working";
            }
        }

        if (inDayRow.LeaveRequestCount > 0)
        {
            if (inIsPublicView)
            {
                if ((inDayRow.WorkflowStateID >= 500) && inDayRow.IsPublic)
                {
                    // Leave text is joined to any existing label with " / ", for example "Weekend
                    // / On Leave".
                    if (text.Length > 0)
                    {
                        text += " / ";
                    }
                    text += "On Leave";

                    if (inDayRow.AllLeaveRequestMinutesSum < inDayRow.MinutesInDay)
                    {
                        text += breakSeparator + "(part-day)";
                    }
                }
            }
            else
            {
                // The private view appends the leave type in every workflow state, giving for
                // example "<LeaveType> (Unapproved)<br/>(part-day)".
                if (text.Length > 0)
                {
                    text += " / ";
                }
                text += inDayRow.LeaveType;
                if (inDayRow.WorkflowStateID < 500)
                {
                    text += " (Unapproved)";
                }
                if (inDayRow.AllLeaveRequestMinutesSum < inDayRow.MinutesInDay)
                {
                    text += breakSeparator + "(part-day)";
                }
            }
        }
        return text;
    }

    #endregion  //  GetDayInfoText

    #region GetDayInfo

    /// <summary>
    /// Gets the day information
    /// </summary>
    /// <param name="inMode">The calendar mode</param>
    /// <param name="inDayRow">The day row</param>
    /// <param name="outCaption">The rendered caption</param>
    /// <param name="outCss">The CSS class to set</param>
    /// <param name="outToolTip">The tool tip to set</param>
    /// <param name="outUrl">The URL to link to</param>
    public static void GetDayInfo(DayInfoCalendarMode inMode, CorData .ViewDayInfoRow inDayRow,
                                  out string outCaption, out string outCss, out string outToolTip, out string outUrl)
    {
        // All outputs start as null, so a mode that sets nothing leaves them null, and the final
        // "Bluesy" rule relies on these nulls.
        outCaption = null;
        outCss = null;
        outToolTip = null;
        outUrl = null;

        switch (inMode)
        {
            case DayInfoCalendarMode.Away:
                {
                    if (!inDayRow.IsAwayTypeIDNull())
                    {
                        outCaption = inDayRow.AwayType;
                    }
                    else
                    {
                        outCaption = "Not Away";
                    }

                    break;
                }

            case DayInfoCalendarMode.WorkTime:
                {
                    // A day whose minutes differ from the working default, such as 360 against
                    // 480, is flagged with ExceptionRed.
                    outCaption = inDayRow.MinutesInDay.MinutesToHoursString() + " hour(s)";
                    if (inDayRow.MinutesInDay != inDayRow.WorkingDefaultMinutesInDay)
                    {
                        outCss = "ExceptionRed";
                    }

                    break;
                }

            case DayInfoCalendarMode.Telework:
                {
                    // A null telework flag counts as false. A caption is set only when the day is
                    // teleworked or has minutes, so an idle non-telework day gets none.
                    bool isTelework = (!inDayRow.IsIsTeleworkNull() && inDayRow.IsTelework);
                    if (isTelework || (inDayRow.MinutesInDay > 0))
                    {
                        string value = "Not Teleworking";
                        if (isTelework)
                        {
                            value = "Teleworking";
                        }

                        outCaption = value;
                    }

                    break;
                }

            case DayInfoCalendarMode.Leave:
                {
                    if (inDayRow.LeaveRequestCount > 0)
                    {
                        outCaption = "View Leave";
                        // Several requests link to the list page, filtered by the day's Ticks and
                        // the employee. A single request links to its detail page and passes the
                        // current request URL, URL-encoded, as "source", which needs an active
                        // HttpContext.
                        if (inDayRow.LeaveRequestCount > 1)
                        {
                            outUrl = EnumExtensions.GetPath(PageIndex.LeaveRequests) + "?date=" + inDayRow.DayDate.Ticks + "&employee=" + inDayRow.EmployeeID;
                        }
                        else
                        {
                            outUrl = EnumExtensions.GetPath(PageIndex.LeaveRequestDetails) + "?id=" + inDayRow.LeaveRequestID +
                                     "&source=" + HttpUtility.UrlEncode(HttpContext.Current.Request.Url.ToString());
                        }
                    }
                    else
                    {
                        if (inDayRow.MinutesInDay > 0)
                        {
                            // "Request Leave" is offered only on days with minutes that summed
                            // leave does not fully cover.
                            if (inDayRow.AllLeaveRequestMinutesSum < inDayRow.MinutesInDay)
                            {
                                outCaption = "Request Leave";
                                outUrl = EnumExtensions.GetPath(PageIndex.LeaveRequestDetails) + "?date=" + inDayRow.DayDate.Ticks + "&employee=" + inDayRow.EmployeeID;
                            }
                        }
                    }
                    break;
                }

            case DayInfoCalendarMode.Read:
                {
                    // Read mode sets only a tooltip and no caption, so the "Bluesy" class is never
                    // applied in this mode.
                    if (inDayRow.MinutesInDay > 0)
                    {
                        if (inDayRow.AllLeaveRequestMinutesSum < inDayRow.MinutesInDay)
                        {
                            outToolTip = "Select day";
                        }
                    }
                    break;
                }
        }

        // "Bluesy" applies only to a caption with no link and no other class. An Away caption gets
        // it, a WorkTime exception keeps ExceptionRed, and a leave link gets none.
        if ((outCaption != null) && (outUrl == null) && String.IsNullOrEmpty(outCss))
        {
            outCss = "Bluesy";
        }
    }

    #endregion  //  GetDayInfo

    #region InjectStatusImages

    /// <summary>
    /// Runs four separate checks and appends an icon for each match, in this order: short day,
    /// working, telework, away. Returns true if at least one icon was added.
    /// </summary>
    public static bool InjectStatusImages(TableCell inCell, CorData .ViewDayInfoRow inDayRow, bool inInjectBreaks)
    {
        bool hasIcons = false;

        // A short day has some minutes, but fewer than the default.
        if ((inDayRow.MinutesInDay > 0) && (inDayRow.MinutesInDay < inDayRow.DefaultMinutesInDay))
        {
            InjectImage(inCell.Controls, "partial.png", "Short Day", inInjectBreaks);
            hasIcons = true;
        }

        // The working icon marks a day whose working default is zero but whose explicit minutes
        // are positive.
        if ((inDayRow.WorkingDefaultMinutesInDay == 0) && (!inDayRow.IsExplicitMinutesInDayNull()) && (inDayRow.ExplicitMinutesInDay > 0))
        {
            InjectImage(inCell.Controls, "working.gif", "Working", inInjectBreaks);
            hasIcons = true;
        }

        if (!inDayRow.IsIsTeleworkNull() && inDayRow.IsTelework)
        {
            InjectImage(inCell.Controls, "telework.gif", "Teleworking", inInjectBreaks);
            hasIcons = true;
        }

        if (!inDayRow.IsAwayTypeIDNull())
        {
            // Both the image file and the tooltip come from the row's away columns.
            InjectImage(inCell.Controls, inDayRow.AwayImageFile, inDayRow.AwayType, inInjectBreaks);
            hasIcons = true;
        }

        return hasIcons;
    }

    #endregion  //  InjectStatusImages

    #region InjectImage

    /// <summary>
    /// Builds an Image control aligned AbsMiddle and appends it to the given collection, optionally
    /// followed by a break.
    /// </summary>
    public static void InjectImage(ControlCollection inControls, string inImageName, string inTip, bool inInjectBreaks)
    {
        System.Web.UI.WebControls.Image image = new System.Web.UI.WebControls.Image();

        // The "~/" path is relative to the application root and is resolved by ASP.NET when the
        // page renders.
        image.ImageUrl = "~/Images/" + inImageName;
        image.ToolTip = inTip;
        image.ImageAlign = ImageAlign.AbsMiddle;
        inControls.Add(image);
        // With breaks turned on, each icon sits on its own line.
        if (inInjectBreaks)
        {
            InjectBreak(inControls);
        }
    }

    #endregion  //  InjectImage

    #region InjectBreak

    public static void InjectBreak(ControlCollection inControls)
    {
        inControls.Add(new System.Web.UI.LiteralControl("<br/>"));
    }

    #endregion  //  InjectBreak

    #endregion  //  Methods
}
