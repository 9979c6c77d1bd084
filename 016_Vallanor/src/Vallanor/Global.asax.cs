/*
 * Hooks application events. The first request runs one-time startup work, including version checks
 * and starting the licence checking and alerts, and shutdown stops the alerts. Unhandled errors
 * are stored in session and sent to the error page.
 */
using System;
using System.Threading;
using System.Web;
using System.Web.SessionState;

namespace Vallanor
{
    public partial class Global : HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
        }

        protected void Session_Start(object sender, EventArgs e)
        {
        }

        protected void Application_BeginRequest(object sender, EventArgs e)
        {
            App.CheckBrowser();

            // The outer check skips the lock once startup is done, and requests for error.aspx
            // never trigger startup.
            if (HttpContext.Current.Application["Started"] == null && !HttpContext.Current.Request.Url.ToString().ToLower().Contains("error.aspx"))
            {
                bool _lockTaken = false;
                string _lockObject = null;
                try
                {
                    _lockObject = "EmployeeVuStart";
                    Monitor.Enter(_lockObject, ref _lockTaken);
                    // Checked again under the lock, so when several first requests arrive together
                    // only one runs the startup steps.
                    if (HttpContext.Current.Application["Started"] == null)
                    {
                        App.CheckVersion();
                        App.OptimizeStats();

                        LicenseChecker.StartChecking();
                        AlertManager.StartAlerts();

                        // Set last, so if a startup step throws the flag stays unset and a later
                        // request tries again.
                        HttpContext.Current.Application["Started"] = true;
                    }
                }
                finally
                {
                    if (_lockTaken)
                        Monitor.Exit(_lockObject);
                }
            }
        }

        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {
        }

        protected void Application_Error(object sender, EventArgs e)
        {
            Exception ex = Server.GetLastError();
            if (ex != null)
            {
                bool _transferIsPossible = false;
                // Writing to Session can fail when no session is available; the empty catch then
                // leaves the flag false.
                try
                {
                    Session["LastException"] = ex;
                    Session["LastExceptionUrl"] = Request.Url.ToString();
                    _transferIsPossible = true;
                }
                catch { }
                // With the exception saved, the error is cleared and the browser redirected;
                // otherwise Server.Transfer runs the error page within the same request.
                if (_transferIsPossible)
                {
                    Server.ClearError();
                    Response.Redirect("~/Error.aspx");
                }
                else
                    Server.Transfer("~/Error.aspx");
            }
        }

        protected void Session_End(object sender, EventArgs e)
        {
        }

        protected void Application_End(object sender, EventArgs e)
        {
            AlertManager.StopAlerts();
        }
    }
}
