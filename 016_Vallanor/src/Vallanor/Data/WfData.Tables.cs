// Generated from the DataSet description; see TypedDataBase.cs for the shared part.
using System;
using System.Data;
using System.Data.SqlClient;

namespace Vallanor.Data
{
    public partial class WfData : DataSet
    {
        /// <summary>
        /// Each field points at the table of the same name in Tables; InitVars resets them after
        /// Clone.
        /// </summary>
        private WorkflowStatesDataTable tableWorkflowStates;
        private ViewWorkflowTransitionsDataTable tableViewWorkflowTransitions;
        private WorkflowAlertsDataTable tableWorkflowAlerts;
        private WorkflowAlertRecipientsDataTable tableWorkflowAlertRecipients;
        private ViewWorkflowAlertRecipientsDataTable tableViewWorkflowAlertRecipients;
        private WorkflowStatelessAlertsDataTable tableWorkflowStatelessAlerts;
        /// <summary>
        /// BeginInit and EndInit bracket InitClass, so initialisation finishes only after all six
        /// tables are added.
        /// </summary>
        public WfData()
        {
            BeginInit();
            InitClass();
            EndInit();
        }
        /// <summary>
        /// Returns the cached field; after InitVars it is null when the set holds no table of that
        /// name.
        /// </summary>
        public WorkflowStatesDataTable WorkflowStates { get { return tableWorkflowStates; } }
        public ViewWorkflowTransitionsDataTable ViewWorkflowTransitions { get { return tableViewWorkflowTransitions; } }
        public WorkflowAlertsDataTable WorkflowAlerts { get { return tableWorkflowAlerts; } }
        public WorkflowAlertRecipientsDataTable WorkflowAlertRecipients { get { return tableWorkflowAlertRecipients; } }
        public ViewWorkflowAlertRecipientsDataTable ViewWorkflowAlertRecipients
        {
            get { return tableViewWorkflowAlertRecipients; }
        }
        public WorkflowStatelessAlertsDataTable WorkflowStatelessAlerts { get { return tableWorkflowStatelessAlerts; } }
        /// <summary>
        /// base.Clone copies the schema without rows. InitVars then points the copy's fields at the
        /// copy's own tables instead of this set's.
        /// </summary>
        public override DataSet Clone()
        {
            WfData cln = (WfData)base.Clone();
            cln.InitVars();
            return cln;
        }
        /// <summary>
        /// Writes the set's schema to a MemoryStream and reads it back as an XmlSchema; Position is
        /// reset to 0 so that the reader starts at the beginning.
        /// </summary>
        protected override System.Xml.Schema.XmlSchema GetSchemaSerializable()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            WriteXmlSchema(new System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return System.Xml.Schema.XmlSchema.Read(new System.Xml.XmlTextReader(stream), null);
        }
        /// <summary>
        /// Tables are found by name, so a renamed table leaves its field null, and the cast throws
        /// InvalidCastException if a table of that name is not the generated type. Each table's own
        /// InitVars then rebinds its column fields.
        /// </summary>
        internal void InitVars()
        {
            tableWorkflowStates = (WorkflowStatesDataTable)Tables["WorkflowStates"];
            if (tableWorkflowStates != null) tableWorkflowStates.InitVars();
            tableViewWorkflowTransitions = (ViewWorkflowTransitionsDataTable)Tables["ViewWorkflowTransitions"];
            if (tableViewWorkflowTransitions != null) tableViewWorkflowTransitions.InitVars();
            tableWorkflowAlerts = (WorkflowAlertsDataTable)Tables["WorkflowAlerts"];
            if (tableWorkflowAlerts != null) tableWorkflowAlerts.InitVars();
            tableWorkflowAlertRecipients = (WorkflowAlertRecipientsDataTable)Tables["WorkflowAlertRecipients"];
            if (tableWorkflowAlertRecipients != null) tableWorkflowAlertRecipients.InitVars();
            tableViewWorkflowAlertRecipients = (ViewWorkflowAlertRecipientsDataTable)Tables["ViewWorkflowAlertRecipients"];
            if (tableViewWorkflowAlertRecipients != null) tableViewWorkflowAlertRecipients.InitVars();
            tableWorkflowStatelessAlerts = (WorkflowStatelessAlertsDataTable)Tables["WorkflowStatelessAlerts"];
            if (tableWorkflowStatelessAlerts != null) tableWorkflowStatelessAlerts.InitVars();
        }
        private void InitClass()
        {
            DataSetName = "WfData";
            Namespace = "http://tempuri.org/WfData.xsd";
            // Constraint checking is off while the tables belong to this set, so duplicate primary
            // keys are accepted on Rows.Add here.
            EnforceConstraints = false;
            // Each table comes from its public constructor, so it already holds its columns and
            // key when it is added.
            tableWorkflowStates = new WorkflowStatesDataTable();
            Tables.Add(tableWorkflowStates);
            tableViewWorkflowTransitions = new ViewWorkflowTransitionsDataTable();
            Tables.Add(tableViewWorkflowTransitions);
            tableWorkflowAlerts = new WorkflowAlertsDataTable();
            Tables.Add(tableWorkflowAlerts);
            tableWorkflowAlertRecipients = new WorkflowAlertRecipientsDataTable();
            Tables.Add(tableWorkflowAlertRecipients);
            tableViewWorkflowAlertRecipients = new ViewWorkflowAlertRecipientsDataTable();
            Tables.Add(tableViewWorkflowAlertRecipients);
            tableWorkflowStatelessAlerts = new WorkflowStatelessAlertsDataTable();
            Tables.Add(tableWorkflowStatelessAlerts);
        }
        [Serializable]
        public partial class WorkflowStatesDataTable : TypedTable<WorkflowStatesRow>
        {
            /// <summary>
            /// Cached columns, set by InitClass on construction and by InitVars after Clone or
            /// deserialization; the row properties read through them.
            /// </summary>
            private DataColumn columnWorkflowStateID;
            private DataColumn columnRecordTypeID;
            private DataColumn columnDescription;
            private DataColumn columnImageFile;
            private DataColumn columnImageFileBig;
            /// <summary>
            /// Builds the five columns and the primary key on WorkflowStateID.
            /// </summary>
            public WorkflowStatesDataTable() : base("WorkflowStates")
            {
                InitClass();
            }
            /// <summary>
            /// Copies table-level settings only; no columns are added, and the column fields stay
            /// null.
            /// </summary>
            internal WorkflowStatesDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// The base constructor restores the columns from the serialized data, and InitVars
            /// then binds the fields to them by name.
            /// </summary>
            protected WorkflowStatesDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn WorkflowStateIDColumn { get { return columnWorkflowStateID; } }
            public DataColumn RecordTypeIDColumn { get { return columnRecordTypeID; } }
            public DataColumn DescriptionColumn { get { return columnDescription; } }
            public DataColumn ImageFileColumn { get { return columnImageFile; } }
            public DataColumn ImageFileBigColumn { get { return columnImageFileBig; } }
            /// <summary>
            /// A missing column leaves its field null, and a row property that uses it then fails.
            /// </summary>
            internal void InitVars()
            {
                columnWorkflowStateID = Columns["WorkflowStateID"];
                columnRecordTypeID = Columns["RecordTypeID"];
                columnDescription = Columns["Description"];
                columnImageFile = Columns["ImageFile"];
                columnImageFileBig = Columns["ImageFileBig"];
            }
            private void InitClass()
            {
                // WorkflowStateID is a plain non-null key, not an identity. The caller supplies it
                // before adding a row, and the adapter's insert finds the row again by this value.
                columnWorkflowStateID = AddColumn("WorkflowStateID", typeof(int), false, false);
                columnRecordTypeID = AddColumn("RecordTypeID", typeof(int), true, false);
                columnDescription = AddColumn("Description", typeof(string), true, false);
                // Assigning a string longer than MaxLength throws ArgumentException.
                columnDescription.MaxLength = 100;
                columnImageFile = AddColumn("ImageFile", typeof(string), true, false);
                columnImageFile.MaxLength = 255;
                columnImageFileBig = AddColumn("ImageFileBig", typeof(string), true, false);
                columnImageFileBig.MaxLength = 255;
                SetKey(columnWorkflowStateID);
            }
            /// <summary>
            /// After base.Clone the copy has its own columns; InitVars binds its fields to them
            /// instead of leaving them null.
            /// </summary>
            public override DataTable Clone()
            {
                WorkflowStatesDataTable cln = (WorkflowStatesDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            /// <summary>
            /// DataTable calls this for every new row, so both NewRow and filled rows produce
            /// WorkflowStatesRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new WorkflowStatesRow(builder);
            }
            public WorkflowStatesRow NewWorkflowStatesRow()
            {
                // The row is detached, with DBNull in every column, until AddWorkflowStatesRow
                // puts it in the table.
                return (WorkflowStatesRow)NewRow();
            }
            public void AddWorkflowStatesRow(WorkflowStatesRow row)
            {
                // While constraints are enforced, this throws for a null or duplicate
                // WorkflowStateID.
                Rows.Add(row);
            }
            public void RemoveWorkflowStatesRow(WorkflowStatesRow row)
            {
                // Rows.Remove takes the row out at once, unlike Delete, so the adapter's Update
                // never sees it and no database row is deleted.
                Rows.Remove(row);
            }
            public WorkflowStatesRow FindByWorkflowStateID(int WorkflowStateID)
            {
                // Looks the value up through the primary key and returns null when no row matches.
                return (WorkflowStatesRow)Rows.Find(new object[] { WorkflowStateID });
            }
        }
        public partial class WorkflowStatesRow : DataRow
        {
            /// <summary>
            /// The owning table, cast once at construction so that each property reaches its cached
            /// column.
            /// </summary>
            private readonly WorkflowStatesDataTable t;
            internal WorkflowStatesRow(DataRowBuilder rb) : base(rb)
            {
                t = (WorkflowStatesDataTable)Table;
            }
            public int WorkflowStateID
            {
                // A DBNull WorkflowStateID makes this getter throw StrongTypingException.
                get { return TypedValue.Get<int>(this, t.WorkflowStateIDColumn); }
                set { this[t.WorkflowStateIDColumn] = value; }
            }
            public int RecordTypeID
            {
                // RecordTypeID allows DBNull, but this getter throws StrongTypingException while
                // the cell is null; IsNull with RecordTypeIDColumn tests the cell first.
                get { return TypedValue.Get<int>(this, t.RecordTypeIDColumn); }
                set { this[t.RecordTypeIDColumn] = value; }
            }
            public string Description
            {
                // A DBNull Description reads as null rather than throwing.
                get { return TypedValue.Get<string>(this, t.DescriptionColumn); }
                set { this[t.DescriptionColumn] = value; }
            }
            public string ImageFile
            {
                get { return TypedValue.Get<string>(this, t.ImageFileColumn); }
                set { this[t.ImageFileColumn] = value; }
            }
            public string ImageFileBig
            {
                get { return TypedValue.Get<string>(this, t.ImageFileBigColumn); }
                set { this[t.ImageFileBigColumn] = value; }
            }
            public bool IsImageFileNull()
            {
                // True when the cell is DBNull; the ImageFile property also returns null in that
                // case.
                return IsNull(t.ImageFileColumn);
            }
            public void SetImageFileNull()
            {
                // Convert.DBNull is DBNull.Value. The next adapter Update then leaves the column
                // out of an insert, or sets it to NULL in an update.
                this[t.ImageFileColumn] = Convert.DBNull;
            }
            public bool IsImageFileBigNull()
            {
                return IsNull(t.ImageFileBigColumn);
            }
            public void SetImageFileBigNull()
            {
                this[t.ImageFileBigColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class ViewWorkflowTransitionsDataTable : TypedTable<ViewWorkflowTransitionsRow>
        {
            /// <summary>
            /// Cached columns for the eleven view columns, rebound by InitVars after Clone or
            /// deserialization.
            /// </summary>
            private DataColumn columnWorkflowTransitionID;
            private DataColumn columnWorkflowID;
            private DataColumn columnRecordTypeID;
            private DataColumn columnFromWorkflowStateID;
            private DataColumn columnFromState;
            private DataColumn columnToWorkflowStateID;
            private DataColumn columnToState;
            private DataColumn columnWorkflowActionID;
            private DataColumn columnAction;
            private DataColumn columnUserRoleID;
            private DataColumn columnEventDescription;
            /// <summary>
            /// Builds eleven columns, with WorkflowTransitionID as the only non-null column and the
            /// primary key.
            /// </summary>
            public ViewWorkflowTransitionsDataTable() : base("ViewWorkflowTransitions")
            {
                InitClass();
            }
            /// <summary>
            /// Copies table-level settings only; no columns are added, and the fields stay null.
            /// </summary>
            internal ViewWorkflowTransitionsDataTable(DataTable table) : base(table)
            {
            }
            /// <summary>
            /// Columns come back from the serialized data, and InitVars binds the fields to them by
            /// name.
            /// </summary>
            protected ViewWorkflowTransitionsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                InitVars();
            }
            public DataColumn WorkflowTransitionIDColumn { get { return columnWorkflowTransitionID; } }
            public DataColumn WorkflowIDColumn { get { return columnWorkflowID; } }
            public DataColumn RecordTypeIDColumn { get { return columnRecordTypeID; } }
            public DataColumn FromWorkflowStateIDColumn { get { return columnFromWorkflowStateID; } }
            public DataColumn FromStateColumn { get { return columnFromState; } }
            public DataColumn ToWorkflowStateIDColumn { get { return columnToWorkflowStateID; } }
            public DataColumn ToStateColumn { get { return columnToState; } }
            public DataColumn WorkflowActionIDColumn { get { return columnWorkflowActionID; } }
            public DataColumn ActionColumn { get { return columnAction; } }
            public DataColumn UserRoleIDColumn { get { return columnUserRoleID; } }
            public DataColumn EventDescriptionColumn { get { return columnEventDescription; } }
            /// <summary>
            /// A column missing from the table leaves its field null.
            /// </summary>
            internal void InitVars()
            {
                columnWorkflowTransitionID = Columns["WorkflowTransitionID"];
                columnWorkflowID = Columns["WorkflowID"];
                columnRecordTypeID = Columns["RecordTypeID"];
                columnFromWorkflowStateID = Columns["FromWorkflowStateID"];
                columnFromState = Columns["FromState"];
                columnToWorkflowStateID = Columns["ToWorkflowStateID"];
                columnToState = Columns["ToState"];
                columnWorkflowActionID = Columns["WorkflowActionID"];
                columnAction = Columns["Action"];
                columnUserRoleID = Columns["UserRoleID"];
                columnEventDescription = Columns["EventDescription"];
            }
            private void InitClass()
            {
                // Every column except the key allows DBNull, but the int getters on the row still
                // throw when their cell is null.
                columnWorkflowTransitionID = AddColumn("WorkflowTransitionID", typeof(int), false, false);
                columnWorkflowID = AddColumn("WorkflowID", typeof(int), true, false);
                columnRecordTypeID = AddColumn("RecordTypeID", typeof(int), true, false);
                columnFromWorkflowStateID = AddColumn("FromWorkflowStateID", typeof(int), true, false);
                columnFromState = AddColumn("FromState", typeof(string), true, false);
                columnToWorkflowStateID = AddColumn("ToWorkflowStateID", typeof(int), true, false);
                columnToState = AddColumn("ToState", typeof(string), true, false);
                columnWorkflowActionID = AddColumn("WorkflowActionID", typeof(int), true, false);
                columnAction = AddColumn("Action", typeof(string), true, false);
                columnUserRoleID = AddColumn("UserRoleID", typeof(int), true, false);
                columnEventDescription = AddColumn("EventDescription", typeof(string), true, false);
                // The key lets FindByWorkflowTransitionID locate a row without a scan.
                SetKey(columnWorkflowTransitionID);
            }
            public override DataTable Clone()
            {
                // Rebinds the copy's fields to the copy's own columns.
                ViewWorkflowTransitionsDataTable cln = (ViewWorkflowTransitionsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Makes NewRow, Fill and the adding method below produce
                // ViewWorkflowTransitionsRow.
                return new ViewWorkflowTransitionsRow(builder);
            }
            public ViewWorkflowTransitionsRow NewViewWorkflowTransitionsRow()
            {
                // Detached, with DBNull in every column, until the row is added.
                return (ViewWorkflowTransitionsRow)NewRow();
            }
            public void AddViewWorkflowTransitionsRow(ViewWorkflowTransitionsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewWorkflowTransitionsRow(ViewWorkflowTransitionsRow row)
            {
                Rows.Remove(row);
            }
            /// <summary>
            /// Builds, fills and adds a row in one call.
            /// </summary>
            public ViewWorkflowTransitionsRow AddViewWorkflowTransitionsRow(int WorkflowTransitionID, int WorkflowID,
                int RecordTypeID, int FromWorkflowStateID, string FromState, int ToWorkflowStateID, string ToState,
                int WorkflowActionID, string Action, int UserRoleID, string EventDescription)
            {
                ViewWorkflowTransitionsRow row = NewViewWorkflowTransitionsRow();
                // ItemArray assigns by position, so this order must follow the column order in
                // InitClass; reordering either list would put values into the wrong columns or
                // fail on type conversion.
                row.ItemArray = new object[] { WorkflowTransitionID, WorkflowID, RecordTypeID, FromWorkflowStateID,
                    FromState, ToWorkflowStateID, ToState, WorkflowActionID, Action, UserRoleID, EventDescription };
                // Added to Rows at once; while constraints are enforced, a duplicate
                // WorkflowTransitionID throws.
                Rows.Add(row);
                return row;
            }
            public ViewWorkflowTransitionsRow FindByWorkflowTransitionID(int WorkflowTransitionID)
            {
                // Returns null when no row has that key.
                return (ViewWorkflowTransitionsRow)Rows.Find(new object[] { WorkflowTransitionID });
            }
        }
        public partial class ViewWorkflowTransitionsRow : DataRow
        {
            private readonly ViewWorkflowTransitionsDataTable t;
            internal ViewWorkflowTransitionsRow(DataRowBuilder rb) : base(rb)
            {
                // The owning table, cast once so that the properties can reach its column fields.
                t = (ViewWorkflowTransitionsDataTable)Table;
            }
            public int WorkflowTransitionID
            {
                get { return TypedValue.Get<int>(this, t.WorkflowTransitionIDColumn); }
                set { this[t.WorkflowTransitionIDColumn] = value; }
            }
            public int WorkflowID
            {
                // WorkflowID allows DBNull, but this getter throws StrongTypingException while the
                // cell is null; the same holds for every int property of this row except the key.
                get { return TypedValue.Get<int>(this, t.WorkflowIDColumn); }
                set { this[t.WorkflowIDColumn] = value; }
            }
            public int RecordTypeID
            {
                get { return TypedValue.Get<int>(this, t.RecordTypeIDColumn); }
                set { this[t.RecordTypeIDColumn] = value; }
            }
            public int FromWorkflowStateID
            {
                // A DBNull FromWorkflowStateID throws here; IsNull with FromWorkflowStateIDColumn
                // tests it first.
                get { return TypedValue.Get<int>(this, t.FromWorkflowStateIDColumn); }
                set { this[t.FromWorkflowStateIDColumn] = value; }
            }
            public string FromState
            {
                // A DBNull FromState reads as null.
                get { return TypedValue.Get<string>(this, t.FromStateColumn); }
                set { this[t.FromStateColumn] = value; }
            }
            public int ToWorkflowStateID
            {
                get { return TypedValue.Get<int>(this, t.ToWorkflowStateIDColumn); }
                set { this[t.ToWorkflowStateIDColumn] = value; }
            }
            public string ToState
            {
                get { return TypedValue.Get<string>(this, t.ToStateColumn); }
                set { this[t.ToStateColumn] = value; }
            }
            public int WorkflowActionID
            {
                get { return TypedValue.Get<int>(this, t.WorkflowActionIDColumn); }
                set { this[t.WorkflowActionIDColumn] = value; }
            }
            public string Action
            {
                get { return TypedValue.Get<string>(this, t.ActionColumn); }
                set { this[t.ActionColumn] = value; }
            }
            public int UserRoleID
            {
                // UserRoleID throws while null, although the column allows DBNull.
                get { return TypedValue.Get<int>(this, t.UserRoleIDColumn); }
                set { this[t.UserRoleIDColumn] = value; }
            }
            public string EventDescription
            {
                get { return TypedValue.Get<string>(this, t.EventDescriptionColumn); }
                set { this[t.EventDescriptionColumn] = value; }
            }
            public bool IsFromStateNull()
            {
                // True when FromState is DBNull; the FromState property returns null in that case.
                return IsNull(t.FromStateColumn);
            }
            public void SetFromStateNull()
            {
                // Sets FromState to DBNull.
                this[t.FromStateColumn] = Convert.DBNull;
            }
            public bool IsToStateNull()
            {
                return IsNull(t.ToStateColumn);
            }
            public void SetToStateNull()
            {
                this[t.ToStateColumn] = Convert.DBNull;
            }
            public bool IsActionNull()
            {
                return IsNull(t.ActionColumn);
            }
            public void SetActionNull()
            {
                this[t.ActionColumn] = Convert.DBNull;
            }
            public bool IsEventDescriptionNull()
            {
                return IsNull(t.EventDescriptionColumn);
            }
            public void SetEventDescriptionNull()
            {
                this[t.EventDescriptionColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class WorkflowAlertsDataTable : TypedTable<WorkflowAlertsRow>
        {
            /// <summary>
            /// Three int columns; only WorkflowAlertID is non-null.
            /// </summary>
            private DataColumn columnWorkflowAlertID;
            private DataColumn columnWorkflowTransitionID;
            private DataColumn columnAlertTypeID;
            /// <summary>
            /// Builds the three columns and the key on WorkflowAlertID.
            /// </summary>
            public WorkflowAlertsDataTable() : base("WorkflowAlerts")
            {
                InitClass();
            }
            internal WorkflowAlertsDataTable(DataTable table) : base(table)
            {
            }
            protected WorkflowAlertsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                // Binds the fields to the deserialized columns by name.
                InitVars();
            }
            public DataColumn WorkflowAlertIDColumn { get { return columnWorkflowAlertID; } }
            public DataColumn WorkflowTransitionIDColumn { get { return columnWorkflowTransitionID; } }
            public DataColumn AlertTypeIDColumn { get { return columnAlertTypeID; } }
            internal void InitVars()
            {
                columnWorkflowAlertID = Columns["WorkflowAlertID"];
                columnWorkflowTransitionID = Columns["WorkflowTransitionID"];
                columnAlertTypeID = Columns["AlertTypeID"];
            }
            private void InitClass()
            {
                // WorkflowAlertID is not an identity, so the caller sets it, and the adapter's
                // insert reads the row back by it.
                columnWorkflowAlertID = AddColumn("WorkflowAlertID", typeof(int), false, false);
                columnWorkflowTransitionID = AddColumn("WorkflowTransitionID", typeof(int), true, false);
                columnAlertTypeID = AddColumn("AlertTypeID", typeof(int), true, false);
                // The key backs FindByWorkflowAlertID and rejects duplicates while constraints are
                // enforced.
                SetKey(columnWorkflowAlertID);
            }
            public override DataTable Clone()
            {
                WorkflowAlertsDataTable cln = (WorkflowAlertsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Makes NewRow and filled rows produce WorkflowAlertsRow.
                return new WorkflowAlertsRow(builder);
            }
            public WorkflowAlertsRow NewWorkflowAlertsRow()
            {
                return (WorkflowAlertsRow)NewRow();
            }
            public void AddWorkflowAlertsRow(WorkflowAlertsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveWorkflowAlertsRow(WorkflowAlertsRow row)
            {
                Rows.Remove(row);
            }
            public WorkflowAlertsRow FindByWorkflowAlertID(int WorkflowAlertID)
            {
                // Returns null when no alert has that id.
                return (WorkflowAlertsRow)Rows.Find(new object[] { WorkflowAlertID });
            }
        }
        public partial class WorkflowAlertsRow : DataRow
        {
            private readonly WorkflowAlertsDataTable t;
            internal WorkflowAlertsRow(DataRowBuilder rb) : base(rb)
            {
                // The owning table, cast once for column access.
                t = (WorkflowAlertsDataTable)Table;
            }
            public int WorkflowAlertID
            {
                get { return TypedValue.Get<int>(this, t.WorkflowAlertIDColumn); }
                set { this[t.WorkflowAlertIDColumn] = value; }
            }
            public int WorkflowTransitionID
            {
                // WorkflowTransitionID allows DBNull, but this getter throws StrongTypingException
                // while the cell is null; IsNull with WorkflowTransitionIDColumn tests it first.
                get { return TypedValue.Get<int>(this, t.WorkflowTransitionIDColumn); }
                set { this[t.WorkflowTransitionIDColumn] = value; }
            }
            public int AlertTypeID
            {
                // AlertTypeID behaves the same way: it is nullable in the table but throws when
                // read while null.
                get { return TypedValue.Get<int>(this, t.AlertTypeIDColumn); }
                set { this[t.AlertTypeIDColumn] = value; }
            }
        }
        [Serializable]
        public partial class WorkflowAlertRecipientsDataTable : TypedTable<WorkflowAlertRecipientsRow>
        {
            /// <summary>
            /// Cached columns for the five recipient columns.
            /// </summary>
            private DataColumn columnWorkflowAlertRecipientID;
            private DataColumn columnWorkflowAlertID;
            private DataColumn columnAlertRecipientTypeID;
            private DataColumn columnUserRoleID;
            private DataColumn columnRecipients;
            public WorkflowAlertRecipientsDataTable() : base("WorkflowAlertRecipients")
            {
                // Builds the five columns, with an identity key.
                InitClass();
            }
            internal WorkflowAlertRecipientsDataTable(DataTable table) : base(table)
            {
            }
            protected WorkflowAlertRecipientsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                // Binds the fields to the deserialized columns by name.
                InitVars();
            }
            public DataColumn WorkflowAlertRecipientIDColumn { get { return columnWorkflowAlertRecipientID; } }
            public DataColumn WorkflowAlertIDColumn { get { return columnWorkflowAlertID; } }
            public DataColumn AlertRecipientTypeIDColumn { get { return columnAlertRecipientTypeID; } }
            public DataColumn UserRoleIDColumn { get { return columnUserRoleID; } }
            public DataColumn RecipientsColumn { get { return columnRecipients; } }
            internal void InitVars()
            {
                columnWorkflowAlertRecipientID = Columns["WorkflowAlertRecipientID"];
                columnWorkflowAlertID = Columns["WorkflowAlertID"];
                columnAlertRecipientTypeID = Columns["AlertRecipientTypeID"];
                columnUserRoleID = Columns["UserRoleID"];
                columnRecipients = Columns["Recipients"];
            }
            private void InitClass()
            {
                // An identity, so new rows get -1, -2 and so on. Its adapter names the same column
                // as UpdateIdentity, so the insert leaves it out and replaces the temporary key
                // with the value the database assigned.
                columnWorkflowAlertRecipientID = AddColumn("WorkflowAlertRecipientID", typeof(int), false, true);
                columnWorkflowAlertID = AddColumn("WorkflowAlertID", typeof(int), true, false);
                columnAlertRecipientTypeID = AddColumn("AlertRecipientTypeID", typeof(int), true, false);
                columnUserRoleID = AddColumn("UserRoleID", typeof(int), true, false);
                columnRecipients = AddColumn("Recipients", typeof(string), true, false);
                // The key backs FindByWorkflowAlertRecipientID; before an insert, the temporary
                // negative values are the ones it finds.
                SetKey(columnWorkflowAlertRecipientID);
            }
            public override DataTable Clone()
            {
                WorkflowAlertRecipientsDataTable cln = (WorkflowAlertRecipientsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Makes NewRow and filled rows produce WorkflowAlertRecipientsRow.
                return new WorkflowAlertRecipientsRow(builder);
            }
            public WorkflowAlertRecipientsRow NewWorkflowAlertRecipientsRow()
            {
                // The new row already holds the next negative identity value.
                return (WorkflowAlertRecipientsRow)NewRow();
            }
            public void AddWorkflowAlertRecipientsRow(WorkflowAlertRecipientsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveWorkflowAlertRecipientsRow(WorkflowAlertRecipientsRow row)
            {
                Rows.Remove(row);
            }
            public WorkflowAlertRecipientsRow FindByWorkflowAlertRecipientID(int WorkflowAlertRecipientID)
            {
                // Returns null when no row has that id.
                return (WorkflowAlertRecipientsRow)Rows.Find(new object[] { WorkflowAlertRecipientID });
            }
        }
        public partial class WorkflowAlertRecipientsRow : DataRow
        {
            private readonly WorkflowAlertRecipientsDataTable t;
            internal WorkflowAlertRecipientsRow(DataRowBuilder rb) : base(rb)
            {
                // The owning table, cast once for column access.
                t = (WorkflowAlertRecipientsDataTable)Table;
            }
            public int WorkflowAlertRecipientID
            {
                get { return TypedValue.Get<int>(this, t.WorkflowAlertRecipientIDColumn); }
                set { this[t.WorkflowAlertRecipientIDColumn] = value; }
            }
            public int WorkflowAlertID
            {
                // WorkflowAlertID allows DBNull, but this getter throws StrongTypingException
                // while the cell is null.
                get { return TypedValue.Get<int>(this, t.WorkflowAlertIDColumn); }
                set { this[t.WorkflowAlertIDColumn] = value; }
            }
            public int AlertRecipientTypeID
            {
                get { return TypedValue.Get<int>(this, t.AlertRecipientTypeIDColumn); }
                set { this[t.AlertRecipientTypeIDColumn] = value; }
            }
            public int UserRoleID
            {
                // Throws while the cell is DBNull; IsUserRoleIDNull tests it first.
                get { return TypedValue.Get<int>(this, t.UserRoleIDColumn); }
                set { this[t.UserRoleIDColumn] = value; }
            }
            public string Recipients
            {
                get { return TypedValue.Get<string>(this, t.RecipientsColumn); }
                set { this[t.RecipientsColumn] = value; }
            }
            public bool IsUserRoleIDNull()
            {
                // True when UserRoleID is DBNull, in which case reading UserRoleID would throw.
                return IsNull(t.UserRoleIDColumn);
            }
            public void SetUserRoleIDNull()
            {
                // The adapter's insert then leaves UserRoleID out, and its update sets it to NULL.
                this[t.UserRoleIDColumn] = Convert.DBNull;
            }
            public bool IsRecipientsNull()
            {
                // True when Recipients is DBNull; the property returns null in that case.
                return IsNull(t.RecipientsColumn);
            }
            public void SetRecipientsNull()
            {
                this[t.RecipientsColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class ViewWorkflowAlertRecipientsDataTable : TypedTable<ViewWorkflowAlertRecipientsRow>
        {
            /// <summary>
            /// Cached columns for the eight view columns.
            /// </summary>
            private DataColumn columnWorkflowAlertRecipientID;
            private DataColumn columnWorkflowAlertID;
            private DataColumn columnAlertRecipientTypeID;
            private DataColumn columnRecordType;
            private DataColumn columnFromState;
            private DataColumn columnAction;
            private DataColumn columnToState;
            private DataColumn columnRecipients;
            public ViewWorkflowAlertRecipientsDataTable() : base("ViewWorkflowAlertRecipients")
            {
                // Builds eight columns, with WorkflowAlertRecipientID as the non-null key.
                InitClass();
            }
            internal ViewWorkflowAlertRecipientsDataTable(DataTable table) : base(table)
            {
            }
            protected ViewWorkflowAlertRecipientsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                // Binds the fields to the deserialized columns by name.
                InitVars();
            }
            public DataColumn WorkflowAlertRecipientIDColumn { get { return columnWorkflowAlertRecipientID; } }
            public DataColumn WorkflowAlertIDColumn { get { return columnWorkflowAlertID; } }
            public DataColumn AlertRecipientTypeIDColumn { get { return columnAlertRecipientTypeID; } }
            public DataColumn RecordTypeColumn { get { return columnRecordType; } }
            public DataColumn FromStateColumn { get { return columnFromState; } }
            public DataColumn ActionColumn { get { return columnAction; } }
            public DataColumn ToStateColumn { get { return columnToState; } }
            public DataColumn RecipientsColumn { get { return columnRecipients; } }
            internal void InitVars()
            {
                columnWorkflowAlertRecipientID = Columns["WorkflowAlertRecipientID"];
                columnWorkflowAlertID = Columns["WorkflowAlertID"];
                columnAlertRecipientTypeID = Columns["AlertRecipientTypeID"];
                columnRecordType = Columns["RecordType"];
                columnFromState = Columns["FromState"];
                columnAction = Columns["Action"];
                columnToState = Columns["ToState"];
                columnRecipients = Columns["Recipients"];
            }
            private void InitClass()
            {
                // Not an identity here, although the same column is the identity of
                // WorkflowAlertRecipients; this table is only filled, and its adapter defines no
                // UpdateTable.
                columnWorkflowAlertRecipientID = AddColumn("WorkflowAlertRecipientID", typeof(int), false, false);
                columnWorkflowAlertID = AddColumn("WorkflowAlertID", typeof(int), true, false);
                columnAlertRecipientTypeID = AddColumn("AlertRecipientTypeID", typeof(int), true, false);
                columnRecordType = AddColumn("RecordType", typeof(string), true, false);
                columnFromState = AddColumn("FromState", typeof(string), true, false);
                columnAction = AddColumn("Action", typeof(string), true, false);
                columnToState = AddColumn("ToState", typeof(string), true, false);
                columnRecipients = AddColumn("Recipients", typeof(string), true, false);
                // The key lets FindByWorkflowAlertRecipientID look rows up directly.
                SetKey(columnWorkflowAlertRecipientID);
            }
            public override DataTable Clone()
            {
                ViewWorkflowAlertRecipientsDataTable cln = (ViewWorkflowAlertRecipientsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Makes NewRow and filled rows produce ViewWorkflowAlertRecipientsRow.
                return new ViewWorkflowAlertRecipientsRow(builder);
            }
            public ViewWorkflowAlertRecipientsRow NewViewWorkflowAlertRecipientsRow()
            {
                return (ViewWorkflowAlertRecipientsRow)NewRow();
            }
            public void AddViewWorkflowAlertRecipientsRow(ViewWorkflowAlertRecipientsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveViewWorkflowAlertRecipientsRow(ViewWorkflowAlertRecipientsRow row)
            {
                Rows.Remove(row);
            }
            public ViewWorkflowAlertRecipientsRow FindByWorkflowAlertRecipientID(int WorkflowAlertRecipientID)
            {
                // Returns null when no row has that id.
                return (ViewWorkflowAlertRecipientsRow)Rows.Find(new object[] { WorkflowAlertRecipientID });
            }
        }
        public partial class ViewWorkflowAlertRecipientsRow : DataRow
        {
            private readonly ViewWorkflowAlertRecipientsDataTable t;
            internal ViewWorkflowAlertRecipientsRow(DataRowBuilder rb) : base(rb)
            {
                // The owning table, cast once for column access.
                t = (ViewWorkflowAlertRecipientsDataTable)Table;
            }
            public int WorkflowAlertRecipientID
            {
                get { return TypedValue.Get<int>(this, t.WorkflowAlertRecipientIDColumn); }
                set { this[t.WorkflowAlertRecipientIDColumn] = value; }
            }
            public int WorkflowAlertID
            {
                // WorkflowAlertID allows DBNull, but this getter throws StrongTypingException
                // while the cell is null.
                get { return TypedValue.Get<int>(this, t.WorkflowAlertIDColumn); }
                set { this[t.WorkflowAlertIDColumn] = value; }
            }
            public int AlertRecipientTypeID
            {
                get { return TypedValue.Get<int>(this, t.AlertRecipientTypeIDColumn); }
                set { this[t.AlertRecipientTypeIDColumn] = value; }
            }
            public string RecordType
            {
                // A DBNull RecordType reads as null; the string properties of this row never throw
                // on DBNull.
                get { return TypedValue.Get<string>(this, t.RecordTypeColumn); }
                set { this[t.RecordTypeColumn] = value; }
            }
            public string FromState
            {
                get { return TypedValue.Get<string>(this, t.FromStateColumn); }
                set { this[t.FromStateColumn] = value; }
            }
            public string Action
            {
                get { return TypedValue.Get<string>(this, t.ActionColumn); }
                set { this[t.ActionColumn] = value; }
            }
            public string ToState
            {
                get { return TypedValue.Get<string>(this, t.ToStateColumn); }
                set { this[t.ToStateColumn] = value; }
            }
            public string Recipients
            {
                get { return TypedValue.Get<string>(this, t.RecipientsColumn); }
                set { this[t.RecipientsColumn] = value; }
            }
            public bool IsRecordTypeNull()
            {
                // True when RecordType is DBNull.
                return IsNull(t.RecordTypeColumn);
            }
            public void SetRecordTypeNull()
            {
                this[t.RecordTypeColumn] = Convert.DBNull;
            }
            public bool IsFromStateNull()
            {
                return IsNull(t.FromStateColumn);
            }
            public void SetFromStateNull()
            {
                this[t.FromStateColumn] = Convert.DBNull;
            }
            public bool IsActionNull()
            {
                return IsNull(t.ActionColumn);
            }
            public void SetActionNull()
            {
                this[t.ActionColumn] = Convert.DBNull;
            }
            public bool IsToStateNull()
            {
                return IsNull(t.ToStateColumn);
            }
            public void SetToStateNull()
            {
                this[t.ToStateColumn] = Convert.DBNull;
            }
            public bool IsRecipientsNull()
            {
                return IsNull(t.RecipientsColumn);
            }
            public void SetRecipientsNull()
            {
                this[t.RecipientsColumn] = Convert.DBNull;
            }
        }
        [Serializable]
        public partial class WorkflowStatelessAlertsDataTable : TypedTable<WorkflowStatelessAlertsRow>
        {
            /// <summary>
            /// Cached columns for the five stateless-alert columns.
            /// </summary>
            private DataColumn columnWorkflowStatelessAlertID;
            private DataColumn columnRecordTypeID;
            private DataColumn columnWorkflowActionID;
            private DataColumn columnAlertTypeID;
            private DataColumn columnRecipients;
            public WorkflowStatelessAlertsDataTable() : base("WorkflowStatelessAlerts")
            {
                // Builds the five columns, with an identity key.
                InitClass();
            }
            internal WorkflowStatelessAlertsDataTable(DataTable table) : base(table)
            {
            }
            protected WorkflowStatelessAlertsDataTable(System.Runtime.Serialization.SerializationInfo info,
                System.Runtime.Serialization.StreamingContext context) : base(info, context)
            {
                // Binds the fields to the deserialized columns by name.
                InitVars();
            }
            public DataColumn WorkflowStatelessAlertIDColumn { get { return columnWorkflowStatelessAlertID; } }
            public DataColumn RecordTypeIDColumn { get { return columnRecordTypeID; } }
            public DataColumn WorkflowActionIDColumn { get { return columnWorkflowActionID; } }
            public DataColumn AlertTypeIDColumn { get { return columnAlertTypeID; } }
            public DataColumn RecipientsColumn { get { return columnRecipients; } }
            internal void InitVars()
            {
                columnWorkflowStatelessAlertID = Columns["WorkflowStatelessAlertID"];
                columnRecordTypeID = Columns["RecordTypeID"];
                columnWorkflowActionID = Columns["WorkflowActionID"];
                columnAlertTypeID = Columns["AlertTypeID"];
                columnRecipients = Columns["Recipients"];
            }
            private void InitClass()
            {
                // An identity, so new rows count down from -1. The adapter's UpdateIdentity names
                // this column, so the insert omits it and writes back the value the database
                // assigned.
                columnWorkflowStatelessAlertID = AddColumn("WorkflowStatelessAlertID", typeof(int), false, true);
                columnRecordTypeID = AddColumn("RecordTypeID", typeof(int), true, false);
                columnWorkflowActionID = AddColumn("WorkflowActionID", typeof(int), true, false);
                columnAlertTypeID = AddColumn("AlertTypeID", typeof(int), true, false);
                columnRecipients = AddColumn("Recipients", typeof(string), true, false);
                // The key backs FindByWorkflowStatelessAlertID.
                SetKey(columnWorkflowStatelessAlertID);
            }
            public override DataTable Clone()
            {
                WorkflowStatelessAlertsDataTable cln = (WorkflowStatelessAlertsDataTable)base.Clone();
                cln.InitVars();
                return cln;
            }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Makes NewRow and filled rows produce WorkflowStatelessAlertsRow.
                return new WorkflowStatelessAlertsRow(builder);
            }
            public WorkflowStatelessAlertsRow NewWorkflowStatelessAlertsRow()
            {
                return (WorkflowStatelessAlertsRow)NewRow();
            }
            public void AddWorkflowStatelessAlertsRow(WorkflowStatelessAlertsRow row)
            {
                Rows.Add(row);
            }
            public void RemoveWorkflowStatelessAlertsRow(WorkflowStatelessAlertsRow row)
            {
                Rows.Remove(row);
            }
            public WorkflowStatelessAlertsRow FindByWorkflowStatelessAlertID(int WorkflowStatelessAlertID)
            {
                // Returns null when no row has that id.
                return (WorkflowStatelessAlertsRow)Rows.Find(new object[] { WorkflowStatelessAlertID });
            }
        }
        public partial class WorkflowStatelessAlertsRow : DataRow
        {
            private readonly WorkflowStatelessAlertsDataTable t;
            internal WorkflowStatelessAlertsRow(DataRowBuilder rb) : base(rb)
            {
                // The owning table, cast once for column access.
                t = (WorkflowStatelessAlertsDataTable)Table;
            }
            public int WorkflowStatelessAlertID
            {
                get { return TypedValue.Get<int>(this, t.WorkflowStatelessAlertIDColumn); }
                set { this[t.WorkflowStatelessAlertIDColumn] = value; }
            }
            public int RecordTypeID
            {
                // RecordTypeID allows DBNull, but this getter throws StrongTypingException while
                // the cell is null.
                get { return TypedValue.Get<int>(this, t.RecordTypeIDColumn); }
                set { this[t.RecordTypeIDColumn] = value; }
            }
            public int WorkflowActionID
            {
                // WorkflowActionID and AlertTypeID also throw when read while null.
                get { return TypedValue.Get<int>(this, t.WorkflowActionIDColumn); }
                set { this[t.WorkflowActionIDColumn] = value; }
            }
            public int AlertTypeID
            {
                get { return TypedValue.Get<int>(this, t.AlertTypeIDColumn); }
                set { this[t.AlertTypeIDColumn] = value; }
            }
            public string Recipients
            {
                get { return TypedValue.Get<string>(this, t.RecipientsColumn); }
                set { this[t.RecipientsColumn] = value; }
            }
            public bool IsRecipientsNull()
            {
                // True when Recipients is DBNull; the property returns null in that case.
                return IsNull(t.RecipientsColumn);
            }
            public void SetRecipientsNull()
            {
                this[t.RecipientsColumn] = Convert.DBNull;
            }
        }
    }
}

namespace Vallanor.Data.WfDataTableAdapters
{
    public partial class WorkflowStatesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Update writes to WorkflowStates. With no UpdateIdentity, the insert reads the new row
        /// back by WorkflowStateID, so an added row needs that value set.
        /// </summary>
        protected override string UpdateTable { get { return "WorkflowStates"; } }
        /// <summary>
        /// A new array is built on every get.
        /// </summary>
        protected override string[] UpdateKey { get { return new string[] { "WorkflowStateID" }; } }
        public WfData.WorkflowStatesDataTable GetDataByID(int WorkflowStateID)
        {
            // Returns an empty table or one row, since WorkflowStateID is the key.
            return GetTable<WfData.WorkflowStatesDataTable>(@"SELECT * FROM WorkflowStates
                WHERE WorkflowStateID = @WorkflowStateID", "WorkflowStateID", WorkflowStateID);
        }
    }
    public partial class ViewWorkflowTransitionsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// This adapter has no UpdateTable, so Update on it throws InvalidOperationException. Rows
        /// match when their UserRoleID is at least the given value: 2 matches 2 and 3 but not 1,
        /// and a NULL UserRoleID never matches. Results are sorted by action, then by transition.
        /// </summary>
        public WfData.ViewWorkflowTransitionsDataTable GetDataByApplicable(int WorkflowID, int RecordTypeID,
            int FromWorkflowStateID, int UserRoleID)
        {
            return GetTable<WfData.ViewWorkflowTransitionsDataTable>(@"SELECT * FROM ViewWorkflowTransitions
                WHERE WorkflowID = @WorkflowID AND RecordTypeID = @RecordTypeID
                AND FromWorkflowStateID = @FromWorkflowStateID AND UserRoleID >= @UserRoleID
                ORDER BY WorkflowActionID, WorkflowTransitionID",
                "WorkflowID", WorkflowID, "RecordTypeID", RecordTypeID, "FromWorkflowStateID", FromWorkflowStateID,
                "UserRoleID", UserRoleID);
        }
        /// <summary>
        /// The same filter narrowed to one action, ordered by transition only.
        /// </summary>
        public WfData.ViewWorkflowTransitionsDataTable GetDataByApplicableAndAction(int WorkflowID, int RecordTypeID,
            int FromWorkflowStateID, int WorkflowActionID, int UserRoleID)
        {
            return GetTable<WfData.ViewWorkflowTransitionsDataTable>(@"SELECT * FROM ViewWorkflowTransitions
                WHERE WorkflowID = @WorkflowID AND RecordTypeID = @RecordTypeID
                AND FromWorkflowStateID = @FromWorkflowStateID AND WorkflowActionID = @WorkflowActionID
                AND UserRoleID >= @UserRoleID ORDER BY WorkflowTransitionID",
                "WorkflowID", WorkflowID, "RecordTypeID", RecordTypeID, "FromWorkflowStateID", FromWorkflowStateID,
                "WorkflowActionID", WorkflowActionID, "UserRoleID", UserRoleID);
        }
    }
    public partial class WorkflowAlertsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Inserts read the row back by WorkflowAlertID, since no identity is named.
        /// </summary>
        protected override string UpdateTable { get { return "WorkflowAlerts"; } }
        protected override string[] UpdateKey { get { return new string[] { "WorkflowAlertID" }; } }
        /// <summary>
        /// Returns all alerts of one transition, in no set order, because the query has no ORDER
        /// BY.
        /// </summary>
        public WfData.WorkflowAlertsDataTable GetDataByTransition(int WorkflowTransitionID)
        {
            return GetTable<WfData.WorkflowAlertsDataTable>(@"SELECT * FROM WorkflowAlerts
                WHERE WorkflowTransitionID = @WorkflowTransitionID", "WorkflowTransitionID", WorkflowTransitionID);
        }
    }
    public partial class WorkflowAlertRecipientsTableAdapter : TableAdapterBase
    {
        protected override string UpdateTable { get { return "WorkflowAlertRecipients"; } }
        protected override string[] UpdateKey { get { return new string[] { "WorkflowAlertRecipientID" }; } }
        /// <summary>
        /// Matches the identity column built in WorkflowAlertRecipientsDataTable, so Update omits
        /// it on insert and reads it back through SCOPE_IDENTITY().
        /// </summary>
        protected override string UpdateIdentity { get { return "WorkflowAlertRecipientID"; } }
        public WfData.WorkflowAlertRecipientsDataTable GetDataByAlert(int WorkflowAlertID)
        {
            // Sorted by recipient type, then by id.
            return GetTable<WfData.WorkflowAlertRecipientsDataTable>(@"SELECT * FROM WorkflowAlertRecipients
                WHERE WorkflowAlertID = @WorkflowAlertID ORDER BY AlertRecipientTypeID, WorkflowAlertRecipientID",
                "WorkflowAlertID", WorkflowAlertID);
        }
        /// <summary>
        /// Writes only Recipients of one row directly, without going through the DataTable; a null
        /// Recipients sets NULL. It returns the rows changed, which is 0 when the id does not
        /// exist, and it throws no exception in that case, unlike Update(DataRow).
        /// </summary>
        public int UpdateRecipients(string Recipients, int Original_WorkflowAlertRecipientID)
        {
            return Execute(@"UPDATE WorkflowAlertRecipients SET Recipients = @Recipients
                WHERE WorkflowAlertRecipientID = @Original_WorkflowAlertRecipientID",
                "Recipients", Recipients, "Original_WorkflowAlertRecipientID", Original_WorkflowAlertRecipientID);
        }
    }
    public partial class ViewWorkflowAlertRecipientsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Returns all rows of the view, ordered by RecordType and then by id; this adapter has no
        /// UpdateTable.
        /// </summary>
        public WfData.ViewWorkflowAlertRecipientsDataTable GetData()
        {
            return GetTable<WfData.ViewWorkflowAlertRecipientsDataTable>(@"SELECT * FROM ViewWorkflowAlertRecipients
                ORDER BY RecordType, WorkflowAlertRecipientID");
        }
    }
    public partial class WorkflowStatelessAlertsTableAdapter : TableAdapterBase
    {
        protected override string UpdateTable { get { return "WorkflowStatelessAlerts"; } }
        protected override string[] UpdateKey { get { return new string[] { "WorkflowStatelessAlertID" }; } }
        /// <summary>
        /// Matches the identity column in WorkflowStatelessAlertsDataTable, so inserts omit it and
        /// read the new value back.
        /// </summary>
        protected override string UpdateIdentity { get { return "WorkflowStatelessAlertID"; } }
        public WfData.WorkflowStatelessAlertsDataTable GetDataByRecordTypeAndAction(int RecordTypeID,
            int WorkflowActionID)
        {
            // Matches rows on both ids, with no ORDER BY.
            return GetTable<WfData.WorkflowStatelessAlertsDataTable>(@"SELECT * FROM WorkflowStatelessAlerts
                WHERE RecordTypeID = @RecordTypeID AND WorkflowActionID = @WorkflowActionID",
                "RecordTypeID", RecordTypeID, "WorkflowActionID", WorkflowActionID);
        }
        /// <summary>
        /// Updates every row with that record type and action, so the returned count may be 0, 1 or
        /// more.
        /// </summary>
        public int UpdateRecipients(string Recipients, int RecordTypeID, int WorkflowActionID)
        {
            return Execute(@"UPDATE WorkflowStatelessAlerts SET Recipients = @Recipients
                WHERE RecordTypeID = @RecordTypeID AND WorkflowActionID = @WorkflowActionID",
                "Recipients", Recipients, "RecordTypeID", RecordTypeID, "WorkflowActionID", WorkflowActionID);
        }
    }
}
