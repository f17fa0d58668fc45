/*
 * Builds the online data set entirely in code: thirteen tables are made from name/type pairs
 * through the shared Table base, then linked by seventeen parent/child relations on matching key
 * columns. Every table's first column is a long key that new rows fill with negative numbers, and
 * every relation carries key changes and deletes down to child rows. Typed rows read columns
 * through Row.Get, which turns DBNull into a StrongTypingException. The table properties find
 * their table by name in Tables, so the names in the constructors and the properties must stay in
 * step.
 */
using System;
using System.Data;

namespace LorvaRen
{
    /// <summary>
    /// Typed data set over the online database (Database/OnlineLorvaRen.sql): one table per
    /// database table, identity keys counting down from -1 until saved, and relations whose
    /// UpdateRule Cascade carries a saved parent's new key into its child rows.
    /// </summary>
    public class OnlineLorvaRenSet : DataSet
    {
        /// <summary>
        /// Short aliases for the column types, passed after each column name in the table
        /// constructors' name/type lists.
        /// </summary>
        private static readonly Type S = typeof(string), L = typeof(long), I = typeof(int), B = typeof(bool), D = typeof(DateTime), T = typeof(TimeSpan), M = typeof(decimal);

        public OnlineLorvaRenSet()
        {
            DataSetName = "OnlineLorvaRenSet";
            // Every table must be in Tables before any Relate call, because the properties passed
            // to Relate look their table up by name and would give null for a table not yet added.
            Tables.AddRange(new DataTable[] { new TenantDataTable(), new LanguageDataTable(), new GenreDataTable(), new TrackDataTable(), new FavoriteDataTable(), new ExcludeDataTable(), new PlaylistDataTable(), new PlaylistItemDataTable(), new TrackHistoryDataTable(), new TenantAdvertisementDataTable(), new SchedulesDataTable(), new ScheduleGenresDataTable(), new SchedulePlaylistsDataTable() });
            // Each relation links a parent key to the child column of the same name. For example,
            // a Genre row's LanguageId must match an existing Language row while constraints are
            // enforced.
            Relate(Language, Genre, "LanguageId");
            Relate(Genre, Track, "GenreId");
            Relate(Tenant, Favorite, "TenantId");
            Relate(Track, Favorite, "TrackId");
            Relate(Tenant, Exclude, "TenantId");
            Relate(Track, Exclude, "TrackId");
            Relate(Tenant, Playlist, "TenantId");
            Relate(Playlist, PlaylistItem, "PlaylistId");
            Relate(Track, PlaylistItem, "TrackId");
            Relate(Tenant, TrackHistory, "TenantId");
            Relate(Track, TrackHistory, "TrackId");
            Relate(Tenant, TenantAdvertisement, "TenantId");
            Relate(Tenant, Schedules, "TenantId");
            Relate(Schedules, ScheduleGenres, "ScheduleId");
            Relate(Genre, ScheduleGenres, "GenreId");
            Relate(Schedules, SchedulePlaylists, "ScheduleId");
            Relate(Playlist, SchedulePlaylists, "PlaylistId");
        }

        /// <summary>
        /// Names the relation from its parts, so Relate(Language, Genre, "LanguageId") gives
        /// FK_Language_Genre_LanguageId. A second call with the same tables and column would repeat
        /// that name and throw DuplicateNameException.
        /// </summary>
        private void Relate(DataTable parent, DataTable child, string column)
        {
            // Relations.Add also creates a ForeignKeyConstraint on the child column. While
            // constraints are enforced, adding a child row whose value matches no parent key
            // throws InvalidConstraintException, but a DBNull child value is accepted.
            DataRelation relation = Relations.Add("FK_" + parent.TableName + "_" + child.TableName + "_" + column, parent.Columns[column], child.Columns[column]);
            // When a parent key changes, for example when a new row's -1 is replaced by a saved
            // key, this rewrites the child columns so children added before the save still point
            // at their parent.
            relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
            // Deletes cascade through chains. Deleting a Tenant deletes its Playlists, and each of
            // those Playlists takes its PlaylistItems and SchedulePlaylists with it.
            relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
        }

        /// <summary>
        /// Each property looks its table up by name on every call and casts it, so changing a
        /// TableName in a constructor makes the matching property return null.
        /// </summary>
        public TenantDataTable Tenant { get { return (TenantDataTable)Tables["Tenant"]; } }
        public LanguageDataTable Language { get { return (LanguageDataTable)Tables["Language"]; } }
        public GenreDataTable Genre { get { return (GenreDataTable)Tables["Genre"]; } }
        public TrackDataTable Track { get { return (TrackDataTable)Tables["Track"]; } }
        public FavoriteDataTable Favorite { get { return (FavoriteDataTable)Tables["Favorite"]; } }
        public ExcludeDataTable Exclude { get { return (ExcludeDataTable)Tables["Exclude"]; } }
        public PlaylistDataTable Playlist { get { return (PlaylistDataTable)Tables["Playlist"]; } }
        public PlaylistItemDataTable PlaylistItem { get { return (PlaylistItemDataTable)Tables["PlaylistItem"]; } }
        public TrackHistoryDataTable TrackHistory { get { return (TrackHistoryDataTable)Tables["TrackHistory"]; } }
        public TenantAdvertisementDataTable TenantAdvertisement { get { return (TenantAdvertisementDataTable)Tables["TenantAdvertisement"]; } }
        public SchedulesDataTable Schedules { get { return (SchedulesDataTable)Tables["Schedules"]; } }
        public ScheduleGenresDataTable ScheduleGenres { get { return (ScheduleGenresDataTable)Tables["ScheduleGenres"]; } }
        public SchedulePlaylistsDataTable SchedulePlaylists { get { return (SchedulePlaylistsDataTable)Tables["SchedulePlaylists"]; } }

        /// <summary>
        /// A table whose first column is its identity key, then the given name/type pairs; a name
        /// ending in '?' allows DBNull (a NULL column of the database).
        /// </summary>
        public abstract class Table<TRow> : TypedTableBase<TRow> where TRow : DataRow
        {
            private readonly Func<DataRowBuilder, TRow> newRow;

            /// <summary>
            /// The columns list alternates name and type, so its length must be even; an odd count
            /// makes the last columns[i + 1] throw IndexOutOfRangeException.
            /// </summary>
            protected Table(Func<DataRowBuilder, TRow> newRow, string name, string key, params object[] columns)
            {
                this.newRow = newRow;
                TableName = name;
                DataColumn keyColumn = Columns.Add(key, typeof(long));
                // With seed -1 and step -1, new rows are numbered -1, -2, -3 and so on, which
                // keeps unsaved rows apart from positive keys loaded from the database.
                keyColumn.AutoIncrement = true;
                keyColumn.AutoIncrementSeed = -1;
                keyColumn.AutoIncrementStep = -1;
                keyColumn.AllowDBNull = false;
                // As primary key the column gets a unique constraint, so two rows cannot share a
                // key, and Rows.Find can look rows up by it.
                PrimaryKey = new[] { keyColumn };
                for (int i = 0; i < columns.Length; i += 2)
                {
                    string column = (string)columns[i];
                    // TrimEnd strips the '?', so "LastGenreName?" becomes column LastGenreName
                    // with AllowDBNull true. Every other column refuses DBNull, and since its
                    // default is DBNull, each of those must be set before Rows.Add accepts the
                    // row.
                    Columns.Add(column.TrimEnd('?'), (Type)columns[i + 1]).AllowDBNull = column.EndsWith("?");
                }
            }

            public int Count { get { return Rows.Count; } }

            public TRow this[int index] { get { return (TRow)Rows[index]; } }

            protected override Type GetRowType() { return typeof(TRow); }

            /// <summary>
            /// DataTable calls this for NewRow and for loaded rows, so the delegate each table
            /// passes in decides the row class, and the TRow casts in this class and its subclasses
            /// hold.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return newRow(builder); }

            /// <summary>
            /// Clone and Copy use this to make an empty table of the same class. Activator needs
            /// the public parameterless constructor each table class has, and that constructor
            /// rebuilds the same columns and key.
            /// </summary>
            protected override DataTable CreateInstance() { return (DataTable)Activator.CreateInstance(GetType()); }
        }

        public abstract class Row : DataRow
        {
            protected Row(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// DBNull becomes a StrongTypingException naming the column and the table. Any other
            /// value is unboxed as TValue, which must be exactly the column's type; reading a long
            /// column as int throws InvalidCastException.
            /// </summary>
            protected TValue Get<TValue>(string column)
            {
                object value = this[column];
                if (value is DBNull)
                {
                    throw new StrongTypingException("The value for column '" + column + "' in table '" + Table.TableName + "' is DBNull.", null);
                }
                return (TValue)value;
            }
        }

        public class TenantDataTable : Table<TenantRow>
        {
            /// <summary>
            /// The nullable columns here are LastDownloadedTrackTime, LastGenreName and
            /// LastTopGenreName; every other column must be set on each tenant row.
            /// </summary>
            public TenantDataTable() : base(b => new TenantRow(b), "Tenant", "TenantId", "Username", S, "Password", S, "Name", S, "Email", S, "IsActive", B, "IsActiveMonthly", B, "IsActiveTrimesterly", B, "IsActiveSemesterly", B, "IsActiveYearly", B, "LastDownloadedTrackTime?", D, "LastGenreName?", S, "LastTopGenreName?", S) { }
        }

        public class TenantRow : Row
        {
            internal TenantRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Changing TenantId on a row cascades the new value to its child rows in Favorite,
            /// Exclude, Playlist, TrackHistory, TenantAdvertisement and Schedules. Reusing another
            /// tenant's key throws ConstraintException.
            /// </summary>
            public long TenantId { get { return Get<long>("TenantId"); } set { this["TenantId"] = value; } }
            public string Username { get { return Get<string>("Username"); } set { this["Username"] = value; } }
            public string Password { get { return Get<string>("Password"); } set { this["Password"] = value; } }
            public bool IsActive { get { return Get<bool>("IsActive"); } set { this["IsActive"] = value; } }
            public bool IsActiveMonthly { get { return Get<bool>("IsActiveMonthly"); } set { this["IsActiveMonthly"] = value; } }
            public bool IsActiveTrimesterly { get { return Get<bool>("IsActiveTrimesterly"); } set { this["IsActiveTrimesterly"] = value; } }
            public bool IsActiveSemesterly { get { return Get<bool>("IsActiveSemesterly"); } set { this["IsActiveSemesterly"] = value; } }
            public bool IsActiveYearly { get { return Get<bool>("IsActiveYearly"); } set { this["IsActiveYearly"] = value; } }
        }

        public class LanguageDataTable : Table<LanguageRow>
        {
            public LanguageDataTable() : base(b => new LanguageRow(b), "Language", "LanguageId", "Title", S, "Code", S) { }
        }

        public class LanguageRow : Row
        {
            internal LanguageRow(DataRowBuilder builder) : base(builder) { }
        }

        public class GenreDataTable : Table<GenreRow>
        {
            /// <summary>
            /// ParentGenreId is nullable and no relation uses it, so its values are not checked
            /// against Genre keys.
            /// </summary>
            public GenreDataTable() : base(b => new GenreRow(b), "Genre", "GenreId", "ParentGenreId?", L, "LanguageId", L, "Name", S, "IsPublished", B, "SortIndex", I) { }
            public DataColumn LanguageIdColumn { get { return Columns["LanguageId"]; } }
        }

        public class GenreRow : Row
        {
            internal GenreRow(DataRowBuilder builder) : base(builder) { }
        }

        public class TrackDataTable : Table<TrackRow>
        {
            public TrackDataTable() : base(b => new TrackRow(b), "Track", "TrackId", "GenreId", L, "Title", S, "Artists", S, "Album", S, "FileName", S, "Duration", M, "IsPublished", B, "CreateDate?", D) { }
            public DataColumn GenreIdColumn { get { return Columns["GenreId"]; } }
        }

        public class TrackRow : Row
        {
            internal TrackRow(DataRowBuilder builder) : base(builder) { }
        }

        public class FavoriteDataTable : Table<FavoriteRow>
        {
            /// <summary>
            /// Each Favorite row pairs a tenant with a track, and both columns are relation
            /// children, so deleting either parent removes the row; Exclude has the same shape.
            /// </summary>
            public FavoriteDataTable() : base(b => new FavoriteRow(b), "Favorite", "FavoriteId", "TenantId", L, "TrackId", L) { }
            public DataColumn TenantIdColumn { get { return Columns["TenantId"]; } }
            public DataColumn TrackIdColumn { get { return Columns["TrackId"]; } }
        }

        public class FavoriteRow : Row
        {
            internal FavoriteRow(DataRowBuilder builder) : base(builder) { }
        }

        public class ExcludeDataTable : Table<ExcludeRow>
        {
            public ExcludeDataTable() : base(b => new ExcludeRow(b), "Exclude", "ExcludeId", "TenantId", L, "TrackId", L) { }
            public DataColumn TenantIdColumn { get { return Columns["TenantId"]; } }
            public DataColumn TrackIdColumn { get { return Columns["TrackId"]; } }
        }

        public class ExcludeRow : Row
        {
            internal ExcludeRow(DataRowBuilder builder) : base(builder) { }
        }

        public class PlaylistDataTable : Table<PlaylistRow>
        {
            public PlaylistDataTable() : base(b => new PlaylistRow(b), "Playlist", "PlaylistId", "TenantId", L, "Name", S, "CreateDate", D) { }
        }

        public class PlaylistRow : Row
        {
            internal PlaylistRow(DataRowBuilder builder) : base(builder) { }
        }

        public class PlaylistItemDataTable : Table<PlaylistItemRow>
        {
            /// <summary>
            /// PlaylistItem is a child of both Playlist and Track, so one track can appear in
            /// several playlists. SortIndex is a plain int with no rule on order or uniqueness.
            /// </summary>
            public PlaylistItemDataTable() : base(b => new PlaylistItemRow(b), "PlaylistItem", "PlaylistItemId", "PlaylistId", L, "TrackId", L, "SortIndex", I, "CreateDate", D) { }
            public DataColumn PlaylistIdColumn { get { return Columns["PlaylistId"]; } }
            public DataColumn TrackIdColumn { get { return Columns["TrackId"]; } }
        }

        public class PlaylistItemRow : Row
        {
            internal PlaylistItemRow(DataRowBuilder builder) : base(builder) { }
        }

        public class TrackHistoryDataTable : Table<TrackHistoryRow>
        {
            public TrackHistoryDataTable() : base(b => new TrackHistoryRow(b), "TrackHistory", "TrackHistoryId", "TenantId", L, "TrackId", L, "PlayDate", D) { }
        }

        public class TrackHistoryRow : Row
        {
            internal TrackHistoryRow(DataRowBuilder builder) : base(builder) { }
        }

        public class TenantAdvertisementDataTable : Table<TenantAdvertisementRow>
        {
            public TenantAdvertisementDataTable() : base(b => new TenantAdvertisementRow(b), "TenantAdvertisement", "TenantAdvertisementId", "TenantId", L, "Name", S, "RepeatAfterNumberOfSongs", I, "Enabled", B, "Duration", L) { }
            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast holds. The returned row already
            /// has the next negative key but stays detached until AddTenantAdvertisementRow is
            /// called.
            /// </summary>
            public TenantAdvertisementRow NewTenantAdvertisementRow() { return (TenantAdvertisementRow)NewRow(); }
            /// <summary>
            /// Rows.Add checks the constraints: TenantId must match a Tenant row, and every column
            /// must already be set, since none in this table allows DBNull.
            /// </summary>
            public void AddTenantAdvertisementRow(TenantAdvertisementRow row) { Rows.Add(row); }
        }

        public class TenantAdvertisementRow : Row
        {
            internal TenantAdvertisementRow(DataRowBuilder builder) : base(builder) { }
            public long TenantAdvertisementId { get { return Get<long>("TenantAdvertisementId"); } set { this["TenantAdvertisementId"] = value; } }
            public long TenantId { get { return Get<long>("TenantId"); } set { this["TenantId"] = value; } }
            public string Name { get { return Get<string>("Name"); } set { this["Name"] = value; } }
            public int RepeatAfterNumberOfSongs { get { return Get<int>("RepeatAfterNumberOfSongs"); } set { this["RepeatAfterNumberOfSongs"] = value; } }
            public bool Enabled { get { return Get<bool>("Enabled"); } set { this["Enabled"] = value; } }
            public long Duration { get { return Get<long>("Duration"); } set { this["Duration"] = value; } }
        }

        public class SchedulesDataTable : Table<SchedulesRow>
        {
            /// <summary>
            /// ExecutionTime is stored as a TimeSpan, while StartDate, EndDate and CreateDate are
            /// DateTime. Type is a free string the table does not check.
            /// </summary>
            public SchedulesDataTable() : base(b => new SchedulesRow(b), "Schedules", "ScheduleId", "TenantId", L, "Name", S, "StartDate", D, "EndDate", D, "ExecutionTime", T, "Type", S, "Enabled", B, "CreateDate", D) { }
            public SchedulesRow NewSchedulesRow() { return (SchedulesRow)NewRow(); }
            public void AddSchedulesRow(SchedulesRow row) { Rows.Add(row); }
        }

        public class SchedulesRow : Row
        {
            internal SchedulesRow(DataRowBuilder builder) : base(builder) { }
            public long ScheduleId { get { return Get<long>("ScheduleId"); } set { this["ScheduleId"] = value; } }
            public long TenantId { get { return Get<long>("TenantId"); } set { this["TenantId"] = value; } }
            public string Name { get { return Get<string>("Name"); } set { this["Name"] = value; } }
            public DateTime StartDate { get { return Get<DateTime>("StartDate"); } set { this["StartDate"] = value; } }
            public DateTime EndDate { get { return Get<DateTime>("EndDate"); } set { this["EndDate"] = value; } }
            public TimeSpan ExecutionTime { get { return Get<TimeSpan>("ExecutionTime"); } set { this["ExecutionTime"] = value; } }
            public string Type { get { return Get<string>("Type"); } set { this["Type"] = value; } }
            public bool Enabled { get { return Get<bool>("Enabled"); } set { this["Enabled"] = value; } }
            public DateTime CreateDate { get { return Get<DateTime>("CreateDate"); } set { this["CreateDate"] = value; } }
        }

        public class ScheduleGenresDataTable : Table<ScheduleGenresRow>
        {
            /// <summary>
            /// Each row links one schedule to one genre. Deleting that schedule or that genre,
            /// including a genre removed along with its Language, deletes the link.
            /// </summary>
            public ScheduleGenresDataTable() : base(b => new ScheduleGenresRow(b), "ScheduleGenres", "ScheduleGenreId", "ScheduleId", L, "GenreId", L) { }
            public ScheduleGenresRow NewScheduleGenresRow() { return (ScheduleGenresRow)NewRow(); }
            public void AddScheduleGenresRow(ScheduleGenresRow row) { Rows.Add(row); }
        }

        public class ScheduleGenresRow : Row
        {
            internal ScheduleGenresRow(DataRowBuilder builder) : base(builder) { }
            public long ScheduleId { get { return Get<long>("ScheduleId"); } set { this["ScheduleId"] = value; } }
            public long GenreId { get { return Get<long>("GenreId"); } set { this["GenreId"] = value; } }
        }

        public class SchedulePlaylistsDataTable : Table<SchedulePlaylistsRow>
        {
            /// <summary>
            /// This table is a child of both Schedules and Playlist, so deleting a Tenant reaches
            /// these rows twice: through its Schedules and through its Playlists.
            /// </summary>
            public SchedulePlaylistsDataTable() : base(b => new SchedulePlaylistsRow(b), "SchedulePlaylists", "SchedulePlaylistId", "ScheduleId", L, "PlaylistId", L) { }
            public SchedulePlaylistsRow NewSchedulePlaylistsRow() { return (SchedulePlaylistsRow)NewRow(); }
            public void AddSchedulePlaylistsRow(SchedulePlaylistsRow row) { Rows.Add(row); }
        }

        public class SchedulePlaylistsRow : Row
        {
            internal SchedulePlaylistsRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Both getters go through Get, so on a row not yet given a ScheduleId or PlaylistId
            /// they throw StrongTypingException rather than returning 0.
            /// </summary>
            public long ScheduleId { get { return Get<long>("ScheduleId"); } set { this["ScheduleId"] = value; } }
            public long PlaylistId { get { return Get<long>("PlaylistId"); } set { this["PlaylistId"] = value; } }
        }
    }
}
