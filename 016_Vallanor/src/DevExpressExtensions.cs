/*
 * Extension methods that apply shared setup to DevExpress web controls. Date editors, calendars
 * and grid date columns get the system date range and first weekday from ConfigManager.ConfigRow;
 * combo boxes get selection helpers; popups are shown as centered modal messages. The grid
 * Configure method attaches its event handlers on every call, but applies display and behavior
 * settings only on the first request or for nested grids. With the active flag set, Configure
 * stores a default "[Active] = 1" filter in HttpContext.Current.Items, and GridView_PreRender
 * later applies it when the grid has no filter. Insert and update handlers trim string values, and
 * the error handler maps known database errors to readable messages and logs the rest through
 * ErrorManager.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Utils;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxGridView;
using DevExpress.Web.ASPxPopupControl;
using DevExpress.Web.Data;
using static Vallanor.Data.SysData;

public static class DevExpressExtensions
{
    /// <summary>
    /// MinDate is set only when inDisableMinDate is false, so callers can allow dates before the
    /// system start; MaxDate and the first weekday always come from the config row.
    /// </summary>
    public static void Configure(this ASPxDateEdit inDateEdit, bool inDisableMinDate = false)
    {
        if (!inDisableMinDate)
        {
            inDateEdit.MinDate = ConfigManager.ConfigRow.SystemStartDate;
        }
        inDateEdit.MaxDate = ConfigManager.ConfigRow.SystemEndDate;
        inDateEdit.CalendarProperties.FirstDayOfWeek = ConfigManager.FirstDay(ConfigManager.ConfigRow);

        // Only an empty NullText is replaced, so a prompt set in markup is kept; for example,
        // under the en-US culture the prompt becomes "M/d/yyyy".
        if (inDateEdit.NullText == String.Empty)
        {
            inDateEdit.NullText = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
        }
    }

    /// <summary>
    /// Applies the same range and first weekday as the date edit overload, with no way to skip
    /// MinDate.
    /// </summary>
    public static void Configure(this ASPxCalendar inCalendar)
    {
        inCalendar.MinDate = ConfigManager.ConfigRow.SystemStartDate;
        inCalendar.MaxDate = ConfigManager.ConfigRow.SystemEndDate;
        inCalendar.FirstDayOfWeek = ConfigManager.FirstDay(ConfigManager.ConfigRow);
    }

    /// <summary>
    /// The column must be a GridViewDataDateColumn; any other column type throws
    /// InvalidCastException at the cast.
    /// </summary>
    public static void ConfigureDateEdit(this GridViewColumn inColumn)
    {
        GridViewDataDateColumn dateColumn = (GridViewDataDateColumn)inColumn;
        dateColumn.PropertiesDateEdit.MinDate = ConfigManager.ConfigRow.SystemStartDate;
        dateColumn.PropertiesDateEdit.MaxDate = ConfigManager.ConfigRow.SystemEndDate;
        dateColumn.PropertiesDateEdit.CalendarProperties.FirstDayOfWeek = ConfigManager.FirstDay(ConfigManager.ConfigRow);
    }

    public static void SelectFirst(this ASPxComboBox inBox)
    {
        if (inBox.Items.Count > 0)
        {
            inBox.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// Selects only when there is exactly one choice; with zero items, or with two or more, the
    /// current selection is left unchanged.
    /// </summary>
    public static void SelectFirstIfOne(this ASPxComboBox inBox)
    {
        if (inBox.Items.Count == 1)
        {
            inBox.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// When no item has the value, the selection is left as it was.
    /// </summary>
    public static void SelectByValue(this ASPxComboBox inBox, int inValue)
    {
        ListEditItem item = inBox.Items.FindByValue(inValue);
        if (item != null)
        {
            item.Selected = true;
        }
    }
   
    /// <summary>
    /// Shows the validator's error text with HTML encoding turned off, so its markup is rendered,
    /// and passes a null header so Show uses its default title.
    /// </summary>
    public static void ShowValidator(this ASPxPopupControl inPopup)
    {
        string errorText = Validator.GetErrorText(true);
        bool encodeHTML = false;
        inPopup.Show(null, errorText, encodeHTML);
    }

    /// <summary>
    /// A null header falls back to the default title, and a null message keeps the popup's current
    /// Text; ShowOnPageLoad makes the popup appear when the page renders.
    /// </summary>
    public static void Show(this ASPxPopupControl inPopup, string inHeaderText = null,
        string inMessage = null, bool inEncodeHtml = true)
    {
        if (inHeaderText != null)
        {
            inPopup.HeaderText = inHeaderText;
        }
        else
        {
            inPopup.HeaderText = "IxneVo";
        }
        if (inMessage != null)
        {
            inPopup.Text = inMessage;
        }
        inPopup.PopupHorizontalAlign = PopupHorizontalAlign.WindowCenter;
        inPopup.PopupVerticalAlign = PopupVerticalAlign.WindowCenter;
        inPopup.Modal = true;
        inPopup.EncodeHtml = inEncodeHtml;
        inPopup.ShowOnPageLoad = true;
    }

    /// <summary>
    /// Turns on edit, add and delete with paging and sorting off; because sortingAllowed keeps its
    /// default of false, sorting is disabled too.
    /// </summary>
    public static void ConfigureFullEdit(this ASPxGridView inGridView,
        bool inActiveFlag = false, bool inNested = false, bool inDisableActiveDefault = false)
    {
        inGridView.Configure(inActiveFlag, true, true,
            true, false, false, CustomizableList.None, inNested, inDisableActiveDefault, false);
    }

    /// <summary>
    /// Handlers are attached outside the IsPostBack check because event subscriptions are made
    /// again on each request. Any of inEdit, inAdd or inDelete requires column 0 to be a
    /// GridViewCommandColumn, and inActiveFlag requires a check column named "Active"; otherwise
    /// the casts throw.
    /// </summary>
    public static void Configure(this ASPxGridView inGridView,
        bool inActiveFlag = false, bool inEdit = false, bool inAdd = false, bool inDelete = false, 
        bool inEnablePaging = false, bool inEnableSorting = false,
        CustomizableList inCustomizableList = CustomizableList.None, bool inNested = false, 
        bool inDisableActiveDefault = false, bool inAllCustomFields = false,
        bool willTotal = false, bool groupingAllowed = false, bool sortingAllowed = false)
    {        
        bool hasCommandColumn = inEdit || inAdd || inDelete;
        if (hasCommandColumn)
        {
            //Setup Custom Error Text Event
            inGridView.CustomErrorText += new ASPxGridViewCustomErrorTextEventHandler(GridView_CustomErrorText);
        }
        if (inActiveFlag)
        {
            // New rows start with Active set to true unless inDisableActiveDefault is given.
            if (inAdd && !inDisableActiveDefault)
            {
                inGridView.InitNewRow += new ASPxDataInitNewRowEventHandler(GridView_InitNewRow);
            }
        }

        //Set ClientInstanceName, 
        inGridView.ClientInstanceName = inGridView.ID;

        // Fills the empty-grid text only when the caller has not set one.
        if (inGridView.SettingsText.EmptyDataRow == String.Empty)
        {
            inGridView.SettingsText.EmptyDataRow = "No items";
        }

        GridViewCommandColumn commandColumn = null;
        // inAdd implies hasCommandColumn, so commandColumn is non-null wherever inAdd is checked
        // below.
        if (hasCommandColumn)
        {
            //Cache commandColumn
            commandColumn = (GridViewCommandColumn)inGridView.Columns[0];
        }

        if (inAdd)
        {
            //Set Header Template for Add
            HeaderTemplate headerTemplate = new HeaderTemplate(inGridView.ClientInstanceName);
            commandColumn.HeaderTemplate = (ITemplate)headerTemplate;

            //Setup Event
            inGridView.RowInserting += new ASPxDataInsertingEventHandler(GridView_RowInserting);
        }
        if (inEdit)
        {
            //Setup Event
            inGridView.RowUpdating += new ASPxDataUpdatingEventHandler(GridView_RowUpdating);
        }

        // Top-level grids are configured only on the first request; nested grids are configured on
        // every request, since this block also runs when inNested is true.
        if (!inGridView.Page.IsPostBack || inNested)
        {
            // The filter row waits 2000 milliseconds after typing stops before it filters.
            inGridView.SettingsBehavior.AutoFilterRowInputDelay = 2000;

            if (inNested)
            {
                inGridView.Settings.ShowTitlePanel = true;
                inGridView.Styles.TitlePanel.HorizontalAlign = HorizontalAlign.Left;
            }

            // Alternating rows are turned on only when markup left the setting at Default, so an
            // explicit True or False is kept.
            if (inGridView.Styles.AlternatingRow.Enabled == DefaultBoolean.Default)
            {
                inGridView.Styles.AlternatingRow.Enabled = DefaultBoolean.True;
            }

            inGridView.Styles.Row.VerticalAlign = VerticalAlign.Top;

            inGridView.SettingsBehavior.AllowDragDrop = false;
            if (!groupingAllowed)
            {
                inGridView.SettingsBehavior.AllowGroup = false;
            }
            // Sorting stays allowed if either inEnableSorting or sortingAllowed is true.
            if (!inEnableSorting && !sortingAllowed)
            {
                inGridView.SettingsBehavior.AllowSort = false;
            }
            if (!inEnablePaging)
            {
                inGridView.SettingsPager.Mode = GridViewPagerMode.ShowAllRecords;
            }
            inGridView.Settings.ShowHeaderFilterBlankItems = false;
            inGridView.SettingsBehavior.AllowDragDrop = false;
            if (willTotal)
            {
                inGridView.Settings.ShowFooter = true;
            }

            // The default filter lives only for the current request; on a later postback of a
            // top-level grid, neither the item nor the PreRender handler is set, so the user's
            // filter is kept. A nested grid runs this block each time, so an emptied filter is set
            // back to active rows.
            if (inActiveFlag)
            {
                //Set Default Filter
                HttpContext.Current.Items[inGridView.UniqueID + "_Filter"] = "[Active] = 1";

                //Setup Event
                inGridView.PreRender += new EventHandler(GridView_PreRender);
                
                //Setup Active Column
                GridViewDataCheckColumn activeColumn = (GridViewDataCheckColumn)inGridView.Columns["Active"];
                // A null "Active" column, or one of another type, fails at the cast before these
                // lines.
                activeColumn.PropertiesCheckEdit.DisplayTextChecked = "Active";
                activeColumn.PropertiesCheckEdit.DisplayTextUnchecked = "Inactive";
                activeColumn.Settings.AllowHeaderFilter = DefaultBoolean.True;
            }

            if (inAdd)
            {
                commandColumn.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            }

            if (hasCommandColumn)
            {
                inGridView.SettingsBehavior.ConfirmDelete = true;

                // All edits happen in a modal popup form one column wide and 400 wide.
                inGridView.SettingsEditing.Mode = GridViewEditingMode.PopupEditForm;
                inGridView.SettingsEditing.EditFormColumnCount = 1;
                inGridView.SettingsEditing.PopupEditFormModal = true;
                inGridView.SettingsEditing.PopupEditFormWidth = 400;

                //Configure Buttons
                commandColumn.UpdateButton.Text = "Save";

                if (inEdit)
                {
                    inGridView.Styles.EditFormColumnCaption.CssClass = "formlabel";

                    //Configure Each Column
                    foreach (GridViewColumn column in inGridView.Columns)
                    {
                        //Insert Colon in Edit Form Caption
                        if (column is GridViewDataColumn)
                        {
                            GridViewDataColumn gridViewDataColumn = (GridViewDataColumn)column;
                            // Columns hidden from the edit form are skipped; a caption such as
                            // "Name" becomes "Name:".
                            if (gridViewDataColumn.EditFormSettings.Visible != DefaultBoolean.False)
                            {
                                gridViewDataColumn.EditFormSettings.Caption = gridViewDataColumn.EditFormCaption + ":";
                            }
                        }

                        //Configure DateEdit Null Text
                        if (column is GridViewDataDateColumn)
                        {
                            GridViewDataDateColumn dateColumn = (GridViewDataDateColumn)column;
                            if (dateColumn.EditFormSettings.Visible != DefaultBoolean.False)
                            {
                                dateColumn.PropertiesDateEdit.NullText = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                            }
                        }
                        //Configure ComboBox FilteringMode
                        if (column is GridViewDataComboBoxColumn)
                        {
                            GridViewDataComboBoxColumn comboBoxColumn = (GridViewDataComboBoxColumn)column;
                            if (comboBoxColumn.EditFormSettings.Visible != DefaultBoolean.False)
                            {
                                // Contains filtering lets typed text match anywhere in an item,
                                // not only at its start.
                                comboBoxColumn.PropertiesComboBox.IncrementalFilteringMode = IncrementalFilteringMode.Contains;
                            }
                        }
                    }
                }
            }

            // When inAllCustomFields is false, only the fields marked hidden are requested and
            // applied.
            if (inCustomizableList != CustomizableList.None)
            {
                //Configure Columns   
                inGridView.CustomizeList(inCustomizableList, !inAllCustomFields);
            }           
        } //!IsPostBack
    }

    private static void GridView_RowUpdating(object sender, ASPxDataUpdatingEventArgs e)
    {        
        TrimValues(e.NewValues);
    }

    private static void GridView_RowInserting(object sender, ASPxDataInsertingEventArgs e)
    {        
        TrimValues(e.NewValues);
    }

    /// <summary>
    /// Loops by index so each value can be replaced in place, keeping its key and order; for
    /// example "  Bob " becomes "Bob", and non-string values are left untouched.
    /// </summary>
    private static void TrimValues(OrderedDictionary inDictionary)
    {
        for (int i = 0; i < inDictionary.Count; i++)
        {
            if (inDictionary[i] is String)
            {
                inDictionary[i] = inDictionary[i].ToString().Trim();
            }
        }
    }

    private static void GridView_PreRender(object sender, EventArgs e)
    {        
        ASPxGridView gridView = (ASPxGridView)sender;
        string filter = (string)HttpContext.Current.Items[gridView.UniqueID + "_Filter"];
        // The stored default is applied only when the grid has no filter of its own.
        if (String.IsNullOrEmpty(gridView.FilterExpression) && !String.IsNullOrEmpty(filter))
        {
            gridView.FilterExpression = filter;
        }
    }

    public static void CustomizeList(
        this ASPxGridView inGridView, CustomizableList inCustomizableList, bool inHiddenOnly)
    {
        // Passes false as the visibility argument when only hidden fields are wanted, and null
        // otherwise.
        bool? inVisible = null;
        if (inHiddenOnly)
        {
            inVisible = false;
        }
        foreach (CustomizableListFieldsRow row in ConfigManager.GetCustomizableListFieldsFor(inCustomizableList, inVisible))
        {
            GridViewColumn gridColumn = inGridView.Columns[row.FieldName];
            // Falls back to the field name with spaces removed, for example "Due Date" to
            // "DueDate"; a field matching no column under either name is skipped.
            if (gridColumn == null)
            {
                //Weird. We ALSO should have column names without the spaces. :p
                gridColumn = inGridView.Columns[row.FieldName.Replace(" ", String.Empty)];
            }
            if (gridColumn != null)
            {
                gridColumn.Visible = row.Visible;
                if (row.Visible)
                {
                    // An ordinal is applied only to visible columns and only when it is not null,
                    // so other columns keep their position.
                    if (!row.IsOrdinalNull())
                    {
                        gridColumn.VisibleIndex = row.Ordinal;
                    }
                }
            }
        }
    }

    static void GridView_CustomErrorText(object sender, ASPxGridViewCustomErrorTextEventArgs e)
    {
        //Only deal with general errors
        if (e.ErrorTextKind == GridViewErrorTextKind.General)
        {
            bool optimized = false;
            // Matching is done on the lower-cased message of the inner exception; an error with no
            // inner exception always goes to the logging path.
            if (e.Exception != null && e.Exception.InnerException != null)
            {
                if (e.Exception.InnerException.Message.ToLower().Contains
                        ("the delete statement conflicted with the reference constraint"))
                {
                    e.ErrorText = "The selected item is currently used by other records, or " + 
                        "it is a default, and cannot be deleted.";
                    optimized = true;
                }
                else if (e.Exception.InnerException is DBConcurrencyException)
                {
                    //There are two known cause for this problem occuring,
                    //1) The user repeatedly press save. We must track save.
                    //2) Another user session is editing the item
                    e.ErrorText = "Another user session is editing the same record " + 
                        "or you've attempted to perform the same action twice. " +
                        "Please refresh the page and evaluate what changes may have been made.";
                    optimized = true;
                }
                else if (e.Exception.InnerException.Message.ToLower().Contains
                    ("violation of unique key constraint "))
                {
                    e.ErrorText = "This action would result in duplicate values that are not allowed.";
                    optimized = true;
                }
            }
            // Unmatched general errors are logged with the request URL, and the grid shows
            // ErrorManager's UserMessage in place of the raw text.
            if (!optimized)
            {
                //Log it and give a generic response
                ErrorManager errorManager = new ErrorManager();
                errorManager.HandleException(e.Exception, HttpContext.Current.Request.Url.ToString());

                e.ErrorText = errorManager.UserMessage;
            }
        }        
    }

    /// <summary>
    /// Attached only when both the active flag and add are enabled, so new rows start as active.
    /// </summary>
    static void GridView_InitNewRow(object sender, ASPxDataInitNewRowEventArgs e)
    {        
        //Setup Active Value
        e.NewValues["Active"] = true;
    }
}

/// <summary>
/// Builds the command column header as an Add link. The link calls AddNewRow on the grid's client
/// object, which works because Configure sets ClientInstanceName to the grid ID.
/// </summary>
public class HeaderTemplate : ITemplate
{
    private string _ID;

    public HeaderTemplate(string inID)
    {
        _ID = inID;
    }

    public void InstantiateIn(Control inContainer)
    {
        ASPxHyperLink link = new ASPxHyperLink();
        link.Text = "Add";
        // For an ID of "gvItems", the link becomes "JavaScript:gvItems.AddNewRow();".
        link.NavigateUrl = "JavaScript:" + _ID + ".AddNewRow();";
        inContainer.Controls.Add(link);
    }
}
