/*
 * Builds the control tree of an administration settings page for the inherited page type, whose
 * fields each named builder fills. FrameworkInitialize points the page at a shared string
 * resource, and then __BuildControlTree sets the master page and theme and registers
 * __BuildControlMainContent as the content for the master's placeholder. That content method lays
 * out a crumb control, five titled panels, Save and Cancel buttons and a popup, in that order.
 * Each panel builder creates its editors next to the ObjectDataSource controls they find by ID
 * string. The static fields are filled by the first instance constructed and reused by every later
 * instance.
 */
namespace ASP {
    
    
    /// <summary>
    /// admin_settings_general_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class admin_settings_general_aspx : global::Vallanor.Admin.Settings.General, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true at the end of the first constructor run, so later instances skip reading the
        /// resource and rebuilding the dependency list. Like the two fields below, it is static and
        /// shared by every instance of the page.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// The string resource is read once here and given to SetStringResourcePointer in
        /// FrameworkInitialize, so that every CreateResourceBasedLiteralControl call can copy its
        /// markup slice from it.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Holds the wrapped form of the six dependency paths built in the constructor.
        /// FrameworkInitialize adds it to each page instance.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Creates the page and registers its file dependencies once.
        /// </summary>
        /// <remarks>
        /// Auto-generated constructor.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode]
        public admin_settings_general_aspx() {
            // Set on every instance, outside the one-time block, because the virtual path is
            // per-instance state and the static block runs only for the first instance.
            this.AppRelativeVirtualPath = "~/Admin/Settings/General.aspx";
            // Only the first instance enters this block. The flag is set last, after both static
            // fields already hold values.
            if ((global::ASP.admin_settings_general_aspx.__initialized == false)) {
                // Must run before FrameworkInitialize, because FrameworkInitialize passes this
                // value to SetStringResourcePointer.
                global::ASP.admin_settings_general_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                // The array size has to match the number of assignments below. Adding or removing
                // a referenced page, control or master means resizing it, or the extra index
                // throws IndexOutOfRangeException.
                dependencies = new string[6];
                dependencies[0] = "~/Admin/Settings/General.aspx";
                dependencies[1] = "~/Admin/Controls/DemographicsControl.ascx";
                dependencies[2] = "~/Controls/AppStateControl.ascx";
                dependencies[3] = "~/Controls/LicenseStateControl.ascx";
                dependencies[4] = "~/MasterPage.master";
                dependencies[5] = "~/Controls/CrumbControl.ascx";
                // The wrapped list is kept in static state and attached to each instance in
                // FrameworkInitialize, so it is built only once per type.
                global::ASP.admin_settings_general_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.admin_settings_general_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Control Crumb.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private controls_crumbcontrol_ascx __BuildControlCrumb() {
            // Stores the new crumb user control in the inherited Crumb field before returning it,
            // so code in the base page type can reach the same instance that is added to the
            // content.
            controls_crumbcontrol_ascx ctrl = new controls_crumbcontrol_ascx();
            this.Crumb = ctrl;
            // InitializeAsUserControl attaches the user control to the hosting page so that its
            // own markup-defined children get built. It runs before the ID is set and before the
            // control is added to its parent.
            ctrl.InitializeAsUserControl(this.Page);
            ctrl.ID = "Crumb";
            return ctrl;
        }
        
        /// <summary>
        /// Control LocaleCombo.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private DevExpress.Web.ASPxEditors.ASPxComboBox __BuildControlLocaleCombo() {
            // Fills the inherited LocaleCombo field. The list items come from the control whose ID
            // is LocaleSource, with Description shown as text and CultureID used as the value.
            DevExpress.Web.ASPxEditors.ASPxComboBox ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            this.LocaleCombo = ctrl;
            // The stylesheet skin is applied first, so every property assigned afterwards
            // overrides whatever the skin supplies for this combo.
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "LocaleCombo";
            // Resolved by ID string when the combo binds, after the whole tree exists. Renaming
            // LocaleSource on only one side breaks the binding.
            ctrl.DataSourceID = "LocaleSource";
            ctrl.EnableIncrementalFiltering = true;
            // With Contains filtering, typed text matches anywhere in Description, not only at the
            // start. For example, typing "land" keeps any item whose text contains "land" in the
            // middle or at the end.
            ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.Contains;
            ctrl.TextField = "Description";
            ctrl.ValueField = "CultureID";
            // The selected value is returned as an int, which matches the integer CultureID key.
            ctrl.ValueType = typeof(int);
            return ctrl;
        }
        
        /// <summary>
        /// Control LocaleSource.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.ObjectDataSource __BuildControlLocaleSource() {
            // Only SelectMethod is set, so this source only reads. The framework creates the named
            // adapter type and calls its GetData to fill LocaleCombo.
            global::System.Web.UI.WebControls.ObjectDataSource ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.LocaleSource = ctrl;
            ctrl.ID = "LocaleSource";
            // Original values passed to update and delete methods get this prefix; for example,
            // the old value of DayOfWeekID is passed as original_DayOfWeekID. This source declares
            // neither method.
            ctrl.OldValuesParameterFormatString = "original_{0}";
            ctrl.SelectMethod = "GetData";
            ctrl.TypeName = "Vallanor.Data.SysDataTableAdapters.CulturesTableAdapter";
            return ctrl;
        }
        
        /// <summary>
        /// Control FirstDayCombo.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private DevExpress.Web.ASPxEditors.ASPxComboBox __BuildControlFirstDayCombo() {
            // Same setup as LocaleCombo, but it binds to DaySource, shows Description and uses
            // DayOfWeekID as an int value.
            DevExpress.Web.ASPxEditors.ASPxComboBox ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            this.FirstDayCombo = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "FirstDayCombo";
            // DaySource is added to the panel after this combo, which still works because the ID
            // lookup happens at binding time, not while the tree is being built.
            ctrl.DataSourceID = "DaySource";
            ctrl.EnableIncrementalFiltering = true;
            ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.Contains;
            ctrl.TextField = "Description";
            ctrl.ValueField = "DayOfWeekID";
            ctrl.ValueType = typeof(int);
            return ctrl;
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control3() {
            // First of the three delete parameters. Typed Int32 so the value handed to the
            // adapter's Delete is converted to an integer first.
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_DayOfWeekID";
            __ctrl.Type = global::System.TypeCode.Int32;
            return __ctrl;
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control4() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            // Second delete parameter. It carries the old Description as a string.
            __ctrl.Name = "Original_Description";
            __ctrl.Type = global::System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control5() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            // Third delete parameter. It carries the old IsWorking flag as a Boolean.
            __ctrl.Name = "Original_IsWorking";
            __ctrl.Type = global::System.TypeCode.Boolean;
            return __ctrl;
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __BuildControl__control2(global::System.Web.UI.WebControls.ParameterCollection __ctrl) {
            // Fills DaySource.DeleteParameters in the order Original_DayOfWeekID,
            // Original_Description, Original_IsWorking. ObjectDataSource chooses the adapter's
            // Delete overload by parameter names and count, so these names have to line up with
            // that method's signature.
            global::System.Web.UI.WebControls.Parameter __parameter;
            __parameter = this.__BuildControl__control3();
            __ctrl.Add(__parameter);
            __parameter = this.__BuildControl__control4();
            __ctrl.Add(__parameter);
            __parameter = this.__BuildControl__control5();
            __ctrl.Add(__parameter);
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control7() {
            // First insert parameter, an Int32 DayOfWeekID. Insert parameters carry new values
            // only, without any Original_ prefix.
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "DayOfWeekID";
            __ctrl.Type = global::System.TypeCode.Int32;
            return __ctrl;
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control8() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Description";
            __ctrl.Type = global::System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control9() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "IsWorking";
            __ctrl.Type = global::System.TypeCode.Boolean;
            return __ctrl;
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __BuildControl__control6(global::System.Web.UI.WebControls.ParameterCollection __ctrl) {
            // Fills DaySource.InsertParameters with DayOfWeekID, Description and IsWorking, which
            // are the three values a new day row needs.
            global::System.Web.UI.WebControls.Parameter __parameter;
            __parameter = this.__BuildControl__control7();
            __ctrl.Add(__parameter);
            __parameter = this.__BuildControl__control8();
            __ctrl.Add(__parameter);
            __parameter = this.__BuildControl__control9();
            __ctrl.Add(__parameter);
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control11() {
            // The update list starts with the two new values, Description and IsWorking. No
            // new-value DayOfWeekID parameter is declared, only the original one.
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Description";
            __ctrl.Type = global::System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control12() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "IsWorking";
            __ctrl.Type = global::System.TypeCode.Boolean;
            return __ctrl;
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control13() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_DayOfWeekID";
            __ctrl.Type = global::System.TypeCode.Int32;
            return __ctrl;
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control14() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_Description";
            __ctrl.Type = global::System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control15() {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Original_IsWorking";
            __ctrl.Type = global::System.TypeCode.Boolean;
            return __ctrl;
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __BuildControl__control10(global::System.Web.UI.WebControls.ParameterCollection __ctrl) {
            // Fills DaySource.UpdateParameters with five entries: new Description and IsWorking,
            // then Original_DayOfWeekID, Original_Description and Original_IsWorking. The
            // adapter's Update is matched by these names and this count of five.
            global::System.Web.UI.WebControls.Parameter __parameter;
            __parameter = this.__BuildControl__control11();
            __ctrl.Add(__parameter);
            __parameter = this.__BuildControl__control12();
            __ctrl.Add(__parameter);
            __parameter = this.__BuildControl__control13();
            __ctrl.Add(__parameter);
            __parameter = this.__BuildControl__control14();
            __ctrl.Add(__parameter);
            __parameter = this.__BuildControl__control15();
            __ctrl.Add(__parameter);
        }
        
        /// <summary>
        /// Control DaySource.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.ObjectDataSource __BuildControlDaySource() {
            // This is the only source in the page that declares select, insert, update and delete,
            // all on the days-of-week adapter. FirstDayCombo reads through its GetData.
            global::System.Web.UI.WebControls.ObjectDataSource ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.DaySource = ctrl;
            ctrl.ID = "DaySource";
            ctrl.DeleteMethod = "Delete";
            ctrl.InsertMethod = "Insert";
            ctrl.OldValuesParameterFormatString = "original_{0}";
            ctrl.SelectMethod = "GetData";
            ctrl.TypeName = "Vallanor.Data.SysDataTableAdapters.DaysOfWeekTableAdapter";
            ctrl.UpdateMethod = "Update";
            // The three parameter collections are filled before the source is returned, so the
            // source is complete by the time the panel adds it.
            this.__BuildControl__control2(ctrl.DeleteParameters);
            this.__BuildControl__control6(ctrl.InsertParameters);
            this.__BuildControl__control10(ctrl.UpdateParameters);
            return ctrl;
        }
        
        /// <summary>
        /// Control NameFormatCombo.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private DevExpress.Web.ASPxEditors.ASPxComboBox __BuildControlNameFormatCombo() {
            // Same pattern as LocaleCombo. It binds to NameFormatSource and returns NameFormatID
            // as an int.
            DevExpress.Web.ASPxEditors.ASPxComboBox ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            this.NameFormatCombo = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "NameFormatCombo";
            ctrl.DataSourceID = "NameFormatSource";
            ctrl.EnableIncrementalFiltering = true;
            ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.Contains;
            ctrl.TextField = "Description";
            ctrl.ValueField = "NameFormatID";
            ctrl.ValueType = typeof(int);
            return ctrl;
        }
        
        /// <summary>
        /// Control NameFormatSource.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.ObjectDataSource __BuildControlNameFormatSource() {
            // A select-only source over the name formats adapter. Its ID must stay
            // "NameFormatSource" to match NameFormatCombo.DataSourceID.
            global::System.Web.UI.WebControls.ObjectDataSource ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.NameFormatSource = ctrl;
            ctrl.ID = "NameFormatSource";
            ctrl.OldValuesParameterFormatString = "original_{0}";
            ctrl.SelectMethod = "GetData";
            ctrl.TypeName = "Vallanor.Data.SysDataTableAdapters.NameFormatsTableAdapter";
            return ctrl;
        }
        
        /// <summary>
        /// Control ServiceYearsCombo.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private DevExpress.Web.ASPxEditors.ASPxComboBox __BuildControlServiceYearsCombo() {
            // The combo is named ServiceYearsCombo, but its data source ID is ServiceYearSource
            // (singular Year). The two strings must match the source's ID exactly, not the combo's
            // name.
            DevExpress.Web.ASPxEditors.ASPxComboBox ctrl = new DevExpress.Web.ASPxEditors.ASPxComboBox();
            this.ServiceYearsCombo = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "ServiceYearsCombo";
            ctrl.DataSourceID = "ServiceYearSource";
            ctrl.EnableIncrementalFiltering = true;
            ctrl.IncrementalFilteringMode = DevExpress.Web.ASPxEditors.IncrementalFilteringMode.Contains;
            ctrl.TextField = "Description";
            // The value is ServiceYearOptionID as an int. The help text beside the combo says this
            // option chooses between calendar-year and anniversary-based counting.
            ctrl.ValueField = "ServiceYearOptionID";
            ctrl.ValueType = typeof(int);
            return ctrl;
        }
        
        /// <summary>
        /// Control ServiceYearSource.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.ObjectDataSource __BuildControlServiceYearSource() {
            // A select-only source over the service year options adapter. Its ID is the singular
            // ServiceYearSource that the combo refers to.
            global::System.Web.UI.WebControls.ObjectDataSource ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.ServiceYearSource = ctrl;
            ctrl.ID = "ServiceYearSource";
            ctrl.OldValuesParameterFormatString = "original_{0}";
            ctrl.SelectMethod = "GetData";
            ctrl.TypeName = "Vallanor.Data.SysDataTableAdapters.ServiceYearOptionsTableAdapter";
            return ctrl;
        }
        
        /// <summary>
        /// Control PrefsPanel.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.Panel __BuildControlPrefsPanel() {
            // Builds the Global Preferences group: a table whose rows hold a label, an editor with
            // its data source, a spacer cell and help text. The rows cover locale, first day, name
            // format and service years, and each ObjectDataSource sits in the same cell as its
            // combo.
            global::System.Web.UI.WebControls.Panel ctrl = new global::System.Web.UI.WebControls.Panel();
            this.PrefsPanel = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            // A non-empty GroupingText makes the panel render as a fieldset with this caption as
            // its legend.
            ctrl.GroupingText = "Global Preferences";
            ctrl.ID = "PrefsPanel";
            // Children are appended through IParserAccessor in markup order, so literals and
            // controls interleave exactly as the HTML reads. Reordering these calls reorders the
            // rendered table.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
		<table class=""grouptable"" style=""width: 100%"">
			<tr>
				<td style=""width: 140px"" class=""formlabel"">
					Locale:
				</td>
				<td class=""formvalue"" style=""width: 1px"">
					"));
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl;
            __ctrl = this.__BuildControlLocaleCombo();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
					"));
            global::System.Web.UI.WebControls.ObjectDataSource __ctrl1;
            __ctrl1 = this.__BuildControlLocaleSource();
            __parser.AddParsedSubObject(__ctrl1);
            // Copies 269 characters starting at offset 0 of the string resource, with the flag
            // marking the slice as ASCII-only. The later slices start at 269, 591 and 941, and
            // each starts where the previous one ends (0+269, 269+322, 591+350), so changing one
            // slice length shifts every later offset.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 269, true));
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl2;
            __ctrl2 = this.__BuildControlFirstDayCombo();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
					"));
            global::System.Web.UI.WebControls.ObjectDataSource __ctrl3;
            // Building DaySource runs its three parameter-list helpers before the source is added,
            // right after FirstDayCombo.
            __ctrl3 = this.__BuildControlDaySource();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
				</td>
				<td class=""formvalue"">
					&nbsp;</td>
				<td class=""formvalue"">
					Determines how calendars are presented</td>
			</tr>
			<tr>
				<td class=""formlabel"">
					Name Format:
				</td>
				<td class=""formvalue"">
					"));
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl4;
            __ctrl4 = this.__BuildControlNameFormatCombo();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
					"));
            global::System.Web.UI.WebControls.ObjectDataSource __ctrl5;
            __ctrl5 = this.__BuildControlNameFormatSource();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
				</td>
				<td class=""formvalue"">
					&nbsp;</td>
				<td class=""formvalue"">
					Determines how names are presented</td>
			</tr>
			<tr>
				<td class=""formlabel"">
					Service Years:
				</td>
				<td class=""formvalue"">
					"));
            DevExpress.Web.ASPxEditors.ASPxComboBox __ctrl6;
            __ctrl6 = this.__BuildControlServiceYearsCombo();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
					"));
            global::System.Web.UI.WebControls.ObjectDataSource __ctrl7;
            __ctrl7 = this.__BuildControlServiceYearSource();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
				</td>
				<td class=""formvalue"">
					&nbsp;</td>
				<td class=""formvalue"">
					Determines how service years are calculated, either based on the calendar year or the employee&#39;s anniversary</td>
			</tr>
		</table>
	"));
            // The panel is returned with its whole table already parsed in. The caller only has to
            // add the panel to the content.
            return ctrl;
        }
        
        /// <summary>
        /// Control DemoCheck.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.CheckBox __BuildControlDemoCheck() {
            // The text renders as the checkbox's label, so the explanatory sentence sits beside
            // the box and clicking it toggles the box.
            global::System.Web.UI.WebControls.CheckBox ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.DemoCheck = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "DemoCheck";
            ctrl.Text = "Determines if employees can see/edit their demographic data";
            return ctrl;
        }
        
        /// <summary>
        /// Control DirectoryCheck.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.CheckBox __BuildControlDirectoryCheck() {
            // Same pattern as DemoCheck. It fills the inherited DirectoryCheck field.
            global::System.Web.UI.WebControls.CheckBox ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.DirectoryCheck = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "DirectoryCheck";
            ctrl.Text = "Determines if users can access the employee directory feature";
            return ctrl;
        }
        
        /// <summary>
        /// Control OrgTreeCheck.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.CheckBox __BuildControlOrgTreeCheck() {
            // Same pattern. It fills the inherited OrgTreeCheck field.
            global::System.Web.UI.WebControls.CheckBox ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.OrgTreeCheck = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "OrgTreeCheck";
            ctrl.Text = "Determines if users can access the organization tree report";
            return ctrl;
        }
        
        /// <summary>
        /// Control LeaveAlertsCheck.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.CheckBox __BuildControlLeaveAlertsCheck() {
            // Same pattern. Per its label text, this box switches all leave-request email alerts
            // together.
            global::System.Web.UI.WebControls.CheckBox ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.LeaveAlertsCheck = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "LeaveAlertsCheck";
            ctrl.Text = "Allows all leave request related email alerts to be enabled or disabled";
            return ctrl;
        }
        
        /// <summary>
        /// Control ScheduleAlertsCheck.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.CheckBox __BuildControlScheduleAlertsCheck() {
            // Same pattern. Per its label text, this box switches all scheduling email alerts
            // together.
            global::System.Web.UI.WebControls.CheckBox ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.ScheduleAlertsCheck = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "ScheduleAlertsCheck";
            ctrl.Text = "Allows all scheduling related email alerts to be enabled or disabled";
            return ctrl;
        }
        
        /// <summary>
        /// Control FeaturePanel.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.Panel __BuildControlFeaturePanel() {
            // Builds the Features group: five rows, each with a label cell and a cell holding one
            // checkbox. The rows follow the order demographics, directory, org tree, leave alerts,
            // schedule alerts.
            global::System.Web.UI.WebControls.Panel ctrl = new global::System.Web.UI.WebControls.Panel();
            this.FeaturePanel = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.GroupingText = "Features";
            ctrl.ID = "FeaturePanel";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(ctrl));
            // The first row's label cell is fixed at 140 px, which keeps the label column aligned
            // with the other panels that use the same width.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
		<table class=""grouptable"" style=""width: 100%"">
			<tr>
				<td style=""width: 140px"" class=""formlabel"">
					Enable Demographics:
				</td>
				<td class=""formvalue"">
					"));
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = this.__BuildControlDemoCheck();
            __parser.AddParsedSubObject(__ctrl);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
				</td>
			</tr>
			<tr>
				<td class=""formlabel"">
					Enable Directory:
				</td>
				<td class=""formvalue"">
					"));
            global::System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControlDirectoryCheck();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
				</td>
			</tr>
			<tr>
				<td class=""formlabel"">
					Enable Org Tree:</td>
				<td class=""formvalue"">
					"));
            global::System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControlOrgTreeCheck();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
				</td>
			</tr>
			<tr>
				<td class=""formlabel"">
					Enable Leave Alerts:
				</td>
				<td class=""formvalue"">
					"));
            global::System.Web.UI.WebControls.CheckBox __ctrl3;
            __ctrl3 = this.__BuildControlLeaveAlertsCheck();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
				</td>
			</tr>
			<tr>
				<td class=""formlabel"">
					Enable Schedule Alerts:
				</td>
				<td class=""formvalue"">
					"));
            global::System.Web.UI.WebControls.CheckBox __ctrl4;
            __ctrl4 = this.__BuildControlScheduleAlertsCheck();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
				</td>
			</tr>
		</table>
	"));
            return ctrl;
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control17() {
            // The only explicit caption among the first four columns is "Type", bound to
            // RecordType.
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.Caption = "Type";
            __ctrl.FieldName = "RecordType";
            __ctrl.VisibleIndex = 1;
            return __ctrl;
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control18() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "FromState";
            // The VisibleIndex values 1, 3, 5, 7 and 8 have gaps, but only their relative order
            // matters: Type, FromState, Action, ToState, then CC Recipient(s).
            __ctrl.VisibleIndex = 3;
            return __ctrl;
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control19() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "Action";
            __ctrl.VisibleIndex = 5;
            return __ctrl;
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control20() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            __ctrl.FieldName = "ToState";
            __ctrl.VisibleIndex = 7;
            return __ctrl;
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control23() {
            // Creates the hidden IDField inside each recipients cell. It holds the row's
            // WorkflowAlertRecipientID next to that row's text box.
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "IDField";
            // With view state off, the value comes from data binding on render and from the posted
            // form on postback, not from view state.
            __ctrl.EnableViewState = false;
            // The value is filled in during DataBinding, which fires for each row's template when
            // the grid binds.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control23);
            return __ctrl;
        }
        
        /// <summary>
        /// DataBinding handler.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control23(object sender, System.EventArgs e) {
            // Page.Eval reads from the data item currently being bound, so this handler only gives
            // a row value while the grid is binding that row.
            global::System.Web.UI.WebControls.HiddenField Target;
            Target = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container;
            Container = ((global::DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(Target.BindingContainer));
            // Convert.ToString turns a null or DBNull key into an empty string. A key of 42 is
            // stored as "42".
            Target.Value = System.Convert.ToString(this.Eval("WorkflowAlertRecipientID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControl__control24() {
            // One editable recipients box per row, limited to 250 characters and 300 px wide, with
            // view state off just like IDField.
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            __ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RecipientsBox";
            // AutoID builds the client ID from the chain of naming containers, so each row's
            // RecipientsBox gets its own distinct client ID.
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            __ctrl.EnableViewState = false;
            __ctrl.MaxLength = ((int)(250));
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control24);
            return __ctrl;
        }
        
        /// <summary>
        /// DataBinding handler.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control24(object sender, System.EventArgs e) {
            DevExpress.Web.ASPxEditors.ASPxTextBox Target;
            global::DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer Container;
            Target = ((DevExpress.Web.ASPxEditors.ASPxTextBox)(sender));
            Container = ((global::DevExpress.Web.ASPxGridView.GridViewDataItemTemplateContainer)(Target.BindingContainer));
            // Shows the row's Recipients value. A null or DBNull value appears as an empty box.
            Target.Text = System.Convert.ToString(this.Eval("Recipients"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __BuildControl__control22(System.Web.UI.Control __ctrl) {
            // Builds the content of one data item template: whitespace, the hidden key field,
            // whitespace, the text box, whitespace. The CompiledTemplateBuilder on the recipients
            // column calls it once for each row.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
									"));
            global::System.Web.UI.WebControls.HiddenField __ctrl1;
            __ctrl1 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
									"));
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
								"));
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private DevExpress.Web.ASPxGridView.GridViewDataTextColumn __BuildControl__control21() {
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __ctrl;
            __ctrl = new DevExpress.Web.ASPxGridView.GridViewDataTextColumn();
            // The template replaces the column's plain text cell, so CC Recipient(s) renders an
            // editable box per row instead of read-only text.
            __ctrl.DataItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control22);
            __ctrl.Caption = "CC Recipient(s)";
            __ctrl.FieldName = "Recipients";
            __ctrl.VisibleIndex = 8;
            return __ctrl;
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __BuildControl__control16(DevExpress.Web.ASPxGridView.GridViewColumnCollection __ctrl) {
            // Adds the five columns in build order. With auto-generation off, these are the only
            // columns the grid shows.
            DevExpress.Web.ASPxGridView.GridViewDataTextColumn __column;
            __column = this.__BuildControl__control17();
            __ctrl.Add(__column);
            __column = this.__BuildControl__control18();
            __ctrl.Add(__column);
            __column = this.__BuildControl__control19();
            __ctrl.Add(__column);
            __column = this.__BuildControl__control20();
            __ctrl.Add(__column);
            __column = this.__BuildControl__control21();
            __ctrl.Add(__column);
        }
        
        /// <summary>
        /// Control AlertGridView.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private DevExpress.Web.ASPxGridView.ASPxGridView __BuildControlAlertGridView() {
            // Fills the inherited AlertGridView field. Rows come from AlertSource and are keyed by
            // WorkflowAlertRecipientID, the same value each row's IDField holds.
            DevExpress.Web.ASPxGridView.ASPxGridView ctrl = new DevExpress.Web.ASPxGridView.ASPxGridView();
            this.AlertGridView = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "AlertGridView";
            // Without this setting, the grid would add a column for every field of the source on
            // top of the five explicit ones.
            ctrl.AutoGenerateColumns = false;
            ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            ctrl.DataSourceID = "AlertSource";
            // The key field has to be unique across the rows that AlertSource returns, because the
            // grid uses it to identify each row.
            ctrl.KeyFieldName = "WorkflowAlertRecipientID";
            this.__BuildControl__control16(ctrl.Columns);
            return ctrl;
        }
        
        /// <summary>
        /// Control AlertSource.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.ObjectDataSource __BuildControlAlertSource() {
            // Declares only a select method, over the workflow alert recipients view adapter. Its
            // ID must match AlertGridView.DataSourceID.
            global::System.Web.UI.WebControls.ObjectDataSource ctrl = new global::System.Web.UI.WebControls.ObjectDataSource();
            this.AlertSource = ctrl;
            ctrl.ID = "AlertSource";
            ctrl.OldValuesParameterFormatString = "original_{0}";
            ctrl.SelectMethod = "GetData";
            ctrl.TypeName = "Vallanor.Data.WfDataTableAdapters.ViewWorkflowAlertRecipientsTableAdapter";
            return ctrl;
        }
        
        /// <summary>
        /// Control WorkflowAlertPanel.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.Panel __BuildControlWorkflowAlertPanel() {
            // Builds the Workflow Alert CC Recipients group. Its opening markup is the resource
            // slice at offset 269 with length 322.
            global::System.Web.UI.WebControls.Panel ctrl = new global::System.Web.UI.WebControls.Panel();
            this.WorkflowAlertPanel = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "WorkflowAlertPanel";
            ctrl.GroupingText = "Workflow Alert CC Recipients";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(269, 322, true));
            DevExpress.Web.ASPxGridView.ASPxGridView __ctrl;
            __ctrl = this.__BuildControlAlertGridView();
            __parser.AddParsedSubObject(__ctrl);
            // Closes the cell, row and table opened inside that resource slice, so the grid
            // renders inside that table.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
				</td>
			</tr>
		</table>
		"));
            global::System.Web.UI.WebControls.ObjectDataSource __ctrl1;
            __ctrl1 = this.__BuildControlAlertSource();
            // The source is added after the table closes, still inside the panel. The grid finds
            // it by ID, so its position in the panel does not matter.
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
		<br />
	"));
            return ctrl;
        }
        
        /// <summary>
        /// Control NewEmloyeeAlertBox.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlNewEmloyeeAlertBox() {
            // Fills the inherited NewEmloyeeAlertBox field, using that exact spelling. Input is
            // capped at 250 characters, and no validation settings are applied.
            DevExpress.Web.ASPxEditors.ASPxTextBox ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            this.NewEmloyeeAlertBox = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "NewEmloyeeAlertBox";
            ctrl.MaxLength = ((int)(250));
            ctrl.Width = new System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            return ctrl;
        }
        
        /// <summary>
        /// Control DemoAlertBox.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private DevExpress.Web.ASPxEditors.ASPxTextBox __BuildControlDemoAlertBox() {
            // Same limits as the new-employee box. Per the help text beside it, it holds the
            // recipients alerted when demographic data is edited.
            DevExpress.Web.ASPxEditors.ASPxTextBox ctrl = new DevExpress.Web.ASPxEditors.ASPxTextBox();
            this.DemoAlertBox = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "DemoAlertBox";
            ctrl.MaxLength = ((int)(250));
            ctrl.Width = new System.Web.UI.WebControls.Unit(300, global::System.Web.UI.WebControls.UnitType.Pixel);
            return ctrl;
        }
        
        /// <summary>
        /// Control AlertPanel.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.Panel __BuildControlAlertPanel() {
            // Builds the Special Alert Recipients group, with one text box per alert type.
            global::System.Web.UI.WebControls.Panel ctrl = new global::System.Web.UI.WebControls.Panel();
            this.AlertPanel = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.GroupingText = "Special Alert Recipients";
            ctrl.ID = "AlertPanel";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
		<table class=""grouptable"" style=""width: 100%"">
			<tr>
				<td style=""width: 140px"" class=""formlabel"">
					New Employee:
				</td>
				<td class=""formvalue"" style=""width: 1px"">
					"));
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl;
            __ctrl = this.__BuildControlNewEmloyeeAlertBox();
            __parser.AddParsedSubObject(__ctrl);
            // Characters 591 through 940 of the resource (350 in all) supply the markup between
            // the two alert boxes.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(591, 350, true));
            DevExpress.Web.ASPxEditors.ASPxTextBox __ctrl1;
            __ctrl1 = this.__BuildControlDemoAlertBox();
            __parser.AddParsedSubObject(__ctrl1);
            // The help text asks for semicolon-separated addresses. Nothing in these boxes checks
            // that format.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
				</td>
				<td class=""formvalue"">
					&nbsp;</td>
				<td class=""formvalue"">
					Recipient(s) will receive an email alert when anyone edits demographic data; separate multiple addresses with a 
					semi-colon (;)</td>
			</tr>
		</table>
	"));
            return ctrl;
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __BuildControl__control26(DevExpress.Web.ASPxEditors.RequiredFieldValidationPattern __ctrl) {
            // With IsRequired set, an empty value in the editor fails validation when validation
            // runs.
            __ctrl.IsRequired = true;
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __BuildControl__control25(DevExpress.Web.ASPxEditors.ValidationSettings __ctrl) {
            // Routes the required rule into the editor's ValidationSettings.RequiredField.
            this.__BuildControl__control26(__ctrl.RequiredField);
        }
        
        /// <summary>
        /// Control NextNumberSpin.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private DevExpress.Web.ASPxEditors.ASPxSpinEdit __BuildControlNextNumberSpin() {
            // Fills the inherited NextNumberSpin field with an integer-only, 100 px spin editor
            // that starts at a value and may not be left empty.
            DevExpress.Web.ASPxEditors.ASPxSpinEdit ctrl = new DevExpress.Web.ASPxEditors.ASPxSpinEdit();
            this.NextNumberSpin = ctrl;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "NextNumberSpin";
            // A decimal built from four zero parts equals 0m, so the editor starts at zero until
            // page code or posted data supplies a value.
            ctrl.Number = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            // Integer mode keeps the entered number whole, with no fractional part.
            ctrl.NumberType = DevExpress.Web.ASPxEditors.SpinEditNumberType.Integer;
            ctrl.Width = new System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.AllowNull = false;
            // Attaches the required rule last, after AllowNull is set to false.
            this.__BuildControl__control25(ctrl.ValidationSettings);
            return ctrl;
        }
        
        /// <summary>
        /// Control OtherPanel.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private global::System.Web.UI.WebControls.Panel __BuildControlOtherPanel() {
            // Builds the Other group, which has a single editor: the next employee number.
            global::System.Web.UI.WebControls.Panel ctrl = new global::System.Web.UI.WebControls.Panel();
            this.OtherPanel = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.GroupingText = "Other";
            ctrl.ID = "OtherPanel";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
		<table class=""grouptable"" style=""width: 100%"">
			<tr>
				<td style=""width: 140px"" class=""formlabel"">
					Next Employee #:
				</td>
				<td class=""formvalue"" style=""width: 1px"">
					"));
            DevExpress.Web.ASPxEditors.ASPxSpinEdit __ctrl;
            __ctrl = this.__BuildControlNextNumberSpin();
            __parser.AddParsedSubObject(__ctrl);
            // The remaining markup is 502 characters from offset 941, ending at 1442. It is the
            // last resource slice and closes this panel's table.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(941, 502, true));
            return ctrl;
        }
        
        /// <summary>
        /// Control SaveButton.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlSaveButton() {
            // Fills the inherited SaveButton field. CausesValidation keeps its default, so the
            // required rule on NextNumberSpin is checked when Save is pressed.
            DevExpress.Web.ASPxEditors.ASPxButton ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            this.SaveButton = ctrl;
            ctrl.TemplateControl = this;
            // SkinID is set before ApplyStyleSheetSkin because that call picks the skin by SkinID.
            // Setting it afterwards would apply the default skin instead.
            ctrl.SkinID = "tmp";
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "SaveButton";
            ctrl.Text = "Save";
            ctrl.Width = new System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            // Save points at the Youthful CSS and sprite files, while Cancel uses PlasticBlue, so
            // the two buttons are styled from different folders.
            ctrl.CssFilePath = "~/App_Themes/Youthful/{0}/styles.css";
            ctrl.CssPostfix = "Youthful";
            ctrl.SpriteCssFilePath = "~/App_Themes/Youthful/{0}/sprite.css";
            // Removing the handler before adding it means this button holds at most one
            // SaveButton_Command subscription.
            ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.SaveButton_Command);
            ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.SaveButton_Command);
            return ctrl;
        }
        
        /// <summary>
        /// Control CancelButton.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private DevExpress.Web.ASPxEditors.ASPxButton __BuildControlCancelButton() {
            DevExpress.Web.ASPxEditors.ASPxButton ctrl = new DevExpress.Web.ASPxEditors.ASPxButton();
            // Fills the inherited CancelButton field, with the same skin and handler pattern as
            // Save.
            this.CancelButton = ctrl;
            ctrl.TemplateControl = this;
            ctrl.SkinID = "tmp";
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "CancelButton";
            ctrl.Text = "Cancel";
            ctrl.Width = new System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Cancel skips validation, so it posts back even when the employee number box is
            // empty.
            ctrl.CausesValidation = false;
            ctrl.ClientIDMode = System.Web.UI.ClientIDMode.AutoID;
            ctrl.CssFilePath = "~/App_Themes/PlasticBlue/{0}/styles.css";
            ctrl.CssPostfix = "PlasticBlue";
            ctrl.SpriteCssFilePath = "~/App_Themes/PlasticBlue/{0}/sprite.css";
            ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.CancelButton_Command);
            ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.CancelButton_Command);
            return ctrl;
        }
        
        /// <summary>
        /// Control InfoPopup.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private DevExpress.Web.ASPxPopupControl.ASPxPopupControl __BuildControlInfoPopup() {
            // Fills the inherited InfoPopup field with a 400 px popup. No content, header or
            // position is set here.
            DevExpress.Web.ASPxPopupControl.ASPxPopupControl ctrl = new DevExpress.Web.ASPxPopupControl.ASPxPopupControl();
            this.InfoPopup = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this.Page);
            ctrl.ID = "InfoPopup";
            ctrl.Width = new System.Web.UI.WebControls.Unit(400, global::System.Web.UI.WebControls.UnitType.Pixel);
            return ctrl;
        }
        
        /// <summary>
        /// Build Control
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __BuildControlMainContent(System.Web.UI.Control __ctrl) {
            // Builds the content placed into the master page: the crumb, then the Global
            // Preferences, Features, Workflow Alert CC Recipients, Special Alert Recipients and
            // Other panels separated by line breaks, then a Save/Cancel table and the popup. It
            // runs only when the registered template is instantiated.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
	"));
            controls_crumbcontrol_ascx __ctrl1;
            __ctrl1 = this.__BuildControlCrumb();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
	<br />
	"));
            global::System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 = this.__BuildControlPrefsPanel();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
	<br />
	"));
            global::System.Web.UI.WebControls.Panel __ctrl3;
            __ctrl3 = this.__BuildControlFeaturePanel();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
	<br />
	"));
            global::System.Web.UI.WebControls.Panel __ctrl4;
            __ctrl4 = this.__BuildControlWorkflowAlertPanel();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
	<br />
	"));
            global::System.Web.UI.WebControls.Panel __ctrl5;
            __ctrl5 = this.__BuildControlAlertPanel();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
	<br />
	"));
            global::System.Web.UI.WebControls.Panel __ctrl6;
            __ctrl6 = this.__BuildControlOtherPanel();
            __parser.AddParsedSubObject(__ctrl6);
            // Save sits in a right-aligned cell and Cancel in a 1 px cell that grows to fit, which
            // pushes both buttons to the right edge.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
	<br />
	<table style=""width: 100%"">
		<tr>
			<td align=""right"">
				"));
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl7;
            __ctrl7 = this.__BuildControlSaveButton();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
			</td>
			<td style=""width: 1px"">
				"));
            DevExpress.Web.ASPxEditors.ASPxButton __ctrl8;
            __ctrl8 = this.__BuildControlCancelButton();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
			</td>
		</tr>
	</table>
	"));
            // The popup is added after the button table, as the last control in the content.
            DevExpress.Web.ASPxPopupControl.ASPxPopupControl __ctrl9;
            __ctrl9 = this.__BuildControlInfoPopup();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
"));
        }
        
        /// <summary>
        /// Sets page-level properties before any content exists. Title, master page file and Theme
        /// have to be in place before the framework applies the master page and theme early in the
        /// lifecycle.
        /// </summary>
        private void __BuildControlTree(admin_settings_general_aspx __ctrl) {
            __ctrl.Title = "";
            __ctrl.MasterPageFile = "~/MasterPage.master";
            __ctrl.Theme = "Aqua";
            // Runs before any control is created, so a culture set by page code applies to
            // everything built afterwards.
            this.InitializeCulture();
            // Registers the content without building it. The master page instantiates
            // __BuildControlMainContent into its MasterContentHolder placeholder, so that name
            // must match a placeholder in MasterPage.master.
            this.AddContentTemplate("MasterContentHolder", new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlMainContent));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The page's only direct child is a newline literal. All visible markup comes from the
            // master page and the content template.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        protected override void FrameworkInitialize() {
            // Order matters here. The resource pointer has to be set before __BuildControlTree,
            // because the resource slices are read when the content template is instantiated.
            // Dependencies and input validation are set up after the tree.
            base.FrameworkInitialize();
            // Offset 0 means every CreateResourceBasedLiteralControl offset is measured from the
            // start of the shared resource.
            base.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            // Attaches the dependency list built once in the constructor to this page instance.
            this.AddWrappedFileDependencies(__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked for
            // markup-like input when they are read, and flagged input raises an error.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the context profile to DefaultProfile. A profile of another type throws
                // InvalidCastException, and a null profile is returned as null.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global_asax ApplicationInstance {
            get {
                // Casts the running application object to global_asax. An object of another type
                // throws InvalidCastException.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// GetTypeHashCode method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public override int GetTypeHashCode() {
            // Returns a fixed value for this page type, which the framework uses when checking
            // that view state belongs to this page.
            return -1111196474;
        }
        
        /// <summary>
        /// ProcessRequest method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Delegates to the base page, which runs the whole page lifecycle for this request,
            // including FrameworkInitialize.
            base.ProcessRequest(context);
        }
    }
}
