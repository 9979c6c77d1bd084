/*
 * Holds a static factory method that creates the organisation tree page through its public
 * constructor.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_wkny4v5f {
        
        /// <summary>
        /// A private constructor stops anyone from creating the class, which only carries the
        /// static method.
        /// </summary>
        private FastObjectFactory_app_web_wkny4v5f() {
        }
        
        /// <summary>
        /// Returns a new page; on the first call the constructor also builds the shared dependency
        /// list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static object Create_ASP_reports_orgtree_aspx() {
            return new ASP.reports_orgtree_aspx();
        }
    }
}
