// Generated from the DataSet description; see TypedDataBase.cs for the shared part.
using System;
using System.Data;
using System.Data.SqlClient;

namespace Vallanor.Data
{
    public partial class RepData : DataSet
    {
        /// <summary>
        /// Each typed table is held twice: in the inherited Tables collection and in these fields,
        /// which back the typed properties; InitVars keeps the two in step.
        /// </summary>
        private CustomReportsDataTable tableCustomReports;
        private Report_LeaveDatesDataTable tableReport_LeaveDates;
        /// <summary>
        /// Builds the set's schema from scratch; InitClass runs between BeginInit and EndInit, so
        /// both tables exist once the constructor returns.
        /// </summary>
        public RepData()
        {
            BeginInit();
            InitClass();
            EndInit();
        }
        public CustomReportsDataTable CustomReports { get { return tableCustomReports; } }
        public Report_LeaveDatesDataTable Report_LeaveDates { get { return tableReport_LeaveDates; } }
        /// <summary>
        /// The base copy has the schema but not these private fields in step with it, so InitVars
        /// re-reads each table from the clone's own Tables collection by name before the clone is
        /// returned.
        /// </summary>
        public override DataSet Clone()
        {
            RepData cln = (RepData)base.Clone();
            cln.InitVars();
            return cln;
        }
        /// <summary>
        /// Produces the schema by writing this set's XML schema into an in-memory stream and
        /// parsing it back into an XmlSchema object.
        /// </summary>
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            // The writer leaves the stream positioned at its end; without this rewind the reader
            // would start at the end and find no schema to parse.
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
        /// <summary>
        /// Looks the two tables up by name and lets each table re-read its own column fields. A
        /// missing name yields null, and the null checks skip that table. A table with that name
        /// but another type makes the cast throw.
        /// </summary>
        internal void InitVars()
        {
            tableCustomReports = (CustomReportsDataTable)Tables["CustomReports"];
            // Only a table actually found gets its columns refreshed, so after this the column
            // properties of a present table match that table's Columns collection.
            if (tableCustomReports != null) tableCustomReports.InitVars();
            tableReport_LeaveDates = (Report_LeaveDatesDataTable)Tables["Report_LeaveDates"];
            if (tableReport_LeaveDates != null) tableReport_LeaveDates.InitVars();
        }
        /// <summary>
        /// Creates both typed tables and registers them in Tables. The fields are set here
        /// directly, without InitVars, because the instances are created here.
        /// </summary>
        private void InitClass()
        {
            DataSetName = "RepData";
            Namespace = "http://tempuri.org/RepData.xsd";
            // With constraints off, the key set on each table is not checked while the table sits
            // in this set, so adding a row with a duplicate key does not throw.
            EnforceConstraints = false;
            tableCustomReports = new CustomReportsDataTable();
            // Order matters only for the position of each table in Tables; lookups elsewhere go by
            // name.
            Tables.Add(tableCustomReports);
            tableReport_LeaveDates = new Report_LeaveDatesDataTable();
            Tables.Add(tableReport_LeaveDates);
        }
        [Serializable]
        public partial class CustomReportsDataTable : TypedTable<CustomReportsRow>
        {
            private DataColumn columnCustomReportID;
            private DataColumn columnCustomReportTypeID;
            private DataColumn columnDescription;
            private DataColumn columnShowChart;
            private DataColumn columnReportData;
            /// <summary>
            /// The public constructor names the table and builds its columns and key, so a table
            /// made this way is ready for rows at once.
            /// </summary>
            public CustomReportsDataTable() : base("CustomReports")
            {
                InitClass();
            }
            /// <summary>
            /// This overload calls neither InitClass nor InitVars, so every column property returns
            /// null until InitVars is called on the instance.
            /// </summary>
            internal CustomReportsDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// After deserialization the columns already exist in the table's Columns collection,
            /// so only the fields are re-read from it by name; InitClass would add them a second
            /// time.
            /// </summary>
            protected CustomReportsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn CustomReportIDColumn { get { return columnCustomReportID; } }
            public DataColumn CustomReportTypeIDColumn { get { return columnCustomReportTypeID; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            public DataColumn ShowChartColumn { get { return columnShowChart; } }
            public DataColumn ReportDataColumn { get { return columnReportData; } }
            /// <summary>
            /// Each field is found by exact column name; a name not present leaves that field null,
            /// and row properties that use it then fail.
            /// </summary>
            internal void InitVars()
            {
                columnCustomReportID = Columns["CustomReportID"];
                columnCustomReportTypeID = Columns["CustomReportTypeID"];
                columnDescription = Columns["Description"];
                columnShowChart = Columns["ShowChart"];
                columnReportData = Columns["ReportData"];
            }
            private void InitClass()
            {
                // The flag pair passed for this column differs from every other column's pair.
                columnCustomReportID = AddColumn("CustomReportID", typeof(int), false, true);
                columnCustomReportTypeID = AddColumn("CustomReportTypeID", typeof(int), true, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                // Assigning a Description longer than 255 characters to a row throws, because
                // DataColumn.MaxLength is checked on string assignment.
                columnDescription.MaxLength = 255;
                columnShowChart = AddColumn("ShowChart", typeof(bool), true, false);
                columnReportData = AddColumn("ReportData", typeof(string), true, false);
                // FindByCustomReportID depends on this call, since DataRowCollection.Find throws
                // when the table has no primary key.
                SetKey(columnCustomReportID);
            }
            /// <summary>
            /// As in the set's Clone, the copied table's column fields are re-read by name so its
            /// column properties point at its own columns.
            /// </summary>
            public override DataTable Clone()
            {
                CustomReportsDataTable cln = (CustomReportsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// DataTable.NewRow routes through this override, which is how NewRow and loaded rows
            /// come back as CustomReportsRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CustomReportsRow(builder);
            }
            /// <summary>
            /// The row is created with this table's schema but is not in Rows until
            /// AddCustomReportsRow is called.
            /// </summary>
            public CustomReportsRow NewCustomReportsRow()
            {
                return (CustomReportsRow)NewRow();
            }
            /// <summary>
            /// Throws if the row already belongs to a table. When the set does not check
            /// constraints, a duplicate CustomReportID is accepted.
            /// </summary>
            public void AddCustomReportsRow(CustomReportsRow row)
            {
                Rows.Add(row);
            }
            /// <summary>
            /// DataRowCollection.Remove takes the row out entirely rather than marking it deleted,
            /// so a later change-based save will not see it as a deletion.
            /// </summary>
            public void RemoveCustomReportsRow(CustomReportsRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null when no row has that key, because Find yields null and the cast passes
            /// null through.
            /// </summary>
            public CustomReportsRow FindByCustomReportID(int CustomReportID)
            {
                return (CustomReportsRow)Rows.Find(new object[] { CustomReportID });
            }
        }
        public partial class CustomReportsRow : DataRow
        {
            /// <summary>
            /// Cached owning table, so each property reaches its column through the typed table's
            /// properties.
            /// </summary>
            private readonly CustomReportsDataTable t;
            /// <summary>
            /// The base constructor binds the row to its table through the builder, which is why
            /// Table can be read and cast here.
            /// </summary>
            internal CustomReportsRow(DataRowBuilder rb) : base(rb)
            {
                t = (CustomReportsDataTable)Table;
            }
            public int CustomReportID
            {
                get { return TypedValue.Get<int>(this, t.CustomReportIDColumn); }
                set { this[t.CustomReportIDColumn] = value; }
            }
            public int CustomReportTypeID
            {
                get { return TypedValue.Get<int>(this, t.CustomReportTypeIDColumn); }
                set { this[t.CustomReportTypeIDColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
            public bool ShowChart
            {
                get { return TypedValue.Get<bool>(this, t.ShowChartColumn); }
                set { this[t.ShowChartColumn] = value; }
            }
            public string ReportData
            {
                get { return TypedValue.Get<string>(this, t.ReportDataColumn); }
                set { this[t.ReportDataColumn] = value; }
            }
            /// <summary>
            /// Only ReportData has a null test and a null setter on this row type; the other
            /// columns are read only through the typed getters.
            /// </summary>
            public bool IsReportDataNull()
            {
                return IsNull(t.ReportDataColumn);
            }
            /// <summary>
            /// Convert.DBNull is the DBNull value the DataRow indexer and IsNull treat as a missing
            /// value, which is different from storing a null reference.
            /// </summary>
            public void SetReportDataNull()
            {
                this[t.ReportDataColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class Report_LeaveDatesDataTable : TypedTable<Report_LeaveDatesRow>
        {
            /// <summary>
            /// One field per column, in the same order as the columns are added in InitClass.
            /// </summary>
            private DataColumn columnLeaveRequestDateID;
            private DataColumn columnLeaveRequestID;
            private DataColumn columnEmployeeID;
            private DataColumn columnEmployeeNumber;
            private DataColumn columnEmployee;
            private DataColumn columnActive;
            private DataColumn columnDepartment;
            private DataColumn columnManager;
            private DataColumn columnCalendar;
            private DataColumn columnCategory;
            private DataColumn columnLeaveType;
            private DataColumn columnLeaveSubType;
            private DataColumn columnIsIllness;
            private DataColumn columnState;
            private DataColumn columnLeaveDate;
            private DataColumn columnHours;
            /// <summary>
            /// Same construction pattern as CustomReportsDataTable: the name is passed to the base,
            /// then columns and key are built.
            /// </summary>
            public Report_LeaveDatesDataTable() : base("Report_LeaveDates")
            {
                InitClass();
            }
            /// <summary>
            /// As in the other table, no column fields are set here until InitVars runs.
            /// </summary>
            internal Report_LeaveDatesDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// Columns come from the serialized data, so only the fields are refreshed by name.
            /// </summary>
            protected Report_LeaveDatesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn LeaveRequestDateIDColumn { get { return columnLeaveRequestDateID; } }
            public DataColumn LeaveRequestIDColumn { get { return columnLeaveRequestID; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn EmployeeNumberColumn { get { return columnEmployeeNumber; } }
            public DataColumn EmployeeColumn { get { return columnEmployee; } }
            public DataColumn ActiveColumn { get { return columnActive; } }
            public DataColumn DepartmentColumn { get { return columnDepartment; } }
            public DataColumn ManagerColumn { get { return columnManager; } }
            public DataColumn CalendarColumn { get { return columnCalendar; } }
            public DataColumn CategoryColumn { get { return columnCategory; } }
            public DataColumn LeaveTypeColumn { get { return columnLeaveType; } }
            public DataColumn LeaveSubTypeColumn { get { return columnLeaveSubType; } }
            public DataColumn IsIllnessColumn { get { return columnIsIllness; } }
            public DataColumn StateColumn { get { return columnState; } }
            public DataColumn LeaveDateColumn { get { return columnLeaveDate; } }
            public DataColumn HoursColumn { get { return columnHours; } }
            /// <summary>
            /// All sixteen fields are matched by exact column name; a rename in InitClass must be
            /// repeated here or that field stays null.
            /// </summary>
            internal void InitVars()
            {
                columnLeaveRequestDateID = Columns["LeaveRequestDateID"];
                columnLeaveRequestID = Columns["LeaveRequestID"];
                columnEmployeeID = Columns["EmployeeID"];
                columnEmployeeNumber = Columns["EmployeeNumber"];
                columnEmployee = Columns["Employee"];
                columnActive = Columns["Active"];
                columnDepartment = Columns["Department"];
                columnManager = Columns["Manager"];
                columnCalendar = Columns["Calendar"];
                columnCategory = Columns["Category"];
                columnLeaveType = Columns["LeaveType"];
                columnLeaveSubType = Columns["LeaveSubType"];
                columnIsIllness = Columns["IsIllness"];
                columnState = Columns["State"];
                columnLeaveDate = Columns["LeaveDate"];
                columnHours = Columns["Hours"];
            }
            /// <summary>
            /// Sixteen columns are added in a fixed order, then the key. Every column is passed the
            /// same flag pair except the first.
            /// </summary>
            private void InitClass()
            {
                // The key column is passed a flag pair unlike both the other columns here and
                // CustomReportID.
                columnLeaveRequestDateID = AddColumn("LeaveRequestDateID", typeof(int), false, false);
                columnLeaveRequestID = AddColumn("LeaveRequestID", typeof(int), true, false);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                columnEmployeeNumber = AddColumn("EmployeeNumber", typeof(string), true, false);
                columnEmployee = AddColumn("Employee", typeof(string), true, false);
                columnActive = AddColumn("Active", typeof(bool), true, false);
                columnDepartment = AddColumn("Department", typeof(string), true, false);
                columnManager = AddColumn("Manager", typeof(string), true, false);
                columnCalendar = AddColumn("Calendar", typeof(string), true, false);
                columnCategory = AddColumn("Category", typeof(string), true, false);
                columnLeaveType = AddColumn("LeaveType", typeof(string), true, false);
                columnLeaveSubType = AddColumn("LeaveSubType", typeof(string), true, false);
                columnIsIllness = AddColumn("IsIllness", typeof(bool), true, false);
                columnState = AddColumn("State", typeof(string), true, false);
                columnLeaveDate = AddColumn("LeaveDate", typeof(DateTime), true, false);
                columnHours = AddColumn("Hours", typeof(decimal), true, false);
                // Gives Rows.Find the key it needs in FindByLeaveRequestDateID.
                SetKey(columnLeaveRequestDateID);
            }
            public override DataTable Clone()
            {
                Report_LeaveDatesDataTable cln = (Report_LeaveDatesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new Report_LeaveDatesRow(builder);
            }
            public Report_LeaveDatesRow NewReport_LeaveDatesRow()
            {
                return (Report_LeaveDatesRow)NewRow();
            }
            public void AddReport_LeaveDatesRow(Report_LeaveDatesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveReport_LeaveDatesRow(Report_LeaveDatesRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null when no row has the given LeaveRequestDateID.
            /// </summary>
            public Report_LeaveDatesRow FindByLeaveRequestDateID(int LeaveRequestDateID)
            {
                return (Report_LeaveDatesRow)Rows.Find(new object[] { LeaveRequestDateID });
            }
        }
        public partial class Report_LeaveDatesRow : DataRow
        {
            /// <summary>
            /// Cached typed table; each property below goes through it to the matching column.
            /// </summary>
            private readonly Report_LeaveDatesDataTable t;
            internal Report_LeaveDatesRow(DataRowBuilder rb) : base(rb)
            {
                t = (Report_LeaveDatesDataTable)Table;
            }
            public int LeaveRequestDateID
            {
                get { return TypedValue.Get<int>(this, t.LeaveRequestDateIDColumn); }
                set { this[t.LeaveRequestDateIDColumn] = value; }
            }
            public int LeaveRequestID
            {
                get { return TypedValue.Get<int>(this, t.LeaveRequestIDColumn); }
                set { this[t.LeaveRequestIDColumn] = value; }
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public string EmployeeNumber
            {
                get { return TypedValue.Get<string>(this, t.EmployeeNumberColumn); }
                set { this[t.EmployeeNumberColumn] = value; }
            }
            public string Employee
            {
                get { return TypedValue.Get<string>(this, t.EmployeeColumn); }
                set { this[t.EmployeeColumn] = value; }
            }
            public bool Active
            {
                get { return TypedValue.Get<bool>(this, t.ActiveColumn); }
                set { this[t.ActiveColumn] = value; }
            }
            public string Department
            {
                get { return TypedValue.Get<string>(this, t.DepartmentColumn); }
                set { this[t.DepartmentColumn] = value; }
            }
            public string Manager
            {
                get { return TypedValue.Get<string>(this, t.ManagerColumn); }
                set { this[t.ManagerColumn] = value; }
            }
            public string Calendar
            {
                get { return TypedValue.Get<string>(this, t.CalendarColumn); }
                set { this[t.CalendarColumn] = value; }
            }
            public string Category
            {
                get { return TypedValue.Get<string>(this, t.CategoryColumn); }
                set { this[t.CategoryColumn] = value; }
            }
            public string LeaveType
            {
                get { return TypedValue.Get<string>(this, t.LeaveTypeColumn); }
                set { this[t.LeaveTypeColumn] = value; }
            }
            public string LeaveSubType
            {
                get { return TypedValue.Get<string>(this, t.LeaveSubTypeColumn); }
                set { this[t.LeaveSubTypeColumn] = value; }
            }
            public bool IsIllness
            {
                get { return TypedValue.Get<bool>(this, t.IsIllnessColumn); }
                set { this[t.IsIllnessColumn] = value; }
            }
            public string State
            {
                get { return TypedValue.Get<string>(this, t.StateColumn); }
                set { this[t.StateColumn] = value; }
            }
            public DateTime LeaveDate
            {
                get { return TypedValue.Get<DateTime>(this, t.LeaveDateColumn); }
                set { this[t.LeaveDateColumn] = value; }
            }
            public decimal Hours
            {
                get { return TypedValue.Get<decimal>(this, t.HoursColumn); }
                set { this[t.HoursColumn] = value; }
            }
            /// <summary>
            /// Null tests and setters exist only for EmployeeNumber, Employee, Department, Manager,
            /// Calendar, Category, LeaveType, LeaveSubType and State; the int, bool, date and
            /// decimal columns have none.
            /// </summary>
            public bool IsEmployeeNumberNull()
            {
                return IsNull(t.EmployeeNumberColumn);
            }
            public void SetEmployeeNumberNull()
            {
                this[t.EmployeeNumberColumn] = Convert.DBNull;
            }
            public bool IsEmployeeNull()
            {
                return IsNull(t.EmployeeColumn);
            }
            public void SetEmployeeNull()
            {
                this[t.EmployeeColumn] = Convert.DBNull;
            }
            public bool IsDepartmentNull()
            {
                return IsNull(t.DepartmentColumn);
            }
            public void SetDepartmentNull()
            {
                this[t.DepartmentColumn] = Convert.DBNull;
            }
            public bool IsManagerNull()
            {
                return IsNull(t.ManagerColumn);
            }
            public void SetManagerNull()
            {
                this[t.ManagerColumn] = Convert.DBNull;
            }
            public bool IsCalendarNull()
            {
                return IsNull(t.CalendarColumn);
            }
            public void SetCalendarNull()
            {
                this[t.CalendarColumn] = Convert.DBNull;
            }
            public bool IsCategoryNull()
            {
                return IsNull(t.CategoryColumn);
            }
            public void SetCategoryNull()
            {
                this[t.CategoryColumn] = Convert.DBNull;
            }
            public bool IsLeaveTypeNull()
            {
                return IsNull(t.LeaveTypeColumn);
            }
            public void SetLeaveTypeNull()
            {
                this[t.LeaveTypeColumn] = Convert.DBNull;
            }
            public bool IsLeaveSubTypeNull()
            {
                return IsNull(t.LeaveSubTypeColumn);
            }
            public void SetLeaveSubTypeNull()
            {
                this[t.LeaveSubTypeColumn] = Convert.DBNull;
            }
            public bool IsStateNull()
            {
                return IsNull(t.StateColumn);
            }
            public void SetStateNull()
            {
                this[t.StateColumn] = Convert.DBNull;
            }
        }
    }
}

namespace Vallanor.Data.RepDataTableAdapters
{
    public partial class CustomReportsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Table name handed to the base class for its own use; the SQL below names the table
        /// literally and does not read this value.
        /// </summary>
        protected override string UpdateTable { get { return "CustomReports"; } }
        /// <summary>
        /// A new array is built on every read, so a caller changing it does not affect later reads.
        /// </summary>
        protected override string[] UpdateKey { get { return new string[] { "CustomReportID" }; } }
        protected override string UpdateIdentity { get { return "CustomReportID"; } }
        /// <summary>
        /// Parameters are given as alternating name and value arguments after the SQL; each name
        /// matches a placeholder that has the @ prefix. Results are sorted by Description, so rows
        /// of the same type come back in alphabetical order.
        /// </summary>
        public RepData.CustomReportsDataTable GetDataByType(int CustomReportTypeID)
        {
            return GetTable<RepData.CustomReportsDataTable>(@"SELECT * FROM CustomReports
                WHERE CustomReportTypeID = @CustomReportTypeID ORDER BY Description",
                "CustomReportTypeID", CustomReportTypeID);
        }
        /// <summary>
        /// Returns a table with at most one row matching the key, or an empty table when none
        /// matches.
        /// </summary>
        public RepData.CustomReportsDataTable GetDataByID(int CustomReportID)
        {
            return GetTable<RepData.CustomReportsDataTable>(@"SELECT * FROM CustomReports
                WHERE CustomReportID = @CustomReportID", "CustomReportID", CustomReportID);
        }
        /// <summary>
        /// Matches on Description, which is not a key, so every row with that exact text is removed
        /// in one statement.
        /// </summary>
        public int DeleteByDescription(string Description)
        {
            return Execute(@"DELETE FROM CustomReports WHERE Description = @Description", "Description", Description);
        }
        /// <summary>
        /// Inserts all four editable columns. CustomReportID is left out of the column list, so the
        /// database assigns it.
        /// </summary>
        public int Insert(int CustomReportTypeID, bool ShowChart, string Description, string ReportData)
        {
            return Execute(@"INSERT INTO CustomReports (CustomReportTypeID, ShowChart, Description, ReportData)
                VALUES (@CustomReportTypeID, @ShowChart, @Description, @ReportData)",
                "CustomReportTypeID", CustomReportTypeID, "ShowChart", ShowChart, "Description", Description,
                "ReportData", ReportData);
        }
        /// <summary>
        /// ShowChart is left out of the column list, so its value in the new row is whatever the
        /// database gives when the column is omitted.
        /// </summary>
        public int Insert(int CustomReportTypeID, string Description, string ReportData)
        {
            return Execute(@"INSERT INTO CustomReports (CustomReportTypeID, Description, ReportData)
                VALUES (@CustomReportTypeID, @Description, @ReportData)",
                "CustomReportTypeID", CustomReportTypeID, "Description", Description, "ReportData", ReportData);
        }
        /// <summary>
        /// Rewrites type, description and report text of the row whose key equals
        /// Original_CustomReportID. ShowChart is not part of the SET list and keeps its stored
        /// value.
        /// </summary>
        public int Update(int CustomReportTypeID, string Description, string ReportData, int Original_CustomReportID)
        {
            return Execute(@"UPDATE CustomReports SET CustomReportTypeID = @CustomReportTypeID,
                Description = @Description, ReportData = @ReportData WHERE CustomReportID = @Original_CustomReportID",
                "CustomReportTypeID", CustomReportTypeID, "Description", Description, "ReportData", ReportData,
                "Original_CustomReportID", Original_CustomReportID);
        }
        /// <summary>
        /// Deletes by key alone, so at most one row is removed because CustomReportID is the key.
        /// </summary>
        public int Delete(int Original_CustomReportID)
        {
            return Execute(@"DELETE FROM CustomReports WHERE CustomReportID = @Original_CustomReportID",
                "Original_CustomReportID", Original_CustomReportID);
        }
    }
    public partial class Report_LeaveDatesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Loads every row with no filter, oldest LeaveDate first. SELECT * relies on the result's
        /// column names matching those built in InitClass.
        /// </summary>
        public RepData.Report_LeaveDatesDataTable GetData()
        {
            return GetTable<RepData.Report_LeaveDatesDataTable>(@"SELECT * FROM Report_LeaveDates ORDER BY LeaveDate");
        }
    }
}
