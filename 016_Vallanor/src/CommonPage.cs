using System;
using System.Collections.Generic;
using System.Web.UI;

/// <summary>
/// Common functionality for VALLANOR pages.
/// </summary>
public class CommonPage : Page
{
    /// <summary>
    /// The cached SysData.PagesRow for the current page.
    /// </summary>
    private Vallanor.Data.SysData.PagesRow _pageDataRow;

    /// <summary>
    /// Whether a view was assigned to the current page during this request.
    /// </summary>
    private bool _defaultViewSet;

    /// <summary>
    /// Overrides the method that fires when the page loads.
    /// </summary>
    /// <param name="e">The EventArgs.</param>
    protected override void OnLoad(EventArgs e)
    {
        this.CommonLoad();
        base.OnLoad(e);
    }

    /// <summary>
    /// Does the actual work on the Load event for the page.
    /// </summary>
    private void CommonLoad()
    {
        // No-cache and no-store stop the browser from showing a stored copy of a page after
        // sign-out or when going back.
        Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
        Response.Cache.SetNoStore();

        // The user is checked in before the access check because the role tests below rely on the
        // current user.
        CurrentUser.CheckIn();

        this.CheckUserAccess();
    }

    /// <summary>
    /// Sets the culture of the page from the configuration.
    /// </summary>
    protected override void InitializeCulture()
    {
        // The culture comes from configuration and is set on both the formatting and UI culture
        // before base processing, so every page of the site formats dates and numbers alike.
        System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(ConfigManager.ConfigRow.CultureShortName);
        System.Threading.Thread.CurrentThread.CurrentCulture = culture;
        System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
        base.InitializeCulture();
    }

    /// <summary>
    /// Gets the SysData.PagesRow for the current page.
    /// </summary>
    /// <value>The SysData.PagesRow for the current page.</value>
    public Vallanor.Data.SysData.PagesRow PageDataRow
    {
        get
        {
            // The row is looked up once per page object and reused for all later reads in the
            // request.
            if (this._pageDataRow == null)
            {
                this._pageDataRow = PageManager.GetCurrentPageRow();
            }

            return this._pageDataRow;
        }
    }

    /// <summary>
    /// Gets the IndexID for the current page.
    /// </summary>
    /// <value>The IndexID for the current page.</value>
    public PageIndex PageDataIndex
    {
        get
        {
           return (PageIndex)this.PageDataRow.PageID;
        }
    }

    /// <summary>
    /// Gets or sets the title of the page.
    /// </summary>
    /// <value>The title of the page.</value>
    public string PageTitle
    {
        get
        {
            return (string)this.ViewState["PageTitle"];
        }

        set
        {
            this.ViewState["PageTitle"] = value;
        }
    }

    /// <summary>
    /// Gets the string passed via the query string to the current page.
    /// </summary>
    /// <param name="inName">The name of the query item.</param>
    /// <param name="inDefault">The string to return if the query item is not found.</param>
    /// <returns>The string passed to the page via the query string.</returns>
    protected string GetQueryString(string inName, string inDefault)
    {
        string retVal = Request.QueryString[inName];
        // Blank or whitespace-only values count as absent and give the default.
        if (string.IsNullOrWhiteSpace(retVal))
        {
            retVal = inDefault;
        }

        return retVal;
    }

    /// <summary>
    /// Gets the string passed via the query string to the current page.
    /// </summary>
    /// <param name="inName">The name of the query item.</param>
    /// <param name="inDefault">The integer to return if the query item is not found.</param>
    /// <returns>The string passed to the page via the query string.</returns>
    protected int GetQueryStringInt(string inName, int inDefault)
    {
        int retVal = inDefault;
        string queryStrVal = GetQueryString(inName, null);

        int intValue;
        // Values that do not parse, such as "12a" or an overflowing number, give the default
        // rather than throwing.
        if (queryStrVal != null && int.TryParse(queryStrVal, out intValue) == true)
        {
            retVal = intValue;
        }

        return retVal;
    }

    /// <summary>
    /// Gets the string passed via the query string to the current page.
    /// </summary>
    /// <param name="inName">The name of the query item.</param>
    /// <param name="inDefault">The long to return if the query item is not found.</param>
    /// <returns>The string passed to the page via the query string.</returns>
    protected long GetQueryStringLong(string inName, long inDefault)
    {
        long retVal = inDefault;
        string queryStrVal = GetQueryString(inName, null);

        long longValue;
        if (queryStrVal != null && long.TryParse(queryStrVal, out longValue) == true)
        {
            retVal = longValue;
        }

        return retVal;
    }

    /// <summary>
    /// Gets the string passed via the query string to the current page.
    /// </summary>
    /// <param name="inName">The name of the query item.</param>
    /// <param name="inDefault">The DateTime to return if the query item is not found.</param>
    /// <returns>The string passed to the page via the query string.</returns>
    protected DateTime GetQueryStringDateTime(string inName, DateTime inDefault)
    {
        DateTime retVal = inDefault;
        // The date is passed as a tick count, not as formatted text, so it does not depend on the
        // culture set for the page.
        long queryStrVal = this.GetQueryStringLong(inName, 0);

        // Zero means a missing or unparsable value, so ticks of exactly 0 are never read as a
        // date; values outside the DateTime tick range keep the default instead of throwing.
        if (queryStrVal != 0 && queryStrVal.InRange(DateTime.MinValue.Ticks, DateTime.MaxValue.Ticks) == true)
        {
            retVal = new DateTime(queryStrVal);
        }

        return retVal;
    }

    /// <summary>
    /// Gets the string passed via the query string to the current page.
    /// </summary>
    /// <param name="inName">The name of the query item.</param>
    /// <param name="inDefault">The bool to return if the query item is not found.</param>
    /// <returns>The string passed to the page via the query string.</returns>
    protected bool GetQueryStringBool(string inName, bool inDefault)
    {
        bool retVal = inDefault;
        string queryStrVal = GetQueryString(inName, null);

        bool boolValue;
        if (queryStrVal != null && bool.TryParse(queryStrVal, out boolValue) == true)
        {
            retVal = boolValue;
        }

        return retVal;
    }

    /// <summary>
    /// Navigates back to the source page, or to the parent page if none was given.
    /// </summary>
    public virtual void GoBack()
    {
        string returnUrl;

        // The value is URL-decoded after reading, so a source such as "%2FHome.aspx" is checked
        // and used as "/Home.aspx".
        returnUrl = this.GetQueryString("source", null);
        if (returnUrl != null)
        {
            // These are often encoded for transport
            returnUrl = System.Web.HttpUtility.UrlDecode(returnUrl);
        }

        // A missing, empty or off-site source falls back to the parent page's path, so the
        // redirect never leaves this site.
        if (returnUrl == null || this.IsLocalUrl(returnUrl) == false)
        {
            returnUrl = PageManager.GetPageRowByID(PageManager.GetCurrentPageRow().ParentPageID).Path;
        }

        Response.Redirect(returnUrl);
    }

    /// <summary>
    /// Determines whether the URL points to a page on this site.
    /// </summary>
    /// <param name="inUrl">The URL to check.</param>
    /// <returns>True if the URL is relative or has the same scheme family and authority as the current request.</returns>
    private bool IsLocalUrl(string inUrl)
    {
        // A leading space or a control character anywhere can make the browser read the address
        // differently than Uri does, so such input is refused outright.
        if (string.IsNullOrWhiteSpace(inUrl) == true || char.IsWhiteSpace(inUrl[0]) == true)
        {
            return false;
        }

        foreach (char c in inUrl)
        {
            if (char.IsControl(c) == true)
            {
                return false;
            }
        }

        // A leading "//" or "/\" is resolved by browsers as a different host, and a leading
        // backslash can be treated the same way, so these are refused before Uri parsing would
        // call them relative.
        if (inUrl.StartsWith("//") == true || inUrl.StartsWith("/\\") == true || inUrl.StartsWith("\\") == true)
        {
            return false;
        }

        Uri uri;
        if (Uri.TryCreate(inUrl, UriKind.RelativeOrAbsolute, out uri) == false)
        {
            return false;
        }

        // Relative URLs such as "Page.aspx?id=3" stay on this site and are accepted without
        // further checks.
        if (uri.IsAbsoluteUri == false)
        {
            return true;
        }

        // An absolute URL counts as local only for http or https on the same host and port as this
        // request; the comparison ignores case, so "Example.org:80" matches "example.org:80".
        return (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps)
            && string.Equals(uri.Authority, Request.Url.Authority, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Simple utility function to reload the current page.
    /// </summary>
    public void Refresh()
    {
        // The full current URL, query included, is reloaded as a new GET, so form values posted on
        // this request are not sent again.
        string strURL = Request.Url.ToString();
        Response.Redirect(strURL);
    }

    /// <summary>
    /// This function refreshes the current page and appends the {record} number on the query string.
    /// </summary>
    /// <param name="inID">The {record} number to be appended to the query string.</param>
    public void Refresh(int inID)
    {
        // The id is added to the page's bare URL, so any other query values on the current request
        // are dropped.
        Response.Redirect(this.PageDataIndex.GetUrl() + "?id=" + inID);
    }

    /// <summary>
    /// Determines whether a user has the appropriate access to view the current page.
    /// </summary>
    private void CheckUserAccess()
    {
        // See if the user has the minimum required access role
        CurrentUser.AssertIsAtLeast((UserRole)this.PageDataRow.MinUserRoleID);

        // Make sure admins get the Sys Options page
        if (this.PageDataRow.PageID == 100 && CurrentUser.IsSysAdmin == true)
        {
            Response.Redirect(PageIndex.SystemOptions.GetUrl());
        }

        // See if the user has the maximum allowed access role
        if (this.PageDataRow.IsMaxUserRoleIDNull() == false)
        {
            CurrentUser.AssertIsAtMost((UserRole)this.PageDataRow.MaxUserRoleID);
        }
    }

    /// <summary>
    /// This function will be called by the page refresh when the user click the browser refresh button.
    /// In this method we are trying to hack the system to make it work for all browsers.
    /// This method will key off the VallanorSequence stored in ViewState to determine if it's a browser refresh.
    /// In the redirect to the current page scenerio the sequence will be retrieved from the SequenceManager
    /// and will be processed normally. But in the case of a postback if the SequenceManager key that matches the
    /// current ViewState sequence is already marked as used then this is the case of a Refresh postback and we do a
    /// server transfer to the same page so the page will start over fresh.
    /// </summary>
    private void ValidateSequence()
    {
        bool freshPage = true;

        // The lock serialises the sequence check and update for requests within the same session,
        // so two posts cannot both claim one sequence as unused.
        lock (Session.SessionID + "VallanorSequenceManagerLock")
        {
            Dictionary<int, bool> sequenceManager = this.SequenceManager;

            if (this.IsPostBack == true)
            {
                // Only a postback carries a view state, so a sequence is read only here; a first
                // load always takes the fresh branch and is given a new number below.
                int thisPageSequence = this.ViewState["VallanorSequence"].ToInt();

                // A known sequence already marked true means this exact post was processed before,
                // as happens when the browser repeats it on refresh; the first post marks it true.
                if (sequenceManager.ContainsKey(thisPageSequence) == true)
                {
                    if (sequenceManager[thisPageSequence] == true)
                    {
                        /////////////////////////////////////
                        //// This is a REFRESH POST BACK ////
                        /////////////////////////////////////
                        freshPage = false;
                    }
                    else
                    {
                        /////////////////////////////////
                        //// This is a POST BACK ////
                        /////////////////////////////////
                        sequenceManager[thisPageSequence] = true;
                    }
                }
                else if (Session.IsNewSession == true)
                {
                    ////////////////////////////////////////
                    //// This is a SESSION TIME-OUT! ////
                    ////////////////////////////////////////
                    this.Server.Transfer("~/SessionRedirect.aspx?url=" + System.Web.HttpUtility.UrlEncode(Request.Url.ToString()));
                }
            }

            if (freshPage == true)
            {
                //////////////////////////////////////
                //// This is a REDIRECT or FRESH ////
                //////////////////////////////////////
                int newSequence = SequenceManager.Count;
                SequenceManager.Add(newSequence, false);
                this.ViewState["VallanorSequence"] = newSequence;
            }
        }

        // The transfer happens after the lock is released, so the restarted page can take the lock
        // again when it runs its own check.
        if (freshPage == false)
        {
            //////////////////////////////////////////////
            //// This is a REFRESHED/OUTDATED SESSION ////
            //////////////////////////////////////////////
            this.Server.Transfer(this.PageDataIndex.GetPath() + Request.Url.Query);
        }
    }

    /// <summary>
    /// Gets the sequence manager so that we can use the SequenceManagerProperty to access.
    /// </summary>
    /// <value>The sequence manager.</value>
    private Dictionary<int, bool> SequenceManager
    {
        // The table lives in session state and is created on first use, so sequences outlive a
        // single page and are shared by all pages of the session.
        get { return (Dictionary<int, bool>)WebState.GetSessionObject("VallanorSequenceManager", this.CreateSequenceManager); }
    }

    /// <summary>
    /// Load a new sequence manager in the state if one not currently there.
    /// </summary>
    /// <returns>Returns the new sequence manager.</returns>
    private object CreateSequenceManager()
    {
        ////////////////////////////////////////////////////////////////
        //// Load a new sequence manager in the state manager ////
        ////////////////////////////////////////////////////////////////
        return new Dictionary<int, bool>();
    }

    /// <summary>
    /// Gets the ViewManager object so that we can use the ViewManagerProperty to access.
    /// </summary>
    /// <value>The view manager.</value>
    private Dictionary<string, object> ViewManager
    {
        get { return (Dictionary<string, object>)WebState.GetSessionObject("VallanorViewManager", this.CreateViewManager); }
    }

    /// <summary>
    /// Load a new view manager in the state if one not currently there.
    /// </summary>
    /// <returns>Returns the new view manager.</returns>
    private object CreateViewManager()
    {
        /////////////////////////////////////////////////////
        //// Load a new view manager in the state manager ////
        /////////////////////////////////////////////////////
        return new Dictionary<string, object>();
    }

    /// <summary>
    /// This funtion resets the requested page to the indicated view and then refreshes the page.
    /// </summary>
    /// <param name="inView">The view to set the 'current' page to.</param>
    public void RefreshToView(object inView)
    {
        this.RedirectToView(Request.Url.ToString(), inView);
    }

    /// <summary>
    /// This function redirects to the requested page and sets that page's URL to the indicated view.
    /// </summary>
    /// <param name="inUrl">
    /// The URL to load -- this URL should be fully qualified except when loading the current page.
    /// </param>
    /// <param name="inView">The view to set the 'requested' page to.</param>
    public void RedirectToView(string inUrl, object inView)
    {
        // The view table is shared across the session, so every read and write is done under a
        // lock on it.
        lock (this.ViewManager)
        {
            // Views are keyed by the request path of the page doing the redirect, not by the
            // target URL, so the target must be the same page for DefaultView to find the entry.
            if (this.ViewManager.ContainsKey(Request.Path) == true)
            {
                this.ViewManager[Request.Path] = inView;
            }
            else
            {
                this.ViewManager.Add(Request.Path, inView);
            }

            // Marking the view as set stops OnPreRender on this request from removing the entry
            // just stored.
            this._defaultViewSet = true;
        }

        // Response.Redirect ends the request by default, so nothing after this call runs.
        Response.Redirect(inUrl);
    }

    /// <summary>
    /// This method checks for the 'view' querystring value and redirects to that view as the 'current' view.
    /// </summary>
    protected void CheckViewRedirect()
    {
        // An empty or whitespace-only "view" value yields the empty default and causes no
        // redirect.
        string view = this.GetQueryString("view", string.Empty);
        if (view != string.Empty)
        {
            // We don't want to use Server.HtmlDecode here because the BizObject 
            // parameters will have percent signs, underscores, etc. in them.
            this.RedirectToView(PageManager.GetCurrentPageRow().Path, view);
        }
    }

    /// <summary>
    /// Gets the current requested 'default' view for the page.
    /// </summary>
    protected object DefaultView
    {
        get
        {
            object retVal = null;

            lock (this.ViewManager)
            {
                if (this.ViewManager.ContainsKey(Request.Path) == true)
                {
                    retVal = this.ViewManager[Request.Path];
                }
            }

            return retVal;
        }
    }

    /// <summary>
    /// This method executes ops prior to rendering a page. This function is
    /// used to remove the 'currently' assigned view for the current page when
    /// the user moves to the "default" HTML view for that page.
    /// </summary>
    /// <param name="e">
    /// Event argument: A System.EventArgs object that contains no event data.
    /// </param>
    protected override void OnPreRender(EventArgs e)
    {
        // If no specific view has been assigned to this page, go ahead and remove the link between this page and any default view, 
        // it has been superceeded by the redirect to the default. If the page is loaded w/o a RedirectToView having been executed, then this call 
        // removes the "current" default view. If this is the user's subsequent request to this page after hitting F5 or ENTER, then DefaultView 
        // is empty and the call to Remove is benign.
        if (this._defaultViewSet == false && this.DefaultView != null)
        {
            lock (this.ViewManager)
            {
                this.ViewManager.Remove(Request.Path);
            }
        }

        base.OnPreRender(e);
    }

    /// <summary>
    /// Gets or sets the record ID passed in to the page to display.
    /// </summary>
    protected virtual int RecordID
    {
        get
        {
            // The cast throws if RecordID was never stored in view state, so pages must set it
            // before reading it.
            return (int)this.ViewState["RecordID"];
        }

        set
        {
            this.ViewState["RecordID"] = value;
        }
    }

    /// <summary>
    /// This function registers postback controls with the master page.
    /// </summary>
    /// <param name="inControl">The postback control to register.</param>
    public void RegisterPostBackControl(System.Web.UI.Control inControl)
    {
        Vallanor.MasterPage master = (Vallanor.MasterPage)this.Master;
        master.RegisterPostBackControl(inControl);
    }

    /// <summary>
    /// This function retrieved the value stored in view state for the input key.
    /// </summary>
    /// <param name="inKey">The input key to search for.</param>
    /// <returns>The value associated with the key from the view state.</returns>
        public object GetFromViewState(string inKey)
    {
        return this.ViewState[inKey];
    }
}
