/*
 * Lets an admin edit the field settings of one customizable list in a grid. The list id is held as
 * the string default of FieldSource's "CustomizableListID" select parameter, so Configure or
 * ListID decides which rows the grid shows. Reset restores that list's settings, and both reset
 * and row updates call ConfigManager.InvalidateCustomizableListFields.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using DevExpress.Web.ASPxGridView;
using Vallanor.Data.SysDataTableAdapters;
using DevExpress.Web.ASPxEditors;

namespace Vallanor.Admin.Controls
{
    public class CustomListControl : System.Web.UI.UserControl
    {
        protected DevExpress.Web.ASPxGridView.ASPxGridView FieldGridView;
        protected System.Web.UI.WebControls.ObjectDataSource FieldSource;
        protected DevExpress.Web.ASPxEditors.ASPxButton ResetButton;

        protected void Page_Load(object sender, EventArgs e)
        {
            DevExpressExtensions.Configure(FieldGridView, false, true, false, false, false, false, CustomizableList.None, false, false, false);
        }

        public void Configure(CustomizableList inList)
        {
            this.ListID = inList.ToInt();
        }

        public int ListID
        {
            get { return this.FieldSource.SelectParameters["CustomizableListID"].DefaultValue.ToInt(); }
            // Stored as text and parsed back on read; setting it changes which list's fields
            // FieldSource selects.
            set { this.FieldSource.SelectParameters["CustomizableListID"].DefaultValue = value.ToString(); }
        }

        protected void ResetButton_Command(object sender, CommandEventArgs e)
        {
            // Reset the local preferences
            new CustomizableListFieldsTableAdapter().Reset(this.ListID);
            ConfigManager.InvalidateCustomizableListFields();

            // Rebinds so the grid shows the values the reset just restored.
            this.FieldGridView.DataBind();
        }

        protected void FieldGridView_RowUpdating(object sender, DevExpress.Web.Data.ASPxDataUpdatingEventArgs e)
        {
            // Add default values when saving
            GridViewDataColumn column = (GridViewDataColumn)this.FieldGridView.Columns["FieldName"];
            // Hidden fields in the FieldName column's edit template hold the default visibility,
            // ordinal and length; copying their string values into NewValues makes the update
            // write those defaults along with the edited values.
            HiddenField vField = (HiddenField)this.FieldGridView.FindEditRowCellTemplateControl(column, "VisibleField");
            HiddenField oField = (HiddenField)this.FieldGridView.FindEditRowCellTemplateControl(column, "OrdinalField");
            HiddenField lField = (HiddenField)this.FieldGridView.FindEditRowCellTemplateControl(column, "LengthField");

            e.NewValues["DefaultVisible"] = vField.Value;
            e.NewValues["DefaultOrdinal"] = oField.Value;
            e.NewValues["DefaultLength"] = lField.Value;

            ConfigManager.InvalidateCustomizableListFields();
        }
    }
}
