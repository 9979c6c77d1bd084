// Generated from the DataSet description; see TypedDataBase.cs for the shared part.
using System;
using System.Data;
using System.Data.SqlClient;

namespace Vallanor.Data
{
    public partial class SysData : DataSet
    {
        /// <summary>
        /// These twenty-eight typed table fields are set in two ways: InitClass creates fresh
        /// tables and registers them, and InitVars looks them up again by name in Tables after a
        /// clone. Each field must be the same object that sits in Tables, because the public
        /// properties return these fields directly. A field that pointed elsewhere would let
        /// callers edit a table the DataSet does not hold.
        /// </summary>
        private PagesDataTable tablePages;
        private ConfigurationDataTable tableConfiguration;
        private ViewConfigurationDataTable tableViewConfiguration;
        private CulturesDataTable tableCultures;
        private NameFormatsDataTable tableNameFormats;
        private ServiceYearOptionsDataTable tableServiceYearOptions;
        private ApprovalOptionsDataTable tableApprovalOptions;
        private DaysOfWeekDataTable tableDaysOfWeek;
        private DistinctYearsDataTable tableDistinctYears;
        private EmployeeNumberDataTable tableEmployeeNumber;
        private EventLogDataTable tableEventLog;
        private ViewEventLogDataTable tableViewEventLog;
        private RecordTypesDataTable tableRecordTypes;
        private ImportLogDataTable tableImportLog;
        private ViewImportLogDataTable tableViewImportLog;
        private InternalStateDataTable tableInternalState;
        private LicensingDataTable tableLicensing;
        private SysAdminLoginsDataTable tableSysAdminLogins;
        private LocalResourcesDataTable tableLocalResources;
        private CustomizableListFieldsDataTable tableCustomizableListFields;
        private SystemStatesDataTable tableSystemStates;
        private SystemStateDataDataTable tableSystemStateData;
        private UserActivityDataTable tableUserActivity;
        private ViewUserActivityDataTable tableViewUserActivity;
        private AlertsDataTable tableAlerts;
        private ViewAlertsDataTable tableViewAlerts;
        private ConcurrencyStatesDataTable tableConcurrencyStates;
        private UserRolesDataTable tableUserRoles;
        /// <summary>
        /// A new SysData always starts with every table empty, each shaped by that table's own
        /// InitClass with its columns, string limits and key. Nothing is loaded from the database
        /// here; rows come from the table adapters in the second namespace of this file, which
        /// return their own typed tables.
        /// </summary>
        public SysData()
        {
            // BeginInit puts the DataSet into initialization mode for the setup in InitClass, and
            // EndInit ends it, so the three calls must stay in this order.
            BeginInit();
            // InitClass has to finish before EndInit, so that every table and all of its columns
            // exist when initialization mode ends.
            InitClass();
            EndInit();
        }
        /// <summary>
        /// None of the table properties has a setter, and none checks for null. After the
        /// constructor they are never null. After InitVars on a DataSet whose Tables lacks a given
        /// name, the matching property returns null.
        /// </summary>
        public PagesDataTable Pages { get { return tablePages; } }
        public ConfigurationDataTable Configuration { get { return tableConfiguration; } }
        public ViewConfigurationDataTable ViewConfiguration { get { return tableViewConfiguration; } }
        public CulturesDataTable Cultures { get { return tableCultures; } }
        public NameFormatsDataTable NameFormats { get { return tableNameFormats; } }
        public ServiceYearOptionsDataTable ServiceYearOptions { get { return tableServiceYearOptions; } }
        public ApprovalOptionsDataTable ApprovalOptions { get { return tableApprovalOptions; } }
        public DaysOfWeekDataTable DaysOfWeek { get { return tableDaysOfWeek; } }
        public DistinctYearsDataTable DistinctYears { get { return tableDistinctYears; } }
        public EmployeeNumberDataTable EmployeeNumber { get { return tableEmployeeNumber; } }
        public EventLogDataTable EventLog { get { return tableEventLog; } }
        public ViewEventLogDataTable ViewEventLog { get { return tableViewEventLog; } }
        public RecordTypesDataTable RecordTypes { get { return tableRecordTypes; } }
        public ImportLogDataTable ImportLog { get { return tableImportLog; } }
        public ViewImportLogDataTable ViewImportLog { get { return tableViewImportLog; } }
        public InternalStateDataTable InternalState { get { return tableInternalState; } }
        public LicensingDataTable Licensing { get { return tableLicensing; } }
        public SysAdminLoginsDataTable SysAdminLogins { get { return tableSysAdminLogins; } }
        public LocalResourcesDataTable LocalResources { get { return tableLocalResources; } }
        public CustomizableListFieldsDataTable CustomizableListFields { get { return tableCustomizableListFields; } }
        public SystemStatesDataTable SystemStates { get { return tableSystemStates; } }
        public SystemStateDataDataTable SystemStateData { get { return tableSystemStateData; } }
        public UserActivityDataTable UserActivity { get { return tableUserActivity; } }
        public ViewUserActivityDataTable ViewUserActivity { get { return tableViewUserActivity; } }
        public AlertsDataTable Alerts { get { return tableAlerts; } }
        public ViewAlertsDataTable ViewAlerts { get { return tableViewAlerts; } }
        public ConcurrencyStatesDataTable ConcurrencyStates { get { return tableConcurrencyStates; } }
        public UserRolesDataTable UserRoles { get { return tableUserRoles; } }
        /// <summary>
        /// DataSet.Clone copies the schema (tables, columns and constraints) but no rows. The
        /// copy's tables are made by the base method, so its typed fields are refreshed afterwards;
        /// otherwise the clone's properties could refer to tables that are not in its own Tables
        /// collection.
        /// </summary>
        public override DataSet Clone()
        {
            // The cast holds because DataSet.Clone creates the new instance from the runtime type
            // of the source, which here is SysData.
            SysData cln = (SysData)base.Clone();
            // InitVars reads every table by name from the clone's own Tables and replaces the
            // references the new instance picked up while it was being constructed.
            cln.InitVars();
            return cln;
        }
        /// <summary>
        /// Supplies the schema used when the DataSet is serialized. The schema is written as XML
        /// into a memory buffer, and that same text is then parsed back into an XmlSchema object,
        /// so the result always matches the current tables and columns.
        /// </summary>
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable()
        {
            // The schema text lives only in this MemoryStream; it is written and read back without
            // touching disk.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            // A null encoding makes XmlTextWriter emit UTF-8, which the reader below detects on
            // its own.
            WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            // Writing leaves the stream positioned at its end. Without the rewind to 0 the reader
            // would start at the end, find no content and fail.
            stream.Position = 0;
            // With a null validation handler, XmlSchema.Read throws XmlSchemaException on a schema
            // error instead of reporting it through a callback.
            return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
        /// <summary>
        /// Binds each typed field to the table of the same name in Tables and then lets that table
        /// bind its own column fields. A missing name leaves its field null. A table that exists
        /// under the name but is of another class makes the cast throw InvalidCastException.
        /// </summary>
        internal void InitVars()
        {
            // The string indexer of DataTableCollection returns null for an unknown name instead
            // of throwing, which is what the null check on the next line relies on.
            tablePages = (PagesDataTable)Tables["Pages"];
            // The null check lets binding go on for the remaining tables when this one is absent.
            // The Pages property then returns null.
            if (tablePages != null) tablePages.InitVars();
            tableConfiguration = (ConfigurationDataTable)Tables["Configuration"];
            if (tableConfiguration != null) tableConfiguration.InitVars();
            tableViewConfiguration = (ViewConfigurationDataTable)Tables["ViewConfiguration"];
            if (tableViewConfiguration != null) tableViewConfiguration.InitVars();
            tableCultures = (CulturesDataTable)Tables["Cultures"];
            if (tableCultures != null) tableCultures.InitVars();
            tableNameFormats = (NameFormatsDataTable)Tables["NameFormats"];
            if (tableNameFormats != null) tableNameFormats.InitVars();
            tableServiceYearOptions = (ServiceYearOptionsDataTable)Tables["ServiceYearOptions"];
            if (tableServiceYearOptions != null) tableServiceYearOptions.InitVars();
            tableApprovalOptions = (ApprovalOptionsDataTable)Tables["ApprovalOptions"];
            if (tableApprovalOptions != null) tableApprovalOptions.InitVars();
            tableDaysOfWeek = (DaysOfWeekDataTable)Tables["DaysOfWeek"];
            if (tableDaysOfWeek != null) tableDaysOfWeek.InitVars();
            tableDistinctYears = (DistinctYearsDataTable)Tables["DistinctYears"];
            if (tableDistinctYears != null) tableDistinctYears.InitVars();
            tableEmployeeNumber = (EmployeeNumberDataTable)Tables["EmployeeNumber"];
            if (tableEmployeeNumber != null) tableEmployeeNumber.InitVars();
            tableEventLog = (EventLogDataTable)Tables["EventLog"];
            if (tableEventLog != null) tableEventLog.InitVars();
            tableViewEventLog = (ViewEventLogDataTable)Tables["ViewEventLog"];
            if (tableViewEventLog != null) tableViewEventLog.InitVars();
            tableRecordTypes = (RecordTypesDataTable)Tables["RecordTypes"];
            if (tableRecordTypes != null) tableRecordTypes.InitVars();
            tableImportLog = (ImportLogDataTable)Tables["ImportLog"];
            if (tableImportLog != null) tableImportLog.InitVars();
            tableViewImportLog = (ViewImportLogDataTable)Tables["ViewImportLog"];
            if (tableViewImportLog != null) tableViewImportLog.InitVars();
            tableInternalState = (InternalStateDataTable)Tables["InternalState"];
            if (tableInternalState != null) tableInternalState.InitVars();
            tableLicensing = (LicensingDataTable)Tables["Licensing"];
            if (tableLicensing != null) tableLicensing.InitVars();
            tableSysAdminLogins = (SysAdminLoginsDataTable)Tables["SysAdminLogins"];
            if (tableSysAdminLogins != null) tableSysAdminLogins.InitVars();
            tableLocalResources = (LocalResourcesDataTable)Tables["LocalResources"];
            if (tableLocalResources != null) tableLocalResources.InitVars();
            tableCustomizableListFields = (CustomizableListFieldsDataTable)Tables["CustomizableListFields"];
            if (tableCustomizableListFields != null) tableCustomizableListFields.InitVars();
            tableSystemStates = (SystemStatesDataTable)Tables["SystemStates"];
            if (tableSystemStates != null) tableSystemStates.InitVars();
            tableSystemStateData = (SystemStateDataDataTable)Tables["SystemStateData"];
            if (tableSystemStateData != null) tableSystemStateData.InitVars();
            tableUserActivity = (UserActivityDataTable)Tables["UserActivity"];
            if (tableUserActivity != null) tableUserActivity.InitVars();
            tableViewUserActivity = (ViewUserActivityDataTable)Tables["ViewUserActivity"];
            if (tableViewUserActivity != null) tableViewUserActivity.InitVars();
            tableAlerts = (AlertsDataTable)Tables["Alerts"];
            if (tableAlerts != null) tableAlerts.InitVars();
            tableViewAlerts = (ViewAlertsDataTable)Tables["ViewAlerts"];
            if (tableViewAlerts != null) tableViewAlerts.InitVars();
            tableConcurrencyStates = (ConcurrencyStatesDataTable)Tables["ConcurrencyStates"];
            if (tableConcurrencyStates != null) tableConcurrencyStates.InitVars();
            tableUserRoles = (UserRolesDataTable)Tables["UserRoles"];
            if (tableUserRoles != null) tableUserRoles.InitVars();
        }
        /// <summary>
        /// Sets the DataSet's name and namespace, relaxes constraint checking, then creates the
        /// tables in a fixed order. That order becomes their index order in Tables and the order
        /// they are written in when the DataSet is serialized.
        /// </summary>
        private void InitClass()
        {
            // DataSetName becomes the name of the root element when the DataSet is written as XML.
            DataSetName = "SysData";
            // Namespace is the XML namespace applied to the DataSet's serialized form. A reader
            // expecting another namespace will not match these elements.
            Namespace = "http://tempuri.org/SysData.xsd";
            // While EnforceConstraints is false, the primary-key constraints of the tables are not
            // checked as rows are added, so duplicate keys can coexist. Setting it back to true
            // makes the DataSet check every row, and it throws ConstraintException if any row
            // breaks a constraint.
            EnforceConstraints = false;
            // Each table is constructed and then added. Its constructor has already added the
            // columns and set the key, so it is complete when it joins the DataSet.
            tablePages = new PagesDataTable();
            // Tables.Add throws DuplicateNameException if a table with the same name is already
            // present, so InitClass can succeed only once per instance.
            Tables.Add(tablePages);
            tableConfiguration = new ConfigurationDataTable();
            Tables.Add(tableConfiguration);
            tableViewConfiguration = new ViewConfigurationDataTable();
            Tables.Add(tableViewConfiguration);
            tableCultures = new CulturesDataTable();
            Tables.Add(tableCultures);
            tableNameFormats = new NameFormatsDataTable();
            Tables.Add(tableNameFormats);
            tableServiceYearOptions = new ServiceYearOptionsDataTable();
            Tables.Add(tableServiceYearOptions);
            tableApprovalOptions = new ApprovalOptionsDataTable();
            Tables.Add(tableApprovalOptions);
            tableDaysOfWeek = new DaysOfWeekDataTable();
            Tables.Add(tableDaysOfWeek);
            tableDistinctYears = new DistinctYearsDataTable();
            Tables.Add(tableDistinctYears);
            tableEmployeeNumber = new EmployeeNumberDataTable();
            Tables.Add(tableEmployeeNumber);
            tableEventLog = new EventLogDataTable();
            Tables.Add(tableEventLog);
            tableViewEventLog = new ViewEventLogDataTable();
            Tables.Add(tableViewEventLog);
            tableRecordTypes = new RecordTypesDataTable();
            Tables.Add(tableRecordTypes);
            tableImportLog = new ImportLogDataTable();
            Tables.Add(tableImportLog);
            tableViewImportLog = new ViewImportLogDataTable();
            Tables.Add(tableViewImportLog);
            tableInternalState = new InternalStateDataTable();
            Tables.Add(tableInternalState);
            tableLicensing = new LicensingDataTable();
            Tables.Add(tableLicensing);
            tableSysAdminLogins = new SysAdminLoginsDataTable();
            Tables.Add(tableSysAdminLogins);
            tableLocalResources = new LocalResourcesDataTable();
            Tables.Add(tableLocalResources);
            tableCustomizableListFields = new CustomizableListFieldsDataTable();
            Tables.Add(tableCustomizableListFields);
            tableSystemStates = new SystemStatesDataTable();
            Tables.Add(tableSystemStates);
            tableSystemStateData = new SystemStateDataDataTable();
            Tables.Add(tableSystemStateData);
            tableUserActivity = new UserActivityDataTable();
            Tables.Add(tableUserActivity);
            tableViewUserActivity = new ViewUserActivityDataTable();
            Tables.Add(tableViewUserActivity);
            tableAlerts = new AlertsDataTable();
            Tables.Add(tableAlerts);
            tableViewAlerts = new ViewAlertsDataTable();
            Tables.Add(tableViewAlerts);
            tableConcurrencyStates = new ConcurrencyStatesDataTable();
            Tables.Add(tableConcurrencyStates);
            // UserRoles is added last, so it sits at the highest index in Tables.
            tableUserRoles = new UserRolesDataTable();
            Tables.Add(tableUserRoles);
        }
        [Serializable]
        public partial class PagesDataTable : TypedTable<PagesRow>
        {
            /// <summary>
            /// PagesDataTable holds page rows keyed by PageID, including a parent link, a path, a
            /// title, role bounds, three tags and a task flag. Its column fields are filled by
            /// InitClass when the table is built fresh, and by InitVars after deserialization or
            /// Clone. The Column properties hand out the DataColumn objects, so rows address cells
            /// by column object rather than by a name string.
            /// </summary>
            private DataColumn columnPageID;
            private DataColumn columnParentPageID;
            private DataColumn columnPath;
            private DataColumn columnTitle;
            private DataColumn columnImagePath;
            private DataColumn columnBookmark;
            private DataColumn columnMinUserRoleID;
            private DataColumn columnMaxUserRoleID;
            private DataColumn columnTag1;
            private DataColumn columnTag2;
            private DataColumn columnTag3;
            private DataColumn columnDescription;
            private DataColumn columnTaskState;
            /// <summary>
            /// Passes the table name to the base class and then builds the columns.
            /// SysData.InitClass creates its Pages table through this constructor.
            /// </summary>
            public PagesDataTable() : base("Pages")
            {
                InitClass();
            }
            /// <summary>
            /// Passes an existing DataTable to the base class and sets none of the column fields.
            /// Until InitVars runs, the Column properties return null and every PagesRow accessor
            /// fails.
            /// </summary>
            internal PagesDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// The base constructor restores the columns from the serialized stream. InitVars then
            /// finds them by name, because InitClass is not run on this path.
            /// </summary>
            protected PagesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            /// <summary>
            /// The Column properties only return the cached fields; they never look a column up.
            /// </summary>
            public DataColumn PageIDColumn { get { return columnPageID; } }
            public DataColumn ParentPageIDColumn { get { return columnParentPageID; } }
            public DataColumn PathColumn { get { return columnPath; } }
            public DataColumn TitleColumn { get { return columnTitle; } }
            public DataColumn ImagePathColumn { get { return columnImagePath; } }
            public DataColumn BookmarkColumn { get { return columnBookmark; } }
            public DataColumn MinUserRoleIDColumn { get { return columnMinUserRoleID; } }
            public DataColumn MaxUserRoleIDColumn { get { return columnMaxUserRoleID; } }
            public DataColumn Tag1Column { get { return columnTag1; } }
            public DataColumn Tag2Column { get { return columnTag2; } }
            public DataColumn Tag3Column { get { return columnTag3; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            public DataColumn TaskStateColumn { get { return columnTaskState; } }
            /// <summary>
            /// Fills each field with the column of the same name. The string indexer of
            /// DataColumnCollection returns null for an unknown name, so renaming a column in
            /// InitClass without changing the matching string here leaves that field null after a
            /// clone or deserialization.
            /// </summary>
            internal void InitVars()
            {
                columnPageID = Columns["PageID"];
                columnParentPageID = Columns["ParentPageID"];
                columnPath = Columns["Path"];
                columnTitle = Columns["Title"];
                columnImagePath = Columns["ImagePath"];
                columnBookmark = Columns["Bookmark"];
                columnMinUserRoleID = Columns["MinUserRoleID"];
                columnMaxUserRoleID = Columns["MaxUserRoleID"];
                columnTag1 = Columns["Tag1"];
                columnTag2 = Columns["Tag2"];
                columnTag3 = Columns["Tag3"];
                columnDescription = Columns["Description"];
                columnTaskState = Columns["TaskState"];
            }
            /// <summary>
            /// Adds the thirteen columns in a fixed order and sets the key. In every table of this
            /// file, the third argument of AddColumn is false exactly for the key columns and true
            /// for all others.
            /// </summary>
            private void InitClass()
            {
                // PageID is the one column here given false as the third argument, and SetKey
                // below makes it the key.
                columnPageID = AddColumn("PageID", typeof(int), false, false);
                // ParentPageID is an int that also accepts DBNull. Rows without a parent are
                // detected through IsParentPageIDNull.
                columnParentPageID = AddColumn("ParentPageID", typeof(int), true, false);
                columnPath = AddColumn("Path", typeof(string), true, false);
                // MaxLength applies to string columns. Assigning more than 255 characters to Path
                // on a row throws ArgumentException at once, before the value can reach the
                // database.
                columnPath.MaxLength = 255;
                columnTitle = AddColumn("Title", typeof(string), true, false);
                // Title is capped at 100 characters, so assigning a 101-character title throws.
                columnTitle.MaxLength = 100;
                columnImagePath = AddColumn("ImagePath", typeof(string), true, false);
                // ImagePath shares Path's 255-character limit.
                columnImagePath.MaxLength = 255;
                columnBookmark = AddColumn("Bookmark", typeof(string), true, false);
                // Bookmark is also capped at 255 characters. PagesTableAdapter's Insert and Update
                // never write this column.
                columnBookmark.MaxLength = 255;
                columnMinUserRoleID = AddColumn("MinUserRoleID", typeof(int), true, false);
                // MinUserRoleID and MaxUserRoleID are int columns with no range check between
                // them. Nothing here stops MinUserRoleID from being larger than MaxUserRoleID.
                columnMaxUserRoleID = AddColumn("MaxUserRoleID", typeof(int), true, false);
                columnTag1 = AddColumn("Tag1", typeof(string), true, false);
                // Tag1, Tag2 and Tag3 each allow up to 50 characters. Tag1 is the column that
                // GetDataByTag and UpdateState in PagesTableAdapter filter on.
                columnTag1.MaxLength = 50;
                columnTag2 = AddColumn("Tag2", typeof(string), true, false);
                columnTag2.MaxLength = 50;
                columnTag3 = AddColumn("Tag3", typeof(string), true, false);
                columnTag3.MaxLength = 50;
                // Description has no MaxLength, so text of any length is accepted here.
                columnDescription = AddColumn("Description", typeof(string), true, false);
                // TaskState is the only boolean in the table. The adapter methods UpdateState and
                // UpdateTaskState write it directly in the database.
                columnTaskState = AddColumn("TaskState", typeof(bool), true, false);
                // SetKey receives PageID alone. FindByPageID depends on that key, because
                // Rows.Find throws MissingPrimaryKeyException on a table without a primary key.
                SetKey(columnPageID);
            }
            /// <summary>
            /// DataTable.Clone copies the columns and constraints but no rows. InitVars then points
            /// the column fields at the clone's own columns; otherwise rows of the clone would be
            /// read through columns that belong to the source table.
            /// </summary>
            public override DataTable Clone()
            {
                PagesDataTable cln = (PagesDataTable)base.Clone();
                // This line binds the copy's fields. The source table's fields stay as they were.
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// DataTable calls this whenever it creates a row, for NewRow and for rows loaded from
            /// data. Returning a PagesRow here is why every row in Rows is a PagesRow, and so the
            /// casts in NewPagesRow and FindByPageID hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new PagesRow(builder);
            }
            /// <summary>
            /// NewRow returns a detached row that carries the column defaults. The row is not part
            /// of Rows until AddPagesRow is called, so it is not seen by Find or by counts.
            /// </summary>
            public PagesRow NewPagesRow()
            {
                return (PagesRow)NewRow();
            }
            /// <summary>
            /// Rows.Add throws if the row already belongs to a table. Inside SysData, where
            /// EnforceConstraints is false, a second row with an existing PageID is not rejected
            /// here.
            /// </summary>
            public void AddPagesRow(PagesRow row)
            {
                Rows.Add(row);
            }
            /// <summary>
            /// Rows.Remove detaches the row at once instead of marking it Deleted. No deleted row
            /// remains for change tracking to report; DataRow.Delete is the call that keeps one.
            /// </summary>
            public void RemovePagesRow(PagesRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Looks the row up through the PageID key and returns null when no row has that value.
            /// </summary>
            public PagesRow FindByPageID(int PageID)
            {
                // Find takes the key values as an object array whose order matches the key
                // columns, here just PageID.
                return (PagesRow)Rows.Find(new object[] { PageID });
            }
        }
        public partial class PagesRow : DataRow
        {
            /// <summary>
            /// t holds the owning table, cast once in the constructor, so each accessor reaches the
            /// typed Column properties without casting Table again.
            /// </summary>
            private readonly PagesDataTable t;
            /// <summary>
            /// Rows are created only by the table's NewRowFromBuilder, and the builder is what ties
            /// the row to its table, so Table is already set when this constructor runs.
            /// </summary>
            internal PagesRow(DataRowBuilder rb) : base(rb)
            {
                // The cast holds because only PagesDataTable.NewRowFromBuilder creates PagesRow
                // instances.
                t = (PagesDataTable)Table;
            }
            /// <summary>
            /// Each getter reads the cell through TypedValue.Get, passing the column object from t.
            /// How a DBNull cell is handled is decided there, so code that must tell "no value"
            /// apart checks the matching IsNull method first.
            /// </summary>
            public int PageID
            {
                // The read always uses the column object from t, never a column name.
                get { return TypedValue.Get<int>(this, t.PageIDColumn); }
                // The setter writes through the DataRow indexer. The indexer converts the value to
                // the column's DataType or throws, enforces MaxLength on strings, and raises the
                // column change events.
                set { this[t.PageIDColumn] = value; }
            }
            /// <summary>
            /// ParentPageID is declared as a plain int, but the column allows DBNull. A page
            /// without a parent is recognised through IsParentPageIDNull, not through this
            /// property.
            /// </summary>
            public int ParentPageID
            {
                get { return TypedValue.Get<int>(this, t.ParentPageIDColumn); }
                set { this[t.ParentPageIDColumn] = value; }
            }
            /// <summary>
            /// Assigning a Path longer than 255 characters throws here, because of the MaxLength
            /// set in InitClass.
            /// </summary>
            public string Path
            {
                get { return TypedValue.Get<string>(this, t.PathColumn); }
                set { this[t.PathColumn] = value; }
            }
            public string Title
            {
                get { return TypedValue.Get<string>(this, t.TitleColumn); }
                set { this[t.TitleColumn] = value; }
            }
            public string ImagePath
            {
                get { return TypedValue.Get<string>(this, t.ImagePathColumn); }
                set { this[t.ImagePathColumn] = value; }
            }
            public string Bookmark
            {
                get { return TypedValue.Get<string>(this, t.BookmarkColumn); }
                set { this[t.BookmarkColumn] = value; }
            }
            /// <summary>
            /// MinUserRoleID has no IsNull or SetNull pair in this class, while MaxUserRoleID below
            /// does.
            /// </summary>
            public int MinUserRoleID
            {
                get { return TypedValue.Get<int>(this, t.MinUserRoleIDColumn); }
                set { this[t.MinUserRoleIDColumn] = value; }
            }
            /// <summary>
            /// MaxUserRoleID can be cleared to DBNull with SetMaxUserRoleIDNull and tested with
            /// IsMaxUserRoleIDNull.
            /// </summary>
            public int MaxUserRoleID
            {
                get { return TypedValue.Get<int>(this, t.MaxUserRoleIDColumn); }
                set { this[t.MaxUserRoleIDColumn] = value; }
            }
            public string Tag1
            {
                get { return TypedValue.Get<string>(this, t.Tag1Column); }
                set { this[t.Tag1Column] = value; }
            }
            public string Tag2
            {
                get { return TypedValue.Get<string>(this, t.Tag2Column); }
                set { this[t.Tag2Column] = value; }
            }
            public string Tag3
            {
                get { return TypedValue.Get<string>(this, t.Tag3Column); }
                set { this[t.Tag3Column] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
            /// <summary>
            /// TaskState is a bool column that also accepts DBNull in the table, though this row
            /// class has no null helpers for it.
            /// </summary>
            public bool TaskState
            {
                get { return TypedValue.Get<bool>(this, t.TaskStateColumn); }
                set { this[t.TaskStateColumn] = value; }
            }
            /// <summary>
            /// DataRow.IsNull tests the current value of the cell for DBNull; it does not look at
            /// the original value of an edited row.
            /// </summary>
            public bool IsParentPageIDNull()
            {
                return IsNull(t.ParentPageIDColumn);
            }
            public void SetParentPageIDNull()
            {
                // Convert.DBNull is DBNull.Value, so this stores a database null rather than a C#
                // null, and IsParentPageIDNull then returns true.
                this[t.ParentPageIDColumn] = Convert.DBNull;
            }
            /// <summary>
            /// The Title, ImagePath, Bookmark, Tag and Description helpers below follow the same
            /// pairing: the Is method tests for DBNull, and the Set method writes DBNull.Value
            /// through the indexer.
            /// </summary>
            public bool IsTitleNull()
            {
                return IsNull(t.TitleColumn);
            }
            public void SetTitleNull()
            {
                this[t.TitleColumn] = Convert.DBNull;
            }
            public bool IsImagePathNull()
            {
                return IsNull(t.ImagePathColumn);
            }
            public void SetImagePathNull()
            {
                this[t.ImagePathColumn] = Convert.DBNull;
            }
            public bool IsBookmarkNull()
            {
                return IsNull(t.BookmarkColumn);
            }
            public void SetBookmarkNull()
            {
                this[t.BookmarkColumn] = Convert.DBNull;
            }
            /// <summary>
            /// MaxUserRoleID is the only int column besides ParentPageID that has a null pair here.
            /// </summary>
            public bool IsMaxUserRoleIDNull()
            {
                return IsNull(t.MaxUserRoleIDColumn);
            }
            public void SetMaxUserRoleIDNull()
            {
                this[t.MaxUserRoleIDColumn] = Convert.DBNull;
            }
            public bool IsTag1Null()
            {
                return IsNull(t.Tag1Column);
            }
            public void SetTag1Null()
            {
                this[t.Tag1Column] = Convert.DBNull;
            }
            public bool IsTag2Null()
            {
                return IsNull(t.Tag2Column);
            }
            public void SetTag2Null()
            {
                this[t.Tag2Column] = Convert.DBNull;
            }
            public bool IsTag3Null()
            {
                return IsNull(t.Tag3Column);
            }
            public void SetTag3Null()
            {
                this[t.Tag3Column] = Convert.DBNull;
            }
            /// <summary>
            /// Description's null pair completes the helpers; every string column of PagesRow
            /// except Path has one.
            /// </summary>
            public bool IsDescriptionNull()
            {
                return IsNull(t.DescriptionColumn);
            }
            public void SetDescriptionNull()
            {
                this[t.DescriptionColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class ConfigurationDataTable : TypedTable<ConfigurationRow>
        {
            /// <summary>
            /// ConfigurationDataTable mirrors configuration records keyed by ConfigurationID. The
            /// columns cover culture and calendar settings, feature switches, mail settings and two
            /// retention limits. EventLogTableAdapter and AlertsTableAdapter read those two limits
            /// inside their SQL, never through this table.
            /// </summary>
            private DataColumn columnConfigurationID;
            private DataColumn columnCultureID;
            private DataColumn columnSystemStartDate;
            private DataColumn columnSystemEndDate;
            private DataColumn columnFirstDayOfWeekID;
            private DataColumn columnNameFormatID;
            private DataColumn columnServiceYearOptionID;
            private DataColumn columnEnableDemographics;
            private DataColumn columnEnableDirectory;
            private DataColumn columnEnableOrgTree;
            private DataColumn columnEnableLeaveAlerts;
            private DataColumn columnEnableScheduleAlerts;
            private DataColumn columnSmtpAddress;
            private DataColumn columnSmtpPort;
            private DataColumn columnSmtpEnableSsl;
            private DataColumn columnSmtpUseCredentials;
            private DataColumn columnSmtpUseDefaultCredentials;
            private DataColumn columnSmtpUser;
            private DataColumn columnSmtpPassword;
            private DataColumn columnSystemEmailAddress;
            private DataColumn columnErrorEmailAddress;
            private DataColumn columnErrorAlertsHighPriority;
            private DataColumn columnSubmitAgreementText;
            private DataColumn columnBusinessAdminContact;
            private DataColumn columnTechnicalAdminContact;
            private DataColumn columnMaxErrorEvents;
            private DataColumn columnMaxSentAlerts;
            /// <summary>
            /// Built through InitClass, like every table SysData creates itself.
            /// </summary>
            public ConfigurationDataTable() : base("Configuration")
            {
                InitClass();
            }
            /// <summary>
            /// Sets no column fields. InitVars has to follow before any Column property or
            /// ConfigurationRow accessor is used.
            /// </summary>
            internal ConfigurationDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// On deserialization, the columns come from the stream and InitVars binds them by
            /// name.
            /// </summary>
            protected ConfigurationDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            /// <summary>
            /// Each Column property returns the field set by InitClass or InitVars, and null if
            /// neither has run or the name was not found.
            /// </summary>
            public DataColumn ConfigurationIDColumn { get { return columnConfigurationID; } }
            public DataColumn CultureIDColumn { get { return columnCultureID; } }
            public DataColumn SystemStartDateColumn { get { return columnSystemStartDate; } }
            public DataColumn SystemEndDateColumn { get { return columnSystemEndDate; } }
            public DataColumn FirstDayOfWeekIDColumn { get { return columnFirstDayOfWeekID; } }
            public DataColumn NameFormatIDColumn { get { return columnNameFormatID; } }
            public DataColumn ServiceYearOptionIDColumn { get { return columnServiceYearOptionID; } }
            public DataColumn EnableDemographicsColumn { get { return columnEnableDemographics; } }
            public DataColumn EnableDirectoryColumn { get { return columnEnableDirectory; } }
            public DataColumn EnableOrgTreeColumn { get { return columnEnableOrgTree; } }
            public DataColumn EnableLeaveAlertsColumn { get { return columnEnableLeaveAlerts; } }
            public DataColumn EnableScheduleAlertsColumn { get { return columnEnableScheduleAlerts; } }
            public DataColumn SmtpAddressColumn { get { return columnSmtpAddress; } }
            public DataColumn SmtpPortColumn { get { return columnSmtpPort; } }
            public DataColumn SmtpEnableSslColumn { get { return columnSmtpEnableSsl; } }
            public DataColumn SmtpUseCredentialsColumn { get { return columnSmtpUseCredentials; } }
            public DataColumn SmtpUseDefaultCredentialsColumn { get { return columnSmtpUseDefaultCredentials; } }
            public DataColumn SmtpUserColumn { get { return columnSmtpUser; } }
            public DataColumn SmtpPasswordColumn { get { return columnSmtpPassword; } }
            public DataColumn SystemEmailAddressColumn { get { return columnSystemEmailAddress; } }
            public DataColumn ErrorEmailAddressColumn { get { return columnErrorEmailAddress; } }
            public DataColumn ErrorAlertsHighPriorityColumn { get { return columnErrorAlertsHighPriority; } }
            public DataColumn SubmitAgreementTextColumn { get { return columnSubmitAgreementText; } }
            public DataColumn BusinessAdminContactColumn { get { return columnBusinessAdminContact; } }
            public DataColumn TechnicalAdminContactColumn { get { return columnTechnicalAdminContact; } }
            public DataColumn MaxErrorEventsColumn { get { return columnMaxErrorEvents; } }
            public DataColumn MaxSentAlertsColumn { get { return columnMaxSentAlerts; } }
            /// <summary>
            /// Binds all twenty-seven fields by name. Every string here must match the name passed
            /// to AddColumn in InitClass; a mismatch leaves a null field that only shows up when a
            /// row accessor uses it.
            /// </summary>
            internal void InitVars()
            {
                columnConfigurationID = Columns["ConfigurationID"];
                columnCultureID = Columns["CultureID"];
                columnSystemStartDate = Columns["SystemStartDate"];
                columnSystemEndDate = Columns["SystemEndDate"];
                columnFirstDayOfWeekID = Columns["FirstDayOfWeekID"];
                columnNameFormatID = Columns["NameFormatID"];
                columnServiceYearOptionID = Columns["ServiceYearOptionID"];
                columnEnableDemographics = Columns["EnableDemographics"];
                columnEnableDirectory = Columns["EnableDirectory"];
                columnEnableOrgTree = Columns["EnableOrgTree"];
                columnEnableLeaveAlerts = Columns["EnableLeaveAlerts"];
                columnEnableScheduleAlerts = Columns["EnableScheduleAlerts"];
                columnSmtpAddress = Columns["SmtpAddress"];
                columnSmtpPort = Columns["SmtpPort"];
                columnSmtpEnableSsl = Columns["SmtpEnableSsl"];
                columnSmtpUseCredentials = Columns["SmtpUseCredentials"];
                columnSmtpUseDefaultCredentials = Columns["SmtpUseDefaultCredentials"];
                columnSmtpUser = Columns["SmtpUser"];
                columnSmtpPassword = Columns["SmtpPassword"];
                columnSystemEmailAddress = Columns["SystemEmailAddress"];
                columnErrorEmailAddress = Columns["ErrorEmailAddress"];
                columnErrorAlertsHighPriority = Columns["ErrorAlertsHighPriority"];
                columnSubmitAgreementText = Columns["SubmitAgreementText"];
                columnBusinessAdminContact = Columns["BusinessAdminContact"];
                columnTechnicalAdminContact = Columns["TechnicalAdminContact"];
                columnMaxErrorEvents = Columns["MaxErrorEvents"];
                columnMaxSentAlerts = Columns["MaxSentAlerts"];
            }
            /// <summary>
            /// Adds the columns in a fixed order, applies MaxLength to five of the string columns
            /// and keys the table on ConfigurationID.
            /// </summary>
            private void InitClass()
            {
                // ConfigurationID is the only column given false as the third argument, which
                // matches its role as the key.
                columnConfigurationID = AddColumn("ConfigurationID", typeof(int), false, false);
                // CultureID is an int here. The matching text, CultureShortName, appears only in
                // the view table.
                columnCultureID = AddColumn("CultureID", typeof(int), true, false);
                // SystemStartDate and SystemEndDate are plain DateTime columns.
                // DistinctYearsTableAdapter reads the same two values in the database to build its
                // list of years.
                columnSystemStartDate = AddColumn("SystemStartDate", typeof(DateTime), true, false);
                columnSystemEndDate = AddColumn("SystemEndDate", typeof(DateTime), true, false);
                // FirstDayOfWeekID, NameFormatID and ServiceYearOptionID are int columns. Nothing
                // in this table checks them against the lookup tables defined further down.
                columnFirstDayOfWeekID = AddColumn("FirstDayOfWeekID", typeof(int), true, false);
                columnNameFormatID = AddColumn("NameFormatID", typeof(int), true, false);
                columnServiceYearOptionID = AddColumn("ServiceYearOptionID", typeof(int), true, false);
                // The five Enable flags are bool columns that also accept DBNull.
                columnEnableDemographics = AddColumn("EnableDemographics", typeof(bool), true, false);
                columnEnableDirectory = AddColumn("EnableDirectory", typeof(bool), true, false);
                columnEnableOrgTree = AddColumn("EnableOrgTree", typeof(bool), true, false);
                columnEnableLeaveAlerts = AddColumn("EnableLeaveAlerts", typeof(bool), true, false);
                columnEnableScheduleAlerts = AddColumn("EnableScheduleAlerts", typeof(bool), true, false);
                // SmtpAddress is capped at 255 characters, so assigning a longer host string to a
                // row throws.
                columnSmtpAddress = AddColumn("SmtpAddress", typeof(string), true, false);
                columnSmtpAddress.MaxLength = 255;
                // SmtpPort accepts any int; the column applies no range check.
                columnSmtpPort = AddColumn("SmtpPort", typeof(int), true, false);
                columnSmtpEnableSsl = AddColumn("SmtpEnableSsl", typeof(bool), true, false);
                // SmtpUseCredentials and SmtpUseDefaultCredentials are independent bools, and the
                // table does not tie one to the other.
                columnSmtpUseCredentials = AddColumn("SmtpUseCredentials", typeof(bool), true, false);
                columnSmtpUseDefaultCredentials = AddColumn("SmtpUseDefaultCredentials", typeof(bool), true, false);
                columnSmtpUser = AddColumn("SmtpUser", typeof(string), true, false);
                columnSmtpUser.MaxLength = 255;
                // SmtpPassword has no MaxLength, unlike SmtpUser above.
                columnSmtpPassword = AddColumn("SmtpPassword", typeof(string), true, false);
                columnSystemEmailAddress = AddColumn("SystemEmailAddress", typeof(string), true, false);
                // SystemEmailAddress and ErrorEmailAddress each allow up to 255 characters.
                columnSystemEmailAddress.MaxLength = 255;
                columnErrorEmailAddress = AddColumn("ErrorEmailAddress", typeof(string), true, false);
                columnErrorEmailAddress.MaxLength = 255;
                columnErrorAlertsHighPriority = AddColumn("ErrorAlertsHighPriority", typeof(bool), true, false);
                // SubmitAgreementText, BusinessAdminContact and TechnicalAdminContact have no
                // length limit.
                columnSubmitAgreementText = AddColumn("SubmitAgreementText", typeof(string), true, false);
                columnBusinessAdminContact = AddColumn("BusinessAdminContact", typeof(string), true, false);
                columnTechnicalAdminContact = AddColumn("TechnicalAdminContact", typeof(string), true, false);
                // MaxErrorEvents and MaxSentAlerts are read by the database purges
                // EventLogTableAdapter.PurgeExcessErrorEvents and
                // AlertsTableAdapter.PurgeExcessSentAlerts, each of which takes the MAX over all
                // Configuration rows.
                columnMaxErrorEvents = AddColumn("MaxErrorEvents", typeof(int), true, false);
                columnMaxSentAlerts = AddColumn("MaxSentAlerts", typeof(int), true, false);
                // The single-column key on ConfigurationID is what FindByConfigurationID searches.
                SetKey(columnConfigurationID);
            }
            /// <summary>
            /// Clone returns the schema without rows, and InitVars then points the fields at the
            /// clone's own columns.
            /// </summary>
            public override DataTable Clone()
            {
                ConfigurationDataTable cln = (ConfigurationDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Makes every row created by this table a ConfigurationRow, which the casts below
            /// depend on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ConfigurationRow(builder);
            }
            /// <summary>
            /// Returns a detached row that holds the defaults; it stays outside Rows until
            /// AddConfigurationRow.
            /// </summary>
            public ConfigurationRow NewConfigurationRow()
            {
                return (ConfigurationRow)NewRow();
            }
            /// <summary>
            /// Adds the row to Rows. Inside SysData a duplicate ConfigurationID is not rejected at
            /// this point.
            /// </summary>
            public void AddConfigurationRow(ConfigurationRow row)
            {
                Rows.Add(row);
            }
            /// <summary>
            /// Detaches the row immediately, so it is not kept as Deleted.
            /// </summary>
            public void RemoveConfigurationRow(ConfigurationRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null when no row carries the given ConfigurationID.
            /// </summary>
            public ConfigurationRow FindByConfigurationID(int ConfigurationID)
            {
                return (ConfigurationRow)Rows.Find(new object[] { ConfigurationID });
            }
        }
        public partial class ConfigurationRow : DataRow
        {
            /// <summary>
            /// t caches the ConfigurationDataTable that owns this row, so each accessor reaches its
            /// typed column directly.
            /// </summary>
            private readonly ConfigurationDataTable t;
            /// <summary>
            /// Called only from ConfigurationDataTable.NewRowFromBuilder, so the cast of Table on
            /// the next line holds.
            /// </summary>
            internal ConfigurationRow(DataRowBuilder rb) : base(rb)
            {
                t = (ConfigurationDataTable)Table;
            }
            /// <summary>
            /// ConfigurationID is the key; changing it on a row that is already in Rows changes
            /// which value FindByConfigurationID matches.
            /// </summary>
            public int ConfigurationID
            {
                get { return TypedValue.Get<int>(this, t.ConfigurationIDColumn); }
                set { this[t.ConfigurationIDColumn] = value; }
            }
            public int CultureID
            {
                get { return TypedValue.Get<int>(this, t.CultureIDColumn); }
                set { this[t.CultureIDColumn] = value; }
            }
            /// <summary>
            /// SystemStartDate and SystemEndDate have no null helpers in this class, although the
            /// columns accept DBNull.
            /// </summary>
            public DateTime SystemStartDate
            {
                get { return TypedValue.Get<DateTime>(this, t.SystemStartDateColumn); }
                set { this[t.SystemStartDateColumn] = value; }
            }
            public DateTime SystemEndDate
            {
                get { return TypedValue.Get<DateTime>(this, t.SystemEndDateColumn); }
                set { this[t.SystemEndDateColumn] = value; }
            }
            /// <summary>
            /// The lookup IDs are exposed as plain ints, with no null helpers.
            /// </summary>
            public int FirstDayOfWeekID
            {
                get { return TypedValue.Get<int>(this, t.FirstDayOfWeekIDColumn); }
                set { this[t.FirstDayOfWeekIDColumn] = value; }
            }
            public int NameFormatID
            {
                get { return TypedValue.Get<int>(this, t.NameFormatIDColumn); }
                set { this[t.NameFormatIDColumn] = value; }
            }
            public int ServiceYearOptionID
            {
                get { return TypedValue.Get<int>(this, t.ServiceYearOptionIDColumn); }
                set { this[t.ServiceYearOptionIDColumn] = value; }
            }
            /// <summary>
            /// The bool switches read through TypedValue.Get&lt;bool&gt; in the same way as the
            /// other columns.
            /// </summary>
            public bool EnableDemographics
            {
                get { return TypedValue.Get<bool>(this, t.EnableDemographicsColumn); }
                set { this[t.EnableDemographicsColumn] = value; }
            }
            public bool EnableDirectory
            {
                get { return TypedValue.Get<bool>(this, t.EnableDirectoryColumn); }
                set { this[t.EnableDirectoryColumn] = value; }
            }
            public bool EnableOrgTree
            {
                get { return TypedValue.Get<bool>(this, t.EnableOrgTreeColumn); }
                set { this[t.EnableOrgTreeColumn] = value; }
            }
            public bool EnableLeaveAlerts
            {
                get { return TypedValue.Get<bool>(this, t.EnableLeaveAlertsColumn); }
                set { this[t.EnableLeaveAlertsColumn] = value; }
            }
            public bool EnableScheduleAlerts
            {
                get { return TypedValue.Get<bool>(this, t.EnableScheduleAlertsColumn); }
                set { this[t.EnableScheduleAlertsColumn] = value; }
            }
            public string SmtpAddress
            {
                get { return TypedValue.Get<string>(this, t.SmtpAddressColumn); }
                set { this[t.SmtpAddressColumn] = value; }
            }
            /// <summary>
            /// SmtpPort writes any int to the column; no range is enforced here.
            /// </summary>
            public int SmtpPort
            {
                get { return TypedValue.Get<int>(this, t.SmtpPortColumn); }
                set { this[t.SmtpPortColumn] = value; }
            }
            public bool SmtpEnableSsl
            {
                get { return TypedValue.Get<bool>(this, t.SmtpEnableSslColumn); }
                set { this[t.SmtpEnableSslColumn] = value; }
            }
            public bool SmtpUseCredentials
            {
                get { return TypedValue.Get<bool>(this, t.SmtpUseCredentialsColumn); }
                set { this[t.SmtpUseCredentialsColumn] = value; }
            }
            /// <summary>
            /// Setting SmtpUseDefaultCredentials does not change SmtpUseCredentials; each flag is
            /// its own cell.
            /// </summary>
            public bool SmtpUseDefaultCredentials
            {
                get { return TypedValue.Get<bool>(this, t.SmtpUseDefaultCredentialsColumn); }
                set { this[t.SmtpUseDefaultCredentialsColumn] = value; }
            }
            public string SmtpUser
            {
                get { return TypedValue.Get<string>(this, t.SmtpUserColumn); }
                set { this[t.SmtpUserColumn] = value; }
            }
            /// <summary>
            /// SmtpPassword reads and writes the string as stored in the row.
            /// </summary>
            public string SmtpPassword
            {
                get { return TypedValue.Get<string>(this, t.SmtpPasswordColumn); }
                set { this[t.SmtpPasswordColumn] = value; }
            }
            public string SystemEmailAddress
            {
                get { return TypedValue.Get<string>(this, t.SystemEmailAddressColumn); }
                set { this[t.SystemEmailAddressColumn] = value; }
            }
            public string ErrorEmailAddress
            {
                get { return TypedValue.Get<string>(this, t.ErrorEmailAddressColumn); }
                set { this[t.ErrorEmailAddressColumn] = value; }
            }
            public bool ErrorAlertsHighPriority
            {
                get { return TypedValue.Get<bool>(this, t.ErrorAlertsHighPriorityColumn); }
                set { this[t.ErrorAlertsHighPriorityColumn] = value; }
            }
            public string SubmitAgreementText
            {
                get { return TypedValue.Get<string>(this, t.SubmitAgreementTextColumn); }
                set { this[t.SubmitAgreementTextColumn] = value; }
            }
            public string BusinessAdminContact
            {
                get { return TypedValue.Get<string>(this, t.BusinessAdminContactColumn); }
                set { this[t.BusinessAdminContactColumn] = value; }
            }
            public string TechnicalAdminContact
            {
                get { return TypedValue.Get<string>(this, t.TechnicalAdminContactColumn); }
                set { this[t.TechnicalAdminContactColumn] = value; }
            }
            /// <summary>
            /// MaxErrorEvents is also read on the database side by the event purge. A value of 0
            /// there removes every event row except those at level 10.
            /// </summary>
            public int MaxErrorEvents
            {
                get { return TypedValue.Get<int>(this, t.MaxErrorEventsColumn); }
                set { this[t.MaxErrorEventsColumn] = value; }
            }
            /// <summary>
            /// MaxSentAlerts plays the same role for AlertsTableAdapter.PurgeExcessSentAlerts.
            /// </summary>
            public int MaxSentAlerts
            {
                get { return TypedValue.Get<int>(this, t.MaxSentAlertsColumn); }
                set { this[t.MaxSentAlertsColumn] = value; }
            }
            /// <summary>
            /// Null helpers exist only for the string columns of this row; the int, bool and
            /// DateTime columns have none.
            /// </summary>
            public bool IsSmtpAddressNull()
            {
                return IsNull(t.SmtpAddressColumn);
            }
            /// <summary>
            /// Writes DBNull.Value, after which IsSmtpAddressNull returns true.
            /// </summary>
            public void SetSmtpAddressNull()
            {
                this[t.SmtpAddressColumn] = Convert.DBNull;
            }
            public bool IsSmtpUserNull()
            {
                return IsNull(t.SmtpUserColumn);
            }
            public void SetSmtpUserNull()
            {
                this[t.SmtpUserColumn] = Convert.DBNull;
            }
            /// <summary>
            /// SmtpPassword can be cleared to DBNull through this pair like the other string
            /// columns.
            /// </summary>
            public bool IsSmtpPasswordNull()
            {
                return IsNull(t.SmtpPasswordColumn);
            }
            public void SetSmtpPasswordNull()
            {
                this[t.SmtpPasswordColumn] = Convert.DBNull;
            }
            public bool IsSystemEmailAddressNull()
            {
                return IsNull(t.SystemEmailAddressColumn);
            }
            public void SetSystemEmailAddressNull()
            {
                this[t.SystemEmailAddressColumn] = Convert.DBNull;
            }
            public bool IsErrorEmailAddressNull()
            {
                return IsNull(t.ErrorEmailAddressColumn);
            }
            public void SetErrorEmailAddressNull()
            {
                this[t.ErrorEmailAddressColumn] = Convert.DBNull;
            }
            public bool IsSubmitAgreementTextNull()
            {
                return IsNull(t.SubmitAgreementTextColumn);
            }
            public void SetSubmitAgreementTextNull()
            {
                this[t.SubmitAgreementTextColumn] = Convert.DBNull;
            }
            public bool IsBusinessAdminContactNull()
            {
                return IsNull(t.BusinessAdminContactColumn);
            }
            public void SetBusinessAdminContactNull()
            {
                this[t.BusinessAdminContactColumn] = Convert.DBNull;
            }
            public bool IsTechnicalAdminContactNull()
            {
                return IsNull(t.TechnicalAdminContactColumn);
            }
            public void SetTechnicalAdminContactNull()
            {
                this[t.TechnicalAdminContactColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class ViewConfigurationDataTable : TypedTable<ViewConfigurationRow>
        {
            /// <summary>
            /// ViewConfigurationDataTable has the Configuration columns plus two text columns,
            /// CultureShortName after CultureID and FirstDayOfWeek after FirstDayOfWeekID. Its
            /// adapter offers only GetData, which reads the ViewConfiguration source in the
            /// database.
            /// </summary>
            private DataColumn columnConfigurationID;
            private DataColumn columnCultureID;
            private DataColumn columnCultureShortName;
            private DataColumn columnSystemStartDate;
            private DataColumn columnSystemEndDate;
            private DataColumn columnFirstDayOfWeekID;
            private DataColumn columnFirstDayOfWeek;
            private DataColumn columnNameFormatID;
            private DataColumn columnServiceYearOptionID;
            private DataColumn columnEnableDemographics;
            private DataColumn columnEnableDirectory;
            private DataColumn columnEnableOrgTree;
            private DataColumn columnEnableLeaveAlerts;
            private DataColumn columnEnableScheduleAlerts;
            private DataColumn columnSmtpAddress;
            private DataColumn columnSmtpPort;
            private DataColumn columnSmtpEnableSsl;
            private DataColumn columnSmtpUseCredentials;
            private DataColumn columnSmtpUseDefaultCredentials;
            private DataColumn columnSmtpUser;
            private DataColumn columnSmtpPassword;
            private DataColumn columnSystemEmailAddress;
            private DataColumn columnErrorEmailAddress;
            private DataColumn columnErrorAlertsHighPriority;
            private DataColumn columnSubmitAgreementText;
            private DataColumn columnBusinessAdminContact;
            private DataColumn columnTechnicalAdminContact;
            private DataColumn columnMaxErrorEvents;
            private DataColumn columnMaxSentAlerts;
            /// <summary>
            /// The constructor runs InitClass, which builds the twenty-nine columns.
            /// </summary>
            public ViewConfigurationDataTable() : base("ViewConfiguration")
            {
                InitClass();
            }
            /// <summary>
            /// Leaves all column fields null; InitVars must follow.
            /// </summary>
            internal ViewConfigurationDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// Restores the columns from the stream and then binds them by name.
            /// </summary>
            protected ViewConfigurationDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn ConfigurationIDColumn { get { return columnConfigurationID; } }
            public DataColumn CultureIDColumn { get { return columnCultureID; } }
            public DataColumn CultureShortNameColumn { get { return columnCultureShortName; } }
            public DataColumn SystemStartDateColumn { get { return columnSystemStartDate; } }
            public DataColumn SystemEndDateColumn { get { return columnSystemEndDate; } }
            public DataColumn FirstDayOfWeekIDColumn { get { return columnFirstDayOfWeekID; } }
            public DataColumn FirstDayOfWeekColumn { get { return columnFirstDayOfWeek; } }
            public DataColumn NameFormatIDColumn { get { return columnNameFormatID; } }
            public DataColumn ServiceYearOptionIDColumn { get { return columnServiceYearOptionID; } }
            public DataColumn EnableDemographicsColumn { get { return columnEnableDemographics; } }
            public DataColumn EnableDirectoryColumn { get { return columnEnableDirectory; } }
            public DataColumn EnableOrgTreeColumn { get { return columnEnableOrgTree; } }
            public DataColumn EnableLeaveAlertsColumn { get { return columnEnableLeaveAlerts; } }
            public DataColumn EnableScheduleAlertsColumn { get { return columnEnableScheduleAlerts; } }
            public DataColumn SmtpAddressColumn { get { return columnSmtpAddress; } }
            public DataColumn SmtpPortColumn { get { return columnSmtpPort; } }
            public DataColumn SmtpEnableSslColumn { get { return columnSmtpEnableSsl; } }
            public DataColumn SmtpUseCredentialsColumn { get { return columnSmtpUseCredentials; } }
            public DataColumn SmtpUseDefaultCredentialsColumn { get { return columnSmtpUseDefaultCredentials; } }
            public DataColumn SmtpUserColumn { get { return columnSmtpUser; } }
            public DataColumn SmtpPasswordColumn { get { return columnSmtpPassword; } }
            public DataColumn SystemEmailAddressColumn { get { return columnSystemEmailAddress; } }
            public DataColumn ErrorEmailAddressColumn { get { return columnErrorEmailAddress; } }
            public DataColumn ErrorAlertsHighPriorityColumn { get { return columnErrorAlertsHighPriority; } }
            public DataColumn SubmitAgreementTextColumn { get { return columnSubmitAgreementText; } }
            public DataColumn BusinessAdminContactColumn { get { return columnBusinessAdminContact; } }
            public DataColumn TechnicalAdminContactColumn { get { return columnTechnicalAdminContact; } }
            public DataColumn MaxErrorEventsColumn { get { return columnMaxErrorEvents; } }
            public DataColumn MaxSentAlertsColumn { get { return columnMaxSentAlerts; } }
            /// <summary>
            /// Binds by name, including the two extra text columns that the plain Configuration
            /// table does not have.
            /// </summary>
            internal void InitVars()
            {
                columnConfigurationID = Columns["ConfigurationID"];
                columnCultureID = Columns["CultureID"];
                columnCultureShortName = Columns["CultureShortName"];
                columnSystemStartDate = Columns["SystemStartDate"];
                columnSystemEndDate = Columns["SystemEndDate"];
                columnFirstDayOfWeekID = Columns["FirstDayOfWeekID"];
                columnFirstDayOfWeek = Columns["FirstDayOfWeek"];
                columnNameFormatID = Columns["NameFormatID"];
                columnServiceYearOptionID = Columns["ServiceYearOptionID"];
                columnEnableDemographics = Columns["EnableDemographics"];
                columnEnableDirectory = Columns["EnableDirectory"];
                columnEnableOrgTree = Columns["EnableOrgTree"];
                columnEnableLeaveAlerts = Columns["EnableLeaveAlerts"];
                columnEnableScheduleAlerts = Columns["EnableScheduleAlerts"];
                columnSmtpAddress = Columns["SmtpAddress"];
                columnSmtpPort = Columns["SmtpPort"];
                columnSmtpEnableSsl = Columns["SmtpEnableSsl"];
                columnSmtpUseCredentials = Columns["SmtpUseCredentials"];
                columnSmtpUseDefaultCredentials = Columns["SmtpUseDefaultCredentials"];
                columnSmtpUser = Columns["SmtpUser"];
                columnSmtpPassword = Columns["SmtpPassword"];
                columnSystemEmailAddress = Columns["SystemEmailAddress"];
                columnErrorEmailAddress = Columns["ErrorEmailAddress"];
                columnErrorAlertsHighPriority = Columns["ErrorAlertsHighPriority"];
                columnSubmitAgreementText = Columns["SubmitAgreementText"];
                columnBusinessAdminContact = Columns["BusinessAdminContact"];
                columnTechnicalAdminContact = Columns["TechnicalAdminContact"];
                columnMaxErrorEvents = Columns["MaxErrorEvents"];
                columnMaxSentAlerts = Columns["MaxSentAlerts"];
            }
            /// <summary>
            /// Adds the columns in view order and keys them on ConfigurationID.
            /// </summary>
            private void InitClass()
            {
                // None of the string columns here gets a MaxLength, unlike ConfigurationDataTable,
                // so strings of any length are accepted.
                columnConfigurationID = AddColumn("ConfigurationID", typeof(int), false, false);
                columnCultureID = AddColumn("CultureID", typeof(int), true, false);
                // CultureShortName sits right after CultureID. CulturesDataTable caps the same
                // name at 20 characters, but this table sets no limit.
                columnCultureShortName = AddColumn("CultureShortName", typeof(string), true, false);
                columnSystemStartDate = AddColumn("SystemStartDate", typeof(DateTime), true, false);
                columnSystemEndDate = AddColumn("SystemEndDate", typeof(DateTime), true, false);
                columnFirstDayOfWeekID = AddColumn("FirstDayOfWeekID", typeof(int), true, false);
                // FirstDayOfWeek is a string placed next to the FirstDayOfWeekID int.
                columnFirstDayOfWeek = AddColumn("FirstDayOfWeek", typeof(string), true, false);
                columnNameFormatID = AddColumn("NameFormatID", typeof(int), true, false);
                columnServiceYearOptionID = AddColumn("ServiceYearOptionID", typeof(int), true, false);
                columnEnableDemographics = AddColumn("EnableDemographics", typeof(bool), true, false);
                columnEnableDirectory = AddColumn("EnableDirectory", typeof(bool), true, false);
                columnEnableOrgTree = AddColumn("EnableOrgTree", typeof(bool), true, false);
                columnEnableLeaveAlerts = AddColumn("EnableLeaveAlerts", typeof(bool), true, false);
                columnEnableScheduleAlerts = AddColumn("EnableScheduleAlerts", typeof(bool), true, false);
                columnSmtpAddress = AddColumn("SmtpAddress", typeof(string), true, false);
                columnSmtpPort = AddColumn("SmtpPort", typeof(int), true, false);
                columnSmtpEnableSsl = AddColumn("SmtpEnableSsl", typeof(bool), true, false);
                columnSmtpUseCredentials = AddColumn("SmtpUseCredentials", typeof(bool), true, false);
                columnSmtpUseDefaultCredentials = AddColumn("SmtpUseDefaultCredentials", typeof(bool), true, false);
                columnSmtpUser = AddColumn("SmtpUser", typeof(string), true, false);
                // SmtpPassword appears here as well, with no length limit.
                columnSmtpPassword = AddColumn("SmtpPassword", typeof(string), true, false);
                columnSystemEmailAddress = AddColumn("SystemEmailAddress", typeof(string), true, false);
                columnErrorEmailAddress = AddColumn("ErrorEmailAddress", typeof(string), true, false);
                columnErrorAlertsHighPriority = AddColumn("ErrorAlertsHighPriority", typeof(bool), true, false);
                columnSubmitAgreementText = AddColumn("SubmitAgreementText", typeof(string), true, false);
                columnBusinessAdminContact = AddColumn("BusinessAdminContact", typeof(string), true, false);
                columnTechnicalAdminContact = AddColumn("TechnicalAdminContact", typeof(string), true, false);
                columnMaxErrorEvents = AddColumn("MaxErrorEvents", typeof(int), true, false);
                columnMaxSentAlerts = AddColumn("MaxSentAlerts", typeof(int), true, false);
                // Keyed on ConfigurationID, the same key as the Configuration table.
                SetKey(columnConfigurationID);
            }
            /// <summary>
            /// Clone keeps the schema, then InitVars binds the clone's columns.
            /// </summary>
            public override DataTable Clone()
            {
                ViewConfigurationDataTable cln = (ViewConfigurationDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Makes every row a ViewConfigurationRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewConfigurationRow(builder);
            }
            /// <summary>
            /// Returns a detached row.
            /// </summary>
            public ViewConfigurationRow NewViewConfigurationRow()
            {
                return (ViewConfigurationRow)NewRow();
            }
            /// <summary>
            /// Adds the row to Rows without any key check while inside SysData.
            /// </summary>
            public void AddViewConfigurationRow(ViewConfigurationRow row)
            {
                Rows.Add(row);
            }
            /// <summary>
            /// Removes the row at once, leaving nothing marked Deleted.
            /// </summary>
            public void RemoveViewConfigurationRow(ViewConfigurationRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null when no row has that ConfigurationID.
            /// </summary>
            public ViewConfigurationRow FindByConfigurationID(int ConfigurationID)
            {
                return (ViewConfigurationRow)Rows.Find(new object[] { ConfigurationID });
            }
        }
        public partial class ViewConfigurationRow : DataRow
        {
            /// <summary>
            /// t caches the owning view table for the accessors below.
            /// </summary>
            private readonly ViewConfigurationDataTable t;
            internal ViewConfigurationRow(DataRowBuilder rb) : base(rb)
            {
                t = (ViewConfigurationDataTable)Table;
            }
            /// <summary>
            /// ConfigurationID is the key value of the row.
            /// </summary>
            public int ConfigurationID
            {
                get { return TypedValue.Get<int>(this, t.ConfigurationIDColumn); }
                set { this[t.ConfigurationIDColumn] = value; }
            }
            public int CultureID
            {
                get { return TypedValue.Get<int>(this, t.CultureIDColumn); }
                set { this[t.CultureIDColumn] = value; }
            }
            /// <summary>
            /// CultureShortName can be DBNull; check IsCultureShortNameNull before relying on the
            /// returned value.
            /// </summary>
            public string CultureShortName
            {
                get { return TypedValue.Get<string>(this, t.CultureShortNameColumn); }
                set { this[t.CultureShortNameColumn] = value; }
            }
            public DateTime SystemStartDate
            {
                get { return TypedValue.Get<DateTime>(this, t.SystemStartDateColumn); }
                set { this[t.SystemStartDateColumn] = value; }
            }
            public DateTime SystemEndDate
            {
                get { return TypedValue.Get<DateTime>(this, t.SystemEndDateColumn); }
                set { this[t.SystemEndDateColumn] = value; }
            }
            public int FirstDayOfWeekID
            {
                get { return TypedValue.Get<int>(this, t.FirstDayOfWeekIDColumn); }
                set { this[t.FirstDayOfWeekIDColumn] = value; }
            }
            /// <summary>
            /// FirstDayOfWeek is the text that sits beside FirstDayOfWeekID.
            /// </summary>
            public string FirstDayOfWeek
            {
                get { return TypedValue.Get<string>(this, t.FirstDayOfWeekColumn); }
                set { this[t.FirstDayOfWeekColumn] = value; }
            }
            public int NameFormatID
            {
                get { return TypedValue.Get<int>(this, t.NameFormatIDColumn); }
                set { this[t.NameFormatIDColumn] = value; }
            }
            public int ServiceYearOptionID
            {
                get { return TypedValue.Get<int>(this, t.ServiceYearOptionIDColumn); }
                set { this[t.ServiceYearOptionIDColumn] = value; }
            }
            public bool EnableDemographics
            {
                get { return TypedValue.Get<bool>(this, t.EnableDemographicsColumn); }
                set { this[t.EnableDemographicsColumn] = value; }
            }
            public bool EnableDirectory
            {
                get { return TypedValue.Get<bool>(this, t.EnableDirectoryColumn); }
                set { this[t.EnableDirectoryColumn] = value; }
            }
            public bool EnableOrgTree
            {
                get { return TypedValue.Get<bool>(this, t.EnableOrgTreeColumn); }
                set { this[t.EnableOrgTreeColumn] = value; }
            }
            public bool EnableLeaveAlerts
            {
                get { return TypedValue.Get<bool>(this, t.EnableLeaveAlertsColumn); }
                set { this[t.EnableLeaveAlertsColumn] = value; }
            }
            public bool EnableScheduleAlerts
            {
                get { return TypedValue.Get<bool>(this, t.EnableScheduleAlertsColumn); }
                set { this[t.EnableScheduleAlertsColumn] = value; }
            }
            public string SmtpAddress
            {
                get { return TypedValue.Get<string>(this, t.SmtpAddressColumn); }
                set { this[t.SmtpAddressColumn] = value; }
            }
            public int SmtpPort
            {
                get { return TypedValue.Get<int>(this, t.SmtpPortColumn); }
                set { this[t.SmtpPortColumn] = value; }
            }
            public bool SmtpEnableSsl
            {
                get { return TypedValue.Get<bool>(this, t.SmtpEnableSslColumn); }
                set { this[t.SmtpEnableSslColumn] = value; }
            }
            public bool SmtpUseCredentials
            {
                get { return TypedValue.Get<bool>(this, t.SmtpUseCredentialsColumn); }
                set { this[t.SmtpUseCredentialsColumn] = value; }
            }
            public bool SmtpUseDefaultCredentials
            {
                get { return TypedValue.Get<bool>(this, t.SmtpUseDefaultCredentialsColumn); }
                set { this[t.SmtpUseDefaultCredentialsColumn] = value; }
            }
            public string SmtpUser
            {
                get { return TypedValue.Get<string>(this, t.SmtpUserColumn); }
                set { this[t.SmtpUserColumn] = value; }
            }
            /// <summary>
            /// SmtpPassword is read and written unchanged.
            /// </summary>
            public string SmtpPassword
            {
                get { return TypedValue.Get<string>(this, t.SmtpPasswordColumn); }
                set { this[t.SmtpPasswordColumn] = value; }
            }
            public string SystemEmailAddress
            {
                get { return TypedValue.Get<string>(this, t.SystemEmailAddressColumn); }
                set { this[t.SystemEmailAddressColumn] = value; }
            }
            public string ErrorEmailAddress
            {
                get { return TypedValue.Get<string>(this, t.ErrorEmailAddressColumn); }
                set { this[t.ErrorEmailAddressColumn] = value; }
            }
            public bool ErrorAlertsHighPriority
            {
                get { return TypedValue.Get<bool>(this, t.ErrorAlertsHighPriorityColumn); }
                set { this[t.ErrorAlertsHighPriorityColumn] = value; }
            }
            public string SubmitAgreementText
            {
                get { return TypedValue.Get<string>(this, t.SubmitAgreementTextColumn); }
                set { this[t.SubmitAgreementTextColumn] = value; }
            }
            public string BusinessAdminContact
            {
                get { return TypedValue.Get<string>(this, t.BusinessAdminContactColumn); }
                set { this[t.BusinessAdminContactColumn] = value; }
            }
            public string TechnicalAdminContact
            {
                get { return TypedValue.Get<string>(this, t.TechnicalAdminContactColumn); }
                set { this[t.TechnicalAdminContactColumn] = value; }
            }
            public int MaxErrorEvents
            {
                get { return TypedValue.Get<int>(this, t.MaxErrorEventsColumn); }
                set { this[t.MaxErrorEventsColumn] = value; }
            }
            public int MaxSentAlerts
            {
                get { return TypedValue.Get<int>(this, t.MaxSentAlertsColumn); }
                set { this[t.MaxSentAlertsColumn] = value; }
            }
            /// <summary>
            /// Null helpers here cover CultureShortName, FirstDayOfWeek and the string columns that
            /// Configuration also covers.
            /// </summary>
            public bool IsCultureShortNameNull()
            {
                return IsNull(t.CultureShortNameColumn);
            }
            public void SetCultureShortNameNull()
            {
                this[t.CultureShortNameColumn] = Convert.DBNull;
            }
            /// <summary>
            /// Tests the FirstDayOfWeek text for DBNull.
            /// </summary>
            public bool IsFirstDayOfWeekNull()
            {
                return IsNull(t.FirstDayOfWeekColumn);
            }
            public void SetFirstDayOfWeekNull()
            {
                this[t.FirstDayOfWeekColumn] = Convert.DBNull;
            }
            /// <summary>
            /// Same SmtpAddress null pair as in ConfigurationRow.
            /// </summary>
            public bool IsSmtpAddressNull()
            {
                return IsNull(t.SmtpAddressColumn);
            }
            public void SetSmtpAddressNull()
            {
                this[t.SmtpAddressColumn] = Convert.DBNull;
            }
            public bool IsSmtpUserNull()
            {
                return IsNull(t.SmtpUserColumn);
            }
            public void SetSmtpUserNull()
            {
                this[t.SmtpUserColumn] = Convert.DBNull;
            }
            public bool IsSmtpPasswordNull()
            {
                return IsNull(t.SmtpPasswordColumn);
            }
            public void SetSmtpPasswordNull()
            {
                this[t.SmtpPasswordColumn] = Convert.DBNull;
            }
            public bool IsSystemEmailAddressNull()
            {
                return IsNull(t.SystemEmailAddressColumn);
            }
            public void SetSystemEmailAddressNull()
            {
                this[t.SystemEmailAddressColumn] = Convert.DBNull;
            }
            public bool IsErrorEmailAddressNull()
            {
                return IsNull(t.ErrorEmailAddressColumn);
            }
            public void SetErrorEmailAddressNull()
            {
                this[t.ErrorEmailAddressColumn] = Convert.DBNull;
            }
            public bool IsSubmitAgreementTextNull()
            {
                return IsNull(t.SubmitAgreementTextColumn);
            }
            public void SetSubmitAgreementTextNull()
            {
                this[t.SubmitAgreementTextColumn] = Convert.DBNull;
            }
            public bool IsBusinessAdminContactNull()
            {
                return IsNull(t.BusinessAdminContactColumn);
            }
            public void SetBusinessAdminContactNull()
            {
                this[t.BusinessAdminContactColumn] = Convert.DBNull;
            }
            public bool IsTechnicalAdminContactNull()
            {
                return IsNull(t.TechnicalAdminContactColumn);
            }
            public void SetTechnicalAdminContactNull()
            {
                this[t.TechnicalAdminContactColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class CulturesDataTable : TypedTable<CulturesRow>
        {
            /// <summary>
            /// CulturesDataTable lists cultures by CultureID, with a short name and a description.
            /// CulturesTableAdapter fills it sorted by Description.
            /// </summary>
            private DataColumn columnCultureID;
            private DataColumn columnCultureShortName;
            private DataColumn columnDescription;
            /// <summary>
            /// Builds the three columns through InitClass.
            /// </summary>
            public CulturesDataTable() : base("Cultures")
            {
                InitClass();
            }
            /// <summary>
            /// Sets no column fields; InitVars has to be called before use.
            /// </summary>
            internal CulturesDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// Restores the columns from the stream, then binds the three fields by name.
            /// </summary>
            protected CulturesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn CultureIDColumn { get { return columnCultureID; } }
            public DataColumn CultureShortNameColumn { get { return columnCultureShortName; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            /// <summary>
            /// Binds CultureID, CultureShortName and Description by name.
            /// </summary>
            internal void InitVars()
            {
                columnCultureID = Columns["CultureID"];
                columnCultureShortName = Columns["CultureShortName"];
                columnDescription = Columns["Description"];
            }
            /// <summary>
            /// Three columns with CultureID as the key.
            /// </summary>
            private void InitClass()
            {
                // CultureID is the key column, the only one here with false as the third argument.
                columnCultureID = AddColumn("CultureID", typeof(int), false, false);
                columnCultureShortName = AddColumn("CultureShortName", typeof(string), true, false);
                // CultureShortName is capped at 20 characters; a longer value throws when
                // assigned.
                columnCultureShortName.MaxLength = 20;
                columnDescription = AddColumn("Description", typeof(string), true, false);
                // Description is capped at 100 characters.
                columnDescription.MaxLength = 100;
                // Single-column key, used by FindByCultureID.
                SetKey(columnCultureID);
            }
            /// <summary>
            /// Clone returns the schema only, and InitVars binds the copy's columns.
            /// </summary>
            public override DataTable Clone()
            {
                CulturesDataTable cln = (CulturesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Every row of this table is a CulturesRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CulturesRow(builder);
            }
            public CulturesRow NewCulturesRow()
            {
                return (CulturesRow)NewRow();
            }
            public void AddCulturesRow(CulturesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveCulturesRow(CulturesRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null when no culture has that ID.
            /// </summary>
            public CulturesRow FindByCultureID(int CultureID)
            {
                return (CulturesRow)Rows.Find(new object[] { CultureID });
            }
        }
        public partial class CulturesRow : DataRow
        {
            /// <summary>
            /// t caches the owning CulturesDataTable.
            /// </summary>
            private readonly CulturesDataTable t;
            internal CulturesRow(DataRowBuilder rb) : base(rb)
            {
                t = (CulturesDataTable)Table;
            }
            /// <summary>
            /// CultureID is the key value.
            /// </summary>
            public int CultureID
            {
                get { return TypedValue.Get<int>(this, t.CultureIDColumn); }
                set { this[t.CultureIDColumn] = value; }
            }
            /// <summary>
            /// Assigning a name longer than 20 characters throws ArgumentException.
            /// </summary>
            public string CultureShortName
            {
                get { return TypedValue.Get<string>(this, t.CultureShortNameColumn); }
                set { this[t.CultureShortNameColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
        }
        [Serializable]
        public partial class NameFormatsDataTable : TypedTable<NameFormatsRow>
        {
            /// <summary>
            /// NameFormatsDataTable is a two-column lookup of NameFormatID and Description.
            /// NameFormatsTableAdapter fills it ordered by ID.
            /// </summary>
            private DataColumn columnNameFormatID;
            private DataColumn columnDescription;
            public NameFormatsDataTable() : base("NameFormats")
            {
                InitClass();
            }
            /// <summary>
            /// Sets no fields; bind with InitVars.
            /// </summary>
            internal NameFormatsDataTable(DataTable table) : base(table)
            {
            }
            protected NameFormatsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn NameFormatIDColumn { get { return columnNameFormatID; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            /// <summary>
            /// Binds both fields by name.
            /// </summary>
            internal void InitVars()
            {
                columnNameFormatID = Columns["NameFormatID"];
                columnDescription = Columns["Description"];
            }
            /// <summary>
            /// One int key and one description column.
            /// </summary>
            private void InitClass()
            {
                columnNameFormatID = AddColumn("NameFormatID", typeof(int), false, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                // Description allows up to 100 characters.
                columnDescription.MaxLength = 100;
                // Keyed on NameFormatID.
                SetKey(columnNameFormatID);
            }
            /// <summary>
            /// Clone copies the two columns and rebinds them.
            /// </summary>
            public override DataTable Clone()
            {
                NameFormatsDataTable cln = (NameFormatsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Produces NameFormatsRow instances.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new NameFormatsRow(builder);
            }
            /// <summary>
            /// Detached row with defaults.
            /// </summary>
            public NameFormatsRow NewNameFormatsRow()
            {
                return (NameFormatsRow)NewRow();
            }
            public void AddNameFormatsRow(NameFormatsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveNameFormatsRow(NameFormatsRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Null when the ID is absent.
            /// </summary>
            public NameFormatsRow FindByNameFormatID(int NameFormatID)
            {
                return (NameFormatsRow)Rows.Find(new object[] { NameFormatID });
            }
        }
        public partial class NameFormatsRow : DataRow
        {
            /// <summary>
            /// t caches the owning table.
            /// </summary>
            private readonly NameFormatsDataTable t;
            internal NameFormatsRow(DataRowBuilder rb) : base(rb)
            {
                t = (NameFormatsDataTable)Table;
            }
            /// <summary>
            /// NameFormatID is the key.
            /// </summary>
            public int NameFormatID
            {
                get { return TypedValue.Get<int>(this, t.NameFormatIDColumn); }
                set { this[t.NameFormatIDColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
        }
        [Serializable]
        public partial class ServiceYearOptionsDataTable : TypedTable<ServiceYearOptionsRow>
        {
            /// <summary>
            /// ServiceYearOptionsDataTable pairs ServiceYearOptionID with a Description. Its
            /// adapter fills it in ID order.
            /// </summary>
            private DataColumn columnServiceYearOptionID;
            private DataColumn columnDescription;
            public ServiceYearOptionsDataTable() : base("ServiceYearOptions")
            {
                InitClass();
            }
            /// <summary>
            /// No column fields are set by this constructor.
            /// </summary>
            internal ServiceYearOptionsDataTable(DataTable table) : base(table)
            {
            }
            protected ServiceYearOptionsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn ServiceYearOptionIDColumn { get { return columnServiceYearOptionID; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            /// <summary>
            /// Binds both fields by column name.
            /// </summary>
            internal void InitVars()
            {
                columnServiceYearOptionID = Columns["ServiceYearOptionID"];
                columnDescription = Columns["Description"];
            }
            /// <summary>
            /// Two columns, keyed on ServiceYearOptionID.
            /// </summary>
            private void InitClass()
            {
                columnServiceYearOptionID = AddColumn("ServiceYearOptionID", typeof(int), false, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                // A description longer than 100 characters throws when assigned.
                columnDescription.MaxLength = 100;
                SetKey(columnServiceYearOptionID);
            }
            /// <summary>
            /// Clone returns the empty schema, rebound through InitVars.
            /// </summary>
            public override DataTable Clone()
            {
                ServiceYearOptionsDataTable cln = (ServiceYearOptionsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Produces ServiceYearOptionsRow instances.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ServiceYearOptionsRow(builder);
            }
            public ServiceYearOptionsRow NewServiceYearOptionsRow()
            {
                return (ServiceYearOptionsRow)NewRow();
            }
            public void AddServiceYearOptionsRow(ServiceYearOptionsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveServiceYearOptionsRow(ServiceYearOptionsRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null for an unknown ID.
            /// </summary>
            public ServiceYearOptionsRow FindByServiceYearOptionID(int ServiceYearOptionID)
            {
                return (ServiceYearOptionsRow)Rows.Find(new object[] { ServiceYearOptionID });
            }
        }
        public partial class ServiceYearOptionsRow : DataRow
        {
            /// <summary>
            /// t caches the owning ServiceYearOptionsDataTable.
            /// </summary>
            private readonly ServiceYearOptionsDataTable t;
            internal ServiceYearOptionsRow(DataRowBuilder rb) : base(rb)
            {
                t = (ServiceYearOptionsDataTable)Table;
            }
            /// <summary>
            /// Key value of the row.
            /// </summary>
            public int ServiceYearOptionID
            {
                get { return TypedValue.Get<int>(this, t.ServiceYearOptionIDColumn); }
                set { this[t.ServiceYearOptionIDColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
        }
        [Serializable]
        public partial class ApprovalOptionsDataTable : TypedTable<ApprovalOptionsRow>
        {
            /// <summary>
            /// ApprovalOptionsDataTable pairs ApprovalOptionID with a Description. Its adapter
            /// returns the rows ordered by ID.
            /// </summary>
            private DataColumn columnApprovalOptionID;
            private DataColumn columnDescription;
            public ApprovalOptionsDataTable() : base("ApprovalOptions")
            {
                InitClass();
            }
            /// <summary>
            /// Column fields stay null until InitVars.
            /// </summary>
            internal ApprovalOptionsDataTable(DataTable table) : base(table)
            {
            }
            protected ApprovalOptionsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn ApprovalOptionIDColumn { get { return columnApprovalOptionID; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            /// <summary>
            /// Binds both fields by column name.
            /// </summary>
            internal void InitVars()
            {
                columnApprovalOptionID = Columns["ApprovalOptionID"];
                columnDescription = Columns["Description"];
            }
            private void InitClass()
            {
                // ApprovalOptionID is the key column.
                columnApprovalOptionID = AddColumn("ApprovalOptionID", typeof(int), false, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                columnDescription.MaxLength = 100;
                // Single-column key for FindByApprovalOptionID.
                SetKey(columnApprovalOptionID);
            }
            /// <summary>
            /// Clone copies the schema and rebinds.
            /// </summary>
            public override DataTable Clone()
            {
                ApprovalOptionsDataTable cln = (ApprovalOptionsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ApprovalOptionsRow(builder);
            }
            public ApprovalOptionsRow NewApprovalOptionsRow()
            {
                return (ApprovalOptionsRow)NewRow();
            }
            public void AddApprovalOptionsRow(ApprovalOptionsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveApprovalOptionsRow(ApprovalOptionsRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null when no option has that ID.
            /// </summary>
            public ApprovalOptionsRow FindByApprovalOptionID(int ApprovalOptionID)
            {
                return (ApprovalOptionsRow)Rows.Find(new object[] { ApprovalOptionID });
            }
        }
        public partial class ApprovalOptionsRow : DataRow
        {
            /// <summary>
            /// t caches the owning ApprovalOptionsDataTable.
            /// </summary>
            private readonly ApprovalOptionsDataTable t;
            internal ApprovalOptionsRow(DataRowBuilder rb) : base(rb)
            {
                t = (ApprovalOptionsDataTable)Table;
            }
            /// <summary>
            /// ApprovalOptionID is the key.
            /// </summary>
            public int ApprovalOptionID
            {
                get { return TypedValue.Get<int>(this, t.ApprovalOptionIDColumn); }
                set { this[t.ApprovalOptionIDColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
        }
        [Serializable]
        public partial class DaysOfWeekDataTable : TypedTable<DaysOfWeekRow>
        {
            /// <summary>
            /// DaysOfWeekDataTable lists days keyed by DayOfWeekID, each with a description, an
            /// IsWorking flag and an Ordinal. DaysOfWeekTableAdapter sorts by Ordinal descending
            /// and then by ID.
            /// </summary>
            private DataColumn columnDayOfWeekID;
            private DataColumn columnDescription;
            private DataColumn columnIsWorking;
            private DataColumn columnOrdinal;
            /// <summary>
            /// Builds the four columns.
            /// </summary>
            public DaysOfWeekDataTable() : base("DaysOfWeek")
            {
                InitClass();
            }
            /// <summary>
            /// Fields stay null until InitVars.
            /// </summary>
            internal DaysOfWeekDataTable(DataTable table) : base(table)
            {
            }
            protected DaysOfWeekDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn DayOfWeekIDColumn { get { return columnDayOfWeekID; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            public DataColumn IsWorkingColumn { get { return columnIsWorking; } }
            public DataColumn OrdinalColumn { get { return columnOrdinal; } }
            /// <summary>
            /// Binds the four fields by name.
            /// </summary>
            internal void InitVars()
            {
                columnDayOfWeekID = Columns["DayOfWeekID"];
                columnDescription = Columns["Description"];
                columnIsWorking = Columns["IsWorking"];
                columnOrdinal = Columns["Ordinal"];
            }
            /// <summary>
            /// Four columns with DayOfWeekID as the key.
            /// </summary>
            private void InitClass()
            {
                columnDayOfWeekID = AddColumn("DayOfWeekID", typeof(int), false, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                // Day descriptions are limited to 20 characters.
                columnDescription.MaxLength = 20;
                // IsWorking is a bool that can also hold DBNull.
                columnIsWorking = AddColumn("IsWorking", typeof(bool), true, false);
                // Ordinal is an int with no range check. DaysOfWeekTableAdapter.Insert does not
                // write it.
                columnOrdinal = AddColumn("Ordinal", typeof(int), true, false);
                // Single-column key on DayOfWeekID.
                SetKey(columnDayOfWeekID);
            }
            /// <summary>
            /// Clone keeps the schema and rebinds.
            /// </summary>
            public override DataTable Clone()
            {
                DaysOfWeekDataTable cln = (DaysOfWeekDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Produces DaysOfWeekRow instances.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DaysOfWeekRow(builder);
            }
            public DaysOfWeekRow NewDaysOfWeekRow()
            {
                return (DaysOfWeekRow)NewRow();
            }
            public void AddDaysOfWeekRow(DaysOfWeekRow row)
            {
                Rows.Add(row);
            }
            public void RemoveDaysOfWeekRow(DaysOfWeekRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Null when no day has that ID.
            /// </summary>
            public DaysOfWeekRow FindByDayOfWeekID(int DayOfWeekID)
            {
                return (DaysOfWeekRow)Rows.Find(new object[] { DayOfWeekID });
            }
        }
        public partial class DaysOfWeekRow : DataRow
        {
            /// <summary>
            /// t caches the owning DaysOfWeekDataTable.
            /// </summary>
            private readonly DaysOfWeekDataTable t;
            internal DaysOfWeekRow(DataRowBuilder rb) : base(rb)
            {
                t = (DaysOfWeekDataTable)Table;
            }
            public int DayOfWeekID
            {
                get { return TypedValue.Get<int>(this, t.DayOfWeekIDColumn); }
                set { this[t.DayOfWeekIDColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
            /// <summary>
            /// IsWorking has no null helper in this class.
            /// </summary>
            public bool IsWorking
            {
                get { return TypedValue.Get<bool>(this, t.IsWorkingColumn); }
                set { this[t.IsWorkingColumn] = value; }
            }
            /// <summary>
            /// Ordinal controls the order of rows as returned by the adapter, where higher values
            /// come first.
            /// </summary>
            public int Ordinal
            {
                get { return TypedValue.Get<int>(this, t.OrdinalColumn); }
                set { this[t.OrdinalColumn] = value; }
            }
        }
        [Serializable]
        public partial class DistinctYearsDataTable : TypedTable<DistinctYearsRow>
        {
            /// <summary>
            /// DistinctYearsDataTable has a single Year column, which is also its key.
            /// DistinctYearsTableAdapter fills it from a query that computes the years rather than
            /// reading a stored table.
            /// </summary>
            private DataColumn columnYear;
            public DistinctYearsDataTable() : base("DistinctYears")
            {
                InitClass();
            }
            /// <summary>
            /// Leaves columnYear null until InitVars.
            /// </summary>
            internal DistinctYearsDataTable(DataTable table) : base(table)
            {
            }
            protected DistinctYearsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn YearColumn { get { return columnYear; } }
            /// <summary>
            /// Binds the one field by name.
            /// </summary>
            internal void InitVars()
            {
                columnYear = Columns["Year"];
            }
            /// <summary>
            /// One int column that serves as the key.
            /// </summary>
            private void InitClass()
            {
                // Year is the key column, given false as the third argument.
                columnYear = AddColumn("Year", typeof(int), false, false);
                // Because Year is the key, FindByYear looks rows up by the year value itself.
                SetKey(columnYear);
            }
            /// <summary>
            /// Clone returns the one-column schema and rebinds it.
            /// </summary>
            public override DataTable Clone()
            {
                DistinctYearsDataTable cln = (DistinctYearsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DistinctYearsRow(builder);
            }
            public DistinctYearsRow NewDistinctYearsRow()
            {
                return (DistinctYearsRow)NewRow();
            }
            /// <summary>
            /// Adds the row to Rows. Inside SysData, a repeated year is not rejected at this point.
            /// </summary>
            public void AddDistinctYearsRow(DistinctYearsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveDistinctYearsRow(DistinctYearsRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null when that year is not in the table.
            /// </summary>
            public DistinctYearsRow FindByYear(int Year)
            {
                return (DistinctYearsRow)Rows.Find(new object[] { Year });
            }
        }
        public partial class DistinctYearsRow : DataRow
        {
            /// <summary>
            /// t caches the owning DistinctYearsDataTable.
            /// </summary>
            private readonly DistinctYearsDataTable t;
            internal DistinctYearsRow(DataRowBuilder rb) : base(rb)
            {
                t = (DistinctYearsDataTable)Table;
            }
            /// <summary>
            /// Year is both the only value and the key.
            /// </summary>
            public int Year
            {
                get { return TypedValue.Get<int>(this, t.YearColumn); }
                set { this[t.YearColumn] = value; }
            }
        }
        [Serializable]
        public partial class EmployeeNumberDataTable : TypedTable<EmployeeNumberRow>
        {
            /// <summary>
            /// EmployeeNumberDataTable holds a counter row keyed by EmployeeNumberID, with the next
            /// employee number to hand out. EmployeeNumberTableAdapter changes the value in the
            /// database either unconditionally or as a compare-and-set.
            /// </summary>
            private DataColumn columnEmployeeNumberID;
            private DataColumn columnNextEmployeeNumber;
            public EmployeeNumberDataTable() : base("EmployeeNumber")
            {
                InitClass();
            }
            /// <summary>
            /// Column fields are set only by InitVars.
            /// </summary>
            internal EmployeeNumberDataTable(DataTable table) : base(table)
            {
            }
            protected EmployeeNumberDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeNumberIDColumn { get { return columnEmployeeNumberID; } }
            public DataColumn NextEmployeeNumberColumn { get { return columnNextEmployeeNumber; } }
            /// <summary>
            /// Binds both fields by name.
            /// </summary>
            internal void InitVars()
            {
                columnEmployeeNumberID = Columns["EmployeeNumberID"];
                columnNextEmployeeNumber = Columns["NextEmployeeNumber"];
            }
            /// <summary>
            /// Two int columns keyed on EmployeeNumberID.
            /// </summary>
            private void InitClass()
            {
                columnEmployeeNumberID = AddColumn("EmployeeNumberID", typeof(int), false, false);
                // NextEmployeeNumber is an int that can also hold DBNull.
                columnNextEmployeeNumber = AddColumn("NextEmployeeNumber", typeof(int), true, false);
                // Keyed on EmployeeNumberID, the column FindByEmployeeNumberID searches.
                SetKey(columnEmployeeNumberID);
            }
            /// <summary>
            /// Clone copies the schema and rebinds.
            /// </summary>
            public override DataTable Clone()
            {
                EmployeeNumberDataTable cln = (EmployeeNumberDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EmployeeNumberRow(builder);
            }
            /// <summary>
            /// Detached row with defaults.
            /// </summary>
            public EmployeeNumberRow NewEmployeeNumberRow()
            {
                return (EmployeeNumberRow)NewRow();
            }
            public void AddEmployeeNumberRow(EmployeeNumberRow row)
            {
                Rows.Add(row);
            }
            public void RemoveEmployeeNumberRow(EmployeeNumberRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null when no row has that ID.
            /// </summary>
            public EmployeeNumberRow FindByEmployeeNumberID(int EmployeeNumberID)
            {
                return (EmployeeNumberRow)Rows.Find(new object[] { EmployeeNumberID });
            }
        }
        public partial class EmployeeNumberRow : DataRow
        {
            /// <summary>
            /// t caches the owning EmployeeNumberDataTable.
            /// </summary>
            private readonly EmployeeNumberDataTable t;
            internal EmployeeNumberRow(DataRowBuilder rb) : base(rb)
            {
                t = (EmployeeNumberDataTable)Table;
            }
            public int EmployeeNumberID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeNumberIDColumn); }
                set { this[t.EmployeeNumberIDColumn] = value; }
            }
            /// <summary>
            /// NextEmployeeNumber has no null helper here.
            /// </summary>
            public int NextEmployeeNumber
            {
                get { return TypedValue.Get<int>(this, t.NextEmployeeNumberColumn); }
                set { this[t.NextEmployeeNumberColumn] = value; }
            }
        }
        [Serializable]
        public partial class EventLogDataTable : TypedTable<EventLogRow>
        {
            /// <summary>
            /// EventLogDataTable is the event record table keyed by EventLogID. It stores a
            /// timestamp, a level, the acting employee, the machine, an optional record reference
            /// and three text fields. EventLogID is the one column here given true as the fourth
            /// AddColumn argument, matching the UpdateIdentity that EventLogTableAdapter declares.
            /// </summary>
            private DataColumn columnEventLogID;
            private DataColumn columnEventDateTime;
            private DataColumn columnEventLevelID;
            private DataColumn columnUserEmployeeID;
            private DataColumn columnMachine;
            private DataColumn columnRecordTypeID;
            private DataColumn columnRecordID;
            private DataColumn columnEventLabel;
            private DataColumn columnEventDetail;
            private DataColumn columnEventData;
            /// <summary>
            /// Builds the ten columns through InitClass.
            /// </summary>
            public EventLogDataTable() : base("EventLog")
            {
                InitClass();
            }
            /// <summary>
            /// Column fields remain null until InitVars.
            /// </summary>
            internal EventLogDataTable(DataTable table) : base(table)
            {
            }
            protected EventLogDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EventLogIDColumn { get { return columnEventLogID; } }
            public DataColumn EventDateTimeColumn { get { return columnEventDateTime; } }
            public DataColumn EventLevelIDColumn { get { return columnEventLevelID; } }
            public DataColumn UserEmployeeIDColumn { get { return columnUserEmployeeID; } }
            public DataColumn MachineColumn { get { return columnMachine; } }
            public DataColumn RecordTypeIDColumn { get { return columnRecordTypeID; } }
            public DataColumn RecordIDColumn { get { return columnRecordID; } }
            public DataColumn EventLabelColumn { get { return columnEventLabel; } }
            public DataColumn EventDetailColumn { get { return columnEventDetail; } }
            public DataColumn EventDataColumn { get { return columnEventData; } }
            /// <summary>
            /// Binds all ten fields by name.
            /// </summary>
            internal void InitVars()
            {
                columnEventLogID = Columns["EventLogID"];
                columnEventDateTime = Columns["EventDateTime"];
                columnEventLevelID = Columns["EventLevelID"];
                columnUserEmployeeID = Columns["UserEmployeeID"];
                columnMachine = Columns["Machine"];
                columnRecordTypeID = Columns["RecordTypeID"];
                columnRecordID = Columns["RecordID"];
                columnEventLabel = Columns["EventLabel"];
                columnEventDetail = Columns["EventDetail"];
                columnEventData = Columns["EventData"];
            }
            /// <summary>
            /// Ten columns keyed on EventLogID.
            /// </summary>
            private void InitClass()
            {
                // The true fourth argument is set only for columns that the matching adapter names
                // as UpdateIdentity, here EventLogID.
                columnEventLogID = AddColumn("EventLogID", typeof(int), false, true);
                // EventDateTime accepts DBNull, although the adapter's Insert always supplies a
                // value.
                columnEventDateTime = AddColumn("EventDateTime", typeof(DateTime), true, false);
                // EventLevelID is an int. Rows at level 10 are treated apart by the adapter
                // queries: the purge and DeleteAll skip them, and only GetDataByDataLog returns
                // them.
                columnEventLevelID = AddColumn("EventLevelID", typeof(int), true, false);
                columnUserEmployeeID = AddColumn("UserEmployeeID", typeof(int), true, false);
                columnMachine = AddColumn("Machine", typeof(string), true, false);
                // Machine is capped at 255 characters.
                columnMachine.MaxLength = 255;
                columnRecordTypeID = AddColumn("RecordTypeID", typeof(int), true, false);
                columnRecordID = AddColumn("RecordID", typeof(int), true, false);
                columnEventLabel = AddColumn("EventLabel", typeof(string), true, false);
                // EventLabel is capped at 255 characters. EventDetail and EventData have no limit.
                columnEventLabel.MaxLength = 255;
                columnEventDetail = AddColumn("EventDetail", typeof(string), true, false);
                // EventData has no MaxLength, so large text is accepted.
                columnEventData = AddColumn("EventData", typeof(string), true, false);
                // Keyed on EventLogID.
                SetKey(columnEventLogID);
            }
            /// <summary>
            /// Clone copies the schema, and the copy's fields are rebound.
            /// </summary>
            public override DataTable Clone()
            {
                EventLogDataTable cln = (EventLogDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new EventLogRow(builder);
            }
            /// <summary>
            /// Returns a detached row.
            /// </summary>
            public EventLogRow NewEventLogRow()
            {
                return (EventLogRow)NewRow();
            }
            /// <summary>
            /// Adds the row without a key check while inside SysData.
            /// </summary>
            public void AddEventLogRow(EventLogRow row)
            {
                Rows.Add(row);
            }
            public void RemoveEventLogRow(EventLogRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null when no row has that EventLogID.
            /// </summary>
            public EventLogRow FindByEventLogID(int EventLogID)
            {
                return (EventLogRow)Rows.Find(new object[] { EventLogID });
            }
        }
        public partial class EventLogRow : DataRow
        {
            /// <summary>
            /// t caches the owning EventLogDataTable.
            /// </summary>
            private readonly EventLogDataTable t;
            internal EventLogRow(DataRowBuilder rb) : base(rb)
            {
                t = (EventLogDataTable)Table;
            }
            /// <summary>
            /// EventLogID is the key value of the row.
            /// </summary>
            public int EventLogID
            {
                get { return TypedValue.Get<int>(this, t.EventLogIDColumn); }
                set { this[t.EventLogIDColumn] = value; }
            }
            public DateTime EventDateTime
            {
                get { return TypedValue.Get<DateTime>(this, t.EventDateTimeColumn); }
                set { this[t.EventDateTimeColumn] = value; }
            }
            /// <summary>
            /// EventLevelID has no null helper.
            /// </summary>
            public int EventLevelID
            {
                get { return TypedValue.Get<int>(this, t.EventLevelIDColumn); }
                set { this[t.EventLevelIDColumn] = value; }
            }
            /// <summary>
            /// UserEmployeeID can be DBNull, which IsUserEmployeeIDNull reports.
            /// </summary>
            public int UserEmployeeID
            {
                get { return TypedValue.Get<int>(this, t.UserEmployeeIDColumn); }
                set { this[t.UserEmployeeIDColumn] = value; }
            }
            public string Machine
            {
                get { return TypedValue.Get<string>(this, t.MachineColumn); }
                set { this[t.MachineColumn] = value; }
            }
            public int RecordTypeID
            {
                get { return TypedValue.Get<int>(this, t.RecordTypeIDColumn); }
                set { this[t.RecordTypeIDColumn] = value; }
            }
            public int RecordID
            {
                get { return TypedValue.Get<int>(this, t.RecordIDColumn); }
                set { this[t.RecordIDColumn] = value; }
            }
            public string EventLabel
            {
                get { return TypedValue.Get<string>(this, t.EventLabelColumn); }
                set { this[t.EventLabelColumn] = value; }
            }
            public string EventDetail
            {
                get { return TypedValue.Get<string>(this, t.EventDetailColumn); }
                set { this[t.EventDetailColumn] = value; }
            }
            public string EventData
            {
                get { return TypedValue.Get<string>(this, t.EventDataColumn); }
                set { this[t.EventDataColumn] = value; }
            }
            /// <summary>
            /// Null pairs exist for UserEmployeeID, Machine, RecordTypeID, RecordID and the three
            /// text columns.
            /// </summary>
            public bool IsUserEmployeeIDNull()
            {
                return IsNull(t.UserEmployeeIDColumn);
            }
            public void SetUserEmployeeIDNull()
            {
                this[t.UserEmployeeIDColumn] = Convert.DBNull;
            }
            public bool IsMachineNull()
            {
                return IsNull(t.MachineColumn);
            }
            public void SetMachineNull()
            {
                this[t.MachineColumn] = Convert.DBNull;
            }
            public bool IsRecordTypeIDNull()
            {
                return IsNull(t.RecordTypeIDColumn);
            }
            public void SetRecordTypeIDNull()
            {
                this[t.RecordTypeIDColumn] = Convert.DBNull;
            }
            public bool IsRecordIDNull()
            {
                return IsNull(t.RecordIDColumn);
            }
            public void SetRecordIDNull()
            {
                this[t.RecordIDColumn] = Convert.DBNull;
            }
            public bool IsEventLabelNull()
            {
                return IsNull(t.EventLabelColumn);
            }
            public void SetEventLabelNull()
            {
                this[t.EventLabelColumn] = Convert.DBNull;
            }
            public bool IsEventDetailNull()
            {
                return IsNull(t.EventDetailColumn);
            }
            public void SetEventDetailNull()
            {
                this[t.EventDetailColumn] = Convert.DBNull;
            }
            /// <summary>
            /// Tests EventData for DBNull.
            /// </summary>
            public bool IsEventDataNull()
            {
                return IsNull(t.EventDataColumn);
            }
            public void SetEventDataNull()
            {
                this[t.EventDataColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class ViewEventLogDataTable : TypedTable<ViewEventLogRow>
        {
            /// <summary>
            /// ViewEventLogDataTable adds readable text to the event columns: EventLevel,
            /// EmployeeFullName and RecordType. Its adapter only reads, filtering on EventLevelID
            /// 10 in one direction or the other.
            /// </summary>
            private DataColumn columnEventLogID;
            private DataColumn columnEventDateTime;
            private DataColumn columnEventLevelID;
            private DataColumn columnEventLevel;
            private DataColumn columnUserEmployeeID;
            private DataColumn columnEmployeeFullName;
            private DataColumn columnMachine;
            private DataColumn columnRecordTypeID;
            private DataColumn columnRecordType;
            private DataColumn columnRecordID;
            private DataColumn columnEventLabel;
            private DataColumn columnEventDetail;
            private DataColumn columnEventData;
            /// <summary>
            /// Builds the thirteen columns.
            /// </summary>
            public ViewEventLogDataTable() : base("ViewEventLog")
            {
                InitClass();
            }
            /// <summary>
            /// Fields stay null until InitVars.
            /// </summary>
            internal ViewEventLogDataTable(DataTable table) : base(table)
            {
            }
            protected ViewEventLogDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EventLogIDColumn { get { return columnEventLogID; } }
            public DataColumn EventDateTimeColumn { get { return columnEventDateTime; } }
            public DataColumn EventLevelIDColumn { get { return columnEventLevelID; } }
            public DataColumn EventLevelColumn { get { return columnEventLevel; } }
            public DataColumn UserEmployeeIDColumn { get { return columnUserEmployeeID; } }
            public DataColumn EmployeeFullNameColumn { get { return columnEmployeeFullName; } }
            public DataColumn MachineColumn { get { return columnMachine; } }
            public DataColumn RecordTypeIDColumn { get { return columnRecordTypeID; } }
            public DataColumn RecordTypeColumn { get { return columnRecordType; } }
            public DataColumn RecordIDColumn { get { return columnRecordID; } }
            public DataColumn EventLabelColumn { get { return columnEventLabel; } }
            public DataColumn EventDetailColumn { get { return columnEventDetail; } }
            public DataColumn EventDataColumn { get { return columnEventData; } }
            /// <summary>
            /// Binds all thirteen fields by name.
            /// </summary>
            internal void InitVars()
            {
                columnEventLogID = Columns["EventLogID"];
                columnEventDateTime = Columns["EventDateTime"];
                columnEventLevelID = Columns["EventLevelID"];
                columnEventLevel = Columns["EventLevel"];
                columnUserEmployeeID = Columns["UserEmployeeID"];
                columnEmployeeFullName = Columns["EmployeeFullName"];
                columnMachine = Columns["Machine"];
                columnRecordTypeID = Columns["RecordTypeID"];
                columnRecordType = Columns["RecordType"];
                columnRecordID = Columns["RecordID"];
                columnEventLabel = Columns["EventLabel"];
                columnEventDetail = Columns["EventDetail"];
                columnEventData = Columns["EventData"];
            }
            /// <summary>
            /// Columns in view order, keyed on EventLogID.
            /// </summary>
            private void InitClass()
            {
                // Unlike EventLogDataTable, EventLogID here is given false as the fourth argument.
                columnEventLogID = AddColumn("EventLogID", typeof(int), false, false);
                columnEventDateTime = AddColumn("EventDateTime", typeof(DateTime), true, false);
                columnEventLevelID = AddColumn("EventLevelID", typeof(int), true, false);
                // EventLevel is text with no length limit.
                columnEventLevel = AddColumn("EventLevel", typeof(string), true, false);
                columnUserEmployeeID = AddColumn("UserEmployeeID", typeof(int), true, false);
                // EmployeeFullName can be DBNull.
                columnEmployeeFullName = AddColumn("EmployeeFullName", typeof(string), true, false);
                // Machine has no MaxLength in the view table.
                columnMachine = AddColumn("Machine", typeof(string), true, false);
                columnRecordTypeID = AddColumn("RecordTypeID", typeof(int), true, false);
                columnRecordType = AddColumn("RecordType", typeof(string), true, false);
                columnRecordID = AddColumn("RecordID", typeof(int), true, false);
                columnEventLabel = AddColumn("EventLabel", typeof(string), true, false);
                columnEventDetail = AddColumn("EventDetail", typeof(string), true, false);
                columnEventData = AddColumn("EventData", typeof(string), true, false);
                // Keyed on EventLogID.
                SetKey(columnEventLogID);
            }
            /// <summary>
            /// Clone copies the schema and rebinds.
            /// </summary>
            public override DataTable Clone()
            {
                ViewEventLogDataTable cln = (ViewEventLogDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewEventLogRow(builder);
            }
            public ViewEventLogRow NewViewEventLogRow()
            {
                return (ViewEventLogRow)NewRow();
            }
            public void AddViewEventLogRow(ViewEventLogRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewEventLogRow(ViewEventLogRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null when no row has that ID.
            /// </summary>
            public ViewEventLogRow FindByEventLogID(int EventLogID)
            {
                return (ViewEventLogRow)Rows.Find(new object[] { EventLogID });
            }
        }
        public partial class ViewEventLogRow : DataRow
        {
            /// <summary>
            /// t caches the owning ViewEventLogDataTable.
            /// </summary>
            private readonly ViewEventLogDataTable t;
            internal ViewEventLogRow(DataRowBuilder rb) : base(rb)
            {
                t = (ViewEventLogDataTable)Table;
            }
            public int EventLogID
            {
                get { return TypedValue.Get<int>(this, t.EventLogIDColumn); }
                set { this[t.EventLogIDColumn] = value; }
            }
            public DateTime EventDateTime
            {
                get { return TypedValue.Get<DateTime>(this, t.EventDateTimeColumn); }
                set { this[t.EventDateTimeColumn] = value; }
            }
            public int EventLevelID
            {
                get { return TypedValue.Get<int>(this, t.EventLevelIDColumn); }
                set { this[t.EventLevelIDColumn] = value; }
            }
            /// <summary>
            /// EventLevel is the text paired with EventLevelID.
            /// </summary>
            public string EventLevel
            {
                get { return TypedValue.Get<string>(this, t.EventLevelColumn); }
                set { this[t.EventLevelColumn] = value; }
            }
            public int UserEmployeeID
            {
                get { return TypedValue.Get<int>(this, t.UserEmployeeIDColumn); }
                set { this[t.UserEmployeeIDColumn] = value; }
            }
            /// <summary>
            /// EmployeeFullName can be DBNull; check IsEmployeeFullNameNull first.
            /// </summary>
            public string EmployeeFullName
            {
                get { return TypedValue.Get<string>(this, t.EmployeeFullNameColumn); }
                set { this[t.EmployeeFullNameColumn] = value; }
            }
            public string Machine
            {
                get { return TypedValue.Get<string>(this, t.MachineColumn); }
                set { this[t.MachineColumn] = value; }
            }
            public int RecordTypeID
            {
                get { return TypedValue.Get<int>(this, t.RecordTypeIDColumn); }
                set { this[t.RecordTypeIDColumn] = value; }
            }
            public string RecordType
            {
                get { return TypedValue.Get<string>(this, t.RecordTypeColumn); }
                set { this[t.RecordTypeColumn] = value; }
            }
            public int RecordID
            {
                get { return TypedValue.Get<int>(this, t.RecordIDColumn); }
                set { this[t.RecordIDColumn] = value; }
            }
            public string EventLabel
            {
                get { return TypedValue.Get<string>(this, t.EventLabelColumn); }
                set { this[t.EventLabelColumn] = value; }
            }
            public string EventDetail
            {
                get { return TypedValue.Get<string>(this, t.EventDetailColumn); }
                set { this[t.EventDetailColumn] = value; }
            }
            public string EventData
            {
                get { return TypedValue.Get<string>(this, t.EventDataColumn); }
                set { this[t.EventDataColumn] = value; }
            }
            /// <summary>
            /// Null helpers here include EventLevel, EmployeeFullName and RecordType, besides those
            /// EventLogRow has.
            /// </summary>
            public bool IsEventLevelNull()
            {
                return IsNull(t.EventLevelColumn);
            }
            public void SetEventLevelNull()
            {
                this[t.EventLevelColumn] = Convert.DBNull;
            }
            /// <summary>
            /// UserEmployeeID null pair.
            /// </summary>
            public bool IsUserEmployeeIDNull()
            {
                return IsNull(t.UserEmployeeIDColumn);
            }
            public void SetUserEmployeeIDNull()
            {
                this[t.UserEmployeeIDColumn] = Convert.DBNull;
            }
            public bool IsEmployeeFullNameNull()
            {
                return IsNull(t.EmployeeFullNameColumn);
            }
            public void SetEmployeeFullNameNull()
            {
                this[t.EmployeeFullNameColumn] = Convert.DBNull;
            }
            public bool IsMachineNull()
            {
                return IsNull(t.MachineColumn);
            }
            public void SetMachineNull()
            {
                this[t.MachineColumn] = Convert.DBNull;
            }
            public bool IsRecordTypeIDNull()
            {
                return IsNull(t.RecordTypeIDColumn);
            }
            public void SetRecordTypeIDNull()
            {
                this[t.RecordTypeIDColumn] = Convert.DBNull;
            }
            public bool IsRecordTypeNull()
            {
                return IsNull(t.RecordTypeColumn);
            }
            public void SetRecordTypeNull()
            {
                this[t.RecordTypeColumn] = Convert.DBNull;
            }
            public bool IsRecordIDNull()
            {
                return IsNull(t.RecordIDColumn);
            }
            public void SetRecordIDNull()
            {
                this[t.RecordIDColumn] = Convert.DBNull;
            }
            public bool IsEventLabelNull()
            {
                return IsNull(t.EventLabelColumn);
            }
            public void SetEventLabelNull()
            {
                this[t.EventLabelColumn] = Convert.DBNull;
            }
            public bool IsEventDetailNull()
            {
                return IsNull(t.EventDetailColumn);
            }
            public void SetEventDetailNull()
            {
                this[t.EventDetailColumn] = Convert.DBNull;
            }
            public bool IsEventDataNull()
            {
                return IsNull(t.EventDataColumn);
            }
            public void SetEventDataNull()
            {
                this[t.EventDataColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class RecordTypesDataTable : TypedTable<RecordTypesRow>
        {
            /// <summary>
            /// RecordTypesDataTable pairs RecordTypeID with a Description. RecordTypesTableAdapter
            /// reads one type at a time by ID.
            /// </summary>
            private DataColumn columnRecordTypeID;
            private DataColumn columnDescription;
            public RecordTypesDataTable() : base("RecordTypes")
            {
                InitClass();
            }
            /// <summary>
            /// Fields stay null until InitVars.
            /// </summary>
            internal RecordTypesDataTable(DataTable table) : base(table)
            {
            }
            protected RecordTypesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn RecordTypeIDColumn { get { return columnRecordTypeID; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            /// <summary>
            /// Binds both fields by name.
            /// </summary>
            internal void InitVars()
            {
                columnRecordTypeID = Columns["RecordTypeID"];
                columnDescription = Columns["Description"];
            }
            /// <summary>
            /// Two columns, keyed on RecordTypeID.
            /// </summary>
            private void InitClass()
            {
                columnRecordTypeID = AddColumn("RecordTypeID", typeof(int), false, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                // Description is capped at 100 characters.
                columnDescription.MaxLength = 100;
                // Single key used by FindByRecordTypeID.
                SetKey(columnRecordTypeID);
            }
            /// <summary>
            /// Clone copies the schema and rebinds.
            /// </summary>
            public override DataTable Clone()
            {
                RecordTypesDataTable cln = (RecordTypesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new RecordTypesRow(builder);
            }
            public RecordTypesRow NewRecordTypesRow()
            {
                return (RecordTypesRow)NewRow();
            }
            public void AddRecordTypesRow(RecordTypesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveRecordTypesRow(RecordTypesRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null for an unknown record type.
            /// </summary>
            public RecordTypesRow FindByRecordTypeID(int RecordTypeID)
            {
                return (RecordTypesRow)Rows.Find(new object[] { RecordTypeID });
            }
        }
        public partial class RecordTypesRow : DataRow
        {
            /// <summary>
            /// t caches the owning RecordTypesDataTable.
            /// </summary>
            private readonly RecordTypesDataTable t;
            internal RecordTypesRow(DataRowBuilder rb) : base(rb)
            {
                t = (RecordTypesDataTable)Table;
            }
            public int RecordTypeID
            {
                get { return TypedValue.Get<int>(this, t.RecordTypeIDColumn); }
                set { this[t.RecordTypeIDColumn] = value; }
            }
            /// <summary>
            /// Assigning more than 100 characters throws.
            /// </summary>
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
        }
        [Serializable]
        public partial class ImportLogDataTable : TypedTable<ImportLogRow>
        {
            /// <summary>
            /// ImportLogDataTable records imports keyed by ImportLogID, with the importing
            /// employee, the time, an import type, a record count and the records text. ImportLogID
            /// is given true as the fourth argument, matching UpdateIdentity in
            /// ImportLogTableAdapter.
            /// </summary>
            private DataColumn columnImportLogID;
            private DataColumn columnEmployeeID;
            private DataColumn columnImported;
            private DataColumn columnImportType;
            private DataColumn columnRecordCount;
            private DataColumn columnRecords;
            /// <summary>
            /// Builds the six columns.
            /// </summary>
            public ImportLogDataTable() : base("ImportLog")
            {
                InitClass();
            }
            /// <summary>
            /// Fields stay null until InitVars.
            /// </summary>
            internal ImportLogDataTable(DataTable table) : base(table)
            {
            }
            protected ImportLogDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn ImportLogIDColumn { get { return columnImportLogID; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn ImportedColumn { get { return columnImported; } }
            public DataColumn ImportTypeColumn { get { return columnImportType; } }
            public DataColumn RecordCountColumn { get { return columnRecordCount; } }
            public DataColumn RecordsColumn { get { return columnRecords; } }
            /// <summary>
            /// Binds the six fields by name.
            /// </summary>
            internal void InitVars()
            {
                columnImportLogID = Columns["ImportLogID"];
                columnEmployeeID = Columns["EmployeeID"];
                columnImported = Columns["Imported"];
                columnImportType = Columns["ImportType"];
                columnRecordCount = Columns["RecordCount"];
                columnRecords = Columns["Records"];
            }
            /// <summary>
            /// Six columns keyed on ImportLogID.
            /// </summary>
            private void InitClass()
            {
                // The true fourth argument pairs with ImportLogTableAdapter.UpdateIdentity.
                columnImportLogID = AddColumn("ImportLogID", typeof(int), false, true);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                // Imported is a DateTime column.
                columnImported = AddColumn("Imported", typeof(DateTime), true, false);
                columnImportType = AddColumn("ImportType", typeof(string), true, false);
                // ImportType allows up to 100 characters.
                columnImportType.MaxLength = 100;
                // RecordCount is not computed from Records; each is stored as given.
                columnRecordCount = AddColumn("RecordCount", typeof(int), true, false);
                // Records has no length limit.
                columnRecords = AddColumn("Records", typeof(string), true, false);
                // Keyed on ImportLogID.
                SetKey(columnImportLogID);
            }
            /// <summary>
            /// Clone copies the schema and rebinds.
            /// </summary>
            public override DataTable Clone()
            {
                ImportLogDataTable cln = (ImportLogDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ImportLogRow(builder);
            }
            public ImportLogRow NewImportLogRow()
            {
                return (ImportLogRow)NewRow();
            }
            public void AddImportLogRow(ImportLogRow row)
            {
                Rows.Add(row);
            }
            public void RemoveImportLogRow(ImportLogRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null when no import has that ID.
            /// </summary>
            public ImportLogRow FindByImportLogID(int ImportLogID)
            {
                return (ImportLogRow)Rows.Find(new object[] { ImportLogID });
            }
        }
        public partial class ImportLogRow : DataRow
        {
            /// <summary>
            /// t caches the owning ImportLogDataTable.
            /// </summary>
            private readonly ImportLogDataTable t;
            internal ImportLogRow(DataRowBuilder rb) : base(rb)
            {
                t = (ImportLogDataTable)Table;
            }
            public int ImportLogID
            {
                get { return TypedValue.Get<int>(this, t.ImportLogIDColumn); }
                set { this[t.ImportLogIDColumn] = value; }
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public DateTime Imported
            {
                get { return TypedValue.Get<DateTime>(this, t.ImportedColumn); }
                set { this[t.ImportedColumn] = value; }
            }
            public string ImportType
            {
                get { return TypedValue.Get<string>(this, t.ImportTypeColumn); }
                set { this[t.ImportTypeColumn] = value; }
            }
            /// <summary>
            /// RecordCount is stored independently of Records.
            /// </summary>
            public int RecordCount
            {
                get { return TypedValue.Get<int>(this, t.RecordCountColumn); }
                set { this[t.RecordCountColumn] = value; }
            }
            /// <summary>
            /// Records is free text that can be DBNull.
            /// </summary>
            public string Records
            {
                get { return TypedValue.Get<string>(this, t.RecordsColumn); }
                set { this[t.RecordsColumn] = value; }
            }
            /// <summary>
            /// Records is the only column of this row with a null pair.
            /// </summary>
            public bool IsRecordsNull()
            {
                return IsNull(t.RecordsColumn);
            }
            public void SetRecordsNull()
            {
                this[t.RecordsColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class ViewImportLogDataTable : TypedTable<ViewImportLogRow>
        {
            /// <summary>
            /// ViewImportLogDataTable has the ImportLog columns plus an Employee text column after
            /// EmployeeID. Its adapter lists rows newest first.
            /// </summary>
            private DataColumn columnImportLogID;
            private DataColumn columnEmployeeID;
            private DataColumn columnEmployee;
            private DataColumn columnImported;
            private DataColumn columnImportType;
            private DataColumn columnRecordCount;
            private DataColumn columnRecords;
            /// <summary>
            /// Builds the seven columns.
            /// </summary>
            public ViewImportLogDataTable() : base("ViewImportLog")
            {
                InitClass();
            }
            /// <summary>
            /// Fields stay null until InitVars.
            /// </summary>
            internal ViewImportLogDataTable(DataTable table) : base(table)
            {
            }
            protected ViewImportLogDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn ImportLogIDColumn { get { return columnImportLogID; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn EmployeeColumn { get { return columnEmployee; } }
            public DataColumn ImportedColumn { get { return columnImported; } }
            public DataColumn ImportTypeColumn { get { return columnImportType; } }
            public DataColumn RecordCountColumn { get { return columnRecordCount; } }
            public DataColumn RecordsColumn { get { return columnRecords; } }
            /// <summary>
            /// Binds all seven fields by name.
            /// </summary>
            internal void InitVars()
            {
                columnImportLogID = Columns["ImportLogID"];
                columnEmployeeID = Columns["EmployeeID"];
                columnEmployee = Columns["Employee"];
                columnImported = Columns["Imported"];
                columnImportType = Columns["ImportType"];
                columnRecordCount = Columns["RecordCount"];
                columnRecords = Columns["Records"];
            }
            /// <summary>
            /// Seven columns keyed on ImportLogID.
            /// </summary>
            private void InitClass()
            {
                // ImportLogID is given false as the fourth argument here, unlike in
                // ImportLogDataTable.
                columnImportLogID = AddColumn("ImportLogID", typeof(int), false, false);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                // Employee is text with no length limit.
                columnEmployee = AddColumn("Employee", typeof(string), true, false);
                columnImported = AddColumn("Imported", typeof(DateTime), true, false);
                columnImportType = AddColumn("ImportType", typeof(string), true, false);
                columnRecordCount = AddColumn("RecordCount", typeof(int), true, false);
                columnRecords = AddColumn("Records", typeof(string), true, false);
                // Keyed on ImportLogID.
                SetKey(columnImportLogID);
            }
            /// <summary>
            /// Clone copies the schema and rebinds.
            /// </summary>
            public override DataTable Clone()
            {
                ViewImportLogDataTable cln = (ViewImportLogDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewImportLogRow(builder);
            }
            public ViewImportLogRow NewViewImportLogRow()
            {
                return (ViewImportLogRow)NewRow();
            }
            public void AddViewImportLogRow(ViewImportLogRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewImportLogRow(ViewImportLogRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null for an unknown ImportLogID.
            /// </summary>
            public ViewImportLogRow FindByImportLogID(int ImportLogID)
            {
                return (ViewImportLogRow)Rows.Find(new object[] { ImportLogID });
            }
        }
        public partial class ViewImportLogRow : DataRow
        {
            /// <summary>
            /// t caches the owning ViewImportLogDataTable.
            /// </summary>
            private readonly ViewImportLogDataTable t;
            internal ViewImportLogRow(DataRowBuilder rb) : base(rb)
            {
                t = (ViewImportLogDataTable)Table;
            }
            public int ImportLogID
            {
                get { return TypedValue.Get<int>(this, t.ImportLogIDColumn); }
                set { this[t.ImportLogIDColumn] = value; }
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            /// <summary>
            /// Employee can be DBNull.
            /// </summary>
            public string Employee
            {
                get { return TypedValue.Get<string>(this, t.EmployeeColumn); }
                set { this[t.EmployeeColumn] = value; }
            }
            public DateTime Imported
            {
                get { return TypedValue.Get<DateTime>(this, t.ImportedColumn); }
                set { this[t.ImportedColumn] = value; }
            }
            public string ImportType
            {
                get { return TypedValue.Get<string>(this, t.ImportTypeColumn); }
                set { this[t.ImportTypeColumn] = value; }
            }
            public int RecordCount
            {
                get { return TypedValue.Get<int>(this, t.RecordCountColumn); }
                set { this[t.RecordCountColumn] = value; }
            }
            public string Records
            {
                get { return TypedValue.Get<string>(this, t.RecordsColumn); }
                set { this[t.RecordsColumn] = value; }
            }
            /// <summary>
            /// Employee and Records have null pairs.
            /// </summary>
            public bool IsEmployeeNull()
            {
                return IsNull(t.EmployeeColumn);
            }
            public void SetEmployeeNull()
            {
                this[t.EmployeeColumn] = Convert.DBNull;
            }
            public bool IsRecordsNull()
            {
                return IsNull(t.RecordsColumn);
            }
            public void SetRecordsNull()
            {
                this[t.RecordsColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class InternalStateDataTable : TypedTable<InternalStateRow>
        {
            /// <summary>
            /// InternalStateDataTable holds internal state keyed by InternalStateID: a mail switch,
            /// a mail GUID with its last ping time, a setup-task switch and a date format string.
            /// InternalStateTableAdapter mostly updates single columns in place rather than whole
            /// rows.
            /// </summary>
            private DataColumn columnInternalStateID;
            private DataColumn columnMailEnabled;
            private DataColumn columnMailGuid;
            private DataColumn columnMailPingDateTime;
            private DataColumn columnShowSetupTasks;
            private DataColumn columnProcessingDateFormat;
            /// <summary>
            /// Builds the six columns.
            /// </summary>
            public InternalStateDataTable() : base("InternalState")
            {
                InitClass();
            }
            /// <summary>
            /// Fields stay null until InitVars.
            /// </summary>
            internal InternalStateDataTable(DataTable table) : base(table)
            {
            }
            protected InternalStateDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn InternalStateIDColumn { get { return columnInternalStateID; } }
            public DataColumn MailEnabledColumn { get { return columnMailEnabled; } }
            public DataColumn MailGuidColumn { get { return columnMailGuid; } }
            public DataColumn MailPingDateTimeColumn { get { return columnMailPingDateTime; } }
            public DataColumn ShowSetupTasksColumn { get { return columnShowSetupTasks; } }
            public DataColumn ProcessingDateFormatColumn { get { return columnProcessingDateFormat; } }
            /// <summary>
            /// Binds the six fields by name.
            /// </summary>
            internal void InitVars()
            {
                columnInternalStateID = Columns["InternalStateID"];
                columnMailEnabled = Columns["MailEnabled"];
                columnMailGuid = Columns["MailGuid"];
                columnMailPingDateTime = Columns["MailPingDateTime"];
                columnShowSetupTasks = Columns["ShowSetupTasks"];
                columnProcessingDateFormat = Columns["ProcessingDateFormat"];
            }
            /// <summary>
            /// Six columns keyed on InternalStateID.
            /// </summary>
            private void InitClass()
            {
                columnInternalStateID = AddColumn("InternalStateID", typeof(int), false, false);
                // MailEnabled is a bool that can also hold DBNull.
                columnMailEnabled = AddColumn("MailEnabled", typeof(bool), true, false);
                // MailGuid is the only Guid column in this file. Together with MailPingDateTime it
                // forms the pair that PingMail compares before writing.
                columnMailGuid = AddColumn("MailGuid", typeof(Guid), true, false);
                // MailPingDateTime is also listed in InternalStateTableAdapter.DateTime2Columns.
                columnMailPingDateTime = AddColumn("MailPingDateTime", typeof(DateTime), true, false);
                // ShowSetupTasks is a bool that can also hold DBNull.
                columnShowSetupTasks = AddColumn("ShowSetupTasks", typeof(bool), true, false);
                columnProcessingDateFormat = AddColumn("ProcessingDateFormat", typeof(string), true, false);
                // ProcessingDateFormat is capped at 50 characters.
                columnProcessingDateFormat.MaxLength = 50;
                // Keyed on InternalStateID.
                SetKey(columnInternalStateID);
            }
            /// <summary>
            /// Clone copies the schema and rebinds.
            /// </summary>
            public override DataTable Clone()
            {
                InternalStateDataTable cln = (InternalStateDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new InternalStateRow(builder);
            }
            public InternalStateRow NewInternalStateRow()
            {
                return (InternalStateRow)NewRow();
            }
            public void AddInternalStateRow(InternalStateRow row)
            {
                Rows.Add(row);
            }
            public void RemoveInternalStateRow(InternalStateRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null when no row has that ID.
            /// </summary>
            public InternalStateRow FindByInternalStateID(int InternalStateID)
            {
                return (InternalStateRow)Rows.Find(new object[] { InternalStateID });
            }
        }
        public partial class InternalStateRow : DataRow
        {
            /// <summary>
            /// t caches the owning InternalStateDataTable.
            /// </summary>
            private readonly InternalStateDataTable t;
            internal InternalStateRow(DataRowBuilder rb) : base(rb)
            {
                t = (InternalStateDataTable)Table;
            }
            public int InternalStateID
            {
                get { return TypedValue.Get<int>(this, t.InternalStateIDColumn); }
                set { this[t.InternalStateIDColumn] = value; }
            }
            /// <summary>
            /// MailEnabled has no null helper here.
            /// </summary>
            public bool MailEnabled
            {
                get { return TypedValue.Get<bool>(this, t.MailEnabledColumn); }
                set { this[t.MailEnabledColumn] = value; }
            }
            /// <summary>
            /// MailGuid can be DBNull; IsMailGuidNull reports it.
            /// </summary>
            public Guid MailGuid
            {
                get { return TypedValue.Get<Guid>(this, t.MailGuidColumn); }
                set { this[t.MailGuidColumn] = value; }
            }
            /// <summary>
            /// MailPingDateTime can be DBNull.
            /// </summary>
            public DateTime MailPingDateTime
            {
                get { return TypedValue.Get<DateTime>(this, t.MailPingDateTimeColumn); }
                set { this[t.MailPingDateTimeColumn] = value; }
            }
            public bool ShowSetupTasks
            {
                get { return TypedValue.Get<bool>(this, t.ShowSetupTasksColumn); }
                set { this[t.ShowSetupTasksColumn] = value; }
            }
            public string ProcessingDateFormat
            {
                get { return TypedValue.Get<string>(this, t.ProcessingDateFormatColumn); }
                set { this[t.ProcessingDateFormatColumn] = value; }
            }
            /// <summary>
            /// MailGuid, MailPingDateTime and ProcessingDateFormat have null pairs.
            /// </summary>
            public bool IsMailGuidNull()
            {
                return IsNull(t.MailGuidColumn);
            }
            public void SetMailGuidNull()
            {
                this[t.MailGuidColumn] = Convert.DBNull;
            }
            /// <summary>
            /// Tests MailPingDateTime for DBNull.
            /// </summary>
            public bool IsMailPingDateTimeNull()
            {
                return IsNull(t.MailPingDateTimeColumn);
            }
            public void SetMailPingDateTimeNull()
            {
                this[t.MailPingDateTimeColumn] = Convert.DBNull;
            }
            /// <summary>
            /// Tests ProcessingDateFormat for DBNull.
            /// </summary>
            public bool IsProcessingDateFormatNull()
            {
                return IsNull(t.ProcessingDateFormatColumn);
            }
            public void SetProcessingDateFormatNull()
            {
                this[t.ProcessingDateFormatColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class LicensingDataTable : TypedTable<LicensingRow>
        {
            /// <summary>
            /// LicensingDataTable has just an Expiry date and a binary LicenseData column. It is
            /// the one table in SysData that InitClass never gives a key.
            /// </summary>
            private DataColumn columnExpiry;
            private DataColumn columnLicenseData;
            /// <summary>
            /// Builds the two columns.
            /// </summary>
            public LicensingDataTable() : base("Licensing")
            {
                InitClass();
            }
            /// <summary>
            /// Fields stay null until InitVars.
            /// </summary>
            internal LicensingDataTable(DataTable table) : base(table)
            {
            }
            protected LicensingDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn ExpiryColumn { get { return columnExpiry; } }
            public DataColumn LicenseDataColumn { get { return columnLicenseData; } }
            /// <summary>
            /// Binds both fields by name.
            /// </summary>
            internal void InitVars()
            {
                columnExpiry = Columns["Expiry"];
                columnLicenseData = Columns["LicenseData"];
            }
            /// <summary>
            /// Two columns and no SetKey call, so the table has no primary key. Rows.Find would
            /// throw MissingPrimaryKeyException, which is why this class has no FindBy method.
            /// </summary>
            private void InitClass()
            {
                // Expiry accepts DBNull.
                columnExpiry = AddColumn("Expiry", typeof(DateTime), true, false);
                // LicenseData is a byte array column.
                columnLicenseData = AddColumn("LicenseData", typeof(byte[]), true, false);
            }
            /// <summary>
            /// Clone copies the two columns and rebinds them.
            /// </summary>
            public override DataTable Clone()
            {
                LicensingDataTable cln = (LicensingDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new LicensingRow(builder);
            }
            public LicensingRow NewLicensingRow()
            {
                return (LicensingRow)NewRow();
            }
            /// <summary>
            /// Adds the row. With no key, duplicate rows are always accepted.
            /// </summary>
            public void AddLicensingRow(LicensingRow row)
            {
                Rows.Add(row);
            }
            /// <summary>
            /// Detaches the row immediately.
            /// </summary>
            public void RemoveLicensingRow(LicensingRow row)
            {
                Rows.Remove(row);
            }
        }
        public partial class LicensingRow : DataRow
        {
            /// <summary>
            /// t caches the owning LicensingDataTable.
            /// </summary>
            private readonly LicensingDataTable t;
            internal LicensingRow(DataRowBuilder rb) : base(rb)
            {
                t = (LicensingDataTable)Table;
            }
            public DateTime Expiry
            {
                get { return TypedValue.Get<DateTime>(this, t.ExpiryColumn); }
                set { this[t.ExpiryColumn] = value; }
            }
            /// <summary>
            /// LicenseData returns the byte array held in the cell.
            /// </summary>
            public byte[] LicenseData
            {
                get { return TypedValue.Get<byte[]>(this, t.LicenseDataColumn); }
                set { this[t.LicenseDataColumn] = value; }
            }
            /// <summary>
            /// Tests Expiry for DBNull.
            /// </summary>
            public bool IsExpiryNull()
            {
                return IsNull(t.ExpiryColumn);
            }
            public void SetExpiryNull()
            {
                this[t.ExpiryColumn] = Convert.DBNull;
            }
            /// <summary>
            /// Tests LicenseData for DBNull.
            /// </summary>
            public bool IsLicenseDataNull()
            {
                return IsNull(t.LicenseDataColumn);
            }
            public void SetLicenseDataNull()
            {
                this[t.LicenseDataColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class SysAdminLoginsDataTable : TypedTable<SysAdminLoginsRow>
        {
            /// <summary>
            /// SysAdminLoginsDataTable has a single string column, DomainLogin, which is also the
            /// key. Its adapter offers case-insensitive counting as well as exact-match update and
            /// delete.
            /// </summary>
            private DataColumn columnDomainLogin;
            public SysAdminLoginsDataTable() : base("SysAdminLogins")
            {
                InitClass();
            }
            /// <summary>
            /// Field stays null until InitVars.
            /// </summary>
            internal SysAdminLoginsDataTable(DataTable table) : base(table)
            {
            }
            protected SysAdminLoginsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn DomainLoginColumn { get { return columnDomainLogin; } }
            /// <summary>
            /// Binds the one field by name.
            /// </summary>
            internal void InitVars()
            {
                columnDomainLogin = Columns["DomainLogin"];
            }
            /// <summary>
            /// One string column as the key.
            /// </summary>
            private void InitClass()
            {
                // DomainLogin is given false as the third argument and has no MaxLength.
                columnDomainLogin = AddColumn("DomainLogin", typeof(string), false, false);
                // The string key drives FindByDomainLogin.
                SetKey(columnDomainLogin);
            }
            /// <summary>
            /// Clone copies the schema and rebinds.
            /// </summary>
            public override DataTable Clone()
            {
                SysAdminLoginsDataTable cln = (SysAdminLoginsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SysAdminLoginsRow(builder);
            }
            public SysAdminLoginsRow NewSysAdminLoginsRow()
            {
                return (SysAdminLoginsRow)NewRow();
            }
            /// <summary>
            /// Adds the login; inside SysData, duplicates are not checked here.
            /// </summary>
            public void AddSysAdminLoginsRow(SysAdminLoginsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveSysAdminLoginsRow(SysAdminLoginsRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Looks the row up by login string and returns null when there is no match.
            /// </summary>
            public SysAdminLoginsRow FindByDomainLogin(string DomainLogin)
            {
                return (SysAdminLoginsRow)Rows.Find(new object[] { DomainLogin });
            }
        }
        public partial class SysAdminLoginsRow : DataRow
        {
            /// <summary>
            /// t caches the owning SysAdminLoginsDataTable.
            /// </summary>
            private readonly SysAdminLoginsDataTable t;
            internal SysAdminLoginsRow(DataRowBuilder rb) : base(rb)
            {
                t = (SysAdminLoginsDataTable)Table;
            }
            /// <summary>
            /// DomainLogin is the whole row and its key.
            /// </summary>
            public string DomainLogin
            {
                get { return TypedValue.Get<string>(this, t.DomainLoginColumn); }
                set { this[t.DomainLoginColumn] = value; }
            }
        }
        [Serializable]
        public partial class LocalResourcesDataTable : TypedTable<LocalResourcesRow>
        {
            /// <summary>
            /// LocalResourcesDataTable lists links keyed by LocalResourceID, each with a
            /// description, a URL and an Ordinal. LocalResourceID is given true as the fourth
            /// argument, matching LocalResourcesTableAdapter.UpdateIdentity.
            /// </summary>
            private DataColumn columnLocalResourceID;
            private DataColumn columnDescription;
            private DataColumn columnUrl;
            private DataColumn columnOrdinal;
            /// <summary>
            /// Builds the four columns.
            /// </summary>
            public LocalResourcesDataTable() : base("LocalResources")
            {
                InitClass();
            }
            /// <summary>
            /// Fields stay null until InitVars.
            /// </summary>
            internal LocalResourcesDataTable(DataTable table) : base(table)
            {
            }
            protected LocalResourcesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn LocalResourceIDColumn { get { return columnLocalResourceID; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            public DataColumn UrlColumn { get { return columnUrl; } }
            public DataColumn OrdinalColumn { get { return columnOrdinal; } }
            /// <summary>
            /// Binds the four fields by name.
            /// </summary>
            internal void InitVars()
            {
                columnLocalResourceID = Columns["LocalResourceID"];
                columnDescription = Columns["Description"];
                columnUrl = Columns["Url"];
                columnOrdinal = Columns["Ordinal"];
            }
            /// <summary>
            /// Four columns keyed on LocalResourceID.
            /// </summary>
            private void InitClass()
            {
                // The true fourth argument pairs with the adapter's UpdateIdentity.
                columnLocalResourceID = AddColumn("LocalResourceID", typeof(int), false, true);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                // Description is capped at 255 characters.
                columnDescription.MaxLength = 255;
                columnUrl = AddColumn("Url", typeof(string), true, false);
                // Url allows up to 1000 characters, the largest MaxLength in this file.
                columnUrl.MaxLength = 1000;
                // Ordinal decides the order in which the adapter returns rows.
                columnOrdinal = AddColumn("Ordinal", typeof(int), true, false);
                // Keyed on LocalResourceID.
                SetKey(columnLocalResourceID);
            }
            /// <summary>
            /// Clone copies the schema and rebinds.
            /// </summary>
            public override DataTable Clone()
            {
                LocalResourcesDataTable cln = (LocalResourcesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new LocalResourcesRow(builder);
            }
            public LocalResourcesRow NewLocalResourcesRow()
            {
                return (LocalResourcesRow)NewRow();
            }
            /// <summary>
            /// Adds the row to Rows.
            /// </summary>
            public void AddLocalResourcesRow(LocalResourcesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveLocalResourcesRow(LocalResourcesRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null when no resource has that ID.
            /// </summary>
            public LocalResourcesRow FindByLocalResourceID(int LocalResourceID)
            {
                return (LocalResourcesRow)Rows.Find(new object[] { LocalResourceID });
            }
        }
        public partial class LocalResourcesRow : DataRow
        {
            /// <summary>
            /// t caches the owning LocalResourcesDataTable.
            /// </summary>
            private readonly LocalResourcesDataTable t;
            internal LocalResourcesRow(DataRowBuilder rb) : base(rb)
            {
                t = (LocalResourcesDataTable)Table;
            }
            public int LocalResourceID
            {
                get { return TypedValue.Get<int>(this, t.LocalResourceIDColumn); }
                set { this[t.LocalResourceIDColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
            public string Url
            {
                get { return TypedValue.Get<string>(this, t.UrlColumn); }
                set { this[t.UrlColumn] = value; }
            }
            /// <summary>
            /// Ordinal has no null helper.
            /// </summary>
            public int Ordinal
            {
                get { return TypedValue.Get<int>(this, t.OrdinalColumn); }
                set { this[t.OrdinalColumn] = value; }
            }
        }
        [Serializable]
        public partial class CustomizableListFieldsDataTable : TypedTable<CustomizableListFieldsRow>
        {
            /// <summary>
            /// CustomizableListFieldsDataTable describes the fields of each customizable list: a
            /// caption, and current and default values for visibility, position and length. The key
            /// is the pair CustomizableListID and FieldName, so one field name can appear once per
            /// list.
            /// </summary>
            private DataColumn columnCustomizableListID;
            private DataColumn columnFieldName;
            private DataColumn columnCaption;
            private DataColumn columnVisible;
            private DataColumn columnDefaultVisible;
            private DataColumn columnOrdinal;
            private DataColumn columnDefaultOrdinal;
            private DataColumn columnLength;
            private DataColumn columnDefaultLength;
            /// <summary>
            /// Builds the nine columns.
            /// </summary>
            public CustomizableListFieldsDataTable() : base("CustomizableListFields")
            {
                InitClass();
            }
            /// <summary>
            /// Fields stay null until InitVars.
            /// </summary>
            internal CustomizableListFieldsDataTable(DataTable table) : base(table)
            {
            }
            protected CustomizableListFieldsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn CustomizableListIDColumn { get { return columnCustomizableListID; } }
            public DataColumn FieldNameColumn { get { return columnFieldName; } }
            public DataColumn CaptionColumn { get { return columnCaption; } }
            public DataColumn VisibleColumn { get { return columnVisible; } }
            public DataColumn DefaultVisibleColumn { get { return columnDefaultVisible; } }
            public DataColumn OrdinalColumn { get { return columnOrdinal; } }
            public DataColumn DefaultOrdinalColumn { get { return columnDefaultOrdinal; } }
            public DataColumn LengthColumn { get { return columnLength; } }
            public DataColumn DefaultLengthColumn { get { return columnDefaultLength; } }
            /// <summary>
            /// Binds the nine fields by name.
            /// </summary>
            internal void InitVars()
            {
                columnCustomizableListID = Columns["CustomizableListID"];
                columnFieldName = Columns["FieldName"];
                columnCaption = Columns["Caption"];
                columnVisible = Columns["Visible"];
                columnDefaultVisible = Columns["DefaultVisible"];
                columnOrdinal = Columns["Ordinal"];
                columnDefaultOrdinal = Columns["DefaultOrdinal"];
                columnLength = Columns["Length"];
                columnDefaultLength = Columns["DefaultLength"];
            }
            /// <summary>
            /// Nine columns with a composite key.
            /// </summary>
            private void InitClass()
            {
                // CustomizableListID is the first key column.
                columnCustomizableListID = AddColumn("CustomizableListID", typeof(int), false, false);
                // FieldName is the second key column, is given false as the third argument and is
                // capped at 100 characters.
                columnFieldName = AddColumn("FieldName", typeof(string), false, false);
                columnFieldName.MaxLength = 100;
                // Caption is capped at 100 characters and can be DBNull.
                columnCaption = AddColumn("Caption", typeof(string), true, false);
                columnCaption.MaxLength = 100;
                // Visible and DefaultVisible form a current/default pair, which
                // CustomizableListFieldsTableAdapter.Reset copies from default to current.
                columnVisible = AddColumn("Visible", typeof(bool), true, false);
                columnDefaultVisible = AddColumn("DefaultVisible", typeof(bool), true, false);
                // Ordinal and DefaultOrdinal form the position pair.
                columnOrdinal = AddColumn("Ordinal", typeof(int), true, false);
                columnDefaultOrdinal = AddColumn("DefaultOrdinal", typeof(int), true, false);
                // Length and DefaultLength form the width pair.
                columnLength = AddColumn("Length", typeof(int), true, false);
                columnDefaultLength = AddColumn("DefaultLength", typeof(int), true, false);
                // The key order, CustomizableListID then FieldName, is the order in which
                // FindByCustomizableListIDFieldName passes the values.
                SetKey(columnCustomizableListID, columnFieldName);
            }
            /// <summary>
            /// Clone copies the schema and rebinds.
            /// </summary>
            public override DataTable Clone()
            {
                CustomizableListFieldsDataTable cln = (CustomizableListFieldsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CustomizableListFieldsRow(builder);
            }
            public CustomizableListFieldsRow NewCustomizableListFieldsRow()
            {
                return (CustomizableListFieldsRow)NewRow();
            }
            public void AddCustomizableListFieldsRow(CustomizableListFieldsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveCustomizableListFieldsRow(CustomizableListFieldsRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Finds a row by both key parts and returns null when the pair is absent.
            /// </summary>
            public CustomizableListFieldsRow FindByCustomizableListIDFieldName(int CustomizableListID, string FieldName)
            {
                // The array order must match SetKey's column order: the list ID first, then the
                // field name.
                return (CustomizableListFieldsRow)Rows.Find(new object[] { CustomizableListID, FieldName });
            }
        }
        public partial class CustomizableListFieldsRow : DataRow
        {
            /// <summary>
            /// t caches the owning CustomizableListFieldsDataTable.
            /// </summary>
            private readonly CustomizableListFieldsDataTable t;
            internal CustomizableListFieldsRow(DataRowBuilder rb) : base(rb)
            {
                t = (CustomizableListFieldsDataTable)Table;
            }
            public int CustomizableListID
            {
                get { return TypedValue.Get<int>(this, t.CustomizableListIDColumn); }
                set { this[t.CustomizableListIDColumn] = value; }
            }
            public string FieldName
            {
                get { return TypedValue.Get<string>(this, t.FieldNameColumn); }
                set { this[t.FieldNameColumn] = value; }
            }
            public string Caption
            {
                get { return TypedValue.Get<string>(this, t.CaptionColumn); }
                set { this[t.CaptionColumn] = value; }
            }
            /// <summary>
            /// Visible has no null helper.
            /// </summary>
            public bool Visible
            {
                get { return TypedValue.Get<bool>(this, t.VisibleColumn); }
                set { this[t.VisibleColumn] = value; }
            }
            /// <summary>
            /// DefaultVisible is the value that Reset copies into Visible.
            /// </summary>
            public bool DefaultVisible
            {
                get { return TypedValue.Get<bool>(this, t.DefaultVisibleColumn); }
                set { this[t.DefaultVisibleColumn] = value; }
            }
            public int Ordinal
            {
                get { return TypedValue.Get<int>(this, t.OrdinalColumn); }
                set { this[t.OrdinalColumn] = value; }
            }
            public int DefaultOrdinal
            {
                get { return TypedValue.Get<int>(this, t.DefaultOrdinalColumn); }
                set { this[t.DefaultOrdinalColumn] = value; }
            }
            public int Length
            {
                get { return TypedValue.Get<int>(this, t.LengthColumn); }
                set { this[t.LengthColumn] = value; }
            }
            public int DefaultLength
            {
                get { return TypedValue.Get<int>(this, t.DefaultLengthColumn); }
                set { this[t.DefaultLengthColumn] = value; }
            }
            /// <summary>
            /// Caption null pair.
            /// </summary>
            public bool IsCaptionNull()
            {
                return IsNull(t.CaptionColumn);
            }
            public void SetCaptionNull()
            {
                this[t.CaptionColumn] = Convert.DBNull;
            }
            /// <summary>
            /// Ordinal and DefaultOrdinal can each be DBNull.
            /// </summary>
            public bool IsOrdinalNull()
            {
                return IsNull(t.OrdinalColumn);
            }
            public void SetOrdinalNull()
            {
                this[t.OrdinalColumn] = Convert.DBNull;
            }
            public bool IsDefaultOrdinalNull()
            {
                return IsNull(t.DefaultOrdinalColumn);
            }
            public void SetDefaultOrdinalNull()
            {
                this[t.DefaultOrdinalColumn] = Convert.DBNull;
            }
            public bool IsLengthNull()
            {
                return IsNull(t.LengthColumn);
            }
            public void SetLengthNull()
            {
                this[t.LengthColumn] = Convert.DBNull;
            }
            /// <summary>
            /// DefaultLength null pair.
            /// </summary>
            public bool IsDefaultLengthNull()
            {
                return IsNull(t.DefaultLengthColumn);
            }
            public void SetDefaultLengthNull()
            {
                this[t.DefaultLengthColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class SystemStatesDataTable : TypedTable<SystemStatesRow>
        {
            /// <summary>
            /// SystemStatesDataTable lists states by SystemStateID, each with a description and a
            /// message. Its adapter returns them in ID order.
            /// </summary>
            private DataColumn columnSystemStateID;
            private DataColumn columnDescription;
            private DataColumn columnMessage;
            /// <summary>
            /// Builds the three columns.
            /// </summary>
            public SystemStatesDataTable() : base("SystemStates")
            {
                InitClass();
            }
            /// <summary>
            /// Fields stay null until InitVars.
            /// </summary>
            internal SystemStatesDataTable(DataTable table) : base(table)
            {
            }
            protected SystemStatesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn SystemStateIDColumn { get { return columnSystemStateID; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            public DataColumn MessageColumn { get { return columnMessage; } }
            /// <summary>
            /// Binds the three fields by name.
            /// </summary>
            internal void InitVars()
            {
                columnSystemStateID = Columns["SystemStateID"];
                columnDescription = Columns["Description"];
                columnMessage = Columns["Message"];
            }
            /// <summary>
            /// Three columns keyed on SystemStateID.
            /// </summary>
            private void InitClass()
            {
                columnSystemStateID = AddColumn("SystemStateID", typeof(int), false, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                // Description is capped at 100 characters.
                columnDescription.MaxLength = 100;
                // Message has no length limit.
                columnMessage = AddColumn("Message", typeof(string), true, false);
                // Keyed on SystemStateID.
                SetKey(columnSystemStateID);
            }
            /// <summary>
            /// Clone copies the schema and rebinds.
            /// </summary>
            public override DataTable Clone()
            {
                SystemStatesDataTable cln = (SystemStatesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SystemStatesRow(builder);
            }
            public SystemStatesRow NewSystemStatesRow()
            {
                return (SystemStatesRow)NewRow();
            }
            public void AddSystemStatesRow(SystemStatesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveSystemStatesRow(SystemStatesRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null for an unknown state ID.
            /// </summary>
            public SystemStatesRow FindBySystemStateID(int SystemStateID)
            {
                return (SystemStatesRow)Rows.Find(new object[] { SystemStateID });
            }
        }
        public partial class SystemStatesRow : DataRow
        {
            /// <summary>
            /// t caches the owning SystemStatesDataTable.
            /// </summary>
            private readonly SystemStatesDataTable t;
            internal SystemStatesRow(DataRowBuilder rb) : base(rb)
            {
                t = (SystemStatesDataTable)Table;
            }
            public int SystemStateID
            {
                get { return TypedValue.Get<int>(this, t.SystemStateIDColumn); }
                set { this[t.SystemStateIDColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
            /// <summary>
            /// Message can be DBNull.
            /// </summary>
            public string Message
            {
                get { return TypedValue.Get<string>(this, t.MessageColumn); }
                set { this[t.MessageColumn] = value; }
            }
            /// <summary>
            /// Only Message has a null pair.
            /// </summary>
            public bool IsMessageNull()
            {
                return IsNull(t.MessageColumn);
            }
            public void SetMessageNull()
            {
                this[t.MessageColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class SystemStateDataDataTable : TypedTable<SystemStateDataRow>
        {
            /// <summary>
            /// SystemStateDataDataTable holds rows keyed by SystemStateDataID. Each row carries a
            /// SystemStateID, a custom message and who changed it and when.
            /// </summary>
            private DataColumn columnSystemStateDataID;
            private DataColumn columnSystemStateID;
            private DataColumn columnCustomMessage;
            private DataColumn columnModified;
            private DataColumn columnModifiedByEmployeeID;
            /// <summary>
            /// Builds the five columns.
            /// </summary>
            public SystemStateDataDataTable() : base("SystemStateData")
            {
                InitClass();
            }
            /// <summary>
            /// Fields stay null until InitVars.
            /// </summary>
            internal SystemStateDataDataTable(DataTable table) : base(table)
            {
            }
            protected SystemStateDataDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn SystemStateDataIDColumn { get { return columnSystemStateDataID; } }
            public DataColumn SystemStateIDColumn { get { return columnSystemStateID; } }
            public DataColumn CustomMessageColumn { get { return columnCustomMessage; } }
            public DataColumn ModifiedColumn { get { return columnModified; } }
            public DataColumn ModifiedByEmployeeIDColumn { get { return columnModifiedByEmployeeID; } }
            /// <summary>
            /// Binds the five fields by name.
            /// </summary>
            internal void InitVars()
            {
                columnSystemStateDataID = Columns["SystemStateDataID"];
                columnSystemStateID = Columns["SystemStateID"];
                columnCustomMessage = Columns["CustomMessage"];
                columnModified = Columns["Modified"];
                columnModifiedByEmployeeID = Columns["ModifiedByEmployeeID"];
            }
            /// <summary>
            /// Five columns keyed on SystemStateDataID.
            /// </summary>
            private void InitClass()
            {
                columnSystemStateDataID = AddColumn("SystemStateDataID", typeof(int), false, false);
                // SystemStateID is an int that is not checked against SystemStatesDataTable.
                columnSystemStateID = AddColumn("SystemStateID", typeof(int), true, false);
                // CustomMessage has no length limit.
                columnCustomMessage = AddColumn("CustomMessage", typeof(string), true, false);
                columnModified = AddColumn("Modified", typeof(DateTime), true, false);
                // ModifiedByEmployeeID can be DBNull.
                columnModifiedByEmployeeID = AddColumn("ModifiedByEmployeeID", typeof(int), true, false);
                // Keyed on SystemStateDataID.
                SetKey(columnSystemStateDataID);
            }
            /// <summary>
            /// Clone copies the schema and rebinds.
            /// </summary>
            public override DataTable Clone()
            {
                SystemStateDataDataTable cln = (SystemStateDataDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new SystemStateDataRow(builder);
            }
            public SystemStateDataRow NewSystemStateDataRow()
            {
                return (SystemStateDataRow)NewRow();
            }
            public void AddSystemStateDataRow(SystemStateDataRow row)
            {
                Rows.Add(row);
            }
            public void RemoveSystemStateDataRow(SystemStateDataRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null when no row has that ID.
            /// </summary>
            public SystemStateDataRow FindBySystemStateDataID(int SystemStateDataID)
            {
                return (SystemStateDataRow)Rows.Find(new object[] { SystemStateDataID });
            }
        }
        public partial class SystemStateDataRow : DataRow
        {
            /// <summary>
            /// t caches the owning SystemStateDataDataTable.
            /// </summary>
            private readonly SystemStateDataDataTable t;
            internal SystemStateDataRow(DataRowBuilder rb) : base(rb)
            {
                t = (SystemStateDataDataTable)Table;
            }
            public int SystemStateDataID
            {
                get { return TypedValue.Get<int>(this, t.SystemStateDataIDColumn); }
                set { this[t.SystemStateDataIDColumn] = value; }
            }
            /// <summary>
            /// SystemStateID has no null helper.
            /// </summary>
            public int SystemStateID
            {
                get { return TypedValue.Get<int>(this, t.SystemStateIDColumn); }
                set { this[t.SystemStateIDColumn] = value; }
            }
            public string CustomMessage
            {
                get { return TypedValue.Get<string>(this, t.CustomMessageColumn); }
                set { this[t.CustomMessageColumn] = value; }
            }
            public DateTime Modified
            {
                get { return TypedValue.Get<DateTime>(this, t.ModifiedColumn); }
                set { this[t.ModifiedColumn] = value; }
            }
            /// <summary>
            /// ModifiedByEmployeeID can be DBNull.
            /// </summary>
            public int ModifiedByEmployeeID
            {
                get { return TypedValue.Get<int>(this, t.ModifiedByEmployeeIDColumn); }
                set { this[t.ModifiedByEmployeeIDColumn] = value; }
            }
            /// <summary>
            /// CustomMessage, Modified and ModifiedByEmployeeID have null pairs.
            /// </summary>
            public bool IsCustomMessageNull()
            {
                return IsNull(t.CustomMessageColumn);
            }
            public void SetCustomMessageNull()
            {
                this[t.CustomMessageColumn] = Convert.DBNull;
            }
            public bool IsModifiedNull()
            {
                return IsNull(t.ModifiedColumn);
            }
            public void SetModifiedNull()
            {
                this[t.ModifiedColumn] = Convert.DBNull;
            }
            /// <summary>
            /// Tests ModifiedByEmployeeID for DBNull.
            /// </summary>
            public bool IsModifiedByEmployeeIDNull()
            {
                return IsNull(t.ModifiedByEmployeeIDColumn);
            }
            public void SetModifiedByEmployeeIDNull()
            {
                this[t.ModifiedByEmployeeIDColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class UserActivityDataTable : TypedTable<UserActivityRow>
        {
            /// <summary>
            /// UserActivityDataTable keeps one activity row per EmployeeID: the last access time,
            /// the machine and the URL. UserActivityTableAdapter inserts a row and later refreshes
            /// it through CheckIn.
            /// </summary>
            private DataColumn columnEmployeeID;
            private DataColumn columnLastAccessDateTime;
            private DataColumn columnMachine;
            private DataColumn columnUrl;
            /// <summary>
            /// Builds the four columns.
            /// </summary>
            public UserActivityDataTable() : base("UserActivity")
            {
                InitClass();
            }
            /// <summary>
            /// Fields stay null until InitVars.
            /// </summary>
            internal UserActivityDataTable(DataTable table) : base(table)
            {
            }
            protected UserActivityDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn LastAccessDateTimeColumn { get { return columnLastAccessDateTime; } }
            public DataColumn MachineColumn { get { return columnMachine; } }
            public DataColumn UrlColumn { get { return columnUrl; } }
            /// <summary>
            /// Binds the four fields by name.
            /// </summary>
            internal void InitVars()
            {
                columnEmployeeID = Columns["EmployeeID"];
                columnLastAccessDateTime = Columns["LastAccessDateTime"];
                columnMachine = Columns["Machine"];
                columnUrl = Columns["Url"];
            }
            /// <summary>
            /// Four columns keyed on EmployeeID.
            /// </summary>
            private void InitClass()
            {
                // EmployeeID is the key column.
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), false, false);
                columnLastAccessDateTime = AddColumn("LastAccessDateTime", typeof(DateTime), true, false);
                columnMachine = AddColumn("Machine", typeof(string), true, false);
                // Machine is capped at 255 characters.
                columnMachine.MaxLength = 255;
                // Url has no MaxLength in this table.
                columnUrl = AddColumn("Url", typeof(string), true, false);
                // With EmployeeID as the key, the table is meant to hold one row per employee.
                SetKey(columnEmployeeID);
            }
            /// <summary>
            /// Clone copies the schema and rebinds.
            /// </summary>
            public override DataTable Clone()
            {
                UserActivityDataTable cln = (UserActivityDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new UserActivityRow(builder);
            }
            public UserActivityRow NewUserActivityRow()
            {
                return (UserActivityRow)NewRow();
            }
            public void AddUserActivityRow(UserActivityRow row)
            {
                Rows.Add(row);
            }
            public void RemoveUserActivityRow(UserActivityRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null when the employee has no activity row.
            /// </summary>
            public UserActivityRow FindByEmployeeID(int EmployeeID)
            {
                return (UserActivityRow)Rows.Find(new object[] { EmployeeID });
            }
        }
        public partial class UserActivityRow : DataRow
        {
            /// <summary>
            /// t caches the owning UserActivityDataTable.
            /// </summary>
            private readonly UserActivityDataTable t;
            internal UserActivityRow(DataRowBuilder rb) : base(rb)
            {
                t = (UserActivityDataTable)Table;
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            /// <summary>
            /// LastAccessDateTime has no null helper here.
            /// </summary>
            public DateTime LastAccessDateTime
            {
                get { return TypedValue.Get<DateTime>(this, t.LastAccessDateTimeColumn); }
                set { this[t.LastAccessDateTimeColumn] = value; }
            }
            public string Machine
            {
                get { return TypedValue.Get<string>(this, t.MachineColumn); }
                set { this[t.MachineColumn] = value; }
            }
            public string Url
            {
                get { return TypedValue.Get<string>(this, t.UrlColumn); }
                set { this[t.UrlColumn] = value; }
            }
            /// <summary>
            /// Machine null pair.
            /// </summary>
            public bool IsMachineNull()
            {
                return IsNull(t.MachineColumn);
            }
            public void SetMachineNull()
            {
                this[t.MachineColumn] = Convert.DBNull;
            }
            /// <summary>
            /// Url null pair.
            /// </summary>
            public bool IsUrlNull()
            {
                return IsNull(t.UrlColumn);
            }
            public void SetUrlNull()
            {
                this[t.UrlColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class ViewUserActivityDataTable : TypedTable<ViewUserActivityRow>
        {
            /// <summary>
            /// ViewUserActivityDataTable has the activity columns plus EmployeeFullName and a
            /// TimeSpan column. ViewUserActivityTableAdapter fills a caller's table with recent
            /// rows only.
            /// </summary>
            private DataColumn columnEmployeeID;
            private DataColumn columnEmployeeFullName;
            private DataColumn columnLastAccessDateTime;
            private DataColumn columnMachine;
            private DataColumn columnUrl;
            private DataColumn columnTimeSpan;
            /// <summary>
            /// Builds the six columns.
            /// </summary>
            public ViewUserActivityDataTable() : base("ViewUserActivity")
            {
                InitClass();
            }
            /// <summary>
            /// Fields stay null until InitVars.
            /// </summary>
            internal ViewUserActivityDataTable(DataTable table) : base(table)
            {
            }
            protected ViewUserActivityDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn EmployeeFullNameColumn { get { return columnEmployeeFullName; } }
            public DataColumn LastAccessDateTimeColumn { get { return columnLastAccessDateTime; } }
            public DataColumn MachineColumn { get { return columnMachine; } }
            public DataColumn UrlColumn { get { return columnUrl; } }
            public DataColumn TimeSpanColumn { get { return columnTimeSpan; } }
            /// <summary>
            /// Binds the six fields by name.
            /// </summary>
            internal void InitVars()
            {
                columnEmployeeID = Columns["EmployeeID"];
                columnEmployeeFullName = Columns["EmployeeFullName"];
                columnLastAccessDateTime = Columns["LastAccessDateTime"];
                columnMachine = Columns["Machine"];
                columnUrl = Columns["Url"];
                columnTimeSpan = Columns["TimeSpan"];
            }
            /// <summary>
            /// Six columns keyed on EmployeeID.
            /// </summary>
            private void InitClass()
            {
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), false, false);
                // EmployeeFullName can be DBNull.
                columnEmployeeFullName = AddColumn("EmployeeFullName", typeof(string), true, false);
                columnLastAccessDateTime = AddColumn("LastAccessDateTime", typeof(DateTime), true, false);
                columnMachine = AddColumn("Machine", typeof(string), true, false);
                // Url has no length limit.
                columnUrl = AddColumn("Url", typeof(string), true, false);
                // TimeSpan is the only System.TimeSpan column in this file.
                columnTimeSpan = AddColumn("TimeSpan", typeof(TimeSpan), true, false);
                // Keyed on EmployeeID.
                SetKey(columnEmployeeID);
            }
            /// <summary>
            /// Clone copies the schema and rebinds.
            /// </summary>
            public override DataTable Clone()
            {
                ViewUserActivityDataTable cln = (ViewUserActivityDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewUserActivityRow(builder);
            }
            public ViewUserActivityRow NewViewUserActivityRow()
            {
                return (ViewUserActivityRow)NewRow();
            }
            public void AddViewUserActivityRow(ViewUserActivityRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewUserActivityRow(ViewUserActivityRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null for an unknown employee.
            /// </summary>
            public ViewUserActivityRow FindByEmployeeID(int EmployeeID)
            {
                return (ViewUserActivityRow)Rows.Find(new object[] { EmployeeID });
            }
        }
        public partial class ViewUserActivityRow : DataRow
        {
            /// <summary>
            /// t caches the owning ViewUserActivityDataTable.
            /// </summary>
            private readonly ViewUserActivityDataTable t;
            internal ViewUserActivityRow(DataRowBuilder rb) : base(rb)
            {
                t = (ViewUserActivityDataTable)Table;
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public string EmployeeFullName
            {
                get { return TypedValue.Get<string>(this, t.EmployeeFullNameColumn); }
                set { this[t.EmployeeFullNameColumn] = value; }
            }
            public DateTime LastAccessDateTime
            {
                get { return TypedValue.Get<DateTime>(this, t.LastAccessDateTimeColumn); }
                set { this[t.LastAccessDateTimeColumn] = value; }
            }
            public string Machine
            {
                get { return TypedValue.Get<string>(this, t.MachineColumn); }
                set { this[t.MachineColumn] = value; }
            }
            public string Url
            {
                get { return TypedValue.Get<string>(this, t.UrlColumn); }
                set { this[t.UrlColumn] = value; }
            }
            /// <summary>
            /// The property is named TimeSpan and is also of type TimeSpan.
            /// </summary>
            public TimeSpan TimeSpan
            {
                get { return TypedValue.Get<TimeSpan>(this, t.TimeSpanColumn); }
                set { this[t.TimeSpanColumn] = value; }
            }
            public bool IsEmployeeFullNameNull()
            {
                return IsNull(t.EmployeeFullNameColumn);
            }
            public void SetEmployeeFullNameNull()
            {
                this[t.EmployeeFullNameColumn] = Convert.DBNull;
            }
            public bool IsMachineNull()
            {
                return IsNull(t.MachineColumn);
            }
            public void SetMachineNull()
            {
                this[t.MachineColumn] = Convert.DBNull;
            }
            public bool IsUrlNull()
            {
                return IsNull(t.UrlColumn);
            }
            public void SetUrlNull()
            {
                this[t.UrlColumn] = Convert.DBNull;
            }
            /// <summary>
            /// Tests the TimeSpan cell for DBNull.
            /// </summary>
            public bool IsTimeSpanNull()
            {
                return IsNull(t.TimeSpanColumn);
            }
            /// <summary>
            /// Writes DBNull.Value into the TimeSpan cell.
            /// </summary>
            public void SetTimeSpanNull()
            {
                this[t.TimeSpanColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class AlertsDataTable : TypedTable<AlertsRow>
        {
            /// <summary>
            /// AlertsDataTable is a queue of outgoing messages keyed by AlertID. Each row records
            /// when it was queued, its type, addresses, priority, format, subject and body, plus
            /// its send state: retries, last attempt, sent time and error. A row with a null Sent
            /// is one that the adapter's GetDataByQueued returns.
            /// </summary>
            private DataColumn columnAlertID;
            private DataColumn columnQueued;
            private DataColumn columnAlertTypeID;
            private DataColumn columnFromAddress;
            private DataColumn columnToAddress;
            private DataColumn columnCcAddress;
            private DataColumn columnPriority;
            private DataColumn columnIsHtml;
            private DataColumn columnSubject;
            private DataColumn columnBody;
            private DataColumn columnRetries;
            private DataColumn columnLastSendAttempt;
            private DataColumn columnSent;
            private DataColumn columnError;
            /// <summary>
            /// Builds the fourteen columns.
            /// </summary>
            public AlertsDataTable() : base("Alerts")
            {
                InitClass();
            }
            /// <summary>
            /// Fields stay null until InitVars.
            /// </summary>
            internal AlertsDataTable(DataTable table) : base(table)
            {
            }
            protected AlertsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn AlertIDColumn { get { return columnAlertID; } }
            public DataColumn QueuedColumn { get { return columnQueued; } }
            public DataColumn AlertTypeIDColumn { get { return columnAlertTypeID; } }
            public DataColumn FromAddressColumn { get { return columnFromAddress; } }
            public DataColumn ToAddressColumn { get { return columnToAddress; } }
            public DataColumn CcAddressColumn { get { return columnCcAddress; } }
            public DataColumn PriorityColumn { get { return columnPriority; } }
            public DataColumn IsHtmlColumn { get { return columnIsHtml; } }
            public DataColumn SubjectColumn { get { return columnSubject; } }
            public DataColumn BodyColumn { get { return columnBody; } }
            public DataColumn RetriesColumn { get { return columnRetries; } }
            public DataColumn LastSendAttemptColumn { get { return columnLastSendAttempt; } }
            public DataColumn SentColumn { get { return columnSent; } }
            public DataColumn ErrorColumn { get { return columnError; } }
            /// <summary>
            /// Binds the fourteen fields by name.
            /// </summary>
            internal void InitVars()
            {
                columnAlertID = Columns["AlertID"];
                columnQueued = Columns["Queued"];
                columnAlertTypeID = Columns["AlertTypeID"];
                columnFromAddress = Columns["FromAddress"];
                columnToAddress = Columns["ToAddress"];
                columnCcAddress = Columns["CcAddress"];
                columnPriority = Columns["Priority"];
                columnIsHtml = Columns["IsHtml"];
                columnSubject = Columns["Subject"];
                columnBody = Columns["Body"];
                columnRetries = Columns["Retries"];
                columnLastSendAttempt = Columns["LastSendAttempt"];
                columnSent = Columns["Sent"];
                columnError = Columns["Error"];
            }
            /// <summary>
            /// Fourteen columns keyed on AlertID.
            /// </summary>
            private void InitClass()
            {
                // AlertID is given true as the fourth argument, matching
                // AlertsTableAdapter.UpdateIdentity.
                columnAlertID = AddColumn("AlertID", typeof(int), false, true);
                // Queued is a DateTime that can hold DBNull.
                columnQueued = AddColumn("Queued", typeof(DateTime), true, false);
                columnAlertTypeID = AddColumn("AlertTypeID", typeof(int), true, false);
                columnFromAddress = AddColumn("FromAddress", typeof(string), true, false);
                // FromAddress is capped at 255 characters. ToAddress and CcAddress have no limit.
                columnFromAddress.MaxLength = 255;
                // ToAddress has no MaxLength.
                columnToAddress = AddColumn("ToAddress", typeof(string), true, false);
                columnCcAddress = AddColumn("CcAddress", typeof(string), true, false);
                // Priority is an int. Higher values come first in GetDataByQueued.
                columnPriority = AddColumn("Priority", typeof(int), true, false);
                columnIsHtml = AddColumn("IsHtml", typeof(bool), true, false);
                columnSubject = AddColumn("Subject", typeof(string), true, false);
                // Subject is capped at 500 characters.
                columnSubject.MaxLength = 500;
                columnBody = AddColumn("Body", typeof(string), true, false);
                // Retries is an int that can be DBNull.
                columnRetries = AddColumn("Retries", typeof(int), true, false);
                columnLastSendAttempt = AddColumn("LastSendAttempt", typeof(DateTime), true, false);
                // Sent stays DBNull for an unsent alert; the queue and purge queries test exactly
                // this column.
                columnSent = AddColumn("Sent", typeof(DateTime), true, false);
                columnError = AddColumn("Error", typeof(string), true, false);
                // Keyed on AlertID.
                SetKey(columnAlertID);
            }
            /// <summary>
            /// Clone copies the schema and rebinds.
            /// </summary>
            public override DataTable Clone()
            {
                AlertsDataTable cln = (AlertsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new AlertsRow(builder);
            }
            /// <summary>
            /// Detached row with defaults.
            /// </summary>
            public AlertsRow NewAlertsRow()
            {
                return (AlertsRow)NewRow();
            }
            /// <summary>
            /// Adds the row to Rows.
            /// </summary>
            public void AddAlertsRow(AlertsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveAlertsRow(AlertsRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null when no alert has that ID.
            /// </summary>
            public AlertsRow FindByAlertID(int AlertID)
            {
                return (AlertsRow)Rows.Find(new object[] { AlertID });
            }
        }
        public partial class AlertsRow : DataRow
        {
            /// <summary>
            /// t caches the owning AlertsDataTable.
            /// </summary>
            private readonly AlertsDataTable t;
            internal AlertsRow(DataRowBuilder rb) : base(rb)
            {
                t = (AlertsDataTable)Table;
            }
            public int AlertID
            {
                get { return TypedValue.Get<int>(this, t.AlertIDColumn); }
                set { this[t.AlertIDColumn] = value; }
            }
            public DateTime Queued
            {
                get { return TypedValue.Get<DateTime>(this, t.QueuedColumn); }
                set { this[t.QueuedColumn] = value; }
            }
            public int AlertTypeID
            {
                get { return TypedValue.Get<int>(this, t.AlertTypeIDColumn); }
                set { this[t.AlertTypeIDColumn] = value; }
            }
            public string FromAddress
            {
                get { return TypedValue.Get<string>(this, t.FromAddressColumn); }
                set { this[t.FromAddressColumn] = value; }
            }
            public string ToAddress
            {
                get { return TypedValue.Get<string>(this, t.ToAddressColumn); }
                set { this[t.ToAddressColumn] = value; }
            }
            public string CcAddress
            {
                get { return TypedValue.Get<string>(this, t.CcAddressColumn); }
                set { this[t.CcAddressColumn] = value; }
            }
            /// <summary>
            /// Priority has no null helper.
            /// </summary>
            public int Priority
            {
                get { return TypedValue.Get<int>(this, t.PriorityColumn); }
                set { this[t.PriorityColumn] = value; }
            }
            public bool IsHtml
            {
                get { return TypedValue.Get<bool>(this, t.IsHtmlColumn); }
                set { this[t.IsHtmlColumn] = value; }
            }
            public string Subject
            {
                get { return TypedValue.Get<string>(this, t.SubjectColumn); }
                set { this[t.SubjectColumn] = value; }
            }
            public string Body
            {
                get { return TypedValue.Get<string>(this, t.BodyColumn); }
                set { this[t.BodyColumn] = value; }
            }
            /// <summary>
            /// Retries can be DBNull; check IsRetriesNull first.
            /// </summary>
            public int Retries
            {
                get { return TypedValue.Get<int>(this, t.RetriesColumn); }
                set { this[t.RetriesColumn] = value; }
            }
            public DateTime LastSendAttempt
            {
                get { return TypedValue.Get<DateTime>(this, t.LastSendAttemptColumn); }
                set { this[t.LastSendAttemptColumn] = value; }
            }
            /// <summary>
            /// Sent can be DBNull, which marks the alert as still queued.
            /// </summary>
            public DateTime Sent
            {
                get { return TypedValue.Get<DateTime>(this, t.SentColumn); }
                set { this[t.SentColumn] = value; }
            }
            public string Error
            {
                get { return TypedValue.Get<string>(this, t.ErrorColumn); }
                set { this[t.ErrorColumn] = value; }
            }
            /// <summary>
            /// Null pairs cover the address, text and send-state columns.
            /// </summary>
            public bool IsFromAddressNull()
            {
                return IsNull(t.FromAddressColumn);
            }
            public void SetFromAddressNull()
            {
                this[t.FromAddressColumn] = Convert.DBNull;
            }
            public bool IsToAddressNull()
            {
                return IsNull(t.ToAddressColumn);
            }
            public void SetToAddressNull()
            {
                this[t.ToAddressColumn] = Convert.DBNull;
            }
            public bool IsCcAddressNull()
            {
                return IsNull(t.CcAddressColumn);
            }
            public void SetCcAddressNull()
            {
                this[t.CcAddressColumn] = Convert.DBNull;
            }
            public bool IsSubjectNull()
            {
                return IsNull(t.SubjectColumn);
            }
            public void SetSubjectNull()
            {
                this[t.SubjectColumn] = Convert.DBNull;
            }
            public bool IsBodyNull()
            {
                return IsNull(t.BodyColumn);
            }
            public void SetBodyNull()
            {
                this[t.BodyColumn] = Convert.DBNull;
            }
            public bool IsRetriesNull()
            {
                return IsNull(t.RetriesColumn);
            }
            public void SetRetriesNull()
            {
                this[t.RetriesColumn] = Convert.DBNull;
            }
            public bool IsLastSendAttemptNull()
            {
                return IsNull(t.LastSendAttemptColumn);
            }
            public void SetLastSendAttemptNull()
            {
                this[t.LastSendAttemptColumn] = Convert.DBNull;
            }
            /// <summary>
            /// Tests Sent for DBNull, the same condition GetDataByQueued filters on.
            /// </summary>
            public bool IsSentNull()
            {
                return IsNull(t.SentColumn);
            }
            public void SetSentNull()
            {
                this[t.SentColumn] = Convert.DBNull;
            }
            /// <summary>
            /// Error null pair.
            /// </summary>
            public bool IsErrorNull()
            {
                return IsNull(t.ErrorColumn);
            }
            public void SetErrorNull()
            {
                this[t.ErrorColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class ViewAlertsDataTable : TypedTable<ViewAlertsRow>
        {
            /// <summary>
            /// ViewAlertsDataTable has the Alerts columns plus an AlertType text column. Its
            /// adapter reads all rows or a single row by ID.
            /// </summary>
            private DataColumn columnAlertID;
            private DataColumn columnQueued;
            private DataColumn columnAlertTypeID;
            private DataColumn columnAlertType;
            private DataColumn columnFromAddress;
            private DataColumn columnToAddress;
            private DataColumn columnCcAddress;
            private DataColumn columnPriority;
            private DataColumn columnIsHtml;
            private DataColumn columnSubject;
            private DataColumn columnBody;
            private DataColumn columnRetries;
            private DataColumn columnLastSendAttempt;
            private DataColumn columnSent;
            private DataColumn columnError;
            /// <summary>
            /// Builds the fifteen columns.
            /// </summary>
            public ViewAlertsDataTable() : base("ViewAlerts")
            {
                InitClass();
            }
            /// <summary>
            /// Fields stay null until InitVars.
            /// </summary>
            internal ViewAlertsDataTable(DataTable table) : base(table)
            {
            }
            protected ViewAlertsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn AlertIDColumn { get { return columnAlertID; } }
            public DataColumn QueuedColumn { get { return columnQueued; } }
            public DataColumn AlertTypeIDColumn { get { return columnAlertTypeID; } }
            public DataColumn AlertTypeColumn { get { return columnAlertType; } }
            public DataColumn FromAddressColumn { get { return columnFromAddress; } }
            public DataColumn ToAddressColumn { get { return columnToAddress; } }
            public DataColumn CcAddressColumn { get { return columnCcAddress; } }
            public DataColumn PriorityColumn { get { return columnPriority; } }
            public DataColumn IsHtmlColumn { get { return columnIsHtml; } }
            public DataColumn SubjectColumn { get { return columnSubject; } }
            public DataColumn BodyColumn { get { return columnBody; } }
            public DataColumn RetriesColumn { get { return columnRetries; } }
            public DataColumn LastSendAttemptColumn { get { return columnLastSendAttempt; } }
            public DataColumn SentColumn { get { return columnSent; } }
            public DataColumn ErrorColumn { get { return columnError; } }
            /// <summary>
            /// Binds the fifteen fields by name.
            /// </summary>
            internal void InitVars()
            {
                columnAlertID = Columns["AlertID"];
                columnQueued = Columns["Queued"];
                columnAlertTypeID = Columns["AlertTypeID"];
                columnAlertType = Columns["AlertType"];
                columnFromAddress = Columns["FromAddress"];
                columnToAddress = Columns["ToAddress"];
                columnCcAddress = Columns["CcAddress"];
                columnPriority = Columns["Priority"];
                columnIsHtml = Columns["IsHtml"];
                columnSubject = Columns["Subject"];
                columnBody = Columns["Body"];
                columnRetries = Columns["Retries"];
                columnLastSendAttempt = Columns["LastSendAttempt"];
                columnSent = Columns["Sent"];
                columnError = Columns["Error"];
            }
            /// <summary>
            /// Fifteen columns keyed on AlertID.
            /// </summary>
            private void InitClass()
            {
                // AlertID is given false as the fourth argument here, unlike in AlertsDataTable.
                columnAlertID = AddColumn("AlertID", typeof(int), false, false);
                columnQueued = AddColumn("Queued", typeof(DateTime), true, false);
                columnAlertTypeID = AddColumn("AlertTypeID", typeof(int), true, false);
                // AlertType is text with no length limit.
                columnAlertType = AddColumn("AlertType", typeof(string), true, false);
                // None of the view's string columns has a MaxLength.
                columnFromAddress = AddColumn("FromAddress", typeof(string), true, false);
                columnToAddress = AddColumn("ToAddress", typeof(string), true, false);
                columnCcAddress = AddColumn("CcAddress", typeof(string), true, false);
                columnPriority = AddColumn("Priority", typeof(int), true, false);
                columnIsHtml = AddColumn("IsHtml", typeof(bool), true, false);
                columnSubject = AddColumn("Subject", typeof(string), true, false);
                columnBody = AddColumn("Body", typeof(string), true, false);
                columnRetries = AddColumn("Retries", typeof(int), true, false);
                columnLastSendAttempt = AddColumn("LastSendAttempt", typeof(DateTime), true, false);
                columnSent = AddColumn("Sent", typeof(DateTime), true, false);
                columnError = AddColumn("Error", typeof(string), true, false);
                // Keyed on AlertID.
                SetKey(columnAlertID);
            }
            /// <summary>
            /// Clone copies the schema and rebinds.
            /// </summary>
            public override DataTable Clone()
            {
                ViewAlertsDataTable cln = (ViewAlertsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewAlertsRow(builder);
            }
            public ViewAlertsRow NewViewAlertsRow()
            {
                return (ViewAlertsRow)NewRow();
            }
            public void AddViewAlertsRow(ViewAlertsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewAlertsRow(ViewAlertsRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null when no alert has that ID.
            /// </summary>
            public ViewAlertsRow FindByAlertID(int AlertID)
            {
                return (ViewAlertsRow)Rows.Find(new object[] { AlertID });
            }
        }
        public partial class ViewAlertsRow : DataRow
        {
            /// <summary>
            /// t caches the owning ViewAlertsDataTable.
            /// </summary>
            private readonly ViewAlertsDataTable t;
            internal ViewAlertsRow(DataRowBuilder rb) : base(rb)
            {
                t = (ViewAlertsDataTable)Table;
            }
            public int AlertID
            {
                get { return TypedValue.Get<int>(this, t.AlertIDColumn); }
                set { this[t.AlertIDColumn] = value; }
            }
            public DateTime Queued
            {
                get { return TypedValue.Get<DateTime>(this, t.QueuedColumn); }
                set { this[t.QueuedColumn] = value; }
            }
            public int AlertTypeID
            {
                get { return TypedValue.Get<int>(this, t.AlertTypeIDColumn); }
                set { this[t.AlertTypeIDColumn] = value; }
            }
            /// <summary>
            /// AlertType can be DBNull.
            /// </summary>
            public string AlertType
            {
                get { return TypedValue.Get<string>(this, t.AlertTypeColumn); }
                set { this[t.AlertTypeColumn] = value; }
            }
            public string FromAddress
            {
                get { return TypedValue.Get<string>(this, t.FromAddressColumn); }
                set { this[t.FromAddressColumn] = value; }
            }
            public string ToAddress
            {
                get { return TypedValue.Get<string>(this, t.ToAddressColumn); }
                set { this[t.ToAddressColumn] = value; }
            }
            public string CcAddress
            {
                get { return TypedValue.Get<string>(this, t.CcAddressColumn); }
                set { this[t.CcAddressColumn] = value; }
            }
            public int Priority
            {
                get { return TypedValue.Get<int>(this, t.PriorityColumn); }
                set { this[t.PriorityColumn] = value; }
            }
            public bool IsHtml
            {
                get { return TypedValue.Get<bool>(this, t.IsHtmlColumn); }
                set { this[t.IsHtmlColumn] = value; }
            }
            public string Subject
            {
                get { return TypedValue.Get<string>(this, t.SubjectColumn); }
                set { this[t.SubjectColumn] = value; }
            }
            public string Body
            {
                get { return TypedValue.Get<string>(this, t.BodyColumn); }
                set { this[t.BodyColumn] = value; }
            }
            public int Retries
            {
                get { return TypedValue.Get<int>(this, t.RetriesColumn); }
                set { this[t.RetriesColumn] = value; }
            }
            public DateTime LastSendAttempt
            {
                get { return TypedValue.Get<DateTime>(this, t.LastSendAttemptColumn); }
                set { this[t.LastSendAttemptColumn] = value; }
            }
            public DateTime Sent
            {
                get { return TypedValue.Get<DateTime>(this, t.SentColumn); }
                set { this[t.SentColumn] = value; }
            }
            public string Error
            {
                get { return TypedValue.Get<string>(this, t.ErrorColumn); }
                set { this[t.ErrorColumn] = value; }
            }
            /// <summary>
            /// AlertType null pair.
            /// </summary>
            public bool IsAlertTypeNull()
            {
                return IsNull(t.AlertTypeColumn);
            }
            public void SetAlertTypeNull()
            {
                this[t.AlertTypeColumn] = Convert.DBNull;
            }
            public bool IsFromAddressNull()
            {
                return IsNull(t.FromAddressColumn);
            }
            public void SetFromAddressNull()
            {
                this[t.FromAddressColumn] = Convert.DBNull;
            }
            public bool IsToAddressNull()
            {
                return IsNull(t.ToAddressColumn);
            }
            public void SetToAddressNull()
            {
                this[t.ToAddressColumn] = Convert.DBNull;
            }
            public bool IsCcAddressNull()
            {
                return IsNull(t.CcAddressColumn);
            }
            public void SetCcAddressNull()
            {
                this[t.CcAddressColumn] = Convert.DBNull;
            }
            public bool IsSubjectNull()
            {
                return IsNull(t.SubjectColumn);
            }
            public void SetSubjectNull()
            {
                this[t.SubjectColumn] = Convert.DBNull;
            }
            public bool IsBodyNull()
            {
                return IsNull(t.BodyColumn);
            }
            public void SetBodyNull()
            {
                this[t.BodyColumn] = Convert.DBNull;
            }
            public bool IsRetriesNull()
            {
                return IsNull(t.RetriesColumn);
            }
            public void SetRetriesNull()
            {
                this[t.RetriesColumn] = Convert.DBNull;
            }
            public bool IsLastSendAttemptNull()
            {
                return IsNull(t.LastSendAttemptColumn);
            }
            public void SetLastSendAttemptNull()
            {
                this[t.LastSendAttemptColumn] = Convert.DBNull;
            }
            /// <summary>
            /// Tests Sent for DBNull.
            /// </summary>
            public bool IsSentNull()
            {
                return IsNull(t.SentColumn);
            }
            public void SetSentNull()
            {
                this[t.SentColumn] = Convert.DBNull;
            }
            public bool IsErrorNull()
            {
                return IsNull(t.ErrorColumn);
            }
            public void SetErrorNull()
            {
                this[t.ErrorColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class ConcurrencyStatesDataTable : TypedTable<ConcurrencyStatesRow>
        {
            /// <summary>
            /// ConcurrencyStatesDataTable keeps a Version number per record, keyed by the pair
            /// RecordTypeID and RecordID. ConcurrencyStatesTableAdapter.UpdateVersion writes a new
            /// version only if the stored one still matches the caller's original.
            /// </summary>
            private DataColumn columnRecordTypeID;
            private DataColumn columnRecordID;
            private DataColumn columnVersion;
            /// <summary>
            /// Builds the three columns.
            /// </summary>
            public ConcurrencyStatesDataTable() : base("ConcurrencyStates")
            {
                InitClass();
            }
            /// <summary>
            /// Fields stay null until InitVars.
            /// </summary>
            internal ConcurrencyStatesDataTable(DataTable table) : base(table)
            {
            }
            protected ConcurrencyStatesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn RecordTypeIDColumn { get { return columnRecordTypeID; } }
            public DataColumn RecordIDColumn { get { return columnRecordID; } }
            public DataColumn VersionColumn { get { return columnVersion; } }
            /// <summary>
            /// Binds the three fields by name.
            /// </summary>
            internal void InitVars()
            {
                columnRecordTypeID = Columns["RecordTypeID"];
                columnRecordID = Columns["RecordID"];
                columnVersion = Columns["Version"];
            }
            /// <summary>
            /// Three columns with a composite key.
            /// </summary>
            private void InitClass()
            {
                // RecordTypeID and RecordID are both given false as the third argument, as key
                // columns.
                columnRecordTypeID = AddColumn("RecordTypeID", typeof(int), false, false);
                columnRecordID = AddColumn("RecordID", typeof(int), false, false);
                // Version is an int that can be DBNull.
                columnVersion = AddColumn("Version", typeof(int), true, false);
                // The key order, RecordTypeID then RecordID, is the order
                // FindByRecordTypeIDRecordID uses.
                SetKey(columnRecordTypeID, columnRecordID);
            }
            /// <summary>
            /// Clone copies the schema and rebinds.
            /// </summary>
            public override DataTable Clone()
            {
                ConcurrencyStatesDataTable cln = (ConcurrencyStatesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ConcurrencyStatesRow(builder);
            }
            public ConcurrencyStatesRow NewConcurrencyStatesRow()
            {
                return (ConcurrencyStatesRow)NewRow();
            }
            /// <summary>
            /// Adds the row to Rows.
            /// </summary>
            public void AddConcurrencyStatesRow(ConcurrencyStatesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveConcurrencyStatesRow(ConcurrencyStatesRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null when no row has that pair.
            /// </summary>
            public ConcurrencyStatesRow FindByRecordTypeIDRecordID(int RecordTypeID, int RecordID)
            {
                // The array order matches SetKey: record type first, then record.
                return (ConcurrencyStatesRow)Rows.Find(new object[] { RecordTypeID, RecordID });
            }
        }
        public partial class ConcurrencyStatesRow : DataRow
        {
            /// <summary>
            /// t caches the owning ConcurrencyStatesDataTable.
            /// </summary>
            private readonly ConcurrencyStatesDataTable t;
            internal ConcurrencyStatesRow(DataRowBuilder rb) : base(rb)
            {
                t = (ConcurrencyStatesDataTable)Table;
            }
            public int RecordTypeID
            {
                get { return TypedValue.Get<int>(this, t.RecordTypeIDColumn); }
                set { this[t.RecordTypeIDColumn] = value; }
            }
            public int RecordID
            {
                get { return TypedValue.Get<int>(this, t.RecordIDColumn); }
                set { this[t.RecordIDColumn] = value; }
            }
            /// <summary>
            /// Version has no null helper.
            /// </summary>
            public int Version
            {
                get { return TypedValue.Get<int>(this, t.VersionColumn); }
                set { this[t.VersionColumn] = value; }
            }
        }
        [Serializable]
        public partial class UserRolesDataTable : TypedTable<UserRolesRow>
        {
            /// <summary>
            /// UserRolesDataTable pairs UserRoleID with a Description. Its adapter returns roles
            /// ordered by ID.
            /// </summary>
            private DataColumn columnUserRoleID;
            private DataColumn columnDescription;
            /// <summary>
            /// Builds the two columns.
            /// </summary>
            public UserRolesDataTable() : base("UserRoles")
            {
                InitClass();
            }
            /// <summary>
            /// Fields stay null until InitVars.
            /// </summary>
            internal UserRolesDataTable(DataTable table) : base(table)
            {
            }
            protected UserRolesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn UserRoleIDColumn { get { return columnUserRoleID; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            /// <summary>
            /// Binds both fields by name.
            /// </summary>
            internal void InitVars()
            {
                columnUserRoleID = Columns["UserRoleID"];
                columnDescription = Columns["Description"];
            }
            /// <summary>
            /// Two columns keyed on UserRoleID.
            /// </summary>
            private void InitClass()
            {
                columnUserRoleID = AddColumn("UserRoleID", typeof(int), false, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                // Description is capped at 100 characters.
                columnDescription.MaxLength = 100;
                // Keyed on UserRoleID.
                SetKey(columnUserRoleID);
            }
            /// <summary>
            /// Clone copies the schema and rebinds.
            /// </summary>
            public override DataTable Clone()
            {
                UserRolesDataTable cln = (UserRolesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new UserRolesRow(builder);
            }
            public UserRolesRow NewUserRolesRow()
            {
                return (UserRolesRow)NewRow();
            }
            public void AddUserRolesRow(UserRolesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveUserRolesRow(UserRolesRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns null for an unknown role ID.
            /// </summary>
            public UserRolesRow FindByUserRoleID(int UserRoleID)
            {
                return (UserRolesRow)Rows.Find(new object[] { UserRoleID });
            }
        }
        public partial class UserRolesRow : DataRow
        {
            /// <summary>
            /// t caches the owning UserRolesDataTable.
            /// </summary>
            private readonly UserRolesDataTable t;
            internal UserRolesRow(DataRowBuilder rb) : base(rb)
            {
                t = (UserRolesDataTable)Table;
            }
            /// <summary>
            /// UserRoleID is the key.
            /// </summary>
            public int UserRoleID
            {
                get { return TypedValue.Get<int>(this, t.UserRoleIDColumn); }
                set { this[t.UserRoleIDColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
        }
    }
}

namespace Vallanor.Data.SysDataTableAdapters
{
    public partial class PagesTableAdapter : TableAdapterBase
    {
        protected override string UpdateTable { get { return "Pages"; } }
        /// <summary>
        /// A single key column, PageID, matching PagesDataTable's key.
        /// </summary>
        protected override string[] UpdateKey { get { return new string[] { "PageID" }; } }
        /// <summary>
        /// Returns every page, with parents grouped together and pages ordered by ID within each
        /// parent.
        /// </summary>
        public SysData.PagesDataTable GetData()
        {
            // SQL Server sorts NULL first in ascending order, so pages whose ParentPageID is NULL
            // come before all child pages.
            return GetTable<SysData.PagesDataTable>(@"SELECT * FROM Pages ORDER BY ParentPageID, PageID");
        }
        /// <summary>
        /// Returns the pages whose Tag1 equals the argument, in PageID order.
        /// </summary>
        public SysData.PagesDataTable GetDataByTag(string Tag1)
        {
            // Equality with NULL is never true in SQL, so pages whose Tag1 is NULL are never
            // returned.
            return GetTable<SysData.PagesDataTable>(@"SELECT * FROM Pages WHERE Tag1 = @Tag1 ORDER BY PageID",
                "Tag1", Tag1);
        }
        /// <summary>
        /// Sets TaskState on every page that shares the given Tag1, which can be many rows at once.
        /// </summary>
        public int UpdateState(bool TaskState, string Tag1)
        {
            // With no match the statement changes nothing.
            return Execute(@"UPDATE Pages SET TaskState = @TaskState WHERE Tag1 = @Tag1",
                "TaskState", TaskState, "Tag1", Tag1);
        }
        /// <summary>
        /// Sets TaskState for a single page, chosen by PageID.
        /// </summary>
        public int UpdateTaskState(bool TaskState, int PageID)
        {
            return Execute(@"UPDATE Pages SET TaskState = @TaskState WHERE PageID = @PageID",
                "TaskState", TaskState, "PageID", PageID);
        }
        /// <summary>
        /// Inserts a page with an explicit PageID; the key is supplied by the caller, not
        /// generated.
        /// </summary>
        public int Insert(int PageID, string Path, string Title, int? ParentPageID, string ImagePath, int MinUserRoleID,
            string Tag1, string Tag2, string Tag3, string Description, bool TaskState)
        {
            // Bookmark and MaxUserRoleID are not in the column list, so a new page gets whatever
            // the database supplies for them.
            return Execute(@"INSERT INTO Pages (PageID, Path, Title, ParentPageID, ImagePath, MinUserRoleID, Tag1,
                Tag2, Tag3, Description, TaskState) VALUES (@PageID, @Path, @Title, @ParentPageID, @ImagePath,
                @MinUserRoleID, @Tag1, @Tag2, @Tag3, @Description, @TaskState)",
                "PageID", PageID, "Path", Path, "Title", Title, "ParentPageID", ParentPageID, "ImagePath", ImagePath,
                "MinUserRoleID", MinUserRoleID, "Tag1", Tag1, "Tag2", Tag2, "Tag3", Tag3, "Description", Description,
                "TaskState", TaskState);
        }
        /// <summary>
        /// Rewrites a page's fields except PageID, Bookmark and MaxUserRoleID, locating the row by
        /// Original_PageID.
        /// </summary>
        public int Update(string Path, string Title, int? ParentPageID, string ImagePath, int MinUserRoleID,
            string Tag1, string Tag2, string Tag3, string Description, bool TaskState, int Original_PageID)
        {
            // PageID is only in the WHERE clause, so a page keeps its ID through this update.
            return Execute(@"UPDATE Pages SET Path = @Path, Title = @Title, ParentPageID = @ParentPageID,
                ImagePath = @ImagePath, MinUserRoleID = @MinUserRoleID, Tag1 = @Tag1, Tag2 = @Tag2, Tag3 = @Tag3,
                Description = @Description, TaskState = @TaskState WHERE PageID = @Original_PageID",
                "Path", Path, "Title", Title, "ParentPageID", ParentPageID, "ImagePath", ImagePath,
                "MinUserRoleID", MinUserRoleID, "Tag1", Tag1, "Tag2", Tag2, "Tag3", Tag3, "Description", Description,
                "TaskState", TaskState, "Original_PageID", Original_PageID);
        }
        /// <summary>
        /// Deletes a single page chosen by its ID.
        /// </summary>
        public int Delete(int Original_PageID)
        {
            return Execute(@"DELETE FROM Pages WHERE PageID = @Original_PageID", "Original_PageID", Original_PageID);
        }
    }
    public partial class ConfigurationTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Names Configuration and its key for the base class.
        /// </summary>
        protected override string UpdateTable { get { return "Configuration"; } }
        /// <summary>
        /// A single key column, ConfigurationID.
        /// </summary>
        protected override string[] UpdateKey { get { return new string[] { "ConfigurationID" }; } }
        /// <summary>
        /// Returns every configuration row, in no stated order.
        /// </summary>
        public SysData.ConfigurationDataTable GetData()
        {
            return GetTable<SysData.ConfigurationDataTable>(@"SELECT * FROM Configuration");
        }
    }
    public partial class ViewConfigurationTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Declares no UpdateTable or UpdateKey and offers only GetData, so this adapter only
        /// reads.
        /// </summary>
        public SysData.ViewConfigurationDataTable GetData()
        {
            return GetTable<SysData.ViewConfigurationDataTable>(@"SELECT * FROM ViewConfiguration");
        }
    }
    public partial class CulturesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Names the Cultures table and its key.
        /// </summary>
        protected override string UpdateTable { get { return "Cultures"; } }
        protected override string[] UpdateKey { get { return new string[] { "CultureID" }; } }
        /// <summary>
        /// Returns cultures sorted by Description, not by ID.
        /// </summary>
        public SysData.CulturesDataTable GetData()
        {
            // Rows with equal descriptions have no fixed relative order.
            return GetTable<SysData.CulturesDataTable>(@"SELECT * FROM Cultures ORDER BY Description");
        }
    }
    public partial class NameFormatsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Names the NameFormats table and its key.
        /// </summary>
        protected override string UpdateTable { get { return "NameFormats"; } }
        protected override string[] UpdateKey { get { return new string[] { "NameFormatID" }; } }
        public SysData.NameFormatsDataTable GetData()
        {
            // Returns formats in ID order.
            return GetTable<SysData.NameFormatsDataTable>(@"SELECT * FROM NameFormats ORDER BY NameFormatID");
        }
    }
    public partial class ServiceYearOptionsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Names the ServiceYearOptions table and its key.
        /// </summary>
        protected override string UpdateTable { get { return "ServiceYearOptions"; } }
        protected override string[] UpdateKey { get { return new string[] { "ServiceYearOptionID" }; } }
        public SysData.ServiceYearOptionsDataTable GetData()
        {
            // Returns options in ID order.
            return GetTable<SysData.ServiceYearOptionsDataTable>(@"SELECT * FROM ServiceYearOptions
                ORDER BY ServiceYearOptionID");
        }
    }
    public partial class ApprovalOptionsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Names the ApprovalOptions table and its key.
        /// </summary>
        protected override string UpdateTable { get { return "ApprovalOptions"; } }
        protected override string[] UpdateKey { get { return new string[] { "ApprovalOptionID" }; } }
        public SysData.ApprovalOptionsDataTable GetData()
        {
            // Returns options in ID order.
            return GetTable<SysData.ApprovalOptionsDataTable>(@"SELECT * FROM ApprovalOptions
                ORDER BY ApprovalOptionID");
        }
    }
    public partial class DaysOfWeekTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Names the DaysOfWeek table and its key column DayOfWeekID.
        /// </summary>
        protected override string UpdateTable { get { return "DaysOfWeek"; } }
        protected override string[] UpdateKey { get { return new string[] { "DayOfWeekID" }; } }
        /// <summary>
        /// Returns days with the highest Ordinal first, breaking ties by ID.
        /// </summary>
        public SysData.DaysOfWeekDataTable GetData()
        {
            // In SQL Server, NULL sorts lowest, so with DESC the days with a NULL Ordinal come
            // last.
            return GetTable<SysData.DaysOfWeekDataTable>(@"SELECT * FROM DaysOfWeek ORDER BY Ordinal DESC, DayOfWeekID");
        }
        /// <summary>
        /// Inserts a day with an explicit ID; Ordinal is not written here.
        /// </summary>
        public int Insert(int DayOfWeekID, string Description, bool IsWorking)
        {
            // Ordinal is left out of the column list, so the database supplies its value for a new
            // day.
            return Execute(@"INSERT INTO DaysOfWeek (DayOfWeekID, Description, IsWorking)
                VALUES (@DayOfWeekID, @Description, @IsWorking)",
                "DayOfWeekID", DayOfWeekID, "Description", Description, "IsWorking", IsWorking);
        }
        /// <summary>
        /// Changes a day's description and IsWorking flag, locating the row by
        /// Original_DayOfWeekID.
        /// </summary>
        public int Update(string Description, bool IsWorking, int Original_DayOfWeekID, string Original_Description,
            bool Original_IsWorking)
        {
            // Only the ID takes part in the WHERE clause.
            return Execute(@"UPDATE DaysOfWeek SET Description = @Description, IsWorking = @IsWorking
                WHERE DayOfWeekID = @Original_DayOfWeekID",
                "Description", Description, "IsWorking", IsWorking, "Original_DayOfWeekID", Original_DayOfWeekID,
                "Original_Description", Original_Description, "Original_IsWorking", Original_IsWorking);
        }
        /// <summary>
        /// Deletes the day with the given original ID.
        /// </summary>
        public int Delete(int Original_DayOfWeekID, string Original_Description, bool Original_IsWorking)
        {
            return Execute(@"DELETE FROM DaysOfWeek WHERE DayOfWeekID = @Original_DayOfWeekID",
                "Original_DayOfWeekID", Original_DayOfWeekID, "Original_Description", Original_Description,
                "Original_IsWorking", Original_IsWorking);
        }
    }
    public partial class DistinctYearsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Returns the configured system years that the given calendar does not yet have. The query
        /// is computed, so this adapter has no UpdateTable.
        /// </summary>
        public SysData.DistinctYearsDataTable GetData(int CalendarID)
        {
            // For each N in ViewNumbers up to YEAR(SystemEndDate) - YEAR(SystemStartDate), it
            // yields YEAR(SystemStartDate) + N and drops years already in CalendarYears for the
            // calendar. Example: start year S and end year S+3 give S to S+3 when ViewNumbers
            // holds 0 to 3; if the calendar already has S+1, the result is S, S+2, S+3. If any
            // matching CalendarYears row has a NULL Year, NOT IN matches nothing and the result is
            // empty.
            return GetTable<SysData.DistinctYearsDataTable>(@"SELECT
                CAST(YEAR(c.SystemStartDate) + n.N AS int) AS [Year] FROM Configuration c
                CROSS JOIN ViewNumbers n WHERE n.N <= YEAR(c.SystemEndDate) - YEAR(c.SystemStartDate)
                AND YEAR(c.SystemStartDate) + n.N NOT IN (SELECT [Year] FROM CalendarYears
                WHERE CalendarID = @CalendarID) ORDER BY [Year]", "CalendarID", CalendarID);
        }
    }
    public partial class EmployeeNumberTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Names the EmployeeNumber table and its key.
        /// </summary>
        protected override string UpdateTable { get { return "EmployeeNumber"; } }
        protected override string[] UpdateKey { get { return new string[] { "EmployeeNumberID" }; } }
        /// <summary>
        /// Returns the counter rows.
        /// </summary>
        public SysData.EmployeeNumberDataTable GetData()
        {
            // No ORDER BY; the rows come back in whatever order the database returns them.
            return GetTable<SysData.EmployeeNumberDataTable>(@"SELECT * FROM EmployeeNumber");
        }
        /// <summary>
        /// Overwrites NextEmployeeNumber unconditionally.
        /// </summary>
        public int SetNextEmployeeNumber(int NextEmployeeNumber)
        {
            // There is no WHERE clause, so every row of EmployeeNumber receives the value.
            return Execute(@"UPDATE EmployeeNumber SET NextEmployeeNumber = @NextEmployeeNumber",
                "NextEmployeeNumber", NextEmployeeNumber);
        }
        /// <summary>
        /// A compare-and-set on the counter: the new value is written only where the stored value
        /// still equals Original_NextEmployeeNumber.
        /// </summary>
        public int Update(int NextEmployeeNumber, int Original_NextEmployeeNumber)
        {
            // Example: a caller reads 105 and calls Update(106, 105). If another caller has
            // already moved the counter to 106, no row matches and nothing is written. The match
            // is on the value alone, not on EmployeeNumberID.
            return Execute(@"UPDATE EmployeeNumber SET NextEmployeeNumber = @NextEmployeeNumber
                WHERE NextEmployeeNumber = @Original_NextEmployeeNumber",
                "NextEmployeeNumber", NextEmployeeNumber, "Original_NextEmployeeNumber", Original_NextEmployeeNumber);
        }
    }
    public partial class EventLogTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Names the EventLog table and its key.
        /// </summary>
        protected override string UpdateTable { get { return "EventLog"; } }
        protected override string[] UpdateKey { get { return new string[] { "EventLogID" }; } }
        /// <summary>
        /// EventLogID is the identity column, the same one EventLogDataTable gives true as the
        /// fourth argument.
        /// </summary>
        protected override string UpdateIdentity { get { return "EventLogID"; } }
        /// <summary>
        /// Adds one event. The database generates EventLogID, so it is not a parameter.
        /// </summary>
        public int Insert(DateTime EventDateTime, int EventLevelID, int? UserEmployeeID, string Machine,
            int? RecordTypeID, int? RecordID, string EventLabel, string EventDetail, string EventData)
        {
            // UserEmployeeID, RecordTypeID and RecordID are nullable in the signature; the other
            // arguments are always sent.
            return Execute(@"INSERT INTO EventLog (EventDateTime, EventLevelID, UserEmployeeID, Machine,
                RecordTypeID, RecordID, EventLabel, EventDetail, EventData)
                VALUES (@EventDateTime, @EventLevelID, @UserEmployeeID, @Machine, @RecordTypeID, @RecordID,
                @EventLabel, @EventDetail, @EventData)",
                "EventDateTime", EventDateTime, "EventLevelID", EventLevelID, "UserEmployeeID", UserEmployeeID,
                "Machine", Machine, "RecordTypeID", RecordTypeID, "RecordID", RecordID, "EventLabel", EventLabel,
                "EventDetail", EventDetail, "EventData", EventData);
        }
        /// <summary>
        /// Deletes every event except those whose EventLevelID is 10.
        /// </summary>
        public int DeleteAll()
        {
            // Rows at level 10 survive this call; only GetDataByDataLog reads them.
            return Execute(@"DELETE FROM EventLog WHERE EventLevelID <> 10");
        }
        /// <summary>
        /// Keeps only the newest events outside level 10, counted by EventLogID, up to
        /// MAX(MaxErrorEvents) in Configuration.
        /// </summary>
        public int PurgeExcessErrorEvents()
        {
            // A row goes once at least the limit of newer non-10 rows exists. Example: with a
            // limit of 3 and IDs 1 to 5, ID 1 has 4 newer rows and ID 2 has 3, so both go, and 3
            // to 5 stay. A limit of 0 removes all of them. A NULL limit, or an empty
            // Configuration, makes the comparison unknown, so nothing is deleted.
            return Execute(@"DELETE FROM EventLog WHERE EventLevelID <> 10
                AND (SELECT COUNT(*) FROM EventLog n WHERE n.EventLevelID <> 10
                AND n.EventLogID > EventLog.EventLogID) >= (SELECT MAX(MaxErrorEvents) FROM Configuration)");
        }
    }
    public partial class ViewEventLogTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Returns every event except those at level 10, newest first.
        /// </summary>
        public SysData.ViewEventLogDataTable GetDataByNonData()
        {
            // Sorting by EventLogID DESC puts the most recently inserted events first.
            return GetTable<SysData.ViewEventLogDataTable>(@"SELECT * FROM ViewEventLog WHERE EventLevelID <> 10
                ORDER BY EventLogID DESC");
        }
        /// <summary>
        /// Returns the event with the given ID, or an empty table when there is none.
        /// </summary>
        public SysData.ViewEventLogDataTable GetDataByID(int EventLogID)
        {
            return GetTable<SysData.ViewEventLogDataTable>(@"SELECT * FROM ViewEventLog
                WHERE EventLogID = @EventLogID", "EventLogID", EventLogID);
        }
        /// <summary>
        /// Returns the level-10 events for one record, identified by type and ID, newest first.
        /// </summary>
        public SysData.ViewEventLogDataTable GetDataByDataLog(int RecordTypeID, int RecordID)
        {
            // Events outside level 10 are excluded even when they carry the same record reference.
            return GetTable<SysData.ViewEventLogDataTable>(@"SELECT * FROM ViewEventLog WHERE EventLevelID = 10
                AND RecordTypeID = @RecordTypeID AND RecordID = @RecordID ORDER BY EventLogID DESC",
                "RecordTypeID", RecordTypeID, "RecordID", RecordID);
        }
    }
    public partial class RecordTypesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Names the RecordTypes table and its key.
        /// </summary>
        protected override string UpdateTable { get { return "RecordTypes"; } }
        protected override string[] UpdateKey { get { return new string[] { "RecordTypeID" }; } }
        /// <summary>
        /// Reads a single record type by ID.
        /// </summary>
        public SysData.RecordTypesDataTable GetDataByID(int RecordTypeID)
        {
            // An unknown ID yields an empty table.
            return GetTable<SysData.RecordTypesDataTable>(@"SELECT * FROM RecordTypes
                WHERE RecordTypeID = @RecordTypeID", "RecordTypeID", RecordTypeID);
        }
    }
    public partial class ImportLogTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Names the ImportLog table and its key.
        /// </summary>
        protected override string UpdateTable { get { return "ImportLog"; } }
        protected override string[] UpdateKey { get { return new string[] { "ImportLogID" }; } }
        /// <summary>
        /// ImportLogID is the identity column.
        /// </summary>
        protected override string UpdateIdentity { get { return "ImportLogID"; } }
        /// <summary>
        /// Adds one import entry. The database generates ImportLogID.
        /// </summary>
        public int Insert(int EmployeeID, DateTime Imported, string ImportType, int RecordCount, string Records)
        {
            // RecordCount is sent as given; it is not derived from Records.
            return Execute(@"INSERT INTO ImportLog (EmployeeID, Imported, ImportType, RecordCount, Records)
                VALUES (@EmployeeID, @Imported, @ImportType, @RecordCount, @Records)",
                "EmployeeID", EmployeeID, "Imported", Imported, "ImportType", ImportType, "RecordCount", RecordCount,
                "Records", Records);
        }
        /// <summary>
        /// Reads a single import by ID; an unknown ID yields an empty table.
        /// </summary>
        public SysData.ImportLogDataTable GetDataByID(int ImportLogID)
        {
            return GetTable<SysData.ImportLogDataTable>(@"SELECT * FROM ImportLog WHERE ImportLogID = @ImportLogID",
                "ImportLogID", ImportLogID);
        }
    }
    public partial class ViewImportLogTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Returns all import entries, newest first.
        /// </summary>
        public SysData.ViewImportLogDataTable GetData()
        {
            // Ordering by ImportLogID DESC puts the latest inserted entries first.
            return GetTable<SysData.ViewImportLogDataTable>(@"SELECT * FROM ViewImportLog ORDER BY ImportLogID DESC");
        }
    }
    public partial class InternalStateTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Names the InternalState table and its key.
        /// </summary>
        protected override string UpdateTable { get { return "InternalState"; } }
        protected override string[] UpdateKey { get { return new string[] { "InternalStateID" }; } }
        /// <summary>
        /// Lists MailPingDateTime as a DateTime2 column for the base class. PingMail later compares
        /// this column for equality, so the value sent must match the stored one exactly.
        /// </summary>
        protected override string[] DateTime2Columns { get { return new string[] { "MailPingDateTime" }; } }
        /// <summary>
        /// Returns the InternalState rows.
        /// </summary>
        public SysData.InternalStateDataTable GetData()
        {
            return GetTable<SysData.InternalStateDataTable>(@"SELECT * FROM InternalState");
        }
        /// <summary>
        /// Reads the MailEnabled flag from InternalState.
        /// </summary>
        public bool? GetMailEnabled()
        {
            // The query has no WHERE clause, so it relies on InternalState holding a single row.
            return Scalar<bool?>(@"SELECT MailEnabled FROM InternalState");
        }
        /// <summary>
        /// Reads ShowSetupTasks from InternalState.
        /// </summary>
        public bool? GetShowSetupTasks()
        {
            return Scalar<bool?>(@"SELECT ShowSetupTasks FROM InternalState");
        }
        /// <summary>
        /// Sets MailEnabled on every InternalState row.
        /// </summary>
        public int UpdateMailEnabled(bool MailEnabled)
        {
            return Execute(@"UPDATE InternalState SET MailEnabled = @MailEnabled", "MailEnabled", MailEnabled);
        }
        /// <summary>
        /// Sets ShowSetupTasks on every InternalState row.
        /// </summary>
        public int UpdateShowSetupTasks(bool ShowSetupTasks)
        {
            return Execute(@"UPDATE InternalState SET ShowSetupTasks = @ShowSetupTasks",
                "ShowSetupTasks", ShowSetupTasks);
        }
        /// <summary>
        /// Sets the processing date format on every row. The column holds up to 50 characters.
        /// </summary>
        public int UpdateDateFormat(string ProcessingDateFormat)
        {
            return Execute(@"UPDATE InternalState SET ProcessingDateFormat = @ProcessingDateFormat",
                "ProcessingDateFormat", ProcessingDateFormat);
        }
        /// <summary>
        /// A compare-and-set on the mail GUID and ping time: the new pair is written only if the
        /// stored pair still equals the originals the caller passes.
        /// </summary>
        public int PingMail(Guid? MailGuid, DateTime? MailPingDateTime, Guid? Original_MailGuid,
            DateTime? Original_MailPingDateTime)
        {
            // Plain equality is never true against NULL, so each test also accepts the case where
            // both the original and the stored value are NULL. Example: with both stored values
            // NULL and both originals null, the row updates; a caller still holding the previous
            // GUID or time matches nothing and writes nothing.
            return Execute(@"UPDATE InternalState SET MailGuid = @MailGuid, MailPingDateTime = @MailPingDateTime
                WHERE ((@Original_MailGuid IS NULL AND MailGuid IS NULL) OR MailGuid = @Original_MailGuid)
                AND ((@Original_MailPingDateTime IS NULL AND MailPingDateTime IS NULL)
                OR MailPingDateTime = @Original_MailPingDateTime)",
                "MailGuid", MailGuid, "MailPingDateTime", MailPingDateTime, "Original_MailGuid", Original_MailGuid,
                "Original_MailPingDateTime", Original_MailPingDateTime);
        }
    }
    public partial class LicensingTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Returns the licensing rows.
        /// </summary>
        public SysData.LicensingDataTable GetData()
        {
            return GetTable<SysData.LicensingDataTable>(@"SELECT * FROM Licensing");
        }
        /// <summary>
        /// Removes every licensing row.
        /// </summary>
        public int ClearLicenseData()
        {
            // There is no WHERE clause, so the table ends up empty.
            return Execute(@"DELETE FROM Licensing");
        }
        /// <summary>
        /// Adds a licensing row. Nothing here replaces an existing row; ClearLicenseData is the
        /// call that removes rows.
        /// </summary>
        public int Insert(DateTime? Expiry, byte[] LicenseData)
        {
            // Expiry may be null; LicenseData is sent as the given byte array.
            return Execute(@"INSERT INTO Licensing (Expiry, LicenseData) VALUES (@Expiry, @LicenseData)",
                "Expiry", Expiry, "LicenseData", LicenseData);
        }
    }
    public partial class SysAdminLoginsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Returns all administrator logins, in alphabetical order.
        /// </summary>
        public SysData.SysAdminLoginsDataTable GetData()
        {
            // Ordering is by DomainLogin under the database's collation.
            return GetTable<SysData.SysAdminLoginsDataTable>(@"SELECT * FROM SysAdminLogins ORDER BY DomainLogin");
        }
        /// <summary>
        /// Counts the logins equal to the argument, ignoring case.
        /// </summary>
        public object CountByLogin(string DomainLogin)
        {
            // UPPER on both sides makes the match case-insensitive whatever the collation, so
            // "Admin" and "ADMIN" count as the same login.
            return Scalar(@"SELECT COUNT(*) FROM SysAdminLogins WHERE UPPER(DomainLogin) = UPPER(@DomainLogin)",
                "DomainLogin", DomainLogin);
        }
        /// <summary>
        /// Adds one login.
        /// </summary>
        public int Insert(string DomainLogin)
        {
            return Execute(@"INSERT INTO SysAdminLogins (DomainLogin) VALUES (@DomainLogin)",
                "DomainLogin", DomainLogin);
        }
        /// <summary>
        /// Renames a login, matching the old value under the database's collation rather than
        /// through UPPER.
        /// </summary>
        public int Update(string DomainLogin, string Original_DomainLogin)
        {
            // Only rows equal to Original_DomainLogin change.
            return Execute(@"UPDATE SysAdminLogins SET DomainLogin = @DomainLogin
                WHERE DomainLogin = @Original_DomainLogin",
                "DomainLogin", DomainLogin, "Original_DomainLogin", Original_DomainLogin);
        }
        /// <summary>
        /// Deletes the login equal to the argument.
        /// </summary>
        public int Delete(string Original_DomainLogin)
        {
            return Execute(@"DELETE FROM SysAdminLogins WHERE DomainLogin = @Original_DomainLogin",
                "Original_DomainLogin", Original_DomainLogin);
        }
    }
    public partial class LocalResourcesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Names the LocalResources table and its key.
        /// </summary>
        protected override string UpdateTable { get { return "LocalResources"; } }
        protected override string[] UpdateKey { get { return new string[] { "LocalResourceID" }; } }
        /// <summary>
        /// LocalResourceID is the identity column.
        /// </summary>
        protected override string UpdateIdentity { get { return "LocalResourceID"; } }
        /// <summary>
        /// Returns resources by Ordinal, breaking ties by ID.
        /// </summary>
        public SysData.LocalResourcesDataTable GetData()
        {
            // In SQL Server, NULL sorts lowest, so resources with a NULL Ordinal come first.
            return GetTable<SysData.LocalResourcesDataTable>(@"SELECT * FROM LocalResources ORDER BY Ordinal,
                LocalResourceID");
        }
        /// <summary>
        /// Adds one resource; the database generates LocalResourceID.
        /// </summary>
        public int Insert(string Description, string Url, int Ordinal)
        {
            return Execute(@"INSERT INTO LocalResources (Description, Url, Ordinal)
                VALUES (@Description, @Url, @Ordinal)", "Description", Description, "Url", Url, "Ordinal", Ordinal);
        }
        /// <summary>
        /// Changes a resource's description, URL and ordinal, locating the row by
        /// Original_LocalResourceID.
        /// </summary>
        public int Update(string Description, string Url, int Ordinal, int Original_LocalResourceID,
            string Original_Description, string Original_Url, int Original_Ordinal)
        {
            // Only the original ID takes part in the WHERE clause.
            return Execute(@"UPDATE LocalResources SET Description = @Description, Url = @Url, Ordinal = @Ordinal
                WHERE LocalResourceID = @Original_LocalResourceID",
                "Description", Description, "Url", Url, "Ordinal", Ordinal,
                "Original_LocalResourceID", Original_LocalResourceID, "Original_Description", Original_Description,
                "Original_Url", Original_Url, "Original_Ordinal", Original_Ordinal);
        }
        /// <summary>
        /// Deletes the resource with the given original ID.
        /// </summary>
        public int Delete(int Original_LocalResourceID, string Original_Description, string Original_Url,
            int Original_Ordinal)
        {
            return Execute(@"DELETE FROM LocalResources WHERE LocalResourceID = @Original_LocalResourceID",
                "Original_LocalResourceID", Original_LocalResourceID, "Original_Description", Original_Description,
                "Original_Url", Original_Url, "Original_Ordinal", Original_Ordinal);
        }
    }
    public partial class CustomizableListFieldsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Names the CustomizableListFields table.
        /// </summary>
        protected override string UpdateTable { get { return "CustomizableListFields"; } }
        /// <summary>
        /// Two key columns, matching the composite key of CustomizableListFieldsDataTable.
        /// </summary>
        protected override string[] UpdateKey { get { return new string[] { "CustomizableListID", "FieldName" }; } }
        /// <summary>
        /// Returns the fields of every list, grouped by list and ordered by Ordinal.
        /// </summary>
        public SysData.CustomizableListFieldsDataTable GetData()
        {
            // Fields with equal Ordinal in the same list have no fixed relative order.
            return GetTable<SysData.CustomizableListFieldsDataTable>(@"SELECT * FROM CustomizableListFields
                ORDER BY CustomizableListID, Ordinal");
        }
        /// <summary>
        /// Returns the fields of a single list, ordered by Ordinal.
        /// </summary>
        public SysData.CustomizableListFieldsDataTable GetDataByList(int CustomizableListID)
        {
            return GetTable<SysData.CustomizableListFieldsDataTable>(@"SELECT * FROM CustomizableListFields
                WHERE CustomizableListID = @CustomizableListID ORDER BY Ordinal",
                "CustomizableListID", CustomizableListID);
        }
        /// <summary>
        /// Restores a list's layout by copying each default column into its current column.
        /// </summary>
        public int Reset(int CustomizableListID)
        {
            // Visible, Ordinal and Length take the values of DefaultVisible, DefaultOrdinal and
            // DefaultLength for every field of that list. Captions are untouched.
            return Execute(@"UPDATE CustomizableListFields SET Visible = DefaultVisible, Ordinal = DefaultOrdinal,
                Length = DefaultLength WHERE CustomizableListID = @CustomizableListID",
                "CustomizableListID", CustomizableListID);
        }
        /// <summary>
        /// Adds one field; the ordinal and length values may be null.
        /// </summary>
        public int Insert(int CustomizableListID, string FieldName, bool Visible, bool DefaultVisible, int? Ordinal,
            int? DefaultOrdinal, int? Length, int? DefaultLength)
        {
            // Caption is not in the column list, so a new field gets whatever the database
            // supplies for it.
            return Execute(@"INSERT INTO CustomizableListFields (CustomizableListID, FieldName, Visible,
                DefaultVisible, Ordinal, DefaultOrdinal, Length, DefaultLength)
                VALUES (@CustomizableListID, @FieldName, @Visible, @DefaultVisible, @Ordinal, @DefaultOrdinal,
                @Length, @DefaultLength)",
                "CustomizableListID", CustomizableListID, "FieldName", FieldName, "Visible", Visible,
                "DefaultVisible", DefaultVisible, "Ordinal", Ordinal, "DefaultOrdinal", DefaultOrdinal,
                "Length", Length, "DefaultLength", DefaultLength);
        }
        /// <summary>
        /// Rewrites the visibility, ordinal and length values of one field, found by both key
        /// parts.
        /// </summary>
        public int Update(bool Visible, bool DefaultVisible, int? Ordinal, int? DefaultOrdinal, int? Length,
            int? DefaultLength, int Original_CustomizableListID, string Original_FieldName)
        {
            // The key columns appear only in the WHERE clause, so this update never renames a
            // field or moves it to another list.
            return Execute(@"UPDATE CustomizableListFields SET Visible = @Visible, DefaultVisible = @DefaultVisible,
                Ordinal = @Ordinal, DefaultOrdinal = @DefaultOrdinal, Length = @Length,
                DefaultLength = @DefaultLength WHERE CustomizableListID = @Original_CustomizableListID
                AND FieldName = @Original_FieldName",
                "Visible", Visible, "DefaultVisible", DefaultVisible, "Ordinal", Ordinal,
                "DefaultOrdinal", DefaultOrdinal, "Length", Length, "DefaultLength", DefaultLength,
                "Original_CustomizableListID", Original_CustomizableListID, "Original_FieldName", Original_FieldName);
        }
        /// <summary>
        /// Deletes one field by both key parts.
        /// </summary>
        public int Delete(int Original_CustomizableListID, string Original_FieldName)
        {
            return Execute(@"DELETE FROM CustomizableListFields
                WHERE CustomizableListID = @Original_CustomizableListID AND FieldName = @Original_FieldName",
                "Original_CustomizableListID", Original_CustomizableListID, "Original_FieldName", Original_FieldName);
        }
    }
    public partial class SystemStatesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Names the SystemStates table and its key.
        /// </summary>
        protected override string UpdateTable { get { return "SystemStates"; } }
        protected override string[] UpdateKey { get { return new string[] { "SystemStateID" }; } }
        public SysData.SystemStatesDataTable GetData()
        {
            // Returns states in ID order.
            return GetTable<SysData.SystemStatesDataTable>(@"SELECT * FROM SystemStates ORDER BY SystemStateID");
        }
    }
    public partial class SystemStateDataTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Names the SystemStateData table and its key.
        /// </summary>
        protected override string UpdateTable { get { return "SystemStateData"; } }
        protected override string[] UpdateKey { get { return new string[] { "SystemStateDataID" }; } }
        public SysData.SystemStateDataDataTable GetData()
        {
            // Returns all rows, in no stated order.
            return GetTable<SysData.SystemStateDataDataTable>(@"SELECT * FROM SystemStateData");
        }
    }
    public partial class SysTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Reads DatabaseVersion from VersionInfo for a fixed AppID literal.
        /// </summary>
        public object GetDatabaseVersion()
        {
            // Scalar receives the raw value and returns it as object, so the caller converts the
            // result.
            return Scalar(@"SELECT DatabaseVersion FROM VersionInfo WHERE AppID = 'EmployeeVu'");
        }
        /// <summary>
        /// Reads the product version of the SQL Server instance.
        /// </summary>
        public object GetSqlVersion()
        {
            // SERVERPROPERTY('productversion') returns the instance's version as text.
            return Scalar(@"SELECT SERVERPROPERTY('productversion')");
        }
        /// <summary>
        /// Refreshes query statistics in the current database.
        /// </summary>
        public int OptimizeStats(bool Full)
        {
            // sp_updatestats is the SQL Server system procedure that updates statistics on the
            // user tables of the current database.
            return Execute(@"EXEC sp_updatestats", "Full", Full);
        }
    }
    public partial class UserActivityTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Names the UserActivity table and its key column EmployeeID.
        /// </summary>
        protected override string UpdateTable { get { return "UserActivity"; } }
        protected override string[] UpdateKey { get { return new string[] { "EmployeeID" }; } }
        /// <summary>
        /// Creates an activity row for an employee, using a timestamp supplied by the caller.
        /// </summary>
        public int Insert(int EmployeeID, DateTime LastAccessDateTime, string Machine, string Url)
        {
            // All four values are written as given.
            return Execute(@"INSERT INTO UserActivity (EmployeeID, LastAccessDateTime, Machine, Url)
                VALUES (@EmployeeID, @LastAccessDateTime, @Machine, @Url)",
                "EmployeeID", EmployeeID, "LastAccessDateTime", LastAccessDateTime, "Machine", Machine, "Url", Url);
        }
        /// <summary>
        /// Refreshes an existing row with the server's current time and the given machine and URL.
        /// </summary>
        public int CheckIn(string Machine, string Url, int EmployeeID)
        {
            // GETDATE() uses the database server's clock, not the caller's. If the employee has no
            // row, nothing changes; Insert is what creates the row.
            return Execute(@"UPDATE UserActivity SET LastAccessDateTime = GETDATE(), Machine = @Machine, Url = @Url
                WHERE EmployeeID = @EmployeeID", "Machine", Machine, "Url", Url, "EmployeeID", EmployeeID);
        }
    }
    public partial class ViewUserActivityTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Fills the caller's table with activity from the last MinutesAgoMax minutes, most recent
        /// first.
        /// </summary>
        public int FillByMinutesAgo(SysData.ViewUserActivityDataTable dataTable, int MinutesAgoMax)
        {
            // Example: MinutesAgoMax 15 keeps rows whose LastAccessDateTime is within the last 15
            // minutes on the server clock. A value of 0 keeps only rows at or after the current
            // time.
            return FillTable(dataTable, @"SELECT * FROM ViewUserActivity WHERE LastAccessDateTime >= DATEADD(minute,
                -@MinutesAgoMax, GETDATE()) ORDER BY LastAccessDateTime DESC", "MinutesAgoMax", MinutesAgoMax);
        }
    }
    public partial class AlertsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Names the Alerts table and its key.
        /// </summary>
        protected override string UpdateTable { get { return "Alerts"; } }
        protected override string[] UpdateKey { get { return new string[] { "AlertID" }; } }
        /// <summary>
        /// AlertID is the identity column.
        /// </summary>
        protected override string UpdateIdentity { get { return "AlertID"; } }
        /// <summary>
        /// Queues one alert; the database generates AlertID.
        /// </summary>
        public int Insert(DateTime Queued, int AlertTypeID, string FromAddress, string ToAddress, string CcAddress,
            int Priority, bool IsHtml, string Subject, string Body, int? Retries, DateTime? LastSendAttempt,
            DateTime? Sent, string Error)
        {
            // Passing a null Sent makes the new alert show up in GetDataByQueued.
            return Execute(@"INSERT INTO Alerts (Queued, AlertTypeID, FromAddress, ToAddress, CcAddress, Priority,
                IsHtml, Subject, Body, Retries, LastSendAttempt, Sent, Error)
                VALUES (@Queued, @AlertTypeID, @FromAddress, @ToAddress, @CcAddress, @Priority, @IsHtml, @Subject,
                @Body, @Retries, @LastSendAttempt, @Sent, @Error)",
                "Queued", Queued, "AlertTypeID", AlertTypeID, "FromAddress", FromAddress, "ToAddress", ToAddress,
                "CcAddress", CcAddress, "Priority", Priority, "IsHtml", IsHtml, "Subject", Subject, "Body", Body,
                "Retries", Retries, "LastSendAttempt", LastSendAttempt, "Sent", Sent, "Error", Error);
        }
        /// <summary>
        /// Returns the alerts not yet sent, highest priority first.
        /// </summary>
        public SysData.AlertsDataTable GetDataByQueued()
        {
            // Ties in Priority go to the lower AlertID. A NULL Priority sorts last under DESC.
            return GetTable<SysData.AlertsDataTable>(@"SELECT * FROM Alerts WHERE Sent IS NULL
                ORDER BY Priority DESC, AlertID");
        }
        /// <summary>
        /// Keeps only the newest sent alerts, counted by AlertID, up to MAX(MaxSentAlerts) in
        /// Configuration. Unsent alerts are never removed.
        /// </summary>
        public int PurgeExcessSentAlerts()
        {
            // Example: with a limit of 100, a sent alert is deleted once at least 100 sent alerts
            // have a higher AlertID. A NULL limit, or an empty Configuration, makes the comparison
            // unknown, so nothing is deleted.
            return Execute(@"DELETE FROM Alerts WHERE Sent IS NOT NULL
                AND (SELECT COUNT(*) FROM Alerts n WHERE n.Sent IS NOT NULL
                AND n.AlertID > Alerts.AlertID) >= (SELECT MAX(MaxSentAlerts) FROM Configuration)");
        }
        /// <summary>
        /// Deletes every sent alert, whatever the limit, and leaves unsent alerts in place.
        /// </summary>
        public int DeleteAllSent()
        {
            return Execute(@"DELETE FROM Alerts WHERE Sent IS NOT NULL");
        }
        /// <summary>
        /// Deletes one alert, sent or not, by its ID.
        /// </summary>
        public int DeleteByID(int AlertID)
        {
            return Execute(@"DELETE FROM Alerts WHERE AlertID = @AlertID", "AlertID", AlertID);
        }
    }
    public partial class ViewAlertsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Returns all alerts from the view, newest first by AlertID.
        /// </summary>
        public SysData.ViewAlertsDataTable GetData()
        {
            return GetTable<SysData.ViewAlertsDataTable>(@"SELECT * FROM ViewAlerts ORDER BY AlertID DESC");
        }
        /// <summary>
        /// Reads a single alert from the view; an unknown ID yields an empty table.
        /// </summary>
        public SysData.ViewAlertsDataTable GetDataByID(int AlertID)
        {
            return GetTable<SysData.ViewAlertsDataTable>(@"SELECT * FROM ViewAlerts WHERE AlertID = @AlertID",
                "AlertID", AlertID);
        }
    }
    public partial class ConcurrencyStatesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Names the ConcurrencyStates table.
        /// </summary>
        protected override string UpdateTable { get { return "ConcurrencyStates"; } }
        /// <summary>
        /// Two key columns, matching the composite key of ConcurrencyStatesDataTable.
        /// </summary>
        protected override string[] UpdateKey { get { return new string[] { "RecordTypeID", "RecordID" }; } }
        /// <summary>
        /// Creates the version row for a record, given its type, ID and starting version.
        /// </summary>
        public int Insert(int RecordTypeID, int RecordID, int Version)
        {
            return Execute(@"INSERT INTO ConcurrencyStates (RecordTypeID, RecordID, Version)
                VALUES (@RecordTypeID, @RecordID, @Version)",
                "RecordTypeID", RecordTypeID, "RecordID", RecordID, "Version", Version);
        }
        /// <summary>
        /// Reads the current version for one record.
        /// </summary>
        public int? GetVersion(int RecordTypeID, int RecordID)
        {
            // The query yields no row when the pair was never inserted.
            return Scalar<int?>(@"SELECT Version FROM ConcurrencyStates WHERE RecordTypeID = @RecordTypeID
                AND RecordID = @RecordID", "RecordTypeID", RecordTypeID, "RecordID", RecordID);
        }
        /// <summary>
        /// A compare-and-set on Version: the new version is written only while the stored version
        /// still equals Original_Version.
        /// </summary>
        public int UpdateVersion(int Version, int Original_RecordTypeID, int Original_RecordID, int Original_Version)
        {
            // Example: two callers both read version 4. The first to call UpdateVersion(5, type,
            // id, 4) succeeds. The second finds 5 stored, matches no row and writes nothing.
            return Execute(@"UPDATE ConcurrencyStates SET Version = @Version
                WHERE RecordTypeID = @Original_RecordTypeID AND RecordID = @Original_RecordID
                AND Version = @Original_Version",
                "Version", Version, "Original_RecordTypeID", Original_RecordTypeID,
                "Original_RecordID", Original_RecordID, "Original_Version", Original_Version);
        }
    }
    public partial class UserRolesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Names the UserRoles table and its key.
        /// </summary>
        protected override string UpdateTable { get { return "UserRoles"; } }
        protected override string[] UpdateKey { get { return new string[] { "UserRoleID" }; } }
        public SysData.UserRolesDataTable GetData()
        {
            // Returns roles in ID order.
            return GetTable<SysData.UserRolesDataTable>(@"SELECT * FROM UserRoles ORDER BY UserRoleID");
        }
    }
}
