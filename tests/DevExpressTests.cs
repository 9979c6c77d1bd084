// Tests of the DevExpress stand-in (stubs/DevExpress) through the parts the app relies on: the
// menu licence check that stays in force, and the Aqua theme's skins applied to the controls.
extern alias web;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Web.UI;
using DevExpress.Web.ASPxEditors;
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

    [Fact]
    public void AquaThemeSkinAppliesToAButton()
    {
        // The page framework looks the skin up by control type and SkinID, then applies it.
        PageTheme theme = new web::ASP.Aqua();
        IDictionary skins = (IDictionary)typeof(PageTheme).GetProperty("ControlSkins", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(theme);
        ASPxButton button = new ASPxButton();

        ((ControlSkin)skins[PageTheme.CreateSkinKey(typeof(ASPxButton), "")]).ApplySkin(button);

        Assert.Equal("Aqua", button.CssPostfix);
        Assert.Equal("~/App_Themes/Aqua/{0}/styles.css", button.CssFilePath);
    }
}
