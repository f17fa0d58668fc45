/*
 * Each test builds a new library file at its own temp path from the schema and seed scripts,
 * points OfflineDataSystem at it and loads its DataSet, then exercises CommonBusiness,
 * GenresBusiness and TracksBusiness against that file. The constructor must set ConnectionString
 * before calling GetAllData, since the data is read through the connection it names. Execute
 * writes straight to the file without going through any DataSet, which is how the failing-save
 * test makes the file and an already loaded DataSet disagree. Dispose deletes the file, so no test
 * sees another's edits.
 */
extern alias OleDbStandIn;

namespace CyreBex.Tests
{
    using System;
    using System.Data;
    using OleDbStandIn::System.Data.OleDb;
    using System.IO;
    using System.Linq;
    using Xunit;

    /// <summary>
    /// Each test runs on a fresh offline library file made from CyreBex's schema and Seed.sql.
    /// </summary>
    public class OfflineLibraryTests : IDisposable
    {
        /// <summary>
        /// A new GUID per test instance, written in "N" form as 32 hex digits without hyphens, so
        /// each test gets a file name of its own.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "Offline" + Guid.NewGuid().ToString("N") + ".mdb");

        public OfflineLibraryTests()
        {
            // The file must exist, empty, before the schema script is run against it.
            File.WriteAllBytes(file, new byte[0]);
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // The schema comes first and the seed second; the two texts are joined and then split
            // into statements by Execute.
            Execute(File.ReadAllText(Path.Combine(dir, "Database", "OfflineLibrary.sql")) + File.ReadAllText(Path.Combine(dir, "Seed.sql")));
            OfflineDataSystem.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file;
            OfflineDataSystem.DataSet = CommonBusiness.GetAllData();
        }

        public void Dispose()
        {
            File.Delete(file);
        }

        private void Execute(string sql)
        {
            using (var connection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file))
            {
                connection.Open();
                // Every ';' ends a statement, so a script must hold no ';' inside a literal; blank
                // pieces, such as the one after a trailing ';', are skipped.
                foreach (string statement in sql.Split(';').Where(s => s.Trim().Length > 0))
                {
                    new OleDbCommand(statement, connection).ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void SaveAllData_WritesChangedRow_GetAllDataReadsItBack()
        {
            var ds = CommonBusiness.GetAllData();
            ds.Genre.FindByGenreId(2)["Name"] = "Disco";
            ds.Track.Rows.Find(11).Delete();
            CommonBusiness.SaveAllData(ds);

            var read = CommonBusiness.GetAllData();
            Assert.Equal("Disco", read.Genre.FindByGenreId(2)["Name"]);
            Assert.Null(read.Track.Rows.Find(11));
            Assert.Equal(1, read.Genre.FindByGenreId(2)["TracksCount"]);
        }

        [Fact]
        public void SaveAllData_Failing_RejectsPendingChangesAndRethrows()
        {
            var ds = CommonBusiness.GetAllData();
            // This row goes into the file without touching ds, so the row 99 added below is
            // accepted in memory but collides with the stored key when saved.
            Execute("INSERT INTO Track (TrackId, GenreId, Title) VALUES (99, 2, 'Already there')");
            ds.Genre.FindByGenreId(2)["Name"] = "Disco";
            // Values follow Track's column order, seven of them, as Rows.Add takes them.
            ds.Track.Rows.Add(99, 2, "Duplicate", "", 10L, DateTime.Now, true);

            Assert.ThrowsAny<OleDbException>(() => CommonBusiness.SaveAllData(ds));
            // The rename of genre 2 is gone both from memory and from the file, so a failed save
            // discards every pending change, not only the row that failed.
            Assert.False(ds.HasChanges());
            Assert.Equal("Dance Pop", ds.Genre.FindByGenreId(2)["Name"]);
            Assert.Equal("Dance Pop", CommonBusiness.GetAllData().Genre.FindByGenreId(2)["Name"]);
        }

        [Fact]
        public void GetGenres_BuildsLanguagesWithTopGenresAndPublishedChildren()
        {
            var languages = GenresBusiness.GetGenres("en");

            Assert.Equal(new[] { "English", "Greek" }, languages.Select(l => l.Name));
            var english = languages[0].Genres;
            Assert.Equal(2, english.Count);
            Assert.Null(english[0].Name);
            Assert.Equal(0, english[0].GenreId);
            Assert.Equal("Pop", english[1].Name);
            Assert.Equal(0, english[1].SongsCount);
            var dance = english[1].Genres[0];
            // Assert.Equal on object arrays compares each element with its own type, so the id
            // must be written as 2L, a long, while SongsCount is an int.
            Assert.Equal(new object[] { 2L, "Dance Pop", 2, TimeSpan.FromSeconds(300) }, new object[] { dance.GenreId, dance.Name, dance.SongsCount, dance.Duration });
            Assert.Null(english[1].Genres[1].Name);
            var laika = languages[1].Genres[0];
            Assert.Equal(new object[] { "Laika", 1, TimeSpan.FromSeconds(5400), 1 }, new object[] { laika.Name, laika.SongsCount, laika.Duration, laika.Genres[0].SongsCount });
        }

        [Fact]
        public void GetTracks_ListsGenresTracks_GetTracksForPlayerOnlyDownloaded()
        {
            var tracks = TracksBusiness.GetTracks(new long[] { 2, 6 });
            var queue = TracksBusiness.GetTracksForPlayer(new long[] { 2, 6 });

            // This is a sequence comparison, so the order from GetTracks is checked as well: 11
            // comes before 10 here.
            Assert.Equal(new[] { 11, 10, 14 }, tracks.Select(t => t.DbId));
            // Track 11 is listed by GetTracks but is left out of the player's queue, which takes
            // only downloaded tracks.
            Assert.Equal(new[] { 10, 14 }, queue.Select(t => t.DbId));
            var e = queue[1];
            Assert.Equal(new object[] { "E Song", "Artist E", 60, "Rebetiko", "Laika", new DateTime(2024, 5, 5) }, new object[] { e.Title, e.Artists, e.Duration, e.GenreName, e.TopGenreName, e.CreateDate });
        }
    }
}
