// Tests of the DevExpress stand-in (stubs/DevExpress) through the parts the app relies on: the
// menu licence check that stays in force.
using System.ComponentModel;
using System.IO;
using System.Web.UI;
using DevExpress.Web.ASPxMenu;
using Xunit;

public class DevExpressTests
{
    static string Render(Control control)
    {
        using (StringWriter sw = new StringWriter())
        {
            control.RenderControl(new HtmlTextWriter(sw));
            return sw.ToString();
        }
    }

    [Fact]
    public void MenuBuiltWithPublicConstructorRendersNotLicensedNoticeInsteadOfItems()
    {
        ASPxMenu menu = new ASPxMenu();
        menu.ID = "MainMenu";
        menu.Items.Add("Leave Requests", "LeaveRequests");
        menu.Items.Add("Work Schedule", "WorkSchedule").Items.Add("Publish", "Publish");

        string html = Render(menu);

        Assert.Contains("ASPxMenu is not licensed.", html);
        Assert.DoesNotContain("Leave Requests", html);
        Assert.DoesNotContain("Publish", html);
    }

    [Fact]
    public void RefusedMenuRaisesNoItemClick()
    {
        ASPxMenu menu = new ASPxMenu();
        menu.Items.Add("Home", "Home");
        bool clicked = false;
        menu.ItemClick += (s, e) => clicked = true;

        ((IPostBackEventHandler)menu).RaisePostBackEvent("CLICK:0");

        Assert.False(clicked);
        Assert.False(LicenseManager.IsValid(typeof(ASPxMenu)));
    }
}
