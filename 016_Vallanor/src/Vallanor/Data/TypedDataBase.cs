// The shared part of the typed DataSets (CorData, EeData, OrgData, PcyData, RepData, SysData,
// WfData) and their TableAdapters: typed tables, typed column reads, and SQL Server access through
// SqlConnection/SqlCommand with parameters and one connection string from the configuration.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Transactions;

namespace Vallanor.Data
{
    /// <summary>
    /// Helpers used by the generated row properties and by TableAdapterBase.Command to move values
    /// between DataRow cells and SQL parameters.
    /// </summary>
    internal static class TypedValue
    {
        /// <summary>
        /// Reads a column as T. DBNull reads as null for strings and byte arrays and raises
        /// StrongTypingException for value types, as typed DataSets do.
        /// </summary>
        internal static T Get<T>(DataRow row, DataColumn column)
        {
            // The indexer reads the row's current version, so on a row in the Deleted state this
            // line throws before any null check is reached.
            object value = row[column];
            if (value == DBNull.Value)
            {
                // default(T) is null for reference types and for Nullable<T>, and the IsValueType
                // test rules out Nullable<T>. So on DBNull, Get<string> returns null, while
                // Get<int> and Get<int?> both throw. Example: a DBNull RecordTypeID read as int
                // throws, and the message names the column and the table.
                if (default(T) == null && !typeof(T).IsValueType)
                {
                    return default(T);
                }
                throw new StrongTypingException("The value for column '" + column.ColumnName + "' in table '" + column.Table.TableName + "' is DBNull.", null);
            }
            // This is an unboxing cast, so T must match the stored type exactly: an int column
            // read with Get<int> works, but read with Get<long> it throws InvalidCastException.
            return (T)value;
        }

        /// <summary>
        /// Turns a C# null into DBNull.Value so the SqlParameter sends SQL NULL; every other value,
        /// DBNull included, passes through unchanged.
        /// </summary>
        internal static object Db(object value)
        {
            return value ?? DBNull.Value;
        }
    }

    /// <summary>
    /// A typed table: Count, the typed indexer and enumeration over its rows.
    /// </summary>
    [Serializable]
    public abstract class TypedTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
    {
        /// <summary>
        /// Used by the generated tables, whose own parameterless constructors then add the columns
        /// and the key.
        /// </summary>
        protected TypedTable(string name) : base(name)
        {
        }

        /// <summary>Binary deserialization (e.g. a table kept in a page's view state).</summary>
        protected TypedTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Copies only table-level settings from the other table, with no columns, rows or key.
        /// CaseSensitive is copied only when the source has no DataSet or differs from its
        /// DataSet's setting, so a table that inherits the DataSet's value keeps inheriting it.
        /// </summary>
        protected TypedTable(DataTable table) : base(table.TableName)
        {
            if (table.DataSet == null || table.CaseSensitive != table.DataSet.CaseSensitive)
            {
                CaseSensitive = table.CaseSensitive;
            }
            Locale = table.Locale;
            Namespace = table.Namespace;
            Prefix = table.Prefix;
            MinimumCapacity = table.MinimumCapacity;
        }

        /// <summary>
        /// Hidden from designer property grids. Rows.Count includes rows in the Deleted state until
        /// AcceptChanges removes them.
        /// </summary>
        [Browsable(false)]
        public int Count
        {
            get { return Rows.Count; }
        }

        /// <summary>
        /// The cast holds because GetRowType names TRow and each generated table's
        /// NewRowFromBuilder builds that row class.
        /// </summary>
        public TRow this[int index]
        {
            get { return (TRow)Rows[index]; }
        }

        /// <summary>
        /// Walks the live Rows collection, so rows in the Deleted state are yielded too; reading a
        /// typed property of such a row then throws.
        /// </summary>
        public IEnumerator<TRow> GetEnumerator()
        {
            foreach (DataRow row in Rows)
            {
                yield return (TRow)row;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Tells DataTable which row class this table creates.
        /// </summary>
        protected override Type GetRowType()
        {
            return typeof(TRow);
        }

        /// <summary>
        /// DataTable.Clone and Copy call this to make the empty copy. Activator needs a public
        /// parameterless constructor on the concrete table type, and each generated table has one.
        /// </summary>
        protected override DataTable CreateInstance()
        {
            return (DataTable)Activator.CreateInstance(GetType());
        }

        /// <summary>
        /// Adds a column. An identity key counts down from -1 until the database gives the real
        /// value on insert.
        /// </summary>
        protected DataColumn AddColumn(string name, Type type, bool allowNull, bool identity)
        {
            // MappingType.Element makes the column an element rather than an attribute when the
            // table is written as XML.
            DataColumn column = new DataColumn(name, type, null, MappingType.Element);
            column.AllowDBNull = allowNull;
            // An identity column counts -1, -2, -3 for successive new rows. These temporary keys
            // stay unique within the table until InsertRow overwrites each one with the value the
            // database assigned.
            if (identity)
            {
                column.AutoIncrement = true;
                column.AutoIncrementSeed = -1;
                column.AutoIncrementStep = -1;
                // Forced off whatever allowNull says, since an auto-increment key always has a
                // value.
                column.AllowDBNull = false;
            }
            Columns.Add(column);
            return column;
        }

        /// <summary>
        /// The primary key backs the generated FindBy methods, and the table rejects duplicate key
        /// values while constraints are enforced.
        /// </summary>
        protected void SetKey(params DataColumn[] key)
        {
            PrimaryKey = key;
        }
    }

    /// <summary>
    /// The connection and transaction an ambient System.Transactions transaction (TransactionScope)
    /// uses: one open connection with a SqlTransaction, enlisted as a volatile resource, so every
    /// adapter call inside the scope runs on it and it commits or rolls back with the scope.
    /// (Connections never enlist themselves: Enlist=false.)
    /// </summary>
    internal sealed class AmbientConnection : IEnlistmentNotification
    {
        /// <summary>
        /// Process-wide registry of open shared connections, keyed by the transaction's local
        /// identifier plus the connection string. Every read and write holds its lock because
        /// scopes on different threads use the same dictionary.
        /// </summary>
        private static readonly Dictionary<string, AmbientConnection> _open = new Dictionary<string, AmbientConnection>();
        private readonly string _key;
        internal readonly SqlConnection Connection;
        internal readonly SqlTransaction Transaction;

        /// <summary>
        /// Opens the connection and starts the SqlTransaction at once; if either throws, For never
        /// registers or enlists the object.
        /// </summary>
        private AmbientConnection(string key, string connectionString)
        {
            _key = key;
            Connection = new SqlConnection(connectionString);
            Connection.Open();
            Transaction = Connection.BeginTransaction();
        }

        internal static AmbientConnection For(System.Transactions.Transaction ambient, string connectionString)
        {
            // Example key: "<local id>|<connection string>". Two adapters in the same scope with
            // the same connection string get the same entry, so their commands see each other's
            // uncommitted rows.
            string key = ambient.TransactionInformation.LocalIdentifier + "|" + connectionString;
            lock (_open)
            {
                AmbientConnection current;
                if (!_open.TryGetValue(key, out current))
                {
                    current = new AmbientConnection(key, connectionString);
                    _open.Add(key, current);
                    // Enlisted only when the entry is first created, so the transaction calls
                    // Prepare and then Commit or Rollback once for this connection.
                    ambient.EnlistVolatile(current, EnlistmentOptions.None);
                }
                return current;
            }
        }

        /// <summary>
        /// Drops the registry entry before disposing, so after the scope ends a later lookup with
        /// the same key builds a new connection instead of returning a disposed one.
        /// </summary>
        private void Close()
        {
            lock (_open)
            {
                _open.Remove(_key);
            }
            Connection.Dispose();
        }

        /// <summary>
        /// Votes yes without touching the database; the SqlTransaction is committed only in Commit.
        /// </summary>
        public void Prepare(PreparingEnlistment preparingEnlistment)
        {
            preparingEnlistment.Prepared();
        }

        public void Commit(Enlistment enlistment)
        {
            try
            {
                Transaction.Commit();
            }
            finally
            {
                // Runs even when Commit throws, so the connection is always unregistered and
                // disposed; enlistment.Done is reached only after a successful commit.
                Close();
            }
            enlistment.Done();
        }

        public void Rollback(Enlistment enlistment)
        {
            try
            {
                // Undoes every command that any adapter ran on this connection during the scope.
                Transaction.Rollback();
            }
            catch (Exception)
            {
                // The connection may already have rolled back, e.g. after a failed command; the
                // work is undone either way.
            }
            finally
            {
                Close();
            }
            enlistment.Done();
        }

        public void InDoubt(Enlistment enlistment)
        {
            // Releases the connection without an explicit commit or rollback of the
            // SqlTransaction.
            Close();
            enlistment.Done();
        }
    }

    /// <summary>
    /// The base of every TableAdapter: a connection made from the EmployeeVuConnectionString
    /// connection string, parameterised commands (CommandType.Text, sent through sp_executesql),
    /// Fill, and Update of added, changed and deleted rows into one database table. Inside a
    /// TransactionScope all calls share the scope's connection and transaction.
    /// </summary>
    [DesignerCategory("code")]
    public abstract class TableAdapterBase : Component
    {
        /// <summary>
        /// Created on first use of Connection unless a caller sets one; the code here never
        /// disposes it.
        /// </summary>
        private SqlConnection _connection;

        /// <summary>
        /// The connection string EmployeeVuConnectionString from the configuration. Connections
        /// never enlist in System.Transactions themselves (Enlist=false); see AmbientConnection.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                // Looked up on every get, so the next call sees a change to the configuration.
                ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["EmployeeVuConnectionString"];
                if (settings == null)
                {
                    throw new ConfigurationErrorsException("The connection string 'EmployeeVuConnectionString' is missing from the configuration.");
                }
                // Passing the string through the builder also normalises its text, so the same
                // setting always yields the same string. AmbientConnection keys its registry on
                // that string.
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(settings.ConnectionString);
                builder.Enlist = false;
                return builder.ConnectionString;
            }
        }

        /// <summary>
        /// When true, FillTable empties the table first. When false, filled rows are added, and a
        /// row whose primary key matches an existing row refreshes that row.
        /// </summary>
        public bool ClearBeforeFill { get; set; } = true;

        public SqlConnection Connection
        {
            // Created lazily from ConnectionString, so it also carries Enlist=false. Inside a
            // TransactionScope, Run ignores this property and uses the shared connection.
            get { return _connection ?? (_connection = new SqlConnection(ConnectionString)); }
            set { _connection = value; }
        }

        /// <summary>
        /// In seconds, applied to every command this adapter builds.
        /// </summary>
        public int CommandTimeout { get; set; } = 30;

        /// <summary>The database table Update writes to, its key columns and identity column.</summary>
        protected virtual string UpdateTable { get { return null; } }
        /// <summary>
        /// The key columns form the WHERE clause of updates and deletes, and of the read-back after
        /// an insert when there is no identity column.
        /// </summary>
        protected virtual string[] UpdateKey { get { return null; } }
        /// <summary>
        /// When set, this column is left out of inserts and SET lists, and its new value is read
        /// back through SCOPE_IDENTITY().
        /// </summary>
        protected virtual string UpdateIdentity { get { return null; } }
        /// <summary>The datetime2 columns: their values (and Original_ values) go as datetime2, not rounded to datetime.</summary>
        protected virtual string[] DateTime2Columns { get { return new string[0]; } }

        /// <summary>
        /// Runs work on the scope's connection and transaction when there is an ambient
        /// transaction, otherwise on this adapter's connection, opened for the call if closed.
        /// </summary>
        private T Run<T>(Func<SqlConnection, SqlTransaction, T> work)
        {
            System.Transactions.Transaction ambient = System.Transactions.Transaction.Current;
            if (ambient != null)
            {
                // The shared connection stays open after the call. It is closed only when the
                // scope commits, rolls back or ends in doubt.
                AmbientConnection shared = AmbientConnection.For(ambient, ConnectionString);
                return work(shared.Connection, shared.Transaction);
            }
            SqlConnection connection = Connection;
            // Opens, and later closes, only a connection that was closed; a connection the caller
            // opened stays open afterwards.
            bool open = connection.State == ConnectionState.Closed;
            if (open)
            {
                connection.Open();
            }
            try
            {
                return work(connection, null);
            }
            finally
            {
                if (open)
                {
                    connection.Close();
                }
            }
        }

        private SqlCommand Command(SqlConnection connection, SqlTransaction transaction, string sql, object[] args)
        {
            SqlCommand command = new SqlCommand(sql, connection, transaction);
            command.CommandTimeout = CommandTimeout;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                object value = args[i + 1];
                SqlParameter parameter = new SqlParameter("@" + (string)args[i], TypedValue.Db(value));
                // Nulls and strings are sent as NVARCHAR with size 4000, or size -1
                // (nvarchar(max)) when longer than 4000 characters, so a 5000-character string
                // goes with size -1. All other values keep the type SqlParameter infers from them.
                if (value == null || value is string)
                {
                    parameter.SqlDbType = SqlDbType.NVarChar;
                    parameter.Size = value != null && ((string)value).Length > 4000 ? -1 : 4000;
                }
                else if (value is DateTime && DateTime2Columns.Contains(((string)args[i]).Replace("Original_", "")))
                {
                    parameter.SqlDbType = SqlDbType.DateTime2;
                }
                command.Parameters.Add(parameter);
            }
            return command;
        }

        protected int FillTable(DataTable table, string sql, params object[] args)
        {
            if (ClearBeforeFill)
            {
                // Cleared before the query runs, so a failing query leaves the table empty.
                table.Clear();
            }
            return Run((connection, transaction) =>
            {
                using (SqlCommand command = Command(connection, transaction, sql, args))
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    // Result columns the typed table lacks are dropped rather than added, so the
                    // schema built in InitClass stays fixed.
                    adapter.MissingSchemaAction = MissingSchemaAction.Ignore;
                    // Returns the number of rows added or refreshed.
                    return adapter.Fill(table);
                }
            });
        }

        protected T GetTable<T>(string sql, params object[] args) where T : DataTable, new()
        {
            // new T() runs the generated constructor, so the table has its columns and key before
            // Fill.
            T table = new T();
            FillTable(table, sql, args);
            return table;
        }

        protected int Execute(string sql, params object[] args)
        {
            return Run((connection, transaction) =>
            {
                using (SqlCommand command = Command(connection, transaction, sql, args))
                {
                    return command.ExecuteNonQuery();
                }
            });
        }

        protected object Scalar(string sql, params object[] args)
        {
            object value = Run((connection, transaction) =>
            {
                using (SqlCommand command = Command(connection, transaction, sql, args))
                {
                    // ExecuteScalar gives the first column of the first row, or null when there is
                    // no row.
                    return command.ExecuteScalar();
                }
            });
            // Maps SQL NULL to null, so callers test one value for both "no row" and "NULL".
            return value == DBNull.Value ? null : value;
        }

        /// <summary>A scalar converted to T (T may be nullable); no row or NULL gives null.</summary>
        protected T Scalar<T>(string sql, params object[] args)
        {
            object value = Scalar(sql, args);
            if (value == null)
            {
                return default(T);
            }
            // Nullable<T> is unwrapped so that ChangeType targets the inner type, and the boxed
            // result then unboxes into T. Example: with T = int? and a long 42, type is int,
            // ChangeType gives 42, and the cast yields 42 as int?.
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (type == typeof(Guid) && !(value is Guid))
            {
                // Guid is not handled by Convert.ChangeType, so a non-Guid value such as a string
                // is parsed through its text instead.
                return (T)(object)new Guid(value.ToString());
            }
            return (T)Convert.ChangeType(value, type);
        }

        public virtual int Update(DataRow row)
        {
            return Update(new DataRow[] { row });
        }

        public virtual int Update(DataTable table)
        {
            // Only rows with pending changes are written; with these flags, Select also returns
            // rows in the Deleted state.
            return Update(table.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted));
        }

        public virtual int Update(DataSet dataSet)
        {
            // Every table in the set goes through Update(DataTable), and so into this adapter's
            // single UpdateTable.
            int count = 0;
            foreach (DataTable table in dataSet.Tables)
            {
                count += Update(table);
            }
            return count;
        }

        /// <summary>
        /// Writes added, changed and deleted rows. An insert names only the columns that hold a
        /// value (so database defaults apply) and reads the new row back, which refreshes an
        /// identity key. Rows are accepted once written.
        /// </summary>
        public virtual int Update(DataRow[] rows)
        {
            // Adapters over views define no UpdateTable, so every Update overload on them ends
            // here.
            if (UpdateTable == null)
            {
                throw new InvalidOperationException(GetType().Name + " has no table to update.");
            }
            return Run((connection, transaction) =>
            {
                int count = 0;
                // Iterates a copy of the array; AcceptChanges on a deleted row removes that row
                // from its table.
                foreach (DataRow row in rows.ToArray())
                {
                    DataRowState state = row.RowState;
                    if (state == DataRowState.Added)
                    {
                        count += InsertRow(connection, transaction, row);
                    }
                    else if (state == DataRowState.Modified)
                    {
                        count += UpdateRow(connection, transaction, row);
                    }
                    else if (state == DataRowState.Deleted)
                    {
                        count += DeleteRow(connection, transaction, row);
                    }
                    else
                    {
                        // Unchanged and detached rows are not written, not counted and not
                        // accepted.
                        continue;
                    }
                    // Rows are accepted one by one. If a later row throws, the earlier rows are
                    // already accepted (and, outside a scope, already in the database), while the
                    // failing row and the rest stay pending.
                    row.AcceptChanges();
                }
                return count;
            });
        }

        private IEnumerable<DataColumn> DataColumns(DataRow row)
        {
            // Expression columns are computed locally and the identity column is assigned by the
            // database, so neither is ever written.
            return row.Table.Columns.Cast<DataColumn>().Where(c => c.Expression.Length == 0 && c.ColumnName != UpdateIdentity);
        }

        private int InsertRow(SqlConnection connection, SqlTransaction transaction, DataRow row)
        {
            List<object> args = new List<object>();
            List<string> names = new List<string>();
            foreach (DataColumn column in DataColumns(row))
            {
                if (!row.IsNull(column))
                {
                    names.Add("[" + column.ColumnName + "]");
                    args.Add("p" + args.Count / 2);
                    args.Add(row[column]);
                }
            }
            StringBuilder sql = new StringBuilder("INSERT INTO [" + UpdateTable + "] ");
            if (names.Count == 0)
            {
                // When every column is null, the insert names none and all columns take their
                // database defaults.
                sql.Append("DEFAULT VALUES");
            }
            else
            {
                // The @p0, @p1 list matches the names list index by index, because both lists grew
                // together in the loop above.
                sql.Append("(" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", names.Select((n, i) => "@p" + i)) + ")");
            }
            if (UpdateIdentity != null)
            {
                // SCOPE_IDENTITY() returns the identity created by the INSERT in this same batch,
                // so the SELECT finds the new row.
                sql.Append("; SELECT * FROM [" + UpdateTable + "] WHERE [" + UpdateIdentity + "] = SCOPE_IDENTITY()");
            }
            else
            {
                // Without an identity, the row is found again by its current key values, which the
                // caller must have set. KeyWhere continues the numbering after the insert
                // parameters, e.g. @k2 after @p0 and @p1.
                sql.Append("; SELECT * FROM [" + UpdateTable + "] WHERE " + KeyWhere(row, DataRowVersion.Current, args));
            }
            using (SqlCommand command = Command(connection, transaction, sql.ToString(), args.ToArray()))
            using (SqlDataReader reader = command.ExecuteReader())
            {
                // Counts one per inserted row, whatever the read-back returns.
                int affected = 1;
                if (reader.Read())
                {
                    bool readOnly = false;
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // Result columns are matched by name; unknown and expression columns are
                        // skipped.
                        DataColumn column = row.Table.Columns[reader.GetName(i)];
                        if (column != null && column.Expression.Length == 0)
                        {
                            readOnly = column.ReadOnly;
                            // ReadOnly is lifted for the write so that database-assigned values
                            // also reach read-only columns, and is then restored.
                            column.ReadOnly = false;
                            // Overwrites the temporary negative identity key and any values the
                            // database defaults filled in; the row stays Added until Update
                            // accepts it.
                            row[column] = reader.GetValue(i);
                            column.ReadOnly = readOnly;
                        }
                    }
                }
                return affected;
            }
        }

        private string KeyWhere(DataRow row, DataRowVersion version, List<object> args)
        {
            // Appends one k-parameter per key column to args, continuing the count. Example: a
            // one-column key after three pairs gives "[WorkflowStateID] = @k3".
            return string.Join(" AND ", UpdateKey.Select(k =>
            {
                string name = "k" + args.Count / 2;
                args.Add(name);
                args.Add(row[k, version]);
                return "[" + k + "] = @" + name;
            }));
        }

        private int UpdateRow(SqlConnection connection, SqlTransaction transaction, DataRow row)
        {
            List<object> args = new List<object>();
            List<string> sets = new List<string>();
            foreach (DataColumn column in DataColumns(row))
            {
                // Every non-key column goes into SET with its current value, whether changed or
                // not. A key column goes in only when its value differs from the original, which
                // moves the row to the new key.
                if (!Array.Exists(UpdateKey, k => k == column.ColumnName) || !Equals(row[column, DataRowVersion.Original], row[column]))
                {
                    string name = "p" + args.Count / 2;
                    sets.Add("[" + column.ColumnName + "] = @" + name);
                    args.Add(name);
                    args.Add(row[column]);
                }
            }
            // Possible only when every column is a key column and none changed; then no command
            // runs and nothing is counted.
            if (sets.Count == 0)
            {
                return 0;
            }
            // The WHERE clause uses the original key values, so the row is found even when its key
            // was changed.
            string sql = "UPDATE [" + UpdateTable + "] SET " + string.Join(", ", sets) + " WHERE " + KeyWhere(row, DataRowVersion.Original, args);
            using (SqlCommand command = Command(connection, transaction, sql, args.ToArray()))
            {
                int affected = command.ExecuteNonQuery();
                if (affected == 0)
                {
                    // No matching row means the row was deleted or rekeyed since it was read. The
                    // exception carries the row, and the row is not accepted.
                    throw new DBConcurrencyException("Concurrency violation: the UpdateCommand affected 0 of the expected 1 records.", null, new DataRow[] { row });
                }
                return affected;
            }
        }

        private int DeleteRow(SqlConnection connection, SqlTransaction transaction, DataRow row)
        {
            List<object> args = new List<object>();
            // A deleted row has only its original version, so the key comes from there. A row that
            // is already gone affects 0 rows and is still accepted.
            string sql = "DELETE FROM [" + UpdateTable + "] WHERE " + KeyWhere(row, DataRowVersion.Original, args);
            using (SqlCommand command = Command(connection, transaction, sql, args.ToArray()))
            {
                return command.ExecuteNonQuery();
            }
        }
    }
}
