/*
 * Keeps process-wide static data-access state. That state is a typed data set whose columns get
 * default values and relaxed null rules, the connection string from application settings, a shared
 * SqlConnection, and a table adapter manager whose adapters all use that connection. The static
 * constructor seeds each field, reloads settings and calls InitializeMembers, which replaces the
 * data set, closes the old connection and builds the new connection and manager. Assigning
 * ConnectionString rebuilds the connection and the manager from the new value.
 * InitTableAdapterManager is public, so other code can also build a manager bound to a connection
 * it owns.
 */
using MykonosDjDto;
using System;
using System.Data;
using System.Data.SqlClient;

namespace LorvaRen
{
    public class DataSystem
    {
        /// <summary>
        /// Shared data set. InitializeMembers replaces it with a configured one, but the DataSet
        /// setter stores whatever is assigned without calling ConfigureDataSet.
        /// </summary>
        protected static OnlineLorvaRenSet ds;
        protected static SqlConnection connection;
        protected static string connectionString;
        protected static OnlineLorvaRenSetTableAdapters.TableAdapterManager taManager;

        public static OnlineLorvaRenSet DataSet
        {
            get { return ds; }
            set { ds = value; }
        }

        public static string ConnectionString
        {
            get
            {
                return connectionString;
            }
            // Order matters here: the string is stored first, a connection is built from it, and
            // then the manager is rebuilt on that connection, so TaManager follows the latest
            // string assigned through this setter.
            set
            {
                connectionString = value;
                connection = new SqlConnection(value);
                InitTableAdapterManager(ref taManager, connection);
            }
        }

        public static SqlConnection Connection
        {
            get
            {
                return connection;
            }
            // Only replaces the field; the adapters in TaManager keep the connection they were
            // built with until InitTableAdapterManager runs again.
            set
            {
                connection = value;
            }
        }

        public static OnlineLorvaRenSetTableAdapters.TableAdapterManager TaManager
        {
            get { return taManager; }
            set { taManager = value; }
        }

        /// <summary>
        /// Runs once, before the first use of any static member. The fields get starting values
        /// before InitializeMembers runs, so its connection check finds an object to close; every
        /// field is then overwritten from settings.
        /// </summary>
        static DataSystem()
        {
            ds = new OnlineLorvaRenSet();
            connection =  new SqlConnection();

            connectionString = "";
            taManager = new OnlineLorvaRenSetTableAdapters.TableAdapterManager();

            // Re-reads the stored settings so that the connection string read next is the current
            // saved value.
            Properties.Settings.Default.Reload();
            InitializeMembers();
        }

        protected static void InitializeMembers()
        {
            // Nothing here checks the setting; whatever string is stored is used as is for the new
            // connection.
            connectionString = Properties.Settings.Default.OnlineMykonosDJConnectionString;

            ds = new OnlineLorvaRenSet();
            ConfigureDataSet(ref ds);

            // The previous connection is closed and disposed before it is replaced, so the shared
            // connection is never left open. Calling Close on a connection that was never opened
            // does nothing.
            if (connection != null)
            {
                connection.Close();
                connection.Dispose();
                connection = null;
            }
            connection = new SqlConnection(connectionString);

            // The field is passed by ref, so the static taManager itself receives the newly built
            // manager.
            InitTableAdapterManager(ref taManager, connection);
        }

        /// <summary>
        /// Sets per-column defaults so that rows made with NewRow start with empty strings, false,
        /// zero or a timestamp instead of DBNull. It also marks some id columns as nullable, so
        /// rows can be added before those links are known. A column has a single data type, so at
        /// most one of the separate type checks applies to it. Columns of other types, such as long
        /// ids, get no default.
        /// </summary>
        public static void ConfigureDataSet(ref OnlineLorvaRenSet ds)
        {

            #region Tenant

            foreach (DataColumn tenant in ds.Tenant.Columns)
            {
                if (tenant.DataType.Equals(typeof(string)))
                {
                    tenant.DefaultValue = "";
                }
                if (tenant.DataType.Equals(typeof(bool)))
                {
                    tenant.DefaultValue = false;
                }
            }

            #endregion

            #region Language

            foreach (DataColumn language in ds.Language.Columns)
            {
                if (language.DataType.Equals(typeof(string)))
                {
                    language.DefaultValue = "";
                }
            }

            #endregion

            #region Genre

            foreach (DataColumn genre in ds.Genre.Columns)
            {
                if (genre.DataType.Equals(typeof(string)))
                {
                    genre.DefaultValue = "";
                }
            }

            // Genre rows may be held in the set without a language.
            ds.Genre.LanguageIdColumn.AllowDBNull = true;

            #endregion

            #region Favorite

            // Both links are optional, so the set accepts a Favorite row with either id left null.
            ds.Favorite.TenantIdColumn.AllowDBNull = true;
            ds.Favorite.TrackIdColumn.AllowDBNull = true;

            #endregion

            #region Exclude

            // Same rule as for Favorite: tenant and track ids may be null.
            ds.Exclude.TenantIdColumn.AllowDBNull = true;
            ds.Exclude.TrackIdColumn.AllowDBNull = true;

            #endregion

            #region Track

            foreach (DataColumn track in ds.Track.Columns)
            {
                if (track.DataType.Equals(typeof(string)))
                {
                    track.DefaultValue = "";
                }
                if (track.DataType.Equals(typeof(bool)))
                {
                    track.DefaultValue = false;
                }
                if (track.DataType.Equals(typeof(decimal)))
                {
                    track.DefaultValue = 0;
                }
            }

            // Tracks may be held without a genre.
            ds.Track.GenreIdColumn.AllowDBNull = true;

            #endregion

            #region Playlist

            // Playlist is the first table here whose DateTime columns also get a default.
            foreach (DataColumn playlist in ds.Playlist.Columns)
            {
                if (playlist.DataType.Equals(typeof(string)))
                {
                    playlist.DefaultValue = "";
                }
                if (playlist.DataType.Equals(typeof(bool)))
                {
                    playlist.DefaultValue = false;
                }
                if (playlist.DataType.Equals(typeof(decimal)))
                {
                    playlist.DefaultValue = 0;
                }
                if (playlist.DataType.Equals(typeof(DateTime)))
                {
                    // DateTime.Now is read once, when ConfigureDataSet runs, so every new row gets
                    // that same time rather than its own creation time. For the shared set, that
                    // is the moment the static state was initialized.
                    playlist.DefaultValue = DateTime.Now;
                }
            }
            #endregion

            #region PlayListItem

            foreach (DataColumn item in ds.PlaylistItem.Columns)
            {
                if (item.DataType.Equals(typeof(string)))
                {
                    item.DefaultValue = "";
                }
                if (item.DataType.Equals(typeof(bool)))
                {
                    item.DefaultValue = false;
                }
                if (item.DataType.Equals(typeof(decimal)))
                {
                    item.DefaultValue = 0;
                }
                if (item.DataType.Equals(typeof(DateTime)))
                {
                    item.DefaultValue = DateTime.Now;
                }
            }

            // Playlist items can be held without a track id or a playlist id.
            ds.PlaylistItem.TrackIdColumn.AllowDBNull = true;
            ds.PlaylistItem.PlaylistIdColumn.AllowDBNull = true;

            #endregion

            #region TrackHistory
            // TrackHistory gets only string and bool defaults; any decimal or DateTime columns it
            // has stay without defaults.
            foreach (DataColumn item in ds.TrackHistory.Columns)
            {
                if (item.DataType.Equals(typeof(string)))
                {
                    item.DefaultValue = "";
                }
                if (item.DataType.Equals(typeof(bool)))
                {
                    item.DefaultValue = false;
                }
            }

            #endregion

            #region TenantAdvertisement


            foreach (DataColumn item in ds.TenantAdvertisement.Columns)
            {
                if (item.DataType.Equals(typeof(string)))
                {
                    item.DefaultValue = "";
                }
                if (item.DataType.Equals(typeof(bool)))
                {
                    item.DefaultValue = false;
                }
                if (item.DataType.Equals(typeof(decimal)))
                {
                    item.DefaultValue = 0;
                }
            }

            #endregion

            #region Schedule

            // The table is named Schedules. ScheduleGenres and SchedulePlaylists get adapters
            // below but no defaults here.
            foreach (DataColumn schedule in ds.Schedules.Columns)
            {
                if (schedule.DataType.Equals(typeof(string)))
                {
                    schedule.DefaultValue = "";
                }
                if (schedule.DataType.Equals(typeof(bool)))
                {
                    schedule.DefaultValue = false;
                }
                if (schedule.DataType.Equals(typeof(decimal)))
                {
                    schedule.DefaultValue = 0;
                }
                if (schedule.DataType.Equals(typeof(DateTime)))
                {
                    schedule.DefaultValue = DateTime.Now;
                }
            }

            #endregion
        }

        /// <summary>
        /// Builds a new manager and thirteen adapters, all bound to connectionLocal, and stores the
        /// manager in the caller's variable through ref; whatever that variable held before is
        /// simply dropped. Because the adapters and the manager share one connection, UpdateAll
        /// sends every table's changes over it. The connection is only assigned here, never opened.
        /// </summary>
        public static void InitTableAdapterManager(ref OnlineLorvaRenSetTableAdapters.TableAdapterManager taManagerLocal, SqlConnection connectionLocal)
        {
            taManagerLocal = new OnlineLorvaRenSetTableAdapters.TableAdapterManager();

            //Initialize TableAdapters on which we want to execute queries 
            OnlineLorvaRenSetTableAdapters.TenantTableAdapter taTenant = new OnlineLorvaRenSetTableAdapters.TenantTableAdapter();
            taTenant.Connection = connectionLocal;

            OnlineLorvaRenSetTableAdapters.LanguageTableAdapter taLanguage = new OnlineLorvaRenSetTableAdapters.LanguageTableAdapter();
            taLanguage.Connection = connectionLocal;

            OnlineLorvaRenSetTableAdapters.GenreTableAdapter taGenre = new OnlineLorvaRenSetTableAdapters.GenreTableAdapter();
            taGenre.Connection = connectionLocal;

            OnlineLorvaRenSetTableAdapters.TrackTableAdapter taTrack = new OnlineLorvaRenSetTableAdapters.TrackTableAdapter();
            taTrack.Connection = connectionLocal;

            OnlineLorvaRenSetTableAdapters.FavoriteTableAdapter taFavorite = new OnlineLorvaRenSetTableAdapters.FavoriteTableAdapter();
            taFavorite.Connection = connectionLocal;

            OnlineLorvaRenSetTableAdapters.ExcludeTableAdapter taExclude = new OnlineLorvaRenSetTableAdapters.ExcludeTableAdapter();
            taExclude.Connection = connectionLocal;

            OnlineLorvaRenSetTableAdapters.PlaylistTableAdapter taPlaylist = new OnlineLorvaRenSetTableAdapters.PlaylistTableAdapter();
            taPlaylist.Connection = connectionLocal;

            OnlineLorvaRenSetTableAdapters.PlaylistItemTableAdapter taPlaylistItem = new OnlineLorvaRenSetTableAdapters.PlaylistItemTableAdapter();
            taPlaylistItem.Connection = connectionLocal;

            OnlineLorvaRenSetTableAdapters.TrackHistoryTableAdapter taTrackHistory = new OnlineLorvaRenSetTableAdapters.TrackHistoryTableAdapter();
            taTrackHistory.Connection = connectionLocal;

            OnlineLorvaRenSetTableAdapters.TenantAdvertisementTableAdapter taTenantAdvertisement = new OnlineLorvaRenSetTableAdapters.TenantAdvertisementTableAdapter();
            taTenantAdvertisement.Connection = connectionLocal;

            OnlineLorvaRenSetTableAdapters.SchedulesTableAdapter taSchedules = new OnlineLorvaRenSetTableAdapters.SchedulesTableAdapter();
            taSchedules.Connection = connectionLocal;

            OnlineLorvaRenSetTableAdapters.ScheduleGenresTableAdapter taScheduleGenres = new OnlineLorvaRenSetTableAdapters.ScheduleGenresTableAdapter();
            taScheduleGenres.Connection = connectionLocal;

            OnlineLorvaRenSetTableAdapters.SchedulePlaylistsTableAdapter taSchedulePlaylists = new OnlineLorvaRenSetTableAdapters.SchedulePlaylistsTableAdapter();
            taSchedulePlaylists.Connection = connectionLocal;

            // The manager's own connection is the same object each adapter was given.
            taManagerLocal.Connection = connectionLocal;
            taManagerLocal.TenantTableAdapter = taTenant;
            taManagerLocal.LanguageTableAdapter = taLanguage;
            taManagerLocal.GenreTableAdapter = taGenre;
            taManagerLocal.TrackTableAdapter = taTrack;
            taManagerLocal.FavoriteTableAdapter = taFavorite;
            taManagerLocal.ExcludeTableAdapter = taExclude;
            taManagerLocal.PlaylistTableAdapter = taPlaylist;
            taManagerLocal.PlaylistItemTableAdapter = taPlaylistItem;
            taManagerLocal.TrackHistoryTableAdapter = taTrackHistory;
            taManagerLocal.TenantAdvertisementTableAdapter = taTenantAdvertisement;
            taManagerLocal.SchedulesTableAdapter = taSchedules;
            taManagerLocal.ScheduleGenresTableAdapter = taScheduleGenres;
            taManagerLocal.SchedulePlaylistsTableAdapter = taSchedulePlaylists;
        }


    }
}
