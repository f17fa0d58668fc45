/*
 * Maps each table of OnlineLorvaRenSet to SQL Server commands and saves a whole data set in one
 * transaction. Each adapter subclass passes an empty typed table to TableAdapterBase, which uses
 * it only as a schema to build SELECT, INSERT, UPDATE and DELETE text from the primary key and the
 * other columns. The subclasses' Fill and GetData methods add just a WHERE clause and its
 * parameters through FillBy. TableAdapterManager.UpdateAll collects each table's changed rows by
 * state and hands them to the matching adapter's internal Update, which binds the three write
 * commands to the manager's transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace LorvaRen.OnlineLorvaRenSetTableAdapters
{
    /// <summary>
    /// One table of OnlineLorvaRenSet over SqlClient: SELECT of its columns, INSERT that reads back
    /// the new identity row, UPDATE and DELETE by the original key.
    /// </summary>
    public abstract class TableAdapterBase : Component
    {
        /// <summary>
        /// Gives the SqlDbType for each column's .NET type. Command looks every non-key column up
        /// here, so a column of any other type, such as double or byte[], makes the constructor
        /// throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<Type, SqlDbType> types = new Dictionary<Type, SqlDbType>
        {
            { typeof(long), SqlDbType.BigInt }, { typeof(int), SqlDbType.Int }, { typeof(string), SqlDbType.NVarChar }, { typeof(bool), SqlDbType.Bit },
            { typeof(DateTime), SqlDbType.DateTime }, { typeof(TimeSpan), SqlDbType.Time }, { typeof(decimal), SqlDbType.Decimal }
        };

        /// <summary>
        /// Holds the three write commands for the life of the instance; FillBy replaces its
        /// SelectCommand on every call.
        /// </summary>
        private readonly SqlDataAdapter adapter = new SqlDataAdapter();
        /// <summary>
        /// Lists the key first, then the other columns in table order, with no WHERE. FillBy
        /// appends a filter to it, and the INSERT reuses it to read the new row back.
        /// </summary>
        private readonly string select;
        /// <summary>
        /// Made lazily by Connection and used only for reads; Update works on the transaction's
        /// connection instead.
        /// </summary>
        private SqlConnection connection;

        /// <summary>
        /// The table serves only as a schema. Its name, its first primary key column and its
        /// remaining columns shape all the SQL text, so a table Genre with key GenreId and one
        /// other column Name gives SELECT GenreId, Name FROM Genre.
        /// </summary>
        protected TableAdapterBase(DataTable table)
        {
            // Only the first primary key column is taken. A table without a primary key throws
            // IndexOutOfRangeException here.
            string key = table.PrimaryKey[0].ColumnName;
            // The key is left out of the written columns because the database assigns it, and the
            // INSERT reads it back through SCOPE_IDENTITY.
            DataColumn[] columns = table.Columns.Cast<DataColumn>().Where(c => c.ColumnName != key).ToArray();
            string names = string.Join(", ", columns.Select(c => c.ColumnName));
            select = "SELECT " + key + ", " + names + " FROM " + table.TableName;
            // The INSERT batch ends with the SELECT filtered by SCOPE_IDENTITY(). A SqlCommand's
            // UpdatedRowSource defaults to Both, so the adapter copies the returned row, including
            // its new key, into the DataRow. The cascading relations then pass that key on to
            // child rows before they are inserted.
            adapter.InsertCommand = Command("INSERT INTO " + table.TableName + " (" + names + ") VALUES (" + string.Join(", ", columns.Select(c => "@" + c.ColumnName)) + "); "
                + select + " WHERE " + key + " = SCOPE_IDENTITY()", columns, null);
            // Finds the row by the key's Original value and sets every non-key column from the
            // current values.
            adapter.UpdateCommand = Command("UPDATE " + table.TableName + " SET " + string.Join(", ", columns.Select(c => c.ColumnName + " = @" + c.ColumnName)) + " WHERE " + key + " = @Original_" + key, columns, key);
            // The empty column list leaves the DELETE with only the @Original_ key parameter.
            adapter.DeleteCommand = Command("DELETE FROM " + table.TableName + " WHERE " + key + " = @Original_" + key, new DataColumn[0], key);
            // Rows keep their state until the manager's transaction commits, so a failed save can
            // still be rejected.
            adapter.AcceptChangesDuringUpdate = false;
        }

        /// <summary>
        /// Each column becomes a parameter named @ plus the column name, with the column as
        /// SourceColumn, so the adapter fills it from the row's current value. When key is given,
        /// an extra parameter reads the key from the row's Original version.
        /// </summary>
        private static SqlCommand Command(string sql, DataColumn[] columns, string key)
        {
            SqlCommand command = new SqlCommand(sql);
            foreach (DataColumn column in columns)
            {
                command.Parameters.Add(new SqlParameter("@" + column.ColumnName, types[column.DataType], 0, column.ColumnName));
            }
            if (key != null)
            {
                // The key parameter is always BigInt, whatever the key column's type. Deleted rows
                // keep only an Original version, so reading the key from it lets UPDATE and DELETE
                // share this parameter.
                command.Parameters.Add(new SqlParameter("@Original_" + key, SqlDbType.BigInt, 0, key) { SourceVersion = DataRowVersion.Original });
            }
            return command;
        }

        public SqlConnection Connection
        {
            // With no connection set, the first get builds one from the
            // OnlineMykonosDJConnectionString setting and keeps it. Setting null makes the next
            // get build a new one.
            get { return connection ?? (connection = new SqlConnection(Properties.Settings.Default.OnlineMykonosDJConnectionString)); }
            set { connection = value; }
        }

        /// <summary>
        /// Clears the table and fills it with the rows matching where; parameters come as name,
        /// value pairs.
        /// </summary>
        protected int FillBy(DataTable table, string where, params object[] parameters)
        {
            // The where text is appended verbatim, with a null where selecting every row. Values
            // belong in the parameter pairs, not in this text.
            using (SqlCommand command = new SqlCommand(select + (where == null ? "" : " WHERE " + where), Connection))
            {
                // Reads parameters in pairs: index i holds the name and i+1 its value. So
                // ("@TenantId", 5L) adds @TenantId = 5. An odd count throws
                // IndexOutOfRangeException, and a name that is not a string throws
                // InvalidCastException.
                for (int i = 0; i < parameters.Length; i += 2)
                {
                    command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
                }
                // SqlDataAdapter.Fill opens Connection itself when it is closed and closes it
                // again afterwards.
                adapter.SelectCommand = command;
                // Clearing first leaves only this query's rows in the table; the returned count is
                // the number of rows Fill added.
                table.Clear();
                return adapter.Fill(table);
            }
        }

        /// <summary>
        /// A new table filled by fill.
        /// </summary>
        protected static TTable Filled<TTable>(Func<TTable, int> fill) where TTable : DataTable, new()
        {
            TTable table = new TTable();
            // The row count from fill is dropped; the caller gets only the table.
            fill(table);
            return table;
        }

        /// <summary>
        /// Called by TableAdapterManager with rows that all share one state.
        /// </summary>
        internal int Update(DataRow[] rows, SqlTransaction transaction)
        {
            // All three commands are re-bound on every call. A SqlCommand on a connection with a
            // pending transaction must carry that transaction, or it throws
            // InvalidOperationException.
            foreach (SqlCommand command in new[] { adapter.InsertCommand, adapter.UpdateCommand, adapter.DeleteCommand })
            {
                command.Connection = transaction.Connection;
                command.Transaction = transaction;
            }
            // Runs INSERT, UPDATE or DELETE for each row by its RowState and returns the number of
            // rows affected. A row whose UPDATE or DELETE affects no database row throws
            // DBConcurrencyException, which makes UpdateAll roll back.
            return adapter.Update(rows);
        }

        protected override void Dispose(bool disposing)
        {
            // Only the SqlDataAdapter is disposed here; the connection made by Connection is not.
            if (disposing)
            {
                adapter.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public class TenantTableAdapter : TableAdapterBase
    {
        public TenantTableAdapter() : base(new OnlineLorvaRenSet.TenantDataTable()) { }

        /// <summary>
        /// The GetData methods return a new table on each call, while the Fill methods clear and
        /// refill the caller's table.
        /// </summary>
        public OnlineLorvaRenSet.TenantDataTable GetDataByUsername(string username) { return Filled<OnlineLorvaRenSet.TenantDataTable>(t => FillBy(t, "Username = @Username", "@Username", username)); }

        public OnlineLorvaRenSet.TenantDataTable GetDataByTenantId(long tenantId) { return Filled<OnlineLorvaRenSet.TenantDataTable>(t => FillBy(t, "TenantId = @TenantId", "@TenantId", tenantId)); }
    }

    public class LanguageTableAdapter : TableAdapterBase
    {
        public LanguageTableAdapter() : base(new OnlineLorvaRenSet.LanguageDataTable()) { }

        public int Fill(OnlineLorvaRenSet.LanguageDataTable dataTable) { return FillBy(dataTable, null); }
    }

    public class GenreTableAdapter : TableAdapterBase
    {
        public GenreTableAdapter() : base(new OnlineLorvaRenSet.GenreDataTable()) { }

        public int Fill(OnlineLorvaRenSet.GenreDataTable dataTable) { return FillBy(dataTable, null); }
    }

    public class TrackTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Has no query method of its own, so it is used only for saving through
        /// TableAdapterManager.
        /// </summary>
        public TrackTableAdapter() : base(new OnlineLorvaRenSet.TrackDataTable()) { }
    }

    public class FavoriteTableAdapter : TableAdapterBase
    {
        public FavoriteTableAdapter() : base(new OnlineLorvaRenSet.FavoriteDataTable()) { }
    }

    public class ExcludeTableAdapter : TableAdapterBase
    {
        public ExcludeTableAdapter() : base(new OnlineLorvaRenSet.ExcludeDataTable()) { }
    }

    public class PlaylistTableAdapter : TableAdapterBase
    {
        public PlaylistTableAdapter() : base(new OnlineLorvaRenSet.PlaylistDataTable()) { }

        public int FillByTenantId(OnlineLorvaRenSet.PlaylistDataTable dataTable, long tenantId) { return FillBy(dataTable, "TenantId = @TenantId", "@TenantId", tenantId); }
    }

    public class PlaylistItemTableAdapter : TableAdapterBase
    {
        public PlaylistItemTableAdapter() : base(new OnlineLorvaRenSet.PlaylistItemDataTable()) { }
    }

    public class TrackHistoryTableAdapter : TableAdapterBase
    {
        public TrackHistoryTableAdapter() : base(new OnlineLorvaRenSet.TrackHistoryDataTable()) { }
    }

    public class TenantAdvertisementTableAdapter : TableAdapterBase
    {
        public TenantAdvertisementTableAdapter() : base(new OnlineLorvaRenSet.TenantAdvertisementDataTable()) { }

        public int FillByTenantId(OnlineLorvaRenSet.TenantAdvertisementDataTable dataTable, long tenantId) { return FillBy(dataTable, "TenantId = @TenantId", "@TenantId", tenantId); }

        /// <summary>
        /// Enabled = 1 keeps only rows whose bit column is true.
        /// </summary>
        public int FillEnabledAdvertisementsByTenantId(OnlineLorvaRenSet.TenantAdvertisementDataTable dataTable, long tenantId) { return FillBy(dataTable, "TenantId = @TenantId AND Enabled = 1", "@TenantId", tenantId); }

        public int FillByTenantAdvertisementId(OnlineLorvaRenSet.TenantAdvertisementDataTable dataTable, long tenantAdvertisementId) { return FillBy(dataTable, "TenantAdvertisementId = @TenantAdvertisementId", "@TenantAdvertisementId", tenantAdvertisementId); }

        public OnlineLorvaRenSet.TenantAdvertisementDataTable GetDataByTenantAdvertisementId(long tenantAdvertisementId) { return Filled<OnlineLorvaRenSet.TenantAdvertisementDataTable>(t => FillByTenantAdvertisementId(t, tenantAdvertisementId)); }
    }

    public class SchedulesTableAdapter : TableAdapterBase
    {
        public SchedulesTableAdapter() : base(new OnlineLorvaRenSet.SchedulesDataTable()) { }

        public int FillByTenantId(OnlineLorvaRenSet.SchedulesDataTable dataTable, long tenantId) { return FillBy(dataTable, "TenantId = @TenantId", "@TenantId", tenantId); }

        public int FillByScheduleId(OnlineLorvaRenSet.SchedulesDataTable dataTable, long scheduleId) { return FillBy(dataTable, "ScheduleId = @ScheduleId", "@ScheduleId", scheduleId); }

        public OnlineLorvaRenSet.SchedulesDataTable GetDataByScheduleId(long scheduleId) { return Filled<OnlineLorvaRenSet.SchedulesDataTable>(t => FillByScheduleId(t, scheduleId)); }
    }

    public class ScheduleGenresTableAdapter : TableAdapterBase
    {
        public ScheduleGenresTableAdapter() : base(new OnlineLorvaRenSet.ScheduleGenresDataTable()) { }

        /// <summary>
        /// Filters by tenant through Schedules, keeping the rows whose ScheduleId belongs to one of
        /// that tenant's schedules.
        /// </summary>
        public int FillByTenantId(OnlineLorvaRenSet.ScheduleGenresDataTable dataTable, long tenantId) { return FillBy(dataTable, "ScheduleId IN (SELECT ScheduleId FROM Schedules WHERE TenantId = @TenantId)", "@TenantId", tenantId); }

        public int FillByScheduleId(OnlineLorvaRenSet.ScheduleGenresDataTable dataTable, long scheduleId) { return FillBy(dataTable, "ScheduleId = @ScheduleId", "@ScheduleId", scheduleId); }

        public OnlineLorvaRenSet.ScheduleGenresDataTable GetDataByScheduleId(long scheduleId) { return Filled<OnlineLorvaRenSet.ScheduleGenresDataTable>(t => FillByScheduleId(t, scheduleId)); }
    }

    public class SchedulePlaylistsTableAdapter : TableAdapterBase
    {
        public SchedulePlaylistsTableAdapter() : base(new OnlineLorvaRenSet.SchedulePlaylistsDataTable()) { }

        public int FillByTenantId(OnlineLorvaRenSet.SchedulePlaylistsDataTable dataTable, long tenantId) { return FillBy(dataTable, "ScheduleId IN (SELECT ScheduleId FROM Schedules WHERE TenantId = @TenantId)", "@TenantId", tenantId); }

        public int FillByScheduleId(OnlineLorvaRenSet.SchedulePlaylistsDataTable dataTable, long scheduleId) { return FillBy(dataTable, "ScheduleId = @ScheduleId", "@ScheduleId", scheduleId); }

        public OnlineLorvaRenSet.SchedulePlaylistsDataTable GetDataScheduleId(long scheduleId) { return Filled<OnlineLorvaRenSet.SchedulePlaylistsDataTable>(t => FillByScheduleId(t, scheduleId)); }
    }

    /// <summary>
    /// Saves a whole OnlineLorvaRenSet in one transaction on Connection: updated and inserted rows
    /// parents first, so a new parent's identity reaches its children through the cascading
    /// relations, then deleted rows children first.
    /// </summary>
    public class TableAdapterManager : Component
    {
        /// <summary>
        /// Must be set before UpdateAll. All saves run on it, and the adapters' own Connection
        /// properties are not used for writing.
        /// </summary>
        public SqlConnection Connection { get; set; }
        public TenantTableAdapter TenantTableAdapter { get; set; }
        public LanguageTableAdapter LanguageTableAdapter { get; set; }
        public GenreTableAdapter GenreTableAdapter { get; set; }
        public TrackTableAdapter TrackTableAdapter { get; set; }
        public FavoriteTableAdapter FavoriteTableAdapter { get; set; }
        public ExcludeTableAdapter ExcludeTableAdapter { get; set; }
        public PlaylistTableAdapter PlaylistTableAdapter { get; set; }
        public PlaylistItemTableAdapter PlaylistItemTableAdapter { get; set; }
        public TrackHistoryTableAdapter TrackHistoryTableAdapter { get; set; }
        public TenantAdvertisementTableAdapter TenantAdvertisementTableAdapter { get; set; }
        public SchedulesTableAdapter SchedulesTableAdapter { get; set; }
        public ScheduleGenresTableAdapter ScheduleGenresTableAdapter { get; set; }
        public SchedulePlaylistsTableAdapter SchedulePlaylistsTableAdapter { get; set; }

        /// <summary>
        /// Returns the total number of rows affected across all tables. When the set has no changes
        /// it returns 0 without touching the connection.
        /// </summary>
        public int UpdateAll(OnlineLorvaRenSet dataSet)
        {
            if (!dataSet.HasChanges())
            {
                return 0;
            }
            // The table order is parent to child and must match the adapters array below, index by
            // index.
            DataTable[] tables = { dataSet.Tenant, dataSet.Language, dataSet.Genre, dataSet.Track, dataSet.Favorite, dataSet.Exclude, dataSet.Playlist, dataSet.PlaylistItem, dataSet.TrackHistory, dataSet.TenantAdvertisement, dataSet.Schedules, dataSet.ScheduleGenres, dataSet.SchedulePlaylists };
            TableAdapterBase[] adapters = { TenantTableAdapter, LanguageTableAdapter, GenreTableAdapter, TrackTableAdapter, FavoriteTableAdapter, ExcludeTableAdapter, PlaylistTableAdapter, PlaylistItemTableAdapter, TrackHistoryTableAdapter, TenantAdvertisementTableAdapter, SchedulesTableAdapter, ScheduleGenresTableAdapter, SchedulePlaylistsTableAdapter };
            for (int i = 0; i < tables.Length; i++)
            {
                // Checked before anything is sent: a table with changed rows but no adapter throws
                // ArgumentException. A table with no changes may have a null adapter.
                if (adapters[i] == null && tables[i].Select(null, null, DataViewRowState.ModifiedCurrent | DataViewRowState.Added | DataViewRowState.Deleted).Length > 0)
                {
                    throw new ArgumentException("TableAdapterManager contains no TableAdapter for table " + tables[i].TableName + ".");
                }
            }

            // The connection is opened only if it is closed, and only then closed again in
            // finally, so a connection the caller opened stays open.
            bool opened = Connection.State != ConnectionState.Open;
            if (opened)
            {
                Connection.Open();
            }
            int result = 0;
            using (SqlTransaction transaction = Connection.BeginTransaction())
            {
                try
                {
                    // All modified rows are saved first, then added rows, then deleted rows.
                    foreach (DataViewRowState state in new[] { DataViewRowState.ModifiedCurrent, DataViewRowState.Added, DataViewRowState.Deleted })
                    {
                        for (int n = 0; n < tables.Length; n++)
                        {
                            // For Deleted the index runs backwards. With 13 tables, n = 0 gives i
                            // = 12 (SchedulePlaylists) and n = 12 gives i = 0 (Tenant), so
                            // children are deleted before the parents they reference.
                            int i = state == DataViewRowState.Deleted ? tables.Length - 1 - n : n;
                            DataRow[] rows = tables[i].Select(null, null, state);
                            if (rows.Length > 0)
                            {
                                // adapters[i] is not null here, because the check above already
                                // threw for any table with rows in these states.
                                result += adapters[i].Update(rows, transaction);
                            }
                        }
                    }
                    transaction.Commit();
                }
                catch
                {
                    // A failure in any table undoes every table's writes. The rows keep their
                    // states, because changes are not accepted during the save.
                    transaction.Rollback();
                    throw;
                }
                finally
                {
                    if (opened)
                    {
                        Connection.Close();
                    }
                }
            }
            return result;
        }
    }
}
