/*
 * Typed ADO.NET classes for the CorData DataSet: a two-column table of cues and a row type for a
 * leave-request view. CuesDataTable holds rows with string Description and Url columns. It makes
 * every new row a CuesRow through NewRowFromBuilder and passes the base DataTable change and
 * delete notifications on as typed events that carry that CuesRow. ViewLeaveRequestsRow reads and
 * writes each cell through column objects taken from its owning ViewLeaveRequestsDataTable, which
 * it caches in its constructor. Some nullable cells throw StrongTypingException on DBNull, and
 * paired Is…Null and Set…Null methods let callers test or clear several of those cells first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Xml.Schema;

namespace Vallanor.Data
{
    public partial class CorData
    {
        public partial class CuesDataTable
        {
            /// <summary>
            /// Casts the base row at this position to CuesRow. An index outside 0..Rows.Count-1
            /// fails inside Rows, and the cast holds because NewRowFromBuilder makes every row of
            /// this table a CuesRow.
            /// </summary>
            public CuesRow this[int index]
            {
                get { return (CuesRow)this.Rows[index]; }
            }

            /// <summary>
            /// Handlers added here are invoked from OnRowChanging, after the base DataTable has
            /// raised its own RowChanging event.
            /// </summary>
            public event CuesRowChangeEventHandler CuesRowChanging
            {
                add { lu += value; }
                remove { lu -= value; }
            }

            /// <summary>
            /// Handlers added here are invoked from OnRowChanged once the base RowChanged event has
            /// run, so they see the row after the change is applied.
            /// </summary>
            public event CuesRowChangeEventHandler CuesRowChanged
            {
                add { lv += value; }
                remove { lv -= value; }
            }

            /// <summary>
            /// Handlers added here are invoked from OnRowDeleting, before the row is marked
            /// deleted.
            /// </summary>
            public event CuesRowChangeEventHandler CuesRowDeleting
            {
                add { lw += value; }
                remove { lw -= value; }
            }

            /// <summary>
            /// Handlers added here are invoked from OnRowDeleted, after the base RowDeleted event.
            /// </summary>
            public event CuesRowChangeEventHandler CuesRowDeleted
            {
                add { lx += value; }
                remove { lx -= value; }
            }

            /// <summary>
            /// Adds a row built elsewhere, usually from NewCuesRow. Rows.Add rejects a row that
            /// already belongs to a table.
            /// </summary>
            public void AddCuesRow(CuesRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Builds, fills and appends a row in one call. The value order must match the column
            /// order set up in InitClass, Description first and Url second. For example,
            /// AddCuesRow("Help", "/help") gives Description "Help" and Url "/help".
            /// </summary>
            public CuesRow AddCuesRow(string Description, string Url)
            {
                CuesRow rowCues = (CuesRow)this.NewRow();
                object[] columnValues = new object[] { Description, Url };
                // Setting ItemArray assigns the values by column position, so adding, removing or
                // reordering columns in InitClass shifts what each argument lands in.
                rowCues.ItemArray = columnValues;
                // Adding the row raises the changing and changed events, so handlers of
                // CuesRowChanging and CuesRowChanged run here.
                this.Rows.Add(rowCues);
                return rowCues;
            }

            /// <summary>
            /// base.Clone copies the schema into a fresh table made by CreateInstance. The copy
            /// still needs its typed column fields bound to its own columns.
            /// </summary>
            public override DataTable Clone()
            {
                CuesDataTable cln = (CuesDataTable)base.Clone();
                // Without this step the clone's columnDescription and columnUrl would not refer to
                // columns from the clone's own Columns collection.
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// DataTable calls this when it must make an empty table of the same kind, as in Clone,
            /// so copies stay CuesDataTable instead of a plain DataTable.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new CuesDataTable();
            }

            /// <summary>
            /// Looks the columns up by name, so it must run after the columns exist. A name not
            /// present in Columns yields null rather than an error.
            /// </summary>
            internal void InitVars()
            {
                columnDescription = this.Columns["Description"];
                columnUrl = this.Columns["Url"];
            }

            /// <summary>
            /// Creates the two string columns as XML elements. The order of these Add calls fixes
            /// the column positions that AddCuesRow's ItemArray relies on.
            /// </summary>
            private void InitClass()
            {
                columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                this.Columns.Add(columnDescription);
                columnUrl = new DataColumn("Url", typeof(string), null, MappingType.Element);
                this.Columns.Add(columnUrl);
            }

            public CuesRow NewCuesRow()
            {
                return (CuesRow)this.NewRow();
            }

            /// <summary>
            /// Called by DataTable.NewRow, and it is what makes the casts to CuesRow throughout
            /// this class valid.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CuesRow(builder);
            }

            /// <summary>
            /// Tells DataTable the row type to use when it creates typed row arrays for this table.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(CuesRow);
            }

            /// <summary>
            /// The base handler runs first, then the typed event is raised only if any handler is
            /// attached. Each of the four overrides below follows this same order.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if (lv != null)
                {
                    lv(this, new CuesRowChangeEvent((CuesRow)e.Row, e.Action));
                }
            }

            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if (lu != null)
                {
                    lu(this, new CuesRowChangeEvent((CuesRow)e.Row, e.Action));
                }
            }

            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (lx != null)
                {
                    lx(this, new CuesRowChangeEvent((CuesRow)e.Row, e.Action));
                }
            }

            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (lw != null)
                {
                    lw(this, new CuesRowChangeEvent((CuesRow)e.Row, e.Action));
                }
            }

            public void RemoveCuesRow(CuesRow row)
            {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Describes this table to XML schema consumers as a complex type. Its content is any
            /// number of XSD elements followed by one diffgram element, and its fixed attributes
            /// give the dataset namespace and the table type name. As a side effect, the dataset's
            /// schema is added to xs unless a schema of equal serialized form is found there
            /// already.
            /// </summary>
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                // A new CorData is created only to read its Namespace and its serializable schema.
                CorData ds = new CorData();

                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 with MaxOccurs decimal.MaxValue lets the sequence hold any number of
                // schema elements, including none.
                any1.MinOccurs = 0m;
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);

                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 means exactly one diffgram element is required, because MaxOccurs
                // keeps its default of 1.
                any2.MinOccurs = 1m;
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);

                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);

                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "CuesDataTable";
                type.Attributes.Add(attribute2);

                type.Particle = sequence;

                XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Only schemas that share the dataset schema's target namespace are candidates, so
                // a set with no schema in that namespace goes straight to Add.
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    using (MemoryStream s1 = new MemoryStream())
                    using (MemoryStream s2 = new MemoryStream())
                    {
                        // The dataset schema is written once to s1, and each candidate is
                        // rewritten into s2 so that both can be compared as byte streams.
                        dsSchema.Write(s1);
                        foreach (XmlSchema schema in xs.Schemas(dsSchema.TargetNamespace))
                        {
                            // Truncating s2 before each write keeps bytes from a longer earlier
                            // candidate out of the next comparison.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // A length mismatch skips the byte loop entirely, because such schemas
                            // are treated as different.
                            if (s1.Length == s2.Length)
                            {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads one byte from each stream per pass and stops at the end of
                                // s1 or at the first pair that differs.
                                while (s1.Position != s1.Length && s1.ReadByte() == s2.ReadByte())
                                {
                                }
                                // Reaching the end of s1 counts as a match, so the method returns
                                // without adding the schema a second time.
                                if (s1.Position == s1.Length)
                                {
                                    return type;
                                }
                            }
                        }
                    }
                }
                // No candidate matched, so the schema is registered. The type itself is the same
                // whichever path is taken.
                xs.Add(dsSchema);
                return type;
            }
        }

        public partial class ViewLeaveRequestsRow : DataRow
        {
            /// <summary>
            /// Cached once in the constructor so that every property below reaches its column
            /// objects without casting Table again.
            /// </summary>
            private ViewLeaveRequestsDataTable tableViewLeaveRequests;

            internal ViewLeaveRequestsRow(DataRowBuilder rb) : base(rb)
            {
                // The base constructor has already attached the row to its table through the
                // builder, so Table is set by this point and is a ViewLeaveRequestsDataTable.
                tableViewLeaveRequests = (ViewLeaveRequestsDataTable)this.Table;
            }

            public int LeaveRequestID
            {
                // A DBNull in this cell is not wrapped here, so the cast lets an
                // InvalidCastException escape. The other getters with no try block behave the same
                // way.
                get { return (int)this[tableViewLeaveRequests.LeaveRequestIDColumn]; }
                set { this[tableViewLeaveRequests.LeaveRequestIDColumn] = value; }
            }

            public int WorkflowStateID
            {
                get { return (int)this[tableViewLeaveRequests.WorkflowStateIDColumn]; }
                set { this[tableViewLeaveRequests.WorkflowStateIDColumn] = value; }
            }

            public string WorkflowState
            {
                get
                {
                    try
                    {
                        // A DBNull cell fails the string cast, and the catch below turns that
                        // failure into a StrongTypingException. Calling IsWorkflowStateNull first
                        // avoids the exception.
                        return (string)this[tableViewLeaveRequests.WorkflowStateColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'WorkflowState' in table 'ViewLeaveRequests' is DBNull.", e);
                    }
                }
                // Setters write straight into the cell, so DataTable's own checks and the row
                // change events apply. To store DBNull, use SetWorkflowStateNull instead.
                set { this[tableViewLeaveRequests.WorkflowStateColumn] = value; }
            }

            public string WorkflowStateImageFile
            {
                get
                {
                    try
                    {
                        return (string)this[tableViewLeaveRequests.WorkflowStateImageFileColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'WorkflowStateImageFile' in table 'ViewLeaveRequests' is DBNull.", e);
                    }
                }
                set { this[tableViewLeaveRequests.WorkflowStateImageFileColumn] = value; }
            }

            public int EmployeeID
            {
                get { return (int)this[tableViewLeaveRequests.EmployeeIDColumn]; }
                set { this[tableViewLeaveRequests.EmployeeIDColumn] = value; }
            }

            public string EmployeeFullName
            {
                get
                {
                    try
                    {
                        return (string)this[tableViewLeaveRequests.EmployeeFullNameColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'EmployeeFullName' in table 'ViewLeaveRequests' is DBNull.", e);
                    }
                }
                set { this[tableViewLeaveRequests.EmployeeFullNameColumn] = value; }
            }

            public string EmployeeNumber
            {
                get
                {
                    try
                    {
                        return (string)this[tableViewLeaveRequests.EmployeeNumberColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'EmployeeNumber' in table 'ViewLeaveRequests' is DBNull.", e);
                    }
                }
                set { this[tableViewLeaveRequests.EmployeeNumberColumn] = value; }
            }

            public int LeaveTypeID
            {
                get { return (int)this[tableViewLeaveRequests.LeaveTypeIDColumn]; }
                set { this[tableViewLeaveRequests.LeaveTypeIDColumn] = value; }
            }

            public string LeaveType
            {
                get
                {
                    try
                    {
                        return (string)this[tableViewLeaveRequests.LeaveTypeColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'LeaveType' in table 'ViewLeaveRequests' is DBNull.", e);
                    }
                }
                set { this[tableViewLeaveRequests.LeaveTypeColumn] = value; }
            }

            public bool IsIllness
            {
                get { return (bool)this[tableViewLeaveRequests.IsIllnessColumn]; }
                set { this[tableViewLeaveRequests.IsIllnessColumn] = value; }
            }

            public DateTime StartDate
            {
                get { return (DateTime)this[tableViewLeaveRequests.StartDateColumn]; }
                set { this[tableViewLeaveRequests.StartDateColumn] = value; }
            }

            public DateTime EndDate
            {
                get { return (DateTime)this[tableViewLeaveRequests.EndDateColumn]; }
                set { this[tableViewLeaveRequests.EndDateColumn] = value; }
            }

            public bool IsPublic
            {
                get { return (bool)this[tableViewLeaveRequests.IsPublicColumn]; }
                set { this[tableViewLeaveRequests.IsPublicColumn] = value; }
            }

            public string Notes
            {
                get { return (string)this[tableViewLeaveRequests.NotesColumn]; }
                set { this[tableViewLeaveRequests.NotesColumn] = value; }
            }

            public DateTime Modified
            {
                get { return (DateTime)this[tableViewLeaveRequests.ModifiedColumn]; }
                set { this[tableViewLeaveRequests.ModifiedColumn] = value; }
            }

            public int DayCount
            {
                get
                {
                    try
                    {
                        // The cast needs the stored value to be a boxed int, and DBNull is
                        // reported as a StrongTypingException. IsDayCountNull lets callers check
                        // before reading.
                        return (int)this[tableViewLeaveRequests.DayCountColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'DayCount' in table 'ViewLeaveRequests' is DBNull.", e);
                    }
                }
                set { this[tableViewLeaveRequests.DayCountColumn] = value; }
            }

            public decimal HourCount
            {
                get
                {
                    try
                    {
                        // Same pattern for a decimal cell. IsHourCountNull and SetHourCountNull
                        // are the matching null helpers.
                        return (decimal)this[tableViewLeaveRequests.HourCountColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'HourCount' in table 'ViewLeaveRequests' is DBNull.", e);
                    }
                }
                set { this[tableViewLeaveRequests.HourCountColumn] = value; }
            }

            public decimal TotalHours
            {
                get
                {
                    try
                    {
                        // DBNull is wrapped as a StrongTypingException here too, but no null test
                        // or null setter for TotalHours appears in this class.
                        return (decimal)this[tableViewLeaveRequests.TotalHoursColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'TotalHours' in table 'ViewLeaveRequests' is DBNull.", e);
                    }
                }
                set { this[tableViewLeaveRequests.TotalHoursColumn] = value; }
            }

            public int PreProcessWorkflowStateID
            {
                get
                {
                    try
                    {
                        // DBNull is reported as a StrongTypingException, and no null helper pair
                        // for this column appears in this class.
                        return (int)this[tableViewLeaveRequests.PreProcessWorkflowStateIDColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'PreProcessWorkflowStateID' in table 'ViewLeaveRequests' is DBNull.", e);
                    }
                }
                set { this[tableViewLeaveRequests.PreProcessWorkflowStateIDColumn] = value; }
            }

            public string WorkflowStateImageFileBig
            {
                get
                {
                    try
                    {
                        return (string)this[tableViewLeaveRequests.WorkflowStateImageFileBigColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'WorkflowStateImageFileBig' in table 'ViewLeaveRequests' is DBNull.", e);
                    }
                }
                set { this[tableViewLeaveRequests.WorkflowStateImageFileBigColumn] = value; }
            }

            public int LeaveTypeSubTypeID
            {
                get
                {
                    try
                    {
                        return (int)this[tableViewLeaveRequests.LeaveTypeSubTypeIDColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'LeaveTypeSubTypeID' in table 'ViewLeaveRequests' is DBNull.", e);
                    }
                }
                set { this[tableViewLeaveRequests.LeaveTypeSubTypeIDColumn] = value; }
            }

            public string LeaveTypeSubType
            {
                get
                {
                    try
                    {
                        return (string)this[tableViewLeaveRequests.LeaveTypeSubTypeColumn];
                    }
                    catch (InvalidCastException e)
                    {
                        throw new StrongTypingException("The value for column 'LeaveTypeSubType' in table 'ViewLeaveRequests' is DBNull.", e);
                    }
                }
                set { this[tableViewLeaveRequests.LeaveTypeSubTypeColumn] = value; }
            }

            /// <summary>
            /// IsNull checks the current value for DBNull, so this returns true after
            /// SetWorkflowStateNull, and reading WorkflowState then throws.
            /// </summary>
            public bool IsWorkflowStateNull()
            {
                return this.IsNull(tableViewLeaveRequests.WorkflowStateColumn);
            }

            public void SetWorkflowStateNull()
            {
                // Convert.DBNull is the value DataRow stores for a database null. Assigning it
                // goes through the indexer, so change events fire as for any other value.
                this[tableViewLeaveRequests.WorkflowStateColumn] = Convert.DBNull;
            }

            public bool IsWorkflowStateImageFileNull()
            {
                return this.IsNull(tableViewLeaveRequests.WorkflowStateImageFileColumn);
            }

            public void SetWorkflowStateImageFileNull()
            {
                this[tableViewLeaveRequests.WorkflowStateImageFileColumn] = Convert.DBNull;
            }

            public bool IsEmployeeFullNameNull()
            {
                return this.IsNull(tableViewLeaveRequests.EmployeeFullNameColumn);
            }

            public void SetEmployeeFullNameNull()
            {
                this[tableViewLeaveRequests.EmployeeFullNameColumn] = Convert.DBNull;
            }

            public bool IsEmployeeNumberNull()
            {
                return this.IsNull(tableViewLeaveRequests.EmployeeNumberColumn);
            }

            public void SetEmployeeNumberNull()
            {
                this[tableViewLeaveRequests.EmployeeNumberColumn] = Convert.DBNull;
            }

            public bool IsLeaveTypeNull()
            {
                return this.IsNull(tableViewLeaveRequests.LeaveTypeColumn);
            }

            public void SetLeaveTypeNull()
            {
                this[tableViewLeaveRequests.LeaveTypeColumn] = Convert.DBNull;
            }

            /// <summary>
            /// A true result means the DayCount getter would throw StrongTypingException.
            /// </summary>
            public bool IsDayCountNull()
            {
                return this.IsNull(tableViewLeaveRequests.DayCountColumn);
            }

            public void SetDayCountNull()
            {
                this[tableViewLeaveRequests.DayCountColumn] = Convert.DBNull;
            }

            public bool IsHourCountNull()
            {
                return this.IsNull(tableViewLeaveRequests.HourCountColumn);
            }

            /// <summary>
            /// After this call, IsHourCountNull returns true and reading HourCount throws until a
            /// decimal is assigned.
            /// </summary>
            public void SetHourCountNull()
            {
                this[tableViewLeaveRequests.HourCountColumn] = Convert.DBNull;
            }
        }
    }
}
