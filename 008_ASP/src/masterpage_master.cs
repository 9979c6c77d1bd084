/*
 * Builds the site's master page control tree in code. The tree holds the HTML shell, a head with
 * title, links, inline styles and a header placeholder, and a body with one form. The form holds a
 * hidden field, a script manager, an update panel and three hidden themed controls.
 * FrameworkInitialize drives the build: each Build method returns one subtree, and its caller
 * appends it in render order, with literal text carrying the static markup between controls. Each
 * created control is also stored in a base-class field so other code can reach it. The menus,
 * title row, content placeholder, footer and loading panel are built inside the update panel's
 * template, so partial postbacks refresh them.
 */
using System;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxHiddenField;
using DevExpress.Web.ASPxLoadingPanel;
using DevExpress.Web.ASPxMenu;
using WebControls = System.Web.UI.WebControls;

namespace ASP
{
    public class masterpage_master : Vallanor.MasterPage
    {
        /// <summary>
        /// Templates for the header and main content placeholders; when the content page supplies
        /// templates, the build replaces these with its own.
        /// </summary>
        private ITemplate templateMasterHeaderContent;
        private ITemplate templateMasterContentHolder;

        public masterpage_master()
        {
            // Registers the master's virtual path and the two placeholder names that content pages
            // map their content to.
            AppRelativeVirtualPath = "~/MasterPage.master";
            ContentPlaceHolders.Add("masterheadercontent");
            ContentPlaceHolders.Add("mastercontentholder");
        }

        protected DefaultProfile Profile
        {
            // Typed view of the request's profile; the cast throws InvalidCastException if the
            // profile is of another type.
            get { return (DefaultProfile)Context.Profile; }
        }

        protected global_asax ApplicationInstance
        {
            // Typed view of the application object; the cast fails the same way if the application
            // is of another type.
            get { return (global_asax)Context.ApplicationInstance; }
        }

        /// <summary>
        /// Single instance means the template is instantiated once, so its controls can be reached
        /// directly; the container attribute names the control type the template is built into.
        /// </summary>
        [TemplateInstance(TemplateInstance.Single)]
        [TemplateContainer(typeof(Vallanor.MasterPage))]
        public virtual ITemplate Template_MasterHeaderContent
        {
            get { return templateMasterHeaderContent; }
            set { templateMasterHeaderContent = value; }
        }

        [TemplateContainer(typeof(Vallanor.MasterPage))]
        [TemplateInstance(TemplateInstance.Single)]
        public virtual ITemplate Template_MasterContentHolder
        {
            get { return templateMasterContentHolder; }
            set { templateMasterContentHolder = value; }
        }

        protected override void FrameworkInitialize()
        {
            // Base initialization runs first; then the doctype, head, body and closing tag are
            // appended in the order they render, so reordering these calls reorders the output
            // page.
            base.FrameworkInitialize();
            AddLiteral(this, "\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            Controls.Add(BuildHead());
            AddLiteral(this, "\r\n");
            Controls.Add(BuildBody());
            AddLiteral(this, "\r\n</html>\r\n");
        }

        private static void AddLiteral(Control parent, string text)
        {
            // Wraps raw text in a LiteralControl so static markup can sit between server controls
            // and render verbatim.
            parent.Controls.Add(new LiteralControl(text));
        }

        private static HtmlLink CreateLink(string rel, string href, string type)
        {
            // Href is a property, so an app-relative path such as ~/CSS/styles.css is resolved to
            // a client URL at render; rel and type are written as plain attributes.
            HtmlLink link = new HtmlLink();
            link.Href = href;
            link.Attributes["rel"] = rel;
            link.Attributes["type"] = type;
            return link;
        }

        private ITemplate GetContentTemplate(string id, ITemplate current)
        {
            // When the content page supplied any templates, whatever the lookup for id yields
            // replaces current outright. Only when no templates were supplied at all is the
            // current value kept.
            if (ContentTemplates != null)
            {
                return (ITemplate)ContentTemplates[id];
            }
            return current;
        }

        private void FillPlaceHolder(WebControls.ContentPlaceHolder holder, ITemplate template, string defaultContent)
        {
            // A supplied template is instantiated inside the placeholder; without one, the
            // placeholder holds only the default whitespace and still renders.
            if (template != null)
            {
                InstantiateInContentPlaceHolder(holder, template);
            }
            else
            {
                AddLiteral(holder, defaultContent);
            }
        }

        private HtmlHead BuildHead()
        {
            HtmlHead head = new HtmlHead("head");

            HtmlTitle title = new HtmlTitle();
            title.Text = "EmployeeVu";
            head.Controls.Add(title);

            head.Controls.Add(CreateLink("stylesheet", "~/CSS/styles.css", "text/css"));
            head.Controls.Add(CreateLink("shortcut icon", "favicon.ico", "image/x-icon"));
            head.Controls.Add(CreateLink("icon", "favicon.ico", "image/ico"));

            // Overrides the visited and hover colors of Aqua-themed hyperlinks. The header
            // placeholder is added after this block, so head markup from content pages comes later
            // and can override these rules.
            AddLiteral(head, "\r\n    <style type=\"text/css\">\r\n\t\tA.dxeHyperlink_Aqua:visited\r\n\t\t{\r\n\t\t\tcolor: #3f66a0;\r\n\t\t}\r\n\t\tA.dxeHyperlink_Aqua:hover\r\n\t\t{\r\n\t\t\tcolor: #f39128;\r\n\t\t}\r\n    </style>\r\n\t");

            WebControls.ContentPlaceHolder holder = new WebControls.ContentPlaceHolder();
            // The field is set before the ID and content so the base class holds this placeholder.
            // It is appended to the head last, after the master's own links and styles.
            MasterHeaderContent = holder;
            holder.ID = "MasterHeaderContent";
            templateMasterHeaderContent = GetContentTemplate("MasterHeaderContent", templateMasterHeaderContent);
            FillPlaceHolder(holder, templateMasterHeaderContent, "\r\n    ");
            head.Controls.Add(holder);

            return head;
        }

        private HtmlGenericControl BuildBody()
        {
            HtmlGenericControl body = new HtmlGenericControl("body");
            // Keeps the body reachable through the base-class field, so attributes can be set on
            // the body tag from code.
            BodyTag = body;
            body.ID = "BodyTag";
            AddLiteral(body, "\r\n\t");
            body.Controls.Add(BuildForm());
            AddLiteral(body, "\r\n");
            return body;
        }

        private HtmlForm BuildForm()
        {
            HtmlForm form = new HtmlForm();
            form1 = form;
            form.ID = "form1";
            // The single server form wraps all controls below; the class attribute lets the
            // stylesheet target it.
            form.Attributes["class"] = "Form";

            AddLiteral(form, "\r\n\t");
            form.Controls.Add(BuildCheckField());
            AddLiteral(form, "\r\n\t");

            // The script manager is added to the form ahead of the update panel, which needs it
            // for partial postbacks. The 300-second async timeout gives slow partial updates that
            // long before the client abandons them.
            ScriptManager scriptManager = new ScriptManager();
            AjaxScriptManager = scriptManager;
            scriptManager.ID = "AjaxScriptManager";
            scriptManager.AsyncPostBackTimeout = 300;
            form.Controls.Add(scriptManager);
            AddLiteral(form, "\r\n\t");

            UpdatePanel updatePanel = new UpdatePanel();
            MasterUpdatePanel = updatePanel;
            // The panel's content is not built here: BuildMasterContent runs when the panel
            // instantiates its template. This puts the whole visible layout inside the panel.
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildMasterContent));
            updatePanel.ID = "MasterUpdatePanel";
            form.Controls.Add(updatePanel);
            AddLiteral(form, "\r\n\t");

            // The two theme buttons and the grid below sit outside the update panel and are
            // created with Visible false, so they do not render.
            ASPxButton plasticButton = CreateThemeButton("PlasticButton", "PlasticBlue");
            PlasticButton = plasticButton;
            form.Controls.Add(plasticButton);
            AddLiteral(form, "\r\n\t");

            ASPxButton youthfulButton = CreateThemeButton("YouthfulButton", "Youthful");
            YouthfulButton = youthfulButton;
            form.Controls.Add(youthfulButton);
            AddLiteral(form, "\r\n\t");

            form.Controls.Add(BuildRedGridView());
            AddLiteral(form, "\r\n\t");

            return form;
        }

        private ASPxHiddenField BuildCheckField()
        {
            ASPxHiddenField field = new ASPxHiddenField();
            CheckField = field;
            // The skin is applied before the other properties, so the values set below take
            // precedence over the skin's.
            field.ApplyStyleSheetSkin(Page);
            field.ID = "CheckField";
            field.ClientIDMode = ClientIDMode.AutoID;
            field.ClientInstanceName = "CheckField";
            // On client init, stores Val1 plus one under Val2; for example, if Val1 holds 4, Val2
            // becomes 5. The script calls the global CheckField, which exists only because
            // ClientInstanceName above uses that exact name.
            field.ClientSideEvents.Init = "function(s, e) {\r\n\tCheckField.Set( \"Val2\", CheckField.Get( \"Val1\" ) + 1 );\r\n}";
            return field;
        }

        private void BuildMasterContent(Control container)
        {
            // Receives the update panel's template container and appends, in render order: status
            // controls, the menu table, the title row, the content placeholder, the footer and the
            // loading panel.
            AddLiteral(container, "\r\n\t");

            controls_appstatecontrol_ascx appStatePanel = new controls_appstatecontrol_ascx();
            AppStatePanel = appStatePanel;
            // A user control created in code must be initialized against the page before it is
            // added, so that its own content gets built.
            appStatePanel.InitializeAsUserControl(Page);
            appStatePanel.ID = "AppStatePanel";
            container.Controls.Add(appStatePanel);
            AddLiteral(container, "\r\n\t\t\t");

            controls_licensestatecontrol_ascx licenseStatePanel = new controls_licensestatecontrol_ascx();
            LicenseStatePanel = licenseStatePanel;
            licenseStatePanel.InitializeAsUserControl(Page);
            licenseStatePanel.ID = "LicenseStatePanel";
            container.Controls.Add(licenseStatePanel);
            AddLiteral(container, "\r\n\t\t\t<table cellpadding=\"0\" cellspacing=\"0\" style=\"width: 100%\">\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td>\r\n\t\t\t\t\t\t");

            // The main menu takes the wide cell and the context menu the 1px cell, so the context
            // menu sits at the far right of the row.
            container.Controls.Add(BuildMainMenu());
            AddLiteral(container, "\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td style=\"width: 1px\">\r\n\t\t\t\t\t\t");

            container.Controls.Add(BuildContextMenu());
            AddLiteral(container, "\r\n\t\t\t\t\t</td>\r\n\t\t\t\t</tr>\r\n\t\t\t</table>\r\n\t\t\t<table width=\"100%\">\r\n\t\t\t\t<tr>\r\n\t\t\t\t\t<td style=\"width: 2px\">\r\n\t\t\t\t\t\t&nbsp;\r\n\t\t\t\t\t</td>\r\n\t\t\t\t\t<td style=\"padding-top: 10px; padding-bottom: 3px;\">\r\n\t\t\t\t\t\t");

            WebControls.Image appTitleImage = new WebControls.Image();
            AppTitleImage = appTitleImage;
            // Setting TemplateControl to this master makes the image resolve its ~ URL against the
            // master rather than the content page.
            appTitleImage.TemplateControl = this;
            appTitleImage.ApplyStyleSheetSkin(Page);
            appTitleImage.ID = "AppTitleImage";
            appTitleImage.ImageUrl = "~/Images/apptitle.png";
            container.Controls.Add(appTitleImage);
            AddLiteral(container, "\r\n\t\t\t\t<span style=\"vertical-align: middle\">\r\n\t\t\t\t\t");

            WebControls.Image pageTitleImage = new WebControls.Image();
            PageTitleImage = pageTitleImage;
            pageTitleImage.TemplateControl = this;
            pageTitleImage.ApplyStyleSheetSkin(Page);
            pageTitleImage.ID = "PageTitleImage";
            pageTitleImage.ImageUrl = "~/Images/Headers/header_generic.png";
            pageTitleImage.ImageAlign = WebControls.ImageAlign.AbsMiddle;
            container.Controls.Add(pageTitleImage);
            AddLiteral(container, "\r\n\t\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t\t\t\t<h1 class=\"VallanorHeader h1Blue\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t\t");

            WebControls.Label pageTitleLabel = new WebControls.Label();
            PageTitleLabel = pageTitleLabel;
            pageTitleLabel.TemplateControl = this;
            pageTitleLabel.ApplyStyleSheetSkin(Page);
            pageTitleLabel.ID = "PageTitleLabel";
            container.Controls.Add(pageTitleLabel);
            AddLiteral(container, "\r\n\t\t\t\t\t\t\t\t\t\t\t\t</h1>\r\n\t\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t\t\t<td align=\"right\">\r\n\t\t\t\t\t\t\t\t\t\t\t\t");

            ASPxHyperLink helpLink = new ASPxHyperLink();
            HelpLink = helpLink;
            helpLink.TemplateControl = this;
            helpLink.ApplyStyleSheetSkin(Page);
            helpLink.ID = "HelpLink";
            helpLink.ImageUrl = "~/Images/help_big.png";
            helpLink.ToolTip = "Help";
            // Starts hidden, as does the PageHelp menu item; nothing here makes either visible.
            helpLink.Visible = false;
            container.Controls.Add(helpLink);
            AddLiteral(container, "\r\n\t\t\t\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t<table class=\"DetailsPageContent\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td>\r\n\t\t\t\t\t\t\t\t\t");

            WebControls.ContentPlaceHolder contentHolder = new WebControls.ContentPlaceHolder();
            MasterContentHolder = contentHolder;
            contentHolder.TemplateControl = this;
            contentHolder.ID = "MasterContentHolder";
            // Same lookup as the header placeholder: a MasterContentHolder template from the
            // content page replaces the stored one whenever the page supplied templates.
            templateMasterContentHolder = GetContentTemplate("MasterContentHolder", templateMasterContentHolder);
            FillPlaceHolder(contentHolder, templateMasterContentHolder, "\r\n\t\t\t\t\t\t\t\t\t");
            container.Controls.Add(contentHolder);
            AddLiteral(container, "\r\n\t\t\t\t\t\t\t\t</td>\r\n\t\t\t\t\t\t\t</tr>\r\n\t\t\t\t\t\t</table>\r\n\t\t\t\t\t\t<table class=\"DetailsPageFooter\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n\t\t\t\t\t\t\t<tr>\r\n\t\t\t\t\t\t\t\t<td class=\"Copyright\" style=\"text-align: left; width: 50%;\">\r\n\t\t\t\t\t\t\t\t\t");

            // Created without text, so the footer's left cell stays empty until code sets the
            // label.
            WebControls.Label licenseLabel = new WebControls.Label();
            LicenseLabel = licenseLabel;
            licenseLabel.TemplateControl = this;
            licenseLabel.ApplyStyleSheetSkin(Page);
            licenseLabel.ID = "LicenseLabel";
            container.Controls.Add(licenseLabel);
            // The year range ends at DateTime.Now.Year, read each time the tree is built, so it
            // follows the server clock.
            AddLiteral(container, "\r\n\t\t\t</td>\r\n\t\t\t<td class=\"Copyright\" style=\"text-align: right; width: 50%;\">\r\n\t\t\t\t<img alt=\"\" border=\"0\" src=\"Images/copyright_black.gif\" />\r\n\t\t\t\t2009-" + DateTime.Now.Year + "\r\n\t\t\t\t<br />\r\n\t\t\t\t<a href=\"http://www.jallalortech.example\" target=\"_blank\">Jallalor Technologies Inc. </a>All rights reserved&nbsp;\r\n\t\t\t</td>\r\n\t\t</tr>\r\n\t</table>\r\n    ");

            ASPxLoadingPanel loadingPanel = new ASPxLoadingPanel();
            MasterLoadingPanel = loadingPanel;
            loadingPanel.TemplateControl = this;
            loadingPanel.ApplyStyleSheetSkin(Page);
            loadingPanel.ID = "MasterLoadingPanel";
            loadingPanel.ClientInstanceName = "masterLoadingPanel";
            // The panel is modal, and its cover div has opacity 0, so while the panel is shown it
            // blocks clicks without visibly dimming the page. Client script reaches it as
            // masterLoadingPanel.
            loadingPanel.Modal = true;
            loadingPanel.LoadingDivStyle.Opacity = 0;
            container.Controls.Add(loadingPanel);
            AddLiteral(container, "\r\n\t\t");
        }

        private static MenuItem AddMenuItem(MenuItemCollection items, string name, string text, string navigateUrl, bool beginGroup)
        {
            MenuItem item = new MenuItem();
            // A null name or URL leaves the item's default untouched, and an item without a URL
            // serves only as a parent for its submenu. beginGroup true starts a new group in the
            // parent's list.
            if (name != null)
            {
                item.Name = name;
            }
            item.Text = text;
            if (navigateUrl != null)
            {
                item.NavigateUrl = navigateUrl;
            }
            item.BeginGroup = beginGroup;
            items.Add(item);
            return item;
        }

        private ASPxMenu BuildMainMenu()
        {
            ASPxMenu menu = new ASPxMenu();
            MainMenu = menu;
            menu.TemplateControl = this;
            menu.ApplyStyleSheetSkin(Page);
            menu.ID = "MainMenu";
            // Submenus open with no delay and items are not auto-sized. Selecting a child also
            // highlights its parent, and the selection is not synced automatically.
            menu.AppearAfter = 0;
            menu.ClientIDMode = ClientIDMode.AutoID;
            menu.ItemAutoWidth = false;
            menu.SelectParentItem = true;
            menu.SyncSelectionMode = SyncSelectionMode.None;
            menu.Width = WebControls.Unit.Percentage(100);

            // Top-level items appear in insertion order: Home, Data, Company, Admin, Help.
            AddMenuItem(menu.Items, "Home", "Home", "~/Default.aspx", false);

            MenuItem data = AddMenuItem(menu.Items, "Data", "Employee Data", null, false);
            AddMenuItem(data.Items, null, "New Leave Request", "~/LeaveRequestDetails.aspx", false);
            AddMenuItem(data.Items, "Approval", "Requests Waiting for Approval", "~/LeaveRequests.aspx?state=300&scope=20", false);
            AddMenuItem(data.Items, null, "All Leave Requests", "~/LeaveRequests.aspx?view=all", false);
            AddMenuItem(data.Items, null, "My Work Schedule", "~/WorkSchedule.aspx", true);
            AddMenuItem(data.Items, "Demo", "My Demographics", "~/Demographics.aspx", false);
            AddMenuItem(data.Items, null, "User Preferences", "~/Preferences.aspx", true);
            AddMenuItem(data.Items, null, "Employee Groups", "~/Groups.aspx", false);
            // My Employees has both its own URL and a submenu of views on the same page, chosen by
            // the view query value.
            MenuItem manager = AddMenuItem(data.Items, "Manager", "My Employees", "~/MyEmployees.aspx", false);
            AddMenuItem(manager.Items, null, "Team Calendar", "~/MyEmployees.aspx?view=Calendar", false);
            AddMenuItem(manager.Items, null, "Employee List", "~/MyEmployees.aspx?view=Employees", false);
            AddMenuItem(manager.Items, null, "Time Balance", "~/MyEmployees.aspx?view=Balance", false);

            MenuItem company = AddMenuItem(menu.Items, "Company", "Company", null, false);
            AddMenuItem(company.Items, null, "Out of Office Calendar", "~/OutOfOffice.aspx", false);
            AddMenuItem(company.Items, null, "Office Closures", "~/Closures.aspx", false);
            AddMenuItem(company.Items, "Tree", "Organization Tree", "~/Reports/OrgTree.aspx", true);
            AddMenuItem(company.Items, "Dir", "Employee Directory", "~/Directory.aspx", true);

            MenuItem admin = AddMenuItem(menu.Items, "Admin", "Administration", null, false);
            AddMenuItem(admin.Items, null, "Employees", "~/Admin/Employees.aspx", false);
            AddMenuItem(admin.Items, null, "New Employee", "~/Admin/NewEmployee.aspx", false);
            AddMenuItem(admin.Items, null, "Options", "~/Admin/Options.aspx", true);
            AddMenuItem(admin.Items, null, "Processing", "~/Admin/Processing.aspx", true);
            // Reports has no URL, so it only opens the four report links below.
            MenuItem reports = AddMenuItem(admin.Items, null, "Reports", null, true);
            AddMenuItem(reports.Items, null, "Leave Time", "~/Admin/Reports/LeaveTime.aspx", false);
            AddMenuItem(reports.Items, null, "Employee Anniversaries", "~/Admin/Reports/Anniversary.aspx", false);
            AddMenuItem(reports.Items, null, "Demographics Export", "~/Admin/Reports/Demographics.aspx", false);
            AddMenuItem(reports.Items, null, "Time Balance Export", "~/Admin/Reports/TimeBalance.aspx", false);

            MenuItem help = AddMenuItem(menu.Items, "Help", "Help", null, false);
            MenuItem pageHelp = AddMenuItem(help.Items, "PageHelp", "Help (This Page)", null, false);
            // Kept in the menu but hidden; being named, it can be looked up by name and shown.
            pageHelp.Visible = false;
            MenuItem userGuide = AddMenuItem(help.Items, "UserGuide", "User Guide (PDF)", "~/Help/EmployeeVu User Guide.pdf", true);
            // Target _blank opens the PDF guides in a new browser window.
            userGuide.Target = "_blank";
            MenuItem adminGuide = AddMenuItem(help.Items, "AdminGuide", "Admin Guide (PDF)", "~/Help/EmployeeVu Administrator Guide.pdf", false);
            adminGuide.Target = "_blank";
            AddMenuItem(help.Items, "Resources", "Resources", null, true);
            AddMenuItem(help.Items, null, "Contact", "~/Contact.aspx", true);
            AddMenuItem(help.Items, null, "About", "~/About.aspx", false);

            return menu;
        }

        private ASPxMenu BuildContextMenu()
        {
            ASPxMenu menu = new ASPxMenu();
            ContextMenu = menu;
            menu.TemplateControl = this;
            menu.ApplyStyleSheetSkin(Page);
            menu.ID = "ContextMenu";
            menu.ClientIDMode = ClientIDMode.AutoID;

            // One top-level item, named User, with empty text. It is disabled, so it displays but
            // cannot be clicked.
            MenuItem user = AddMenuItem(menu.Items, "User", "", null, false);
            user.Enabled = false;

            // Applies two CSS classes, Black and Bold, to every item of this menu.
            menu.ItemStyle.CssClass = "Black Bold";
            return menu;
        }

        private ASPxButton CreateThemeButton(string id, string theme)
        {
            ASPxButton button = new ASPxButton();
            // SkinID tmp selects that named skin before it is applied; ID and theme settings come
            // after.
            button.SkinID = "tmp";
            button.ApplyStyleSheetSkin(Page);
            button.ID = id;
            button.ClientIDMode = ClientIDMode.AutoID;
            // {0} stays in the path for the library to fill in. For theme Youthful, the path is
            // ~/App_Themes/Youthful/{0}/styles.css. The postfix suffixes the generated class names
            // so they match that theme's stylesheet.
            button.CssFilePath = "~/App_Themes/" + theme + "/{0}/styles.css";
            button.CssPostfix = theme;
            button.SpriteCssFilePath = "~/App_Themes/" + theme + "/{0}/sprite.css";
            button.Visible = false;
            return button;
        }

        private ASPxGridView BuildRedGridView()
        {
            ASPxGridView grid = new ASPxGridView();
            RedGridView = grid;
            // Set up like the theme buttons, with the RedWine theme hardcoded rather than passed
            // in.
            grid.SkinID = "tmp";
            grid.ApplyStyleSheetSkin(Page);
            grid.ID = "RedGridView";
            grid.ClientIDMode = ClientIDMode.AutoID;
            grid.CssFilePath = "~/App_Themes/RedWine/{0}/styles.css";
            grid.CssPostfix = "RedWine";
            grid.Visible = false;

            // Places the loading image above the loading text.
            grid.SettingsLoadingPanel.ImagePosition = ImagePosition.Top;

            grid.Images.SpriteCssFilePath = "~/App_Themes/RedWine/{0}/sprite.css";
            grid.Images.LoadingPanelOnStatusBar.Url = "~/App_Themes/RedWine/GridView/gvLoadingOnStatusBar.gif";
            grid.Images.LoadingPanel.Url = "~/App_Themes/RedWine/GridView/Loading.gif";

            // The hover class is spelled out with the _RedWine suffix that the postfix gives
            // editor classes, so it matches the theme's CSS.
            grid.ImagesEditors.DropDownEditDropDown.SpriteProperties.HottrackedCssClass = "dxEditors_edtDropDownHover_RedWine";

            grid.ImagesFilterControl.LoadingPanel.Url = "~/App_Themes/RedWine/Editors/Loading.gif";

            // The grid's style collection repeats the theme path and postfix, so its styles
            // resolve against the same RedWine files.
            grid.Styles.CssFilePath = "~/App_Themes/RedWine/{0}/styles.css";
            grid.Styles.CssPostfix = "RedWine";
            grid.Styles.LoadingPanel.ImageSpacing = WebControls.Unit.Pixel(8);

            grid.StylesEditors.CalendarHeader.Spacing = WebControls.Unit.Pixel(1);
            grid.StylesEditors.ProgressBar.Height = WebControls.Unit.Pixel(25);

            return grid;
        }
    }
}
