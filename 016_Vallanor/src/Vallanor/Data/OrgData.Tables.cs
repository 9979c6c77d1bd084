// Generated from the DataSet description; see TypedDataBase.cs for the shared part.
using System;
using System.Data;
using System.Data.SqlClient;

namespace Vallanor.Data
{
    public partial class OrgData : DataSet
    {
        /// <summary>
        /// Cached references to the typed tables held in Tables. InitClass sets them when the set
        /// is built, and InitVars re-reads them by name after a clone, so the properties below
        /// answer from these fields rather than looking the table up each time.
        /// </summary>
        private CalendarsDataTable tableCalendars;
        private CalendarYearsDataTable tableCalendarYears;
        private ViewCalendarYearsDataTable tableViewCalendarYears;
        private CalendarDaysDataTable tableCalendarDays;
        private DepartmentsDataTable tableDepartments;
        private EmployeeCategoriesDataTable tableEmployeeCategories;
        private JobTitlesDataTable tableJobTitles;
        private OfficeLocationsDataTable tableOfficeLocations;
        private AwayTypesDataTable tableAwayTypes;
        /// <summary>
        /// Builds the nine tables between BeginInit and EndInit, so the DataSet's deferred
        /// initialisation finishes only after every table has been created and added to Tables.
        /// </summary>
        public OrgData()
        {
            BeginInit();
            InitClass();
            EndInit();
        }
        /// <summary>
        /// Each property returns its cached field. On a copy of the set, the field is only right
        /// once InitVars has pointed it at the table that actually sits in that copy's Tables
        /// collection, which is why Clone calls InitVars.
        /// </summary>
        public CalendarsDataTable Calendars { get { return tableCalendars; } }
        public CalendarYearsDataTable CalendarYears { get { return tableCalendarYears; } }
        public ViewCalendarYearsDataTable ViewCalendarYears { get { return tableViewCalendarYears; } }
        public CalendarDaysDataTable CalendarDays { get { return tableCalendarDays; } }
        public DepartmentsDataTable Departments { get { return tableDepartments; } }
        public EmployeeCategoriesDataTable EmployeeCategories { get { return tableEmployeeCategories; } }
        public JobTitlesDataTable JobTitles { get { return tableJobTitles; } }
        public OfficeLocationsDataTable OfficeLocations { get { return tableOfficeLocations; } }
        public AwayTypesDataTable AwayTypes { get { return tableAwayTypes; } }
        /// <summary>
        /// DataSet.Clone copies the schema but not the rows into a new OrgData. InitVars then
        /// rebinds the copy's table fields, and each table's column fields, to the tables held in
        /// the copy's own Tables collection, found by name.
        /// </summary>
        public override DataSet Clone()
        {
            // The cast holds because DataSet.Clone creates the new instance from this object's
            // runtime type, which is OrgData or a class derived from it.
            OrgData cln = (OrgData)base.Clone();
            cln.InitVars();
            return cln;
        }
        /// <summary>
        /// Produces the schema used when the set is serialized. It writes the set's XSD into a
        /// memory stream and then parses that text back as an XmlSchema object.
        /// </summary>
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            // Rewinds the stream after writing. Without this the reader would start at the end of
            // the written text and find no schema to read.
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
        /// <summary>
        /// Rebinds every table field by name and asks each table found to rebind its column fields.
        /// Tables[name] returns null when the set has no table of that name, hence the null checks.
        /// A table that exists under that name but is of another class makes the cast throw
        /// InvalidCastException.
        /// </summary>
        internal void InitVars()
        {
            tableCalendars = (CalendarsDataTable)Tables["Calendars"];
            if (tableCalendars != null) tableCalendars.InitVars();
            tableCalendarYears = (CalendarYearsDataTable)Tables["CalendarYears"];
            if (tableCalendarYears != null) tableCalendarYears.InitVars();
            tableViewCalendarYears = (ViewCalendarYearsDataTable)Tables["ViewCalendarYears"];
            if (tableViewCalendarYears != null) tableViewCalendarYears.InitVars();
            tableCalendarDays = (CalendarDaysDataTable)Tables["CalendarDays"];
            if (tableCalendarDays != null) tableCalendarDays.InitVars();
            tableDepartments = (DepartmentsDataTable)Tables["Departments"];
            if (tableDepartments != null) tableDepartments.InitVars();
            tableEmployeeCategories = (EmployeeCategoriesDataTable)Tables["EmployeeCategories"];
            if (tableEmployeeCategories != null) tableEmployeeCategories.InitVars();
            tableJobTitles = (JobTitlesDataTable)Tables["JobTitles"];
            if (tableJobTitles != null) tableJobTitles.InitVars();
            tableOfficeLocations = (OfficeLocationsDataTable)Tables["OfficeLocations"];
            if (tableOfficeLocations != null) tableOfficeLocations.InitVars();
            tableAwayTypes = (AwayTypesDataTable)Tables["AwayTypes"];
            if (tableAwayTypes != null) tableAwayTypes.InitVars();
        }
        /// <summary>
        /// Runs once, from the constructor. It sets the set's name and XML namespace, turns off
        /// constraint enforcement, and then creates and registers each table; the order of the Add
        /// calls fixes each table's index in Tables.
        /// </summary>
        private void InitClass()
        {
            DataSetName = "OrgData";
            Namespace = "http://tempuri.org/OrgData.xsd";
            // With EnforceConstraints false, the set raises no ConstraintException for unique or
            // key violations while rows are loaded or edited. Duplicate keys can therefore sit in
            // the tables until enforcement is switched back on, and at that point they are
            // checked.
            EnforceConstraints = false;
            tableCalendars = new CalendarsDataTable();
            Tables.Add(tableCalendars);
            tableCalendarYears = new CalendarYearsDataTable();
            Tables.Add(tableCalendarYears);
            tableViewCalendarYears = new ViewCalendarYearsDataTable();
            Tables.Add(tableViewCalendarYears);
            tableCalendarDays = new CalendarDaysDataTable();
            Tables.Add(tableCalendarDays);
            tableDepartments = new DepartmentsDataTable();
            Tables.Add(tableDepartments);
            tableEmployeeCategories = new EmployeeCategoriesDataTable();
            Tables.Add(tableEmployeeCategories);
            tableJobTitles = new JobTitlesDataTable();
            Tables.Add(tableJobTitles);
            tableOfficeLocations = new OfficeLocationsDataTable();
            Tables.Add(tableOfficeLocations);
            tableAwayTypes = new AwayTypesDataTable();
            Tables.Add(tableAwayTypes);
        }
        [Serializable]
        public partial class CalendarsDataTable : TypedTable<CalendarsRow>
        {
            /// <summary>
            /// Column handles read by CalendarsRow's properties. InitClass sets them for a newly
            /// built table, and InitVars sets them for a cloned or deserialized one.
            /// </summary>
            private DataColumn columnCalendarID;
            private DataColumn columnActive;
            private DataColumn columnDescription;
            /// <summary>
            /// The public constructor names the table and creates its columns. The name passed to
            /// the base must equal the one OrgData.InitVars looks up, or a cloned set would leave
            /// its Calendars field null.
            /// </summary>
            public CalendarsDataTable() : base("Calendars")
            {
                InitClass();
            }
            /// <summary>
            /// Wraps an existing DataTable without running InitClass or InitVars, so the column
            /// fields stay null until InitVars is called on this instance.
            /// </summary>
            internal CalendarsDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// Deserialization path: the serialized state goes to the base, and InitVars then
            /// reattaches the column fields by name, since InitClass does not run on this path.
            /// </summary>
            protected CalendarsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            /// <summary>
            /// Column accessors used by the row class. They hold null until InitClass or InitVars
            /// has run.
            /// </summary>
            public DataColumn CalendarIDColumn { get { return columnCalendarID; } }
            public DataColumn ActiveColumn { get { return columnActive; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            /// <summary>
            /// Looks each column up by name. A name the table lacks leaves null in the field
            /// instead of raising an error here; the failure only shows once a row property uses
            /// that column.
            /// </summary>
            internal void InitVars()
            {
                columnCalendarID = Columns["CalendarID"];
                columnActive = Columns["Active"];
                columnDescription = Columns["Description"];
            }
            /// <summary>
            /// Defines the columns in the order CalendarID, Active, Description. That order is also
            /// the positional order of this table's ItemArray values.
            /// </summary>
            private void InitClass()
            {
                columnCalendarID = AddColumn("CalendarID", typeof(int), false, true);
                columnActive = AddColumn("Active", typeof(bool), true, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                // Caps Description at 100 characters. Assigning a longer string to this column
                // throws ArgumentException, so the row keeps its previous value.
                columnDescription.MaxLength = 100;
                SetKey(columnCalendarID);
            }
            /// <summary>
            /// As with the set, the DataTable.Clone copy has its column fields rebound by InitVars,
            /// so they point at the copy's columns rather than this table's.
            /// </summary>
            public override DataTable Clone()
            {
                CalendarsDataTable cln = (CalendarsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Makes NewRow produce CalendarsRow objects. The cast in NewCalendarsRow depends on
            /// this override.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CalendarsRow(builder);
            }
            /// <summary>
            /// The row returned is detached. It is not part of Rows until AddCalendarsRow is called
            /// with it.
            /// </summary>
            public CalendarsRow NewCalendarsRow()
            {
                return (CalendarsRow)NewRow();
            }
            /// <summary>
            /// Rows.Add throws when the row already belongs to a table, including this one, or was
            /// made by a different table's NewRow.
            /// </summary>
            public void AddCalendarsRow(CalendarsRow row)
            {
                Rows.Add(row);
            }
            /// <summary>
            /// Rows.Remove takes the row out at once rather than marking it Deleted, so no pending
            /// delete is left for later saving. Calling Delete on the row is what keeps one.
            /// </summary>
            public void RemoveCalendarsRow(CalendarsRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Rows.Find matches on the table's primary key and returns null when no row has this
            /// CalendarID. It throws MissingPrimaryKeyException if the table has no primary key.
            /// </summary>
            public CalendarsRow FindByCalendarID(int CalendarID)
            {
                return (CalendarsRow)Rows.Find(new object[] { CalendarID });
            }
        }
        public partial class CalendarsRow : DataRow
        {
            /// <summary>
            /// The owning table, cast once at construction, so every property reaches its column
            /// handle without a cast on each access.
            /// </summary>
            private readonly CalendarsDataTable t;
            /// <summary>
            /// Rows are created only through NewRowFromBuilder, where the builder ties the row to
            /// its table. Table is therefore already set when this cast runs.
            /// </summary>
            internal CalendarsRow(DataRowBuilder rb) : base(rb)
            {
                t = (CalendarsDataTable)Table;
            }
            /// <summary>
            /// Getters read through TypedValue.Get with the column handle. Setters write straight
            /// to the row indexer, so a value of the wrong type, or a string over MaxLength, is
            /// refused by the column itself.
            /// </summary>
            public int CalendarID
            {
                get { return TypedValue.Get<int>(this, t.CalendarIDColumn); }
                set { this[t.CalendarIDColumn] = value; }
            }
            public bool Active
            {
                get { return TypedValue.Get<bool>(this, t.ActiveColumn); }
                set { this[t.ActiveColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
        }
        [Serializable]
        public partial class CalendarYearsDataTable : TypedTable<CalendarYearsRow>
        {
            /// <summary>
            /// Four int columns: the row's own key, the calendar it belongs to, the year number and
            /// a state id. This file declares no DataRelation linking CalendarID to the Calendars
            /// table.
            /// </summary>
            private DataColumn columnCalendarYearID;
            private DataColumn columnCalendarID;
            private DataColumn columnYear;
            private DataColumn columnCalendarYearStateID;
            public CalendarYearsDataTable() : base("CalendarYears")
            {
                InitClass();
            }
            /// <summary>
            /// Same wrapping constructor as the other tables: the column fields stay null until
            /// InitVars runs.
            /// </summary>
            internal CalendarYearsDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// Rebinds the column fields after deserialization, because InitClass is skipped on
            /// this path.
            /// </summary>
            protected CalendarYearsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn CalendarYearIDColumn { get { return columnCalendarYearID; } }
            public DataColumn CalendarIDColumn { get { return columnCalendarID; } }
            public DataColumn YearColumn { get { return columnYear; } }
            public DataColumn CalendarYearStateIDColumn { get { return columnCalendarYearStateID; } }
            /// <summary>
            /// Name-based rebinding used by OrgData.InitVars and Clone. The strings must match the
            /// names given in InitClass.
            /// </summary>
            internal void InitVars()
            {
                columnCalendarYearID = Columns["CalendarYearID"];
                columnCalendarID = Columns["CalendarID"];
                columnYear = Columns["Year"];
                columnCalendarYearStateID = Columns["CalendarYearStateID"];
            }
            /// <summary>
            /// Every column is int, so no MaxLength applies. The key column is added with the same
            /// two flags as the Calendars key column.
            /// </summary>
            private void InitClass()
            {
                columnCalendarYearID = AddColumn("CalendarYearID", typeof(int), false, true);
                columnCalendarID = AddColumn("CalendarID", typeof(int), true, false);
                columnYear = AddColumn("Year", typeof(int), true, false);
                columnCalendarYearStateID = AddColumn("CalendarYearStateID", typeof(int), true, false);
                SetKey(columnCalendarYearID);
            }
            /// <summary>
            /// Rebinds the copy's column fields so CalendarYearsRow objects in the clone read the
            /// clone's columns.
            /// </summary>
            public override DataTable Clone()
            {
                CalendarYearsDataTable cln = (CalendarYearsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CalendarYearsRow(builder);
            }
            public CalendarYearsRow NewCalendarYearsRow()
            {
                return (CalendarYearsRow)NewRow();
            }
            public void AddCalendarYearsRow(CalendarYearsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveCalendarYearsRow(CalendarYearsRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Looks up by CalendarYearID only and returns null when it is absent. The adapter, by
            /// contrast, selects rows by the CalendarID and Year pair.
            /// </summary>
            public CalendarYearsRow FindByCalendarYearID(int CalendarYearID)
            {
                return (CalendarYearsRow)Rows.Find(new object[] { CalendarYearID });
            }
        }
        public partial class CalendarYearsRow : DataRow
        {
            /// <summary>
            /// Cached owning table, used by all four properties below.
            /// </summary>
            private readonly CalendarYearsDataTable t;
            internal CalendarYearsRow(DataRowBuilder rb) : base(rb)
            {
                t = (CalendarYearsDataTable)Table;
            }
            public int CalendarYearID
            {
                get { return TypedValue.Get<int>(this, t.CalendarYearIDColumn); }
                set { this[t.CalendarYearIDColumn] = value; }
            }
            public int CalendarID
            {
                get { return TypedValue.Get<int>(this, t.CalendarIDColumn); }
                set { this[t.CalendarIDColumn] = value; }
            }
            /// <summary>
            /// An int year number. The adapter's SQL writes the matching column as [Year].
            /// </summary>
            public int Year
            {
                get { return TypedValue.Get<int>(this, t.YearColumn); }
                set { this[t.YearColumn] = value; }
            }
            /// <summary>
            /// The state id is stored as a bare int. CalendarYearsTableAdapter.UpdateState changes
            /// only this column.
            /// </summary>
            public int CalendarYearStateID
            {
                get { return TypedValue.Get<int>(this, t.CalendarYearStateIDColumn); }
                set { this[t.CalendarYearStateIDColumn] = value; }
            }
        }
        [Serializable]
        public partial class ViewCalendarYearsDataTable : TypedTable<ViewCalendarYearsRow>
        {
            /// <summary>
            /// Columns read from the ViewCalendarYears view: the CalendarYears ids and year, plus
            /// two string columns, Calendar and CalendarYearState, that CalendarYears does not
            /// have.
            /// </summary>
            private DataColumn columnCalendarYearID;
            private DataColumn columnCalendarID;
            private DataColumn columnCalendar;
            private DataColumn columnYear;
            private DataColumn columnCalendarYearStateID;
            private DataColumn columnCalendarYearState;
            /// <summary>
            /// Named to match the lookup in OrgData.InitVars.
            /// </summary>
            public ViewCalendarYearsDataTable() : base("ViewCalendarYears")
            {
                InitClass();
            }
            internal ViewCalendarYearsDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// The deserialization constructor rebinds all six column fields by name.
            /// </summary>
            protected ViewCalendarYearsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn CalendarYearIDColumn { get { return columnCalendarYearID; } }
            public DataColumn CalendarIDColumn { get { return columnCalendarID; } }
            public DataColumn CalendarColumn { get { return columnCalendar; } }
            public DataColumn YearColumn { get { return columnYear; } }
            public DataColumn CalendarYearStateIDColumn { get { return columnCalendarYearStateID; } }
            public DataColumn CalendarYearStateColumn { get { return columnCalendarYearState; } }
            /// <summary>
            /// Must list the same six names as InitClass, or the missing handle stays null.
            /// </summary>
            internal void InitVars()
            {
                columnCalendarYearID = Columns["CalendarYearID"];
                columnCalendarID = Columns["CalendarID"];
                columnCalendar = Columns["Calendar"];
                columnYear = Columns["Year"];
                columnCalendarYearStateID = Columns["CalendarYearStateID"];
                columnCalendarYearState = Columns["CalendarYearState"];
            }
            private void InitClass()
            {
                // The key column here is added with false as the fourth AddColumn argument, where
                // the Calendars and CalendarYears key columns pass true. The two string columns
                // get no MaxLength.
                columnCalendarYearID = AddColumn("CalendarYearID", typeof(int), false, false);
                columnCalendarID = AddColumn("CalendarID", typeof(int), true, false);
                columnCalendar = AddColumn("Calendar", typeof(string), true, false);
                columnYear = AddColumn("Year", typeof(int), true, false);
                columnCalendarYearStateID = AddColumn("CalendarYearStateID", typeof(int), true, false);
                columnCalendarYearState = AddColumn("CalendarYearState", typeof(string), true, false);
                SetKey(columnCalendarYearID);
            }
            /// <summary>
            /// The clone is rebound to its own columns, like the other tables.
            /// </summary>
            public override DataTable Clone()
            {
                ViewCalendarYearsDataTable cln = (ViewCalendarYearsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewCalendarYearsRow(builder);
            }
            public ViewCalendarYearsRow NewViewCalendarYearsRow()
            {
                return (ViewCalendarYearsRow)NewRow();
            }
            public void AddViewCalendarYearsRow(ViewCalendarYearsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewCalendarYearsRow(ViewCalendarYearsRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Finds a loaded view row by CalendarYearID and returns null when the rows loaded into
            /// this table lack that id.
            /// </summary>
            public ViewCalendarYearsRow FindByCalendarYearID(int CalendarYearID)
            {
                return (ViewCalendarYearsRow)Rows.Find(new object[] { CalendarYearID });
            }
        }
        public partial class ViewCalendarYearsRow : DataRow
        {
            /// <summary>
            /// Cached owning table for the six properties below.
            /// </summary>
            private readonly ViewCalendarYearsDataTable t;
            internal ViewCalendarYearsRow(DataRowBuilder rb) : base(rb)
            {
                t = (ViewCalendarYearsDataTable)Table;
            }
            public int CalendarYearID
            {
                get { return TypedValue.Get<int>(this, t.CalendarYearIDColumn); }
                set { this[t.CalendarYearIDColumn] = value; }
            }
            public int CalendarID
            {
                get { return TypedValue.Get<int>(this, t.CalendarIDColumn); }
                set { this[t.CalendarIDColumn] = value; }
            }
            /// <summary>
            /// Calendar and CalendarYearState are the two columns of this row class that have the
            /// IsNull and SetNull helpers below.
            /// </summary>
            public string Calendar
            {
                get { return TypedValue.Get<string>(this, t.CalendarColumn); }
                set { this[t.CalendarColumn] = value; }
            }
            public int Year
            {
                get { return TypedValue.Get<int>(this, t.YearColumn); }
                set { this[t.YearColumn] = value; }
            }
            public int CalendarYearStateID
            {
                get { return TypedValue.Get<int>(this, t.CalendarYearStateIDColumn); }
                set { this[t.CalendarYearStateIDColumn] = value; }
            }
            public string CalendarYearState
            {
                get { return TypedValue.Get<string>(this, t.CalendarYearStateColumn); }
                set { this[t.CalendarYearStateColumn] = value; }
            }
            /// <summary>
            /// Use this test before reading Calendar when the view may return NULL there, because
            /// the getter hands whatever the column holds to TypedValue.Get.
            /// </summary>
            public bool IsCalendarNull()
            {
                return IsNull(t.CalendarColumn);
            }
            /// <summary>
            /// Stores DBNull rather than a null reference. Convert.DBNull is the same object as
            /// DBNull.Value.
            /// </summary>
            public void SetCalendarNull()
            {
                this[t.CalendarColumn] = Convert.DBNull;
            }
            /// <summary>
            /// The null test for CalendarYearState, the second string column of the view.
            /// </summary>
            public bool IsCalendarYearStateNull()
            {
                return IsNull(t.CalendarYearStateColumn);
            }
            /// <summary>
            /// Writes DBNull into CalendarYearState, the same way SetCalendarNull does for
            /// Calendar.
            /// </summary>
            public void SetCalendarYearStateNull()
            {
                this[t.CalendarYearStateColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class CalendarDaysDataTable : TypedTable<CalendarDaysRow>
        {
            /// <summary>
            /// Day rows carry the calendar and year they belong to, a date, a description of up to
            /// 255 characters and a minute count. The adapter's insert and update take the date and
            /// the minutes as nullable values.
            /// </summary>
            private DataColumn columnCalendarDayID;
            private DataColumn columnCalendarID;
            private DataColumn columnYear;
            private DataColumn columnDayDate;
            private DataColumn columnDescription;
            private DataColumn columnMinutes;
            /// <summary>
            /// Named to match OrgData.InitVars.
            /// </summary>
            public CalendarDaysDataTable() : base("CalendarDays")
            {
                InitClass();
            }
            internal CalendarDaysDataTable(DataTable table) : base(table)
            {
            }
            protected CalendarDaysDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn CalendarDayIDColumn { get { return columnCalendarDayID; } }
            public DataColumn CalendarIDColumn { get { return columnCalendarID; } }
            public DataColumn YearColumn { get { return columnYear; } }
            public DataColumn DayDateColumn { get { return columnDayDate; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            public DataColumn MinutesColumn { get { return columnMinutes; } }
            /// <summary>
            /// Rebinds all six column handles by name after a clone or deserialization.
            /// </summary>
            internal void InitVars()
            {
                columnCalendarDayID = Columns["CalendarDayID"];
                columnCalendarID = Columns["CalendarID"];
                columnYear = Columns["Year"];
                columnDayDate = Columns["DayDate"];
                columnDescription = Columns["Description"];
                columnMinutes = Columns["Minutes"];
            }
            /// <summary>
            /// Column order is CalendarDayID, CalendarID, Year, DayDate, Description, Minutes, and
            /// ItemArray values follow the same positions.
            /// </summary>
            private void InitClass()
            {
                columnCalendarDayID = AddColumn("CalendarDayID", typeof(int), false, true);
                columnCalendarID = AddColumn("CalendarID", typeof(int), true, false);
                columnYear = AddColumn("Year", typeof(int), true, false);
                // DayDate is a DateTime column. CountNullDays in the adapter counts database rows
                // whose DayDate is NULL; on a loaded row, IsNull(DayDateColumn) makes the same
                // test.
                columnDayDate = AddColumn("DayDate", typeof(DateTime), true, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                // A longer limit than the other Description columns in this set, which stop at 100
                // characters.
                columnDescription.MaxLength = 255;
                columnMinutes = AddColumn("Minutes", typeof(int), true, false);
                SetKey(columnCalendarDayID);
            }
            /// <summary>
            /// The clone is rebound to its own columns before it is returned.
            /// </summary>
            public override DataTable Clone()
            {
                CalendarDaysDataTable cln = (CalendarDaysDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CalendarDaysRow(builder);
            }
            public CalendarDaysRow NewCalendarDaysRow()
            {
                return (CalendarDaysRow)NewRow();
            }
            public void AddCalendarDaysRow(CalendarDaysRow row)
            {
                Rows.Add(row);
            }
            public void RemoveCalendarDaysRow(CalendarDaysRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null when no loaded day has this CalendarDayID.
            /// </summary>
            public CalendarDaysRow FindByCalendarDayID(int CalendarDayID)
            {
                return (CalendarDaysRow)Rows.Find(new object[] { CalendarDayID });
            }
        }
        public partial class CalendarDaysRow : DataRow
        {
            /// <summary>
            /// Cached owning table for the day-row properties.
            /// </summary>
            private readonly CalendarDaysDataTable t;
            internal CalendarDaysRow(DataRowBuilder rb) : base(rb)
            {
                t = (CalendarDaysDataTable)Table;
            }
            public int CalendarDayID
            {
                get { return TypedValue.Get<int>(this, t.CalendarDayIDColumn); }
                set { this[t.CalendarDayIDColumn] = value; }
            }
            public int CalendarID
            {
                get { return TypedValue.Get<int>(this, t.CalendarIDColumn); }
                set { this[t.CalendarIDColumn] = value; }
            }
            public int Year
            {
                get { return TypedValue.Get<int>(this, t.YearColumn); }
                set { this[t.YearColumn] = value; }
            }
            /// <summary>
            /// DayDate can be DBNull on rows the adapter loads. IsNull(t.DayDateColumn) tells that
            /// case apart before this getter is relied on.
            /// </summary>
            public DateTime DayDate
            {
                get { return TypedValue.Get<DateTime>(this, t.DayDateColumn); }
                set { this[t.DayDateColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
            /// <summary>
            /// Minutes is the one column of this row with IsNull and SetNull helpers. They pair
            /// with the int? Minutes argument of the adapter's Insert and Update.
            /// </summary>
            public int Minutes
            {
                get { return TypedValue.Get<int>(this, t.MinutesColumn); }
                set { this[t.MinutesColumn] = value; }
            }
            /// <summary>
            /// True when Minutes holds DBNull, for example after SetMinutesNull or a load from a
            /// row stored without minutes.
            /// </summary>
            public bool IsMinutesNull()
            {
                return IsNull(t.MinutesColumn);
            }
            /// <summary>
            /// Clears Minutes by storing DBNull; the Minutes getter is not meant to be read after
            /// this without first checking IsMinutesNull.
            /// </summary>
            public void SetMinutesNull()
            {
                this[t.MinutesColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class DepartmentsDataTable : TypedTable<DepartmentsRow>
        {
            /// <summary>
            /// Same three-column layout as Calendars: an int key, an Active flag and a Description.
            /// </summary>
            private DataColumn columnDepartmentID;
            private DataColumn columnActive;
            private DataColumn columnDescription;
            /// <summary>
            /// Named to match the Departments lookup in OrgData.InitVars.
            /// </summary>
            public DepartmentsDataTable() : base("Departments")
            {
                InitClass();
            }
            internal DepartmentsDataTable(DataTable table) : base(table)
            {
            }
            protected DepartmentsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn DepartmentIDColumn { get { return columnDepartmentID; } }
            public DataColumn ActiveColumn { get { return columnActive; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            internal void InitVars()
            {
                columnDepartmentID = Columns["DepartmentID"];
                columnActive = Columns["Active"];
                columnDescription = Columns["Description"];
            }
            /// <summary>
            /// Columns in the order DepartmentID, Active, Description, with Description capped at
            /// 100 characters.
            /// </summary>
            private void InitClass()
            {
                columnDepartmentID = AddColumn("DepartmentID", typeof(int), false, true);
                columnActive = AddColumn("Active", typeof(bool), true, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                columnDescription.MaxLength = 100;
                SetKey(columnDepartmentID);
            }
            /// <summary>
            /// Rebinds the clone's column handles by name.
            /// </summary>
            public override DataTable Clone()
            {
                DepartmentsDataTable cln = (DepartmentsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DepartmentsRow(builder);
            }
            public DepartmentsRow NewDepartmentsRow()
            {
                return (DepartmentsRow)NewRow();
            }
            public void AddDepartmentsRow(DepartmentsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveDepartmentsRow(DepartmentsRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// A key lookup on loaded rows only. It returns null for an id that is absent,
            /// including one that a filtered adapter query left out.
            /// </summary>
            public DepartmentsRow FindByDepartmentID(int DepartmentID)
            {
                return (DepartmentsRow)Rows.Find(new object[] { DepartmentID });
            }
        }
        public partial class DepartmentsRow : DataRow
        {
            /// <summary>
            /// Cached owning table for the three properties.
            /// </summary>
            private readonly DepartmentsDataTable t;
            internal DepartmentsRow(DataRowBuilder rb) : base(rb)
            {
                t = (DepartmentsDataTable)Table;
            }
            public int DepartmentID
            {
                get { return TypedValue.Get<int>(this, t.DepartmentIDColumn); }
                set { this[t.DepartmentIDColumn] = value; }
            }
            public bool Active
            {
                get { return TypedValue.Get<bool>(this, t.ActiveColumn); }
                set { this[t.ActiveColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
        }
        [Serializable]
        public partial class EmployeeCategoriesDataTable : TypedTable<EmployeeCategoriesRow>
        {
            /// <summary>
            /// Adds IsOnPayroll to the Active and Description columns shared with the other lookup
            /// tables.
            /// </summary>
            private DataColumn columnEmployeeCategoryID;
            private DataColumn columnActive;
            private DataColumn columnDescription;
            private DataColumn columnIsOnPayroll;
            /// <summary>
            /// Named to match OrgData.InitVars.
            /// </summary>
            public EmployeeCategoriesDataTable() : base("EmployeeCategories")
            {
                InitClass();
            }
            internal EmployeeCategoriesDataTable(DataTable table) : base(table)
            {
            }
            protected EmployeeCategoriesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeCategoryIDColumn { get { return columnEmployeeCategoryID; } }
            public DataColumn ActiveColumn { get { return columnActive; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            public DataColumn IsOnPayrollColumn { get { return columnIsOnPayroll; } }
            internal void InitVars()
            {
                columnEmployeeCategoryID = Columns["EmployeeCategoryID"];
                columnActive = Columns["Active"];
                columnDescription = Columns["Description"];
                columnIsOnPayroll = Columns["IsOnPayroll"];
            }
            /// <summary>
            /// ItemArray order is EmployeeCategoryID, Active, Description, IsOnPayroll. Description
            /// is capped at 100 characters.
            /// </summary>
            private void InitClass()
            {
                columnEmployeeCategoryID = AddColumn("EmployeeCategoryID", typeof(int), false, true);
                columnActive = AddColumn("Active", typeof(bool), true, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                columnDescription.MaxLength = 100;
                columnIsOnPayroll = AddColumn("IsOnPayroll", typeof(bool), true, false);
                SetKey(columnEmployeeCategoryID);
            }
            /// <summary>
            /// Rebinds the clone's four column handles.
            /// </summary>
            public override DataTable Clone()
            {
                EmployeeCategoriesDataTable cln = (EmployeeCategoriesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EmployeeCategoriesRow(builder);
            }
            public EmployeeCategoriesRow NewEmployeeCategoriesRow()
            {
                return (EmployeeCategoriesRow)NewRow();
            }
            public void AddEmployeeCategoriesRow(EmployeeCategoriesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveEmployeeCategoriesRow(EmployeeCategoriesRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null when the id is not among the loaded rows.
            /// </summary>
            public EmployeeCategoriesRow FindByEmployeeCategoryID(int EmployeeCategoryID)
            {
                return (EmployeeCategoriesRow)Rows.Find(new object[] { EmployeeCategoryID });
            }
        }
        public partial class EmployeeCategoriesRow : DataRow
        {
            /// <summary>
            /// Cached owning table for the four properties.
            /// </summary>
            private readonly EmployeeCategoriesDataTable t;
            internal EmployeeCategoriesRow(DataRowBuilder rb) : base(rb)
            {
                t = (EmployeeCategoriesDataTable)Table;
            }
            public int EmployeeCategoryID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeCategoryIDColumn); }
                set { this[t.EmployeeCategoryIDColumn] = value; }
            }
            public bool Active
            {
                get { return TypedValue.Get<bool>(this, t.ActiveColumn); }
                set { this[t.ActiveColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
            /// <summary>
            /// A plain bool column. The adapter's Insert and Update take it as a separate argument
            /// alongside Active and Description.
            /// </summary>
            public bool IsOnPayroll
            {
                get { return TypedValue.Get<bool>(this, t.IsOnPayrollColumn); }
                set { this[t.IsOnPayrollColumn] = value; }
            }
        }
        [Serializable]
        public partial class JobTitlesDataTable : TypedTable<JobTitlesRow>
        {
            /// <summary>
            /// Same three-column layout as Calendars and Departments.
            /// </summary>
            private DataColumn columnJobTitleID;
            private DataColumn columnActive;
            private DataColumn columnDescription;
            /// <summary>
            /// Named to match OrgData.InitVars.
            /// </summary>
            public JobTitlesDataTable() : base("JobTitles")
            {
                InitClass();
            }
            internal JobTitlesDataTable(DataTable table) : base(table)
            {
            }
            protected JobTitlesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn JobTitleIDColumn { get { return columnJobTitleID; } }
            public DataColumn ActiveColumn { get { return columnActive; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            internal void InitVars()
            {
                columnJobTitleID = Columns["JobTitleID"];
                columnActive = Columns["Active"];
                columnDescription = Columns["Description"];
            }
            /// <summary>
            /// Columns in the order JobTitleID, Active, Description. AddJobTitlesRow below relies
            /// on this order.
            /// </summary>
            private void InitClass()
            {
                columnJobTitleID = AddColumn("JobTitleID", typeof(int), false, true);
                columnActive = AddColumn("Active", typeof(bool), true, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                columnDescription.MaxLength = 100;
                SetKey(columnJobTitleID);
            }
            /// <summary>
            /// Rebinds the clone's column handles.
            /// </summary>
            public override DataTable Clone()
            {
                JobTitlesDataTable cln = (JobTitlesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new JobTitlesRow(builder);
            }
            public JobTitlesRow NewJobTitlesRow()
            {
                return (JobTitlesRow)NewRow();
            }
            public void AddJobTitlesRow(JobTitlesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveJobTitlesRow(JobTitlesRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Creates, fills and adds a row in one call. ItemArray values are positional
            /// (JobTitleID, Active, Description), and a null entry leaves that column as
            /// NewJobTitlesRow set it, so only Active and Description come from the arguments.
            /// Example: AddJobTitlesRow(true, "Clerk") adds a row with Active true and Description
            /// Clerk.
            /// </summary>
            public JobTitlesRow AddJobTitlesRow(bool Active, string Description)
            {
                JobTitlesRow row = NewJobTitlesRow();
                // A Description over 100 characters throws here, before Rows.Add, so a failing
                // value never puts the row into the table.
                row.ItemArray = new object[] { null, Active, Description };
                Rows.Add(row);
                return row;
            }
            /// <summary>
            /// Returns null when no loaded row has this JobTitleID.
            /// </summary>
            public JobTitlesRow FindByJobTitleID(int JobTitleID)
            {
                return (JobTitlesRow)Rows.Find(new object[] { JobTitleID });
            }
        }
        public partial class JobTitlesRow : DataRow
        {
            /// <summary>
            /// Cached owning table for the three properties.
            /// </summary>
            private readonly JobTitlesDataTable t;
            internal JobTitlesRow(DataRowBuilder rb) : base(rb)
            {
                t = (JobTitlesDataTable)Table;
            }
            public int JobTitleID
            {
                get { return TypedValue.Get<int>(this, t.JobTitleIDColumn); }
                set { this[t.JobTitleIDColumn] = value; }
            }
            public bool Active
            {
                get { return TypedValue.Get<bool>(this, t.ActiveColumn); }
                set { this[t.ActiveColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
        }
        [Serializable]
        public partial class OfficeLocationsDataTable : TypedTable<OfficeLocationsRow>
        {
            /// <summary>
            /// Same three-column layout as the other lookup tables, keyed by OfficeLocationID.
            /// </summary>
            private DataColumn columnOfficeLocationID;
            private DataColumn columnActive;
            private DataColumn columnDescription;
            /// <summary>
            /// Named to match OrgData.InitVars.
            /// </summary>
            public OfficeLocationsDataTable() : base("OfficeLocations")
            {
                InitClass();
            }
            internal OfficeLocationsDataTable(DataTable table) : base(table)
            {
            }
            protected OfficeLocationsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn OfficeLocationIDColumn { get { return columnOfficeLocationID; } }
            public DataColumn ActiveColumn { get { return columnActive; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            internal void InitVars()
            {
                columnOfficeLocationID = Columns["OfficeLocationID"];
                columnActive = Columns["Active"];
                columnDescription = Columns["Description"];
            }
            /// <summary>
            /// Columns in the order OfficeLocationID, Active, Description, with Description capped
            /// at 100 characters.
            /// </summary>
            private void InitClass()
            {
                columnOfficeLocationID = AddColumn("OfficeLocationID", typeof(int), false, true);
                columnActive = AddColumn("Active", typeof(bool), true, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                columnDescription.MaxLength = 100;
                SetKey(columnOfficeLocationID);
            }
            /// <summary>
            /// Rebinds the clone's column handles.
            /// </summary>
            public override DataTable Clone()
            {
                OfficeLocationsDataTable cln = (OfficeLocationsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new OfficeLocationsRow(builder);
            }
            public OfficeLocationsRow NewOfficeLocationsRow()
            {
                return (OfficeLocationsRow)NewRow();
            }
            public void AddOfficeLocationsRow(OfficeLocationsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveOfficeLocationsRow(OfficeLocationsRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null for an id that is not loaded.
            /// </summary>
            public OfficeLocationsRow FindByOfficeLocationID(int OfficeLocationID)
            {
                return (OfficeLocationsRow)Rows.Find(new object[] { OfficeLocationID });
            }
        }
        public partial class OfficeLocationsRow : DataRow
        {
            /// <summary>
            /// Cached owning table for the three properties.
            /// </summary>
            private readonly OfficeLocationsDataTable t;
            internal OfficeLocationsRow(DataRowBuilder rb) : base(rb)
            {
                t = (OfficeLocationsDataTable)Table;
            }
            public int OfficeLocationID
            {
                get { return TypedValue.Get<int>(this, t.OfficeLocationIDColumn); }
                set { this[t.OfficeLocationIDColumn] = value; }
            }
            public bool Active
            {
                get { return TypedValue.Get<bool>(this, t.ActiveColumn); }
                set { this[t.ActiveColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
        }
        [Serializable]
        public partial class AwayTypesDataTable : TypedTable<AwayTypesRow>
        {
            /// <summary>
            /// Away types have a key, a description, an image file name, an InUse flag and an
            /// Ordinal used for sorting. There is no Active column, unlike the other lookup tables.
            /// </summary>
            private DataColumn columnAwayTypeID;
            private DataColumn columnDescription;
            private DataColumn columnImageFile;
            private DataColumn columnInUse;
            private DataColumn columnOrdinal;
            /// <summary>
            /// Named to match OrgData.InitVars.
            /// </summary>
            public AwayTypesDataTable() : base("AwayTypes")
            {
                InitClass();
            }
            internal AwayTypesDataTable(DataTable table) : base(table)
            {
            }
            protected AwayTypesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn AwayTypeIDColumn { get { return columnAwayTypeID; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            public DataColumn ImageFileColumn { get { return columnImageFile; } }
            public DataColumn InUseColumn { get { return columnInUse; } }
            public DataColumn OrdinalColumn { get { return columnOrdinal; } }
            /// <summary>
            /// Rebinds all five column handles by name.
            /// </summary>
            internal void InitVars()
            {
                columnAwayTypeID = Columns["AwayTypeID"];
                columnDescription = Columns["Description"];
                columnImageFile = Columns["ImageFile"];
                columnInUse = Columns["InUse"];
                columnOrdinal = Columns["Ordinal"];
            }
            private void InitClass()
            {
                // AwayTypeID is added with false as the fourth argument, like the view's key,
                // while the other lookup tables pass true for their keys.
                columnAwayTypeID = AddColumn("AwayTypeID", typeof(int), false, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                columnDescription.MaxLength = 100;
                columnImageFile = AddColumn("ImageFile", typeof(string), true, false);
                // ImageFile holds up to 255 characters and is the one column of this table with
                // IsNull and SetNull helpers.
                columnImageFile.MaxLength = 255;
                columnInUse = AddColumn("InUse", typeof(bool), true, false);
                // An int used by the adapter's ORDER BY.
                columnOrdinal = AddColumn("Ordinal", typeof(int), true, false);
                SetKey(columnAwayTypeID);
            }
            /// <summary>
            /// Rebinds the clone's column handles.
            /// </summary>
            public override DataTable Clone()
            {
                AwayTypesDataTable cln = (AwayTypesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new AwayTypesRow(builder);
            }
            public AwayTypesRow NewAwayTypesRow()
            {
                return (AwayTypesRow)NewRow();
            }
            public void AddAwayTypesRow(AwayTypesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveAwayTypesRow(AwayTypesRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null for an id that is not loaded. Because the adapter reads only rows with
            /// InUse set, a row whose InUse is false is absent after that load.
            /// </summary>
            public AwayTypesRow FindByAwayTypeID(int AwayTypeID)
            {
                return (AwayTypesRow)Rows.Find(new object[] { AwayTypeID });
            }
        }
        public partial class AwayTypesRow : DataRow
        {
            /// <summary>
            /// Cached owning table for the five properties.
            /// </summary>
            private readonly AwayTypesDataTable t;
            internal AwayTypesRow(DataRowBuilder rb) : base(rb)
            {
                t = (AwayTypesDataTable)Table;
            }
            public int AwayTypeID
            {
                get { return TypedValue.Get<int>(this, t.AwayTypeIDColumn); }
                set { this[t.AwayTypeIDColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
            public string ImageFile
            {
                get { return TypedValue.Get<string>(this, t.ImageFileColumn); }
                set { this[t.ImageFileColumn] = value; }
            }
            public bool InUse
            {
                get { return TypedValue.Get<bool>(this, t.InUseColumn); }
                set { this[t.InUseColumn] = value; }
            }
            /// <summary>
            /// The sort position used by GetDataByInUse. Equal values are allowed, and the adapter
            /// breaks ties by AwayTypeID.
            /// </summary>
            public int Ordinal
            {
                get { return TypedValue.Get<int>(this, t.OrdinalColumn); }
                set { this[t.OrdinalColumn] = value; }
            }
            /// <summary>
            /// Check this before reading ImageFile, since rows may store no image file.
            /// </summary>
            public bool IsImageFileNull()
            {
                return IsNull(t.ImageFileColumn);
            }
            /// <summary>
            /// Clears ImageFile by writing DBNull.
            /// </summary>
            public void SetImageFileNull()
            {
                this[t.ImageFileColumn] = Convert.DBNull;
            }
        }
    }
}

namespace Vallanor.Data.OrgDataTableAdapters
{
    public partial class CalendarsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// UpdateTable, UpdateKey and UpdateIdentity give TableAdapterBase the database table name,
        /// its key columns and its identity column. They are string literals and must match the
        /// database names exactly.
        /// </summary>
        protected override string UpdateTable { get { return "Calendars"; } }
        /// <summary>
        /// A new array is built on every read, so changes a caller makes to the returned array do
        /// not carry over to later reads.
        /// </summary>
        protected override string[] UpdateKey { get { return new string[] { "CalendarID" }; } }
        protected override string UpdateIdentity { get { return "CalendarID"; } }
        /// <summary>
        /// All rows, inactive ones included, sorted by Description.
        /// </summary>
        public OrgData.CalendarsDataTable GetData()
        {
            return GetTable<OrgData.CalendarsDataTable>(@"SELECT * FROM Calendars ORDER BY Description");
        }
        /// <summary>
        /// Arguments reach GetTable as alternating names and values, with each name given without
        /// the @ that the SQL uses. The name string must equal the SQL placeholder apart from that
        /// prefix.
        /// </summary>
        public OrgData.CalendarsDataTable GetDataByID(int CalendarID)
        {
            return GetTable<OrgData.CalendarsDataTable>(@"SELECT * FROM Calendars WHERE CalendarID = @CalendarID",
                "CalendarID", CalendarID);
        }
        /// <summary>
        /// Only rows with Active = 1, which is true in a bit column, sorted by Description.
        /// </summary>
        public OrgData.CalendarsDataTable GetDataByActive()
        {
            return GetTable<OrgData.CalendarsDataTable>(@"SELECT * FROM Calendars WHERE Active = 1
                ORDER BY Description");
        }
        /// <summary>
        /// The condition 1 = 1 keeps every row, so this returns the same rows as GetData.
        /// </summary>
        public OrgData.CalendarsDataTable GetDataByEditable()
        {
            return GetTable<OrgData.CalendarsDataTable>(@"SELECT * FROM Calendars WHERE 1 = 1 ORDER BY Description");
        }
        /// <summary>
        /// The SQL is the same as in GetDataByActive, so the two return the same rows.
        /// </summary>
        public OrgData.CalendarsDataTable GetDataByActiveAndEditable()
        {
            return GetTable<OrgData.CalendarsDataTable>(@"SELECT * FROM Calendars WHERE Active = 1
                ORDER BY Description");
        }
        /// <summary>
        /// Active rows plus the one with the given ID, even when it is inactive. Example: with
        /// calendar 1 active and calendar 2 inactive, GetDataByActiveOrID(2) returns both, while
        /// GetDataByActiveOrID(1) returns only calendar 1.
        /// </summary>
        public OrgData.CalendarsDataTable GetDataByActiveOrID(int CalendarID)
        {
            return GetTable<OrgData.CalendarsDataTable>(@"SELECT * FROM Calendars WHERE Active = 1
                OR CalendarID = @CalendarID ORDER BY Description", "CalendarID", CalendarID);
        }
        /// <summary>
        /// CalendarID is not supplied; the database produces it, which is the column UpdateIdentity
        /// names.
        /// </summary>
        public int Insert(bool Active, string Description)
        {
            return Execute(@"INSERT INTO Calendars (Active, Description) VALUES (@Active, @Description)",
                "Active", Active, "Description", Description);
        }
        public int Update(bool Active, string Description, int Original_CalendarID, bool Original_Active,
            string Original_Description)
        {
            return Execute(@"UPDATE Calendars SET Active = @Active, Description = @Description
                WHERE CalendarID = @Original_CalendarID",
                "Active", Active, "Description", Description, "Original_CalendarID", Original_CalendarID,
                "Original_Active", Original_Active, "Original_Description", Original_Description);
        }
        /// <summary>
        /// Deletes by Original_CalendarID alone. The other Original_ arguments are passed along but
        /// not used by the statement.
        /// </summary>
        public int Delete(int Original_CalendarID, bool Original_Active, string Original_Description)
        {
            return Execute(@"DELETE FROM Calendars WHERE CalendarID = @Original_CalendarID",
                "Original_CalendarID", Original_CalendarID, "Original_Active", Original_Active,
                "Original_Description", Original_Description);
        }
    }
    public partial class CalendarYearsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Update metadata for CalendarYears, keyed and identified by CalendarYearID.
        /// </summary>
        protected override string UpdateTable { get { return "CalendarYears"; } }
        protected override string[] UpdateKey { get { return new string[] { "CalendarYearID" }; } }
        protected override string UpdateIdentity { get { return "CalendarYearID"; } }
        /// <summary>
        /// Matches calendar and year together. [Year] is bracketed because YEAR is also a T-SQL
        /// function name. There is no ORDER BY, so row order is whatever the server returns.
        /// </summary>
        public OrgData.CalendarYearsDataTable GetDataByCalendarAndYear(int CalendarID, int Year)
        {
            return GetTable<OrgData.CalendarYearsDataTable>(@"SELECT * FROM CalendarYears
                WHERE CalendarID = @CalendarID AND [Year] = @Year", "CalendarID", CalendarID, "Year", Year);
        }
        /// <summary>
        /// Changes only CalendarYearStateID of the row chosen by Original_CalendarYearID, leaving
        /// CalendarID and Year as stored.
        /// </summary>
        public int UpdateState(int CalendarYearStateID, int Original_CalendarYearID)
        {
            return Execute(@"UPDATE CalendarYears SET CalendarYearStateID = @CalendarYearStateID
                WHERE CalendarYearID = @Original_CalendarYearID",
                "CalendarYearStateID", CalendarYearStateID, "Original_CalendarYearID", Original_CalendarYearID);
        }
    }
    public partial class ViewCalendarYearsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// This adapter has no UpdateTable, UpdateKey or UpdateIdentity overrides and only reads
        /// the view. This query returns one calendar's years in ascending Year order.
        /// </summary>
        public OrgData.ViewCalendarYearsDataTable GetDataByCalendar(int CalendarID)
        {
            return GetTable<OrgData.ViewCalendarYearsDataTable>(@"SELECT * FROM ViewCalendarYears
                WHERE CalendarID = @CalendarID ORDER BY [Year]", "CalendarID", CalendarID);
        }
        /// <summary>
        /// Narrows GetDataByCalendar to rows whose CalendarYearStateID is 3200. That state value is
        /// fixed in the SQL and is not passed by the caller.
        /// </summary>
        public OrgData.ViewCalendarYearsDataTable GetDataByPublishedCalendar(int CalendarID)
        {
            return GetTable<OrgData.ViewCalendarYearsDataTable>(@"SELECT * FROM ViewCalendarYears
                WHERE CalendarID = @CalendarID AND CalendarYearStateID = 3200 ORDER BY [Year]",
                "CalendarID", CalendarID);
        }
    }
    public partial class CalendarDaysTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Update metadata for CalendarDays, keyed and identified by CalendarDayID.
        /// </summary>
        protected override string UpdateTable { get { return "CalendarDays"; } }
        protected override string[] UpdateKey { get { return new string[] { "CalendarDayID" }; } }
        protected override string UpdateIdentity { get { return "CalendarDayID"; } }
        /// <summary>
        /// One calendar year's days ordered by DayDate. In ascending order SQL Server places rows
        /// with a NULL DayDate first.
        /// </summary>
        public OrgData.CalendarDaysDataTable GetDataByCalendarAndYear(int CalendarID, int Year)
        {
            return GetTable<OrgData.CalendarDaysDataTable>(@"SELECT * FROM CalendarDays
                WHERE CalendarID = @CalendarID AND [Year] = @Year ORDER BY DayDate",
                "CalendarID", CalendarID, "Year", Year);
        }
        /// <summary>
        /// Counts a calendar year's day rows whose DayDate is NULL. The result comes back as
        /// object; COUNT(*) yields an int and never NULL, so a caller converts it, for example with
        /// Convert.ToInt32. Five day rows with two undated give 2, and a year with no undated rows
        /// gives 0.
        /// </summary>
        public object CountNullDays(int CalendarID, int Year)
        {
            return Scalar(@"SELECT COUNT(*) FROM CalendarDays WHERE CalendarID = @CalendarID AND [Year] = @Year
                AND DayDate IS NULL", "CalendarID", CalendarID, "Year", Year);
        }
        /// <summary>
        /// DayDate and Minutes are nullable, so a day can be stored without a date or without a
        /// minute count. CalendarDayID is left to the database.
        /// </summary>
        public int Insert(int CalendarID, int Year, DateTime? DayDate, string Description, int? Minutes)
        {
            return Execute(@"INSERT INTO CalendarDays (CalendarID, [Year], DayDate, Description, Minutes)
                VALUES (@CalendarID, @Year, @DayDate, @Description, @Minutes)",
                "CalendarID", CalendarID, "Year", Year, "DayDate", DayDate, "Description", Description,
                "Minutes", Minutes);
        }
        /// <summary>
        /// Rewrites every column, CalendarID and Year included, of the row chosen by
        /// Original_CalendarDayID, so a day can move to another calendar or year. The other
        /// Original_ arguments are passed but not referenced.
        /// </summary>
        public int Update(int CalendarID, int Year, DateTime? DayDate, string Description, int? Minutes,
            int Original_CalendarDayID, int Original_CalendarID, int Original_Year, DateTime? Original_DayDate,
            string Original_Description, int? Original_Minutes)
        {
            return Execute(@"UPDATE CalendarDays SET CalendarID = @CalendarID, [Year] = @Year, DayDate = @DayDate,
                Description = @Description, Minutes = @Minutes WHERE CalendarDayID = @Original_CalendarDayID",
                "CalendarID", CalendarID, "Year", Year, "DayDate", DayDate, "Description", Description,
                "Minutes", Minutes, "Original_CalendarDayID", Original_CalendarDayID,
                "Original_CalendarID", Original_CalendarID, "Original_Year", Original_Year,
                "Original_DayDate", Original_DayDate, "Original_Description", Original_Description,
                "Original_Minutes", Original_Minutes);
        }
        /// <summary>
        /// Deletes by Original_CalendarDayID alone; the remaining arguments go along unused by the
        /// statement.
        /// </summary>
        public int Delete(int Original_CalendarDayID, int Original_CalendarID, int Original_Year,
            DateTime? Original_DayDate, string Original_Description, int? Original_Minutes)
        {
            return Execute(@"DELETE FROM CalendarDays WHERE CalendarDayID = @Original_CalendarDayID",
                "Original_CalendarDayID", Original_CalendarDayID, "Original_CalendarID", Original_CalendarID,
                "Original_Year", Original_Year, "Original_DayDate", Original_DayDate,
                "Original_Description", Original_Description, "Original_Minutes", Original_Minutes);
        }
    }
    public partial class DepartmentsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Update metadata for Departments, keyed and identified by DepartmentID.
        /// </summary>
        protected override string UpdateTable { get { return "Departments"; } }
        protected override string[] UpdateKey { get { return new string[] { "DepartmentID" }; } }
        protected override string UpdateIdentity { get { return "DepartmentID"; } }
        /// <summary>
        /// All departments, DepartmentID 10 included, sorted by Description.
        /// </summary>
        public OrgData.DepartmentsDataTable GetData()
        {
            return GetTable<OrgData.DepartmentsDataTable>(@"SELECT * FROM Departments ORDER BY Description");
        }
        /// <summary>
        /// Returns the department with this ID whether or not it is active.
        /// </summary>
        public OrgData.DepartmentsDataTable GetDataByID(int DepartmentID)
        {
            return GetTable<OrgData.DepartmentsDataTable>(@"SELECT * FROM Departments
                WHERE DepartmentID = @DepartmentID", "DepartmentID", DepartmentID);
        }
        /// <summary>
        /// Every department except DepartmentID 10, sorted by Description. Row 10 is still returned
        /// by GetData and GetDataByID.
        /// </summary>
        public OrgData.DepartmentsDataTable GetDataByEditable()
        {
            return GetTable<OrgData.DepartmentsDataTable>(@"SELECT * FROM Departments WHERE 1 = 1
                AND DepartmentID <> 10 ORDER BY Description");
        }
        /// <summary>
        /// Active departments other than DepartmentID 10.
        /// </summary>
        public OrgData.DepartmentsDataTable GetDataByActiveAndEditable()
        {
            return GetTable<OrgData.DepartmentsDataTable>(@"SELECT * FROM Departments WHERE Active = 1
                AND DepartmentID <> 10 ORDER BY Description");
        }
        /// <summary>
        /// Unlike the Editable queries, this one does not exclude DepartmentID 10:
        /// GetDataByActiveOrID(10) returns row 10 together with all active departments.
        /// </summary>
        public OrgData.DepartmentsDataTable GetDataByActiveOrID(int DepartmentID)
        {
            return GetTable<OrgData.DepartmentsDataTable>(@"SELECT * FROM Departments WHERE Active = 1
                OR DepartmentID = @DepartmentID ORDER BY Description", "DepartmentID", DepartmentID);
        }
        /// <summary>
        /// The database assigns DepartmentID.
        /// </summary>
        public int Insert(bool Active, string Description)
        {
            return Execute(@"INSERT INTO Departments (Active, Description) VALUES (@Active, @Description)",
                "Active", Active, "Description", Description);
        }
        public int Update(bool Active, string Description, int Original_DepartmentID, bool Original_Active,
            string Original_Description)
        {
            return Execute(@"UPDATE Departments SET Active = @Active, Description = @Description
                WHERE DepartmentID = @Original_DepartmentID",
                "Active", Active, "Description", Description, "Original_DepartmentID", Original_DepartmentID,
                "Original_Active", Original_Active, "Original_Description", Original_Description);
        }
        /// <summary>
        /// Deletes by Original_DepartmentID alone.
        /// </summary>
        public int Delete(int Original_DepartmentID, bool Original_Active, string Original_Description)
        {
            return Execute(@"DELETE FROM Departments WHERE DepartmentID = @Original_DepartmentID",
                "Original_DepartmentID", Original_DepartmentID, "Original_Active", Original_Active,
                "Original_Description", Original_Description);
        }
    }
    public partial class EmployeeCategoriesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Update metadata for EmployeeCategories, keyed and identified by EmployeeCategoryID.
        /// </summary>
        protected override string UpdateTable { get { return "EmployeeCategories"; } }
        protected override string[] UpdateKey { get { return new string[] { "EmployeeCategoryID" }; } }
        protected override string UpdateIdentity { get { return "EmployeeCategoryID"; } }
        /// <summary>
        /// All categories, inactive ones included, sorted by Description.
        /// </summary>
        public OrgData.EmployeeCategoriesDataTable GetData()
        {
            return GetTable<OrgData.EmployeeCategoriesDataTable>(@"SELECT * FROM EmployeeCategories
                ORDER BY Description");
        }
        /// <summary>
        /// Only active categories, sorted by Description.
        /// </summary>
        public OrgData.EmployeeCategoriesDataTable GetDataByActive()
        {
            return GetTable<OrgData.EmployeeCategoriesDataTable>(@"SELECT * FROM EmployeeCategories
                WHERE Active = 1 ORDER BY Description");
        }
        /// <summary>
        /// Every row, the same set as GetData, since no ID is excluded in this table's query.
        /// </summary>
        public OrgData.EmployeeCategoriesDataTable GetDataByEditable()
        {
            return GetTable<OrgData.EmployeeCategoriesDataTable>(@"SELECT * FROM EmployeeCategories WHERE 1 = 1
                ORDER BY Description");
        }
        /// <summary>
        /// The same SQL as GetDataByActive, so the same rows come back.
        /// </summary>
        public OrgData.EmployeeCategoriesDataTable GetDataByActiveAndEditable()
        {
            return GetTable<OrgData.EmployeeCategoriesDataTable>(@"SELECT * FROM EmployeeCategories
                WHERE Active = 1 ORDER BY Description");
        }
        /// <summary>
        /// Active categories plus the requested one even if it is inactive, so a record that still
        /// points at a retired category finds it in the list.
        /// </summary>
        public OrgData.EmployeeCategoriesDataTable GetDataByActiveOrID(int EmployeeCategoryID)
        {
            return GetTable<OrgData.EmployeeCategoriesDataTable>(@"SELECT * FROM EmployeeCategories
                WHERE Active = 1 OR EmployeeCategoryID = @EmployeeCategoryID ORDER BY Description",
                "EmployeeCategoryID", EmployeeCategoryID);
        }
        /// <summary>
        /// IsOnPayroll is passed alongside the two columns shared with the other lookup tables; the
        /// database assigns the key.
        /// </summary>
        public int Insert(bool Active, string Description, bool IsOnPayroll)
        {
            return Execute(@"INSERT INTO EmployeeCategories (Active, Description, IsOnPayroll)
                VALUES (@Active, @Description, @IsOnPayroll)",
                "Active", Active, "Description", Description, "IsOnPayroll", IsOnPayroll);
        }
        public int Update(bool Active, string Description, bool IsOnPayroll, int Original_EmployeeCategoryID,
            bool Original_Active, string Original_Description, bool Original_IsOnPayroll)
        {
            return Execute(@"UPDATE EmployeeCategories SET Active = @Active, Description = @Description,
                IsOnPayroll = @IsOnPayroll WHERE EmployeeCategoryID = @Original_EmployeeCategoryID",
                "Active", Active, "Description", Description, "IsOnPayroll", IsOnPayroll,
                "Original_EmployeeCategoryID", Original_EmployeeCategoryID, "Original_Active", Original_Active,
                "Original_Description", Original_Description, "Original_IsOnPayroll", Original_IsOnPayroll);
        }
        /// <summary>
        /// Deletes by Original_EmployeeCategoryID alone.
        /// </summary>
        public int Delete(int Original_EmployeeCategoryID, bool Original_Active, string Original_Description,
            bool Original_IsOnPayroll)
        {
            return Execute(@"DELETE FROM EmployeeCategories WHERE EmployeeCategoryID = @Original_EmployeeCategoryID",
                "Original_EmployeeCategoryID", Original_EmployeeCategoryID, "Original_Active", Original_Active,
                "Original_Description", Original_Description, "Original_IsOnPayroll", Original_IsOnPayroll);
        }
    }
    public partial class JobTitlesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Update metadata for JobTitles, keyed and identified by JobTitleID.
        /// </summary>
        protected override string UpdateTable { get { return "JobTitles"; } }
        protected override string[] UpdateKey { get { return new string[] { "JobTitleID" }; } }
        protected override string UpdateIdentity { get { return "JobTitleID"; } }
        /// <summary>
        /// A case-insensitive match on the whole Description: UPPER on both sides makes clerk find
        /// a stored Clerk whatever the column's collation. There is no ORDER BY, and several rows
        /// come back if their descriptions differ only in case.
        /// </summary>
        public OrgData.JobTitlesDataTable GetDataByDescription(string Description)
        {
            return GetTable<OrgData.JobTitlesDataTable>(@"SELECT * FROM JobTitles
                WHERE UPPER(Description) = UPPER(@Description)", "Description", Description);
        }
        /// <summary>
        /// Every job title except JobTitleID 10, sorted by Description.
        /// </summary>
        public OrgData.JobTitlesDataTable GetDataByEditable()
        {
            return GetTable<OrgData.JobTitlesDataTable>(@"SELECT * FROM JobTitles WHERE 1 = 1 AND JobTitleID <> 10
                ORDER BY Description");
        }
        /// <summary>
        /// Active job titles other than JobTitleID 10.
        /// </summary>
        public OrgData.JobTitlesDataTable GetDataByActiveAndEditable()
        {
            return GetTable<OrgData.JobTitlesDataTable>(@"SELECT * FROM JobTitles WHERE Active = 1
                AND JobTitleID <> 10 ORDER BY Description");
        }
        /// <summary>
        /// Active job titles plus the requested one. This query does not exclude JobTitleID 10.
        /// </summary>
        public OrgData.JobTitlesDataTable GetDataByActiveOrID(int JobTitleID)
        {
            return GetTable<OrgData.JobTitlesDataTable>(@"SELECT * FROM JobTitles WHERE Active = 1
                OR JobTitleID = @JobTitleID ORDER BY Description", "JobTitleID", JobTitleID);
        }
        /// <summary>
        /// The database assigns JobTitleID.
        /// </summary>
        public int Insert(bool Active, string Description)
        {
            return Execute(@"INSERT INTO JobTitles (Active, Description) VALUES (@Active, @Description)",
                "Active", Active, "Description", Description);
        }
        public int Update(bool Active, string Description, int Original_JobTitleID, bool Original_Active,
            string Original_Description)
        {
            return Execute(@"UPDATE JobTitles SET Active = @Active, Description = @Description
                WHERE JobTitleID = @Original_JobTitleID",
                "Active", Active, "Description", Description, "Original_JobTitleID", Original_JobTitleID,
                "Original_Active", Original_Active, "Original_Description", Original_Description);
        }
        /// <summary>
        /// Deletes by Original_JobTitleID alone.
        /// </summary>
        public int Delete(int Original_JobTitleID, bool Original_Active, string Original_Description)
        {
            return Execute(@"DELETE FROM JobTitles WHERE JobTitleID = @Original_JobTitleID",
                "Original_JobTitleID", Original_JobTitleID, "Original_Active", Original_Active,
                "Original_Description", Original_Description);
        }
    }
    public partial class OfficeLocationsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Update metadata for OfficeLocations, keyed and identified by OfficeLocationID.
        /// </summary>
        protected override string UpdateTable { get { return "OfficeLocations"; } }
        protected override string[] UpdateKey { get { return new string[] { "OfficeLocationID" }; } }
        protected override string UpdateIdentity { get { return "OfficeLocationID"; } }
        /// <summary>
        /// All office locations, inactive ones and OfficeLocationID 10 included.
        /// </summary>
        public OrgData.OfficeLocationsDataTable GetData()
        {
            return GetTable<OrgData.OfficeLocationsDataTable>(@"SELECT * FROM OfficeLocations ORDER BY Description");
        }
        /// <summary>
        /// Every location except OfficeLocationID 10, sorted by Description.
        /// </summary>
        public OrgData.OfficeLocationsDataTable GetDataByEditable()
        {
            return GetTable<OrgData.OfficeLocationsDataTable>(@"SELECT * FROM OfficeLocations WHERE 1 = 1
                AND OfficeLocationID <> 10 ORDER BY Description");
        }
        /// <summary>
        /// Active locations other than OfficeLocationID 10.
        /// </summary>
        public OrgData.OfficeLocationsDataTable GetDataByActiveAndEditable()
        {
            return GetTable<OrgData.OfficeLocationsDataTable>(@"SELECT * FROM OfficeLocations WHERE Active = 1
                AND OfficeLocationID <> 10 ORDER BY Description");
        }
        /// <summary>
        /// Active locations plus the requested one, even when it is inactive or is OfficeLocationID
        /// 10.
        /// </summary>
        public OrgData.OfficeLocationsDataTable GetDataByActiveOrID(int OfficeLocationID)
        {
            return GetTable<OrgData.OfficeLocationsDataTable>(@"SELECT * FROM OfficeLocations WHERE Active = 1
                OR OfficeLocationID = @OfficeLocationID ORDER BY Description", "OfficeLocationID", OfficeLocationID);
        }
        /// <summary>
        /// The database assigns OfficeLocationID.
        /// </summary>
        public int Insert(bool Active, string Description)
        {
            return Execute(@"INSERT INTO OfficeLocations (Active, Description) VALUES (@Active, @Description)",
                "Active", Active, "Description", Description);
        }
        public int Update(bool Active, string Description, int Original_OfficeLocationID, bool Original_Active,
            string Original_Description)
        {
            return Execute(@"UPDATE OfficeLocations SET Active = @Active, Description = @Description
                WHERE OfficeLocationID = @Original_OfficeLocationID",
                "Active", Active, "Description", Description, "Original_OfficeLocationID", Original_OfficeLocationID,
                "Original_Active", Original_Active, "Original_Description", Original_Description);
        }
        /// <summary>
        /// Deletes by Original_OfficeLocationID alone.
        /// </summary>
        public int Delete(int Original_OfficeLocationID, bool Original_Active, string Original_Description)
        {
            return Execute(@"DELETE FROM OfficeLocations WHERE OfficeLocationID = @Original_OfficeLocationID",
                "Original_OfficeLocationID", Original_OfficeLocationID, "Original_Active", Original_Active,
                "Original_Description", Original_Description);
        }
    }
    public partial class AwayTypesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// This adapter sets UpdateTable and UpdateKey but has no UpdateIdentity override, unlike
        /// the other adapters here that set UpdateTable.
        /// </summary>
        protected override string UpdateTable { get { return "AwayTypes"; } }
        protected override string[] UpdateKey { get { return new string[] { "AwayTypeID" }; } }
        /// <summary>
        /// Only rows with InUse = 1, ordered by Ordinal and then AwayTypeID, so ties in Ordinal
        /// come out in a fixed order. Example: (ID 4, Ordinal 1), (ID 2, Ordinal 1) and (ID 1,
        /// Ordinal 2) come back as 2, 4, 1.
        /// </summary>
        public OrgData.AwayTypesDataTable GetDataByInUse()
        {
            return GetTable<OrgData.AwayTypesDataTable>(@"SELECT * FROM AwayTypes WHERE InUse = 1
                ORDER BY Ordinal, AwayTypeID");
        }
    }
}
