/*
 * Creates page objects on request through one static method per page. Most methods construct the
 * page class directly with new. Three of them (EmployeeCategories, OfficeLocations, BulkAssign)
 * ask BuildManager to build the page from its virtual path and require the result to be a Page.
 */
namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_fakfp502 類別提供快速執行個體概念物件建立。
    ///</summary>
    internal class FastObjectFactory_app_web_fakfp502 {

        /// <summary>
        /// The private constructor means the class is never instantiated; only its static methods
        /// are used.
        /// </summary>
        private FastObjectFactory_app_web_fakfp502() {
        }

        private static object Create_ASP_admin_leavetypes_aspx() {
            return new ASP.admin_leavetypes_aspx();
        }

        private static object Create_ASP_admin_teleworkpolicies_aspx() {
            return new ASP.admin_teleworkpolicies_aspx();
        }

        private static object Create_ASP_admin_employeecategories_aspx() {
            // Builds the instance from the virtual path rather than a type known here.
            // BuildManager requires the result to be assignable to Page.
            return global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/Admin/EmployeeCategories.aspx", typeof(global::System.Web.UI.Page));
        }

        private static object Create_ASP_admin_officelocations_aspx() {
            return global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/Admin/OfficeLocations.aspx", typeof(global::System.Web.UI.Page));
        }

        private static object Create_ASP_admin_bulkassign_aspx() {
            return global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/Admin/BulkAssign.aspx", typeof(global::System.Web.UI.Page));
        }

        private static object Create_ASP_admin_options_aspx() {
            return new ASP.admin_options_aspx();
        }

        private static object Create_ASP_admin_newemployee_aspx() {
            return new ASP.admin_newemployee_aspx();
        }

        private static object Create_ASP_admin_departments_aspx() {
            return new ASP.admin_departments_aspx();
        }

        private static object Create_ASP_admin_jobtitles_aspx() {
            return new ASP.admin_jobtitles_aspx();
        }

        private static object Create_ASP_admin_workschedulepolicies_aspx() {
            return new ASP.admin_workschedulepolicies_aspx();
        }
    }
}
