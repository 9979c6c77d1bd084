/*
 * Supplies static factory methods that each return a new page object. Two construct the page class
 * directly; the Anniversary and TimeBalance pages are created through BuildManager from their
 * virtual paths, typed as Page.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    internal class FastObjectFactory_app_web_cdfxxcrp {
        
        /// <summary>
        /// The private constructor prevents instances; only the static methods are used.
        /// </summary>
        private FastObjectFactory_app_web_cdfxxcrp() {
        }
        
        private static object Create_ASP_admin_reports_anniversary_aspx() {
            // BuildManager compiles or loads the page at this path on demand and checks that it
            // derives from Page.
            return global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/Admin/Reports/Anniversary.aspx", typeof(global::System.Web.UI.Page));
        }
        
        private static object Create_ASP_admin_reports_leavetime_aspx() {
            return new global::ASP.admin_reports_leavetime_aspx();
        }
        
        private static object Create_ASP_admin_reports_timebalance_aspx() {
            return global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/Admin/Reports/TimeBalance.aspx", typeof(global::System.Web.UI.Page));
        }
        
        private static object Create_ASP_admin_reports_demographics_aspx() {
            return new global::ASP.admin_reports_demographics_aspx();
        }
    }
}
