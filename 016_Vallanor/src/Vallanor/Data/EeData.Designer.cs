namespace Vallanor.Data {
    public partial class EeData : global::System.Data.DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["ViewEmployeesDetailed"] != null)) {
                    base.Tables.Add(new ViewEmployeesDetailedDataTable(ds.Tables["ViewEmployeesDetailed"]));
                }
                if ((ds.Tables["EmployeeDirectory"] != null)) {
                    base.Tables.Add(new EmployeeDirectoryDataTable(ds.Tables["EmployeeDirectory"]));
                }
                if ((ds.Tables["EmployeeDemographics"] != null)) {
                    base.Tables.Add(new EmployeeDemographicsDataTable(ds.Tables["EmployeeDemographics"]));
                }
                if ((ds.Tables["EmployeeTimeBalances"] != null)) {
                    base.Tables.Add(new EmployeeTimeBalancesDataTable(ds.Tables["EmployeeTimeBalances"]));
                }
                if ((ds.Tables["EmployeeCategoryAssignments"] != null)) {
                    base.Tables.Add(new EmployeeCategoryAssignmentsDataTable(ds.Tables["EmployeeCategoryAssignments"]));
                }
                if ((ds.Tables["ViewEmployeeCategoryAssignments"] != null)) {
                    base.Tables.Add(new ViewEmployeeCategoryAssignmentsDataTable(ds.Tables["ViewEmployeeCategoryAssignments"]));
                }
                if ((ds.Tables["ViewEmployeeTeleworkPolicies"] != null)) {
                    base.Tables.Add(new ViewEmployeeTeleworkPoliciesDataTable(ds.Tables["ViewEmployeeTeleworkPolicies"]));
                }
                if ((ds.Tables["ViewEmployeeWorkSchedulePolicies"] != null)) {
                    base.Tables.Add(new ViewEmployeeWorkSchedulePoliciesDataTable(ds.Tables["ViewEmployeeWorkSchedulePolicies"]));
                }
                if ((ds.Tables["Employees"] != null)) {
                    base.Tables.Add(new EmployeesDataTable(ds.Tables["Employees"]));
                }
                if ((ds.Tables["ViewEmployeeCalendars"] != null)) {
                    base.Tables.Add(new ViewEmployeeCalendarsDataTable(ds.Tables["ViewEmployeeCalendars"]));
                }
                if ((ds.Tables["ViewEmployeeDirectory"] != null)) {
                    base.Tables.Add(new ViewEmployeeDirectoryDataTable(ds.Tables["ViewEmployeeDirectory"]));
                }
                if ((ds.Tables["GetEmployeesByScope"] != null)) {
                    base.Tables.Add(new GetEmployeesByScopeDataTable(ds.Tables["GetEmployeesByScope"]));
                }
                if ((ds.Tables["ViewEmployeeList"] != null)) {
                    base.Tables.Add(new ViewEmployeeListDataTable(ds.Tables["ViewEmployeeList"]));
                }
                if ((ds.Tables["EmployeeGroups"] != null)) {
                    base.Tables.Add(new EmployeeGroupsDataTable(ds.Tables["EmployeeGroups"]));
                }
                if ((ds.Tables["EmployeeGroupItems"] != null)) {
                    base.Tables.Add(new EmployeeGroupItemsDataTable(ds.Tables["EmployeeGroupItems"]));
                }
                if ((ds.Tables["ViewEmployeeGroupItems"] != null)) {
                    base.Tables.Add(new ViewEmployeeGroupItemsDataTable(ds.Tables["ViewEmployeeGroupItems"]));
                }
                if ((ds.Tables["EmployeeWorkScheduleStatus"] != null)) {
                    base.Tables.Add(new EmployeeWorkScheduleStatusDataTable(ds.Tables["EmployeeWorkScheduleStatus"]));
                }
                if ((ds.Tables["EmployeePositions"] != null)) {
                    base.Tables.Add(new EmployeePositionsDataTable(ds.Tables["EmployeePositions"]));
                }
                if ((ds.Tables["EmployeeCalendars"] != null)) {
                    base.Tables.Add(new EmployeeCalendarsDataTable(ds.Tables["EmployeeCalendars"]));
                }
                if ((ds.Tables["EmployeeTeleworkPolicies"] != null)) {
                    base.Tables.Add(new EmployeeTeleworkPoliciesDataTable(ds.Tables["EmployeeTeleworkPolicies"]));
                }
                if ((ds.Tables["EmployeeWorkSchedulePolicies"] != null)) {
                    base.Tables.Add(new EmployeeWorkSchedulePoliciesDataTable(ds.Tables["EmployeeWorkSchedulePolicies"]));
                }
                if ((ds.Tables["ViewTimeBalances"] != null)) {
                    base.Tables.Add(new ViewTimeBalancesDataTable(ds.Tables["ViewTimeBalances"]));
                }
                if ((ds.Tables["ViewEmployeeDemographics"] != null)) {
                    base.Tables.Add(new ViewEmployeeDemographicsDataTable(ds.Tables["ViewEmployeeDemographics"]));
                }
                if ((ds.Tables["EmployeePreferences"] != null)) {
                    base.Tables.Add(new EmployeePreferencesDataTable(ds.Tables["EmployeePreferences"]));
                }
                if ((ds.Tables["EeImport"] != null)) {
                    base.Tables.Add(new EeImportDataTable(ds.Tables["EeImport"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableViewEmployeesDetailed = ((ViewEmployeesDetailedDataTable)(base.Tables["ViewEmployeesDetailed"]));
            if ((initTable == true)) {
                if ((this.tableViewEmployeesDetailed != null)) {
                    this.tableViewEmployeesDetailed.InitVars();
                }
            }
            this.tableEmployeeDirectory = ((EmployeeDirectoryDataTable)(base.Tables["EmployeeDirectory"]));
            if ((initTable == true)) {
                if ((this.tableEmployeeDirectory != null)) {
                    this.tableEmployeeDirectory.InitVars();
                }
            }
            this.tableEmployeeDemographics = ((EmployeeDemographicsDataTable)(base.Tables["EmployeeDemographics"]));
            if ((initTable == true)) {
                if ((this.tableEmployeeDemographics != null)) {
                    this.tableEmployeeDemographics.InitVars();
                }
            }
            this.tableEmployeeTimeBalances = ((EmployeeTimeBalancesDataTable)(base.Tables["EmployeeTimeBalances"]));
            if ((initTable == true)) {
                if ((this.tableEmployeeTimeBalances != null)) {
                    this.tableEmployeeTimeBalances.InitVars();
                }
            }
            this.tableEmployeeCategoryAssignments = ((EmployeeCategoryAssignmentsDataTable)(base.Tables["EmployeeCategoryAssignments"]));
            if ((initTable == true)) {
                if ((this.tableEmployeeCategoryAssignments != null)) {
                    this.tableEmployeeCategoryAssignments.InitVars();
                }
            }
            this.tableViewEmployeeCategoryAssignments = ((ViewEmployeeCategoryAssignmentsDataTable)(base.Tables["ViewEmployeeCategoryAssignments"]));
            if ((initTable == true)) {
                if ((this.tableViewEmployeeCategoryAssignments != null)) {
                    this.tableViewEmployeeCategoryAssignments.InitVars();
                }
            }
            this.tableViewEmployeeTeleworkPolicies = ((ViewEmployeeTeleworkPoliciesDataTable)(base.Tables["ViewEmployeeTeleworkPolicies"]));
            if ((initTable == true)) {
                if ((this.tableViewEmployeeTeleworkPolicies != null)) {
                    this.tableViewEmployeeTeleworkPolicies.InitVars();
                }
            }
            this.tableViewEmployeeWorkSchedulePolicies = ((ViewEmployeeWorkSchedulePoliciesDataTable)(base.Tables["ViewEmployeeWorkSchedulePolicies"]));
            if ((initTable == true)) {
                if ((this.tableViewEmployeeWorkSchedulePolicies != null)) {
                    this.tableViewEmployeeWorkSchedulePolicies.InitVars();
                }
            }
            this.tableEmployees = ((EmployeesDataTable)(base.Tables["Employees"]));
            if ((initTable == true)) {
                if ((this.tableEmployees != null)) {
                    this.tableEmployees.InitVars();
                }
            }
            this.tableViewEmployeeCalendars = ((ViewEmployeeCalendarsDataTable)(base.Tables["ViewEmployeeCalendars"]));
            if ((initTable == true)) {
                if ((this.tableViewEmployeeCalendars != null)) {
                    this.tableViewEmployeeCalendars.InitVars();
                }
            }
            this.tableViewEmployeeDirectory = ((ViewEmployeeDirectoryDataTable)(base.Tables["ViewEmployeeDirectory"]));
            if ((initTable == true)) {
                if ((this.tableViewEmployeeDirectory != null)) {
                    this.tableViewEmployeeDirectory.InitVars();
                }
            }
            this.tableGetEmployeesByScope = ((GetEmployeesByScopeDataTable)(base.Tables["GetEmployeesByScope"]));
            if ((initTable == true)) {
                if ((this.tableGetEmployeesByScope != null)) {
                    this.tableGetEmployeesByScope.InitVars();
                }
            }
            this.tableViewEmployeeList = ((ViewEmployeeListDataTable)(base.Tables["ViewEmployeeList"]));
            if ((initTable == true)) {
                if ((this.tableViewEmployeeList != null)) {
                    this.tableViewEmployeeList.InitVars();
                }
            }
            this.tableEmployeeGroups = ((EmployeeGroupsDataTable)(base.Tables["EmployeeGroups"]));
            if ((initTable == true)) {
                if ((this.tableEmployeeGroups != null)) {
                    this.tableEmployeeGroups.InitVars();
                }
            }
            this.tableEmployeeGroupItems = ((EmployeeGroupItemsDataTable)(base.Tables["EmployeeGroupItems"]));
            if ((initTable == true)) {
                if ((this.tableEmployeeGroupItems != null)) {
                    this.tableEmployeeGroupItems.InitVars();
                }
            }
            this.tableViewEmployeeGroupItems = ((ViewEmployeeGroupItemsDataTable)(base.Tables["ViewEmployeeGroupItems"]));
            if ((initTable == true)) {
                if ((this.tableViewEmployeeGroupItems != null)) {
                    this.tableViewEmployeeGroupItems.InitVars();
                }
            }
            this.tableEmployeeWorkScheduleStatus = ((EmployeeWorkScheduleStatusDataTable)(base.Tables["EmployeeWorkScheduleStatus"]));
            if ((initTable == true)) {
                if ((this.tableEmployeeWorkScheduleStatus != null)) {
                    this.tableEmployeeWorkScheduleStatus.InitVars();
                }
            }
            this.tableEmployeePositions = ((EmployeePositionsDataTable)(base.Tables["EmployeePositions"]));
            if ((initTable == true)) {
                if ((this.tableEmployeePositions != null)) {
                    this.tableEmployeePositions.InitVars();
                }
            }
            this.tableEmployeeCalendars = ((EmployeeCalendarsDataTable)(base.Tables["EmployeeCalendars"]));
            if ((initTable == true)) {
                if ((this.tableEmployeeCalendars != null)) {
                    this.tableEmployeeCalendars.InitVars();
                }
            }
            this.tableEmployeeTeleworkPolicies = ((EmployeeTeleworkPoliciesDataTable)(base.Tables["EmployeeTeleworkPolicies"]));
            if ((initTable == true)) {
                if ((this.tableEmployeeTeleworkPolicies != null)) {
                    this.tableEmployeeTeleworkPolicies.InitVars();
                }
            }
            this.tableEmployeeWorkSchedulePolicies = ((EmployeeWorkSchedulePoliciesDataTable)(base.Tables["EmployeeWorkSchedulePolicies"]));
            if ((initTable == true)) {
                if ((this.tableEmployeeWorkSchedulePolicies != null)) {
                    this.tableEmployeeWorkSchedulePolicies.InitVars();
                }
            }
            this.tableViewTimeBalances = ((ViewTimeBalancesDataTable)(base.Tables["ViewTimeBalances"]));
            if ((initTable == true)) {
                if ((this.tableViewTimeBalances != null)) {
                    this.tableViewTimeBalances.InitVars();
                }
            }
            this.tableViewEmployeeDemographics = ((ViewEmployeeDemographicsDataTable)(base.Tables["ViewEmployeeDemographics"]));
            if ((initTable == true)) {
                if ((this.tableViewEmployeeDemographics != null)) {
                    this.tableViewEmployeeDemographics.InitVars();
                }
            }
            this.tableEmployeePreferences = ((EmployeePreferencesDataTable)(base.Tables["EmployeePreferences"]));
            if ((initTable == true)) {
                if ((this.tableEmployeePreferences != null)) {
                    this.tableEmployeePreferences.InitVars();
                }
            }
            this.tableEeImport = ((EeImportDataTable)(base.Tables["EeImport"]));
            if ((initTable == true)) {
                if ((this.tableEeImport != null)) {
                    this.tableEeImport.InitVars();
                }
            }
            this.relationFK_EmployeeDirectory_Employees = this.Relations["FK_EmployeeDirectory_Employees"];
            this.relationFK_EmployeeDemographics_Employees = this.Relations["FK_EmployeeDemographics_Employees"];
            this.relationFK_EmployeeTimeBalances_Employees = this.Relations["FK_EmployeeTimeBalances_Employees"];
            this.relationFK_EmployeeCategoryAssignments_Employees = this.Relations["FK_EmployeeCategoryAssignments_Employees"];
            this.relationFK_EmployeeGroups_Employees = this.Relations["FK_EmployeeGroups_Employees"];
            this.relationFK_EmployeeGroupItems_EmployeeGroups = this.Relations["FK_EmployeeGroupItems_EmployeeGroups"];
            this.relationFK_EmployeeGroupItems_Employees = this.Relations["FK_EmployeeGroupItems_Employees"];
            this.relationFK_EmployeeWorkScheduleStatus_Employees = this.Relations["FK_EmployeeWorkScheduleStatus_Employees"];
            this.relationFK_EmployeePositions_Employees = this.Relations["FK_EmployeePositions_Employees"];
            this.relationFK_EmployeePositions_Employees_Managers = this.Relations["FK_EmployeePositions_Employees_Managers"];
            this.relationFK_EmployeeCalendars_Employees = this.Relations["FK_EmployeeCalendars_Employees"];
            this.relationFK_EmployeeTeleworkPolicies_Employees = this.Relations["FK_EmployeeTeleworkPolicies_Employees"];
            this.relationFK_EmployeeWorkSchedulePolicies_Employees = this.Relations["FK_EmployeeWorkSchedulePolicies_Employees"];
            this.relationFK_EmployeePositions_Employees_Approver = this.Relations["FK_EmployeePositions_Employees_Approver"];
            this.relationFK_EmployeePreferences_Employees = this.Relations["FK_EmployeePreferences_Employees"];
            this.relationFK_EmployeePreferences_Employees_Delegate = this.Relations["FK_EmployeePreferences_Employees_Delegate"];
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "EeData";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/EeData.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableViewEmployeesDetailed = new ViewEmployeesDetailedDataTable();
            base.Tables.Add(this.tableViewEmployeesDetailed);
            this.tableEmployeeDirectory = new EmployeeDirectoryDataTable();
            base.Tables.Add(this.tableEmployeeDirectory);
            this.tableEmployeeDemographics = new EmployeeDemographicsDataTable();
            base.Tables.Add(this.tableEmployeeDemographics);
            this.tableEmployeeTimeBalances = new EmployeeTimeBalancesDataTable();
            base.Tables.Add(this.tableEmployeeTimeBalances);
            this.tableEmployeeCategoryAssignments = new EmployeeCategoryAssignmentsDataTable();
            base.Tables.Add(this.tableEmployeeCategoryAssignments);
            this.tableViewEmployeeCategoryAssignments = new ViewEmployeeCategoryAssignmentsDataTable();
            base.Tables.Add(this.tableViewEmployeeCategoryAssignments);
            this.tableViewEmployeeTeleworkPolicies = new ViewEmployeeTeleworkPoliciesDataTable();
            base.Tables.Add(this.tableViewEmployeeTeleworkPolicies);
            this.tableViewEmployeeWorkSchedulePolicies = new ViewEmployeeWorkSchedulePoliciesDataTable();
            base.Tables.Add(this.tableViewEmployeeWorkSchedulePolicies);
            this.tableEmployees = new EmployeesDataTable();
            base.Tables.Add(this.tableEmployees);
            this.tableViewEmployeeCalendars = new ViewEmployeeCalendarsDataTable();
            base.Tables.Add(this.tableViewEmployeeCalendars);
            this.tableViewEmployeeDirectory = new ViewEmployeeDirectoryDataTable();
            base.Tables.Add(this.tableViewEmployeeDirectory);
            this.tableGetEmployeesByScope = new GetEmployeesByScopeDataTable();
            base.Tables.Add(this.tableGetEmployeesByScope);
            this.tableViewEmployeeList = new ViewEmployeeListDataTable();
            base.Tables.Add(this.tableViewEmployeeList);
            this.tableEmployeeGroups = new EmployeeGroupsDataTable();
            base.Tables.Add(this.tableEmployeeGroups);
            this.tableEmployeeGroupItems = new EmployeeGroupItemsDataTable();
            base.Tables.Add(this.tableEmployeeGroupItems);
            this.tableViewEmployeeGroupItems = new ViewEmployeeGroupItemsDataTable();
            base.Tables.Add(this.tableViewEmployeeGroupItems);
            this.tableEmployeeWorkScheduleStatus = new EmployeeWorkScheduleStatusDataTable();
            base.Tables.Add(this.tableEmployeeWorkScheduleStatus);
            this.tableEmployeePositions = new EmployeePositionsDataTable();
            base.Tables.Add(this.tableEmployeePositions);
            this.tableEmployeeCalendars = new EmployeeCalendarsDataTable();
            base.Tables.Add(this.tableEmployeeCalendars);
            this.tableEmployeeTeleworkPolicies = new EmployeeTeleworkPoliciesDataTable();
            base.Tables.Add(this.tableEmployeeTeleworkPolicies);
            this.tableEmployeeWorkSchedulePolicies = new EmployeeWorkSchedulePoliciesDataTable();
            base.Tables.Add(this.tableEmployeeWorkSchedulePolicies);
            this.tableViewTimeBalances = new ViewTimeBalancesDataTable();
            base.Tables.Add(this.tableViewTimeBalances);
            this.tableViewEmployeeDemographics = new ViewEmployeeDemographicsDataTable();
            base.Tables.Add(this.tableViewEmployeeDemographics);
            this.tableEmployeePreferences = new EmployeePreferencesDataTable();
            base.Tables.Add(this.tableEmployeePreferences);
            this.tableEeImport = new EeImportDataTable();
            base.Tables.Add(this.tableEeImport);
            this.relationFK_EmployeeDirectory_Employees = new global::System.Data.DataRelation("FK_EmployeeDirectory_Employees", new global::System.Data.DataColumn[] {
                        this.tableEmployees.EmployeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmployeeDirectory.EmployeeIDColumn}, false);
            this.Relations.Add(this.relationFK_EmployeeDirectory_Employees);
            this.relationFK_EmployeeDemographics_Employees = new global::System.Data.DataRelation("FK_EmployeeDemographics_Employees", new global::System.Data.DataColumn[] {
                        this.tableEmployees.EmployeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmployeeDemographics.EmployeeIDColumn}, false);
            this.Relations.Add(this.relationFK_EmployeeDemographics_Employees);
            this.relationFK_EmployeeTimeBalances_Employees = new global::System.Data.DataRelation("FK_EmployeeTimeBalances_Employees", new global::System.Data.DataColumn[] {
                        this.tableEmployees.EmployeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmployeeTimeBalances.EmployeeIDColumn}, false);
            this.Relations.Add(this.relationFK_EmployeeTimeBalances_Employees);
            this.relationFK_EmployeeCategoryAssignments_Employees = new global::System.Data.DataRelation("FK_EmployeeCategoryAssignments_Employees", new global::System.Data.DataColumn[] {
                        this.tableEmployees.EmployeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmployeeCategoryAssignments.EmployeeIDColumn}, false);
            this.Relations.Add(this.relationFK_EmployeeCategoryAssignments_Employees);
            this.relationFK_EmployeeGroups_Employees = new global::System.Data.DataRelation("FK_EmployeeGroups_Employees", new global::System.Data.DataColumn[] {
                        this.tableEmployees.EmployeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmployeeGroups.EmployeeIDColumn}, false);
            this.Relations.Add(this.relationFK_EmployeeGroups_Employees);
            this.relationFK_EmployeeGroupItems_EmployeeGroups = new global::System.Data.DataRelation("FK_EmployeeGroupItems_EmployeeGroups", new global::System.Data.DataColumn[] {
                        this.tableEmployeeGroups.EmployeeGroupIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmployeeGroupItems.EmployeeGroupIDColumn}, false);
            this.Relations.Add(this.relationFK_EmployeeGroupItems_EmployeeGroups);
            this.relationFK_EmployeeGroupItems_Employees = new global::System.Data.DataRelation("FK_EmployeeGroupItems_Employees", new global::System.Data.DataColumn[] {
                        this.tableEmployees.EmployeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmployeeGroupItems.EmployeeIDColumn}, false);
            this.Relations.Add(this.relationFK_EmployeeGroupItems_Employees);
            this.relationFK_EmployeeWorkScheduleStatus_Employees = new global::System.Data.DataRelation("FK_EmployeeWorkScheduleStatus_Employees", new global::System.Data.DataColumn[] {
                        this.tableEmployees.EmployeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmployeeWorkScheduleStatus.EmployeeIDColumn}, false);
            this.Relations.Add(this.relationFK_EmployeeWorkScheduleStatus_Employees);
            this.relationFK_EmployeePositions_Employees = new global::System.Data.DataRelation("FK_EmployeePositions_Employees", new global::System.Data.DataColumn[] {
                        this.tableEmployees.EmployeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmployeePositions.EmployeeIDColumn}, false);
            this.Relations.Add(this.relationFK_EmployeePositions_Employees);
            this.relationFK_EmployeePositions_Employees_Managers = new global::System.Data.DataRelation("FK_EmployeePositions_Employees_Managers", new global::System.Data.DataColumn[] {
                        this.tableEmployees.EmployeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmployeePositions.ManagerEmployeeIDColumn}, false);
            this.Relations.Add(this.relationFK_EmployeePositions_Employees_Managers);
            this.relationFK_EmployeeCalendars_Employees = new global::System.Data.DataRelation("FK_EmployeeCalendars_Employees", new global::System.Data.DataColumn[] {
                        this.tableEmployees.EmployeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmployeeCalendars.EmployeeIDColumn}, false);
            this.Relations.Add(this.relationFK_EmployeeCalendars_Employees);
            this.relationFK_EmployeeTeleworkPolicies_Employees = new global::System.Data.DataRelation("FK_EmployeeTeleworkPolicies_Employees", new global::System.Data.DataColumn[] {
                        this.tableEmployees.EmployeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmployeeTeleworkPolicies.EmployeeIDColumn}, false);
            this.Relations.Add(this.relationFK_EmployeeTeleworkPolicies_Employees);
            this.relationFK_EmployeeWorkSchedulePolicies_Employees = new global::System.Data.DataRelation("FK_EmployeeWorkSchedulePolicies_Employees", new global::System.Data.DataColumn[] {
                        this.tableEmployees.EmployeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmployeeWorkSchedulePolicies.EmployeeIDColumn}, false);
            this.Relations.Add(this.relationFK_EmployeeWorkSchedulePolicies_Employees);
            this.relationFK_EmployeePositions_Employees_Approver = new global::System.Data.DataRelation("FK_EmployeePositions_Employees_Approver", new global::System.Data.DataColumn[] {
                        this.tableEmployees.EmployeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmployeePositions.ApproverEmployeeIDColumn}, false);
            this.Relations.Add(this.relationFK_EmployeePositions_Employees_Approver);
            this.relationFK_EmployeePreferences_Employees = new global::System.Data.DataRelation("FK_EmployeePreferences_Employees", new global::System.Data.DataColumn[] {
                        this.tableEmployees.EmployeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmployeePreferences.EmployeeIDColumn}, false);
            this.Relations.Add(this.relationFK_EmployeePreferences_Employees);
            this.relationFK_EmployeePreferences_Employees_Delegate = new global::System.Data.DataRelation("FK_EmployeePreferences_Employees_Delegate", new global::System.Data.DataColumn[] {
                        this.tableEmployees.EmployeeIDColumn}, new global::System.Data.DataColumn[] {
                        this.tableEmployeePreferences.DelegateEmployeeIDColumn}, false);
            this.Relations.Add(this.relationFK_EmployeePreferences_Employees_Delegate);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeViewEmployeesDetailed() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeEmployeeDirectory() {
            return false;
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeEmployeeDemographics() {
            return false;
        }
    }
}
#pragma warning restore 1591
