/*
 * Supplies one static creation method per user control, each returning a fresh instance typed as
 * object. Most call a parameterless constructor directly, and two create their control from a
 * virtual path through BuildManager instead.
 */
namespace __ASP {
    using ASP;
    
    
    internal class FastObjectFactory_app_web_ola2plmp {
        
        /// <summary>
        /// Private and empty: no code outside the class can create an instance, and all of its
        /// methods are static.
        /// </summary>
        private FastObjectFactory_app_web_ola2plmp() {
        }
        
        /// <summary>
        /// Every type created below with new needs an accessible parameterless constructor, or this
        /// class does not build. The copy/delete schedule and schedule validation controls have no
        /// precompiled class: they are compiled from their markup.
        /// </summary>
        private static object Create_ASP_controls_copydeleteschedulecontrol_ascx() {
            // CreateInstanceFromVirtualPath builds or loads the control from its markup path and
            // throws if the result does not derive from CopyDeleteScheduleControl.
            return global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/Controls/CopyDeleteScheduleControl.ascx", typeof(global::Vallanor.Controls.CopyDeleteScheduleControl));
        }
        
        private static object Create_ASP_controls_crumbcontrol_ascx() {
            // Each call returns a new instance; nothing is cached or shared between calls.
            return new controls_crumbcontrol_ascx();
        }
        
        private static object Create_ASP_controls_workflowbuttoncontrol_ascx() {
            return new controls_workflowbuttoncontrol_ascx();
        }
        
        private static object Create_ASP_controls_datalogcontrol_ascx() {
            return new controls_datalogcontrol_ascx();
        }
        
        private static object Create_ASP_controls_employeepickercontrol_ascx() {
            return new controls_employeepickercontrol_ascx();
        }
        
        private static object Create_ASP_controls_schedulevalidationcontrol_ascx() {
            // Same path-based creation, checked against ScheduleValidationControl.
            return global::System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath("~/Controls/ScheduleValidationControl.ascx", typeof(global::Vallanor.Controls.ScheduleValidationControl));
        }
        
        private static object Create_ASP_controls_schedulechangecontrol_ascx() {
            return new controls_schedulechangecontrol_ascx();
        }
        
        private static object Create_ASP_controls_helpcontrol_ascx() {
            return new controls_helpcontrol_ascx();
        }
        
        private static object Create_ASP_controls_dayinfocalendarcontrol_ascx() {
            return new controls_dayinfocalendarcontrol_ascx();
        }
        
        private static object Create_ASP_controls_exportercontrol_ascx() {
            return new controls_exportercontrol_ascx();
        }
        
        private static object Create_ASP_controls_licensestatecontrol_ascx() {
            return new controls_licensestatecontrol_ascx();
        }
        
        private static object Create_ASP_controls_appstatecontrol_ascx() {
            return new controls_appstatecontrol_ascx();
        }
    }
}
