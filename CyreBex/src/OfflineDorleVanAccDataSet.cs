/*
 * Builds the offline library as a typed DataSet. The constructor runs InitClass, which creates the
 * thirteen tables once, adds them to Tables, and links Genre to itself, Language to Genre and
 * Genre to Track. Only after those relations exist does it ask Genre to set up its expressions.
 * Most tables come from OfflineDataTable, which makes only int columns plus a primary key from a
 * comma list. Track builds typed columns and a computed IsDownloadedInt. The table properties
 * always return the instances InitClass made, and the row-change event classes pair a Genre or
 * Language row with its action.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace CyreBex
{
	/// <summary>
	/// The offline library: the thirteen tables of the Access file, the relations between
	/// languages, genres and tracks, and Genre's track totals worked out over GenreTrack.
	/// </summary>
	[Serializable]
	[DesignerCategory("code")]
	public partial class OfflineDorleVanAccDataSet : DataSet
	{
		/// <summary>
		/// Each table field is assigned once in InitClass and returned unchanged by its property,
		/// so callers share these instances for the life of the data set.
		/// </summary>
		private TenantDataTable tableTenant;

		private LanguageDataTable tableLanguage;

		private GenreDataTable tableGenre;

		private FavoriteDataTable tableFavorite;

		private ExcludeDataTable tableExclude;

		private TrackDataTable tableTrack;

		private PlaylistDataTable tablePlaylist;

		private PlaylistItemDataTable tablePlaylistItem;

		private TrackHistoryDataTable tableTrackHistory;

		private TenantAdvertisementDataTable tableTenantAdvertisement;

		private SchedulesDataTable tableSchedules;

		private ScheduleGenresDataTable tableScheduleGenres;

		private SchedulePlaylistsDataTable tableSchedulePlaylists;

		public OfflineDorleVanAccDataSet()
		{
			// InitClass runs between the ISupportInitialize calls BeginInit and EndInit, so the
			// tables and relations are set up as one initialization.
			BeginInit();
			InitClass();
			EndInit();
		}

		public TenantDataTable Tenant { get { return tableTenant; } }

		public LanguageDataTable Language { get { return tableLanguage; } }

		public GenreDataTable Genre { get { return tableGenre; } }

		public FavoriteDataTable Favorite { get { return tableFavorite; } }

		public ExcludeDataTable Exclude { get { return tableExclude; } }

		public TrackDataTable Track { get { return tableTrack; } }

		public PlaylistDataTable Playlist { get { return tablePlaylist; } }

		public PlaylistItemDataTable PlaylistItem { get { return tablePlaylistItem; } }

		public TrackHistoryDataTable TrackHistory { get { return tableTrackHistory; } }

		public TenantAdvertisementDataTable TenantAdvertisement { get { return tableTenantAdvertisement; } }

		public SchedulesDataTable Schedules { get { return tableSchedules; } }

		public ScheduleGenresDataTable ScheduleGenres { get { return tableScheduleGenres; } }

		public SchedulePlaylistsDataTable SchedulePlaylists { get { return tableSchedulePlaylists; } }

		private void InitClass()
		{
			base.DataSetName = "OfflineDorleVanAccDataSet";
			base.Namespace = "http://tempuri.org/OfflineDorleVanAccDataSet.xsd";
			// With constraints enforced, primary keys and the foreign keys the relations add are
			// checked on every change. For example, a Track row whose non-null GenreId matches no
			// Genre row is rejected, while a null GenreId is allowed.
			base.EnforceConstraints = true;
			// Every table is added to Tables before any relation is made, because a relation's
			// columns must belong to tables of this data set.
			tableTenant = new TenantDataTable();
			base.Tables.Add(tableTenant);
			tableLanguage = new LanguageDataTable();
			base.Tables.Add(tableLanguage);
			tableGenre = new GenreDataTable(false);
			base.Tables.Add(tableGenre);
			tableFavorite = new FavoriteDataTable();
			base.Tables.Add(tableFavorite);
			tableExclude = new ExcludeDataTable();
			base.Tables.Add(tableExclude);
			tableTrack = new TrackDataTable();
			base.Tables.Add(tableTrack);
			tablePlaylist = new PlaylistDataTable();
			base.Tables.Add(tablePlaylist);
			tablePlaylistItem = new PlaylistItemDataTable();
			base.Tables.Add(tablePlaylistItem);
			tableTrackHistory = new TrackHistoryDataTable();
			base.Tables.Add(tableTrackHistory);
			tableTenantAdvertisement = new TenantAdvertisementDataTable();
			base.Tables.Add(tableTenantAdvertisement);
			tableSchedules = new SchedulesDataTable();
			base.Tables.Add(tableSchedules);
			tableScheduleGenres = new ScheduleGenresDataTable();
			base.Tables.Add(tableScheduleGenres);
			tableSchedulePlaylists = new SchedulePlaylistsDataTable();
			base.Tables.Add(tableSchedulePlaylists);
			// Each relation also adds its foreign key of the same name (cascading updates and deletes).
			base.Relations.Add("FK_Genre_Genre", tableGenre.GenreIdColumn, tableGenre.ParentGenreIdColumn);
			// Because of the cascade, removing a Language row removes its genres, and through
			// GenreTrack their tracks as well.
			base.Relations.Add("FK_Language_Genre", tableLanguage.LanguageIdColumn, tableGenre.LanguageIdColumn);
			// Genre is the parent and Track the child: a track points to its genre through
			// GenreId, and a genre with no tracks simply has no child rows.
			base.Relations.Add("GenreTrack", tableGenre.GenreIdColumn, tableTrack.GenreIdColumn);
			// This must come last, because the Genre totals go through GenreTrack, and an
			// expression that names a relation cannot resolve until that relation is in Relations.
			tableGenre.InitExpressions();
		}

		public delegate void GenreRowChangeEventHandler(object sender, GenreRowChangeEvent e);

		public delegate void LanguageRowChangeEventHandler(object sender, LanguageRowChangeEvent e);

		public partial class GenreDataTable
		{
			private DataColumn columnGenreId;

			private DataColumn columnParentGenreId;

			private DataColumn columnLanguageId;

			private DataColumn columnName;

			private DataColumn columnIsPublished;

			private DataColumn columnSortIndex;

			private DataColumn columnImage;

			private DataColumn columnDownloadedTracksCount;

			private DataColumn columnTracksCount;

			private DataColumn columnDuration;
		}

		/// <summary>
		/// A table of the offline library whose columns are only named here: keys, and the links
		/// that OfflineDataSystem configures.
		/// </summary>
		public abstract class OfflineDataTable : DataTable
		{
			/// <summary>
			/// keyColumns is a comma list and every column is typed int. Example:
			/// "ScheduleId,GenreId" gives a composite key, so each id may repeat but each pair may
			/// appear only once. Repeating a column name makes Columns.Add throw.
			/// </summary>
			protected OfflineDataTable(string tableName, string keyColumns, params string[] columns)
			{
				base.TableName = tableName;
				BeginInit();
				// Names are used exactly as split and are not trimmed, so the list must not
				// contain spaces.
				DataColumn[] keys = Array.ConvertAll(keyColumns.Split(','), name => base.Columns.Add(name, typeof(int)));
				foreach (string name in columns)
				{
					base.Columns.Add(name, typeof(int));
				}
				// Making the keys a primary key also makes their columns refuse nulls. The name
				// Constraint1 only needs to be unique within its own table.
				base.Constraints.Add(new UniqueConstraint("Constraint1", keys, isPrimaryKey: true));
				EndInit();
			}
		}

		public class TenantDataTable : OfflineDataTable
		{
			public TenantDataTable() : base("Tenant", "TenantId") { }
		}

		public class FavoriteDataTable : OfflineDataTable
		{
			public FavoriteDataTable() : base("Favorite", "FavoriteId", "TenantId", "TrackId") { }

			/// <summary>
			/// The column is looked up by name on every call, not cached in a field.
			/// </summary>
			public DataColumn TenantIdColumn { get { return base.Columns["TenantId"]; } }

			public DataColumn TrackIdColumn { get { return base.Columns["TrackId"]; } }
		}

		public class ExcludeDataTable : OfflineDataTable
		{
			public ExcludeDataTable() : base("Exclude", "ExcludeId", "TenantId", "TrackId") { }

			public DataColumn TenantIdColumn { get { return base.Columns["TenantId"]; } }

			public DataColumn TrackIdColumn { get { return base.Columns["TrackId"]; } }
		}

		public class PlaylistDataTable : OfflineDataTable
		{
			public PlaylistDataTable() : base("Playlist", "PlaylistId") { }
		}

		public class PlaylistItemDataTable : OfflineDataTable
		{
			public PlaylistItemDataTable() : base("PlaylistItem", "PlaylistItemId", "PlaylistId", "TrackId") { }

			public DataColumn PlaylistIdColumn { get { return base.Columns["PlaylistId"]; } }

			public DataColumn TrackIdColumn { get { return base.Columns["TrackId"]; } }
		}

		public class TrackHistoryDataTable : OfflineDataTable
		{
			public TrackHistoryDataTable() : base("TrackHistory", "TrackHistoryId") { }
		}

		public class TenantAdvertisementDataTable : OfflineDataTable
		{
			public TenantAdvertisementDataTable() : base("TenantAdvertisement", "TenantAdvertisementId") { }
		}

		public class SchedulesDataTable : OfflineDataTable
		{
			public SchedulesDataTable() : base("Schedules", "ScheduleId") { }
		}

		public class ScheduleGenresDataTable : OfflineDataTable
		{
			public ScheduleGenresDataTable() : base("ScheduleGenres", "ScheduleId,GenreId") { }
		}

		public class SchedulePlaylistsDataTable : OfflineDataTable
		{
			public SchedulePlaylistsDataTable() : base("SchedulePlaylists", "ScheduleId,PlaylistId") { }
		}

		/// <summary>
		/// The tracks: a track belongs to one genre (GenreTrack), and IsDownloadedInt counts it
		/// in its genre's DownloadedTracksCount when its file is in the offline library.
		/// </summary>
		public class TrackDataTable : DataTable
		{
			private DataColumn columnGenreId;

			public TrackDataTable()
			{
				base.TableName = "Track";
				BeginInit();
				DataColumn columnTrackId = base.Columns.Add("TrackId", typeof(int));
				columnGenreId = base.Columns.Add("GenreId", typeof(int));
				// MaxLength is enforced when a value is set: assigning a Title or Artist longer
				// than 255 characters throws.
				base.Columns.Add("Title", typeof(string)).MaxLength = 255;
				base.Columns.Add("Artist", typeof(string)).MaxLength = 255;
				base.Columns.Add("Duration", typeof(long));
				base.Columns.Add("CreateDate", typeof(DateTime));
				base.Columns.Add("IsDownloaded", typeof(bool));
				// A computed, read-only column that turns the flag into a number a sum can add.
				// For example, three tracks with IsDownloaded true, true, false give 1, 1, 0,
				// which sums to 2. TrackTableAdapter does not list it, so it is never written to
				// the database.
				base.Columns.Add("IsDownloadedInt", typeof(int), "IIF(IsDownloaded, 1, 0)");
				// Only TrackId is the key; GenreId is kept in line with Genre by the GenreTrack
				// foreign key, not by this table.
				base.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[1] { columnTrackId }, isPrimaryKey: true));
				EndInit();
			}

			public DataColumn GenreIdColumn { get { return columnGenreId; } }
		}

		public class GenreRow : DataRow
		{
			internal GenreRow(DataRowBuilder rb)
				: base(rb)
			{
			}
		}

		public class LanguageRow : DataRow
		{
			private LanguageDataTable tableLanguage;

			internal LanguageRow(DataRowBuilder rb)
				: base(rb)
			{
				// The typed table is cast once here so that the properties can reach its columns
				// without casting again.
				tableLanguage = (LanguageDataTable)base.Table;
			}

			public int LanguageId
			{
				// Reading a row whose value is DBNull throws InvalidCastException from this cast;
				// Title behaves the same way.
				get { return (int)base[tableLanguage.LanguageIdColumn]; }
			}

			public string Title
			{
				get { return (string)base[tableLanguage.TitleColumn]; }
			}
		}

		public class GenreRowChangeEvent : EventArgs
		{
			/// <summary>
			/// The event simply carries the row and the action, unchanged, to the handlers.
			/// </summary>
			public GenreRowChangeEvent(GenreRow row, DataRowAction action)
			{
				Row = row;
				Action = action;
			}

			public GenreRow Row { get; }

			public DataRowAction Action { get; }
		}

		public class LanguageRowChangeEvent : EventArgs
		{
			public LanguageRowChangeEvent(LanguageRow row, DataRowAction action)
			{
				Row = row;
				Action = action;
			}

			public LanguageRow Row { get; }

			public DataRowAction Action { get; }
		}
	}
}
