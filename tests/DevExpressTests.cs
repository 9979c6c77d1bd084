// The Aqua theme's skins (001_ASP) applied to the DevExpress controls. The menu's licence check
// is tested on the site (EulaAndAdminTests).
extern alias web;
using System.Collections;
using System.Web.UI;
using DevExpress.Web.ASPxEditors;
using Xunit;

public class DevExpressTests
{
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
