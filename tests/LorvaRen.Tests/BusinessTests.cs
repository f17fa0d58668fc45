/*
 * Tests LorvaRen's business classes directly against the seeded database of the "SqlServer"
 * collection, covering schedules, tenant advertisements, tenant authentication and the paging of
 * genres. Each test saves or changes data through a business method and then reads it back through
 * the same class's query methods, so values are checked as those queries return them. Mp3 writes
 * throwaway audio files into the fixture folder for the advertisement tests. Tests that change
 * tenant 1 set it back in finally blocks, so the seeded state still holds for the tests that
 * follow.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using MykonosDjDto;
using Xunit;

namespace LorvaRen.Tests
{
    // LorvaRen's own SQL against the SQL Server stand-in, seeded with tenant 1 (demo/demo123, no
    // active subscription), playlist 1, languages el-GR (1) and en-US (2), genres 1-7 (7 unpublished)
    // and tracks 1-6 (track 4 in Jazz under International).
    [Collection("SqlServer")]
    public class ScheduleBusinessTests
    {
        /// <summary>
        /// Builds one DTO per given id with only GenreId set; passing no ids gives an empty list.
        /// </summary>
        private static List<ScheduleGenreDTO> Genres(params long[] ids) { return ids.Select(i => new ScheduleGenreDTO { GenreId = i }).ToList(); }

        /// <summary>
        /// Passing no ids gives an empty list, which a save uses to remove all of a schedule's
        /// playlists.
        /// </summary>
        private static List<SchedulePlaylistDTO> Playlists(params long[] ids) { return ids.Select(i => new SchedulePlaylistDTO { PlaylistId = i }).ToList(); }

        /// <summary>
        /// Every schedule saved here belongs to tenant 1 and shares the same period, execution time
        /// and playlist 1; only the name and the genres vary.
        /// </summary>
        private static Task<ApiResponseResultCode> SaveNew(string name, params long[] genres)
        {
            return ScheduleBusiness.SaveNewSchedule(1, name, new DateTime(2024, 3, 1, 15, 0, 0), new DateTime(2024, 3, 31), "08:30:00", true, DateTime.Now, Genres(genres), Playlists(1));
        }

        /// <summary>
        /// Throws unless exactly one schedule of tenant 1 has this name.
        /// </summary>
        private static long IdOf(string name) { return ScheduleBusiness.GetAllSchedulesOfTenant(1).Schedules.Single(s => s.Name == name).ScheduleId; }

        [Fact]
        public async Task SaveNewSchedule_StoresScheduleGenresAndPlaylists_AndRefusesTheSameName()
        {
            Assert.Equal(ApiResponseResultCode.Success, await SaveNew("Morning", 2, 5));

            OnlineLorvaRenSet ds = ScheduleBusiness.GetAllSchedulesOfTenant(1);
            OnlineLorvaRenSet.SchedulesRow schedule = ds.Schedules.Single(s => s.Name == "Morning");
            // The start's 15:00 time of day is dropped, and the end is stored as the last second
            // of its day, 23:59:59.
            Assert.Equal(new DateTime(2024, 3, 1), schedule.StartDate);
            Assert.Equal(new DateTime(2024, 3, 31, 23, 59, 59), schedule.EndDate);
            Assert.Equal(new TimeSpan(8, 30, 0), schedule.ExecutionTime);
            Assert.Equal(new long[] { 2, 5 }, ds.ScheduleGenres.Where(g => g.ScheduleId == schedule.ScheduleId).Select(g => g.GenreId).OrderBy(g => g));
            Assert.Equal(new long[] { 1 }, ds.SchedulePlaylists.Where(p => p.ScheduleId == schedule.ScheduleId).Select(p => p.PlaylistId));

            // A second schedule with the same name is refused with ScheduleExists, even though its
            // genres differ.
            Assert.Equal(ApiResponseResultCode.ScheduleExists, await SaveNew("Morning", 3));
        }

        [Fact]
        public async Task SaveExistingSchedule_RenamesAndReplacesSets_OrAnswersRecordDoesNotExist()
        {
            await SaveNew("Evening", 2, 3);
            long id = IdOf("Evening");

            // Genres 2 and 3 are replaced by 3 and 6, and the playlists by none, as the checks
            // below show.
            Assert.Equal(ApiResponseResultCode.Success, await ScheduleBusiness.SaveExistingSchedule(id, "Late evening", new DateTime(2024, 4, 1), new DateTime(2024, 4, 2), "21:15:00", true, DateTime.Now, Genres(3, 6), Playlists()));

            OnlineLorvaRenSet ds = ScheduleBusiness.GetAllSchedulesOfTenant(1);
            OnlineLorvaRenSet.SchedulesRow schedule = ds.Schedules.Single(s => s.ScheduleId == id);
            Assert.Equal("Late evening", schedule.Name);
            Assert.Equal(new TimeSpan(21, 15, 0), schedule.ExecutionTime);
            Assert.Equal(new long[] { 3, 6 }, ds.ScheduleGenres.Where(g => g.ScheduleId == id).Select(g => g.GenreId).OrderBy(g => g));
            Assert.Empty(ds.SchedulePlaylists.Where(p => p.ScheduleId == id));

            // An id with no schedule behind it answers RecordDoesNotExist instead of throwing.
            Assert.Equal(ApiResponseResultCode.RecordDoesNotExist, await ScheduleBusiness.SaveExistingSchedule(99999, "None", DateTime.Today, DateTime.Today, "10:00:00", true, DateTime.Now, Genres(2), Playlists()));
        }

        [Fact]
        public async Task DeleteSchedule_RemovesScheduleWithItsGenresAndPlaylists()
        {
            await SaveNew("Night", 5, 6);
            long id = IdOf("Night");

            ScheduleBusiness.DeleteSchedule(id);

            OnlineLorvaRenSet ds = ScheduleBusiness.GetAllSchedulesOfTenant(1);
            Assert.DoesNotContain(ds.Schedules, s => s.ScheduleId == id);
            Assert.DoesNotContain(ds.ScheduleGenres, g => g.ScheduleId == id);
            Assert.DoesNotContain(ds.SchedulePlaylists, p => p.ScheduleId == id);
        }
    }

    [Collection("SqlServer")]
    public class TenantAdvertisementsBusinessTests
    {
        /// <summary>
        /// Gives the folder where the MP3 files are written and under which the saved files end up
        /// in dropbox/Advertisements.
        /// </summary>
        private readonly SqlServerFixture fixture;

        public TenantAdvertisementsBusinessTests(SqlServerFixture fixture) { this.fixture = fixture; }

        /// <summary>A CBR MP3 of 100 silent MPEG-1 layer III frames (128 kbit/s, 44.1 kHz, mono): about 2.6 s.</summary>
        private string Mp3()
        {
            string path = Path.Combine(fixture.Folder, Guid.NewGuid().ToString("N") + ".mp3");
            // Each frame is 417 bytes: the four header bytes set below, followed by zeros, with
            // 100 copies written back to back.
            byte[] frame = new byte[417];
            frame[0] = 0xFF; frame[1] = 0xFB; frame[2] = 0x90; frame[3] = 0xC0;
            File.WriteAllBytes(path, Enumerable.Repeat(frame, 100).SelectMany(f => f).ToArray());
            return path;
        }

        /// <summary>
        /// Null when tenant 1 has no advertisement with that name; throws if there is more than
        /// one.
        /// </summary>
        private static OnlineLorvaRenSet.TenantAdvertisementRow Find(string name) { return TenantAdvertisementsBusiness.GetAllAdvertisementsOfTenant(1).SingleOrDefault(a => a.Name == name); }

        /// <summary>
        /// A saved advertisement's file is expected to be named after its id.
        /// </summary>
        private string Stored(long id) { return Path.Combine(fixture.Folder, "dropbox", "Advertisements", id + ".mp3"); }

        [Fact]
        public async Task SaveNewAdvertisement_StoresRowAndFile_AndRefusesTheSameName()
        {
            string mp3 = Mp3();
            Assert.Equal(ApiResponseResultCode.Success, await TenantAdvertisementsBusiness.SaveNewAdvertisement(1, "Opening hours", 4, true, mp3));

            OnlineLorvaRenSet.TenantAdvertisementRow ad = Find("Opening hours");
            // The audio, about 2.6 s long, is stored as a duration of 3.
            Assert.Equal(3, ad.Duration);
            Assert.Equal(4, ad.RepeatAfterNumberOfSongs);
            Assert.True(File.Exists(Stored(ad.TenantAdvertisementId)));
            // The source file is moved rather than copied, so it is gone after the save.
            Assert.False(File.Exists(mp3));

            // The same name for the same tenant is refused with RecordExists.
            Assert.Equal(ApiResponseResultCode.RecordExists, await TenantAdvertisementsBusiness.SaveNewAdvertisement(1, "Opening hours", 4, true, Mp3()));
        }

        [Fact]
        public async Task SaveExisitingAdvertisement_ChangesRow_AndDisabledOnesAreNotEnabled()
        {
            await TenantAdvertisementsBusiness.SaveNewAdvertisement(1, "Happy hour", 2, true, Mp3());
            await TenantAdvertisementsBusiness.SaveNewAdvertisement(1, "Brunch", 2, true, Mp3());
            long brunch = Find("Brunch").TenantAdvertisementId;

            // Renames Brunch, makes it repeat after 6 songs and disables it; this save takes no
            // file.
            Assert.Equal(ApiResponseResultCode.Success, await TenantAdvertisementsBusiness.SaveExisitingAdvertisement(brunch, "Sunday brunch", 6, false));

            Assert.Equal(6, Find("Sunday brunch").RepeatAfterNumberOfSongs);
            // Only enabled advertisements come back, so the disabled one is missing while Happy
            // hour stays.
            OnlineLorvaRenSet.TenantAdvertisementDataTable enabled = TenantAdvertisementsBusiness.GetEnabledAdvertisementsOfTenant(1);
            Assert.Contains(enabled, a => a.Name == "Happy hour");
            Assert.DoesNotContain(enabled, a => a.TenantAdvertisementId == brunch);
        }

        [Fact]
        public async Task DeleteAdvertisement_RemovesRowAndFile()
        {
            await TenantAdvertisementsBusiness.SaveNewAdvertisement(1, "Closing soon", 1, true, Mp3());
            long id = Find("Closing soon").TenantAdvertisementId;

            TenantAdvertisementsBusiness.DeleteAdvertisement(id);

            Assert.Null(Find("Closing soon"));
            // Deleting removes the stored file named by the id along with the row.
            Assert.False(File.Exists(Stored(id)));
        }
    }

    [Collection("SqlServer")]
    public class TenantsBusinessTests
    {
        [Fact]
        public void AuthenticateUserInJoomla_OnLocalhost_ChecksThePasswordInTheDatabase()
        {
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            try
            {
                Assert.True(TenantsBusiness.AuthenticateUserInJoomla("demo", "demo123"));
                Assert.False(TenantsBusiness.AuthenticateUserInJoomla("demo", "wrong"));
            }
            finally
            {
                // Cleared so that later tests do not run under this context.
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void AuthenticateUserInPlayerDb_AnswersInactiveActiveAndTenantNotExist()
        {
            // The seeded tenant 1 is inactive, and tenant 999 does not exist.
            Assert.Equal("Inactive", TenantsBusiness.AuthenticateUserInPlayerDb(1));
            Assert.Equal("TenantNotExist", TenantsBusiness.AuthenticateUserInPlayerDb(999));

            OnlineLorvaRenSet ds = new OnlineLorvaRenSet();
            // Constraints are off so that the single tenant table can be merged into the set and
            // saved on its own.
            ds.EnforceConstraints = false;
            ds.Merge(TenantsBusiness.GetTenantById(1));
            ds.Tenant[0].IsActiveYearly = true;
            CommonBusiness.SaveAllData(ds);
            try
            {
                // An active tenant answers with an empty string.
                Assert.Equal("", TenantsBusiness.AuthenticateUserInPlayerDb(1));
            }
            finally
            {
                // Set back to inactive so that the seeded state holds for the other tests.
                ds.Tenant[0].IsActiveYearly = false;
                CommonBusiness.SaveAllData(ds);
            }
        }

        [Fact]
        public void SetLastDownloadedTrackTime_StoresTimeGenreAndTopGenre()
        {
            DateTime before = DateTime.Now.AddSeconds(-1);

            // Track 4 sits in Jazz under International, so those are the names stored on the
            // tenant.
            Assert.Equal(1, TenantsBusiness.SetLastDownloadedTrackTime(1, 4));

            OnlineLorvaRenSet.TenantRow tenant = TenantsBusiness.GetTenantById(1)[0];
            Assert.Equal("Jazz", tenant["LastGenreName"]);
            Assert.Equal("International", tenant["LastTopGenreName"]);
            Assert.InRange((DateTime)tenant["LastDownloadedTrackTime"], before, DateTime.Now);
        }
    }

    [Collection("SqlServer")]
    public class GenresAndLanguagesTests
    {
        [Fact]
        public void GetGenres_ReturnsOnePageOfTheLanguageAndTheTotalCount()
        {
            int total;
            // Language 2, no filter, sorted by name, page 1 of size 2 returns Jazz and Lounge,
            // while total still counts all 4 genres of the language.
            DataTable page = GenresBusiness.GetGenres(2, "", "Name", SortDirection.Ascending, 1, 2, out total);

            Assert.Equal(4, total);
            Assert.Equal(new[] { "Jazz", "Lounge" }, page.Rows.Cast<DataRow>().Select(r => (string)r["Name"]));

            // The filter text narrows language 1 to a single genre, and total counts the filtered
            // rows rather than the page.
            page = GenresBusiness.GetGenres(1, "Λα", "Name", SortDirection.Descending, 0, 10, out total);
            Assert.Equal(1, total);
            Assert.Equal("Λαϊκά", page.Rows[0]["Name"]);
        }
    }
}
