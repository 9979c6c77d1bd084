/*
 * Serves site-wide configuration: the view configuration row, the customizable list field
 * definitions and the local resources are each fetched through WebState.GetAppStateObject under a
 * fixed key, with a loader method. Each also has an Invalidate method that passes the same key to
 * WebState.InvalidateAppStateObject, so the key strings must stay identical in both places. The
 * list field helpers filter that shared table in memory with DataTable.Select, while the
 * processing date format is read from the database on every call.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;

using static Vallanor.Data.SysData;
using Vallanor.Data.SysDataTableAdapters;

public static class ConfigManager
{
    #region Configuration Table

    public static ViewConfigurationRow ConfigRow
    {
        get { return (ViewConfigurationRow)WebState.GetAppStateObject(
            "VallanorConfigRow", GetConfigRow); }
    }

    static object GetConfigRow()
    {
        // Takes the first row of the view; an empty result throws instead of returning null.
        return new ViewConfigurationTableAdapter().GetData()[0];
    }

    public static void InvalidateConfigRow()
    {
        // Invalidate Configuration Table object
        WebState.InvalidateAppStateObject("VallanorConfigRow");
    }

    #endregion

    #region Customizable List Fields Table

    public static CustomizableListFieldsDataTable CustomizableListFields
    {
        get { return (CustomizableListFieldsDataTable)WebState.GetAppStateObject(
            "VallanorCustomizableListFields", GetCustomizableListFields); }
    }

    public static void InvalidateCustomizableListFields()
    {
        WebState.InvalidateAppStateObject("VallanorCustomizableListFields");
    }

    public static CustomizableListFieldsRow[] GetCustomizableListFieldsFor(
        CustomizableList inList, bool? inVisible)
    {
        string _filter = string.Empty;
        if (inVisible.HasValue)
        {
            // Example: list value 3 with inVisible true gives "CustomizableListID = 3 AND Visible
            // = 1"; a null inVisible returns visible and hidden fields alike, sorted by Ordinal
            // and then FieldName.
            _filter = " AND Visible = " + (inVisible.Value ? "1" : "0");
        }

        return (CustomizableListFieldsRow[]) CustomizableListFields.Select(
            "CustomizableListID = " + inList.ToInt().ToString() + _filter,
            "Ordinal, FieldName");
    }

    public static CustomizableListFieldsRow GetCustomizableListField(
        CustomizableList inList, string inFieldName)
    {
        CustomizableListFieldsRow _row = null;
        CustomizableListFieldsRow[] _rows = (CustomizableListFieldsRow[])
            CustomizableListFields.Select(
            "CustomizableListID = " + inList.ToInt().ToString() +
            " AND FieldName = '" + inFieldName + "'");

        // Returns null when the list has no field of that name; with several matches the first in
        // table order is returned.
        if (_rows.Length > 0)
        {
            _row = _rows[0];
        }

        return _row;
    }

    static object GetCustomizableListFields()
    {
        var _data = new CustomizableListFieldsTableAdapter().GetData();
        _data.Select(null, "CustomizableListID, Visible");
        return _data;
    }

    #endregion

    #region Local Resources Table

    public static LocalResourcesDataTable LocalResources
    {
        get { return (LocalResourcesDataTable)WebState.GetAppStateObject(
            "VallanorLocalResources", GetLocalResources); }
    }

    private static object GetLocalResources()
    {
        return new LocalResourcesTableAdapter().GetData();
    }

    public static void InvalidateLocalResources()
    {
        WebState.InvalidateAppStateObject("VallanorLocalResources");
    }

    #endregion

    #region Extension Methods

    public static FirstDayOfWeek FirstDay(this ViewConfigurationRow inRow)
    {
        // Enum.Parse accepts either a member name or its numeric text, so the stored value maps
        // whether it is held as a name such as Monday or as its number, e.g. 1 for Monday.
        return (FirstDayOfWeek)Enum.Parse(
            typeof(FirstDayOfWeek), inRow.FirstDayOfWeek.ToString());
    }

    public static string GetProcessingDateFormat()
    {
        // Get the user configured format, if any, or use current culture format
        var _rows = new InternalStateTableAdapter().GetData();
        var _row = _rows[0];
        // The internal state table is queried on every call and its first row is used; a null or
        // empty format falls back to the current culture's short date pattern, e.g. M/d/yyyy under
        // en-US.
        var _format = (_row.IsProcessingDateFormatNull() ||
            _row.ProcessingDateFormat == string.Empty)
            ?
            System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern :
            _row.ProcessingDateFormat;
        return _format;
    }

    #endregion
}
