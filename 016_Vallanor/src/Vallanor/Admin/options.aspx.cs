/*
 * Admin page that lists pages with a per-page task state in a grid, plus an action bar that
 * toggles a stored show-setup-tasks flag or resets the states.
 */
using System;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxNavBar;
using Vallanor.Data.SysDataTableAdapters;

namespace Vallanor.Admin
{
    public partial class Options : CommonPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            OptionsGridView.Configure(inCustomizableList: CustomizableList.None);
            if (!IsPostBack)
            {
                // Show and Hide are never visible together, and the State column appears only
                // while the flag is set. Value requires the stored flag to be non-null.
                bool show = new InternalStateTableAdapter().GetShowSetupTasks().Value;
                ActionBar.Groups[0].Items.FindByName("Show").Visible = !show;
                ActionBar.Groups[0].Items.FindByName("Hide").Visible = show;
                OptionsGridView.Columns["State"].Visible = show;
            }
        }
        #region Check boxes.
        protected void StateBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox control = (CheckBox)sender;
            // The checkbox's ValidationGroup carries the page ID, which ToInt parses.
            new PagesTableAdapter().UpdateTaskState(control.Checked, control.ValidationGroup.ToInt());
        }
        #endregion
        protected void ActionBar_ItemClick(object source, NavBarItemEventArgs e)
        {
            switch (e.Item.Name)
            {
                case "Show":
                    new InternalStateTableAdapter().UpdateShowSetupTasks(true);
                    break;
                case "Hide":
                    new InternalStateTableAdapter().UpdateShowSetupTasks(false);
                    break;
                case "Reset":
                    new PagesTableAdapter().UpdateState(false, "Options");
                    break;
                default:
                    break;
            }
            // Refresh runs after every item click, even for names the switch does not handle.
            Refresh();
        }
    }
}
