// Generated from the DataSet description; see TypedDataBase.cs for the shared part.
using System;
using System.Data;
using System.Data.SqlClient;

namespace Vallanor.Data
{
    public partial class PcyData : DataSet
    {
        /// <summary>
        /// Each field holds the typed table of the same name. InitClass creates and adds these
        /// tables for a new set, and InitVars re-reads them from Tables by name after a clone. A
        /// field is therefore null whenever Tables holds no table under its name.
        /// </summary>
        private AccrualTypesDataTable tableAccrualTypes;
        private LeaveTypesDataTable tableLeaveTypes;
        private LeaveTypeSubTypesDataTable tableLeaveTypeSubTypes;
        private LeaveTypePoliciesDataTable tableLeaveTypePolicies;
        private CalendarLeaveTypesDataTable tableCalendarLeaveTypes;
        private ViewLeaveTypesDataTable tableViewLeaveTypes;
        private TeleworkPoliciesDataTable tableTeleworkPolicies;
        private WorkSchedulePeriodsDataTable tableWorkSchedulePeriods;
        private WorkSchedulePoliciesDataTable tableWorkSchedulePolicies;
        private WorkSchedulePolicyRulesDataTable tableWorkSchedulePolicyRules;
        private ViewWorkSchedulePolicyRulesDataTable tableViewWorkSchedulePolicyRules;
        private ViewWorkSchedulePoliciesUnitsInPeriodDataTable tableViewWorkSchedulePoliciesUnitsInPeriod;
        /// <summary>
        /// Builds the empty set. InitClass runs between BeginInit and EndInit, so the DataSet
        /// treats the whole table and column setup as one initialization and completes it only at
        /// EndInit. A new PcyData always holds all twelve typed tables, with no rows.
        /// </summary>
        public PcyData()
        {
            BeginInit();
            InitClass();
            EndInit();
        }
        /// <summary>
        /// The table properties return the cached fields without looking anything up. They are only
        /// as current as the last InitClass or InitVars call, so code that adds or replaces tables
        /// in Tables directly must call InitVars before relying on them.
        /// </summary>
        public AccrualTypesDataTable AccrualTypes { get { return tableAccrualTypes; } }
        public LeaveTypesDataTable LeaveTypes { get { return tableLeaveTypes; } }
        public LeaveTypeSubTypesDataTable LeaveTypeSubTypes { get { return tableLeaveTypeSubTypes; } }
        public LeaveTypePoliciesDataTable LeaveTypePolicies { get { return tableLeaveTypePolicies; } }
        public CalendarLeaveTypesDataTable CalendarLeaveTypes { get { return tableCalendarLeaveTypes; } }
        public ViewLeaveTypesDataTable ViewLeaveTypes { get { return tableViewLeaveTypes; } }
        public TeleworkPoliciesDataTable TeleworkPolicies { get { return tableTeleworkPolicies; } }
        public WorkSchedulePeriodsDataTable WorkSchedulePeriods { get { return tableWorkSchedulePeriods; } }
        public WorkSchedulePoliciesDataTable WorkSchedulePolicies { get { return tableWorkSchedulePolicies; } }
        public WorkSchedulePolicyRulesDataTable WorkSchedulePolicyRules { get { return tableWorkSchedulePolicyRules; } }
        public ViewWorkSchedulePolicyRulesDataTable ViewWorkSchedulePolicyRules
        {
            get { return tableViewWorkSchedulePolicyRules; }
        }
        public ViewWorkSchedulePoliciesUnitsInPeriodDataTable ViewWorkSchedulePoliciesUnitsInPeriod
        {
            get { return tableViewWorkSchedulePoliciesUnitsInPeriod; }
        }
        /// <summary>
        /// Returns a PcyData with the same tables, columns and keys but no rows, because
        /// DataSet.Clone copies structure only.
        /// </summary>
        public override DataSet Clone()
        {
            PcyData cln = (PcyData)base.Clone();
            // The clone's fields must point at the tables inside the clone's own Tables
            // collection. InitVars rebinds each field by name, so the copy's typed properties
            // return tables that belong to the copy.
            cln.InitVars();
            return cln;
        }
        /// <summary>
        /// Produces the XML schema used when the set is serialized. It writes this set's own schema
        /// into memory and parses it back, so the result always follows the tables and columns the
        /// set currently holds.
        /// </summary>
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            // WriteXmlSchema writes through an XmlTextWriter over the memory stream; the null
            // encoding argument lets the writer fall back to its default UTF-8 output.
            WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            // Writing leaves the stream positioned at its end. Without rewinding to zero, the
            // reader would start there and find no schema text to parse.
            stream.Position = 0;
            // XmlSchema.Read gets no validation handler, so an error in the written schema is
            // thrown as an exception rather than reported and skipped.
            return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
        /// <summary>
        /// Rebinds every table field to the table now in Tables under its fixed name, then lets
        /// that table rebind its own column fields. Clone depends on it, and any code that changes
        /// Tables behind the typed fields has to call it again.
        /// </summary>
        internal void InitVars()
        {
            // The name indexer returns null when no table has that name, and the next line allows
            // for that. A table that has the name but is not an AccrualTypesDataTable makes this
            // cast throw InvalidCastException instead.
            tableAccrualTypes = (AccrualTypesDataTable)Tables["AccrualTypes"];
            // The table's own InitVars re-reads its column fields by column name so that typed row
            // properties work on the rebound table. The null check skips tables that are absent
            // from this set.
            if (tableAccrualTypes != null) tableAccrualTypes.InitVars();
            tableLeaveTypes = (LeaveTypesDataTable)Tables["LeaveTypes"];
            if (tableLeaveTypes != null) tableLeaveTypes.InitVars();
            tableLeaveTypeSubTypes = (LeaveTypeSubTypesDataTable)Tables["LeaveTypeSubTypes"];
            if (tableLeaveTypeSubTypes != null) tableLeaveTypeSubTypes.InitVars();
            tableLeaveTypePolicies = (LeaveTypePoliciesDataTable)Tables["LeaveTypePolicies"];
            if (tableLeaveTypePolicies != null) tableLeaveTypePolicies.InitVars();
            tableCalendarLeaveTypes = (CalendarLeaveTypesDataTable)Tables["CalendarLeaveTypes"];
            if (tableCalendarLeaveTypes != null) tableCalendarLeaveTypes.InitVars();
            tableViewLeaveTypes = (ViewLeaveTypesDataTable)Tables["ViewLeaveTypes"];
            if (tableViewLeaveTypes != null) tableViewLeaveTypes.InitVars();
            tableTeleworkPolicies = (TeleworkPoliciesDataTable)Tables["TeleworkPolicies"];
            if (tableTeleworkPolicies != null) tableTeleworkPolicies.InitVars();
            tableWorkSchedulePeriods = (WorkSchedulePeriodsDataTable)Tables["WorkSchedulePeriods"];
            if (tableWorkSchedulePeriods != null) tableWorkSchedulePeriods.InitVars();
            tableWorkSchedulePolicies = (WorkSchedulePoliciesDataTable)Tables["WorkSchedulePolicies"];
            if (tableWorkSchedulePolicies != null) tableWorkSchedulePolicies.InitVars();
            tableWorkSchedulePolicyRules = (WorkSchedulePolicyRulesDataTable)Tables["WorkSchedulePolicyRules"];
            if (tableWorkSchedulePolicyRules != null) tableWorkSchedulePolicyRules.InitVars();
            tableViewWorkSchedulePolicyRules = (ViewWorkSchedulePolicyRulesDataTable)Tables["ViewWorkSchedulePolicyRules"];
            if (tableViewWorkSchedulePolicyRules != null) tableViewWorkSchedulePolicyRules.InitVars();
            tableViewWorkSchedulePoliciesUnitsInPeriod = (ViewWorkSchedulePoliciesUnitsInPeriodDataTable)Tables["ViewWorkSchedulePoliciesUnitsInPeriod"];
            if (tableViewWorkSchedulePoliciesUnitsInPeriod != null) tableViewWorkSchedulePoliciesUnitsInPeriod.InitVars();
        }
        /// <summary>
        /// Sets the set's names and constraint mode, then creates each typed table and adds it to
        /// Tables. Each table's constructor has already built its columns and key through its own
        /// InitClass, so nothing here touches columns.
        /// </summary>
        private void InitClass()
        {
            // DataSetName becomes the root element name when the set is written to or read from
            // XML, so changing it changes the XML shape that GetSchemaSerializable produces.
            DataSetName = "PcyData";
            Namespace = "http://tempuri.org/PcyData.xsd";
            // With EnforceConstraints off, the set does not check unique or key constraints while
            // rows are loaded or edited, so rows that break a key can be held. The violation only
            // surfaces if EnforceConstraints is set back to true, and that assignment then fails.
            EnforceConstraints = false;
            // Tables are added in this fixed order, which becomes their order in Tables and in any
            // XML the set writes.
            tableAccrualTypes = new AccrualTypesDataTable();
            // Tables.Add throws if a table with the same name is already in the collection, so
            // each typed table name may appear only once.
            Tables.Add(tableAccrualTypes);
            tableLeaveTypes = new LeaveTypesDataTable();
            Tables.Add(tableLeaveTypes);
            tableLeaveTypeSubTypes = new LeaveTypeSubTypesDataTable();
            Tables.Add(tableLeaveTypeSubTypes);
            tableLeaveTypePolicies = new LeaveTypePoliciesDataTable();
            Tables.Add(tableLeaveTypePolicies);
            tableCalendarLeaveTypes = new CalendarLeaveTypesDataTable();
            Tables.Add(tableCalendarLeaveTypes);
            tableViewLeaveTypes = new ViewLeaveTypesDataTable();
            Tables.Add(tableViewLeaveTypes);
            tableTeleworkPolicies = new TeleworkPoliciesDataTable();
            Tables.Add(tableTeleworkPolicies);
            tableWorkSchedulePeriods = new WorkSchedulePeriodsDataTable();
            Tables.Add(tableWorkSchedulePeriods);
            tableWorkSchedulePolicies = new WorkSchedulePoliciesDataTable();
            Tables.Add(tableWorkSchedulePolicies);
            tableWorkSchedulePolicyRules = new WorkSchedulePolicyRulesDataTable();
            Tables.Add(tableWorkSchedulePolicyRules);
            tableViewWorkSchedulePolicyRules = new ViewWorkSchedulePolicyRulesDataTable();
            Tables.Add(tableViewWorkSchedulePolicyRules);
            tableViewWorkSchedulePoliciesUnitsInPeriod = new ViewWorkSchedulePoliciesUnitsInPeriodDataTable();
            Tables.Add(tableViewWorkSchedulePoliciesUnitsInPeriod);
        }
        [Serializable]
        public partial class AccrualTypesDataTable : TypedTable<AccrualTypesRow>
        {
            /// <summary>
            /// AccrualTypesDataTable is the typed table for AccrualTypes: two columns, keyed on
            /// AccrualTypeID, with every row created as an AccrualTypesRow through
            /// NewRowFromBuilder. The row properties read these column fields, so the fields must
            /// be set before any row is touched, either by InitClass on construction or by InitVars
            /// after cloning or deserialization.
            /// </summary>
            private DataColumn columnAccrualTypeID;
            private DataColumn columnDescription;
            /// <summary>
            /// Passes the table name to the TypedTable base, then builds the columns and key. The
            /// name must match the one PcyData.InitVars looks up, or the typed field in the set
            /// comes back null after a clone.
            /// </summary>
            public AccrualTypesDataTable() : base("AccrualTypes")
            {
                InitClass();
            }
            internal AccrualTypesDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// Used when the table is deserialized. The columns come back from the serialized data
            /// rather than from InitClass, so InitVars finds the existing columns by name instead
            /// of adding new ones.
            /// </summary>
            protected AccrualTypesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            /// <summary>
            /// Row classes reach their columns only through these properties, using the t field
            /// that each row caches.
            /// </summary>
            public DataColumn AccrualTypeIDColumn { get { return columnAccrualTypeID; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            /// <summary>
            /// Looks up each column by name and stores it. The column indexer returns null for a
            /// name the table lacks, which leaves that field null.
            /// </summary>
            internal void InitVars()
            {
                columnAccrualTypeID = Columns["AccrualTypeID"];
                columnDescription = Columns["Description"];
            }
            /// <summary>
            /// Defines the schema for a newly built table: it adds the columns in a fixed order,
            /// caps string lengths and sets the key.
            /// </summary>
            private void InitClass()
            {
                // In every table here, the first AddColumn flag is false for exactly the columns
                // later passed to SetKey. The second flag is true only for the columns that the
                // matching table adapter also names as UpdateIdentity. AccrualTypeID is a key
                // column without the second flag, and its adapter names no UpdateIdentity.
                columnAccrualTypeID = AddColumn("AccrualTypeID", typeof(int), false, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                // MaxLength on a string column makes assigning a longer string throw, so
                // Description here accepts at most 100 characters. The check happens when the
                // value is set on the row, not when it reaches the database.
                columnDescription.MaxLength = 100;
                // The key column is the one FindByAccrualTypeID searches and the same column the
                // adapter lists in UpdateKey.
                SetKey(columnAccrualTypeID);
            }
            /// <summary>
            /// DataTable.Clone copies the columns and key without rows. InitVars then rebinds the
            /// copy's column fields so its typed accessors return the copy's own columns.
            /// </summary>
            public override DataTable Clone()
            {
                AccrualTypesDataTable cln = (AccrualTypesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// DataTable calls this each time it creates a row, both through NewRow and while
            /// loading data. That is why every row in this table is an AccrualTypesRow and the
            /// casts in the typed methods hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new AccrualTypesRow(builder);
            }
            /// <summary>
            /// Returns a detached row with this table's columns. The row is not in Rows until it is
            /// passed to AddAccrualTypesRow.
            /// </summary>
            public AccrualTypesRow NewAccrualTypesRow()
            {
                return (AccrualTypesRow)NewRow();
            }
            /// <summary>
            /// Rows.Add attaches the row in the Added state and throws if the row already belongs
            /// to a table.
            /// </summary>
            public void AddAccrualTypesRow(AccrualTypesRow row)
            {
                Rows.Add(row);
            }
            /// <summary>
            /// Rows.Remove takes the row out of the table at once instead of marking it Deleted. As
            /// a result, no pending change for it is left for a later adapter update to send.
            /// </summary>
            public void RemoveAccrualTypesRow(AccrualTypesRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Rows.Find searches the primary key with the single value given and returns null when
            /// no row matches.
            /// </summary>
            public AccrualTypesRow FindByAccrualTypeID(int AccrualTypeID)
            {
                return (AccrualTypesRow)Rows.Find(new object[] { AccrualTypeID });
            }
        }
        public partial class AccrualTypesRow : DataRow
        {
            /// <summary>
            /// AccrualTypesRow is the typed row class. Each property reads or writes one column
            /// through the table cached in t, so the properties work only while that table's column
            /// fields are set.
            /// </summary>
            private readonly AccrualTypesDataTable t;
            internal AccrualTypesRow(DataRowBuilder rb) : base(rb)
            {
                // The builder has already attached the row to its table, and in the code shown
                // only this table's NewRowFromBuilder creates these rows, so the cast always finds
                // an AccrualTypesDataTable.
                t = (AccrualTypesDataTable)Table;
            }
            public int AccrualTypeID
            {
                // The getter leaves the conversion from the stored object, including a database
                // null, to TypedValue.Get. Callers who need to detect a null can test the column
                // with DataRow.IsNull first.
                get { return TypedValue.Get<int>(this, t.AccrualTypeIDColumn); }
                // The setter stores the value through the row indexer, which checks it against the
                // column's type and, for strings, its MaxLength, and raises the row's change
                // events.
                set { this[t.AccrualTypeIDColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
        }
        [Serializable]
        public partial class LeaveTypesDataTable : TypedTable<LeaveTypesRow>
        {
            /// <summary>
            /// LeaveTypesDataTable mirrors the LeaveTypes table: seven columns keyed on
            /// LeaveTypeID. LeaveTypeID is the one column here with the second AddColumn flag,
            /// matching the adapter's UpdateIdentity.
            /// </summary>
            private DataColumn columnLeaveTypeID;
            private DataColumn columnDescription;
            private DataColumn columnAccrualTypeID;
            private DataColumn columnIsExtended;
            private DataColumn columnIsPaid;
            private DataColumn columnIsIllness;
            private DataColumn columnPayrollCode;
            public LeaveTypesDataTable() : base("LeaveTypes")
            {
                InitClass();
            }
            internal LeaveTypesDataTable(DataTable table) : base(table)
            {
            }
            protected LeaveTypesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn LeaveTypeIDColumn { get { return columnLeaveTypeID; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            public DataColumn AccrualTypeIDColumn { get { return columnAccrualTypeID; } }
            public DataColumn IsExtendedColumn { get { return columnIsExtended; } }
            public DataColumn IsPaidColumn { get { return columnIsPaid; } }
            public DataColumn IsIllnessColumn { get { return columnIsIllness; } }
            public DataColumn PayrollCodeColumn { get { return columnPayrollCode; } }
            /// <summary>
            /// Rebinds all seven column fields by name. A new column has to be added here, in
            /// InitClass and in the row class; otherwise its field stays null after a clone.
            /// </summary>
            internal void InitVars()
            {
                columnLeaveTypeID = Columns["LeaveTypeID"];
                columnDescription = Columns["Description"];
                columnAccrualTypeID = Columns["AccrualTypeID"];
                columnIsExtended = Columns["IsExtended"];
                columnIsPaid = Columns["IsPaid"];
                columnIsIllness = Columns["IsIllness"];
                columnPayrollCode = Columns["PayrollCode"];
            }
            private void InitClass()
            {
                // LeaveTypeID is both the key and the column with the second flag. The adapter's
                // INSERT leaves it out of the column list, and its UPDATE and DELETE locate rows
                // by it.
                columnLeaveTypeID = AddColumn("LeaveTypeID", typeof(int), false, true);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                columnDescription.MaxLength = 100;
                // AccrualTypeID is a plain int column and is not part of any DataRelation in this
                // set. Nothing here checks that its value exists in AccrualTypes; the link is by
                // value only.
                columnAccrualTypeID = AddColumn("AccrualTypeID", typeof(int), true, false);
                columnIsExtended = AddColumn("IsExtended", typeof(bool), true, false);
                columnIsPaid = AddColumn("IsPaid", typeof(bool), true, false);
                columnIsIllness = AddColumn("IsIllness", typeof(bool), true, false);
                columnPayrollCode = AddColumn("PayrollCode", typeof(string), true, false);
                // PayrollCode is capped at 50 characters, half the Description limit, and
                // assigning a longer string throws.
                columnPayrollCode.MaxLength = 50;
                SetKey(columnLeaveTypeID);
            }
            public override DataTable Clone()
            {
                LeaveTypesDataTable cln = (LeaveTypesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new LeaveTypesRow(builder);
            }
            public LeaveTypesRow NewLeaveTypesRow()
            {
                return (LeaveTypesRow)NewRow();
            }
            public void AddLeaveTypesRow(LeaveTypesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveLeaveTypesRow(LeaveTypesRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Returns the row whose key equals LeaveTypeID, or null. ViewLeaveTypesDataTable has a
            /// method with the same name and key, but the two tables hold separate rows.
            /// </summary>
            public LeaveTypesRow FindByLeaveTypeID(int LeaveTypeID)
            {
                return (LeaveTypesRow)Rows.Find(new object[] { LeaveTypeID });
            }
        }
        public partial class LeaveTypesRow : DataRow
        {
            /// <summary>
            /// LeaveTypesRow exposes one typed property per column, plus null helpers for
            /// PayrollCode only.
            /// </summary>
            private readonly LeaveTypesDataTable t;
            internal LeaveTypesRow(DataRowBuilder rb) : base(rb)
            {
                t = (LeaveTypesDataTable)Table;
            }
            public int LeaveTypeID
            {
                get { return TypedValue.Get<int>(this, t.LeaveTypeIDColumn); }
                set { this[t.LeaveTypeIDColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
            /// <summary>
            /// AccrualTypeID is the column the adapter's GetDataByAccruing filters on. This row has
            /// no IsNull helper for it, so a stored database null is handled by TypedValue.Get.
            /// </summary>
            public int AccrualTypeID
            {
                get { return TypedValue.Get<int>(this, t.AccrualTypeIDColumn); }
                set { this[t.AccrualTypeIDColumn] = value; }
            }
            public bool IsExtended
            {
                get { return TypedValue.Get<bool>(this, t.IsExtendedColumn); }
                set { this[t.IsExtendedColumn] = value; }
            }
            public bool IsPaid
            {
                get { return TypedValue.Get<bool>(this, t.IsPaidColumn); }
                set { this[t.IsPaidColumn] = value; }
            }
            public bool IsIllness
            {
                get { return TypedValue.Get<bool>(this, t.IsIllnessColumn); }
                set { this[t.IsIllnessColumn] = value; }
            }
            public string PayrollCode
            {
                get { return TypedValue.Get<string>(this, t.PayrollCodeColumn); }
                set { this[t.PayrollCodeColumn] = value; }
            }
            /// <summary>
            /// Tests PayrollCode for a database null through DataRow.IsNull, without passing
            /// through the typed getter.
            /// </summary>
            public bool IsPayrollCodeNull()
            {
                return IsNull(t.PayrollCodeColumn);
            }
            /// <summary>
            /// Convert.DBNull is DBNull.Value, so this stores a database null in PayrollCode;
            /// IsPayrollCodeNull then returns true.
            /// </summary>
            public void SetPayrollCodeNull()
            {
                this[t.PayrollCodeColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class LeaveTypeSubTypesDataTable : TypedTable<LeaveTypeSubTypesRow>
        {
            /// <summary>
            /// LeaveTypeSubTypesDataTable holds sub types that point at a leave type through
            /// LeaveTypeID. The adapter loads only one leave type's sub types at a time, ordered by
            /// Description.
            /// </summary>
            private DataColumn columnLeaveTypeSubTypeID;
            private DataColumn columnLeaveTypeID;
            private DataColumn columnDescription;
            public LeaveTypeSubTypesDataTable() : base("LeaveTypeSubTypes")
            {
                InitClass();
            }
            internal LeaveTypeSubTypesDataTable(DataTable table) : base(table)
            {
            }
            protected LeaveTypeSubTypesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn LeaveTypeSubTypeIDColumn { get { return columnLeaveTypeSubTypeID; } }
            public DataColumn LeaveTypeIDColumn { get { return columnLeaveTypeID; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            internal void InitVars()
            {
                columnLeaveTypeSubTypeID = Columns["LeaveTypeSubTypeID"];
                columnLeaveTypeID = Columns["LeaveTypeID"];
                columnDescription = Columns["Description"];
            }
            private void InitClass()
            {
                // The key LeaveTypeSubTypeID carries the second flag. The adapter's INSERT omits
                // it, and its UPDATE and DELETE find the row by it.
                columnLeaveTypeSubTypeID = AddColumn("LeaveTypeSubTypeID", typeof(int), false, true);
                // LeaveTypeID groups sub types under a leave type. No relation ties it to
                // LeaveTypes here, so removing a leave type row leaves matching sub type rows
                // untouched in memory.
                columnLeaveTypeID = AddColumn("LeaveTypeID", typeof(int), true, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                columnDescription.MaxLength = 100;
                SetKey(columnLeaveTypeSubTypeID);
            }
            public override DataTable Clone()
            {
                LeaveTypeSubTypesDataTable cln = (LeaveTypeSubTypesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new LeaveTypeSubTypesRow(builder);
            }
            public LeaveTypeSubTypesRow NewLeaveTypeSubTypesRow()
            {
                return (LeaveTypeSubTypesRow)NewRow();
            }
            public void AddLeaveTypeSubTypesRow(LeaveTypeSubTypesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveLeaveTypeSubTypesRow(LeaveTypeSubTypesRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Looks a sub type up by its own key, not by LeaveTypeID. Collecting the sub types of
            /// one leave type takes a scan or the adapter's GetDataByLeaveType.
            /// </summary>
            public LeaveTypeSubTypesRow FindByLeaveTypeSubTypeID(int LeaveTypeSubTypeID)
            {
                return (LeaveTypeSubTypesRow)Rows.Find(new object[] { LeaveTypeSubTypeID });
            }
        }
        public partial class LeaveTypeSubTypesRow : DataRow
        {
            /// <summary>
            /// LeaveTypeSubTypesRow reads and writes its three columns through the cached table t.
            /// </summary>
            private readonly LeaveTypeSubTypesDataTable t;
            internal LeaveTypeSubTypesRow(DataRowBuilder rb) : base(rb)
            {
                t = (LeaveTypeSubTypesDataTable)Table;
            }
            public int LeaveTypeSubTypeID
            {
                get { return TypedValue.Get<int>(this, t.LeaveTypeSubTypeIDColumn); }
                set { this[t.LeaveTypeSubTypeIDColumn] = value; }
            }
            public int LeaveTypeID
            {
                get { return TypedValue.Get<int>(this, t.LeaveTypeIDColumn); }
                set { this[t.LeaveTypeIDColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
        }
        [Serializable]
        public partial class LeaveTypePoliciesDataTable : TypedTable<LeaveTypePoliciesRow>
        {
            /// <summary>
            /// LeaveTypePoliciesDataTable holds accrual rules per leave type and employee category.
            /// One pair can have several rows, one per MinServiceYears threshold, and the adapter's
            /// GetDataByTypeAndCategoryAndServiceYears selects the row that applies.
            /// </summary>
            private DataColumn columnLeaveTypePolicyID;
            private DataColumn columnLeaveTypeID;
            private DataColumn columnEmployeeCategoryID;
            private DataColumn columnMinServiceYears;
            private DataColumn columnAccrueHours;
            private DataColumn columnCanCarryOver;
            private DataColumn columnOverdrawLimit;
            public LeaveTypePoliciesDataTable() : base("LeaveTypePolicies")
            {
                InitClass();
            }
            internal LeaveTypePoliciesDataTable(DataTable table) : base(table)
            {
            }
            protected LeaveTypePoliciesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn LeaveTypePolicyIDColumn { get { return columnLeaveTypePolicyID; } }
            public DataColumn LeaveTypeIDColumn { get { return columnLeaveTypeID; } }
            public DataColumn EmployeeCategoryIDColumn { get { return columnEmployeeCategoryID; } }
            public DataColumn MinServiceYearsColumn { get { return columnMinServiceYears; } }
            public DataColumn AccrueHoursColumn { get { return columnAccrueHours; } }
            public DataColumn CanCarryOverColumn { get { return columnCanCarryOver; } }
            public DataColumn OverdrawLimitColumn { get { return columnOverdrawLimit; } }
            internal void InitVars()
            {
                columnLeaveTypePolicyID = Columns["LeaveTypePolicyID"];
                columnLeaveTypeID = Columns["LeaveTypeID"];
                columnEmployeeCategoryID = Columns["EmployeeCategoryID"];
                columnMinServiceYears = Columns["MinServiceYears"];
                columnAccrueHours = Columns["AccrueHours"];
                columnCanCarryOver = Columns["CanCarryOver"];
                columnOverdrawLimit = Columns["OverdrawLimit"];
            }
            private void InitClass()
            {
                columnLeaveTypePolicyID = AddColumn("LeaveTypePolicyID", typeof(int), false, true);
                columnLeaveTypeID = AddColumn("LeaveTypeID", typeof(int), true, false);
                columnEmployeeCategoryID = AddColumn("EmployeeCategoryID", typeof(int), true, false);
                // MinServiceYears is the number of service years from which a row applies. The
                // adapter compares it with <= against a given number of years, so thresholds act
                // as lower bounds.
                columnMinServiceYears = AddColumn("MinServiceYears", typeof(int), true, false);
                columnAccrueHours = AddColumn("AccrueHours", typeof(int), true, false);
                columnCanCarryOver = AddColumn("CanCarryOver", typeof(bool), true, false);
                // All policy columns are plain ints or bools with no ranges set, so zero or
                // negative values for AccrueHours or OverdrawLimit are accepted here.
                columnOverdrawLimit = AddColumn("OverdrawLimit", typeof(int), true, false);
                SetKey(columnLeaveTypePolicyID);
            }
            public override DataTable Clone()
            {
                LeaveTypePoliciesDataTable cln = (LeaveTypePoliciesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new LeaveTypePoliciesRow(builder);
            }
            public LeaveTypePoliciesRow NewLeaveTypePoliciesRow()
            {
                return (LeaveTypePoliciesRow)NewRow();
            }
            public void AddLeaveTypePoliciesRow(LeaveTypePoliciesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveLeaveTypePoliciesRow(LeaveTypePoliciesRow row)
            {
                Rows.Remove(row);
            }
            public LeaveTypePoliciesRow FindByLeaveTypePolicyID(int LeaveTypePolicyID)
            {
                // Finds one policy by its own key and returns null when none matches.
                return (LeaveTypePoliciesRow)Rows.Find(new object[] { LeaveTypePolicyID });
            }
        }
        public partial class LeaveTypePoliciesRow : DataRow
        {
            /// <summary>
            /// LeaveTypePoliciesRow gives typed access to one threshold row. For a row returned by
            /// the service-years query, MinServiceYears holds the largest threshold that does not
            /// exceed the years asked for.
            /// </summary>
            private readonly LeaveTypePoliciesDataTable t;
            internal LeaveTypePoliciesRow(DataRowBuilder rb) : base(rb)
            {
                t = (LeaveTypePoliciesDataTable)Table;
            }
            public int LeaveTypePolicyID
            {
                get { return TypedValue.Get<int>(this, t.LeaveTypePolicyIDColumn); }
                set { this[t.LeaveTypePolicyIDColumn] = value; }
            }
            public int LeaveTypeID
            {
                get { return TypedValue.Get<int>(this, t.LeaveTypeIDColumn); }
                set { this[t.LeaveTypeIDColumn] = value; }
            }
            public int EmployeeCategoryID
            {
                get { return TypedValue.Get<int>(this, t.EmployeeCategoryIDColumn); }
                set { this[t.EmployeeCategoryIDColumn] = value; }
            }
            public int MinServiceYears
            {
                get { return TypedValue.Get<int>(this, t.MinServiceYearsColumn); }
                set { this[t.MinServiceYearsColumn] = value; }
            }
            public int AccrueHours
            {
                get { return TypedValue.Get<int>(this, t.AccrueHoursColumn); }
                set { this[t.AccrueHoursColumn] = value; }
            }
            public bool CanCarryOver
            {
                get { return TypedValue.Get<bool>(this, t.CanCarryOverColumn); }
                set { this[t.CanCarryOverColumn] = value; }
            }
            public int OverdrawLimit
            {
                get { return TypedValue.Get<int>(this, t.OverdrawLimitColumn); }
                set { this[t.OverdrawLimitColumn] = value; }
            }
        }
        [Serializable]
        public partial class CalendarLeaveTypesDataTable : TypedTable<CalendarLeaveTypesRow>
        {
            /// <summary>
            /// CalendarLeaveTypesDataTable links calendars to leave types. Each row is one pair
            /// with an IsDefault flag, and the pair together is the key, so a leave type may appear
            /// under many calendars but only once per calendar.
            /// </summary>
            private DataColumn columnCalendarID;
            private DataColumn columnLeaveTypeID;
            private DataColumn columnIsDefault;
            public CalendarLeaveTypesDataTable() : base("CalendarLeaveTypes")
            {
                InitClass();
            }
            internal CalendarLeaveTypesDataTable(DataTable table) : base(table)
            {
            }
            protected CalendarLeaveTypesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn CalendarIDColumn { get { return columnCalendarID; } }
            public DataColumn LeaveTypeIDColumn { get { return columnLeaveTypeID; } }
            public DataColumn IsDefaultColumn { get { return columnIsDefault; } }
            internal void InitVars()
            {
                columnCalendarID = Columns["CalendarID"];
                columnLeaveTypeID = Columns["LeaveTypeID"];
                columnIsDefault = Columns["IsDefault"];
            }
            private void InitClass()
            {
                // Both key columns have the first flag false and neither has the second, so both
                // values come from the caller, as the adapter's Insert shows.
                columnCalendarID = AddColumn("CalendarID", typeof(int), false, false);
                columnLeaveTypeID = AddColumn("LeaveTypeID", typeof(int), false, false);
                columnIsDefault = AddColumn("IsDefault", typeof(bool), true, false);
                // SetKey receives CalendarID first and LeaveTypeID second;
                // FindByCalendarIDLeaveTypeID and the adapter's UpdateKey use the same order.
                SetKey(columnCalendarID, columnLeaveTypeID);
            }
            public override DataTable Clone()
            {
                CalendarLeaveTypesDataTable cln = (CalendarLeaveTypesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CalendarLeaveTypesRow(builder);
            }
            public CalendarLeaveTypesRow NewCalendarLeaveTypesRow()
            {
                return (CalendarLeaveTypesRow)NewRow();
            }
            public void AddCalendarLeaveTypesRow(CalendarLeaveTypesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveCalendarLeaveTypesRow(CalendarLeaveTypesRow row)
            {
                Rows.Remove(row);
            }
            public CalendarLeaveTypesRow FindByCalendarIDLeaveTypeID(int CalendarID, int LeaveTypeID)
            {
                // The object array must follow the key's column order. For example,
                // FindByCalendarIDLeaveTypeID(3, 7) looks for CalendarID 3 with LeaveTypeID 7;
                // swapping the arguments would search for a different pair.
                return (CalendarLeaveTypesRow)Rows.Find(new object[] { CalendarID, LeaveTypeID });
            }
        }
        public partial class CalendarLeaveTypesRow : DataRow
        {
            /// <summary>
            /// CalendarLeaveTypesRow reads and writes the pair and its IsDefault flag through the
            /// cached table t.
            /// </summary>
            private readonly CalendarLeaveTypesDataTable t;
            internal CalendarLeaveTypesRow(DataRowBuilder rb) : base(rb)
            {
                t = (CalendarLeaveTypesDataTable)Table;
            }
            public int CalendarID
            {
                get { return TypedValue.Get<int>(this, t.CalendarIDColumn); }
                set { this[t.CalendarIDColumn] = value; }
            }
            public int LeaveTypeID
            {
                get { return TypedValue.Get<int>(this, t.LeaveTypeIDColumn); }
                set { this[t.LeaveTypeIDColumn] = value; }
            }
            public bool IsDefault
            {
                get { return TypedValue.Get<bool>(this, t.IsDefaultColumn); }
                set { this[t.IsDefaultColumn] = value; }
            }
        }
        [Serializable]
        public partial class ViewLeaveTypesDataTable : TypedTable<ViewLeaveTypesRow>
        {
            /// <summary>
            /// ViewLeaveTypesDataTable holds rows from the ViewLeaveTypes view: the LeaveTypes
            /// columns plus CalendarID and IsDefault. Its adapter's only query returns rows for a
            /// single calendar, and the table is keyed on LeaveTypeID alone.
            /// </summary>
            private DataColumn columnLeaveTypeID;
            private DataColumn columnDescription;
            private DataColumn columnAccrualTypeID;
            private DataColumn columnIsExtended;
            private DataColumn columnIsPaid;
            private DataColumn columnIsIllness;
            private DataColumn columnPayrollCode;
            private DataColumn columnCalendarID;
            private DataColumn columnIsDefault;
            public ViewLeaveTypesDataTable() : base("ViewLeaveTypes")
            {
                InitClass();
            }
            internal ViewLeaveTypesDataTable(DataTable table) : base(table)
            {
            }
            protected ViewLeaveTypesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn LeaveTypeIDColumn { get { return columnLeaveTypeID; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            public DataColumn AccrualTypeIDColumn { get { return columnAccrualTypeID; } }
            public DataColumn IsExtendedColumn { get { return columnIsExtended; } }
            public DataColumn IsPaidColumn { get { return columnIsPaid; } }
            public DataColumn IsIllnessColumn { get { return columnIsIllness; } }
            public DataColumn PayrollCodeColumn { get { return columnPayrollCode; } }
            public DataColumn CalendarIDColumn { get { return columnCalendarID; } }
            public DataColumn IsDefaultColumn { get { return columnIsDefault; } }
            internal void InitVars()
            {
                columnLeaveTypeID = Columns["LeaveTypeID"];
                columnDescription = Columns["Description"];
                columnAccrualTypeID = Columns["AccrualTypeID"];
                columnIsExtended = Columns["IsExtended"];
                columnIsPaid = Columns["IsPaid"];
                columnIsIllness = Columns["IsIllness"];
                columnPayrollCode = Columns["PayrollCode"];
                columnCalendarID = Columns["CalendarID"];
                columnIsDefault = Columns["IsDefault"];
            }
            private void InitClass()
            {
                // LeaveTypeID is the key but has no second flag, and the view's adapter defines no
                // UpdateTable and no insert.
                columnLeaveTypeID = AddColumn("LeaveTypeID", typeof(int), false, false);
                // Unlike LeaveTypes, this table sets no MaxLength on Description or PayrollCode,
                // so longer strings can be assigned to its rows.
                columnDescription = AddColumn("Description", typeof(string), true, false);
                columnAccrualTypeID = AddColumn("AccrualTypeID", typeof(int), true, false);
                columnIsExtended = AddColumn("IsExtended", typeof(bool), true, false);
                columnIsPaid = AddColumn("IsPaid", typeof(bool), true, false);
                columnIsIllness = AddColumn("IsIllness", typeof(bool), true, false);
                columnPayrollCode = AddColumn("PayrollCode", typeof(string), true, false);
                // CalendarID and IsDefault come from the calendar link. Every row that
                // GetDataByCalendar loads has CalendarID equal to the calendar asked for.
                columnCalendarID = AddColumn("CalendarID", typeof(int), true, false);
                columnIsDefault = AddColumn("IsDefault", typeof(bool), true, false);
                // Keying on LeaveTypeID alone means one table holds each leave type at most once,
                // which matches results limited to a single CalendarID.
                SetKey(columnLeaveTypeID);
            }
            public override DataTable Clone()
            {
                ViewLeaveTypesDataTable cln = (ViewLeaveTypesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewLeaveTypesRow(builder);
            }
            public ViewLeaveTypesRow NewViewLeaveTypesRow()
            {
                return (ViewLeaveTypesRow)NewRow();
            }
            public void AddViewLeaveTypesRow(ViewLeaveTypesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewLeaveTypesRow(ViewLeaveTypesRow row)
            {
                Rows.Remove(row);
            }
            public ViewLeaveTypesRow FindByLeaveTypeID(int LeaveTypeID)
            {
                return (ViewLeaveTypesRow)Rows.Find(new object[] { LeaveTypeID });
            }
        }
        public partial class ViewLeaveTypesRow : DataRow
        {
            /// <summary>
            /// ViewLeaveTypesRow gives typed access to a view row, with the same null helpers for
            /// PayrollCode as LeaveTypesRow.
            /// </summary>
            private readonly ViewLeaveTypesDataTable t;
            internal ViewLeaveTypesRow(DataRowBuilder rb) : base(rb)
            {
                t = (ViewLeaveTypesDataTable)Table;
            }
            public int LeaveTypeID
            {
                get { return TypedValue.Get<int>(this, t.LeaveTypeIDColumn); }
                set { this[t.LeaveTypeIDColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
            public int AccrualTypeID
            {
                get { return TypedValue.Get<int>(this, t.AccrualTypeIDColumn); }
                set { this[t.AccrualTypeIDColumn] = value; }
            }
            public bool IsExtended
            {
                get { return TypedValue.Get<bool>(this, t.IsExtendedColumn); }
                set { this[t.IsExtendedColumn] = value; }
            }
            public bool IsPaid
            {
                get { return TypedValue.Get<bool>(this, t.IsPaidColumn); }
                set { this[t.IsPaidColumn] = value; }
            }
            public bool IsIllness
            {
                get { return TypedValue.Get<bool>(this, t.IsIllnessColumn); }
                set { this[t.IsIllnessColumn] = value; }
            }
            public string PayrollCode
            {
                get { return TypedValue.Get<string>(this, t.PayrollCodeColumn); }
                set { this[t.PayrollCodeColumn] = value; }
            }
            public int CalendarID
            {
                get { return TypedValue.Get<int>(this, t.CalendarIDColumn); }
                set { this[t.CalendarIDColumn] = value; }
            }
            public bool IsDefault
            {
                get { return TypedValue.Get<bool>(this, t.IsDefaultColumn); }
                set { this[t.IsDefaultColumn] = value; }
            }
            /// <summary>
            /// Tests this view row's own PayrollCode column for a database null, in the same way as
            /// LeaveTypesRow.
            /// </summary>
            public bool IsPayrollCodeNull()
            {
                return IsNull(t.PayrollCodeColumn);
            }
            public void SetPayrollCodeNull()
            {
                this[t.PayrollCodeColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class TeleworkPoliciesDataTable : TypedTable<TeleworkPoliciesRow>
        {
            /// <summary>
            /// TeleworkPoliciesDataTable holds telework policies. Active decides which policies
            /// GetDataByActive returns, and WorkSchedulePeriodID refers to a WorkSchedulePeriods
            /// row by value only.
            /// </summary>
            private DataColumn columnTeleworkPolicyID;
            private DataColumn columnActive;
            private DataColumn columnDescription;
            private DataColumn columnWorkSchedulePeriodID;
            private DataColumn columnMaxDays;
            private DataColumn columnApprovalRequired;
            public TeleworkPoliciesDataTable() : base("TeleworkPolicies")
            {
                InitClass();
            }
            internal TeleworkPoliciesDataTable(DataTable table) : base(table)
            {
            }
            protected TeleworkPoliciesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn TeleworkPolicyIDColumn { get { return columnTeleworkPolicyID; } }
            public DataColumn ActiveColumn { get { return columnActive; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            public DataColumn WorkSchedulePeriodIDColumn { get { return columnWorkSchedulePeriodID; } }
            public DataColumn MaxDaysColumn { get { return columnMaxDays; } }
            public DataColumn ApprovalRequiredColumn { get { return columnApprovalRequired; } }
            internal void InitVars()
            {
                columnTeleworkPolicyID = Columns["TeleworkPolicyID"];
                columnActive = Columns["Active"];
                columnDescription = Columns["Description"];
                columnWorkSchedulePeriodID = Columns["WorkSchedulePeriodID"];
                columnMaxDays = Columns["MaxDays"];
                columnApprovalRequired = Columns["ApprovalRequired"];
            }
            private void InitClass()
            {
                // TeleworkPolicyID carries the second flag, and both adapter INSERT forms leave it
                // out.
                columnTeleworkPolicyID = AddColumn("TeleworkPolicyID", typeof(int), false, true);
                columnActive = AddColumn("Active", typeof(bool), true, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                columnDescription.MaxLength = 100;
                columnWorkSchedulePeriodID = AddColumn("WorkSchedulePeriodID", typeof(int), true, false);
                columnMaxDays = AddColumn("MaxDays", typeof(int), true, false);
                // ApprovalRequired is the column that the shorter adapter Insert and Update
                // overloads leave out, so rows written through them keep whatever value the
                // database holds for it.
                columnApprovalRequired = AddColumn("ApprovalRequired", typeof(bool), true, false);
                SetKey(columnTeleworkPolicyID);
            }
            public override DataTable Clone()
            {
                TeleworkPoliciesDataTable cln = (TeleworkPoliciesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TeleworkPoliciesRow(builder);
            }
            public TeleworkPoliciesRow NewTeleworkPoliciesRow()
            {
                return (TeleworkPoliciesRow)NewRow();
            }
            public void AddTeleworkPoliciesRow(TeleworkPoliciesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveTeleworkPoliciesRow(TeleworkPoliciesRow row)
            {
                Rows.Remove(row);
            }
            public TeleworkPoliciesRow FindByTeleworkPolicyID(int TeleworkPolicyID)
            {
                // Finds a telework policy by key and returns null when absent.
                return (TeleworkPoliciesRow)Rows.Find(new object[] { TeleworkPolicyID });
            }
        }
        public partial class TeleworkPoliciesRow : DataRow
        {
            /// <summary>
            /// TeleworkPoliciesRow has no null helpers, so a database null in any column, including
            /// Active, is handled by TypedValue.Get.
            /// </summary>
            private readonly TeleworkPoliciesDataTable t;
            internal TeleworkPoliciesRow(DataRowBuilder rb) : base(rb)
            {
                t = (TeleworkPoliciesDataTable)Table;
            }
            public int TeleworkPolicyID
            {
                get { return TypedValue.Get<int>(this, t.TeleworkPolicyIDColumn); }
                set { this[t.TeleworkPolicyIDColumn] = value; }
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
            public int WorkSchedulePeriodID
            {
                get { return TypedValue.Get<int>(this, t.WorkSchedulePeriodIDColumn); }
                set { this[t.WorkSchedulePeriodIDColumn] = value; }
            }
            public int MaxDays
            {
                get { return TypedValue.Get<int>(this, t.MaxDaysColumn); }
                set { this[t.MaxDaysColumn] = value; }
            }
            public bool ApprovalRequired
            {
                get { return TypedValue.Get<bool>(this, t.ApprovalRequiredColumn); }
                set { this[t.ApprovalRequiredColumn] = value; }
            }
        }
        [Serializable]
        public partial class WorkSchedulePeriodsDataTable : TypedTable<WorkSchedulePeriodsRow>
        {
            /// <summary>
            /// WorkSchedulePeriodsDataTable is a small lookup of periods keyed on
            /// WorkSchedulePeriodID, which has no second flag. TeleworkPolicies,
            /// WorkSchedulePolicies and the units-in-period view each carry a WorkSchedulePeriodID
            /// that matches these keys by value.
            /// </summary>
            private DataColumn columnWorkSchedulePeriodID;
            private DataColumn columnDescription;
            public WorkSchedulePeriodsDataTable() : base("WorkSchedulePeriods")
            {
                InitClass();
            }
            internal WorkSchedulePeriodsDataTable(DataTable table) : base(table)
            {
            }
            protected WorkSchedulePeriodsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn WorkSchedulePeriodIDColumn { get { return columnWorkSchedulePeriodID; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            internal void InitVars()
            {
                columnWorkSchedulePeriodID = Columns["WorkSchedulePeriodID"];
                columnDescription = Columns["Description"];
            }
            private void InitClass()
            {
                columnWorkSchedulePeriodID = AddColumn("WorkSchedulePeriodID", typeof(int), false, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                columnDescription.MaxLength = 100;
                SetKey(columnWorkSchedulePeriodID);
            }
            public override DataTable Clone()
            {
                WorkSchedulePeriodsDataTable cln = (WorkSchedulePeriodsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new WorkSchedulePeriodsRow(builder);
            }
            public WorkSchedulePeriodsRow NewWorkSchedulePeriodsRow()
            {
                return (WorkSchedulePeriodsRow)NewRow();
            }
            public void AddWorkSchedulePeriodsRow(WorkSchedulePeriodsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveWorkSchedulePeriodsRow(WorkSchedulePeriodsRow row)
            {
                Rows.Remove(row);
            }
            public WorkSchedulePeriodsRow FindByWorkSchedulePeriodID(int WorkSchedulePeriodID)
            {
                // Finds a period by its key and returns null when absent.
                return (WorkSchedulePeriodsRow)Rows.Find(new object[] { WorkSchedulePeriodID });
            }
        }
        public partial class WorkSchedulePeriodsRow : DataRow
        {
            /// <summary>
            /// WorkSchedulePeriodsRow reads and writes the period key and its Description.
            /// </summary>
            private readonly WorkSchedulePeriodsDataTable t;
            internal WorkSchedulePeriodsRow(DataRowBuilder rb) : base(rb)
            {
                t = (WorkSchedulePeriodsDataTable)Table;
            }
            public int WorkSchedulePeriodID
            {
                get { return TypedValue.Get<int>(this, t.WorkSchedulePeriodIDColumn); }
                set { this[t.WorkSchedulePeriodIDColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
        }
        [Serializable]
        public partial class WorkSchedulePoliciesDataTable : TypedTable<WorkSchedulePoliciesRow>
        {
            /// <summary>
            /// WorkSchedulePoliciesDataTable holds work schedule policies. Each policy has rules in
            /// WorkSchedulePolicyRules and may name one of them through DefaultPolicyRuleID, the
            /// only column here with IsNull and SetNull helpers.
            /// </summary>
            private DataColumn columnWorkSchedulePolicyID;
            private DataColumn columnActive;
            private DataColumn columnDescription;
            private DataColumn columnWorkSchedulePeriodID;
            private DataColumn columnOfficeClosureMinutes;
            private DataColumn columnApprovalRequired;
            private DataColumn columnRateFactor;
            private DataColumn columnDefaultPolicyRuleID;
            public WorkSchedulePoliciesDataTable() : base("WorkSchedulePolicies")
            {
                InitClass();
            }
            internal WorkSchedulePoliciesDataTable(DataTable table) : base(table)
            {
            }
            protected WorkSchedulePoliciesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn WorkSchedulePolicyIDColumn { get { return columnWorkSchedulePolicyID; } }
            public DataColumn ActiveColumn { get { return columnActive; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            public DataColumn WorkSchedulePeriodIDColumn { get { return columnWorkSchedulePeriodID; } }
            public DataColumn OfficeClosureMinutesColumn { get { return columnOfficeClosureMinutes; } }
            public DataColumn ApprovalRequiredColumn { get { return columnApprovalRequired; } }
            public DataColumn RateFactorColumn { get { return columnRateFactor; } }
            public DataColumn DefaultPolicyRuleIDColumn { get { return columnDefaultPolicyRuleID; } }
            internal void InitVars()
            {
                columnWorkSchedulePolicyID = Columns["WorkSchedulePolicyID"];
                columnActive = Columns["Active"];
                columnDescription = Columns["Description"];
                columnWorkSchedulePeriodID = Columns["WorkSchedulePeriodID"];
                columnOfficeClosureMinutes = Columns["OfficeClosureMinutes"];
                columnApprovalRequired = Columns["ApprovalRequired"];
                columnRateFactor = Columns["RateFactor"];
                columnDefaultPolicyRuleID = Columns["DefaultPolicyRuleID"];
            }
            private void InitClass()
            {
                columnWorkSchedulePolicyID = AddColumn("WorkSchedulePolicyID", typeof(int), false, true);
                columnActive = AddColumn("Active", typeof(bool), true, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                columnDescription.MaxLength = 100;
                columnWorkSchedulePeriodID = AddColumn("WorkSchedulePeriodID", typeof(int), true, false);
                columnOfficeClosureMinutes = AddColumn("OfficeClosureMinutes", typeof(int), true, false);
                columnApprovalRequired = AddColumn("ApprovalRequired", typeof(bool), true, false);
                // RateFactor is the only decimal column in the set, so it keeps exact fractional
                // values such as 1.25 without binary rounding.
                columnRateFactor = AddColumn("RateFactor", typeof(decimal), true, false);
                // DefaultPolicyRuleID refers to a WorkSchedulePolicyRules key. The adapter takes
                // it as an int?, so a policy can be written without a default rule.
                columnDefaultPolicyRuleID = AddColumn("DefaultPolicyRuleID", typeof(int), true, false);
                SetKey(columnWorkSchedulePolicyID);
            }
            public override DataTable Clone()
            {
                WorkSchedulePoliciesDataTable cln = (WorkSchedulePoliciesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new WorkSchedulePoliciesRow(builder);
            }
            public WorkSchedulePoliciesRow NewWorkSchedulePoliciesRow()
            {
                return (WorkSchedulePoliciesRow)NewRow();
            }
            public void AddWorkSchedulePoliciesRow(WorkSchedulePoliciesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveWorkSchedulePoliciesRow(WorkSchedulePoliciesRow row)
            {
                Rows.Remove(row);
            }
            public WorkSchedulePoliciesRow FindByWorkSchedulePolicyID(int WorkSchedulePolicyID)
            {
                // Finds a policy by key and returns null when absent.
                return (WorkSchedulePoliciesRow)Rows.Find(new object[] { WorkSchedulePolicyID });
            }
        }
        public partial class WorkSchedulePoliciesRow : DataRow
        {
            /// <summary>
            /// WorkSchedulePoliciesRow gives typed access to a policy, with null helpers only for
            /// DefaultPolicyRuleID.
            /// </summary>
            private readonly WorkSchedulePoliciesDataTable t;
            internal WorkSchedulePoliciesRow(DataRowBuilder rb) : base(rb)
            {
                t = (WorkSchedulePoliciesDataTable)Table;
            }
            public int WorkSchedulePolicyID
            {
                get { return TypedValue.Get<int>(this, t.WorkSchedulePolicyIDColumn); }
                set { this[t.WorkSchedulePolicyIDColumn] = value; }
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
            public int WorkSchedulePeriodID
            {
                get { return TypedValue.Get<int>(this, t.WorkSchedulePeriodIDColumn); }
                set { this[t.WorkSchedulePeriodIDColumn] = value; }
            }
            public int OfficeClosureMinutes
            {
                get { return TypedValue.Get<int>(this, t.OfficeClosureMinutesColumn); }
                set { this[t.OfficeClosureMinutesColumn] = value; }
            }
            public bool ApprovalRequired
            {
                get { return TypedValue.Get<bool>(this, t.ApprovalRequiredColumn); }
                set { this[t.ApprovalRequiredColumn] = value; }
            }
            /// <summary>
            /// RateFactor is read back through TypedValue.Get&lt;decimal&gt;, keeping the exact
            /// decimal value.
            /// </summary>
            public decimal RateFactor
            {
                get { return TypedValue.Get<decimal>(this, t.RateFactorColumn); }
                set { this[t.RateFactorColumn] = value; }
            }
            /// <summary>
            /// The getter returns an int, which cannot hold null. Check IsDefaultPolicyRuleIDNull
            /// first when a policy may have no default rule.
            /// </summary>
            public int DefaultPolicyRuleID
            {
                get { return TypedValue.Get<int>(this, t.DefaultPolicyRuleIDColumn); }
                set { this[t.DefaultPolicyRuleIDColumn] = value; }
            }
            /// <summary>
            /// Returns true when no default rule is stored for this policy, using DataRow.IsNull.
            /// </summary>
            public bool IsDefaultPolicyRuleIDNull()
            {
                return IsNull(t.DefaultPolicyRuleIDColumn);
            }
            /// <summary>
            /// Clears the default rule in memory by storing DBNull.Value. The adapter's
            /// UpdateDefaultRule takes an int? for writing the same column.
            /// </summary>
            public void SetDefaultPolicyRuleIDNull()
            {
                this[t.DefaultPolicyRuleIDColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class WorkSchedulePolicyRulesDataTable : TypedTable<WorkSchedulePolicyRulesRow>
        {
            /// <summary>
            /// WorkSchedulePolicyRulesDataTable holds the rules of each policy. Every rule belongs
            /// to one WorkSchedulePolicyID and pairs a MinutesInDay value with a DayCount. The
            /// adapter's queries order rules by MinutesInDay within each policy.
            /// </summary>
            private DataColumn columnWorkSchedulePolicyRuleID;
            private DataColumn columnWorkSchedulePolicyID;
            private DataColumn columnMinutesInDay;
            private DataColumn columnDayCount;
            public WorkSchedulePolicyRulesDataTable() : base("WorkSchedulePolicyRules")
            {
                InitClass();
            }
            internal WorkSchedulePolicyRulesDataTable(DataTable table) : base(table)
            {
            }
            protected WorkSchedulePolicyRulesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn WorkSchedulePolicyRuleIDColumn { get { return columnWorkSchedulePolicyRuleID; } }
            public DataColumn WorkSchedulePolicyIDColumn { get { return columnWorkSchedulePolicyID; } }
            public DataColumn MinutesInDayColumn { get { return columnMinutesInDay; } }
            public DataColumn DayCountColumn { get { return columnDayCount; } }
            internal void InitVars()
            {
                columnWorkSchedulePolicyRuleID = Columns["WorkSchedulePolicyRuleID"];
                columnWorkSchedulePolicyID = Columns["WorkSchedulePolicyID"];
                columnMinutesInDay = Columns["MinutesInDay"];
                columnDayCount = Columns["DayCount"];
            }
            private void InitClass()
            {
                columnWorkSchedulePolicyRuleID = AddColumn("WorkSchedulePolicyRuleID", typeof(int), false, true);
                // WorkSchedulePolicyID groups rules by policy, and the adapter's DeleteByPolicy
                // removes all rules that share one value of it.
                columnWorkSchedulePolicyID = AddColumn("WorkSchedulePolicyID", typeof(int), true, false);
                columnMinutesInDay = AddColumn("MinutesInDay", typeof(int), true, false);
                columnDayCount = AddColumn("DayCount", typeof(int), true, false);
                SetKey(columnWorkSchedulePolicyRuleID);
            }
            public override DataTable Clone()
            {
                WorkSchedulePolicyRulesDataTable cln = (WorkSchedulePolicyRulesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new WorkSchedulePolicyRulesRow(builder);
            }
            public WorkSchedulePolicyRulesRow NewWorkSchedulePolicyRulesRow()
            {
                return (WorkSchedulePolicyRulesRow)NewRow();
            }
            public void AddWorkSchedulePolicyRulesRow(WorkSchedulePolicyRulesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveWorkSchedulePolicyRulesRow(WorkSchedulePolicyRulesRow row)
            {
                Rows.Remove(row);
            }
            public WorkSchedulePolicyRulesRow FindByWorkSchedulePolicyRuleID(int WorkSchedulePolicyRuleID)
            {
                // Finds a rule by its own key and returns null when absent.
                return (WorkSchedulePolicyRulesRow)Rows.Find(new object[] { WorkSchedulePolicyRuleID });
            }
        }
        public partial class WorkSchedulePolicyRulesRow : DataRow
        {
            /// <summary>
            /// WorkSchedulePolicyRulesRow reads and writes a rule's four columns through the cached
            /// table t.
            /// </summary>
            private readonly WorkSchedulePolicyRulesDataTable t;
            internal WorkSchedulePolicyRulesRow(DataRowBuilder rb) : base(rb)
            {
                t = (WorkSchedulePolicyRulesDataTable)Table;
            }
            public int WorkSchedulePolicyRuleID
            {
                get { return TypedValue.Get<int>(this, t.WorkSchedulePolicyRuleIDColumn); }
                set { this[t.WorkSchedulePolicyRuleIDColumn] = value; }
            }
            public int WorkSchedulePolicyID
            {
                get { return TypedValue.Get<int>(this, t.WorkSchedulePolicyIDColumn); }
                set { this[t.WorkSchedulePolicyIDColumn] = value; }
            }
            /// <summary>
            /// MinutesInDay is the sort column of the adapter's queries, so rules in a filled table
            /// appear in rising MinutesInDay order.
            /// </summary>
            public int MinutesInDay
            {
                get { return TypedValue.Get<int>(this, t.MinutesInDayColumn); }
                set { this[t.MinutesInDayColumn] = value; }
            }
            public int DayCount
            {
                get { return TypedValue.Get<int>(this, t.DayCountColumn); }
                set { this[t.DayCountColumn] = value; }
            }
        }
        [Serializable]
        public partial class ViewWorkSchedulePolicyRulesDataTable : TypedTable<ViewWorkSchedulePolicyRulesRow>
        {
            /// <summary>
            /// ViewWorkSchedulePolicyRulesDataTable holds rows from the ViewWorkSchedulePolicyRules
            /// view: a rule's columns plus Policy, IsDefault and Description. Its adapter only
            /// reads, and only Policy and Description have null helpers.
            /// </summary>
            private DataColumn columnWorkSchedulePolicyRuleID;
            private DataColumn columnWorkSchedulePolicyID;
            private DataColumn columnPolicy;
            private DataColumn columnMinutesInDay;
            private DataColumn columnDayCount;
            private DataColumn columnIsDefault;
            private DataColumn columnDescription;
            public ViewWorkSchedulePolicyRulesDataTable() : base("ViewWorkSchedulePolicyRules")
            {
                InitClass();
            }
            internal ViewWorkSchedulePolicyRulesDataTable(DataTable table) : base(table)
            {
            }
            protected ViewWorkSchedulePolicyRulesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn WorkSchedulePolicyRuleIDColumn { get { return columnWorkSchedulePolicyRuleID; } }
            public DataColumn WorkSchedulePolicyIDColumn { get { return columnWorkSchedulePolicyID; } }
            public DataColumn PolicyColumn { get { return columnPolicy; } }
            public DataColumn MinutesInDayColumn { get { return columnMinutesInDay; } }
            public DataColumn DayCountColumn { get { return columnDayCount; } }
            public DataColumn IsDefaultColumn { get { return columnIsDefault; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            internal void InitVars()
            {
                columnWorkSchedulePolicyRuleID = Columns["WorkSchedulePolicyRuleID"];
                columnWorkSchedulePolicyID = Columns["WorkSchedulePolicyID"];
                columnPolicy = Columns["Policy"];
                columnMinutesInDay = Columns["MinutesInDay"];
                columnDayCount = Columns["DayCount"];
                columnIsDefault = Columns["IsDefault"];
                columnDescription = Columns["Description"];
            }
            private void InitClass()
            {
                // Keyed on WorkSchedulePolicyRuleID with no second flag; the view's adapter
                // defines no insert.
                columnWorkSchedulePolicyRuleID = AddColumn("WorkSchedulePolicyRuleID", typeof(int), false, false);
                columnWorkSchedulePolicyID = AddColumn("WorkSchedulePolicyID", typeof(int), true, false);
                // Policy is a string with no MaxLength. The adapter's GetData sorts by it, and SQL
                // Server places NULL values first in an ascending sort.
                columnPolicy = AddColumn("Policy", typeof(string), true, false);
                columnMinutesInDay = AddColumn("MinutesInDay", typeof(int), true, false);
                columnDayCount = AddColumn("DayCount", typeof(int), true, false);
                columnIsDefault = AddColumn("IsDefault", typeof(bool), true, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                SetKey(columnWorkSchedulePolicyRuleID);
            }
            public override DataTable Clone()
            {
                ViewWorkSchedulePolicyRulesDataTable cln = (ViewWorkSchedulePolicyRulesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewWorkSchedulePolicyRulesRow(builder);
            }
            public ViewWorkSchedulePolicyRulesRow NewViewWorkSchedulePolicyRulesRow()
            {
                return (ViewWorkSchedulePolicyRulesRow)NewRow();
            }
            public void AddViewWorkSchedulePolicyRulesRow(ViewWorkSchedulePolicyRulesRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewWorkSchedulePolicyRulesRow(ViewWorkSchedulePolicyRulesRow row)
            {
                Rows.Remove(row);
            }
            public ViewWorkSchedulePolicyRulesRow FindByWorkSchedulePolicyRuleID(int WorkSchedulePolicyRuleID)
            {
                return (ViewWorkSchedulePolicyRulesRow)Rows.Find(new object[] { WorkSchedulePolicyRuleID });
            }
        }
        public partial class ViewWorkSchedulePolicyRulesRow : DataRow
        {
            /// <summary>
            /// ViewWorkSchedulePolicyRulesRow gives typed access to a view row, with null helpers
            /// for Policy and Description.
            /// </summary>
            private readonly ViewWorkSchedulePolicyRulesDataTable t;
            internal ViewWorkSchedulePolicyRulesRow(DataRowBuilder rb) : base(rb)
            {
                t = (ViewWorkSchedulePolicyRulesDataTable)Table;
            }
            public int WorkSchedulePolicyRuleID
            {
                get { return TypedValue.Get<int>(this, t.WorkSchedulePolicyRuleIDColumn); }
                set { this[t.WorkSchedulePolicyRuleIDColumn] = value; }
            }
            public int WorkSchedulePolicyID
            {
                get { return TypedValue.Get<int>(this, t.WorkSchedulePolicyIDColumn); }
                set { this[t.WorkSchedulePolicyIDColumn] = value; }
            }
            public string Policy
            {
                get { return TypedValue.Get<string>(this, t.PolicyColumn); }
                set { this[t.PolicyColumn] = value; }
            }
            public int MinutesInDay
            {
                get { return TypedValue.Get<int>(this, t.MinutesInDayColumn); }
                set { this[t.MinutesInDayColumn] = value; }
            }
            public int DayCount
            {
                get { return TypedValue.Get<int>(this, t.DayCountColumn); }
                set { this[t.DayCountColumn] = value; }
            }
            public bool IsDefault
            {
                get { return TypedValue.Get<bool>(this, t.IsDefaultColumn); }
                set { this[t.IsDefaultColumn] = value; }
            }
            public string Description
            {
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
            /// <summary>
            /// Tests Policy for a database null, so callers can check before reading the string
            /// through the typed getter.
            /// </summary>
            public bool IsPolicyNull()
            {
                return IsNull(t.PolicyColumn);
            }
            public void SetPolicyNull()
            {
                this[t.PolicyColumn] = Convert.DBNull;
            }
            /// <summary>
            /// Tests Description for a database null; SetDescriptionNull below stores DBNull.Value
            /// in the same column.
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
        public partial class ViewWorkSchedulePoliciesUnitsInPeriodDataTable : TypedTable<ViewWorkSchedulePoliciesUnitsInPeriodRow>
        {
            /// <summary>
            /// ViewWorkSchedulePoliciesUnitsInPeriodDataTable holds rows from the view, each giving
            /// a policy, its period and MinutesInPeriod. The key on WorkSchedulePolicyID means the
            /// table can hold each policy at most once.
            /// </summary>
            private DataColumn columnWorkSchedulePolicyID;
            private DataColumn columnWorkSchedulePeriodID;
            private DataColumn columnMinutesInPeriod;
            public ViewWorkSchedulePoliciesUnitsInPeriodDataTable() : base("ViewWorkSchedulePoliciesUnitsInPeriod")
            {
                InitClass();
            }
            internal ViewWorkSchedulePoliciesUnitsInPeriodDataTable(DataTable table) : base(table)
            {
            }
            protected ViewWorkSchedulePoliciesUnitsInPeriodDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn WorkSchedulePolicyIDColumn { get { return columnWorkSchedulePolicyID; } }
            public DataColumn WorkSchedulePeriodIDColumn { get { return columnWorkSchedulePeriodID; } }
            public DataColumn MinutesInPeriodColumn { get { return columnMinutesInPeriod; } }
            internal void InitVars()
            {
                columnWorkSchedulePolicyID = Columns["WorkSchedulePolicyID"];
                columnWorkSchedulePeriodID = Columns["WorkSchedulePeriodID"];
                columnMinutesInPeriod = Columns["MinutesInPeriod"];
            }
            private void InitClass()
            {
                columnWorkSchedulePolicyID = AddColumn("WorkSchedulePolicyID", typeof(int), false, false);
                columnWorkSchedulePeriodID = AddColumn("WorkSchedulePeriodID", typeof(int), true, false);
                columnMinutesInPeriod = AddColumn("MinutesInPeriod", typeof(int), true, false);
                SetKey(columnWorkSchedulePolicyID);
            }
            public override DataTable Clone()
            {
                ViewWorkSchedulePoliciesUnitsInPeriodDataTable cln = (ViewWorkSchedulePoliciesUnitsInPeriodDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ViewWorkSchedulePoliciesUnitsInPeriodRow(builder);
            }
            public ViewWorkSchedulePoliciesUnitsInPeriodRow NewViewWorkSchedulePoliciesUnitsInPeriodRow()
            {
                return (ViewWorkSchedulePoliciesUnitsInPeriodRow)NewRow();
            }
            public void AddViewWorkSchedulePoliciesUnitsInPeriodRow(ViewWorkSchedulePoliciesUnitsInPeriodRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewWorkSchedulePoliciesUnitsInPeriodRow(ViewWorkSchedulePoliciesUnitsInPeriodRow row)
            {
                Rows.Remove(row);
            }
            public ViewWorkSchedulePoliciesUnitsInPeriodRow FindByWorkSchedulePolicyID(int WorkSchedulePolicyID)
            {
                // Gives a policy's MinutesInPeriod in a single key lookup, or null when the view
                // returned no row for that policy.
                return (ViewWorkSchedulePoliciesUnitsInPeriodRow)Rows.Find(new object[] { WorkSchedulePolicyID });
            }
        }
        public partial class ViewWorkSchedulePoliciesUnitsInPeriodRow : DataRow
        {
            /// <summary>
            /// ViewWorkSchedulePoliciesUnitsInPeriodRow has no null helpers, so a database null in
            /// MinutesInPeriod is handled by TypedValue.Get.
            /// </summary>
            private readonly ViewWorkSchedulePoliciesUnitsInPeriodDataTable t;
            internal ViewWorkSchedulePoliciesUnitsInPeriodRow(DataRowBuilder rb) : base(rb)
            {
                t = (ViewWorkSchedulePoliciesUnitsInPeriodDataTable)Table;
            }
            public int WorkSchedulePolicyID
            {
                get { return TypedValue.Get<int>(this, t.WorkSchedulePolicyIDColumn); }
                set { this[t.WorkSchedulePolicyIDColumn] = value; }
            }
            public int WorkSchedulePeriodID
            {
                get { return TypedValue.Get<int>(this, t.WorkSchedulePeriodIDColumn); }
                set { this[t.WorkSchedulePeriodIDColumn] = value; }
            }
            public int MinutesInPeriod
            {
                get { return TypedValue.Get<int>(this, t.MinutesInPeriodColumn); }
                set { this[t.MinutesInPeriodColumn] = value; }
            }
        }
    }
}

namespace Vallanor.Data.PcyDataTableAdapters
{
    public partial class AccrualTypesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The AccrualTypes adapter names its update table and key for TableAdapterBase. It names
        /// no UpdateIdentity, matching a key column without the second flag, and its only query
        /// method reads.
        /// </summary>
        protected override string UpdateTable { get { return "AccrualTypes"; } }
        /// <summary>
        /// UpdateKey builds a new array on every call, so a caller that edits the returned array
        /// cannot change the key the next call returns.
        /// </summary>
        protected override string[] UpdateKey { get { return new string[] { "AccrualTypeID" }; } }
        public PcyData.AccrualTypesDataTable GetData()
        {
            // Loads every accrual type ordered by AccrualTypeID; the generic argument makes
            // GetTable return the result as an AccrualTypesDataTable.
            return GetTable<PcyData.AccrualTypesDataTable>(@"SELECT * FROM AccrualTypes ORDER BY AccrualTypeID");
        }
    }
    public partial class LeaveTypesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The LeaveTypes adapter names table, key and identity column for TableAdapterBase,
        /// matching LeaveTypesDataTable's key and its second-flag column.
        /// </summary>
        protected override string UpdateTable { get { return "LeaveTypes"; } }
        protected override string[] UpdateKey { get { return new string[] { "LeaveTypeID" }; } }
        protected override string UpdateIdentity { get { return "LeaveTypeID"; } }
        public PcyData.LeaveTypesDataTable GetData()
        {
            // Sorted by Description rather than by key, so rows come back in name order.
            return GetTable<PcyData.LeaveTypesDataTable>(@"SELECT * FROM LeaveTypes ORDER BY Description");
        }
        public PcyData.LeaveTypesDataTable GetDataByID(int LeaveTypeID)
        {
            return GetTable<PcyData.LeaveTypesDataTable>(@"SELECT * FROM LeaveTypes WHERE LeaveTypeID = @LeaveTypeID",
                "LeaveTypeID", LeaveTypeID);
        }
        public PcyData.LeaveTypesDataTable GetDataByAccruing()
        {
            // Leaves out every leave type whose AccrualTypeID is 10. A row with a NULL
            // AccrualTypeID is left out too, because a <> comparison with NULL is never true in
            // SQL.
            return GetTable<PcyData.LeaveTypesDataTable>(@"SELECT * FROM LeaveTypes WHERE AccrualTypeID <> 10
                ORDER BY Description");
        }
        public int DeleteByID(int LeaveTypeID)
        {
            // Deletes only the LeaveTypes row. Rows in LeaveTypePolicies and CalendarLeaveTypes
            // with the same LeaveTypeID are not touched by this statement; their adapters each
            // provide a DeleteByLeaveType.
            return Execute(@"DELETE FROM LeaveTypes WHERE LeaveTypeID = @LeaveTypeID", "LeaveTypeID", LeaveTypeID);
        }
        public int Insert(string Description, int AccrualTypeID, bool IsExtended, bool IsPaid, bool IsIllness,
            string PayrollCode)
        {
            // LeaveTypeID is not in the column list, so its value comes from the database, and
            // this statement does not read it back.
            return Execute(@"INSERT INTO LeaveTypes (Description, AccrualTypeID, IsExtended, IsPaid, IsIllness,
                PayrollCode) VALUES (@Description, @AccrualTypeID, @IsExtended, @IsPaid, @IsIllness, @PayrollCode)",
                "Description", Description, "AccrualTypeID", AccrualTypeID, "IsExtended", IsExtended, "IsPaid", IsPaid,
                "IsIllness", IsIllness, "PayrollCode", PayrollCode);
        }
        public int Update(string Description, int AccrualTypeID, bool IsExtended, bool IsPaid, bool IsIllness,
            string PayrollCode, int Original_LeaveTypeID, string Original_Description, int Original_AccrualTypeID,
            bool Original_IsExtended, bool Original_IsPaid, bool Original_IsIllness, string Original_PayrollCode)
        {
            // Locates the row by Original_LeaveTypeID alone and overwrites all six other columns,
            // so callers must pass every value, not only the changed ones. The key itself is never
            // changed.
            return Execute(@"UPDATE LeaveTypes SET Description = @Description, AccrualTypeID = @AccrualTypeID,
                IsExtended = @IsExtended, IsPaid = @IsPaid, IsIllness = @IsIllness, PayrollCode = @PayrollCode
                WHERE LeaveTypeID = @Original_LeaveTypeID",
                "Description", Description, "AccrualTypeID", AccrualTypeID, "IsExtended", IsExtended, "IsPaid", IsPaid,
                "IsIllness", IsIllness, "PayrollCode", PayrollCode, "Original_LeaveTypeID", Original_LeaveTypeID,
                "Original_Description", Original_Description, "Original_AccrualTypeID", Original_AccrualTypeID,
                "Original_IsExtended", Original_IsExtended, "Original_IsPaid", Original_IsPaid,
                "Original_IsIllness", Original_IsIllness, "Original_PayrollCode", Original_PayrollCode);
        }
        public int Delete(int Original_LeaveTypeID, string Original_Description, int Original_AccrualTypeID,
            bool Original_IsExtended, bool Original_IsPaid, bool Original_IsIllness, string Original_PayrollCode)
        {
            // Deletes by Original_LeaveTypeID alone, whatever the row's other columns currently
            // hold.
            return Execute(@"DELETE FROM LeaveTypes WHERE LeaveTypeID = @Original_LeaveTypeID",
                "Original_LeaveTypeID", Original_LeaveTypeID, "Original_Description", Original_Description,
                "Original_AccrualTypeID", Original_AccrualTypeID, "Original_IsExtended", Original_IsExtended,
                "Original_IsPaid", Original_IsPaid, "Original_IsIllness", Original_IsIllness,
                "Original_PayrollCode", Original_PayrollCode);
        }
    }
    public partial class LeaveTypeSubTypesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The sub type adapter names table, key and identity column, matching
        /// LeaveTypeSubTypesDataTable.
        /// </summary>
        protected override string UpdateTable { get { return "LeaveTypeSubTypes"; } }
        protected override string[] UpdateKey { get { return new string[] { "LeaveTypeSubTypeID" }; } }
        protected override string UpdateIdentity { get { return "LeaveTypeSubTypeID"; } }
        public PcyData.LeaveTypeSubTypesDataTable GetDataByLeaveType(int LeaveTypeID)
        {
            // The only read query here, filtered to one leave type; a leave type with no sub types
            // yields an empty table.
            return GetTable<PcyData.LeaveTypeSubTypesDataTable>(@"SELECT * FROM LeaveTypeSubTypes
                WHERE LeaveTypeID = @LeaveTypeID ORDER BY Description", "LeaveTypeID", LeaveTypeID);
        }
        public int Insert(int LeaveTypeID, string Description)
        {
            // LeaveTypeSubTypeID is left to the database; LeaveTypeID is stored as given, without
            // any check against LeaveTypes in this code.
            return Execute(@"INSERT INTO LeaveTypeSubTypes (LeaveTypeID, Description)
                VALUES (@LeaveTypeID, @Description)", "LeaveTypeID", LeaveTypeID, "Description", Description);
        }
        public int Update(int LeaveTypeID, string Description, int Original_LeaveTypeSubTypeID)
        {
            // Because LeaveTypeID is among the columns set, an update can move a sub type to
            // another leave type; the row is located by Original_LeaveTypeSubTypeID.
            return Execute(@"UPDATE LeaveTypeSubTypes SET LeaveTypeID = @LeaveTypeID, Description = @Description
                WHERE LeaveTypeSubTypeID = @Original_LeaveTypeSubTypeID",
                "LeaveTypeID", LeaveTypeID, "Description", Description,
                "Original_LeaveTypeSubTypeID", Original_LeaveTypeSubTypeID);
        }
        public int Delete(int Original_LeaveTypeSubTypeID)
        {
            // Deletes one sub type by key.
            return Execute(@"DELETE FROM LeaveTypeSubTypes WHERE LeaveTypeSubTypeID = @Original_LeaveTypeSubTypeID",
                "Original_LeaveTypeSubTypeID", Original_LeaveTypeSubTypeID);
        }
    }
    public partial class LeaveTypePoliciesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The policies adapter names table, key and identity column, matching
        /// LeaveTypePoliciesDataTable.
        /// </summary>
        protected override string UpdateTable { get { return "LeaveTypePolicies"; } }
        protected override string[] UpdateKey { get { return new string[] { "LeaveTypePolicyID" }; } }
        protected override string UpdateIdentity { get { return "LeaveTypePolicyID"; } }
        public PcyData.LeaveTypePoliciesDataTable GetDataByCategory(int EmployeeCategoryID)
        {
            // Returns one category's policies grouped by leave type, with thresholds rising inside
            // each group; for example, rows at 0, 5 and 10 years come back in that order.
            return GetTable<PcyData.LeaveTypePoliciesDataTable>(@"SELECT * FROM LeaveTypePolicies
                WHERE EmployeeCategoryID = @EmployeeCategoryID ORDER BY LeaveTypeID, MinServiceYears",
                "EmployeeCategoryID", EmployeeCategoryID);
        }
        public PcyData.LeaveTypePoliciesDataTable GetDataByTypeAndCategoryAndServiceYears(int LeaveTypeID,
            int ServiceYears, int EmployeeCategoryID)
        {
            // The subquery finds the largest MinServiceYears not above ServiceYears for the same
            // leave type and category; the outer query returns the rows at that threshold. With
            // thresholds 0, 5 and 10, ServiceYears 7 selects 5 and ServiceYears 10 selects 10. If
            // every threshold exceeds ServiceYears, the subquery yields NULL, the equality never
            // holds and the result is empty. Two rows at the chosen threshold both come back.
            return GetTable<PcyData.LeaveTypePoliciesDataTable>(@"SELECT * FROM LeaveTypePolicies
                WHERE LeaveTypeID = @LeaveTypeID AND EmployeeCategoryID = @EmployeeCategoryID
                AND MinServiceYears = (SELECT MAX(MinServiceYears) FROM LeaveTypePolicies
                WHERE LeaveTypeID = @LeaveTypeID AND EmployeeCategoryID = @EmployeeCategoryID
                AND MinServiceYears <= @ServiceYears)",
                "LeaveTypeID", LeaveTypeID, "ServiceYears", ServiceYears, "EmployeeCategoryID", EmployeeCategoryID);
        }
        public int DeleteByLeaveType(int LeaveTypeID)
        {
            // Deletes every policy of one leave type, across all employee categories.
            return Execute(@"DELETE FROM LeaveTypePolicies WHERE LeaveTypeID = @LeaveTypeID",
                "LeaveTypeID", LeaveTypeID);
        }
        public int Insert(int LeaveTypeID, int EmployeeCategoryID, int MinServiceYears, int AccrueHours,
            bool CanCarryOver, int OverdrawLimit)
        {
            // LeaveTypePolicyID is left to the database. Nothing here prevents two rows with the
            // same leave type, category and threshold, and the service-years query would then
            // return both.
            return Execute(@"INSERT INTO LeaveTypePolicies (LeaveTypeID, EmployeeCategoryID, MinServiceYears,
                AccrueHours, CanCarryOver, OverdrawLimit) VALUES (@LeaveTypeID, @EmployeeCategoryID,
                @MinServiceYears, @AccrueHours, @CanCarryOver, @OverdrawLimit)",
                "LeaveTypeID", LeaveTypeID, "EmployeeCategoryID", EmployeeCategoryID,
                "MinServiceYears", MinServiceYears, "AccrueHours", AccrueHours, "CanCarryOver", CanCarryOver,
                "OverdrawLimit", OverdrawLimit);
        }
        public int Update(int LeaveTypeID, int EmployeeCategoryID, int MinServiceYears, int AccrueHours,
            bool CanCarryOver, int OverdrawLimit, int Original_LeaveTypePolicyID, int Original_LeaveTypeID,
            int Original_EmployeeCategoryID, int Original_MinServiceYears, int Original_AccrueHours,
            bool Original_CanCarryOver, int Original_OverdrawLimit)
        {
            // Rewrites all six data columns of the row located by Original_LeaveTypePolicyID, so a
            // policy can be moved to another leave type or category.
            return Execute(@"UPDATE LeaveTypePolicies SET LeaveTypeID = @LeaveTypeID,
                EmployeeCategoryID = @EmployeeCategoryID, MinServiceYears = @MinServiceYears,
                AccrueHours = @AccrueHours, CanCarryOver = @CanCarryOver, OverdrawLimit = @OverdrawLimit
                WHERE LeaveTypePolicyID = @Original_LeaveTypePolicyID",
                "LeaveTypeID", LeaveTypeID, "EmployeeCategoryID", EmployeeCategoryID,
                "MinServiceYears", MinServiceYears, "AccrueHours", AccrueHours, "CanCarryOver", CanCarryOver,
                "OverdrawLimit", OverdrawLimit, "Original_LeaveTypePolicyID", Original_LeaveTypePolicyID,
                "Original_LeaveTypeID", Original_LeaveTypeID,
                "Original_EmployeeCategoryID", Original_EmployeeCategoryID,
                "Original_MinServiceYears", Original_MinServiceYears, "Original_AccrueHours", Original_AccrueHours,
                "Original_CanCarryOver", Original_CanCarryOver, "Original_OverdrawLimit", Original_OverdrawLimit);
        }
        public int Delete(int Original_LeaveTypePolicyID, int Original_LeaveTypeID, int Original_EmployeeCategoryID,
            int Original_MinServiceYears, int Original_AccrueHours, bool Original_CanCarryOver,
            int Original_OverdrawLimit)
        {
            // Deletes one policy by Original_LeaveTypePolicyID alone.
            return Execute(@"DELETE FROM LeaveTypePolicies WHERE LeaveTypePolicyID = @Original_LeaveTypePolicyID",
                "Original_LeaveTypePolicyID", Original_LeaveTypePolicyID, "Original_LeaveTypeID", Original_LeaveTypeID,
                "Original_EmployeeCategoryID", Original_EmployeeCategoryID,
                "Original_MinServiceYears", Original_MinServiceYears, "Original_AccrueHours", Original_AccrueHours,
                "Original_CanCarryOver", Original_CanCarryOver, "Original_OverdrawLimit", Original_OverdrawLimit);
        }
    }
    public partial class CalendarLeaveTypesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The calendar link adapter names no UpdateIdentity, since both key values come from the
        /// caller.
        /// </summary>
        protected override string UpdateTable { get { return "CalendarLeaveTypes"; } }
        /// <summary>
        /// The two key names follow the same order as the DataTable's SetKey call: CalendarID, then
        /// LeaveTypeID.
        /// </summary>
        protected override string[] UpdateKey { get { return new string[] { "CalendarID", "LeaveTypeID" }; } }
        public PcyData.CalendarLeaveTypesDataTable GetDataByCalendar(int CalendarID)
        {
            // Returns every leave type link of one calendar. The query has no ORDER BY, so row
            // order is whatever the server returns.
            return GetTable<PcyData.CalendarLeaveTypesDataTable>(@"SELECT * FROM CalendarLeaveTypes
                WHERE CalendarID = @CalendarID", "CalendarID", CalendarID);
        }
        public int DeleteByCalendar(int CalendarID)
        {
            // Removes every link of one calendar, whatever the leave type.
            return Execute(@"DELETE FROM CalendarLeaveTypes WHERE CalendarID = @CalendarID", "CalendarID", CalendarID);
        }
        public int DeleteByLeaveType(int LeaveTypeID)
        {
            // Removes one leave type's links from every calendar.
            return Execute(@"DELETE FROM CalendarLeaveTypes WHERE LeaveTypeID = @LeaveTypeID",
                "LeaveTypeID", LeaveTypeID);
        }
        public int Insert(int CalendarID, int LeaveTypeID, bool IsDefault)
        {
            // Both key values come from the caller; whether a pair that already exists is accepted
            // is left to the database.
            return Execute(@"INSERT INTO CalendarLeaveTypes (CalendarID, LeaveTypeID, IsDefault)
                VALUES (@CalendarID, @LeaveTypeID, @IsDefault)",
                "CalendarID", CalendarID, "LeaveTypeID", LeaveTypeID, "IsDefault", IsDefault);
        }
    }
    public partial class ViewLeaveTypesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The view adapter only reads and overrides none of the update properties. The bool
        /// IsExtended is sent through SqlClient as a bit, so true compares equal to 1 in the query.
        /// </summary>
        public PcyData.ViewLeaveTypesDataTable GetDataByCalendar(int CalendarID, int LeaveTypeID, bool IsExtended,
            int EmployeeCategoryID)
        {
            // Returns the calendar's leave types that pass the filter. The type given as
            // LeaveTypeID is always kept. Any other type must be non-extended unless IsExtended is
            // true, and must have AccrualTypeID 10 or a policy for EmployeeCategoryID. For
            // example, with IsExtended false an extended type is dropped unless it is LeaveTypeID.
            // Sorting IsDefault DESC puts defaults (1) before others (0), then by Description.
            return GetTable<PcyData.ViewLeaveTypesDataTable>(@"SELECT * FROM ViewLeaveTypes v
                WHERE v.CalendarID = @CalendarID AND (v.LeaveTypeID = @LeaveTypeID OR
                ((@IsExtended = 1 OR v.IsExtended = 0) AND (v.AccrualTypeID = 10 OR EXISTS (SELECT 1
                FROM LeaveTypePolicies p WHERE p.LeaveTypeID = v.LeaveTypeID
                AND p.EmployeeCategoryID = @EmployeeCategoryID))))
                ORDER BY v.IsDefault DESC, v.Description",
                "CalendarID", CalendarID, "LeaveTypeID", LeaveTypeID, "IsExtended", IsExtended,
                "EmployeeCategoryID", EmployeeCategoryID);
        }
    }
    public partial class TeleworkPoliciesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The telework adapter names table, key and identity column, matching
        /// TeleworkPoliciesDataTable.
        /// </summary>
        protected override string UpdateTable { get { return "TeleworkPolicies"; } }
        protected override string[] UpdateKey { get { return new string[] { "TeleworkPolicyID" }; } }
        protected override string UpdateIdentity { get { return "TeleworkPolicyID"; } }
        public PcyData.TeleworkPoliciesDataTable GetData()
        {
            // Loads every telework policy, active or not, in Description order.
            return GetTable<PcyData.TeleworkPoliciesDataTable>(@"SELECT * FROM TeleworkPolicies ORDER BY Description");
        }
        public PcyData.TeleworkPoliciesDataTable GetDataByID(int TeleworkPolicyID)
        {
            return GetTable<PcyData.TeleworkPoliciesDataTable>(@"SELECT * FROM TeleworkPolicies
                WHERE TeleworkPolicyID = @TeleworkPolicyID", "TeleworkPolicyID", TeleworkPolicyID);
        }
        public PcyData.TeleworkPoliciesDataTable GetDataByActive()
        {
            // Active = 1 excludes inactive policies as well as policies whose Active is NULL.
            return GetTable<PcyData.TeleworkPoliciesDataTable>(@"SELECT * FROM TeleworkPolicies WHERE Active = 1
                ORDER BY Description");
        }
        public PcyData.TeleworkPoliciesDataTable GetDataByEditable()
        {
            // Runs the same query as GetData and returns every policy in Description order, active
            // or not.
            return GetTable<PcyData.TeleworkPoliciesDataTable>(@"SELECT * FROM TeleworkPolicies ORDER BY Description");
        }
        public int Insert(bool Active, string Description, int WorkSchedulePeriodID, int MaxDays, bool ApprovalRequired)
        {
            // The five-column form writes ApprovalRequired explicitly, and TeleworkPolicyID is
            // left to the database.
            return Execute(@"INSERT INTO TeleworkPolicies (Active, Description, WorkSchedulePeriodID, MaxDays,
                ApprovalRequired) VALUES (@Active, @Description, @WorkSchedulePeriodID, @MaxDays, @ApprovalRequired)",
                "Active", Active, "Description", Description, "WorkSchedulePeriodID", WorkSchedulePeriodID,
                "MaxDays", MaxDays, "ApprovalRequired", ApprovalRequired);
        }
        public int Insert(bool Active, string Description, int WorkSchedulePeriodID, int MaxDays)
        {
            // This overload leaves ApprovalRequired out of the column list, so the new row gets
            // whatever the database assigns to that column.
            return Execute(@"INSERT INTO TeleworkPolicies (Active, Description, WorkSchedulePeriodID, MaxDays)
                VALUES (@Active, @Description, @WorkSchedulePeriodID, @MaxDays)",
                "Active", Active, "Description", Description, "WorkSchedulePeriodID", WorkSchedulePeriodID,
                "MaxDays", MaxDays);
        }
        public int Update(bool Active, string Description, int WorkSchedulePeriodID, int MaxDays, bool ApprovalRequired,
            int Original_TeleworkPolicyID, bool Original_Active, string Original_Description,
            int Original_WorkSchedulePeriodID, int Original_MaxDays, bool Original_ApprovalRequired)
        {
            // Rewrites all five data columns, ApprovalRequired included, of the row located by
            // Original_TeleworkPolicyID.
            return Execute(@"UPDATE TeleworkPolicies SET Active = @Active, Description = @Description,
                WorkSchedulePeriodID = @WorkSchedulePeriodID, MaxDays = @MaxDays,
                ApprovalRequired = @ApprovalRequired WHERE TeleworkPolicyID = @Original_TeleworkPolicyID",
                "Active", Active, "Description", Description, "WorkSchedulePeriodID", WorkSchedulePeriodID,
                "MaxDays", MaxDays, "ApprovalRequired", ApprovalRequired,
                "Original_TeleworkPolicyID", Original_TeleworkPolicyID, "Original_Active", Original_Active,
                "Original_Description", Original_Description,
                "Original_WorkSchedulePeriodID", Original_WorkSchedulePeriodID, "Original_MaxDays", Original_MaxDays,
                "Original_ApprovalRequired", Original_ApprovalRequired);
        }
        public int Update(bool Active, string Description, int WorkSchedulePeriodID, int MaxDays,
            int Original_TeleworkPolicyID, bool Original_Active, string Original_Description,
            int Original_WorkSchedulePeriodID, int Original_MaxDays)
        {
            // This overload leaves ApprovalRequired as stored, so the choice between the two
            // Update overloads decides whether that flag is rewritten.
            return Execute(@"UPDATE TeleworkPolicies SET Active = @Active, Description = @Description,
                WorkSchedulePeriodID = @WorkSchedulePeriodID, MaxDays = @MaxDays
                WHERE TeleworkPolicyID = @Original_TeleworkPolicyID",
                "Active", Active, "Description", Description, "WorkSchedulePeriodID", WorkSchedulePeriodID,
                "MaxDays", MaxDays, "Original_TeleworkPolicyID", Original_TeleworkPolicyID,
                "Original_Active", Original_Active, "Original_Description", Original_Description,
                "Original_WorkSchedulePeriodID", Original_WorkSchedulePeriodID, "Original_MaxDays", Original_MaxDays);
        }
        public int Delete(int Original_TeleworkPolicyID, bool Original_Active, string Original_Description,
            int Original_WorkSchedulePeriodID, int Original_MaxDays, bool Original_ApprovalRequired)
        {
            // Deletes by Original_TeleworkPolicyID alone.
            return Execute(@"DELETE FROM TeleworkPolicies WHERE TeleworkPolicyID = @Original_TeleworkPolicyID",
                "Original_TeleworkPolicyID", Original_TeleworkPolicyID, "Original_Active", Original_Active,
                "Original_Description", Original_Description,
                "Original_WorkSchedulePeriodID", Original_WorkSchedulePeriodID, "Original_MaxDays", Original_MaxDays,
                "Original_ApprovalRequired", Original_ApprovalRequired);
        }
        public int Delete(int Original_TeleworkPolicyID, bool Original_Active, string Original_Description,
            int Original_WorkSchedulePeriodID, int Original_MaxDays)
        {
            // Runs the same DELETE as the longer overload; the two differ only in whether
            // Original_ApprovalRequired is passed.
            return Execute(@"DELETE FROM TeleworkPolicies WHERE TeleworkPolicyID = @Original_TeleworkPolicyID",
                "Original_TeleworkPolicyID", Original_TeleworkPolicyID, "Original_Active", Original_Active,
                "Original_Description", Original_Description,
                "Original_WorkSchedulePeriodID", Original_WorkSchedulePeriodID, "Original_MaxDays", Original_MaxDays);
        }
    }
    public partial class WorkSchedulePeriodsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The period adapter names no UpdateIdentity, matching a key column without the second
        /// flag, and only reads.
        /// </summary>
        protected override string UpdateTable { get { return "WorkSchedulePeriods"; } }
        protected override string[] UpdateKey { get { return new string[] { "WorkSchedulePeriodID" }; } }
        public PcyData.WorkSchedulePeriodsDataTable GetData()
        {
            // Loads all periods in key order.
            return GetTable<PcyData.WorkSchedulePeriodsDataTable>(@"SELECT * FROM WorkSchedulePeriods
                ORDER BY WorkSchedulePeriodID");
        }
    }
    public partial class WorkSchedulePoliciesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The policy adapter names table, key and identity column, matching
        /// WorkSchedulePoliciesDataTable.
        /// </summary>
        protected override string UpdateTable { get { return "WorkSchedulePolicies"; } }
        protected override string[] UpdateKey { get { return new string[] { "WorkSchedulePolicyID" }; } }
        protected override string UpdateIdentity { get { return "WorkSchedulePolicyID"; } }
        public PcyData.WorkSchedulePoliciesDataTable GetData()
        {
            return GetTable<PcyData.WorkSchedulePoliciesDataTable>(@"SELECT * FROM WorkSchedulePolicies
                ORDER BY Description");
        }
        public PcyData.WorkSchedulePoliciesDataTable GetDataByActive()
        {
            // Active = 1 excludes inactive policies and those whose Active is NULL.
            return GetTable<PcyData.WorkSchedulePoliciesDataTable>(@"SELECT * FROM WorkSchedulePolicies
                WHERE Active = 1 ORDER BY Description");
        }
        public PcyData.WorkSchedulePoliciesDataTable GetDataByEditable()
        {
            // Runs the same query as GetData and returns every policy in Description order.
            return GetTable<PcyData.WorkSchedulePoliciesDataTable>(@"SELECT * FROM WorkSchedulePolicies
                ORDER BY Description");
        }
        public int UpdateDefaultRule(int? DefaultPolicyRuleID, int Original_WorkSchedulePolicyID)
        {
            // Changes only DefaultPolicyRuleID of the policy located by
            // Original_WorkSchedulePolicyID, passing the int? value, null included, on to Execute.
            return Execute(@"UPDATE WorkSchedulePolicies SET DefaultPolicyRuleID = @DefaultPolicyRuleID
                WHERE WorkSchedulePolicyID = @Original_WorkSchedulePolicyID",
                "DefaultPolicyRuleID", DefaultPolicyRuleID,
                "Original_WorkSchedulePolicyID", Original_WorkSchedulePolicyID);
        }
        public int DeleteByID(int WorkSchedulePolicyID)
        {
            // Deletes only the policy row; this statement does not touch WorkSchedulePolicyRules,
            // whose adapter has its own DeleteByPolicy.
            return Execute(@"DELETE FROM WorkSchedulePolicies WHERE WorkSchedulePolicyID = @WorkSchedulePolicyID",
                "WorkSchedulePolicyID", WorkSchedulePolicyID);
        }
        public int Insert(bool Active, string Description, int WorkSchedulePeriodID, int OfficeClosureMinutes,
            bool ApprovalRequired, decimal RateFactor, int? DefaultPolicyRuleID)
        {
            // WorkSchedulePolicyID is left to the database. DefaultPolicyRuleID is an int?, so a
            // policy can be inserted without a default rule.
            return Execute(@"INSERT INTO WorkSchedulePolicies (Active, Description, WorkSchedulePeriodID,
                OfficeClosureMinutes, ApprovalRequired, RateFactor, DefaultPolicyRuleID)
                VALUES (@Active, @Description, @WorkSchedulePeriodID, @OfficeClosureMinutes, @ApprovalRequired,
                @RateFactor, @DefaultPolicyRuleID)",
                "Active", Active, "Description", Description, "WorkSchedulePeriodID", WorkSchedulePeriodID,
                "OfficeClosureMinutes", OfficeClosureMinutes, "ApprovalRequired", ApprovalRequired,
                "RateFactor", RateFactor, "DefaultPolicyRuleID", DefaultPolicyRuleID);
        }
        public int Update(bool Active, string Description, int WorkSchedulePeriodID, int OfficeClosureMinutes,
            decimal RateFactor, int? DefaultPolicyRuleID, int Original_WorkSchedulePolicyID, bool Original_Active,
            string Original_Description, int Original_WorkSchedulePeriodID, int Original_OfficeClosureMinutes,
            decimal Original_RateFactor, int? Original_DefaultPolicyRuleID)
        {
            // Rewrites every data column except ApprovalRequired, which this statement leaves as
            // stored; the row is located by Original_WorkSchedulePolicyID.
            return Execute(@"UPDATE WorkSchedulePolicies SET Active = @Active, Description = @Description,
                WorkSchedulePeriodID = @WorkSchedulePeriodID, OfficeClosureMinutes = @OfficeClosureMinutes,
                RateFactor = @RateFactor, DefaultPolicyRuleID = @DefaultPolicyRuleID
                WHERE WorkSchedulePolicyID = @Original_WorkSchedulePolicyID",
                "Active", Active, "Description", Description, "WorkSchedulePeriodID", WorkSchedulePeriodID,
                "OfficeClosureMinutes", OfficeClosureMinutes, "RateFactor", RateFactor,
                "DefaultPolicyRuleID", DefaultPolicyRuleID,
                "Original_WorkSchedulePolicyID", Original_WorkSchedulePolicyID, "Original_Active", Original_Active,
                "Original_Description", Original_Description,
                "Original_WorkSchedulePeriodID", Original_WorkSchedulePeriodID,
                "Original_OfficeClosureMinutes", Original_OfficeClosureMinutes,
                "Original_RateFactor", Original_RateFactor,
                "Original_DefaultPolicyRuleID", Original_DefaultPolicyRuleID);
        }
        public int Delete(int Original_WorkSchedulePolicyID, bool Original_Active, string Original_Description,
            int Original_WorkSchedulePeriodID, int Original_OfficeClosureMinutes, bool Original_ApprovalRequired,
            decimal Original_RateFactor, int? Original_DefaultPolicyRuleID)
        {
            // Deletes by Original_WorkSchedulePolicyID alone.
            return Execute(@"DELETE FROM WorkSchedulePolicies
                WHERE WorkSchedulePolicyID = @Original_WorkSchedulePolicyID",
                "Original_WorkSchedulePolicyID", Original_WorkSchedulePolicyID, "Original_Active", Original_Active,
                "Original_Description", Original_Description,
                "Original_WorkSchedulePeriodID", Original_WorkSchedulePeriodID,
                "Original_OfficeClosureMinutes", Original_OfficeClosureMinutes,
                "Original_ApprovalRequired", Original_ApprovalRequired, "Original_RateFactor", Original_RateFactor,
                "Original_DefaultPolicyRuleID", Original_DefaultPolicyRuleID);
        }
    }
    public partial class WorkSchedulePolicyRulesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The rule adapter names table, key and identity column, matching
        /// WorkSchedulePolicyRulesDataTable.
        /// </summary>
        protected override string UpdateTable { get { return "WorkSchedulePolicyRules"; } }
        protected override string[] UpdateKey { get { return new string[] { "WorkSchedulePolicyRuleID" }; } }
        protected override string UpdateIdentity { get { return "WorkSchedulePolicyRuleID"; } }
        public PcyData.WorkSchedulePolicyRulesDataTable GetData()
        {
            // Loads all rules grouped by policy, with MinutesInDay rising within each policy.
            return GetTable<PcyData.WorkSchedulePolicyRulesDataTable>(@"SELECT * FROM WorkSchedulePolicyRules
                ORDER BY WorkSchedulePolicyID, MinutesInDay");
        }
        public PcyData.WorkSchedulePolicyRulesDataTable GetDataByPolicy(int WorkSchedulePolicyID)
        {
            // Loads one policy's rules with MinutesInDay rising; a policy with no rules yields an
            // empty table.
            return GetTable<PcyData.WorkSchedulePolicyRulesDataTable>(@"SELECT * FROM WorkSchedulePolicyRules
                WHERE WorkSchedulePolicyID = @WorkSchedulePolicyID ORDER BY MinutesInDay",
                "WorkSchedulePolicyID", WorkSchedulePolicyID);
        }
        public int DeleteByPolicy(int WorkSchedulePolicyID)
        {
            // Removes every rule of one policy at once.
            return Execute(@"DELETE FROM WorkSchedulePolicyRules WHERE WorkSchedulePolicyID = @WorkSchedulePolicyID",
                "WorkSchedulePolicyID", WorkSchedulePolicyID);
        }
        public int Insert(int WorkSchedulePolicyID, int DayCount, int MinutesInDay)
        {
            // The parameter order here is DayCount then MinutesInDay, the reverse of the
            // DataTable's column order. Both are int, so swapped arguments compile and store each
            // value in the other column.
            return Execute(@"INSERT INTO WorkSchedulePolicyRules (WorkSchedulePolicyID, DayCount, MinutesInDay)
                VALUES (@WorkSchedulePolicyID, @DayCount, @MinutesInDay)",
                "WorkSchedulePolicyID", WorkSchedulePolicyID, "DayCount", DayCount, "MinutesInDay", MinutesInDay);
        }
        public int Update(int WorkSchedulePolicyID, int DayCount, int MinutesInDay,
            int Original_WorkSchedulePolicyRuleID, int Original_WorkSchedulePolicyID, int Original_DayCount,
            int Original_MinutesInDay)
        {
            // Because WorkSchedulePolicyID is among the columns set, an update can move a rule to
            // another policy; the rule is located by Original_WorkSchedulePolicyRuleID.
            return Execute(@"UPDATE WorkSchedulePolicyRules SET WorkSchedulePolicyID = @WorkSchedulePolicyID,
                DayCount = @DayCount, MinutesInDay = @MinutesInDay
                WHERE WorkSchedulePolicyRuleID = @Original_WorkSchedulePolicyRuleID",
                "WorkSchedulePolicyID", WorkSchedulePolicyID, "DayCount", DayCount, "MinutesInDay", MinutesInDay,
                "Original_WorkSchedulePolicyRuleID", Original_WorkSchedulePolicyRuleID,
                "Original_WorkSchedulePolicyID", Original_WorkSchedulePolicyID, "Original_DayCount", Original_DayCount,
                "Original_MinutesInDay", Original_MinutesInDay);
        }
        public int Delete(int Original_WorkSchedulePolicyRuleID, int Original_WorkSchedulePolicyID,
            int Original_DayCount, int Original_MinutesInDay)
        {
            // Deletes one rule by Original_WorkSchedulePolicyRuleID alone.
            return Execute(@"DELETE FROM WorkSchedulePolicyRules
                WHERE WorkSchedulePolicyRuleID = @Original_WorkSchedulePolicyRuleID",
                "Original_WorkSchedulePolicyRuleID", Original_WorkSchedulePolicyRuleID,
                "Original_WorkSchedulePolicyID", Original_WorkSchedulePolicyID, "Original_DayCount", Original_DayCount,
                "Original_MinutesInDay", Original_MinutesInDay);
        }
    }
    public partial class ViewWorkSchedulePolicyRulesTableAdapter : TableAdapterBase
    {
        public PcyData.ViewWorkSchedulePolicyRulesDataTable GetData()
        {
            // Reads every rule of every policy, sorted by Policy name and then MinutesInDay; rows
            // whose Policy is NULL come first.
            return GetTable<PcyData.ViewWorkSchedulePolicyRulesDataTable>(@"SELECT * FROM ViewWorkSchedulePolicyRules
                ORDER BY Policy, MinutesInDay");
        }
        public PcyData.ViewWorkSchedulePolicyRulesDataTable GetDataByPolicy(int WorkSchedulePolicyID)
        {
            // Reads one policy's rules from the view with MinutesInDay rising.
            return GetTable<PcyData.ViewWorkSchedulePolicyRulesDataTable>(@"SELECT * FROM ViewWorkSchedulePolicyRules
                WHERE WorkSchedulePolicyID = @WorkSchedulePolicyID ORDER BY MinutesInDay",
                "WorkSchedulePolicyID", WorkSchedulePolicyID);
        }
    }
    public partial class ViewWorkSchedulePoliciesUnitsInPeriodTableAdapter : TableAdapterBase
    {
        public PcyData.ViewWorkSchedulePoliciesUnitsInPeriodDataTable GetData()
        {
            // The query has no ORDER BY, so row order is whatever the server returns;
            // FindByWorkSchedulePolicyID on the result finds a policy regardless of position.
            return GetTable<PcyData.ViewWorkSchedulePoliciesUnitsInPeriodDataTable>(@"SELECT
                * FROM ViewWorkSchedulePoliciesUnitsInPeriod");
        }
    }
}
