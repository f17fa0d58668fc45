/*
 * Maps each table of the offline MDB to OleDb commands. Each adapter is built from a table name, a
 * comma list of key columns and a comma list of other columns. OfflineTableAdapter writes SELECT,
 * INSERT, UPDATE and DELETE once in its constructor, using positional ? parameters bound to row
 * columns by SourceColumn. Because the commands start without a connection, Connection must be set
 * before Fill or Update. TableAdapterManager holds one adapter per table and saves a whole data
 * set inside one transaction, pairing its adapters with the data set's tables by array index.
 */
namespace CyreBex.OfflineDorleVanAccDataSetTableAdapters
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Linq;

    /// <summary>
    /// Reads and writes one table of the offline MDB: SELECT of its columns, INSERT of a new row,
    /// UPDATE and DELETE of a row found by its key columns' original values.
    /// </summary>
    public abstract class OfflineTableAdapter : Component
    {
        private readonly OleDbDataAdapter adapter = new OleDbDataAdapter();

        /// <summary>
        /// Example: for Genre, keys are [GenreId] and names are [GenreId, ParentGenreId,
        /// LanguageId, Name, IsPublished, SortIndex, Image]. UPDATE becomes SET GenreId = ?, …
        /// Image = ? WHERE (GenreId = ?) and takes eight parameters. For ScheduleGenres the WHERE
        /// is (ScheduleId = ?) AND (GenreId = ?).
        /// </summary>
        protected OfflineTableAdapter(string table, string keys, string columns = null)
        {
            string[] keyNames = keys.Split(',');
            string[] names = keyNames.Concat(columns == null ? new string[0] : columns.Split(',')).ToArray();
            // OleDb binds ? parameters by position, not by name. Command adds the current values
            // first and the original keys second, which matches SET coming before WHERE.
            string where = " WHERE " + string.Join(" AND ", keyNames.Select(k => "(" + k + " = ?)"));
            adapter.SelectCommand = new OleDbCommand("SELECT " + string.Join(", ", names) + " FROM " + table, null);
            // Key columns are part of the INSERT, so ids come from the rows themselves and are not
            // generated by the database.
            adapter.InsertCommand = Command("INSERT INTO " + table + " (" + string.Join(", ", names) + ") VALUES (" + string.Join(", ", names.Select(n => "?")) + ")", names, new string[0]);
            // The SET list includes the keys, so a changed key is written, while the WHERE still
            // finds the row by its old key.
            adapter.UpdateCommand = Command("UPDATE " + table + " SET " + string.Join(", ", names.Select(n => n + " = ?")) + where, names, keyNames);
            adapter.DeleteCommand = Command("DELETE FROM " + table + where, new string[0], keyNames);
        }

        private static OleDbCommand Command(string text, string[] current, string[] original)
        {
            OleDbCommand command = new OleDbCommand(text, null);
            foreach (string name in current)
            {
                command.Parameters.Add(new OleDbParameter { ParameterName = name, SourceColumn = name });
            }
            foreach (string name in original)
            {
                // The Original version is used so that a row whose key was edited is still
                // matched. A Deleted row has only an original version, so DELETE can read its keys
                // only this way.
                command.Parameters.Add(new OleDbParameter { ParameterName = "Original_" + name, SourceColumn = name, SourceVersion = DataRowVersion.Original });
            }
            return command;
        }

        public OleDbConnection Connection
        {
            // The getter reads only SelectCommand; the setter keeps all four commands on the same
            // connection.
            get { return adapter.SelectCommand.Connection; }
            set
            {
                adapter.SelectCommand.Connection = value;
                adapter.InsertCommand.Connection = value;
                adapter.UpdateCommand.Connection = value;
                adapter.DeleteCommand.Connection = value;
            }
        }

        internal OleDbDataAdapter Adapter { get { return adapter; } }

        internal OleDbTransaction Transaction
        {
            // Only the three write commands get the transaction, since those are all that
            // UpdateAll runs.
            set
            {
                adapter.InsertCommand.Transaction = value;
                adapter.UpdateCommand.Transaction = value;
                adapter.DeleteCommand.Transaction = value;
            }
        }

        /// <summary>
        /// Replaces the rows of the table with the rows in the database.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            // Clearing first means rows removed from the database do not linger. With constraints
            // enforced, clearing a parent table such as Genre throws while child rows such as
            // tracks still refer to it.
            dataTable.Clear();
            // Returns the number of rows the fill added or refreshed.
            return adapter.Fill(dataTable);
        }

        public int Update(DataRow[] dataRows)
        {
            // Returns the rows affected. Whether row states are accepted depends on
            // AcceptChangesDuringUpdate, which UpdateAll switches off.
            return adapter.Update(dataRows);
        }
    }

    public class TenantTableAdapter : OfflineTableAdapter
    {
        public TenantTableAdapter() : base("Tenant", "TenantId") { }
    }

    public class LanguageTableAdapter : OfflineTableAdapter
    {
        public LanguageTableAdapter() : base("Language", "LanguageId", "Title,Code") { }
    }

    public class GenreTableAdapter : OfflineTableAdapter
    {
        public GenreTableAdapter() : base("Genre", "GenreId", "ParentGenreId,LanguageId,Name,IsPublished,SortIndex,Image") { }
    }

    public class TrackTableAdapter : OfflineTableAdapter
    {
        public TrackTableAdapter() : base("Track", "TrackId", "GenreId,Title,Artist,Duration,CreateDate,IsDownloaded") { }
    }

    public class FavoriteTableAdapter : OfflineTableAdapter
    {
        public FavoriteTableAdapter() : base("Favorite", "FavoriteId", "TenantId,TrackId") { }
    }

    public class ExcludeTableAdapter : OfflineTableAdapter
    {
        public ExcludeTableAdapter() : base("Exclude", "ExcludeId", "TenantId,TrackId") { }
    }

    public class PlaylistTableAdapter : OfflineTableAdapter
    {
        public PlaylistTableAdapter() : base("Playlist", "PlaylistId") { }
    }

    public class PlaylistItemTableAdapter : OfflineTableAdapter
    {
        public PlaylistItemTableAdapter() : base("PlaylistItem", "PlaylistItemId", "PlaylistId,TrackId") { }
    }

    public class TrackHistoryTableAdapter : OfflineTableAdapter
    {
        public TrackHistoryTableAdapter() : base("TrackHistory", "TrackHistoryId") { }
    }

    public class TenantAdvertisementTableAdapter : OfflineTableAdapter
    {
        public TenantAdvertisementTableAdapter() : base("TenantAdvertisement", "TenantAdvertisementId") { }
    }

    public class SchedulesTableAdapter : OfflineTableAdapter
    {
        public SchedulesTableAdapter() : base("Schedules", "ScheduleId") { }
    }

    public class ScheduleGenresTableAdapter : OfflineTableAdapter
    {
        public ScheduleGenresTableAdapter() : base("ScheduleGenres", "ScheduleId,GenreId") { }
    }

    public class SchedulePlaylistsTableAdapter : OfflineTableAdapter
    {
        public SchedulePlaylistsTableAdapter() : base("SchedulePlaylists", "ScheduleId,PlaylistId") { }
    }

    /// <summary>
    /// Saves a whole data set in one transaction: inserts and updates parents first, deletes
    /// children first, and leaves the rows' states for the caller to accept.
    /// </summary>
    public class TableAdapterManager : Component
    {
        public OleDbConnection Connection { get; set; }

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

        public int UpdateAll(OfflineDorleVanAccDataSet dataSet)
        {
            // Returns 0 without touching the connection when nothing has changed.
            if (!dataSet.HasChanges())
            {
                return 0;
            }
            // Both arrays list parents before children, and index i of one belongs to index i of
            // the other. Every adapter property and Connection must be set, or the loops below
            // throw.
            OfflineTableAdapter[] adapters = { TenantTableAdapter, LanguageTableAdapter, GenreTableAdapter, TrackTableAdapter, FavoriteTableAdapter, ExcludeTableAdapter, PlaylistTableAdapter,
                PlaylistItemTableAdapter, TrackHistoryTableAdapter, TenantAdvertisementTableAdapter, SchedulesTableAdapter, ScheduleGenresTableAdapter, SchedulePlaylistsTableAdapter };
            DataTable[] tables = { dataSet.Tenant, dataSet.Language, dataSet.Genre, dataSet.Track, dataSet.Favorite, dataSet.Exclude, dataSet.Playlist,
                dataSet.PlaylistItem, dataSet.TrackHistory, dataSet.TenantAdvertisement, dataSet.Schedules, dataSet.ScheduleGenres, dataSet.SchedulePlaylists };
            // Remembers whether this call opened the connection, so that only a connection it
            // opened is closed again.
            bool opened = Connection.State != ConnectionState.Open;
            if (opened)
            {
                Connection.Open();
            }
            OleDbTransaction transaction = Connection.BeginTransaction();
            int result = 0;
            try
            {
                foreach (OfflineTableAdapter adapter in adapters)
                {
                    adapter.Transaction = transaction;
                    // Turned off so that rows keep their Added, Modified or Deleted state. After a
                    // rollback they still show as pending and can be saved again; after success
                    // the caller must accept the changes.
                    adapter.Adapter.AcceptChangesDuringUpdate = false;
                }
                for (int i = 0; i < adapters.Length; i++)
                {
                    // Parents are written first. For example, a new Genre with a new Track is
                    // inserted into Genre before the Track row that refers to it.
                    result += adapters[i].Update(tables[i].Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                }
                // Deletions run in reverse order, so children go first: SchedulePlaylists before
                // Schedules, and Track before Genre.
                for (int i = adapters.Length - 1; i >= 0; i--)
                {
                    result += adapters[i].Update(tables[i].Select(null, null, DataViewRowState.Deleted));
                }
                // The commit happens only after both passes succeed. Any failure rolls back every
                // table's writes and rethrows, so the count is never returned.
                transaction.Commit();
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
            finally
            {
                // This always runs, so the adapters do not keep a finished transaction and go back
                // to accepting changes when used on their own.
                foreach (OfflineTableAdapter adapter in adapters)
                {
                    adapter.Transaction = null;
                    adapter.Adapter.AcceptChangesDuringUpdate = true;
                }
                if (opened)
                {
                    Connection.Close();
                }
            }
            return result;
        }
    }
}
