// Stands in for Access's OLE DB provider (System.Data.OleDb, Microsoft.Jet.OLEDB.4.0 / ACE):
// Access and the provider can't be had here, and Mono's own System.Data.OleDb throws from its
// constructor. The offline library file named by "Data Source" is a SQLite database; commands
// run on it through Mono.Data.Sqlite, with OLE DB's positional ? parameters bound in order.
namespace System.Data.OleDb
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Common;
    using Mono.Data.Sqlite;

    public sealed class OleDbConnection : DbConnection
    {
        private string connectionString = "";
        internal SqliteConnection Inner;

        public OleDbConnection() { }

        public OleDbConnection(string connectionString) { this.connectionString = connectionString ?? ""; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        /// <summary>The file named by the connection string's Data Source, in this system's path form.</summary>
        public override string DataSource
        {
            get
            {
                var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
                object source;
                return builder.TryGetValue("Data Source", out source) ? source.ToString().Replace('\\', IO.Path.DirectorySeparatorChar) : "";
            }
        }

        public override string Database { get { return ""; } }

        public override string ServerVersion { get { return Inner?.ServerVersion; } }

        public override ConnectionState State { get { return Inner?.State ?? ConnectionState.Closed; } }

        public override void Open()
        {
            // Like the Jet provider, a missing database file is an error rather than a new file.
            if (!IO.File.Exists(DataSource))
                throw new OleDbException("Could not find file '" + DataSource + "'.");
            // Only Data Source is read. Provider and every other key of the connection string,
            // such as a database password, are ignored, where the real connection hands them to
            // the named OLE DB provider.
            Inner = new SqliteConnection("Data Source=" + DataSource + ";FailIfMissing=True");
            Inner.Open();
        }

        public override void Close()
        {
            Inner?.Close();
            Inner = null;
        }

        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        public new OleDbTransaction BeginTransaction() { return (OleDbTransaction)BeginDbTransaction(IsolationLevel.Unspecified); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new OleDbTransaction(this, Inner.BeginTransaction());
        }

        protected override DbCommand CreateDbCommand() { return new OleDbCommand(null, this); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }

    public sealed class OleDbTransaction : DbTransaction
    {
        private readonly OleDbConnection connection;
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }

        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }

        public override void Commit() { Inner.Commit(); }

        public override void Rollback() { Inner.Rollback(); }
    }

    public sealed class OleDbException : DbException
    {
        /// <summary>
        /// Built from a message alone, with no Errors collection or provider error codes, unlike
        /// the real OleDbException, which reports the provider's errors.
        /// </summary>
        public OleDbException(string message) : base(message) { }

        public OleDbException(string message, Exception inner) : base(message, inner) { }
    }

    public sealed class OleDbCommand : DbCommand
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public override string CommandText { get; set; }

        /// <summary>
        /// CommandTimeout and CommandType are stored but never passed on: Build always runs
        /// CommandText as plain SQL with no timeout. The real OleDbCommand also handles stored
        /// procedures and TableDirect and gives the timeout to the provider.
        /// </summary>
        public override int CommandTimeout { get; set; } = 30;

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;

        public override bool DesignTimeVisible { get; set; }

        public new OleDbConnection Connection { get; set; }

        public new OleDbParameterCollection Parameters { get { return parameters; } }

        public new OleDbTransaction Transaction { get; set; }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (OleDbConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        protected override DbTransaction DbTransaction
        {
            get { return Transaction; }
            set { Transaction = (OleDbTransaction)value; }
        }

        /// <summary>The SQLite command for this text, the ? parameters bound by position.</summary>
        private SqliteCommand Build()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is closed.");
            var command = new SqliteCommand(CommandText, Connection.Inner, Transaction?.Inner);
            foreach (OleDbParameter p in parameters)
                command.Parameters.Add(new SqliteParameter { Value = p.Value ?? DBNull.Value });
            return command;
        }

        private T Run<T>(Func<SqliteCommand, T> run)
        {
            using (var command = Build())
            {
                // Errors come from SQLite, so their messages are SQLite's rather than the Access
                // database engine's.
                try { return run(command); }
                catch (SqliteException e) { throw new OleDbException(e.Message, e); }
            }
        }

        public override int ExecuteNonQuery() { return Run(c => c.ExecuteNonQuery()); }

        public override object ExecuteScalar() { return Run(c => c.ExecuteScalar()); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return Run<DbDataReader>(c => c.ExecuteReader(behavior)); }

        /// <summary>
        /// Cancel and Prepare do nothing here, while the real OleDbCommand passes them on to the
        /// provider.
        /// </summary>
        public override void Cancel() { }

        public override void Prepare() { }

        protected override DbParameter CreateDbParameter() { return new OleDbParameter(); }
    }

    public sealed class OleDbParameter : DbParameter
    {
        public override DbType DbType { get; set; }

        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        public override bool IsNullable { get; set; }

        public override string ParameterName { get; set; }

        public override int Size { get; set; }

        public override string SourceColumn { get; set; }

        public override bool SourceColumnNullMapping { get; set; }

        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        public override object Value { get; set; }

        public override void ResetDbType() { DbType = DbType.Object; }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter Add(OleDbParameter value)
        {
            items.Add(value);
            return value;
        }

        public override int Count { get { return items.Count; } }

        public override object SyncRoot { get { return ((ICollection)items).SyncRoot; } }

        public override int Add(object value)
        {
            items.Add((OleDbParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (var value in values) Add(value);
        }

        public override void Clear() { items.Clear(); }

        public override bool Contains(object value) { return items.Contains(value as OleDbParameter); }

        public override bool Contains(string value) { return IndexOf(value) >= 0; }

        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }

        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }

        public override int IndexOf(object value) { return items.IndexOf(value as OleDbParameter); }

        public override int IndexOf(string parameterName) { return items.FindIndex(p => p.ParameterName == parameterName); }

        public override void Insert(int index, object value) { items.Insert(index, (OleDbParameter)value); }

        public override void Remove(object value) { items.Remove(value as OleDbParameter); }

        public override void RemoveAt(int index) { items.RemoveAt(index); }

        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }

        protected override DbParameter GetParameter(int index) { return items[index]; }

        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }

        protected override void SetParameter(int index, DbParameter value) { items[index] = (OleDbParameter)value; }

        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (OleDbParameter)value; }
    }

    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public new OleDbCommand SelectCommand
        {
            get { return (OleDbCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }

        public new OleDbCommand InsertCommand
        {
            get { return (OleDbCommand)base.InsertCommand; }
            set { base.InsertCommand = value; }
        }

        public new OleDbCommand UpdateCommand
        {
            get { return (OleDbCommand)base.UpdateCommand; }
            set { base.UpdateCommand = value; }
        }

        public new OleDbCommand DeleteCommand
        {
            get { return (OleDbCommand)base.DeleteCommand; }
            set { base.DeleteCommand = value; }
        }
    }
}
