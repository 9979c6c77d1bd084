/*
 * Reads page definitions from a pages table kept in application state, and turns help bookmarks
 * into script links that open a help window. PageTable passes GetPageTable to
 * WebState.GetAppStateObject as the loader under a fixed key. The lookups query that shared table
 * by the current request path or by page ID, and throw DiagnosticException when nothing matches.
 */
using System;
using System.Linq;
using System.Web;
using PagesDataTable = Vallanor.Data.SysData.PagesDataTable;
using PagesRow = Vallanor.Data.SysData.PagesRow;

/// <summary>
/// Looks up page definitions and builds help links.
/// </summary>
public static class PageManager
{
    private static PagesDataTable PageTable
    {
        get
        {
            return (PagesDataTable)WebState.GetAppStateObject("VallanorPageTable", new WebState.StateLoader(GetPageTable));
        }
    }

    private static object GetPageTable()
    {
        PagesDataTable _table = new Vallanor.Data.SysDataTableAdapters.PagesTableAdapter().GetData();
        _table.Select(null,"Path");
        return _table;
    }

    public static PagesRow GetCurrentPageRow()
    {
        // Single quotes are doubled because the path sits inside a DataTable filter literal, so
        // "~/O'Neil.aspx" becomes Path = '~/O''Neil.aspx'. If several rows match, the first is
        // returned.
        PagesRow[] _rows = (PagesRow[])PageTable.Select("Path = '" + HttpContext.Current.Request.AppRelativeCurrentExecutionFilePath.Replace("'", "''") + "'");
        if (_rows.Length == 0)
        {
            throw new DiagnosticException("Current page path not defined: " + HttpContext.Current.Request.AppRelativeCurrentExecutionFilePath);
        }
        return _rows[0];
    }

    public static PagesRow GetPageRowByID(int inID)
    {
        PagesRow _row = PageTable.FindByPageID(inID);
        if (_row == null)
        {
            throw new DiagnosticException("Specified page ID not defined: " + inID);
        }
        return _row;
    }

    public static string GetHelpUrl(string inBookmark)
    {
        string _url = string.Empty;

        string[] _parts = inBookmark.Split(';');
        // Only a bookmark with exactly two parts yields a link. "Leave;Request" opens
        // {root}/Help/Leave.htm#Request in a window named VallanorHelp, while "Leave" or "a;b;c"
        // return the empty string.
        if (_parts.Length == 2)
        {
            _url = string.Format("JavaScript:void(window.open('{0}/Help/{1}.htm#{2}','VallanorHelp','width=600,height=600,location=yes,resizable=yes,scrollbars=yes'));",
                WebUtility.GetAppRoot(),
                _parts[0].Trim(),
                _parts[1].Trim());
        }

        return _url;
    }
}
