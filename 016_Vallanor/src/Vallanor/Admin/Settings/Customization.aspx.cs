/*
 * A settings page that edits the configuration row and chooses which fields are visible in three
 * customizable lists. On first load it reads the configuration table into view state and fills the
 * contact and agreement boxes from its first row. It then binds the three list boxes; their
 * sources' Selected handlers capture the field tables, which LoadList uses to tick the visible
 * fields. Save checks the agreement text, writes the row and all three lists in one transaction,
 * invalidates ConfigManager's copies and goes back. Cancel only goes back.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxEditors;
using static Vallanor.Data.SysData;

namespace Vallanor.Admin.Settings
{
    /// <summary>
    /// System configurations page
    /// </summary>
    public partial class Customization : CommonPage
    {
        #region Page Events

        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack == false)
            {
                LoadData();
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The table is kept in view state so that SaveData, on a later postback, edits the same
        /// row. Each DataBind must come before its LoadList, because binding runs the source's
        /// select and its Selected handler fills _adminListTable, _managerListTable or
        /// _directoryListTable.
        /// </summary>
        private void LoadData()
        {
            //load existing configurations
            ConfigTable = new Vallanor.Data.SysDataTableAdapters.ConfigurationTableAdapter().GetData();

            //set control values
            BusinessAdminBox.Text = ConfigRow.BusinessAdminContact;
            TechAdminBox.Text = ConfigRow.TechnicalAdminContact;
            AgreementMemo.Text = ConfigRow.SubmitAgreementText;

            //load each list
            AdminColList.DataBind();
            ManagerColList.DataBind();
            DirColList.DataBind();

            LoadList(AdminColList, _adminListTable, CustomizableList.HREmployeeList);
            LoadList(ManagerColList, _managerListTable, CustomizableList.ManagerEmployeeList);
            LoadList(DirColList, _directoryListTable, CustomizableList.Directory);

        }

        /// <summary>
        /// Matches each item to a field row keyed by list ID and the item's value as field name,
        /// and copies that row's Visible flag into the item's selection; items with no matching row
        /// keep whatever selection binding gave them.
        /// </summary>
        private void LoadList(ASPxListBox inListBox, CustomizableListFieldsDataTable inTable, CustomizableList inList)
        {
            foreach (ListEditItem li in inListBox.Items)
            {
                CustomizableListFieldsRow myRow =
                inTable.FindByCustomizableListIDFieldName((int)inList, li.Value.ToString());
                if (myRow != null) li.Selected = myRow.Visible;
            }
        }

        /// <summary>
        /// Reloads the list's field rows from the database instead of using the tables captured
        /// during load, since those instance fields are set only on a request that bound the lists.
        /// Each item's selection becomes its row's Visible flag, items without a row are skipped,
        /// and Update writes the changed rows.
        /// </summary>
        private void SaveList(ASPxListBox inListBox, CustomizableList inList)
        {
            //get table for list
            Data.SysDataTableAdapters.CustomizableListFieldsTableAdapter myAdapter = new Vallanor.Data.SysDataTableAdapters.CustomizableListFieldsTableAdapter();
            CustomizableListFieldsDataTable myTable = myAdapter.GetDataByList((int)inList);

            //update each field
            foreach (ListEditItem li in inListBox.Items)
            {
                CustomizableListFieldsRow myRow =
                myTable.FindByCustomizableListIDFieldName((int)inList, li.Value.ToString());
                if (myRow != null) myRow.Visible = li.Selected;
            }

            //save table
            myAdapter.Update(myTable);            
        }
        #endregion

        #region Private Properties

        /// <summary>
        /// Requires at least one configuration row: index 0 throws on an empty table, and any
        /// further rows are never read or saved.
        /// </summary>
        private ConfigurationRow ConfigRow
        {
            get { return ConfigTable[0]; }
        }

        /// <summary>
        /// Set only by LoadData on the first request; later postbacks get the copy carried back in
        /// view state.
        /// </summary>
        private ConfigurationDataTable ConfigTable
        {
            get { return (ConfigurationDataTable)ViewState["ConfigTable"]; }
            set { ViewState["ConfigTable"] = value; }
        }

        #endregion

        #region Protected Event Handlers
        private CustomizableListFieldsDataTable _adminListTable;

        /// <summary>
        /// Keeps the returned table for LoadList; a select that failed leaves the field unset.
        /// </summary>
        protected void AdminFieldSource_Selected(object sender, ObjectDataSourceStatusEventArgs e)
        {
            if (e.Exception == null) _adminListTable = (CustomizableListFieldsDataTable)e.ReturnValue;
        }

        private CustomizableListFieldsDataTable _managerListTable;

        protected void ManagerFieldSource_Selected(object sender, ObjectDataSourceStatusEventArgs e)
        {
            if (e.Exception == null) _managerListTable = (CustomizableListFieldsDataTable)e.ReturnValue;
        }

        private CustomizableListFieldsDataTable _directoryListTable;

        protected void DirectoryFieldSource_Selected(object sender, ObjectDataSourceStatusEventArgs e)
        {
            if (e.Exception == null) _directoryListTable = (CustomizableListFieldsDataTable)e.ReturnValue;
        }

        protected void CancelButton_Command(object sender, CommandEventArgs e)
        {
            GoBack();
        }

        /// <summary>
        /// GoBack runs only after a save; a failed check keeps the user on the page and shows the
        /// validator popup.
        /// </summary>
        protected void SaveButton_Command(object sender, CommandEventArgs e)
        {
            if (ValidateData())
            {                
                SaveData();
                this.GoBack();
            }
            else
            {
                InfoPopup.ShowValidator();
            }
        }

        #endregion

        #region Validation and saving

        /// <summary>
        /// The agreement text, labelled "Agreement Text" with a limit of 2000, is the only value
        /// checked; the outcome is read from Validator.IsValid, so any failure recorded there
        /// earlier also blocks the save.
        /// </summary>
        private bool ValidateData()
        {
            AgreementMemo.Text.ValidateTrimmedLength("Agreement Text", 2000);
            return Validator.IsValid;
        }

        private void SaveData()
        {
            ConfigRow.BusinessAdminContact = BusinessAdminBox.Text.Trim();
            ConfigRow.TechnicalAdminContact = TechAdminBox.Text.Trim();
            ConfigRow.SubmitAgreementText = AgreementMemo.Text.Trim();

            // With TransactionScopeOption.Required the config row and all three lists are written
            // in one transaction; if anything throws before Complete, disposing the scope commits
            // none of the updates.
            using (System.Transactions.TransactionScope myScope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required))
            {
                Vallanor.Data.SysDataTableAdapters.ConfigurationTableAdapter myAdapter = new Vallanor.Data.SysDataTableAdapters.ConfigurationTableAdapter();
                myAdapter.Update(ConfigRow);

                //save each list
                SaveList(AdminColList, CustomizableList.HREmployeeList);
                SaveList(ManagerColList, CustomizableList.ManagerEmployeeList);
                SaveList(DirColList, CustomizableList.Directory);

                // Runs only after every update succeeded and before Complete, so a failed write
                // leaves ConfigManager's cached row and field lists alone.
                ConfigManager.InvalidateConfigRow();
                ConfigManager.InvalidateCustomizableListFields();

                myScope.Complete();
            }
        }
        #endregion

    }
}
