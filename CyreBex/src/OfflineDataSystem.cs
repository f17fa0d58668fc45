/*
 * Holds state shared by the whole process for the offline database: one typed dataset, a
 * connection, its connection string and a table adapter manager whose adapters all use that
 * connection. The static constructor builds these on first use of the class, reading the
 * connection string from application settings, and the public properties let other code read or
 * replace each piece. ConfigureDataSet gives a dataset's columns default values and allows nulls
 * in several id columns, so new rows can be added with few fields set. InitTableAdapterManager
 * builds a manager for any connection, and the business classes also call it to get managers on
 * connections of their own.
 */
namespace CyreBex
{
    using System.Data;
    using System.Data.OleDb;
    using CyreBex.Properties;
    using CyreBex.OfflineDorleVanAccDataSetTableAdapters;

    /// <summary>
    /// Static Data System
    /// </summary>
    public class OfflineDataSystem
    {
        /// <summary>
        /// The dataset.
        /// </summary>
        protected static OfflineDorleVanAccDataSet ds;

        /// <summary>
        /// The connection.
        /// </summary>
        protected static OleDbConnection connection;

        /// <summary>
        /// The connection string.
        /// </summary>
        protected static string connectionString;

        /// <summary>
        /// The ta manager.
        /// </summary>
        protected static TableAdapterManager taManager;

        /// <summary>
        /// Get or set dataset
        /// </summary>
        public static OfflineDorleVanAccDataSet DataSet
        {
            // GenresBusiness reads genres from whatever dataset this returns, so a dataset
            // assigned here must already be filled.
            get { return OfflineDataSystem.ds; }
            set { OfflineDataSystem.ds = value; }
        }

        /// <summary>
        /// Gets or sets the connection string.
        /// </summary>
        /// <value>
        /// The connection string.
        /// </value>
        public static string ConnectionString
        {
            get { return OfflineDataSystem.connectionString; }
            set
            {
                // Setting the string also replaces the shared connection and rebuilds TaManager on
                // that connection, but the shared DataSet is left as it is.
                OfflineDataSystem.connectionString = value;
                OfflineDataSystem.connection = new OleDbConnection(value);
                OfflineDataSystem.InitTableAdapterManager(ref OfflineDataSystem.taManager, OfflineDataSystem.connection);
            }
        }

        /// <summary>
        /// Gets or sets the connection.
        /// </summary>
        /// <value>
        /// The connection.
        /// </value>
        public static OleDbConnection Connection
        {
            get { return OfflineDataSystem.connection; }
            // Replacing Connection alone does not rebind TaManager, whose adapters keep the
            // connection they were built with.
            set { OfflineDataSystem.connection = value; }
        }

        /// <summary>
        /// Get or set table manager
        /// </summary>
        public static TableAdapterManager TaManager
        {
            get { return OfflineDataSystem.taManager; }
            // CommonBusiness.GetAllData fills its tables through the manager held here, so
            // replacing it changes where that method reads from.
            set { OfflineDataSystem.taManager = value; }
        }

        /// <summary>
        /// Initializes the <see cref="OfflineDataSystem"/> class.
        /// </summary>
        static OfflineDataSystem()
        {
            // InitializeMembers replaces the dataset, the connection and the manager right after
            // this, so these values last only until it runs.
            ds = new OfflineDorleVanAccDataSet();
            connection = new OleDbConnection();
            connectionString = "";
            taManager = new TableAdapterManager();

            // Rereads the settings from the configuration store, so the connection string read
            // next is current. If this constructor throws, every later use of the class throws
            // TypeInitializationException.
            Settings.Default.Reload();
            OfflineDataSystem.InitializeMembers();
        }

        /// <summary>
        /// Initializes the members.
        /// </summary>
        protected static void InitializeMembers()
        {
            OfflineDataSystem.connectionString = Settings.Default.OfflineJalvobexDJConnectionString;
            // A fresh dataset replaces the one from the constructor and gets its column defaults
            // straight away.
            OfflineDataSystem.ds = new OfflineDorleVanAccDataSet();
            ConfigureDataSet(ref ds);
            // The connection left by the constructor, or by an earlier run, is closed and disposed
            // before a new one is made from the settings string.
            if (OfflineDataSystem.connection != null)
            {
                connection.Close();
                connection.Dispose();
                connection = null;
            }
            OfflineDataSystem.connection = new OleDbConnection(OfflineDataSystem.connectionString);
            // The manager is rebuilt on the new connection, so all of its adapters point at the
            // connection built from the settings.
            OfflineDataSystem.InitTableAdapterManager(ref OfflineDataSystem.taManager, OfflineDataSystem.connection);
        }

        /// <summary>
        /// Configures the data set.
        /// </summary>
        /// <param name="ds">The ds.</param>
        public static void ConfigureDataSet(ref OfflineDorleVanAccDataSet ds)
        {
            #region Tenant

            // Each column of a listed type gets a default, so a row added without that field holds
            // an empty string or false instead of DBNull. The checks are separate ifs, and a
            // column can match at most one of them.
            foreach (DataColumn item in ds.Tenant.Columns)
            {
                if (item.DataType == typeof(string))
                {
                    item.DefaultValue = string.Empty;
                }
                if (item.DataType == typeof(bool))
                {
                    item.DefaultValue = false;
                }
            }

            #endregion

            #region Language

            // Language columns get only string defaults.
            foreach (DataColumn item in ds.Language.Columns)
            {
                if (item.DataType == typeof(string))
                {
                    item.DefaultValue = string.Empty;
                }
            }

            #endregion

            #region Genre

            foreach (DataColumn item in ds.Genre.Columns)
            {
                if (item.DataType == typeof(string))
                {
                    item.DefaultValue = string.Empty;
                }
            }

            // Genre rows may have no language. GetGenres with a null languageId still returns
            // them, while a LanguageId filter skips them.
            ds.Genre.LanguageIdColumn.AllowDBNull = true;

            #endregion

            #region Favorite

            // Favorite and Exclude get no column defaults, only tenant and track ids that may be
            // null.
            ds.Favorite.TenantIdColumn.AllowDBNull = true;
            ds.Favorite.TrackIdColumn.AllowDBNull = true;

            #endregion

            #region Exclude

            ds.Exclude.TenantIdColumn.AllowDBNull = true;
            ds.Exclude.TrackIdColumn.AllowDBNull = true;

            #endregion

            #region Track

            foreach (DataColumn item in ds.Track.Columns)
            {
                if (item.DataType == typeof(string))
                {
                    item.DefaultValue = string.Empty;
                }
                if (item.DataType == typeof(bool))
                {
                    item.DefaultValue = false;
                }
                // Decimal columns default to 0, so new rows hold a number rather than DBNull.
                if (item.DataType == typeof(decimal))
                {
                    item.DefaultValue = 0;
                }
            }
            // A track may be saved without a genre.
            ds.Track.GenreIdColumn.AllowDBNull = true;

            #endregion 

            #region Playlist

            foreach (DataColumn item in ds.Playlist.Columns)
            {
                if (item.DataType == typeof(string))
                {
                    item.DefaultValue = string.Empty;
                }
                if (item.DataType == typeof(bool))
                {
                    item.DefaultValue = false;
                }
                if (item.DataType == typeof(decimal))
                {
                    item.DefaultValue = 0;
                }
                // DateTime.Now is read once here, so every row added later gets the time
                // ConfigureDataSet ran, not the time the row was added.
                if (item.DataType == typeof(System.DateTime))
                {
                    item.DefaultValue = System.DateTime.Now;
                }
            }

            #endregion

            #region PlaylistItem

            foreach (DataColumn item in ds.PlaylistItem.Columns)
            {
                if (item.DataType == typeof(string))
                {
                    item.DefaultValue = string.Empty;
                }
                if (item.DataType == typeof(bool))
                {
                    item.DefaultValue = false;
                }
                if (item.DataType == typeof(decimal))
                {
                    item.DefaultValue = 0;
                }
                if (item.DataType == typeof(System.DateTime))
                {
                    item.DefaultValue = System.DateTime.Now;
                }
            }

            // A playlist item may lack a track id or a playlist id.
            ds.PlaylistItem.TrackIdColumn.AllowDBNull = true;
            ds.PlaylistItem.PlaylistIdColumn.AllowDBNull = true;

            #endregion

            #region Track History

            // Track history gets string and bool defaults only, with no decimal or date defaults.
            foreach (DataColumn item in ds.TrackHistory.Columns)
            {
                if (item.DataType == typeof(string))
                {
                    item.DefaultValue = string.Empty;
                }
                if (item.DataType == typeof(bool))
                {
                    item.DefaultValue = false;
                }
            }

            #endregion

            #region Advertisement

            // Advertisement rows get string, bool and decimal defaults, but date columns get none.
            foreach (DataColumn item in ds.TenantAdvertisement.Columns)
            {
                if (item.DataType == typeof(string))
                {
                    item.DefaultValue = string.Empty;
                }
                if (item.DataType == typeof(bool))
                {
                    item.DefaultValue = false;
                }
                if (item.DataType == typeof(decimal))
                {
                    item.DefaultValue = 0;
                }
            }

            #endregion

            #region Schedules

            // Schedules is the last table configured here, and ScheduleGenres and
            // SchedulePlaylists keep their column settings as the dataset defines them. The same
            // fixed-time rule as Playlist applies to its date defaults.
            foreach (DataColumn item in ds.Schedules.Columns)
            {
                if (item.DataType == typeof(string))
                {
                    item.DefaultValue = string.Empty;
                }
                if (item.DataType == typeof(bool))
                {
                    item.DefaultValue = false;
                }
                if (item.DataType == typeof(decimal))
                {
                    item.DefaultValue = 0;
                }
                if (item.DataType == typeof(System.DateTime))
                {
                    item.DefaultValue = System.DateTime.Now;
                }
            }
            #endregion
        }

        /// <summary>
        /// Initializes the ta manager.
        /// </summary>
        /// <param name="taManagerLocal">The ta manager local.</param>
        /// <param name="connectionLocal">The connection local.</param>
        public static void InitTableAdapterManager(ref TableAdapterManager taManagerLocal, OleDbConnection connectionLocal)
        {
            // The ref argument is overwritten with a brand-new manager, and the caller's previous
            // object is dropped. For example, the manager CommonBusiness creates before calling is
            // replaced before its using block starts, so that block disposes this new one.
            taManagerLocal = new TableAdapterManager();

            // Thirteen adapters are built, one per table, and each is bound to connectionLocal.
            // All of them and the manager therefore share one connection, which UpdateAll expects
            // when it writes the tables together.
            var tenantTA = new OfflineDorleVanAccDataSetTableAdapters.TenantTableAdapter();
            tenantTA.Connection =connectionLocal;

            var languageTA = new OfflineDorleVanAccDataSetTableAdapters.LanguageTableAdapter();
            languageTA.Connection = connectionLocal;

            var genreTA = new OfflineDorleVanAccDataSetTableAdapters.GenreTableAdapter();
            genreTA.Connection = connectionLocal;

            var trackTA = new OfflineDorleVanAccDataSetTableAdapters.TrackTableAdapter();
            trackTA.Connection = connectionLocal;

            var favouriteTA = new OfflineDorleVanAccDataSetTableAdapters.FavoriteTableAdapter();
            favouriteTA.Connection = connectionLocal;

            var excludeTA = new OfflineDorleVanAccDataSetTableAdapters.ExcludeTableAdapter();
            excludeTA.Connection = connectionLocal;

            var playlistTA = new OfflineDorleVanAccDataSetTableAdapters.PlaylistTableAdapter();
            playlistTA.Connection = connectionLocal;

            var playlistItemTA = new OfflineDorleVanAccDataSetTableAdapters.PlaylistItemTableAdapter();
            playlistItemTA.Connection = connectionLocal;

            var trackHistoryTA = new OfflineDorleVanAccDataSetTableAdapters.TrackHistoryTableAdapter();
            trackHistoryTA.Connection = connectionLocal;

            var tenantAdvertisementTA = new OfflineDorleVanAccDataSetTableAdapters.TenantAdvertisementTableAdapter();
            tenantAdvertisementTA.Connection = connectionLocal;

            var schedulesTA = new OfflineDorleVanAccDataSetTableAdapters.SchedulesTableAdapter();
            schedulesTA.Connection = connectionLocal;

            var scheduleGenresTA = new OfflineDorleVanAccDataSetTableAdapters.ScheduleGenresTableAdapter();
            scheduleGenresTA.Connection = connectionLocal;

            var schedulePlaylistsTA = new OfflineDorleVanAccDataSetTableAdapters.SchedulePlaylistsTableAdapter();
            schedulePlaylistsTA.Connection = connectionLocal;

            // The manager's own connection is set to the same object as its adapters' connection
            // before the adapters are attached.
            taManagerLocal.Connection = connectionLocal;
            taManagerLocal.TenantTableAdapter = tenantTA;
            taManagerLocal.LanguageTableAdapter = languageTA;
            taManagerLocal.GenreTableAdapter = genreTA;
            taManagerLocal.TrackTableAdapter = trackTA;
            taManagerLocal.FavoriteTableAdapter = favouriteTA;
            taManagerLocal.ExcludeTableAdapter = excludeTA;
            taManagerLocal.PlaylistTableAdapter = playlistTA;
            taManagerLocal.PlaylistItemTableAdapter = playlistItemTA;
            taManagerLocal.TrackHistoryTableAdapter = trackHistoryTA;
            taManagerLocal.TenantAdvertisementTableAdapter = tenantAdvertisementTA;
            taManagerLocal.SchedulesTableAdapter = schedulesTA;
            taManagerLocal.ScheduleGenresTableAdapter = scheduleGenresTA;
            taManagerLocal.SchedulePlaylistsTableAdapter = schedulePlaylistsTA;
        }
    }
}
