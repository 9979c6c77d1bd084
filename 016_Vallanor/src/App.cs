using System;
using System.Web;
using Vallanor.Data.SysDataTableAdapters;
using static Vallanor.Data.SysData;

/// <summary>
/// Application-wide values and start-up checks: the clock, this instance's ID, the build number,
/// the application state row, the database version check and the browser check.
/// </summary>
public static class App
{
    public static class Constants
    {
        /// <summary>
        /// A licence that expires before this date is not valid for this release.
        /// </summary>
        public static readonly DateTime ReleaseDate = new DateTime(2011, 1, 1);
    }

    /// <summary>
    /// Identifies this running instance of the application, e.g. as the holder of the mail ping.
    /// </summary>
    public static readonly Guid InstanceID = Guid.NewGuid();

    public static DateTime GetNow()
    {
        return DateTime.Now;
    }

    /// <summary>
    /// The build part of the assembly version; appended to help and download links so that browsers
    /// fetch them again after an update.
    /// </summary>
    public static int BuildNumber
    {
        get { return typeof(App).Assembly.GetName().Version.Build; }
    }

    /// <summary>
    /// The single application state row, cached in application state until InvalidateStateRow.
    /// </summary>
    public static SystemStateDataRow StateRow
    {
        get { return (SystemStateDataRow)WebState.GetAppStateObject("VallanorStateRow", GetStateRow); }
    }

    private static object GetStateRow()
    {
        return new SystemStateDataTableAdapter().GetData()[0];
    }

    public static void InvalidateStateRow()
    {
        WebState.InvalidateAppStateObject("VallanorStateRow");
    }

    /// <summary>
    /// Throws when the database's version differs from this application's version, so that an
    /// out-of-date database is upgraded (with the configuration manager) before it is used.
    /// </summary>
    public static void CheckVersion()
    {
        Version database = new Version(new SysTableAdapter().GetDatabaseVersion().ToString());
        Version application = typeof(App).Assembly.GetName().Version;
        if (database != application)
        {
            throw new GenericException("Version Error", "The database version (" + database +
                ") does not match the application version (" + application +
                "). Use the EmployeeVu configuration manager to upgrade the database.");
        }
    }

    public static void OptimizeStats()
    {
        new SysTableAdapter().OptimizeStats(true);
    }

    /// <summary>
    /// Stores for this request whether the browser supports what the pages need (cookies and
    /// JavaScript); the state control shows a warning when it does not.
    /// </summary>
    public static void CheckBrowser()
    {
        HttpBrowserCapabilities browser = HttpContext.Current.Request.Browser;
        HttpContext.Current.Items["VallanorBrowserCheck"] = browser.Cookies && browser.EcmaScriptVersion.Major >= 1;
    }
}
