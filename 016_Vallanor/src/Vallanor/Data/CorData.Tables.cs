// Generated from the DataSet description; see TypedDataBase.cs for the shared part.
using System;
using System.Data;
using System.Data.SqlClient;

namespace Vallanor.Data
{
    public partial class CorData : DataSet
    {
        /// <summary>
        /// Typed references to the set's fourteen tables. InitClass creates them, InitVars re-reads
        /// them by name on a copy, and the properties below return them without any lookup.
        /// </summary>
        private CuesDataTable tableCues;
        private DayMessagesDataTable tableDayMessages;
        private AwayDatesDataTable tableAwayDates;
        private WorkScheduleDataTable tableWorkSchedule;
        private DistinctWorkScheduleDataTable tableDistinctWorkSchedule;
        private LeaveRequestsDataTable tableLeaveRequests;
        private LeaveRequestDatesDataTable tableLeaveRequestDates;
        private ViewLeaveRequestDatesDataTable tableViewLeaveRequestDates;
        private ViewLeaveRequestsDataTable tableViewLeaveRequests;
        private ViewDayInfoDataTable tableViewDayInfo;
        private ProcessingStateDataDataTable tableProcessingStateData;
        private ProcessingArchivesDataTable tableProcessingArchives;
        private ProcessingArchiveDataDataTable tableProcessingArchiveData;
        private ViewProcessingDataTable tableViewProcessing;
        /// <summary>
        /// Builds the whole schema up front, creating every typed table and adding it to the set,
        /// so a new CorData already holds all fourteen tables.
        /// </summary>
        public CorData()
        {
            // BeginInit and EndInit come from the ISupportInitialize contract that DataSet
            // implements; they bracket the schema build as one initialization step.
            BeginInit();
            InitClass();
            EndInit();
        }
        /// <summary>
        /// These getters return the cached fields directly. On a copy they refer to the copy's
        /// tables only after InitVars has rebound them.
        /// </summary>
        public CuesDataTable Cues { get { return tableCues; } }
        public DayMessagesDataTable DayMessages { get { return tableDayMessages; } }
        public AwayDatesDataTable AwayDates { get { return tableAwayDates; } }
        public WorkScheduleDataTable WorkSchedule { get { return tableWorkSchedule; } }
        public DistinctWorkScheduleDataTable DistinctWorkSchedule { get { return tableDistinctWorkSchedule; } }
        public LeaveRequestsDataTable LeaveRequests { get { return tableLeaveRequests; } }
        public LeaveRequestDatesDataTable LeaveRequestDates { get { return tableLeaveRequestDates; } }
        public ViewLeaveRequestDatesDataTable ViewLeaveRequestDates { get { return tableViewLeaveRequestDates; } }
        public ViewLeaveRequestsDataTable ViewLeaveRequests { get { return tableViewLeaveRequests; } }
        public ViewDayInfoDataTable ViewDayInfo { get { return tableViewDayInfo; } }
        public ProcessingStateDataDataTable ProcessingStateData { get { return tableProcessingStateData; } }
        public ProcessingArchivesDataTable ProcessingArchives { get { return tableProcessingArchives; } }
        public ProcessingArchiveDataDataTable ProcessingArchiveData { get { return tableProcessingArchiveData; } }
        public ViewProcessingDataTable ViewProcessing { get { return tableViewProcessing; } }
        /// <summary>
        /// base.Clone copies the schema into a new CorData, and the typed fields of that copy are
        /// then rebound to its own tables.
        /// </summary>
        public override DataSet Clone()
        {
            CorData cln = (CorData)base.Clone();
            // This call is what makes the copy's typed properties, such as LeaveRequests, refer to
            // tables inside the copy instead of relying on fields set during construction.
            cln.InitVars();
            return cln;
        }
        /// <summary>
        /// Supplies the schema used when the set is serialized, by writing the set's own schema and
        /// parsing it back into an XmlSchema.
        /// </summary>
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable()
        {
            // The schema round trip happens entirely in memory.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            // Rewinds after writing; otherwise the reader would start at the end of the stream and
            // find nothing to parse.
            stream.Position = 0;
            // XmlSchema.Read is given a null handler, so a schema error is thrown as an exception
            // instead of being reported through a callback.
            return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
        /// <summary>
        /// Rebinds every cached table field by table name, then lets each table rebind its own
        /// column fields. Clone runs it so the fields follow the new tables.
        /// </summary>
        internal void InitVars()
        {
            // A table named "Cues" must be a CuesDataTable or the cast throws; if no table has
            // that name, the field is simply null.
            tableCues = (CuesDataTable)Tables["Cues"];
            // The null check lets a set that lacks one table still initialize the rest; the
            // missing table's property then returns null.
            if (tableCues != null) tableCues.InitVars();
            // The same lookup pattern repeats for every table below, each matched by the exact
            // name its constructor passes to the base.
            tableDayMessages = (DayMessagesDataTable)Tables["DayMessages"];
            if (tableDayMessages != null) tableDayMessages.InitVars();
            tableAwayDates = (AwayDatesDataTable)Tables["AwayDates"];
            if (tableAwayDates != null) tableAwayDates.InitVars();
            tableWorkSchedule = (WorkScheduleDataTable)Tables["WorkSchedule"];
            if (tableWorkSchedule != null) tableWorkSchedule.InitVars();
            tableDistinctWorkSchedule = (DistinctWorkScheduleDataTable)Tables["DistinctWorkSchedule"];
            if (tableDistinctWorkSchedule != null) tableDistinctWorkSchedule.InitVars();
            tableLeaveRequests = (LeaveRequestsDataTable)Tables["LeaveRequests"];
            if (tableLeaveRequests != null) tableLeaveRequests.InitVars();
            tableLeaveRequestDates = (LeaveRequestDatesDataTable)Tables["LeaveRequestDates"];
            if (tableLeaveRequestDates != null) tableLeaveRequestDates.InitVars();
            tableViewLeaveRequestDates = (ViewLeaveRequestDatesDataTable)Tables["ViewLeaveRequestDates"];
            if (tableViewLeaveRequestDates != null) tableViewLeaveRequestDates.InitVars();
            tableViewLeaveRequests = (ViewLeaveRequestsDataTable)Tables["ViewLeaveRequests"];
            if (tableViewLeaveRequests != null) tableViewLeaveRequests.InitVars();
            tableViewDayInfo = (ViewDayInfoDataTable)Tables["ViewDayInfo"];
            if (tableViewDayInfo != null) tableViewDayInfo.InitVars();
            tableProcessingStateData = (ProcessingStateDataDataTable)Tables["ProcessingStateData"];
            if (tableProcessingStateData != null) tableProcessingStateData.InitVars();
            tableProcessingArchives = (ProcessingArchivesDataTable)Tables["ProcessingArchives"];
            if (tableProcessingArchives != null) tableProcessingArchives.InitVars();
            tableProcessingArchiveData = (ProcessingArchiveDataDataTable)Tables["ProcessingArchiveData"];
            if (tableProcessingArchiveData != null) tableProcessingArchiveData.InitVars();
            tableViewProcessing = (ViewProcessingDataTable)Tables["ViewProcessing"];
            if (tableViewProcessing != null) tableViewProcessing.InitVars();
        }
        /// <summary>
        /// Creates each typed table, with its columns, and adds it to the set in a fixed order,
        /// which becomes the index order of the Tables collection.
        /// </summary>
        private void InitClass()
        {
            // The name the set carries when written as XML.
            DataSetName = "CorData";
            // The XML namespace written with the set's schema and XML output.
            Namespace = "http://tempuri.org/CorData.xsd";
            // With EnforceConstraints off, constraint rules such as key uniqueness are not checked
            // for tables inside this set, so loading rows with a duplicate key value does not
            // throw here.
            EnforceConstraints = false;
            // Each table's constructor runs its own InitClass, so its columns and key exist before
            // the table joins the set.
            tableCues = new CuesDataTable();
            // Adding a table to the set makes it reachable by name through Tables, which InitVars
            // depends on after a clone.
            Tables.Add(tableCues);
            tableDayMessages = new DayMessagesDataTable();
            Tables.Add(tableDayMessages);
            tableAwayDates = new AwayDatesDataTable();
            Tables.Add(tableAwayDates);
            tableWorkSchedule = new WorkScheduleDataTable();
            Tables.Add(tableWorkSchedule);
            tableDistinctWorkSchedule = new DistinctWorkScheduleDataTable();
            Tables.Add(tableDistinctWorkSchedule);
            tableLeaveRequests = new LeaveRequestsDataTable();
            Tables.Add(tableLeaveRequests);
            tableLeaveRequestDates = new LeaveRequestDatesDataTable();
            Tables.Add(tableLeaveRequestDates);
            tableViewLeaveRequestDates = new ViewLeaveRequestDatesDataTable();
            Tables.Add(tableViewLeaveRequestDates);
            tableViewLeaveRequests = new ViewLeaveRequestsDataTable();
            Tables.Add(tableViewLeaveRequests);
            tableViewDayInfo = new ViewDayInfoDataTable();
            Tables.Add(tableViewDayInfo);
            tableProcessingStateData = new ProcessingStateDataDataTable();
            Tables.Add(tableProcessingStateData);
            tableProcessingArchives = new ProcessingArchivesDataTable();
            Tables.Add(tableProcessingArchives);
            tableProcessingArchiveData = new ProcessingArchiveDataDataTable();
            Tables.Add(tableProcessingArchiveData);
            tableViewProcessing = new ViewProcessingDataTable();
            // The last table added. A table left out of this sequence would be missing from every
            // new CorData, and InitVars would leave its field null.
            Tables.Add(tableViewProcessing);
        }
        [Serializable]
        public partial class CuesDataTable : TypedTable<CuesRow>
        {
            /// <summary>
            /// Cached columns of the Cues table, exposed through the two column properties below
            /// that CuesRow reads through.
            /// </summary>
            private DataColumn columnDescription;
            private DataColumn columnUrl;
            private CuesRowChangeEventHandler lu, lv, lw, lx;
            /// <summary>
            /// Names the table "Cues", the name CorData.InitVars looks it up by, and then builds
            /// its columns.
            /// </summary>
            public CuesDataTable() : base("Cues")
            {
                InitClass();
            }
            internal CuesDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// Used when a serialized table is rebuilt. The base restores the columns, and InitVars
            /// then finds them by name, because InitClass does not run on this path.
            /// </summary>
            protected CuesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            /// <summary>
            /// CuesRow reads and writes through these properties, so they must point at this
            /// table's own columns.
            /// </summary>
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            public DataColumn UrlColumn { get { return columnUrl; } }
        }
        /// <summary>
        /// Handler signature for Cues row change notifications; it takes a sender and a
        /// CuesRowChangeEvent.
        /// </summary>
        public delegate void CuesRowChangeEventHandler(object sender, CuesRowChangeEvent e);
        /// <summary>
        /// Event data that pairs the changed row with the DataRowAction applied to it.
        /// </summary>
        public class CuesRowChangeEvent : EventArgs
        {
            public CuesRowChangeEvent(CuesRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }
            /// <summary>
            /// Row and Action are fixed by the constructor; the private setters keep handlers from
            /// changing them.
            /// </summary>
            public CuesRow Row { get; private set; }
            public DataRowAction Action { get; private set; }
        }
        public partial class CuesRow : DataRow
        {
            /// <summary>
            /// The owning table, cast once at construction, so each accessor reaches its column
            /// without another cast.
            /// </summary>
            private readonly CuesDataTable t;
            internal CuesRow(DataRowBuilder rb) : base(rb)
            {
                // The cast throws if the row is built for any table other than a CuesDataTable.
                t = (CuesDataTable)Table;
            }
            public string Description
            {
                // Reads through TypedValue.Get<string>, the conversion that every typed getter in
                // this set uses.
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
            public string Url
            {
                get { return TypedValue.Get<string>(this, t.UrlColumn); }
                // Cues has no IsNull or SetNull helpers, so neither column offers a typed test for
                // DBNull.
                set { this[t.UrlColumn] = value; }
            }
        }
        [Serializable]
        public partial class DayMessagesDataTable : TypedTable<DayMessagesRow>
        {
            /// <summary>
            /// DayMessages sets no key, so it offers no Find method, and several rows may carry the
            /// same day.
            /// </summary>
            private DataColumn columnDayDate;
            private DataColumn columnDescription;
            /// <summary>
            /// Passes "DayMessages" as the table name, which is the name CorData.InitVars looks up.
            /// </summary>
            public DayMessagesDataTable() : base("DayMessages")
            {
                InitClass();
            }
            /// <summary>
            /// Wraps an existing table through the base constructor and assigns no column fields;
            /// InitVars must run before DayDateColumn or DescriptionColumn is used.
            /// </summary>
            internal DayMessagesDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// Restores a serialized table, then rebinds the cached column fields by name, since
            /// InitClass is skipped on this path.
            /// </summary>
            protected DayMessagesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn DayDateColumn { get { return columnDayDate; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            /// <summary>
            /// Re-reads both columns by name; a column that is missing from the table leaves its
            /// field null.
            /// </summary>
            internal void InitVars()
            {
                columnDayDate = Columns["DayDate"];
                columnDescription = Columns["Description"];
            }
            /// <summary>
            /// Adds both columns with the first flag true, which in this set marks a non-key
            /// column; no SetKey call follows.
            /// </summary>
            private void InitClass()
            {
                columnDayDate = AddColumn("DayDate", typeof(DateTime), true, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
            }
            /// <summary>
            /// base.Clone copies the columns into a new DayMessagesDataTable. InitVars then points
            /// the copy's fields at its own columns instead of this table's.
            /// </summary>
            public override DataTable Clone()
            {
                DayMessagesDataTable cln = (DayMessagesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Makes NewRow and data loading build DayMessagesRow objects, which the cast in
            /// NewDayMessagesRow and the typed row properties depend on.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DayMessagesRow(builder);
            }
            /// <summary>
            /// Returns a detached row with this table's schema; it is not in Rows until one of the
            /// Add methods adds it.
            /// </summary>
            public DayMessagesRow NewDayMessagesRow()
            {
                return (DayMessagesRow)NewRow();
            }
            /// <summary>
            /// Adds a prepared row. Rows.Add throws if that row already belongs to a table.
            /// </summary>
            public void AddDayMessagesRow(DayMessagesRow row)
            {
                Rows.Add(row);
            }
            /// <summary>
            /// Rows.Remove takes the row out of the collection at once instead of marking it
            /// deleted, so a later adapter update sees no delete for it.
            /// </summary>
            public void RemoveDayMessagesRow(DayMessagesRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Builds and adds a row in one call. The values must follow the column order set in
            /// InitClass: DayDate first, then Description.
            /// </summary>
            public DayMessagesRow AddDayMessagesRow(DateTime DayDate, string Description)
            {
                DayMessagesRow row = NewDayMessagesRow();
                // ItemArray writes all columns at once. For example, (day, "Closed") puts the date
                // in DayDate and the text in Description.
                row.ItemArray = new object[] { DayDate, Description };
                Rows.Add(row);
                return row;
            }
        }
        public partial class DayMessagesRow : DataRow
        {
            /// <summary>
            /// Cached owning table, so the accessors reach DayDateColumn and DescriptionColumn
            /// directly.
            /// </summary>
            private readonly DayMessagesDataTable t;
            internal DayMessagesRow(DataRowBuilder rb) : base(rb)
            {
                t = (DayMessagesDataTable)Table;
            }
            public DateTime DayDate
            {
                // DayDate has no null helper on this row type, so callers have no typed way to
                // test it for DBNull.
                get { return TypedValue.Get<DateTime>(this, t.DayDateColumn); }
                set { this[t.DayDateColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
        }
        [Serializable]
        public partial class AwayDatesDataTable : TypedTable<AwayDatesRow>
        {
            /// <summary>
            /// Column fields for AwayDates; AwayDateID is both the key and the column the adapter
            /// names as UpdateIdentity.
            /// </summary>
            private DataColumn columnAwayDateID;
            private DataColumn columnEmployeeID;
            private DataColumn columnDayDate;
            private DataColumn columnAwayTypeID;
            /// <summary>
            /// Passes "AwayDates", the name CorData.InitVars uses to find this table.
            /// </summary>
            public AwayDatesDataTable() : base("AwayDates")
            {
                InitClass();
            }
            /// <summary>
            /// Leaves the four column fields unset; InitVars must run before the column properties
            /// are used.
            /// </summary>
            internal AwayDatesDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// Restores a serialized table and rebinds the columns by name, because InitClass does
            /// not run here.
            /// </summary>
            protected AwayDatesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn AwayDateIDColumn { get { return columnAwayDateID; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn DayDateColumn { get { return columnDayDate; } }
            public DataColumn AwayTypeIDColumn { get { return columnAwayTypeID; } }
            /// <summary>
            /// Re-reads the four columns by name, for clones and deserialized tables.
            /// </summary>
            internal void InitVars()
            {
                columnAwayDateID = Columns["AwayDateID"];
                columnEmployeeID = Columns["EmployeeID"];
                columnDayDate = Columns["DayDate"];
                columnAwayTypeID = Columns["AwayTypeID"];
            }
            /// <summary>
            /// AwayDateID is added with the flags (false, true). In this set the first flag is
            /// false only for key columns, and the second is true only for columns an adapter names
            /// as UpdateIdentity.
            /// </summary>
            private void InitClass()
            {
                columnAwayDateID = AddColumn("AwayDateID", typeof(int), false, true);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                columnDayDate = AddColumn("DayDate", typeof(DateTime), true, false);
                columnAwayTypeID = AddColumn("AwayTypeID", typeof(int), true, false);
                // Makes AwayDateID the table key, which FindByAwayDateID searches.
                SetKey(columnAwayDateID);
            }
            /// <summary>
            /// Copies the schema, then rebinds the copy's column fields to its own columns through
            /// InitVars.
            /// </summary>
            public override DataTable Clone()
            {
                AwayDatesDataTable cln = (AwayDatesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Makes every row created or loaded here an AwayDatesRow, so the typed casts succeed.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new AwayDatesRow(builder);
            }
            public AwayDatesRow NewAwayDatesRow()
            {
                return (AwayDatesRow)NewRow();
            }
            public void AddAwayDatesRow(AwayDatesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveAwayDatesRow(AwayDatesRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Searches only the rows already loaded and never queries the database; Rows.Find
            /// returns null when no loaded row has that ID.
            /// </summary>
            public AwayDatesRow FindByAwayDateID(int AwayDateID)
            {
                return (AwayDatesRow)Rows.Find(new object[] { AwayDateID });
            }
        }
        public partial class AwayDatesRow : DataRow
        {
            /// <summary>
            /// Cached owning table, cast once so the accessors can use its column properties.
            /// </summary>
            private readonly AwayDatesDataTable t;
            internal AwayDatesRow(DataRowBuilder rb) : base(rb)
            {
                t = (AwayDatesDataTable)Table;
            }
            /// <summary>
            /// The key value; it is also the identity column the adapter reports through
            /// UpdateIdentity.
            /// </summary>
            public int AwayDateID
            {
                get { return TypedValue.Get<int>(this, t.AwayDateIDColumn); }
                set { this[t.AwayDateIDColumn] = value; }
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            /// <summary>
            /// The day the employee is away. The adapter's lookup compares it exactly, so its time
            /// part matters.
            /// </summary>
            public DateTime DayDate
            {
                get { return TypedValue.Get<DateTime>(this, t.DayDateColumn); }
                set { this[t.DayDateColumn] = value; }
            }
            /// <summary>
            /// The away type ID; the day queries join AwayTypes on it to fetch the description and
            /// image file.
            /// </summary>
            public int AwayTypeID
            {
                get { return TypedValue.Get<int>(this, t.AwayTypeIDColumn); }
                set { this[t.AwayTypeIDColumn] = value; }
            }
        }
        [Serializable]
        public partial class WorkScheduleDataTable : TypedTable<WorkScheduleRow>
        {
            /// <summary>
            /// Columns of one scheduled day. IsDraft tells the editable copy apart from the
            /// published rows, and both live in this one table.
            /// </summary>
            private DataColumn columnWorkScheduleID;
            private DataColumn columnEmployeeID;
            private DataColumn columnIsDraft;
            private DataColumn columnDayDate;
            private DataColumn columnMinutesInDay;
            private DataColumn columnIsTelework;
            /// <summary>
            /// Passes "WorkSchedule", the name under which CorData.InitVars finds it.
            /// </summary>
            public WorkScheduleDataTable() : base("WorkSchedule")
            {
                InitClass();
            }
            /// <summary>
            /// Leaves the six column fields unset until InitVars runs.
            /// </summary>
            internal WorkScheduleDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// Restores a serialized table and rebinds its columns by name.
            /// </summary>
            protected WorkScheduleDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn WorkScheduleIDColumn { get { return columnWorkScheduleID; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn IsDraftColumn { get { return columnIsDraft; } }
            public DataColumn DayDateColumn { get { return columnDayDate; } }
            public DataColumn MinutesInDayColumn { get { return columnMinutesInDay; } }
            public DataColumn IsTeleworkColumn { get { return columnIsTelework; } }
            /// <summary>
            /// Re-reads all six columns by name after a clone or deserialization.
            /// </summary>
            internal void InitVars()
            {
                columnWorkScheduleID = Columns["WorkScheduleID"];
                columnEmployeeID = Columns["EmployeeID"];
                columnIsDraft = Columns["IsDraft"];
                columnDayDate = Columns["DayDate"];
                columnMinutesInDay = Columns["MinutesInDay"];
                columnIsTelework = Columns["IsTelework"];
            }
            /// <summary>
            /// WorkScheduleID gets the identity flag pair and becomes the key. EmployeeID, IsDraft
            /// and DayDate form no key, so one employee and day can appear once as draft and once
            /// published.
            /// </summary>
            private void InitClass()
            {
                columnWorkScheduleID = AddColumn("WorkScheduleID", typeof(int), false, true);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                columnIsDraft = AddColumn("IsDraft", typeof(bool), true, false);
                columnDayDate = AddColumn("DayDate", typeof(DateTime), true, false);
                columnMinutesInDay = AddColumn("MinutesInDay", typeof(int), true, false);
                columnIsTelework = AddColumn("IsTelework", typeof(bool), true, false);
                SetKey(columnWorkScheduleID);
            }
            /// <summary>
            /// Copies the schema and rebinds the copy's column fields.
            /// </summary>
            public override DataTable Clone()
            {
                WorkScheduleDataTable cln = (WorkScheduleDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Ensures that NewRow and data loading produce WorkScheduleRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new WorkScheduleRow(builder);
            }
            public WorkScheduleRow NewWorkScheduleRow()
            {
                return (WorkScheduleRow)NewRow();
            }
            public void AddWorkScheduleRow(WorkScheduleRow row)
            {
                Rows.Add(row);
            }
            public void RemoveWorkScheduleRow(WorkScheduleRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Finds a loaded row by WorkScheduleID and returns null when none matches; the
            /// database is not queried.
            /// </summary>
            public WorkScheduleRow FindByWorkScheduleID(int WorkScheduleID)
            {
                return (WorkScheduleRow)Rows.Find(new object[] { WorkScheduleID });
            }
        }
        public partial class WorkScheduleRow : DataRow
        {
            /// <summary>
            /// Cached owning table used by every accessor below.
            /// </summary>
            private readonly WorkScheduleDataTable t;
            internal WorkScheduleRow(DataRowBuilder rb) : base(rb)
            {
                t = (WorkScheduleDataTable)Table;
            }
            public int WorkScheduleID
            {
                get { return TypedValue.Get<int>(this, t.WorkScheduleIDColumn); }
                set { this[t.WorkScheduleIDColumn] = value; }
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            /// <summary>
            /// True for draft rows. GetDataByDraft joins rows with IsDraft = 1; the approved and
            /// inactive-date queries join rows with IsDraft = 0.
            /// </summary>
            public bool IsDraft
            {
                get { return TypedValue.Get<bool>(this, t.IsDraftColumn); }
                set { this[t.IsDraftColumn] = value; }
            }
            public DateTime DayDate
            {
                get { return TypedValue.Get<DateTime>(this, t.DayDateColumn); }
                set { this[t.DayDateColumn] = value; }
            }
            /// <summary>
            /// Explicit minutes for the day. A DBNull value lets the ViewDayInfo queries fall back
            /// to calendar or rule minutes, so test IsMinutesInDayNull before reading this.
            /// </summary>
            public int MinutesInDay
            {
                get { return TypedValue.Get<int>(this, t.MinutesInDayColumn); }
                set { this[t.MinutesInDayColumn] = value; }
            }
            /// <summary>
            /// Read as ViewDayInfo's IsTelework column when the row is the schedule row joined for
            /// that day.
            /// </summary>
            public bool IsTelework
            {
                get { return TypedValue.Get<bool>(this, t.IsTeleworkColumn); }
                set { this[t.IsTeleworkColumn] = value; }
            }
            /// <summary>
            /// The only null helper on this row type, matching the int? MinutesInDay parameter of
            /// WorkScheduleTableAdapter.Insert.
            /// </summary>
            public bool IsMinutesInDayNull()
            {
                return IsNull(t.MinutesInDayColumn);
            }
            /// <summary>
            /// Convert.DBNull is DBNull.Value. Writing it clears the explicit minutes, so the
            /// computed day length applies again for that day.
            /// </summary>
            public void SetMinutesInDayNull()
            {
                this[t.MinutesInDayColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class DistinctWorkScheduleDataTable : TypedTable<DistinctWorkScheduleRow>
        {
            /// <summary>
            /// A single DayDate column, filled by the DISTINCT query in
            /// DistinctWorkScheduleTableAdapter: one row per day on which the employee has any
            /// schedule row.
            /// </summary>
            private DataColumn columnDayDate;
            /// <summary>
            /// Passes "DistinctWorkSchedule", the name used by CorData.InitVars.
            /// </summary>
            public DistinctWorkScheduleDataTable() : base("DistinctWorkSchedule")
            {
                InitClass();
            }
            /// <summary>
            /// Leaves columnDayDate unset until InitVars runs.
            /// </summary>
            internal DistinctWorkScheduleDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// Restores a serialized table and rebinds DayDate by name.
            /// </summary>
            protected DistinctWorkScheduleDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn DayDateColumn { get { return columnDayDate; } }
            internal void InitVars()
            {
                columnDayDate = Columns["DayDate"];
            }
            private void InitClass()
            {
                // DayDate is the only column and the key. Its flags are (false, false), since no
                // adapter here writes this table back.
                columnDayDate = AddColumn("DayDate", typeof(DateTime), false, false);
                // The key lets FindByDayDate look a day up directly; the DISTINCT query supplies
                // each day once.
                SetKey(columnDayDate);
            }
            /// <summary>
            /// Copies the single-column schema and rebinds columnDayDate on the copy.
            /// </summary>
            public override DataTable Clone()
            {
                DistinctWorkScheduleDataTable cln = (DistinctWorkScheduleDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Ensures that loaded rows are DistinctWorkScheduleRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new DistinctWorkScheduleRow(builder);
            }
            public DistinctWorkScheduleRow NewDistinctWorkScheduleRow()
            {
                return (DistinctWorkScheduleRow)NewRow();
            }
            public void AddDistinctWorkScheduleRow(DistinctWorkScheduleRow row)
            {
                Rows.Add(row);
            }
            public void RemoveDistinctWorkScheduleRow(DistinctWorkScheduleRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Finds a day in the loaded list. Null means the employee has no schedule row, draft
            /// or published, on that day; the DateTime must match exactly, time part included.
            /// </summary>
            public DistinctWorkScheduleRow FindByDayDate(DateTime DayDate)
            {
                return (DistinctWorkScheduleRow)Rows.Find(new object[] { DayDate });
            }
        }
        public partial class DistinctWorkScheduleRow : DataRow
        {
            /// <summary>
            /// Cached owning table for the DayDate accessor.
            /// </summary>
            private readonly DistinctWorkScheduleDataTable t;
            internal DistinctWorkScheduleRow(DataRowBuilder rb) : base(rb)
            {
                t = (DistinctWorkScheduleDataTable)Table;
            }
            public DateTime DayDate
            {
                get { return TypedValue.Get<DateTime>(this, t.DayDateColumn); }
                set { this[t.DayDateColumn] = value; }
            }
        }
        [Serializable]
        public partial class LeaveRequestsDataTable : TypedTable<LeaveRequestsRow>
        {
            /// <summary>
            /// Columns of a leave request. WorkflowStateID, PreProcessWorkflowStateID and
            /// ProcessPending are the three that the processing methods in
            /// LeaveRequestsTableAdapter read and write.
            /// </summary>
            private DataColumn columnLeaveRequestID;
            private DataColumn columnEmployeeID;
            private DataColumn columnLeaveTypeID;
            private DataColumn columnLeaveTypeSubTypeID;
            private DataColumn columnWorkflowStateID;
            private DataColumn columnIsIllness;
            private DataColumn columnIsPublic;
            private DataColumn columnStartDate;
            private DataColumn columnEndDate;
            private DataColumn columnNotes;
            private DataColumn columnModified;
            private DataColumn columnPreProcessWorkflowStateID;
            private DataColumn columnProcessPending;
            /// <summary>
            /// Passes "LeaveRequests", the name CorData.InitVars looks up.
            /// </summary>
            public LeaveRequestsDataTable() : base("LeaveRequests")
            {
                InitClass();
            }
            /// <summary>
            /// Leaves all thirteen column fields unset; call InitVars before using them.
            /// </summary>
            internal LeaveRequestsDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// Restores a serialized table and rebinds its thirteen columns by name.
            /// </summary>
            protected LeaveRequestsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn LeaveRequestIDColumn { get { return columnLeaveRequestID; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn LeaveTypeIDColumn { get { return columnLeaveTypeID; } }
            public DataColumn LeaveTypeSubTypeIDColumn { get { return columnLeaveTypeSubTypeID; } }
            public DataColumn WorkflowStateIDColumn { get { return columnWorkflowStateID; } }
            public DataColumn IsIllnessColumn { get { return columnIsIllness; } }
            public DataColumn IsPublicColumn { get { return columnIsPublic; } }
            public DataColumn StartDateColumn { get { return columnStartDate; } }
            public DataColumn EndDateColumn { get { return columnEndDate; } }
            public DataColumn NotesColumn { get { return columnNotes; } }
            public DataColumn ModifiedColumn { get { return columnModified; } }
            public DataColumn PreProcessWorkflowStateIDColumn { get { return columnPreProcessWorkflowStateID; } }
            public DataColumn ProcessPendingColumn { get { return columnProcessPending; } }
            /// <summary>
            /// Re-reads every column by name. A renamed database column would leave its field null
            /// here and break the matching row accessor.
            /// </summary>
            internal void InitVars()
            {
                columnLeaveRequestID = Columns["LeaveRequestID"];
                columnEmployeeID = Columns["EmployeeID"];
                columnLeaveTypeID = Columns["LeaveTypeID"];
                columnLeaveTypeSubTypeID = Columns["LeaveTypeSubTypeID"];
                columnWorkflowStateID = Columns["WorkflowStateID"];
                columnIsIllness = Columns["IsIllness"];
                columnIsPublic = Columns["IsPublic"];
                columnStartDate = Columns["StartDate"];
                columnEndDate = Columns["EndDate"];
                columnNotes = Columns["Notes"];
                columnModified = Columns["Modified"];
                columnPreProcessWorkflowStateID = Columns["PreProcessWorkflowStateID"];
                columnProcessPending = Columns["ProcessPending"];
            }
            private void InitClass()
            {
                // LeaveRequestID is the identity key. Every other column takes the non-key flags,
                // including the optional sub type and notes, which have null helpers on the row.
                columnLeaveRequestID = AddColumn("LeaveRequestID", typeof(int), false, true);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                columnLeaveTypeID = AddColumn("LeaveTypeID", typeof(int), true, false);
                columnLeaveTypeSubTypeID = AddColumn("LeaveTypeSubTypeID", typeof(int), true, false);
                columnWorkflowStateID = AddColumn("WorkflowStateID", typeof(int), true, false);
                columnIsIllness = AddColumn("IsIllness", typeof(bool), true, false);
                columnIsPublic = AddColumn("IsPublic", typeof(bool), true, false);
                columnStartDate = AddColumn("StartDate", typeof(DateTime), true, false);
                columnEndDate = AddColumn("EndDate", typeof(DateTime), true, false);
                columnNotes = AddColumn("Notes", typeof(string), true, false);
                columnModified = AddColumn("Modified", typeof(DateTime), true, false);
                columnPreProcessWorkflowStateID = AddColumn("PreProcessWorkflowStateID", typeof(int), true, false);
                columnProcessPending = AddColumn("ProcessPending", typeof(bool), true, false);
                // Makes LeaveRequestID the key that FindByLeaveRequestID searches.
                SetKey(columnLeaveRequestID);
            }
            /// <summary>
            /// Copies the schema and rebinds the copy's column fields.
            /// </summary>
            public override DataTable Clone()
            {
                LeaveRequestsDataTable cln = (LeaveRequestsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Ensures that loaded rows are LeaveRequestsRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new LeaveRequestsRow(builder);
            }
            public LeaveRequestsRow NewLeaveRequestsRow()
            {
                return (LeaveRequestsRow)NewRow();
            }
            public void AddLeaveRequestsRow(LeaveRequestsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveLeaveRequestsRow(LeaveRequestsRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Finds a loaded request by ID and returns null when it is not in this table; the
            /// database is not queried.
            /// </summary>
            public LeaveRequestsRow FindByLeaveRequestID(int LeaveRequestID)
            {
                return (LeaveRequestsRow)Rows.Find(new object[] { LeaveRequestID });
            }
        }
        public partial class LeaveRequestsRow : DataRow
        {
            /// <summary>
            /// Cached owning table for the accessors below.
            /// </summary>
            private readonly LeaveRequestsDataTable t;
            internal LeaveRequestsRow(DataRowBuilder rb) : base(rb)
            {
                t = (LeaveRequestsDataTable)Table;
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
            public int LeaveTypeID
            {
                get { return TypedValue.Get<int>(this, t.LeaveTypeIDColumn); }
                set { this[t.LeaveTypeIDColumn] = value; }
            }
            /// <summary>
            /// Optional sub type. Test IsLeaveTypeSubTypeIDNull first, because an int property
            /// cannot represent a stored DBNull.
            /// </summary>
            public int LeaveTypeSubTypeID
            {
                get { return TypedValue.Get<int>(this, t.LeaveTypeSubTypeIDColumn); }
                set { this[t.LeaveTypeSubTypeIDColumn] = value; }
            }
            /// <summary>
            /// The current state. MarkPending copies it into PreProcessWorkflowStateID, and Process
            /// changes it for flagged rows.
            /// </summary>
            public int WorkflowStateID
            {
                get { return TypedValue.Get<int>(this, t.WorkflowStateIDColumn); }
                set { this[t.WorkflowStateIDColumn] = value; }
            }
            public bool IsIllness
            {
                get { return TypedValue.Get<bool>(this, t.IsIllnessColumn); }
                set { this[t.IsIllnessColumn] = value; }
            }
            public bool IsPublic
            {
                get { return TypedValue.Get<bool>(this, t.IsPublicColumn); }
                set { this[t.IsPublicColumn] = value; }
            }
            /// <summary>
            /// The first day of the request. CountByDateAndState and MarkPending compare it with
            /// the processing date using &lt;=.
            /// </summary>
            public DateTime StartDate
            {
                get { return TypedValue.Get<DateTime>(this, t.StartDateColumn); }
                set { this[t.StartDateColumn] = value; }
            }
            public DateTime EndDate
            {
                get { return TypedValue.Get<DateTime>(this, t.EndDateColumn); }
                set { this[t.EndDateColumn] = value; }
            }
            public string Notes
            {
                get { return TypedValue.Get<string>(this, t.NotesColumn); }
                set { this[t.NotesColumn] = value; }
            }
            public DateTime Modified
            {
                get { return TypedValue.Get<DateTime>(this, t.ModifiedColumn); }
                set { this[t.ModifiedColumn] = value; }
            }
            /// <summary>
            /// The state MarkPending saved before processing. It is DBNull before the request is
            /// marked and after CancelPending clears it, so test IsPreProcessWorkflowStateIDNull
            /// first.
            /// </summary>
            public int PreProcessWorkflowStateID
            {
                get { return TypedValue.Get<int>(this, t.PreProcessWorkflowStateIDColumn); }
                set { this[t.PreProcessWorkflowStateIDColumn] = value; }
            }
            /// <summary>
            /// MarkPending sets it to true, and Process or CancelPending sets it back to false. The
            /// date-level statements pick requests by this flag.
            /// </summary>
            public bool ProcessPending
            {
                get { return TypedValue.Get<bool>(this, t.ProcessPendingColumn); }
                set { this[t.ProcessPendingColumn] = value; }
            }
            public bool IsLeaveTypeSubTypeIDNull()
            {
                return IsNull(t.LeaveTypeSubTypeIDColumn);
            }
            public void SetLeaveTypeSubTypeIDNull()
            {
                this[t.LeaveTypeSubTypeIDColumn] = Convert.DBNull;
            }
            /// <summary>
            /// Notes are optional; check this before reading Notes.
            /// </summary>
            public bool IsNotesNull()
            {
                return IsNull(t.NotesColumn);
            }
            public void SetNotesNull()
            {
                this[t.NotesColumn] = Convert.DBNull;
            }
            public bool IsPreProcessWorkflowStateIDNull()
            {
                return IsNull(t.PreProcessWorkflowStateIDColumn);
            }
            /// <summary>
            /// Clears the saved pre-processing state, the same effect CancelPending has in bulk.
            /// </summary>
            public void SetPreProcessWorkflowStateIDNull()
            {
                this[t.PreProcessWorkflowStateIDColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class LeaveRequestDatesDataTable : TypedTable<LeaveRequestDatesRow>
        {
            /// <summary>
            /// One row per day of a request. It carries EmployeeID, LeaveTypeID and WorkflowStateID
            /// itself, which are the columns the ViewDayInfo queries filter and join on.
            /// </summary>
            private DataColumn columnLeaveRequestDateID;
            private DataColumn columnLeaveRequestID;
            private DataColumn columnEmployeeID;
            private DataColumn columnDayDate;
            private DataColumn columnLeaveTypeID;
            private DataColumn columnWorkflowStateID;
            private DataColumn columnMinutes;
            private DataColumn columnProcessed;
            /// <summary>
            /// Passes "LeaveRequestDates", the name CorData.InitVars uses.
            /// </summary>
            public LeaveRequestDatesDataTable() : base("LeaveRequestDates")
            {
                InitClass();
            }
            /// <summary>
            /// Leaves the eight column fields unset until InitVars runs.
            /// </summary>
            internal LeaveRequestDatesDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// Restores a serialized table and rebinds the eight columns by name.
            /// </summary>
            protected LeaveRequestDatesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn LeaveRequestDateIDColumn { get { return columnLeaveRequestDateID; } }
            public DataColumn LeaveRequestIDColumn { get { return columnLeaveRequestID; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn DayDateColumn { get { return columnDayDate; } }
            public DataColumn LeaveTypeIDColumn { get { return columnLeaveTypeID; } }
            public DataColumn WorkflowStateIDColumn { get { return columnWorkflowStateID; } }
            public DataColumn MinutesColumn { get { return columnMinutes; } }
            public DataColumn ProcessedColumn { get { return columnProcessed; } }
            /// <summary>
            /// Re-reads every column by name for clones and deserialized tables.
            /// </summary>
            internal void InitVars()
            {
                columnLeaveRequestDateID = Columns["LeaveRequestDateID"];
                columnLeaveRequestID = Columns["LeaveRequestID"];
                columnEmployeeID = Columns["EmployeeID"];
                columnDayDate = Columns["DayDate"];
                columnLeaveTypeID = Columns["LeaveTypeID"];
                columnWorkflowStateID = Columns["WorkflowStateID"];
                columnMinutes = Columns["Minutes"];
                columnProcessed = Columns["Processed"];
            }
            private void InitClass()
            {
                // LeaveRequestDateID is the identity key; LeaveRequestID links each day to its
                // request but is not part of the key.
                columnLeaveRequestDateID = AddColumn("LeaveRequestDateID", typeof(int), false, true);
                columnLeaveRequestID = AddColumn("LeaveRequestID", typeof(int), true, false);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                columnDayDate = AddColumn("DayDate", typeof(DateTime), true, false);
                columnLeaveTypeID = AddColumn("LeaveTypeID", typeof(int), true, false);
                columnWorkflowStateID = AddColumn("WorkflowStateID", typeof(int), true, false);
                columnMinutes = AddColumn("Minutes", typeof(int), true, false);
                columnProcessed = AddColumn("Processed", typeof(bool), true, false);
                // Makes LeaveRequestDateID the key that FindByLeaveRequestDateID searches.
                SetKey(columnLeaveRequestDateID);
            }
            /// <summary>
            /// Copies the schema and rebinds the copy's column fields.
            /// </summary>
            public override DataTable Clone()
            {
                LeaveRequestDatesDataTable cln = (LeaveRequestDatesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Ensures that rows built here are LeaveRequestDatesRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new LeaveRequestDatesRow(builder);
            }
            public LeaveRequestDatesRow NewLeaveRequestDatesRow()
            {
                return (LeaveRequestDatesRow)NewRow();
            }
            public void AddLeaveRequestDatesRow(LeaveRequestDatesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveLeaveRequestDatesRow(LeaveRequestDatesRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Finds a loaded day row by its own ID and returns null when no loaded row matches.
            /// </summary>
            public LeaveRequestDatesRow FindByLeaveRequestDateID(int LeaveRequestDateID)
            {
                return (LeaveRequestDatesRow)Rows.Find(new object[] { LeaveRequestDateID });
            }
        }
        public partial class LeaveRequestDatesRow : DataRow
        {
            /// <summary>
            /// Cached owning table for the accessors below.
            /// </summary>
            private readonly LeaveRequestDatesDataTable t;
            internal LeaveRequestDatesRow(DataRowBuilder rb) : base(rb)
            {
                t = (LeaveRequestDatesDataTable)Table;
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
            public DateTime DayDate
            {
                get { return TypedValue.Get<DateTime>(this, t.DayDateColumn); }
                set { this[t.DayDateColumn] = value; }
            }
            public int LeaveTypeID
            {
                get { return TypedValue.Get<int>(this, t.LeaveTypeIDColumn); }
                set { this[t.LeaveTypeIDColumn] = value; }
            }
            /// <summary>
            /// The day's own state. UpdateStateByRequest and ProcessState change it, and the day
            /// queries count only rows in states 300, 500, 600 and 1000.
            /// </summary>
            public int WorkflowStateID
            {
                get { return TypedValue.Get<int>(this, t.WorkflowStateIDColumn); }
                set { this[t.WorkflowStateIDColumn] = value; }
            }
            /// <summary>
            /// Minutes for that day. AllLeaveRequestMinutesSum counts a DBNull row at the day's
            /// MinutesInDay, so test IsMinutesNull before reading.
            /// </summary>
            public int Minutes
            {
                get { return TypedValue.Get<int>(this, t.MinutesColumn); }
                set { this[t.MinutesColumn] = value; }
            }
            /// <summary>
            /// LeaveRequestDatesTableAdapter.Process sets this to true for every date of a flagged
            /// request.
            /// </summary>
            public bool Processed
            {
                get { return TypedValue.Get<bool>(this, t.ProcessedColumn); }
                set { this[t.ProcessedColumn] = value; }
            }
            public bool IsMinutesNull()
            {
                return IsNull(t.MinutesColumn);
            }
            /// <summary>
            /// Clearing Minutes makes the day count at its full MinutesInDay in the ViewDayInfo
            /// sum.
            /// </summary>
            public void SetMinutesNull()
            {
                this[t.MinutesColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class ViewLeaveRequestDatesDataTable : TypedTable<ViewLeaveRequestDatesRow>
        {
            /// <summary>
            /// A read-only projection of request dates plus ComputedMinutes and ComputedHours; no
            /// adapter here writes it back.
            /// </summary>
            private DataColumn columnLeaveRequestDateID;
            private DataColumn columnLeaveRequestID;
            private DataColumn columnEmployeeID;
            private DataColumn columnDayDate;
            private DataColumn columnLeaveTypeID;
            private DataColumn columnWorkflowStateID;
            private DataColumn columnMinutes;
            private DataColumn columnProcessed;
            private DataColumn columnComputedMinutes;
            private DataColumn columnComputedHours;
            /// <summary>
            /// Passes "ViewLeaveRequestDates", the name CorData.InitVars uses.
            /// </summary>
            public ViewLeaveRequestDatesDataTable() : base("ViewLeaveRequestDates")
            {
                InitClass();
            }
            /// <summary>
            /// Leaves the ten column fields unset until InitVars runs.
            /// </summary>
            internal ViewLeaveRequestDatesDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// Restores a serialized table and rebinds the ten columns by name.
            /// </summary>
            protected ViewLeaveRequestDatesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn LeaveRequestDateIDColumn { get { return columnLeaveRequestDateID; } }
            public DataColumn LeaveRequestIDColumn { get { return columnLeaveRequestID; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn DayDateColumn { get { return columnDayDate; } }
            public DataColumn LeaveTypeIDColumn { get { return columnLeaveTypeID; } }
            public DataColumn WorkflowStateIDColumn { get { return columnWorkflowStateID; } }
            public DataColumn MinutesColumn { get { return columnMinutes; } }
            public DataColumn ProcessedColumn { get { return columnProcessed; } }
            public DataColumn ComputedMinutesColumn { get { return columnComputedMinutes; } }
            public DataColumn ComputedHoursColumn { get { return columnComputedHours; } }
            /// <summary>
            /// Re-reads all columns by name, including the two computed ones.
            /// </summary>
            internal void InitVars()
            {
                columnLeaveRequestDateID = Columns["LeaveRequestDateID"];
                columnLeaveRequestID = Columns["LeaveRequestID"];
                columnEmployeeID = Columns["EmployeeID"];
                columnDayDate = Columns["DayDate"];
                columnLeaveTypeID = Columns["LeaveTypeID"];
                columnWorkflowStateID = Columns["WorkflowStateID"];
                columnMinutes = Columns["Minutes"];
                columnProcessed = Columns["Processed"];
                columnComputedMinutes = Columns["ComputedMinutes"];
                columnComputedHours = Columns["ComputedHours"];
            }
            private void InitClass()
            {
                // LeaveRequestDateID is the key but, unlike in the base table, lacks the identity
                // flag, because rows here only come from queries.
                columnLeaveRequestDateID = AddColumn("LeaveRequestDateID", typeof(int), false, false);
                columnLeaveRequestID = AddColumn("LeaveRequestID", typeof(int), true, false);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                columnDayDate = AddColumn("DayDate", typeof(DateTime), true, false);
                columnLeaveTypeID = AddColumn("LeaveTypeID", typeof(int), true, false);
                columnWorkflowStateID = AddColumn("WorkflowStateID", typeof(int), true, false);
                columnMinutes = AddColumn("Minutes", typeof(int), true, false);
                columnProcessed = AddColumn("Processed", typeof(bool), true, false);
                columnComputedMinutes = AddColumn("ComputedMinutes", typeof(int), true, false);
                // ComputedHours is decimal, not int, so fractional hour values are kept.
                columnComputedHours = AddColumn("ComputedHours", typeof(decimal), true, false);
                // Makes the date ID the key, as in LeaveRequestDates, so both tables can be
                // searched the same way.
                SetKey(columnLeaveRequestDateID);
            }
            /// <summary>
            /// Copies the schema and rebinds the copy's column fields.
            /// </summary>
            public override DataTable Clone()
            {
                ViewLeaveRequestDatesDataTable cln = (ViewLeaveRequestDatesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Ensures that query results arrive as ViewLeaveRequestDatesRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewLeaveRequestDatesRow(builder);
            }
            public ViewLeaveRequestDatesRow NewViewLeaveRequestDatesRow()
            {
                return (ViewLeaveRequestDatesRow)NewRow();
            }
            public void AddViewLeaveRequestDatesRow(ViewLeaveRequestDatesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewLeaveRequestDatesRow(ViewLeaveRequestDatesRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Searches the loaded view rows by date ID and returns null when none matches.
            /// </summary>
            public ViewLeaveRequestDatesRow FindByLeaveRequestDateID(int LeaveRequestDateID)
            {
                return (ViewLeaveRequestDatesRow)Rows.Find(new object[] { LeaveRequestDateID });
            }
        }
        public partial class ViewLeaveRequestDatesRow : DataRow
        {
            /// <summary>
            /// Cached owning table for the accessors below.
            /// </summary>
            private readonly ViewLeaveRequestDatesDataTable t;
            internal ViewLeaveRequestDatesRow(DataRowBuilder rb) : base(rb)
            {
                t = (ViewLeaveRequestDatesDataTable)Table;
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
            public DateTime DayDate
            {
                get { return TypedValue.Get<DateTime>(this, t.DayDateColumn); }
                set { this[t.DayDateColumn] = value; }
            }
            public int LeaveTypeID
            {
                get { return TypedValue.Get<int>(this, t.LeaveTypeIDColumn); }
                set { this[t.LeaveTypeIDColumn] = value; }
            }
            public int WorkflowStateID
            {
                get { return TypedValue.Get<int>(this, t.WorkflowStateIDColumn); }
                set { this[t.WorkflowStateIDColumn] = value; }
            }
            public int Minutes
            {
                get { return TypedValue.Get<int>(this, t.MinutesColumn); }
                set { this[t.MinutesColumn] = value; }
            }
            public bool Processed
            {
                get { return TypedValue.Get<bool>(this, t.ProcessedColumn); }
                set { this[t.ProcessedColumn] = value; }
            }
            /// <summary>
            /// An int read through TypedValue.Get&lt;int&gt;, like Minutes, but with no null
            /// helper.
            /// </summary>
            public int ComputedMinutes
            {
                get { return TypedValue.Get<int>(this, t.ComputedMinutesColumn); }
                set { this[t.ComputedMinutesColumn] = value; }
            }
            /// <summary>
            /// The decimal hours figure, delivered by the view's query.
            /// </summary>
            public decimal ComputedHours
            {
                get { return TypedValue.Get<decimal>(this, t.ComputedHoursColumn); }
                set { this[t.ComputedHoursColumn] = value; }
            }
            /// <summary>
            /// Minutes may be DBNull here just as in LeaveRequestDates; test this before reading
            /// Minutes.
            /// </summary>
            public bool IsMinutesNull()
            {
                return IsNull(t.MinutesColumn);
            }
            public void SetMinutesNull()
            {
                this[t.MinutesColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class ViewLeaveRequestsDataTable : TypedTable<ViewLeaveRequestsRow>
        {
            /// <summary>
            /// Columns of the joined request view: the request fields plus labels for state,
            /// employee and leave type, and the DayCount, HourCount and TotalHours totals.
            /// </summary>
            private DataColumn columnLeaveRequestID;
            private DataColumn columnWorkflowStateID;
            private DataColumn columnWorkflowState;
            private DataColumn columnWorkflowStateImageFile;
            private DataColumn columnWorkflowStateImageFileBig;
            private DataColumn columnEmployeeID;
            private DataColumn columnEmployeeFullName;
            private DataColumn columnEmployeeNumber;
            private DataColumn columnLeaveTypeID;
            private DataColumn columnLeaveType;
            private DataColumn columnLeaveTypeSubTypeID;
            private DataColumn columnLeaveTypeSubType;
            private DataColumn columnIsIllness;
            private DataColumn columnStartDate;
            private DataColumn columnEndDate;
            private DataColumn columnIsPublic;
            private DataColumn columnNotes;
            private DataColumn columnModified;
            private DataColumn columnPreProcessWorkflowStateID;
            private DataColumn columnProcessPending;
            private DataColumn columnDayCount;
            private DataColumn columnHourCount;
            private DataColumn columnTotalHours;
            /// <summary>
            /// Passes "ViewLeaveRequests", the name CorData.InitVars uses.
            /// </summary>
            public ViewLeaveRequestsDataTable() : base("ViewLeaveRequests")
            {
                InitClass();
            }
            /// <summary>
            /// Leaves the column fields unset until InitVars runs.
            /// </summary>
            internal ViewLeaveRequestsDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// Restores a serialized table and rebinds its twenty-three columns by name.
            /// </summary>
            protected ViewLeaveRequestsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn LeaveRequestIDColumn { get { return columnLeaveRequestID; } }
            public DataColumn WorkflowStateIDColumn { get { return columnWorkflowStateID; } }
            public DataColumn WorkflowStateColumn { get { return columnWorkflowState; } }
            public DataColumn WorkflowStateImageFileColumn { get { return columnWorkflowStateImageFile; } }
            public DataColumn WorkflowStateImageFileBigColumn { get { return columnWorkflowStateImageFileBig; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn EmployeeFullNameColumn { get { return columnEmployeeFullName; } }
            public DataColumn EmployeeNumberColumn { get { return columnEmployeeNumber; } }
            public DataColumn LeaveTypeIDColumn { get { return columnLeaveTypeID; } }
            public DataColumn LeaveTypeColumn { get { return columnLeaveType; } }
            public DataColumn LeaveTypeSubTypeIDColumn { get { return columnLeaveTypeSubTypeID; } }
            public DataColumn LeaveTypeSubTypeColumn { get { return columnLeaveTypeSubType; } }
            public DataColumn IsIllnessColumn { get { return columnIsIllness; } }
            public DataColumn StartDateColumn { get { return columnStartDate; } }
            public DataColumn EndDateColumn { get { return columnEndDate; } }
            public DataColumn IsPublicColumn { get { return columnIsPublic; } }
            public DataColumn NotesColumn { get { return columnNotes; } }
            public DataColumn ModifiedColumn { get { return columnModified; } }
            public DataColumn PreProcessWorkflowStateIDColumn { get { return columnPreProcessWorkflowStateID; } }
            public DataColumn ProcessPendingColumn { get { return columnProcessPending; } }
            public DataColumn DayCountColumn { get { return columnDayCount; } }
            public DataColumn HourCountColumn { get { return columnHourCount; } }
            public DataColumn TotalHoursColumn { get { return columnTotalHours; } }
            /// <summary>
            /// Re-reads every column by name; the names must match the view's output columns
            /// exactly.
            /// </summary>
            internal void InitVars()
            {
                columnLeaveRequestID = Columns["LeaveRequestID"];
                columnWorkflowStateID = Columns["WorkflowStateID"];
                columnWorkflowState = Columns["WorkflowState"];
                columnWorkflowStateImageFile = Columns["WorkflowStateImageFile"];
                columnWorkflowStateImageFileBig = Columns["WorkflowStateImageFileBig"];
                columnEmployeeID = Columns["EmployeeID"];
                columnEmployeeFullName = Columns["EmployeeFullName"];
                columnEmployeeNumber = Columns["EmployeeNumber"];
                columnLeaveTypeID = Columns["LeaveTypeID"];
                columnLeaveType = Columns["LeaveType"];
                columnLeaveTypeSubTypeID = Columns["LeaveTypeSubTypeID"];
                columnLeaveTypeSubType = Columns["LeaveTypeSubType"];
                columnIsIllness = Columns["IsIllness"];
                columnStartDate = Columns["StartDate"];
                columnEndDate = Columns["EndDate"];
                columnIsPublic = Columns["IsPublic"];
                columnNotes = Columns["Notes"];
                columnModified = Columns["Modified"];
                columnPreProcessWorkflowStateID = Columns["PreProcessWorkflowStateID"];
                columnProcessPending = Columns["ProcessPending"];
                columnDayCount = Columns["DayCount"];
                columnHourCount = Columns["HourCount"];
                columnTotalHours = Columns["TotalHours"];
            }
            private void InitClass()
            {
                // LeaveRequestID is the key without the identity flag, since the adapter for this
                // view only reads.
                columnLeaveRequestID = AddColumn("LeaveRequestID", typeof(int), false, false);
                columnWorkflowStateID = AddColumn("WorkflowStateID", typeof(int), true, false);
                columnWorkflowState = AddColumn("WorkflowState", typeof(string), true, false);
                columnWorkflowStateImageFile = AddColumn("WorkflowStateImageFile", typeof(string), true, false);
                columnWorkflowStateImageFileBig = AddColumn("WorkflowStateImageFileBig", typeof(string), true, false);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                columnEmployeeFullName = AddColumn("EmployeeFullName", typeof(string), true, false);
                columnEmployeeNumber = AddColumn("EmployeeNumber", typeof(string), true, false);
                columnLeaveTypeID = AddColumn("LeaveTypeID", typeof(int), true, false);
                columnLeaveType = AddColumn("LeaveType", typeof(string), true, false);
                columnLeaveTypeSubTypeID = AddColumn("LeaveTypeSubTypeID", typeof(int), true, false);
                columnLeaveTypeSubType = AddColumn("LeaveTypeSubType", typeof(string), true, false);
                columnIsIllness = AddColumn("IsIllness", typeof(bool), true, false);
                columnStartDate = AddColumn("StartDate", typeof(DateTime), true, false);
                columnEndDate = AddColumn("EndDate", typeof(DateTime), true, false);
                columnIsPublic = AddColumn("IsPublic", typeof(bool), true, false);
                columnNotes = AddColumn("Notes", typeof(string), true, false);
                columnModified = AddColumn("Modified", typeof(DateTime), true, false);
                columnPreProcessWorkflowStateID = AddColumn("PreProcessWorkflowStateID", typeof(int), true, false);
                columnProcessPending = AddColumn("ProcessPending", typeof(bool), true, false);
                columnDayCount = AddColumn("DayCount", typeof(int), true, false);
                // HourCount and TotalHours are decimal, like the other hour columns in this set.
                columnHourCount = AddColumn("HourCount", typeof(decimal), true, false);
                columnTotalHours = AddColumn("TotalHours", typeof(decimal), true, false);
                // Makes LeaveRequestID the key that FindByLeaveRequestID searches.
                SetKey(columnLeaveRequestID);
            }
            /// <summary>
            /// Copies the schema and rebinds the copy's column fields.
            /// </summary>
            public override DataTable Clone()
            {
                ViewLeaveRequestsDataTable cln = (ViewLeaveRequestsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Ensures that query results become ViewLeaveRequestsRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewLeaveRequestsRow(builder);
            }
            public ViewLeaveRequestsRow NewViewLeaveRequestsRow()
            {
                return (ViewLeaveRequestsRow)NewRow();
            }
            public void AddViewLeaveRequestsRow(ViewLeaveRequestsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewLeaveRequestsRow(ViewLeaveRequestsRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Looks a request up among the loaded view rows and returns null when it is absent.
            /// </summary>
            public ViewLeaveRequestsRow FindByLeaveRequestID(int LeaveRequestID)
            {
                return (ViewLeaveRequestsRow)Rows.Find(new object[] { LeaveRequestID });
            }
        }
        public partial class ViewLeaveRequestsRow : DataRow
        {
            public bool ProcessPending
            {
                get { return TypedValue.Get<bool>(this, tableViewLeaveRequests.ProcessPendingColumn); }
                set { this[tableViewLeaveRequests.ProcessPendingColumn] = value; }
            }
            public bool IsWorkflowStateImageFileBigNull()
            {
                return IsNull(tableViewLeaveRequests.WorkflowStateImageFileBigColumn);
            }
            public void SetWorkflowStateImageFileBigNull()
            {
                this[tableViewLeaveRequests.WorkflowStateImageFileBigColumn] = Convert.DBNull;
            }
            public bool IsLeaveTypeSubTypeIDNull()
            {
                return IsNull(tableViewLeaveRequests.LeaveTypeSubTypeIDColumn);
            }
            public void SetLeaveTypeSubTypeIDNull()
            {
                this[tableViewLeaveRequests.LeaveTypeSubTypeIDColumn] = Convert.DBNull;
            }
            public bool IsLeaveTypeSubTypeNull()
            {
                return IsNull(tableViewLeaveRequests.LeaveTypeSubTypeColumn);
            }
            public void SetLeaveTypeSubTypeNull()
            {
                this[tableViewLeaveRequests.LeaveTypeSubTypeColumn] = Convert.DBNull;
            }
            public bool IsNotesNull()
            {
                return IsNull(tableViewLeaveRequests.NotesColumn);
            }
            public void SetNotesNull()
            {
                this[tableViewLeaveRequests.NotesColumn] = Convert.DBNull;
            }
            public bool IsPreProcessWorkflowStateIDNull()
            {
                return IsNull(tableViewLeaveRequests.PreProcessWorkflowStateIDColumn);
            }
            public void SetPreProcessWorkflowStateIDNull()
            {
                this[tableViewLeaveRequests.PreProcessWorkflowStateIDColumn] = Convert.DBNull;
            }
            public bool IsTotalHoursNull()
            {
                return IsNull(tableViewLeaveRequests.TotalHoursColumn);
            }
            public void SetTotalHoursNull()
            {
                this[tableViewLeaveRequests.TotalHoursColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class ViewDayInfoDataTable : TypedTable<ViewDayInfoRow>
        {
            /// <summary>
            /// Columns of the per-day result returned by the three ViewDayInfoTableAdapter queries,
            /// one row per employee and day. Their names must match those queries' SELECT lists.
            /// </summary>
            private DataColumn columnEmployeeID;
            private DataColumn columnDayDate;
            private DataColumn columnActiveDate;
            private DataColumn columnCalendarID;
            private DataColumn columnEmployeeCategoryID;
            private DataColumn columnWorkSchedulePolicyID;
            private DataColumn columnTeleworkPolicyID;
            private DataColumn columnServiceYears;
            private DataColumn columnCalendarDate;
            private DataColumn columnCalendarDateDescription;
            private DataColumn columnIsWorking;
            private DataColumn columnDefaultMinutesInDay;
            private DataColumn columnWorkingDefaultMinutesInDay;
            private DataColumn columnExplicitMinutesInDay;
            private DataColumn columnIsTelework;
            private DataColumn columnMinutesInDay;
            private DataColumn columnOfficeClosureMinutes;
            private DataColumn columnSchedulePeriodID;
            private DataColumn columnTeleworkPeriodID;
            private DataColumn columnAwayTypeID;
            private DataColumn columnAwayType;
            private DataColumn columnAwayImageFile;
            private DataColumn columnLeaveRequestCount;
            private DataColumn columnLeaveRequestID;
            private DataColumn columnWorkflowStateID;
            private DataColumn columnIsPublic;
            private DataColumn columnLeaveType;
            private DataColumn columnAllLeaveRequestMinutesSum;
            /// <summary>
            /// Passes "ViewDayInfo", the name CorData.InitVars uses.
            /// </summary>
            public ViewDayInfoDataTable() : base("ViewDayInfo")
            {
                InitClass();
            }
            /// <summary>
            /// Leaves all twenty-eight column fields unset until InitVars runs.
            /// </summary>
            internal ViewDayInfoDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// Restores a serialized table and rebinds the columns by name.
            /// </summary>
            protected ViewDayInfoDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn DayDateColumn { get { return columnDayDate; } }
            public DataColumn ActiveDateColumn { get { return columnActiveDate; } }
            public DataColumn CalendarIDColumn { get { return columnCalendarID; } }
            public DataColumn EmployeeCategoryIDColumn { get { return columnEmployeeCategoryID; } }
            public DataColumn WorkSchedulePolicyIDColumn { get { return columnWorkSchedulePolicyID; } }
            public DataColumn TeleworkPolicyIDColumn { get { return columnTeleworkPolicyID; } }
            public DataColumn ServiceYearsColumn { get { return columnServiceYears; } }
            public DataColumn CalendarDateColumn { get { return columnCalendarDate; } }
            public DataColumn CalendarDateDescriptionColumn { get { return columnCalendarDateDescription; } }
            public DataColumn IsWorkingColumn { get { return columnIsWorking; } }
            public DataColumn DefaultMinutesInDayColumn { get { return columnDefaultMinutesInDay; } }
            public DataColumn WorkingDefaultMinutesInDayColumn { get { return columnWorkingDefaultMinutesInDay; } }
            public DataColumn ExplicitMinutesInDayColumn { get { return columnExplicitMinutesInDay; } }
            public DataColumn IsTeleworkColumn { get { return columnIsTelework; } }
            public DataColumn MinutesInDayColumn { get { return columnMinutesInDay; } }
            public DataColumn OfficeClosureMinutesColumn { get { return columnOfficeClosureMinutes; } }
            public DataColumn SchedulePeriodIDColumn { get { return columnSchedulePeriodID; } }
            public DataColumn TeleworkPeriodIDColumn { get { return columnTeleworkPeriodID; } }
            public DataColumn AwayTypeIDColumn { get { return columnAwayTypeID; } }
            public DataColumn AwayTypeColumn { get { return columnAwayType; } }
            public DataColumn AwayImageFileColumn { get { return columnAwayImageFile; } }
            public DataColumn LeaveRequestCountColumn { get { return columnLeaveRequestCount; } }
            public DataColumn LeaveRequestIDColumn { get { return columnLeaveRequestID; } }
            public DataColumn WorkflowStateIDColumn { get { return columnWorkflowStateID; } }
            public DataColumn IsPublicColumn { get { return columnIsPublic; } }
            public DataColumn LeaveTypeColumn { get { return columnLeaveType; } }
            public DataColumn AllLeaveRequestMinutesSumColumn { get { return columnAllLeaveRequestMinutesSum; } }
            /// <summary>
            /// Re-reads every column by name after a clone or deserialization.
            /// </summary>
            internal void InitVars()
            {
                columnEmployeeID = Columns["EmployeeID"];
                columnDayDate = Columns["DayDate"];
                columnActiveDate = Columns["ActiveDate"];
                columnCalendarID = Columns["CalendarID"];
                columnEmployeeCategoryID = Columns["EmployeeCategoryID"];
                columnWorkSchedulePolicyID = Columns["WorkSchedulePolicyID"];
                columnTeleworkPolicyID = Columns["TeleworkPolicyID"];
                columnServiceYears = Columns["ServiceYears"];
                columnCalendarDate = Columns["CalendarDate"];
                columnCalendarDateDescription = Columns["CalendarDateDescription"];
                columnIsWorking = Columns["IsWorking"];
                columnDefaultMinutesInDay = Columns["DefaultMinutesInDay"];
                columnWorkingDefaultMinutesInDay = Columns["WorkingDefaultMinutesInDay"];
                columnExplicitMinutesInDay = Columns["ExplicitMinutesInDay"];
                columnIsTelework = Columns["IsTelework"];
                columnMinutesInDay = Columns["MinutesInDay"];
                columnOfficeClosureMinutes = Columns["OfficeClosureMinutes"];
                columnSchedulePeriodID = Columns["SchedulePeriodID"];
                columnTeleworkPeriodID = Columns["TeleworkPeriodID"];
                columnAwayTypeID = Columns["AwayTypeID"];
                columnAwayType = Columns["AwayType"];
                columnAwayImageFile = Columns["AwayImageFile"];
                columnLeaveRequestCount = Columns["LeaveRequestCount"];
                columnLeaveRequestID = Columns["LeaveRequestID"];
                columnWorkflowStateID = Columns["WorkflowStateID"];
                columnIsPublic = Columns["IsPublic"];
                columnLeaveType = Columns["LeaveType"];
                columnAllLeaveRequestMinutesSum = Columns["AllLeaveRequestMinutesSum"];
            }
            private void InitClass()
            {
                // EmployeeID and DayDate are the only columns added with the first flag false;
                // together they form the key.
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), false, false);
                columnDayDate = AddColumn("DayDate", typeof(DateTime), false, false);
                columnActiveDate = AddColumn("ActiveDate", typeof(bool), true, false);
                columnCalendarID = AddColumn("CalendarID", typeof(int), true, false);
                columnEmployeeCategoryID = AddColumn("EmployeeCategoryID", typeof(int), true, false);
                columnWorkSchedulePolicyID = AddColumn("WorkSchedulePolicyID", typeof(int), true, false);
                columnTeleworkPolicyID = AddColumn("TeleworkPolicyID", typeof(int), true, false);
                columnServiceYears = AddColumn("ServiceYears", typeof(int), true, false);
                columnCalendarDate = AddColumn("CalendarDate", typeof(DateTime), true, false);
                columnCalendarDateDescription = AddColumn("CalendarDateDescription", typeof(string), true, false);
                columnIsWorking = AddColumn("IsWorking", typeof(bool), true, false);
                columnDefaultMinutesInDay = AddColumn("DefaultMinutesInDay", typeof(int), true, false);
                columnWorkingDefaultMinutesInDay = AddColumn("WorkingDefaultMinutesInDay", typeof(int), true, false);
                columnExplicitMinutesInDay = AddColumn("ExplicitMinutesInDay", typeof(int), true, false);
                columnIsTelework = AddColumn("IsTelework", typeof(bool), true, false);
                columnMinutesInDay = AddColumn("MinutesInDay", typeof(int), true, false);
                columnOfficeClosureMinutes = AddColumn("OfficeClosureMinutes", typeof(int), true, false);
                columnSchedulePeriodID = AddColumn("SchedulePeriodID", typeof(int), true, false);
                columnTeleworkPeriodID = AddColumn("TeleworkPeriodID", typeof(int), true, false);
                columnAwayTypeID = AddColumn("AwayTypeID", typeof(int), true, false);
                columnAwayType = AddColumn("AwayType", typeof(string), true, false);
                columnAwayImageFile = AddColumn("AwayImageFile", typeof(string), true, false);
                columnLeaveRequestCount = AddColumn("LeaveRequestCount", typeof(int), true, false);
                columnLeaveRequestID = AddColumn("LeaveRequestID", typeof(int), true, false);
                columnWorkflowStateID = AddColumn("WorkflowStateID", typeof(int), true, false);
                columnIsPublic = AddColumn("IsPublic", typeof(bool), true, false);
                columnLeaveType = AddColumn("LeaveType", typeof(string), true, false);
                columnAllLeaveRequestMinutesSum = AddColumn("AllLeaveRequestMinutesSum", typeof(int), true, false);
                // A two-column key: one employee has many days, but each pair of employee and day
                // appears once, matching the one-row-per-day queries.
                SetKey(columnEmployeeID, columnDayDate);
            }
            /// <summary>
            /// Copies the schema and rebinds the copy's column fields.
            /// </summary>
            public override DataTable Clone()
            {
                ViewDayInfoDataTable cln = (ViewDayInfoDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Ensures that query results become ViewDayInfoRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewDayInfoRow(builder);
            }
            public ViewDayInfoRow NewViewDayInfoRow()
            {
                return (ViewDayInfoRow)NewRow();
            }
            public void AddViewDayInfoRow(ViewDayInfoRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewDayInfoRow(ViewDayInfoRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Arguments go in key order, employee first. DayDate values come from DATEADD on the
            /// StartDate passed to the query, so they keep that value's time part, and Find needs
            /// exactly the same value.
            /// </summary>
            public ViewDayInfoRow FindByEmployeeIDDayDate(int EmployeeID, DateTime DayDate)
            {
                return (ViewDayInfoRow)Rows.Find(new object[] { EmployeeID, DayDate });
            }
        }
        public partial class ViewDayInfoRow : DataRow
        {
            /// <summary>
            /// Cached owning table for the many accessors below.
            /// </summary>
            private readonly ViewDayInfoDataTable t;
            internal ViewDayInfoRow(DataRowBuilder rb) : base(rb)
            {
                t = (ViewDayInfoDataTable)Table;
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public DateTime DayDate
            {
                get { return TypedValue.Get<DateTime>(this, t.DayDateColumn); }
                set { this[t.DayDateColumn] = value; }
            }
            /// <summary>
            /// True only when the day lies inside the employee's computed start and end dates, a
            /// calendar applies, and that calendar's year row is in state 3200.
            /// </summary>
            public bool ActiveDate
            {
                get { return TypedValue.Get<bool>(this, t.ActiveDateColumn); }
                set { this[t.ActiveDateColumn] = value; }
            }
            /// <summary>
            /// The effective calendar on an active day, otherwise -1, as the query's CASE sets it;
            /// these queries never leave it DBNull.
            /// </summary>
            public int CalendarID
            {
                get { return TypedValue.Get<int>(this, t.CalendarIDColumn); }
                set { this[t.CalendarIDColumn] = value; }
            }
            /// <summary>
            /// -1 when no category assignment is effective on the day, from ISNULL(..., -1); the
            /// two policy IDs below follow the same rule.
            /// </summary>
            public int EmployeeCategoryID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeCategoryIDColumn); }
                set { this[t.EmployeeCategoryIDColumn] = value; }
            }
            public int WorkSchedulePolicyID
            {
                get { return TypedValue.Get<int>(this, t.WorkSchedulePolicyIDColumn); }
                set { this[t.WorkSchedulePolicyIDColumn] = value; }
            }
            public int TeleworkPolicyID
            {
                get { return TypedValue.Get<int>(this, t.TeleworkPolicyIDColumn); }
                set { this[t.TeleworkPolicyIDColumn] = value; }
            }
            /// <summary>
            /// From DATEDIFF(year), which counts year boundaries crossed, so a company start late
            /// in one year and a day early in the next already gives 1.
            /// </summary>
            public int ServiceYears
            {
                get { return TypedValue.Get<int>(this, t.ServiceYearsColumn); }
                set { this[t.ServiceYearsColumn] = value; }
            }
            /// <summary>
            /// The CalendarDays date when the calendar has a row for this day, otherwise DBNull;
            /// test IsCalendarDateNull first.
            /// </summary>
            public DateTime CalendarDate
            {
                get { return TypedValue.Get<DateTime>(this, t.CalendarDateColumn); }
                set { this[t.CalendarDateColumn] = value; }
            }
            public string CalendarDateDescription
            {
                get { return TypedValue.Get<string>(this, t.CalendarDateDescriptionColumn); }
                set { this[t.CalendarDateDescriptionColumn] = value; }
            }
            /// <summary>
            /// False both for non-working weekdays and for weekdays with no DaysOfWeek match,
            /// because the query turns a missing match into 0.
            /// </summary>
            public bool IsWorking
            {
                get { return TypedValue.Get<bool>(this, t.IsWorkingColumn); }
                set { this[t.IsWorkingColumn] = value; }
            }
            public int DefaultMinutesInDay
            {
                get { return TypedValue.Get<int>(this, t.DefaultMinutesInDayColumn); }
                set { this[t.DefaultMinutesInDayColumn] = value; }
            }
            /// <summary>
            /// The day length before any schedule row is applied: 0 on a non-working weekday, the
            /// CalendarDays minutes when a calendar row exists, otherwise the default rule's
            /// minutes.
            /// </summary>
            public int WorkingDefaultMinutesInDay
            {
                get { return TypedValue.Get<int>(this, t.WorkingDefaultMinutesInDayColumn); }
                set { this[t.WorkingDefaultMinutesInDayColumn] = value; }
            }
            /// <summary>
            /// The schedule row's own minutes. It is DBNull when the day has no joined schedule row
            /// or the row holds none; test IsExplicitMinutesInDayNull first.
            /// </summary>
            public int ExplicitMinutesInDay
            {
                get { return TypedValue.Get<int>(this, t.ExplicitMinutesInDayColumn); }
                set { this[t.ExplicitMinutesInDayColumn] = value; }
            }
            public bool IsTelework
            {
                get { return TypedValue.Get<bool>(this, t.IsTeleworkColumn); }
                set { this[t.IsTeleworkColumn] = value; }
            }
            /// <summary>
            /// The schedule row's minutes when present, otherwise WorkingDefaultMinutesInDay. For
            /// example, a schedule row of 240 gives 240 even on a 480-minute default day.
            /// </summary>
            public int MinutesInDay
            {
                get { return TypedValue.Get<int>(this, t.MinutesInDayColumn); }
                set { this[t.MinutesInDayColumn] = value; }
            }
            /// <summary>
            /// The policy's OfficeClosureMinutes, or 0 when no work schedule policy applies.
            /// </summary>
            public int OfficeClosureMinutes
            {
                get { return TypedValue.Get<int>(this, t.OfficeClosureMinutesColumn); }
                set { this[t.OfficeClosureMinutesColumn] = value; }
            }
            /// <summary>
            /// Whole periods since a fixed reference day: the day count divided by seven times the
            /// policy's WorkSchedulePeriodID, in integer division. For example, day 20 with a value
            /// of 2 gives 20 / 14 = 1.
            /// </summary>
            public int SchedulePeriodID
            {
                get { return TypedValue.Get<int>(this, t.SchedulePeriodIDColumn); }
                set { this[t.SchedulePeriodIDColumn] = value; }
            }
            /// <summary>
            /// The same division as SchedulePeriodID, but using the telework policy's
            /// WorkSchedulePeriodID, or 1 when none applies.
            /// </summary>
            public int TeleworkPeriodID
            {
                get { return TypedValue.Get<int>(this, t.TeleworkPeriodIDColumn); }
                set { this[t.TeleworkPeriodIDColumn] = value; }
            }
            public int AwayTypeID
            {
                get { return TypedValue.Get<int>(this, t.AwayTypeIDColumn); }
                set { this[t.AwayTypeIDColumn] = value; }
            }
            public string AwayType
            {
                get { return TypedValue.Get<string>(this, t.AwayTypeColumn); }
                set { this[t.AwayTypeColumn] = value; }
            }
            public string AwayImageFile
            {
                get { return TypedValue.Get<string>(this, t.AwayImageFileColumn); }
                set { this[t.AwayImageFileColumn] = value; }
            }
            /// <summary>
            /// How many LeaveRequestDates rows in states 300, 500, 600 or 1000 fall on this
            /// employee and day; 0 when there are none.
            /// </summary>
            public int LeaveRequestCount
            {
                get { return TypedValue.Get<int>(this, t.LeaveRequestCountColumn); }
                set { this[t.LeaveRequestCountColumn] = value; }
            }
            /// <summary>
            /// The lowest matching request ID on the day, or -1 when there is no such request.
            /// </summary>
            public int LeaveRequestID
            {
                get { return TypedValue.Get<int>(this, t.LeaveRequestIDColumn); }
                set { this[t.LeaveRequestIDColumn] = value; }
            }
            /// <summary>
            /// The lowest matching date state on the day, or 0 when there are none.
            /// </summary>
            public int WorkflowStateID
            {
                get { return TypedValue.Get<int>(this, t.WorkflowStateIDColumn); }
                set { this[t.WorkflowStateIDColumn] = value; }
            }
            /// <summary>
            /// The minimum of the requests' IsPublic flags, so a single non-public request makes
            /// this false; also false when there is no request.
            /// </summary>
            public bool IsPublic
            {
                get { return TypedValue.Get<bool>(this, t.IsPublicColumn); }
                set { this[t.IsPublicColumn] = value; }
            }
            /// <summary>
            /// The greatest matching leave type description in the database's ordering. It is
            /// DBNull when the day has no matching request, so test IsLeaveTypeNull.
            /// </summary>
            public string LeaveType
            {
                get { return TypedValue.Get<string>(this, t.LeaveTypeColumn); }
                set { this[t.LeaveTypeColumn] = value; }
            }
            /// <summary>
            /// Stated minutes plus MinutesInDay for each DBNull-minutes row. For example, one
            /// 120-minute row and one DBNull row on a 480-minute day give 600.
            /// </summary>
            public int AllLeaveRequestMinutesSum
            {
                get { return TypedValue.Get<int>(this, t.AllLeaveRequestMinutesSumColumn); }
                set { this[t.AllLeaveRequestMinutesSumColumn] = value; }
            }
            public bool IsCalendarDateNull()
            {
                return IsNull(t.CalendarDateColumn);
            }
            public void SetCalendarDateNull()
            {
                this[t.CalendarDateColumn] = Convert.DBNull;
            }
            /// <summary>
            /// The CalendarDays description is DBNull when the calendar has no row for the day;
            /// check this first.
            /// </summary>
            public bool IsCalendarDateDescriptionNull()
            {
                return IsNull(t.CalendarDateDescriptionColumn);
            }
            public void SetCalendarDateDescriptionNull()
            {
                this[t.CalendarDateDescriptionColumn] = Convert.DBNull;
            }
            public bool IsExplicitMinutesInDayNull()
            {
                return IsNull(t.ExplicitMinutesInDayColumn);
            }
            public void SetExplicitMinutesInDayNull()
            {
                this[t.ExplicitMinutesInDayColumn] = Convert.DBNull;
            }
            /// <summary>
            /// IsTelework comes from the joined schedule row and is DBNull when there is none.
            /// </summary>
            public bool IsIsTeleworkNull()
            {
                return IsNull(t.IsTeleworkColumn);
            }
            public void SetIsTeleworkNull()
            {
                this[t.IsTeleworkColumn] = Convert.DBNull;
            }
            /// <summary>
            /// The away columns come from a left join, so all three are DBNull on a day with no
            /// AwayDates row.
            /// </summary>
            public bool IsAwayTypeIDNull()
            {
                return IsNull(t.AwayTypeIDColumn);
            }
            public void SetAwayTypeIDNull()
            {
                this[t.AwayTypeIDColumn] = Convert.DBNull;
            }
            public bool IsAwayTypeNull()
            {
                return IsNull(t.AwayTypeColumn);
            }
            public void SetAwayTypeNull()
            {
                this[t.AwayTypeColumn] = Convert.DBNull;
            }
            public bool IsAwayImageFileNull()
            {
                return IsNull(t.AwayImageFileColumn);
            }
            public void SetAwayImageFileNull()
            {
                this[t.AwayImageFileColumn] = Convert.DBNull;
            }
            public bool IsLeaveTypeNull()
            {
                return IsNull(t.LeaveTypeColumn);
            }
            public void SetLeaveTypeNull()
            {
                this[t.LeaveTypeColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class ProcessingStateDataDataTable : TypedTable<ProcessingStateDataRow>
        {
            /// <summary>
            /// Columns of the processing state record. InProgress and LastProcessed are timestamps,
            /// and either may be DBNull.
            /// </summary>
            private DataColumn columnProcessingStateDataID;
            private DataColumn columnInProgress;
            private DataColumn columnLastProcessed;
            private DataColumn columnModified;
            private DataColumn columnModifiedByEmployeeID;
            private DataColumn columnProcessingArchiveID;
            /// <summary>
            /// Passes "ProcessingStateData", the name used by CorData.InitVars.
            /// </summary>
            public ProcessingStateDataDataTable() : base("ProcessingStateData")
            {
                InitClass();
            }
            /// <summary>
            /// Leaves the six column fields unset until InitVars runs.
            /// </summary>
            internal ProcessingStateDataDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// Restores a serialized table and rebinds the columns by name.
            /// </summary>
            protected ProcessingStateDataDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn ProcessingStateDataIDColumn { get { return columnProcessingStateDataID; } }
            public DataColumn InProgressColumn { get { return columnInProgress; } }
            public DataColumn LastProcessedColumn { get { return columnLastProcessed; } }
            public DataColumn ModifiedColumn { get { return columnModified; } }
            public DataColumn ModifiedByEmployeeIDColumn { get { return columnModifiedByEmployeeID; } }
            public DataColumn ProcessingArchiveIDColumn { get { return columnProcessingArchiveID; } }
            /// <summary>
            /// Re-reads the six columns by name for clones and deserialized tables.
            /// </summary>
            internal void InitVars()
            {
                columnProcessingStateDataID = Columns["ProcessingStateDataID"];
                columnInProgress = Columns["InProgress"];
                columnLastProcessed = Columns["LastProcessed"];
                columnModified = Columns["Modified"];
                columnModifiedByEmployeeID = Columns["ModifiedByEmployeeID"];
                columnProcessingArchiveID = Columns["ProcessingArchiveID"];
            }
            private void InitClass()
            {
                // ProcessingStateDataID is the key but has no identity flag, and its adapter names
                // no UpdateIdentity, so the key keeps whatever value the stored row has.
                columnProcessingStateDataID = AddColumn("ProcessingStateDataID", typeof(int), false, false);
                columnInProgress = AddColumn("InProgress", typeof(DateTime), true, false);
                columnLastProcessed = AddColumn("LastProcessed", typeof(DateTime), true, false);
                columnModified = AddColumn("Modified", typeof(DateTime), true, false);
                columnModifiedByEmployeeID = AddColumn("ModifiedByEmployeeID", typeof(int), true, false);
                columnProcessingArchiveID = AddColumn("ProcessingArchiveID", typeof(int), true, false);
                // Makes ProcessingStateDataID the key that FindByProcessingStateDataID searches.
                SetKey(columnProcessingStateDataID);
            }
            /// <summary>
            /// Copies the schema and rebinds the copy's column fields.
            /// </summary>
            public override DataTable Clone()
            {
                ProcessingStateDataDataTable cln = (ProcessingStateDataDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Ensures that loaded rows are ProcessingStateDataRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProcessingStateDataRow(builder);
            }
            public ProcessingStateDataRow NewProcessingStateDataRow()
            {
                return (ProcessingStateDataRow)NewRow();
            }
            public void AddProcessingStateDataRow(ProcessingStateDataRow row)
            {
                Rows.Add(row);
            }
            public void RemoveProcessingStateDataRow(ProcessingStateDataRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Finds a loaded state row by ID and returns null when none matches.
            /// </summary>
            public ProcessingStateDataRow FindByProcessingStateDataID(int ProcessingStateDataID)
            {
                return (ProcessingStateDataRow)Rows.Find(new object[] { ProcessingStateDataID });
            }
        }
        public partial class ProcessingStateDataRow : DataRow
        {
            /// <summary>
            /// Cached owning table for the accessors below.
            /// </summary>
            private readonly ProcessingStateDataDataTable t;
            internal ProcessingStateDataRow(DataRowBuilder rb) : base(rb)
            {
                t = (ProcessingStateDataDataTable)Table;
            }
            public int ProcessingStateDataID
            {
                get { return TypedValue.Get<int>(this, t.ProcessingStateDataIDColumn); }
                set { this[t.ProcessingStateDataIDColumn] = value; }
            }
            /// <summary>
            /// A DateTime, not a flag; DBNull when unset, so test IsInProgressNull before reading
            /// it.
            /// </summary>
            public DateTime InProgress
            {
                get { return TypedValue.Get<DateTime>(this, t.InProgressColumn); }
                set { this[t.InProgressColumn] = value; }
            }
            /// <summary>
            /// DBNull until a value has been stored; test IsLastProcessedNull before reading.
            /// </summary>
            public DateTime LastProcessed
            {
                get { return TypedValue.Get<DateTime>(this, t.LastProcessedColumn); }
                set { this[t.LastProcessedColumn] = value; }
            }
            public DateTime Modified
            {
                get { return TypedValue.Get<DateTime>(this, t.ModifiedColumn); }
                set { this[t.ModifiedColumn] = value; }
            }
            public int ModifiedByEmployeeID
            {
                get { return TypedValue.Get<int>(this, t.ModifiedByEmployeeIDColumn); }
                set { this[t.ModifiedByEmployeeIDColumn] = value; }
            }
            /// <summary>
            /// Optional link to a ProcessingArchives row; test IsProcessingArchiveIDNull before
            /// reading it as an int.
            /// </summary>
            public int ProcessingArchiveID
            {
                get { return TypedValue.Get<int>(this, t.ProcessingArchiveIDColumn); }
                set { this[t.ProcessingArchiveIDColumn] = value; }
            }
            public bool IsInProgressNull()
            {
                return IsNull(t.InProgressColumn);
            }
            /// <summary>
            /// Writing DBNull here clears the in-progress timestamp on this row.
            /// </summary>
            public void SetInProgressNull()
            {
                this[t.InProgressColumn] = Convert.DBNull;
            }
            public bool IsLastProcessedNull()
            {
                return IsNull(t.LastProcessedColumn);
            }
            public void SetLastProcessedNull()
            {
                this[t.LastProcessedColumn] = Convert.DBNull;
            }
            public bool IsModifiedNull()
            {
                return IsNull(t.ModifiedColumn);
            }
            public void SetModifiedNull()
            {
                this[t.ModifiedColumn] = Convert.DBNull;
            }
            public bool IsModifiedByEmployeeIDNull()
            {
                return IsNull(t.ModifiedByEmployeeIDColumn);
            }
            public void SetModifiedByEmployeeIDNull()
            {
                this[t.ModifiedByEmployeeIDColumn] = Convert.DBNull;
            }
            public bool IsProcessingArchiveIDNull()
            {
                return IsNull(t.ProcessingArchiveIDColumn);
            }
            public void SetProcessingArchiveIDNull()
            {
                this[t.ProcessingArchiveIDColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class ProcessingArchivesDataTable : TypedTable<ProcessingArchivesRow>
        {
            /// <summary>
            /// Columns of an archive header. ExportData holds the exported bytes, and ExportFormat
            /// names their format in at most ten characters.
            /// </summary>
            private DataColumn columnProcessingArchiveID;
            private DataColumn columnProcessDate;
            private DataColumn columnEmployeeID;
            private DataColumn columnProcessedDateTime;
            private DataColumn columnExportFormat;
            private DataColumn columnExportData;
            /// <summary>
            /// Passes "ProcessingArchives", the name used by CorData.InitVars.
            /// </summary>
            public ProcessingArchivesDataTable() : base("ProcessingArchives")
            {
                InitClass();
            }
            /// <summary>
            /// Leaves the column fields unset until InitVars runs.
            /// </summary>
            internal ProcessingArchivesDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// Restores a serialized table and rebinds its columns by name.
            /// </summary>
            protected ProcessingArchivesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn ProcessingArchiveIDColumn { get { return columnProcessingArchiveID; } }
            public DataColumn ProcessDateColumn { get { return columnProcessDate; } }
            public DataColumn EmployeeIDColumn { get { return columnEmployeeID; } }
            public DataColumn ProcessedDateTimeColumn { get { return columnProcessedDateTime; } }
            public DataColumn ExportFormatColumn { get { return columnExportFormat; } }
            public DataColumn ExportDataColumn { get { return columnExportData; } }
            /// <summary>
            /// Re-reads the six columns by name after a clone or deserialization.
            /// </summary>
            internal void InitVars()
            {
                columnProcessingArchiveID = Columns["ProcessingArchiveID"];
                columnProcessDate = Columns["ProcessDate"];
                columnEmployeeID = Columns["EmployeeID"];
                columnProcessedDateTime = Columns["ProcessedDateTime"];
                columnExportFormat = Columns["ExportFormat"];
                columnExportData = Columns["ExportData"];
            }
            private void InitClass()
            {
                // ProcessingArchiveID is the identity key, matching the adapter's UpdateIdentity.
                columnProcessingArchiveID = AddColumn("ProcessingArchiveID", typeof(int), false, true);
                columnProcessDate = AddColumn("ProcessDate", typeof(DateTime), true, false);
                columnEmployeeID = AddColumn("EmployeeID", typeof(int), true, false);
                columnProcessedDateTime = AddColumn("ProcessedDateTime", typeof(DateTime), true, false);
                columnExportFormat = AddColumn("ExportFormat", typeof(string), true, false);
                // DataColumn enforces MaxLength when a value is set, so an eleven-character
                // ExportFormat makes the setter throw ArgumentException.
                columnExportFormat.MaxLength = 10;
                // A byte[] column; the whole export is held in memory with the row.
                columnExportData = AddColumn("ExportData", typeof(byte[]), true, false);
                SetKey(columnProcessingArchiveID);
            }
            /// <summary>
            /// Copies the schema, including the MaxLength of 10, and rebinds the copy's fields.
            /// </summary>
            public override DataTable Clone()
            {
                ProcessingArchivesDataTable cln = (ProcessingArchivesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Ensures that loaded rows are ProcessingArchivesRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProcessingArchivesRow(builder);
            }
            public ProcessingArchivesRow NewProcessingArchivesRow()
            {
                return (ProcessingArchivesRow)NewRow();
            }
            public void AddProcessingArchivesRow(ProcessingArchivesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveProcessingArchivesRow(ProcessingArchivesRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Finds a loaded archive by ID; Rows.Find returns null when it is not in this table.
            /// </summary>
            public ProcessingArchivesRow FindByProcessingArchiveID(int ProcessingArchiveID)
            {
                return (ProcessingArchivesRow)Rows.Find(new object[] { ProcessingArchiveID });
            }
        }
        public partial class ProcessingArchivesRow : DataRow
        {
            /// <summary>
            /// Cached owning table for the accessors below.
            /// </summary>
            private readonly ProcessingArchivesDataTable t;
            internal ProcessingArchivesRow(DataRowBuilder rb) : base(rb)
            {
                t = (ProcessingArchivesDataTable)Table;
            }
            public int ProcessingArchiveID
            {
                get { return TypedValue.Get<int>(this, t.ProcessingArchiveIDColumn); }
                set { this[t.ProcessingArchiveIDColumn] = value; }
            }
            public DateTime ProcessDate
            {
                get { return TypedValue.Get<DateTime>(this, t.ProcessDateColumn); }
                set { this[t.ProcessDateColumn] = value; }
            }
            public int EmployeeID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeIDColumn); }
                set { this[t.EmployeeIDColumn] = value; }
            }
            public DateTime ProcessedDateTime
            {
                get { return TypedValue.Get<DateTime>(this, t.ProcessedDateTimeColumn); }
                set { this[t.ProcessedDateTimeColumn] = value; }
            }
            /// <summary>
            /// A string limited to ten characters by the column's MaxLength.
            /// </summary>
            public string ExportFormat
            {
                get { return TypedValue.Get<string>(this, t.ExportFormatColumn); }
                set { this[t.ExportFormatColumn] = value; }
            }
            /// <summary>
            /// The only column with null helpers on this row; test IsExportDataNull before reading.
            /// </summary>
            public byte[] ExportData
            {
                get { return TypedValue.Get<byte[]>(this, t.ExportDataColumn); }
                set { this[t.ExportDataColumn] = value; }
            }
            public bool IsExportDataNull()
            {
                return IsNull(t.ExportDataColumn);
            }
            public void SetExportDataNull()
            {
                // Clears the stored export while keeping the archive row.
                this[t.ExportDataColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class ProcessingArchiveDataDataTable : TypedTable<ProcessingArchiveDataRow>
        {
            /// <summary>
            /// Detail lines of one archive. They keep the descriptive text columns of
            /// ViewProcessing as strings, tied to their header by ProcessingArchiveID.
            /// </summary>
            private DataColumn columnProcessingArchiveDataID;
            private DataColumn columnProcessingArchiveID;
            private DataColumn columnEmployeeNumber;
            private DataColumn columnEmployeeFullName;
            private DataColumn columnDepartment;
            private DataColumn columnCalendar;
            private DataColumn columnEmployeeCategory;
            private DataColumn columnOfficeLocation;
            private DataColumn columnLeaveType;
            private DataColumn columnLeaveTypeSubType;
            private DataColumn columnPayrollCode;
            private DataColumn columnStartDate;
            private DataColumn columnEndDate;
            private DataColumn columnPreProcessWorkflowState;
            private DataColumn columnComputedHours;
            /// <summary>
            /// Passes "ProcessingArchiveData", the name used by CorData.InitVars.
            /// </summary>
            public ProcessingArchiveDataDataTable() : base("ProcessingArchiveData")
            {
                InitClass();
            }
            /// <summary>
            /// Leaves the fifteen column fields unset until InitVars runs.
            /// </summary>
            internal ProcessingArchiveDataDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// Restores a serialized table and rebinds its columns by name.
            /// </summary>
            protected ProcessingArchiveDataDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn ProcessingArchiveDataIDColumn { get { return columnProcessingArchiveDataID; } }
            public DataColumn ProcessingArchiveIDColumn { get { return columnProcessingArchiveID; } }
            public DataColumn EmployeeNumberColumn { get { return columnEmployeeNumber; } }
            public DataColumn EmployeeFullNameColumn { get { return columnEmployeeFullName; } }
            public DataColumn DepartmentColumn { get { return columnDepartment; } }
            public DataColumn CalendarColumn { get { return columnCalendar; } }
            public DataColumn EmployeeCategoryColumn { get { return columnEmployeeCategory; } }
            public DataColumn OfficeLocationColumn { get { return columnOfficeLocation; } }
            public DataColumn LeaveTypeColumn { get { return columnLeaveType; } }
            public DataColumn LeaveTypeSubTypeColumn { get { return columnLeaveTypeSubType; } }
            public DataColumn PayrollCodeColumn { get { return columnPayrollCode; } }
            public DataColumn StartDateColumn { get { return columnStartDate; } }
            public DataColumn EndDateColumn { get { return columnEndDate; } }
            public DataColumn PreProcessWorkflowStateColumn { get { return columnPreProcessWorkflowState; } }
            public DataColumn ComputedHoursColumn { get { return columnComputedHours; } }
            /// <summary>
            /// Re-reads every column by name after a clone or deserialization.
            /// </summary>
            internal void InitVars()
            {
                columnProcessingArchiveDataID = Columns["ProcessingArchiveDataID"];
                columnProcessingArchiveID = Columns["ProcessingArchiveID"];
                columnEmployeeNumber = Columns["EmployeeNumber"];
                columnEmployeeFullName = Columns["EmployeeFullName"];
                columnDepartment = Columns["Department"];
                columnCalendar = Columns["Calendar"];
                columnEmployeeCategory = Columns["EmployeeCategory"];
                columnOfficeLocation = Columns["OfficeLocation"];
                columnLeaveType = Columns["LeaveType"];
                columnLeaveTypeSubType = Columns["LeaveTypeSubType"];
                columnPayrollCode = Columns["PayrollCode"];
                columnStartDate = Columns["StartDate"];
                columnEndDate = Columns["EndDate"];
                columnPreProcessWorkflowState = Columns["PreProcessWorkflowState"];
                columnComputedHours = Columns["ComputedHours"];
            }
            private void InitClass()
            {
                // ProcessingArchiveDataID is the identity key; ProcessingArchiveID only links the
                // line to its header.
                columnProcessingArchiveDataID = AddColumn("ProcessingArchiveDataID", typeof(int), false, true);
                columnProcessingArchiveID = AddColumn("ProcessingArchiveID", typeof(int), true, false);
                columnEmployeeNumber = AddColumn("EmployeeNumber", typeof(string), true, false);
                // DataColumn checks MaxLength on every set, so a 51-character employee number
                // makes the setter throw ArgumentException; cut values to these limits before
                // assigning them.
                columnEmployeeNumber.MaxLength = 50;
                columnEmployeeFullName = AddColumn("EmployeeFullName", typeof(string), true, false);
                // The full name allows up to 255 characters, the widest limit in this table.
                columnEmployeeFullName.MaxLength = 255;
                columnDepartment = AddColumn("Department", typeof(string), true, false);
                // Department, calendar, category, office, leave type and sub type each allow up to
                // 100 characters.
                columnDepartment.MaxLength = 100;
                columnCalendar = AddColumn("Calendar", typeof(string), true, false);
                columnCalendar.MaxLength = 100;
                columnEmployeeCategory = AddColumn("EmployeeCategory", typeof(string), true, false);
                columnEmployeeCategory.MaxLength = 100;
                columnOfficeLocation = AddColumn("OfficeLocation", typeof(string), true, false);
                columnOfficeLocation.MaxLength = 100;
                columnLeaveType = AddColumn("LeaveType", typeof(string), true, false);
                columnLeaveType.MaxLength = 100;
                columnLeaveTypeSubType = AddColumn("LeaveTypeSubType", typeof(string), true, false);
                columnLeaveTypeSubType.MaxLength = 100;
                columnPayrollCode = AddColumn("PayrollCode", typeof(string), true, false);
                // The payroll code allows up to 50 characters, the same as the employee number.
                columnPayrollCode.MaxLength = 50;
                columnStartDate = AddColumn("StartDate", typeof(DateTime), true, false);
                columnEndDate = AddColumn("EndDate", typeof(DateTime), true, false);
                columnPreProcessWorkflowState = AddColumn("PreProcessWorkflowState", typeof(string), true, false);
                // The workflow state text is stored as a string of up to 100 characters, not as an
                // ID.
                columnPreProcessWorkflowState.MaxLength = 100;
                // A decimal with no MaxLength; it may be DBNull, as the nullable parameter of the
                // adapter's Insert allows.
                columnComputedHours = AddColumn("ComputedHours", typeof(decimal), true, false);
                // Makes ProcessingArchiveDataID the key that FindByProcessingArchiveDataID
                // searches.
                SetKey(columnProcessingArchiveDataID);
            }
            /// <summary>
            /// Copies the schema, including every MaxLength, and rebinds the copy's fields.
            /// </summary>
            public override DataTable Clone()
            {
                ProcessingArchiveDataDataTable cln = (ProcessingArchiveDataDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Ensures that loaded rows are ProcessingArchiveDataRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProcessingArchiveDataRow(builder);
            }
            public ProcessingArchiveDataRow NewProcessingArchiveDataRow()
            {
                return (ProcessingArchiveDataRow)NewRow();
            }
            public void AddProcessingArchiveDataRow(ProcessingArchiveDataRow row)
            {
                Rows.Add(row);
            }
            public void RemoveProcessingArchiveDataRow(ProcessingArchiveDataRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Finds a loaded line by its own ID and returns null when none matches.
            /// </summary>
            public ProcessingArchiveDataRow FindByProcessingArchiveDataID(int ProcessingArchiveDataID)
            {
                return (ProcessingArchiveDataRow)Rows.Find(new object[] { ProcessingArchiveDataID });
            }
        }
        public partial class ProcessingArchiveDataRow : DataRow
        {
            /// <summary>
            /// Cached owning table for the accessors below.
            /// </summary>
            private readonly ProcessingArchiveDataDataTable t;
            internal ProcessingArchiveDataRow(DataRowBuilder rb) : base(rb)
            {
                t = (ProcessingArchiveDataDataTable)Table;
            }
            public int ProcessingArchiveDataID
            {
                get { return TypedValue.Get<int>(this, t.ProcessingArchiveDataIDColumn); }
                set { this[t.ProcessingArchiveDataIDColumn] = value; }
            }
            public int ProcessingArchiveID
            {
                get { return TypedValue.Get<int>(this, t.ProcessingArchiveIDColumn); }
                set { this[t.ProcessingArchiveIDColumn] = value; }
            }
            /// <summary>
            /// Limited to 50 characters by the column's MaxLength; a longer value throws on set.
            /// </summary>
            public string EmployeeNumber
            {
                get { return TypedValue.Get<string>(this, t.EmployeeNumberColumn); }
                set { this[t.EmployeeNumberColumn] = value; }
            }
            public string EmployeeFullName
            {
                get { return TypedValue.Get<string>(this, t.EmployeeFullNameColumn); }
                set { this[t.EmployeeFullNameColumn] = value; }
            }
            public string Department
            {
                get { return TypedValue.Get<string>(this, t.DepartmentColumn); }
                set { this[t.DepartmentColumn] = value; }
            }
            public string Calendar
            {
                get { return TypedValue.Get<string>(this, t.CalendarColumn); }
                set { this[t.CalendarColumn] = value; }
            }
            public string EmployeeCategory
            {
                get { return TypedValue.Get<string>(this, t.EmployeeCategoryColumn); }
                set { this[t.EmployeeCategoryColumn] = value; }
            }
            public string OfficeLocation
            {
                get { return TypedValue.Get<string>(this, t.OfficeLocationColumn); }
                set { this[t.OfficeLocationColumn] = value; }
            }
            public string LeaveType
            {
                get { return TypedValue.Get<string>(this, t.LeaveTypeColumn); }
                set { this[t.LeaveTypeColumn] = value; }
            }
            public string LeaveTypeSubType
            {
                get { return TypedValue.Get<string>(this, t.LeaveTypeSubTypeColumn); }
                set { this[t.LeaveTypeSubTypeColumn] = value; }
            }
            public string PayrollCode
            {
                get { return TypedValue.Get<string>(this, t.PayrollCodeColumn); }
                set { this[t.PayrollCodeColumn] = value; }
            }
            /// <summary>
            /// StartDate and EndDate may be DBNull here, unlike in LeaveRequests; test
            /// IsStartDateNull and IsEndDateNull before reading.
            /// </summary>
            public DateTime StartDate
            {
                get { return TypedValue.Get<DateTime>(this, t.StartDateColumn); }
                set { this[t.StartDateColumn] = value; }
            }
            public DateTime EndDate
            {
                get { return TypedValue.Get<DateTime>(this, t.EndDateColumn); }
                set { this[t.EndDateColumn] = value; }
            }
            public string PreProcessWorkflowState
            {
                get { return TypedValue.Get<string>(this, t.PreProcessWorkflowStateColumn); }
                set { this[t.PreProcessWorkflowStateColumn] = value; }
            }
            public decimal ComputedHours
            {
                get { return TypedValue.Get<decimal>(this, t.ComputedHoursColumn); }
                set { this[t.ComputedHoursColumn] = value; }
            }
            /// <summary>
            /// Every column except the two IDs has a null test and a setter, matching the nullable
            /// parameters of the adapter's Insert and Update.
            /// </summary>
            public bool IsEmployeeNumberNull()
            {
                return IsNull(t.EmployeeNumberColumn);
            }
            public void SetEmployeeNumberNull()
            {
                this[t.EmployeeNumberColumn] = Convert.DBNull;
            }
            public bool IsEmployeeFullNameNull()
            {
                return IsNull(t.EmployeeFullNameColumn);
            }
            public void SetEmployeeFullNameNull()
            {
                this[t.EmployeeFullNameColumn] = Convert.DBNull;
            }
            public bool IsDepartmentNull()
            {
                return IsNull(t.DepartmentColumn);
            }
            public void SetDepartmentNull()
            {
                this[t.DepartmentColumn] = Convert.DBNull;
            }
            public bool IsCalendarNull()
            {
                return IsNull(t.CalendarColumn);
            }
            public void SetCalendarNull()
            {
                this[t.CalendarColumn] = Convert.DBNull;
            }
            public bool IsEmployeeCategoryNull()
            {
                return IsNull(t.EmployeeCategoryColumn);
            }
            public void SetEmployeeCategoryNull()
            {
                this[t.EmployeeCategoryColumn] = Convert.DBNull;
            }
            public bool IsOfficeLocationNull()
            {
                return IsNull(t.OfficeLocationColumn);
            }
            public void SetOfficeLocationNull()
            {
                this[t.OfficeLocationColumn] = Convert.DBNull;
            }
            public bool IsLeaveTypeNull()
            {
                return IsNull(t.LeaveTypeColumn);
            }
            public void SetLeaveTypeNull()
            {
                this[t.LeaveTypeColumn] = Convert.DBNull;
            }
            public bool IsLeaveTypeSubTypeNull()
            {
                return IsNull(t.LeaveTypeSubTypeColumn);
            }
            public void SetLeaveTypeSubTypeNull()
            {
                this[t.LeaveTypeSubTypeColumn] = Convert.DBNull;
            }
            public bool IsPayrollCodeNull()
            {
                return IsNull(t.PayrollCodeColumn);
            }
            public void SetPayrollCodeNull()
            {
                this[t.PayrollCodeColumn] = Convert.DBNull;
            }
            /// <summary>
            /// Needed because the adapter accepts DateTime? for the start date, so a line can be
            /// stored without one.
            /// </summary>
            public bool IsStartDateNull()
            {
                return IsNull(t.StartDateColumn);
            }
            public void SetStartDateNull()
            {
                this[t.StartDateColumn] = Convert.DBNull;
            }
            public bool IsEndDateNull()
            {
                return IsNull(t.EndDateColumn);
            }
            public void SetEndDateNull()
            {
                this[t.EndDateColumn] = Convert.DBNull;
            }
            public bool IsPreProcessWorkflowStateNull()
            {
                return IsNull(t.PreProcessWorkflowStateColumn);
            }
            public void SetPreProcessWorkflowStateNull()
            {
                this[t.PreProcessWorkflowStateColumn] = Convert.DBNull;
            }
            /// <summary>
            /// ComputedHours may be DBNull; test this before reading the decimal.
            /// </summary>
            public bool IsComputedHoursNull()
            {
                return IsNull(t.ComputedHoursColumn);
            }
            public void SetComputedHoursNull()
            {
                this[t.ComputedHoursColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class ViewProcessingDataTable : TypedTable<ViewProcessingRow>
        {
            /// <summary>
            /// The same descriptive columns as ProcessingArchiveData, but keyed by LeaveRequestID
            /// and with no archive link, since rows are read from the ViewProcessing view.
            /// </summary>
            private DataColumn columnLeaveRequestID;
            private DataColumn columnEmployeeNumber;
            private DataColumn columnEmployeeFullName;
            private DataColumn columnDepartment;
            private DataColumn columnCalendar;
            private DataColumn columnEmployeeCategory;
            private DataColumn columnOfficeLocation;
            private DataColumn columnLeaveType;
            private DataColumn columnLeaveTypeSubType;
            private DataColumn columnPayrollCode;
            private DataColumn columnStartDate;
            private DataColumn columnEndDate;
            private DataColumn columnPreProcessWorkflowState;
            private DataColumn columnComputedHours;
            /// <summary>
            /// Passes "ViewProcessing", the name used by CorData.InitVars.
            /// </summary>
            public ViewProcessingDataTable() : base("ViewProcessing")
            {
                InitClass();
            }
            /// <summary>
            /// Leaves the fourteen column fields unset until InitVars runs.
            /// </summary>
            internal ViewProcessingDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// Restores a serialized table and rebinds its columns by name.
            /// </summary>
            protected ViewProcessingDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn LeaveRequestIDColumn { get { return columnLeaveRequestID; } }
            public DataColumn EmployeeNumberColumn { get { return columnEmployeeNumber; } }
            public DataColumn EmployeeFullNameColumn { get { return columnEmployeeFullName; } }
            public DataColumn DepartmentColumn { get { return columnDepartment; } }
            public DataColumn CalendarColumn { get { return columnCalendar; } }
            public DataColumn EmployeeCategoryColumn { get { return columnEmployeeCategory; } }
            public DataColumn OfficeLocationColumn { get { return columnOfficeLocation; } }
            public DataColumn LeaveTypeColumn { get { return columnLeaveType; } }
            public DataColumn LeaveTypeSubTypeColumn { get { return columnLeaveTypeSubType; } }
            public DataColumn PayrollCodeColumn { get { return columnPayrollCode; } }
            public DataColumn StartDateColumn { get { return columnStartDate; } }
            public DataColumn EndDateColumn { get { return columnEndDate; } }
            public DataColumn PreProcessWorkflowStateColumn { get { return columnPreProcessWorkflowState; } }
            public DataColumn ComputedHoursColumn { get { return columnComputedHours; } }
            /// <summary>
            /// Re-reads every column by name after a clone or deserialization.
            /// </summary>
            internal void InitVars()
            {
                columnLeaveRequestID = Columns["LeaveRequestID"];
                columnEmployeeNumber = Columns["EmployeeNumber"];
                columnEmployeeFullName = Columns["EmployeeFullName"];
                columnDepartment = Columns["Department"];
                columnCalendar = Columns["Calendar"];
                columnEmployeeCategory = Columns["EmployeeCategory"];
                columnOfficeLocation = Columns["OfficeLocation"];
                columnLeaveType = Columns["LeaveType"];
                columnLeaveTypeSubType = Columns["LeaveTypeSubType"];
                columnPayrollCode = Columns["PayrollCode"];
                columnStartDate = Columns["StartDate"];
                columnEndDate = Columns["EndDate"];
                columnPreProcessWorkflowState = Columns["PreProcessWorkflowState"];
                columnComputedHours = Columns["ComputedHours"];
            }
            private void InitClass()
            {
                // LeaveRequestID is the key without the identity flag; nothing here writes this
                // view back.
                columnLeaveRequestID = AddColumn("LeaveRequestID", typeof(int), false, false);
                columnEmployeeNumber = AddColumn("EmployeeNumber", typeof(string), true, false);
                columnEmployeeFullName = AddColumn("EmployeeFullName", typeof(string), true, false);
                columnDepartment = AddColumn("Department", typeof(string), true, false);
                columnCalendar = AddColumn("Calendar", typeof(string), true, false);
                columnEmployeeCategory = AddColumn("EmployeeCategory", typeof(string), true, false);
                columnOfficeLocation = AddColumn("OfficeLocation", typeof(string), true, false);
                columnLeaveType = AddColumn("LeaveType", typeof(string), true, false);
                columnLeaveTypeSubType = AddColumn("LeaveTypeSubType", typeof(string), true, false);
                columnPayrollCode = AddColumn("PayrollCode", typeof(string), true, false);
                columnStartDate = AddColumn("StartDate", typeof(DateTime), true, false);
                columnEndDate = AddColumn("EndDate", typeof(DateTime), true, false);
                columnPreProcessWorkflowState = AddColumn("PreProcessWorkflowState", typeof(string), true, false);
                // No MaxLength is set on these columns, unlike the archive table, so overlong text
                // is only caught if copied into ProcessingArchiveData.
                columnComputedHours = AddColumn("ComputedHours", typeof(decimal), true, false);
                // Makes LeaveRequestID the key that FindByLeaveRequestID searches.
                SetKey(columnLeaveRequestID);
            }
            /// <summary>
            /// Copies the schema and rebinds the copy's column fields.
            /// </summary>
            public override DataTable Clone()
            {
                ViewProcessingDataTable cln = (ViewProcessingDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// Ensures that query results become ViewProcessingRow objects.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewProcessingRow(builder);
            }
            public ViewProcessingRow NewViewProcessingRow()
            {
                return (ViewProcessingRow)NewRow();
            }
            public void AddViewProcessingRow(ViewProcessingRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewProcessingRow(ViewProcessingRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Finds a loaded line by request ID and returns null when the request is not in the
            /// result.
            /// </summary>
            public ViewProcessingRow FindByLeaveRequestID(int LeaveRequestID)
            {
                return (ViewProcessingRow)Rows.Find(new object[] { LeaveRequestID });
            }
        }
        public partial class ViewProcessingRow : DataRow
        {
            /// <summary>
            /// Cached owning table for the accessors below.
            /// </summary>
            private readonly ViewProcessingDataTable t;
            internal ViewProcessingRow(DataRowBuilder rb) : base(rb)
            {
                t = (ViewProcessingDataTable)Table;
            }
            public int LeaveRequestID
            {
                get { return TypedValue.Get<int>(this, t.LeaveRequestIDColumn); }
                set { this[t.LeaveRequestIDColumn] = value; }
            }
            public string EmployeeNumber
            {
                get { return TypedValue.Get<string>(this, t.EmployeeNumberColumn); }
                set { this[t.EmployeeNumberColumn] = value; }
            }
            public string EmployeeFullName
            {
                get { return TypedValue.Get<string>(this, t.EmployeeFullNameColumn); }
                set { this[t.EmployeeFullNameColumn] = value; }
            }
            public string Department
            {
                get { return TypedValue.Get<string>(this, t.DepartmentColumn); }
                set { this[t.DepartmentColumn] = value; }
            }
            public string Calendar
            {
                get { return TypedValue.Get<string>(this, t.CalendarColumn); }
                set { this[t.CalendarColumn] = value; }
            }
            public string EmployeeCategory
            {
                get { return TypedValue.Get<string>(this, t.EmployeeCategoryColumn); }
                set { this[t.EmployeeCategoryColumn] = value; }
            }
            public string OfficeLocation
            {
                get { return TypedValue.Get<string>(this, t.OfficeLocationColumn); }
                set { this[t.OfficeLocationColumn] = value; }
            }
            public string LeaveType
            {
                get { return TypedValue.Get<string>(this, t.LeaveTypeColumn); }
                set { this[t.LeaveTypeColumn] = value; }
            }
            public string LeaveTypeSubType
            {
                get { return TypedValue.Get<string>(this, t.LeaveTypeSubTypeColumn); }
                set { this[t.LeaveTypeSubTypeColumn] = value; }
            }
            public string PayrollCode
            {
                get { return TypedValue.Get<string>(this, t.PayrollCodeColumn); }
                set { this[t.PayrollCodeColumn] = value; }
            }
            /// <summary>
            /// StartDate has no null helper here, unlike in ProcessingArchiveData.
            /// </summary>
            public DateTime StartDate
            {
                get { return TypedValue.Get<DateTime>(this, t.StartDateColumn); }
                set { this[t.StartDateColumn] = value; }
            }
            public DateTime EndDate
            {
                get { return TypedValue.Get<DateTime>(this, t.EndDateColumn); }
                set { this[t.EndDateColumn] = value; }
            }
            public string PreProcessWorkflowState
            {
                get { return TypedValue.Get<string>(this, t.PreProcessWorkflowStateColumn); }
                set { this[t.PreProcessWorkflowStateColumn] = value; }
            }
            public decimal ComputedHours
            {
                get { return TypedValue.Get<decimal>(this, t.ComputedHoursColumn); }
                set { this[t.ComputedHoursColumn] = value; }
            }
            /// <summary>
            /// Null helpers cover the text columns and ComputedHours, not the dates.
            /// </summary>
            public bool IsEmployeeNumberNull()
            {
                return IsNull(t.EmployeeNumberColumn);
            }
            public void SetEmployeeNumberNull()
            {
                this[t.EmployeeNumberColumn] = Convert.DBNull;
            }
            public bool IsEmployeeFullNameNull()
            {
                return IsNull(t.EmployeeFullNameColumn);
            }
            public void SetEmployeeFullNameNull()
            {
                this[t.EmployeeFullNameColumn] = Convert.DBNull;
            }
            public bool IsDepartmentNull()
            {
                return IsNull(t.DepartmentColumn);
            }
            public void SetDepartmentNull()
            {
                this[t.DepartmentColumn] = Convert.DBNull;
            }
            public bool IsCalendarNull()
            {
                return IsNull(t.CalendarColumn);
            }
            public void SetCalendarNull()
            {
                this[t.CalendarColumn] = Convert.DBNull;
            }
            public bool IsEmployeeCategoryNull()
            {
                return IsNull(t.EmployeeCategoryColumn);
            }
            public void SetEmployeeCategoryNull()
            {
                this[t.EmployeeCategoryColumn] = Convert.DBNull;
            }
            public bool IsOfficeLocationNull()
            {
                return IsNull(t.OfficeLocationColumn);
            }
            public void SetOfficeLocationNull()
            {
                this[t.OfficeLocationColumn] = Convert.DBNull;
            }
            public bool IsLeaveTypeNull()
            {
                return IsNull(t.LeaveTypeColumn);
            }
            public void SetLeaveTypeNull()
            {
                this[t.LeaveTypeColumn] = Convert.DBNull;
            }
            public bool IsLeaveTypeSubTypeNull()
            {
                return IsNull(t.LeaveTypeSubTypeColumn);
            }
            public void SetLeaveTypeSubTypeNull()
            {
                this[t.LeaveTypeSubTypeColumn] = Convert.DBNull;
            }
            public bool IsPayrollCodeNull()
            {
                return IsNull(t.PayrollCodeColumn);
            }
            public void SetPayrollCodeNull()
            {
                this[t.PayrollCodeColumn] = Convert.DBNull;
            }
            public bool IsPreProcessWorkflowStateNull()
            {
                return IsNull(t.PreProcessWorkflowStateColumn);
            }
            public void SetPreProcessWorkflowStateNull()
            {
                this[t.PreProcessWorkflowStateColumn] = Convert.DBNull;
            }
            /// <summary>
            /// ComputedHours may be DBNull in the view's output; test this before reading the
            /// decimal.
            /// </summary>
            public bool IsComputedHoursNull()
            {
                return IsNull(t.ComputedHoursColumn);
            }
            public void SetComputedHoursNull()
            {
                this[t.ComputedHoursColumn] = Convert.DBNull;
            }
        }
    }
}

namespace Vallanor.Data.CorDataTableAdapters
{
    public partial class AwayDatesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Overrides that give the base adapter the table name, key columns and identity column,
        /// all matching the AwayDates schema.
        /// </summary>
        protected override string UpdateTable { get { return "AwayDates"; } }
        protected override string[] UpdateKey { get { return new string[] { "AwayDateID" }; } }
        protected override string UpdateIdentity { get { return "AwayDateID"; } }
        /// <summary>
        /// Returns the away rows for one employee on one day. DayDate is compared with =, so a
        /// value with a time part matches only rows stored with that same time.
        /// </summary>
        public CorData.AwayDatesDataTable GetDataByEmployeeAndDate(int EmployeeID, DateTime DayDate)
        {
            return GetTable<CorData.AwayDatesDataTable>(@"SELECT * FROM AwayDates WHERE EmployeeID = @EmployeeID
                AND DayDate = @DayDate", "EmployeeID", EmployeeID, "DayDate", DayDate);
        }
        /// <summary>
        /// Inserts one away day without checking for an existing row for the same employee and day.
        /// The int returned is whatever Execute reports.
        /// </summary>
        public int Insert(int EmployeeID, DateTime DayDate, int AwayTypeID)
        {
            return Execute(@"INSERT INTO AwayDates (EmployeeID, DayDate, AwayTypeID)
                VALUES (@EmployeeID, @DayDate, @AwayTypeID)",
                "EmployeeID", EmployeeID, "DayDate", DayDate, "AwayTypeID", AwayTypeID);
        }
    }
    public partial class WorkScheduleTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The table, key and identity column for WorkSchedule, matching its schema.
        /// </summary>
        protected override string UpdateTable { get { return "WorkSchedule"; } }
        protected override string[] UpdateKey { get { return new string[] { "WorkScheduleID" }; } }
        protected override string UpdateIdentity { get { return "WorkScheduleID"; } }
        /// <summary>
        /// Draft rows only, for an inclusive day range and ordered by day; rows with IsDraft = 0
        /// are never returned here.
        /// </summary>
        public CorData.WorkScheduleDataTable GetDataByDraftAndEmployeeAndDate(int EmployeeID, DateTime StartDate,
            DateTime EndDate)
        {
            return GetTable<CorData.WorkScheduleDataTable>(@"SELECT * FROM WorkSchedule WHERE IsDraft = 1
                AND EmployeeID = @EmployeeID AND DayDate >= @StartDate AND DayDate <= @EndDate ORDER BY DayDate",
                "EmployeeID", EmployeeID, "StartDate", StartDate, "EndDate", EndDate);
        }
        /// <summary>
        /// The draft rows of one employee on a single exact day.
        /// </summary>
        public CorData.WorkScheduleDataTable GetDataByDraftDay(int EmployeeID, DateTime DayDate)
        {
            return GetTable<CorData.WorkScheduleDataTable>(@"SELECT * FROM WorkSchedule WHERE IsDraft = 1
                AND EmployeeID = @EmployeeID AND DayDate = @DayDate", "EmployeeID", EmployeeID, "DayDate", DayDate);
        }
        /// <summary>
        /// MinutesInDay is int?, so passing null stores no explicit minutes and the day queries
        /// fall back to computed minutes.
        /// </summary>
        public int Insert(int EmployeeID, bool IsDraft, DateTime DayDate, int? MinutesInDay, bool IsTelework)
        {
            return Execute(@"INSERT INTO WorkSchedule (EmployeeID, IsDraft, DayDate, MinutesInDay, IsTelework)
                VALUES (@EmployeeID, @IsDraft, @DayDate, @MinutesInDay, @IsTelework)",
                "EmployeeID", EmployeeID, "IsDraft", IsDraft, "DayDate", DayDate, "MinutesInDay", MinutesInDay,
                "IsTelework", IsTelework);
        }
        /// <summary>
        /// Replaces the employee's draft with a copy of the published rows. The DELETE removes
        /// every IsDraft = 1 row, and the INSERT copies each IsDraft = 0 row with IsDraft set to 1.
        /// For example, 20 published days and 3 leftover draft days end as 20 published and 20
        /// draft rows.
        /// </summary>
        public int CreateDraft(int EmployeeID)
        {
            return Execute(@"DELETE FROM WorkSchedule WHERE EmployeeID = @EmployeeID AND IsDraft = 1;
                INSERT INTO WorkSchedule (EmployeeID, IsDraft, DayDate, MinutesInDay, IsTelework)
                SELECT EmployeeID, 1, DayDate, MinutesInDay, IsTelework FROM WorkSchedule
                WHERE EmployeeID = @EmployeeID AND IsDraft = 0", "EmployeeID", EmployeeID);
        }
        /// <summary>
        /// Clears IsDraft on the employee's draft rows. Rows that were already published stay as
        /// they are; DeleteByEmployeeAndState removes rows of either state.
        /// </summary>
        public int PublishDraft(int EmployeeID)
        {
            return Execute(@"UPDATE WorkSchedule SET IsDraft = 0 WHERE EmployeeID = @EmployeeID AND IsDraft = 1",
                "EmployeeID", EmployeeID);
        }
        /// <summary>
        /// Deletes every row of one state for the employee, all dates included.
        /// </summary>
        public int DeleteByEmployeeAndState(int EmployeeID, bool IsDraft)
        {
            return Execute(@"DELETE FROM WorkSchedule WHERE EmployeeID = @EmployeeID AND IsDraft = @IsDraft",
                "EmployeeID", EmployeeID, "IsDraft", IsDraft);
        }
        /// <summary>
        /// Deletes draft rows in an inclusive day range; published rows in that range stay.
        /// </summary>
        public int DeleteByDraftAndEmployeeAndDate(int EmployeeID, DateTime StartDate, DateTime EndDate)
        {
            return Execute(@"DELETE FROM WorkSchedule WHERE IsDraft = 1 AND EmployeeID = @EmployeeID
                AND DayDate >= @StartDate AND DayDate <= @EndDate",
                "EmployeeID", EmployeeID, "StartDate", StartDate, "EndDate", EndDate);
        }
    }
    public partial class DistinctWorkScheduleTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Every day on which the employee has a schedule row, draft or published, each day once
        /// and in order.
        /// </summary>
        public CorData.DistinctWorkScheduleDataTable GetData(int EmployeeID)
        {
            return GetTable<CorData.DistinctWorkScheduleDataTable>(@"SELECT DISTINCT DayDate FROM WorkSchedule
                WHERE EmployeeID = @EmployeeID ORDER BY DayDate", "EmployeeID", EmployeeID);
        }
    }
    public partial class LeaveRequestsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The table, key and identity column for LeaveRequests, matching its schema.
        /// </summary>
        protected override string UpdateTable { get { return "LeaveRequests"; } }
        protected override string[] UpdateKey { get { return new string[] { "LeaveRequestID" }; } }
        protected override string UpdateIdentity { get { return "LeaveRequestID"; } }
        /// <summary>
        /// One request by ID; the table comes back empty when the ID does not exist.
        /// </summary>
        public CorData.LeaveRequestsDataTable GetDataByID(int LeaveRequestID)
        {
            return GetTable<CorData.LeaveRequestsDataTable>(@"SELECT * FROM LeaveRequests
                WHERE LeaveRequestID = @LeaveRequestID", "LeaveRequestID", LeaveRequestID);
        }
        /// <summary>
        /// Deletes the request row only; nothing in this statement touches LeaveRequestDates.
        /// </summary>
        public int DeleteByID(int LeaveRequestID)
        {
            return Execute(@"DELETE FROM LeaveRequests WHERE LeaveRequestID = @LeaveRequestID",
                "LeaveRequestID", LeaveRequestID);
        }
        /// <summary>
        /// Counts requests in one state that start on or before ProcessDate. Scalar's result comes
        /// back as object, so the caller converts it.
        /// </summary>
        public object CountByDateAndState(DateTime ProcessDate, int WorkflowStateID)
        {
            return Scalar(@"SELECT COUNT(*) FROM LeaveRequests WHERE WorkflowStateID = @WorkflowStateID
                AND StartDate <= @ProcessDate", "ProcessDate", ProcessDate, "WorkflowStateID", WorkflowStateID);
        }
        /// <summary>
        /// Flags every request in state 500 or 800 that starts on or before ProcessDate and copies
        /// its state into PreProcessWorkflowStateID. The statements below select on ProcessPending
        /// = 1, so this runs first.
        /// </summary>
        public int MarkPending(DateTime ProcessDate)
        {
            return Execute(@"UPDATE LeaveRequests SET ProcessPending = 1, PreProcessWorkflowStateID = WorkflowStateID
                WHERE WorkflowStateID IN (500, 800) AND StartDate <= @ProcessDate", "ProcessDate", ProcessDate);
        }
        /// <summary>
        /// Undoes MarkPending for every flagged request by clearing the flag and the saved state.
        /// Current states are left as they are.
        /// </summary>
        public int CancelPending()
        {
            return Execute(@"UPDATE LeaveRequests SET ProcessPending = 0, PreProcessWorkflowStateID = NULL
                WHERE ProcessPending = 1");
        }
        /// <summary>
        /// Writes one EventLog row per flagged request, stamped with the database clock and the
        /// given user and machine. It must run before Process clears the flags, or it selects
        /// nothing.
        /// </summary>
        public int InsertProcessedEvents(int UserEmployeeID, string MachineName)
        {
            return Execute(@"INSERT INTO EventLog (EventDateTime, EventLevelID, UserEmployeeID, Machine,
                RecordTypeID, RecordID, EventLabel)
                SELECT GETDATE(), 10, @UserEmployeeID, @MachineName, 100, LeaveRequestID, 'Request processed'
                FROM LeaveRequests WHERE ProcessPending = 1",
                "UserEmployeeID", UserEmployeeID, "MachineName", MachineName);
        }
        /// <summary>
        /// Moves flagged requests from WorkflowStateID to NewWorkflowStateID and clears their flag.
        /// Flagged requests in other states keep their flag, so it takes one call per state; after
        /// MarkPending, one call for 500 and one for 800 clear them all.
        /// </summary>
        public int Process(int NewWorkflowStateID, int WorkflowStateID)
        {
            return Execute(@"UPDATE LeaveRequests SET WorkflowStateID = @NewWorkflowStateID, ProcessPending = 0
                WHERE ProcessPending = 1 AND WorkflowStateID = @WorkflowStateID",
                "NewWorkflowStateID", NewWorkflowStateID, "WorkflowStateID", WorkflowStateID);
        }
    }
    public partial class LeaveRequestDatesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The table, key and identity column for LeaveRequestDates, matching its schema.
        /// </summary>
        protected override string UpdateTable { get { return "LeaveRequestDates"; } }
        protected override string[] UpdateKey { get { return new string[] { "LeaveRequestDateID" }; } }
        protected override string UpdateIdentity { get { return "LeaveRequestDateID"; } }
        /// <summary>
        /// All days of one request in date order.
        /// </summary>
        public CorData.LeaveRequestDatesDataTable GetDataByRequest(int LeaveRequestID)
        {
            return GetTable<CorData.LeaveRequestDatesDataTable>(@"SELECT * FROM LeaveRequestDates
                WHERE LeaveRequestID = @LeaveRequestID ORDER BY DayDate", "LeaveRequestID", LeaveRequestID);
        }
        /// <summary>
        /// Removes all days of one request; the request row itself stays.
        /// </summary>
        public int DeleteByRequest(int LeaveRequestID)
        {
            return Execute(@"DELETE FROM LeaveRequestDates WHERE LeaveRequestID = @LeaveRequestID",
                "LeaveRequestID", LeaveRequestID);
        }
        /// <summary>
        /// Sets every day of one request to the same state, so the days match the state given.
        /// </summary>
        public int UpdateStateByRequest(int WorkflowStateID, int LeaveRequestID)
        {
            return Execute(@"UPDATE LeaveRequestDates SET WorkflowStateID = @WorkflowStateID
                WHERE LeaveRequestID = @LeaveRequestID",
                "WorkflowStateID", WorkflowStateID, "LeaveRequestID", LeaveRequestID);
        }
        /// <summary>
        /// Moves date rows from WorkflowStateID to NewWorkflowStateID for flagged requests only. It
        /// must run before LeaveRequestsTableAdapter.Process clears the flag for that state, or
        /// those dates are skipped.
        /// </summary>
        public int ProcessState(int NewWorkflowStateID, int WorkflowStateID)
        {
            return Execute(@"UPDATE LeaveRequestDates SET WorkflowStateID = @NewWorkflowStateID
                WHERE WorkflowStateID = @WorkflowStateID AND LeaveRequestID IN (SELECT LeaveRequestID
                FROM LeaveRequests WHERE ProcessPending = 1)",
                "NewWorkflowStateID", NewWorkflowStateID, "WorkflowStateID", WorkflowStateID);
        }
        /// <summary>
        /// Marks every date of every flagged request as processed, whatever its state; like
        /// ProcessState, it depends on the flags still being set.
        /// </summary>
        public int Process()
        {
            return Execute(@"UPDATE LeaveRequestDates SET Processed = 1 WHERE LeaveRequestID
                IN (SELECT LeaveRequestID FROM LeaveRequests WHERE ProcessPending = 1)");
        }
    }
    public partial class ViewLeaveRequestDatesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The view rows for one request in date order, with the computed minutes and hours.
        /// </summary>
        public CorData.ViewLeaveRequestDatesDataTable GetDataByRequest(int LeaveRequestID)
        {
            return GetTable<CorData.ViewLeaveRequestDatesDataTable>(@"SELECT * FROM ViewLeaveRequestDates
                WHERE LeaveRequestID = @LeaveRequestID ORDER BY DayDate", "LeaveRequestID", LeaveRequestID);
        }
        /// <summary>
        /// Returns other requests' dates for the employee inside an inclusive day range, skipping
        /// the request given by LeaveRequestID and any date in state 200, 800 or 900. Passing the
        /// edited request's ID keeps its own days from counting; an empty result means no overlap.
        /// </summary>
        public CorData.ViewLeaveRequestDatesDataTable GetDataByOverlap(int EmployeeID, DateTime StartDate,
            DateTime EndDate, int LeaveRequestID)
        {
            return GetTable<CorData.ViewLeaveRequestDatesDataTable>(@"SELECT * FROM ViewLeaveRequestDates
                WHERE EmployeeID = @EmployeeID AND DayDate >= @StartDate AND DayDate <= @EndDate
                AND LeaveRequestID <> @LeaveRequestID AND WorkflowStateID NOT IN (200, 800, 900) ORDER BY DayDate",
                "EmployeeID", EmployeeID, "StartDate", StartDate, "EndDate", EndDate, "LeaveRequestID", LeaveRequestID);
        }
    }
    public partial class ViewLeaveRequestsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// One joined view row by request ID; the table is empty when the ID does not exist.
        /// </summary>
        public CorData.ViewLeaveRequestsDataTable GetDataByID(int LeaveRequestID)
        {
            return GetTable<CorData.ViewLeaveRequestsDataTable>(@"SELECT * FROM ViewLeaveRequests
                WHERE LeaveRequestID = @LeaveRequestID", "LeaveRequestID", LeaveRequestID);
        }
        /// <summary>
        /// Requests for the employees a scope selects, newest start first. ScopeID picks the
        /// branch: 10 the employee; 20 employees whose position names EmployeeID as manager; 30
        /// those under EmployeeID in ViewReportingChain; 40 employees sharing EmployeeID's manager,
        /// minus EmployeeID; 50 department RecordID; 60 group RecordID; 80 employee RecordID; 70
        /// everyone except employee 10. IncludeMeWithReports adds EmployeeID for 20, 30 and 40; any
        /// other ScopeID matches nobody.
        /// </summary>
        public CorData.ViewLeaveRequestsDataTable GetDataByScope(bool PublicOnly, int ScopeID, int EmployeeID,
            int RecordID, bool ActiveOnly, bool IncludeMeWithReports, bool ReportingGroupMembersOnly)
        {
            // Three filters then narrow the result. PublicOnly keeps IsPublic requests in state
            // 500 or above, except 800 and 900. ActiveOnly keeps employees with no end date or one
            // not yet past. ReportingGroupMembersOnly keeps EmployeeID and its reporting chain,
            // passes everything when EmployeeID's role ID is 20 or lower, and at role 30 also
            // keeps its department. For example, scope 50 for a role-40 user returns only the user
            // and chain members in that department.
            return GetTable<CorData.ViewLeaveRequestsDataTable>(@"SELECT v.* FROM ViewLeaveRequests v
                JOIN Employees e ON e.EmployeeID = v.EmployeeID
                WHERE (@PublicOnly = 0 OR (v.IsPublic = 1 AND v.WorkflowStateID >= 500
                AND v.WorkflowStateID <> 800 AND v.WorkflowStateID <> 900)) AND ((@ScopeID = 10
                AND e.EmployeeID = @EmployeeID)
                OR (@ScopeID = 20 AND e.EmployeeID IN (SELECT rp.EmployeeID FROM EmployeePositions rp
                WHERE rp.ManagerEmployeeID = @EmployeeID))
                OR (@ScopeID = 30 AND e.EmployeeID IN (SELECT rc.EmployeeID FROM ViewReportingChain rc
                WHERE rc.ManagerEmployeeID = @EmployeeID))
                OR (@ScopeID = 40 AND e.EmployeeID <> @EmployeeID AND e.EmployeeID IN (SELECT pp.EmployeeID
                FROM EmployeePositions pp WHERE pp.ManagerEmployeeID = (SELECT mp.ManagerEmployeeID
                FROM EmployeePositions mp WHERE mp.EmployeeID = @EmployeeID)))
                OR (@ScopeID = 50 AND e.EmployeeID IN (SELECT dp.EmployeeID FROM EmployeePositions dp
                WHERE dp.DepartmentID = @RecordID))
                OR (@ScopeID = 60 AND e.EmployeeID IN (SELECT gi.EmployeeID FROM EmployeeGroupItems gi
                WHERE gi.EmployeeGroupID = @RecordID))
                OR (@ScopeID = 80 AND e.EmployeeID = @RecordID)
                OR (@ScopeID = 70 AND e.EmployeeID <> 10)
                OR (@IncludeMeWithReports = 1 AND @ScopeID IN (20, 30, 40) AND e.EmployeeID = @EmployeeID))
                AND (@ActiveOnly = 0 OR e.EndDate IS NULL OR e.EndDate >= GETDATE())
                AND (@ReportingGroupMembersOnly = 0 OR e.EmployeeID = @EmployeeID
                OR e.EmployeeID IN (SELECT rg.EmployeeID FROM ViewReportingChain rg
                WHERE rg.ManagerEmployeeID = @EmployeeID)
                OR EXISTS (SELECT 1 FROM Employees ra WHERE ra.EmployeeID = @EmployeeID AND ra.UserRoleID <= 20)
                OR e.EmployeeID IN (SELECT da.EmployeeID FROM EmployeePositions da WHERE EXISTS (SELECT 1
                FROM Employees dr WHERE dr.EmployeeID = @EmployeeID AND dr.UserRoleID = 30)
                AND da.DepartmentID = (SELECT dd.DepartmentID FROM EmployeePositions dd
                WHERE dd.EmployeeID = @EmployeeID))) ORDER BY v.StartDate DESC",
                "PublicOnly", PublicOnly, "ScopeID", ScopeID, "EmployeeID", EmployeeID, "RecordID", RecordID,
                "ActiveOnly", ActiveOnly, "IncludeMeWithReports", IncludeMeWithReports,
                "ReportingGroupMembersOnly", ReportingGroupMembersOnly);
        }
    }
    public partial class ViewDayInfoTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Builds one row per day for one employee with published schedule rows. Each N in
        /// ViewNumbers not above the day difference gives the day StartDate plus N, so with N from
        /// 0 to 6 a seven-day range gives seven rows, and an EndDate before StartDate gives none.
        /// For each day the query takes the calendar, category, work schedule policy and telework
        /// policy with the latest Effective not after that day, and the highest ID on a tie.
        /// </summary>
        public CorData.ViewDayInfoDataTable GetDataByApproved(int EmployeeID, DateTime StartDate, DateTime EndDate)
        {
            // MinutesInDay is the schedule row's minutes when present. Otherwise it is 0 on a
            // non-working weekday, the CalendarDays minutes when the calendar has a row for the
            // date, or the default rule's minutes. For example, a working weekday with no calendar
            // row and a 480-minute rule gives 480, and a schedule row of 240 gives 240. The leave
            // columns read only LeaveRequestDates rows in states 300, 500, 600 and 1000.
            return GetTable<CorData.ViewDayInfoDataTable>(@"SELECT b.EmployeeID, b.DayDate, b.ActiveDate, CAST(CASE
                WHEN b.ActiveDate = 1 THEN b.CalID ELSE -1 END AS int) AS CalendarID,
                CAST(ISNULL(b.CatID, -1) AS int) AS EmployeeCategoryID, CAST(ISNULL(b.WspID,
                -1) AS int) AS WorkSchedulePolicyID, CAST(ISNULL(b.TpID, -1) AS int) AS TeleworkPolicyID,
                DATEDIFF(year, b.CompanyStartDate, b.DayDate) AS ServiceYears, b.CalendarDate,
                b.CalendarDateDescription, b.IsWorking, b.DefaultMinutesInDay, b.WorkingDefaultMinutesInDay,
                b.ExplicitMinutesInDay, b.IsTelework, b.MinutesInDay, b.OfficeClosureMinutes, b.SchedulePeriodID,
                b.TeleworkPeriodID, b.AwayTypeID, b.AwayType, b.AwayImageFile,
                CAST((SELECT COUNT(*) FROM LeaveRequestDates l WHERE l.EmployeeID = b.EmployeeID
                AND l.DayDate = b.DayDate AND l.WorkflowStateID IN (300, 500, 600,
                1000)) AS int) AS LeaveRequestCount,
                CAST(ISNULL((SELECT MIN(l.LeaveRequestID) FROM LeaveRequestDates l
                WHERE l.EmployeeID = b.EmployeeID AND l.DayDate = b.DayDate
                AND l.WorkflowStateID IN (300, 500, 600, 1000)), -1) AS int) AS LeaveRequestID,
                CAST(ISNULL((SELECT MIN(l.WorkflowStateID) FROM LeaveRequestDates l
                WHERE l.EmployeeID = b.EmployeeID AND l.DayDate = b.DayDate
                AND l.WorkflowStateID IN (300, 500, 600, 1000)), 0) AS int) AS WorkflowStateID,
                CAST(ISNULL((SELECT MIN(CAST(r.IsPublic AS int)) FROM LeaveRequestDates l JOIN LeaveRequests r
                ON r.LeaveRequestID = l.LeaveRequestID WHERE l.EmployeeID = b.EmployeeID
                AND l.DayDate = b.DayDate AND l.WorkflowStateID IN (300, 500, 600, 1000)), 0) AS bit) AS IsPublic,
                (SELECT MAX(t.Description) FROM LeaveRequestDates l JOIN LeaveTypes t
                ON t.LeaveTypeID = l.LeaveTypeID WHERE l.EmployeeID = b.EmployeeID AND l.DayDate = b.DayDate
                AND l.WorkflowStateID IN (300, 500, 600, 1000)) AS LeaveType,
                CAST(ISNULL((SELECT SUM(l.Minutes) FROM LeaveRequestDates l WHERE l.EmployeeID = b.EmployeeID
                AND l.DayDate = b.DayDate AND l.WorkflowStateID IN (300, 500, 600, 1000)
                AND l.Minutes IS NOT NULL), 0)
                + (SELECT COUNT(*) FROM LeaveRequestDates l WHERE l.EmployeeID = b.EmployeeID
                AND l.DayDate = b.DayDate AND l.WorkflowStateID IN (300, 500, 600, 1000)
                AND l.Minutes IS NULL) * b.MinutesInDay AS int) AS AllLeaveRequestMinutesSum
                FROM (SELECT a.*,
                CAST(CASE WHEN a.DayDate >= a.EmpStart AND (a.EmpEnd IS NULL OR a.DayDate <= a.EmpEnd)
                AND a.CalID IS NOT NULL
                AND EXISTS (SELECT 1 FROM CalendarYears cy WHERE cy.CalendarID = a.CalID
                AND cy.[Year] = YEAR(a.DayDate) AND cy.CalendarYearStateID = 3200) THEN 1
                ELSE 0 END AS bit) AS ActiveDate,
                cd.DayDate AS CalendarDate, cd.Description AS CalendarDateDescription, CAST(ISNULL(dw.IsWorking,
                0) AS bit) AS IsWorking,
                CAST(ISNULL(dr.MinutesInDay, 0) AS int) AS DefaultMinutesInDay, CAST(CASE
                WHEN ISNULL(dw.IsWorking, 0) = 0 THEN 0 WHEN cd.CalendarDayID IS NOT NULL
                THEN ISNULL(cd.Minutes, 0) ELSE ISNULL(dr.MinutesInDay, 0) END AS int) AS WorkingDefaultMinutesInDay,
                ws.MinutesInDay AS ExplicitMinutesInDay, ws.IsTelework, CAST(ISNULL(ws.MinutesInDay,
                CASE WHEN ISNULL(dw.IsWorking, 0) = 0 THEN 0 WHEN cd.CalendarDayID IS NOT NULL
                THEN ISNULL(cd.Minutes, 0) ELSE ISNULL(dr.MinutesInDay, 0) END) AS int) AS MinutesInDay,
                CAST(ISNULL(wsp.OfficeClosureMinutes, 0) AS int) AS OfficeClosureMinutes,
                DATEDIFF(day, '2001-01-01', a.DayDate) / (7 * ISNULL(wsp.WorkSchedulePeriodID,
                1)) AS SchedulePeriodID,
                DATEDIFF(day, '2001-01-01', a.DayDate) / (7 * ISNULL(tp.WorkSchedulePeriodID,
                1)) AS TeleworkPeriodID,
                ad.AwayTypeID, awt.Description AS AwayType, awt.ImageFile AS AwayImageFile
                FROM (SELECT s.*, e.CompanyStartDate, e.ComputedStartDate AS EmpStart, e.EndDate AS EmpEnd,
                (SELECT MAX(x.CalendarID) FROM EmployeeCalendars x WHERE x.EmployeeID = s.EmployeeID
                AND x.Effective = (SELECT MAX(y.Effective) FROM EmployeeCalendars y
                WHERE y.EmployeeID = s.EmployeeID AND y.Effective <= s.DayDate)) AS CalID,
                (SELECT MAX(x.EmployeeCategoryID) FROM EmployeeCategoryAssignments x
                WHERE x.EmployeeID = s.EmployeeID AND x.Effective = (SELECT MAX(y.Effective)
                FROM EmployeeCategoryAssignments y WHERE y.EmployeeID = s.EmployeeID
                AND y.Effective <= s.DayDate)) AS CatID, (SELECT MAX(x.WorkSchedulePolicyID)
                FROM EmployeeWorkSchedulePolicies x WHERE x.EmployeeID = s.EmployeeID
                AND x.Effective = (SELECT MAX(y.Effective) FROM EmployeeWorkSchedulePolicies y
                WHERE y.EmployeeID = s.EmployeeID AND y.Effective <= s.DayDate)) AS WspID,
                (SELECT MAX(x.TeleworkPolicyID) FROM EmployeeTeleworkPolicies x WHERE x.EmployeeID = s.EmployeeID
                AND x.Effective = (SELECT MAX(y.Effective) FROM EmployeeTeleworkPolicies y
                WHERE y.EmployeeID = s.EmployeeID AND y.Effective <= s.DayDate)) AS TpID
                FROM (SELECT ee.EmployeeID, DATEADD(day, n.N, @StartDate) AS DayDate FROM Employees ee
                CROSS JOIN ViewNumbers n WHERE ee.EmployeeID = @EmployeeID
                AND n.N <= DATEDIFF(day, @StartDate, @EndDate)) s JOIN Employees e
                ON e.EmployeeID = s.EmployeeID) a LEFT JOIN CalendarDays cd ON cd.CalendarID = a.CalID
                AND cd.DayDate = a.DayDate
                LEFT JOIN DaysOfWeek dw ON dw.DayOfWeekID = DATEPART(weekday, a.DayDate)
                LEFT JOIN WorkSchedulePolicies wsp ON wsp.WorkSchedulePolicyID = a.WspID
                LEFT JOIN WorkSchedulePolicyRules dr ON dr.WorkSchedulePolicyRuleID = wsp.DefaultPolicyRuleID
                LEFT JOIN TeleworkPolicies tp ON tp.TeleworkPolicyID = a.TpID
                LEFT JOIN WorkSchedule ws ON ws.EmployeeID = a.EmployeeID AND ws.DayDate = a.DayDate
                AND ws.IsDraft = 0
                LEFT JOIN AwayDates ad ON ad.EmployeeID = a.EmployeeID AND ad.DayDate = a.DayDate
                LEFT JOIN AwayTypes awt ON awt.AwayTypeID = ad.AwayTypeID) b ORDER BY DayDate",
                "EmployeeID", EmployeeID, "StartDate", StartDate, "EndDate", EndDate);
        }
        /// <summary>
        /// The same query as GetDataByApproved, except that the schedule join takes rows with
        /// IsDraft = 1, so ExplicitMinutesInDay, IsTelework and MinutesInDay reflect the draft. The
        /// three ViewDayInfo queries must keep identical SELECT lists that match
        /// ViewDayInfoDataTable's columns.
        /// </summary>
        public CorData.ViewDayInfoDataTable GetDataByDraft(int EmployeeID, DateTime StartDate, DateTime EndDate)
        {
            // The period columns divide the days since a fixed reference day by seven times the
            // policy's WorkSchedulePeriodID, or by seven without a policy, using integer division.
            // DaysOfWeek is matched on DATEPART(weekday), whose numbering follows the session's
            // DATEFIRST setting, so DayOfWeekID values must use that numbering.
            return GetTable<CorData.ViewDayInfoDataTable>(@"SELECT b.EmployeeID, b.DayDate, b.ActiveDate, CAST(CASE
                WHEN b.ActiveDate = 1 THEN b.CalID ELSE -1 END AS int) AS CalendarID,
                CAST(ISNULL(b.CatID, -1) AS int) AS EmployeeCategoryID, CAST(ISNULL(b.WspID,
                -1) AS int) AS WorkSchedulePolicyID, CAST(ISNULL(b.TpID, -1) AS int) AS TeleworkPolicyID,
                DATEDIFF(year, b.CompanyStartDate, b.DayDate) AS ServiceYears, b.CalendarDate,
                b.CalendarDateDescription, b.IsWorking, b.DefaultMinutesInDay, b.WorkingDefaultMinutesInDay,
                b.ExplicitMinutesInDay, b.IsTelework, b.MinutesInDay, b.OfficeClosureMinutes, b.SchedulePeriodID,
                b.TeleworkPeriodID, b.AwayTypeID, b.AwayType, b.AwayImageFile,
                CAST((SELECT COUNT(*) FROM LeaveRequestDates l WHERE l.EmployeeID = b.EmployeeID
                AND l.DayDate = b.DayDate AND l.WorkflowStateID IN (300, 500, 600,
                1000)) AS int) AS LeaveRequestCount,
                CAST(ISNULL((SELECT MIN(l.LeaveRequestID) FROM LeaveRequestDates l
                WHERE l.EmployeeID = b.EmployeeID AND l.DayDate = b.DayDate
                AND l.WorkflowStateID IN (300, 500, 600, 1000)), -1) AS int) AS LeaveRequestID,
                CAST(ISNULL((SELECT MIN(l.WorkflowStateID) FROM LeaveRequestDates l
                WHERE l.EmployeeID = b.EmployeeID AND l.DayDate = b.DayDate
                AND l.WorkflowStateID IN (300, 500, 600, 1000)), 0) AS int) AS WorkflowStateID,
                CAST(ISNULL((SELECT MIN(CAST(r.IsPublic AS int)) FROM LeaveRequestDates l JOIN LeaveRequests r
                ON r.LeaveRequestID = l.LeaveRequestID WHERE l.EmployeeID = b.EmployeeID
                AND l.DayDate = b.DayDate AND l.WorkflowStateID IN (300, 500, 600, 1000)), 0) AS bit) AS IsPublic,
                (SELECT MAX(t.Description) FROM LeaveRequestDates l JOIN LeaveTypes t
                ON t.LeaveTypeID = l.LeaveTypeID WHERE l.EmployeeID = b.EmployeeID AND l.DayDate = b.DayDate
                AND l.WorkflowStateID IN (300, 500, 600, 1000)) AS LeaveType,
                CAST(ISNULL((SELECT SUM(l.Minutes) FROM LeaveRequestDates l WHERE l.EmployeeID = b.EmployeeID
                AND l.DayDate = b.DayDate AND l.WorkflowStateID IN (300, 500, 600, 1000)
                AND l.Minutes IS NOT NULL), 0)
                + (SELECT COUNT(*) FROM LeaveRequestDates l WHERE l.EmployeeID = b.EmployeeID
                AND l.DayDate = b.DayDate AND l.WorkflowStateID IN (300, 500, 600, 1000)
                AND l.Minutes IS NULL) * b.MinutesInDay AS int) AS AllLeaveRequestMinutesSum
                FROM (SELECT a.*,
                CAST(CASE WHEN a.DayDate >= a.EmpStart AND (a.EmpEnd IS NULL OR a.DayDate <= a.EmpEnd)
                AND a.CalID IS NOT NULL
                AND EXISTS (SELECT 1 FROM CalendarYears cy WHERE cy.CalendarID = a.CalID
                AND cy.[Year] = YEAR(a.DayDate) AND cy.CalendarYearStateID = 3200) THEN 1
                ELSE 0 END AS bit) AS ActiveDate,
                cd.DayDate AS CalendarDate, cd.Description AS CalendarDateDescription, CAST(ISNULL(dw.IsWorking,
                0) AS bit) AS IsWorking,
                CAST(ISNULL(dr.MinutesInDay, 0) AS int) AS DefaultMinutesInDay, CAST(CASE
                WHEN ISNULL(dw.IsWorking, 0) = 0 THEN 0 WHEN cd.CalendarDayID IS NOT NULL
                THEN ISNULL(cd.Minutes, 0) ELSE ISNULL(dr.MinutesInDay, 0) END AS int) AS WorkingDefaultMinutesInDay,
                ws.MinutesInDay AS ExplicitMinutesInDay, ws.IsTelework, CAST(ISNULL(ws.MinutesInDay,
                CASE WHEN ISNULL(dw.IsWorking, 0) = 0 THEN 0 WHEN cd.CalendarDayID IS NOT NULL
                THEN ISNULL(cd.Minutes, 0) ELSE ISNULL(dr.MinutesInDay, 0) END) AS int) AS MinutesInDay,
                CAST(ISNULL(wsp.OfficeClosureMinutes, 0) AS int) AS OfficeClosureMinutes,
                DATEDIFF(day, '2001-01-01', a.DayDate) / (7 * ISNULL(wsp.WorkSchedulePeriodID,
                1)) AS SchedulePeriodID,
                DATEDIFF(day, '2001-01-01', a.DayDate) / (7 * ISNULL(tp.WorkSchedulePeriodID,
                1)) AS TeleworkPeriodID,
                ad.AwayTypeID, awt.Description AS AwayType, awt.ImageFile AS AwayImageFile
                FROM (SELECT s.*, e.CompanyStartDate, e.ComputedStartDate AS EmpStart, e.EndDate AS EmpEnd,
                (SELECT MAX(x.CalendarID) FROM EmployeeCalendars x WHERE x.EmployeeID = s.EmployeeID
                AND x.Effective = (SELECT MAX(y.Effective) FROM EmployeeCalendars y
                WHERE y.EmployeeID = s.EmployeeID AND y.Effective <= s.DayDate)) AS CalID,
                (SELECT MAX(x.EmployeeCategoryID) FROM EmployeeCategoryAssignments x
                WHERE x.EmployeeID = s.EmployeeID AND x.Effective = (SELECT MAX(y.Effective)
                FROM EmployeeCategoryAssignments y WHERE y.EmployeeID = s.EmployeeID
                AND y.Effective <= s.DayDate)) AS CatID, (SELECT MAX(x.WorkSchedulePolicyID)
                FROM EmployeeWorkSchedulePolicies x WHERE x.EmployeeID = s.EmployeeID
                AND x.Effective = (SELECT MAX(y.Effective) FROM EmployeeWorkSchedulePolicies y
                WHERE y.EmployeeID = s.EmployeeID AND y.Effective <= s.DayDate)) AS WspID,
                (SELECT MAX(x.TeleworkPolicyID) FROM EmployeeTeleworkPolicies x WHERE x.EmployeeID = s.EmployeeID
                AND x.Effective = (SELECT MAX(y.Effective) FROM EmployeeTeleworkPolicies y
                WHERE y.EmployeeID = s.EmployeeID AND y.Effective <= s.DayDate)) AS TpID
                FROM (SELECT ee.EmployeeID, DATEADD(day, n.N, @StartDate) AS DayDate FROM Employees ee
                CROSS JOIN ViewNumbers n WHERE ee.EmployeeID = @EmployeeID
                AND n.N <= DATEDIFF(day, @StartDate, @EndDate)) s JOIN Employees e
                ON e.EmployeeID = s.EmployeeID) a LEFT JOIN CalendarDays cd ON cd.CalendarID = a.CalID
                AND cd.DayDate = a.DayDate
                LEFT JOIN DaysOfWeek dw ON dw.DayOfWeekID = DATEPART(weekday, a.DayDate)
                LEFT JOIN WorkSchedulePolicies wsp ON wsp.WorkSchedulePolicyID = a.WspID
                LEFT JOIN WorkSchedulePolicyRules dr ON dr.WorkSchedulePolicyRuleID = wsp.DefaultPolicyRuleID
                LEFT JOIN TeleworkPolicies tp ON tp.TeleworkPolicyID = a.TpID
                LEFT JOIN WorkSchedule ws ON ws.EmployeeID = a.EmployeeID AND ws.DayDate = a.DayDate
                AND ws.IsDraft = 1
                LEFT JOIN AwayDates ad ON ad.EmployeeID = a.EmployeeID AND ad.DayDate = a.DayDate
                LEFT JOIN AwayTypes awt ON awt.AwayTypeID = ad.AwayTypeID) b ORDER BY DayDate",
                "EmployeeID", EmployeeID, "StartDate", StartDate, "EndDate", EndDate);
        }
        /// <summary>
        /// Wraps the published-schedule day query and keeps only days where ActiveDate is 0: days
        /// before the computed start, after the end date, without a calendar, or whose calendar
        /// year is not in state 3200.
        /// </summary>
        public CorData.ViewDayInfoDataTable GetDataByInactiveDate(int EmployeeID, DateTime StartDate, DateTime EndDate)
        {
            // The leave aggregates are those of the other two queries: the count of matching date
            // rows, the lowest request ID or -1, the lowest state or 0, the minimum IsPublic flag,
            // and the greatest leave type description, or DBNull when no request falls on the day.
            return GetTable<CorData.ViewDayInfoDataTable>(@"SELECT * FROM (SELECT b.EmployeeID, b.DayDate,
                b.ActiveDate, CAST(CASE WHEN b.ActiveDate = 1 THEN b.CalID ELSE -1 END AS int) AS CalendarID,
                CAST(ISNULL(b.CatID, -1) AS int) AS EmployeeCategoryID, CAST(ISNULL(b.WspID,
                -1) AS int) AS WorkSchedulePolicyID, CAST(ISNULL(b.TpID, -1) AS int) AS TeleworkPolicyID,
                DATEDIFF(year, b.CompanyStartDate, b.DayDate) AS ServiceYears, b.CalendarDate,
                b.CalendarDateDescription, b.IsWorking, b.DefaultMinutesInDay, b.WorkingDefaultMinutesInDay,
                b.ExplicitMinutesInDay, b.IsTelework, b.MinutesInDay, b.OfficeClosureMinutes, b.SchedulePeriodID,
                b.TeleworkPeriodID, b.AwayTypeID, b.AwayType, b.AwayImageFile,
                CAST((SELECT COUNT(*) FROM LeaveRequestDates l WHERE l.EmployeeID = b.EmployeeID
                AND l.DayDate = b.DayDate AND l.WorkflowStateID IN (300, 500, 600,
                1000)) AS int) AS LeaveRequestCount,
                CAST(ISNULL((SELECT MIN(l.LeaveRequestID) FROM LeaveRequestDates l
                WHERE l.EmployeeID = b.EmployeeID AND l.DayDate = b.DayDate
                AND l.WorkflowStateID IN (300, 500, 600, 1000)), -1) AS int) AS LeaveRequestID,
                CAST(ISNULL((SELECT MIN(l.WorkflowStateID) FROM LeaveRequestDates l
                WHERE l.EmployeeID = b.EmployeeID AND l.DayDate = b.DayDate
                AND l.WorkflowStateID IN (300, 500, 600, 1000)), 0) AS int) AS WorkflowStateID,
                CAST(ISNULL((SELECT MIN(CAST(r.IsPublic AS int)) FROM LeaveRequestDates l JOIN LeaveRequests r
                ON r.LeaveRequestID = l.LeaveRequestID WHERE l.EmployeeID = b.EmployeeID
                AND l.DayDate = b.DayDate AND l.WorkflowStateID IN (300, 500, 600, 1000)), 0) AS bit) AS IsPublic,
                (SELECT MAX(t.Description) FROM LeaveRequestDates l JOIN LeaveTypes t
                ON t.LeaveTypeID = l.LeaveTypeID WHERE l.EmployeeID = b.EmployeeID AND l.DayDate = b.DayDate
                AND l.WorkflowStateID IN (300, 500, 600, 1000)) AS LeaveType,
                CAST(ISNULL((SELECT SUM(l.Minutes) FROM LeaveRequestDates l WHERE l.EmployeeID = b.EmployeeID
                AND l.DayDate = b.DayDate AND l.WorkflowStateID IN (300, 500, 600, 1000)
                AND l.Minutes IS NOT NULL), 0)
                + (SELECT COUNT(*) FROM LeaveRequestDates l WHERE l.EmployeeID = b.EmployeeID
                AND l.DayDate = b.DayDate AND l.WorkflowStateID IN (300, 500, 600, 1000)
                AND l.Minutes IS NULL) * b.MinutesInDay AS int) AS AllLeaveRequestMinutesSum
                FROM (SELECT a.*,
                CAST(CASE WHEN a.DayDate >= a.EmpStart AND (a.EmpEnd IS NULL OR a.DayDate <= a.EmpEnd)
                AND a.CalID IS NOT NULL
                AND EXISTS (SELECT 1 FROM CalendarYears cy WHERE cy.CalendarID = a.CalID
                AND cy.[Year] = YEAR(a.DayDate) AND cy.CalendarYearStateID = 3200) THEN 1
                ELSE 0 END AS bit) AS ActiveDate,
                cd.DayDate AS CalendarDate, cd.Description AS CalendarDateDescription, CAST(ISNULL(dw.IsWorking,
                0) AS bit) AS IsWorking,
                CAST(ISNULL(dr.MinutesInDay, 0) AS int) AS DefaultMinutesInDay, CAST(CASE
                WHEN ISNULL(dw.IsWorking, 0) = 0 THEN 0 WHEN cd.CalendarDayID IS NOT NULL
                THEN ISNULL(cd.Minutes, 0) ELSE ISNULL(dr.MinutesInDay, 0) END AS int) AS WorkingDefaultMinutesInDay,
                ws.MinutesInDay AS ExplicitMinutesInDay, ws.IsTelework, CAST(ISNULL(ws.MinutesInDay,
                CASE WHEN ISNULL(dw.IsWorking, 0) = 0 THEN 0 WHEN cd.CalendarDayID IS NOT NULL
                THEN ISNULL(cd.Minutes, 0) ELSE ISNULL(dr.MinutesInDay, 0) END) AS int) AS MinutesInDay,
                CAST(ISNULL(wsp.OfficeClosureMinutes, 0) AS int) AS OfficeClosureMinutes,
                DATEDIFF(day, '2001-01-01', a.DayDate) / (7 * ISNULL(wsp.WorkSchedulePeriodID,
                1)) AS SchedulePeriodID,
                DATEDIFF(day, '2001-01-01', a.DayDate) / (7 * ISNULL(tp.WorkSchedulePeriodID,
                1)) AS TeleworkPeriodID,
                ad.AwayTypeID, awt.Description AS AwayType, awt.ImageFile AS AwayImageFile
                FROM (SELECT s.*, e.CompanyStartDate, e.ComputedStartDate AS EmpStart, e.EndDate AS EmpEnd,
                (SELECT MAX(x.CalendarID) FROM EmployeeCalendars x WHERE x.EmployeeID = s.EmployeeID
                AND x.Effective = (SELECT MAX(y.Effective) FROM EmployeeCalendars y
                WHERE y.EmployeeID = s.EmployeeID AND y.Effective <= s.DayDate)) AS CalID,
                (SELECT MAX(x.EmployeeCategoryID) FROM EmployeeCategoryAssignments x
                WHERE x.EmployeeID = s.EmployeeID AND x.Effective = (SELECT MAX(y.Effective)
                FROM EmployeeCategoryAssignments y WHERE y.EmployeeID = s.EmployeeID
                AND y.Effective <= s.DayDate)) AS CatID, (SELECT MAX(x.WorkSchedulePolicyID)
                FROM EmployeeWorkSchedulePolicies x WHERE x.EmployeeID = s.EmployeeID
                AND x.Effective = (SELECT MAX(y.Effective) FROM EmployeeWorkSchedulePolicies y
                WHERE y.EmployeeID = s.EmployeeID AND y.Effective <= s.DayDate)) AS WspID,
                (SELECT MAX(x.TeleworkPolicyID) FROM EmployeeTeleworkPolicies x WHERE x.EmployeeID = s.EmployeeID
                AND x.Effective = (SELECT MAX(y.Effective) FROM EmployeeTeleworkPolicies y
                WHERE y.EmployeeID = s.EmployeeID AND y.Effective <= s.DayDate)) AS TpID
                FROM (SELECT ee.EmployeeID, DATEADD(day, n.N, @StartDate) AS DayDate FROM Employees ee
                CROSS JOIN ViewNumbers n WHERE ee.EmployeeID = @EmployeeID
                AND n.N <= DATEDIFF(day, @StartDate, @EndDate)) s JOIN Employees e
                ON e.EmployeeID = s.EmployeeID) a LEFT JOIN CalendarDays cd ON cd.CalendarID = a.CalID
                AND cd.DayDate = a.DayDate
                LEFT JOIN DaysOfWeek dw ON dw.DayOfWeekID = DATEPART(weekday, a.DayDate)
                LEFT JOIN WorkSchedulePolicies wsp ON wsp.WorkSchedulePolicyID = a.WspID
                LEFT JOIN WorkSchedulePolicyRules dr ON dr.WorkSchedulePolicyRuleID = wsp.DefaultPolicyRuleID
                LEFT JOIN TeleworkPolicies tp ON tp.TeleworkPolicyID = a.TpID
                LEFT JOIN WorkSchedule ws ON ws.EmployeeID = a.EmployeeID AND ws.DayDate = a.DayDate
                AND ws.IsDraft = 0
                LEFT JOIN AwayDates ad ON ad.EmployeeID = a.EmployeeID AND ad.DayDate = a.DayDate
                LEFT JOIN AwayTypes awt ON awt.AwayTypeID = ad.AwayTypeID) b) x WHERE x.ActiveDate = 0
                ORDER BY x.DayDate", "EmployeeID", EmployeeID, "StartDate", StartDate, "EndDate", EndDate);
        }
    }
    public partial class ProcessingStateDataTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// ProcessingStateData has no UpdateIdentity override, in line with its key column lacking
        /// the identity flag.
        /// </summary>
        protected override string UpdateTable { get { return "ProcessingStateData"; } }
        protected override string[] UpdateKey { get { return new string[] { "ProcessingStateDataID" }; } }
        /// <summary>
        /// Returns every row of the table, unfiltered and in no set order.
        /// </summary>
        public CorData.ProcessingStateDataDataTable GetData()
        {
            return GetTable<CorData.ProcessingStateDataDataTable>(@"SELECT * FROM ProcessingStateData");
        }
    }
    public partial class ProcessingArchivesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The table, key and identity column for ProcessingArchives, matching its schema.
        /// </summary>
        protected override string UpdateTable { get { return "ProcessingArchives"; } }
        protected override string[] UpdateKey { get { return new string[] { "ProcessingArchiveID" }; } }
        protected override string UpdateIdentity { get { return "ProcessingArchiveID"; } }
        /// <summary>
        /// Newest process date first; archives on the same date are ordered by ID, highest first.
        /// </summary>
        public CorData.ProcessingArchivesDataTable GetData()
        {
            return GetTable<CorData.ProcessingArchivesDataTable>(@"SELECT * FROM ProcessingArchives
                ORDER BY ProcessDate DESC, ProcessingArchiveID DESC");
        }
        /// <summary>
        /// One archive by ID, including its ExportData bytes.
        /// </summary>
        public CorData.ProcessingArchivesDataTable GetDataByID(int ProcessingArchiveID)
        {
            return GetTable<CorData.ProcessingArchivesDataTable>(@"SELECT * FROM ProcessingArchives
                WHERE ProcessingArchiveID = @ProcessingArchiveID", "ProcessingArchiveID", ProcessingArchiveID);
        }
        /// <summary>
        /// Deletes only the archive row; its ProcessingArchiveData lines are removed through
        /// DeleteByArchive.
        /// </summary>
        public int DeleteByID(int ProcessingArchiveID)
        {
            return Execute(@"DELETE FROM ProcessingArchives WHERE ProcessingArchiveID = @ProcessingArchiveID",
                "ProcessingArchiveID", ProcessingArchiveID);
        }
        /// <summary>
        /// Updates only EmployeeID and ProcessedDateTime for the given archive; the export and the
        /// process date stay unchanged.
        /// </summary>
        public int UpdateMetadata(int EmployeeID, DateTime ProcessedDateTime, int Original_ProcessingArchiveID)
        {
            return Execute(@"UPDATE ProcessingArchives SET EmployeeID = @EmployeeID,
                ProcessedDateTime = @ProcessedDateTime WHERE ProcessingArchiveID = @Original_ProcessingArchiveID",
                "EmployeeID", EmployeeID, "ProcessedDateTime", ProcessedDateTime,
                "Original_ProcessingArchiveID", Original_ProcessingArchiveID);
        }
    }
    public partial class ProcessingArchiveDataTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The table, key and identity column for ProcessingArchiveData, matching its schema.
        /// </summary>
        protected override string UpdateTable { get { return "ProcessingArchiveData"; } }
        protected override string[] UpdateKey { get { return new string[] { "ProcessingArchiveDataID" }; } }
        protected override string UpdateIdentity { get { return "ProcessingArchiveDataID"; } }
        /// <summary>
        /// The lines of one archive, ordered by employee name and then start date, the same order
        /// ViewProcessing uses.
        /// </summary>
        public CorData.ProcessingArchiveDataDataTable GetDataByArchive(int ProcessingArchiveID)
        {
            return GetTable<CorData.ProcessingArchiveDataDataTable>(@"SELECT * FROM ProcessingArchiveData
                WHERE ProcessingArchiveID = @ProcessingArchiveID ORDER BY EmployeeFullName, StartDate",
                "ProcessingArchiveID", ProcessingArchiveID);
        }
        /// <summary>
        /// Removes every line of one archive; the archive header stays.
        /// </summary>
        public int DeleteByArchive(int ProcessingArchiveID)
        {
            return Execute(@"DELETE FROM ProcessingArchiveData WHERE ProcessingArchiveID = @ProcessingArchiveID",
                "ProcessingArchiveID", ProcessingArchiveID);
        }
        /// <summary>
        /// Every descriptive value may be null, including the dates and hours, which matches the
        /// null helpers on ProcessingArchiveDataRow.
        /// </summary>
        public int Insert(int ProcessingArchiveID, string EmployeeNumber, string EmployeeFullName, string Department,
            string Calendar, string EmployeeCategory, string OfficeLocation, string LeaveType, string LeaveTypeSubType,
            string PayrollCode, DateTime? StartDate, DateTime? EndDate, string PreProcessWorkflowState,
            decimal? ComputedHours)
        {
            return Execute(@"INSERT INTO ProcessingArchiveData (ProcessingArchiveID, EmployeeNumber,
                EmployeeFullName, Department, Calendar, EmployeeCategory, OfficeLocation, LeaveType,
                LeaveTypeSubType, PayrollCode, StartDate, EndDate, PreProcessWorkflowState, ComputedHours)
                VALUES (@ProcessingArchiveID, @EmployeeNumber, @EmployeeFullName, @Department, @Calendar,
                @EmployeeCategory, @OfficeLocation, @LeaveType, @LeaveTypeSubType, @PayrollCode, @StartDate,
                @EndDate, @PreProcessWorkflowState, @ComputedHours)",
                "ProcessingArchiveID", ProcessingArchiveID, "EmployeeNumber", EmployeeNumber,
                "EmployeeFullName", EmployeeFullName, "Department", Department, "Calendar", Calendar,
                "EmployeeCategory", EmployeeCategory, "OfficeLocation", OfficeLocation, "LeaveType", LeaveType,
                "LeaveTypeSubType", LeaveTypeSubType, "PayrollCode", PayrollCode, "StartDate", StartDate,
                "EndDate", EndDate, "PreProcessWorkflowState", PreProcessWorkflowState, "ComputedHours", ComputedHours);
        }
        /// <summary>
        /// Overwrites every column of one line, including its archive link, matched by
        /// Original_ProcessingArchiveDataID.
        /// </summary>
        public int Update(int ProcessingArchiveID, string EmployeeNumber, string EmployeeFullName, string Department,
            string Calendar, string EmployeeCategory, string OfficeLocation, string LeaveType, string LeaveTypeSubType,
            string PayrollCode, DateTime? StartDate, DateTime? EndDate, string PreProcessWorkflowState,
            decimal? ComputedHours, int Original_ProcessingArchiveDataID)
        {
            return Execute(@"UPDATE ProcessingArchiveData SET ProcessingArchiveID = @ProcessingArchiveID,
                EmployeeNumber = @EmployeeNumber,
                EmployeeFullName = @EmployeeFullName, Department = @Department, Calendar = @Calendar,
                EmployeeCategory = @EmployeeCategory, OfficeLocation = @OfficeLocation, LeaveType = @LeaveType,
                LeaveTypeSubType = @LeaveTypeSubType,
                PayrollCode = @PayrollCode, StartDate = @StartDate, EndDate = @EndDate,
                PreProcessWorkflowState = @PreProcessWorkflowState, ComputedHours = @ComputedHours
                WHERE ProcessingArchiveDataID = @Original_ProcessingArchiveDataID",
                "ProcessingArchiveID", ProcessingArchiveID, "EmployeeNumber", EmployeeNumber,
                "EmployeeFullName", EmployeeFullName, "Department", Department, "Calendar", Calendar,
                "EmployeeCategory", EmployeeCategory, "OfficeLocation", OfficeLocation, "LeaveType", LeaveType,
                "LeaveTypeSubType", LeaveTypeSubType, "PayrollCode", PayrollCode, "StartDate", StartDate,
                "EndDate", EndDate, "PreProcessWorkflowState", PreProcessWorkflowState, "ComputedHours", ComputedHours,
                "Original_ProcessingArchiveDataID", Original_ProcessingArchiveDataID);
        }
        /// <summary>
        /// Deletes one line by its ID.
        /// </summary>
        public int Delete(int Original_ProcessingArchiveDataID)
        {
            return Execute(@"DELETE FROM ProcessingArchiveData
                WHERE ProcessingArchiveDataID = @Original_ProcessingArchiveDataID",
                "Original_ProcessingArchiveDataID", Original_ProcessingArchiveDataID);
        }
    }
    public partial class ViewProcessingTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// All current processing lines, ordered by employee name and then start date.
        /// </summary>
        public CorData.ViewProcessingDataTable GetData()
        {
            return GetTable<CorData.ViewProcessingDataTable>(@"SELECT * FROM ViewProcessing
                ORDER BY EmployeeFullName, StartDate");
        }
    }
}
