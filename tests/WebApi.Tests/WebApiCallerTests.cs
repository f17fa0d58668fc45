using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using FenviRix;
using MykonosDjDto;
using Xunit;

namespace WebApi.Tests
{
    /// <summary>
    /// The player's jobs through its WebApiCaller against the web API stand-in, on the seed: tenant
    /// 1 (demo/demo123), genres 2 Λαϊκά (tracks 1, 2) and 5 Jazz (tracks 4, 5) of 4 s each, playlist 1
    /// (tracks 1, 4).
    /// </summary>
    [Collection("StandIns")]
    public class WebApiCallerTests
    {
        private readonly StandInsFixture fixture;
        private readonly WebApiCaller caller;

        public WebApiCallerTests(StandInsFixture fixture)
        {
            this.fixture = fixture;
            caller = new WebApiCaller(fixture.WebApiUrl);
        }

        private static long[] Ids(List<AudioInfoDTO> tracks)
        {
            return tracks.Select(t => (long)t.DbId).ToArray();
        }

        [Fact]
        public async Task SignInAcceptsTheTenantsPasswordOnly()
        {
            AuthenticationResultDTO right = await caller.AuthenticateUser("demo", "demo123");
            AuthenticationResultDTO wrong = await caller.AuthenticateUser("demo", "wrong");

            Assert.Equal(AuthenticationResult.Authenticated, right.AuthenticationResult);
            Assert.Equal(1L, right.TenantId);
            Assert.Equal(AuthenticationResult.NotAuthenticated, wrong.AuthenticationResult);
            Assert.Null(wrong.TenantId);
        }

        [Fact]
        public async Task SubscriptionCheckRefusesTheSeededTenantUntilAFlagIsSet()
        {
            Assert.False((await caller.ValidateUser(1, Guid.NewGuid().ToString())).IsSubscriptionActive);
            fixture.Sql("UPDATE Tenant SET IsActiveMonthly = 1 WHERE TenantId = 1");
            try
            {
                Assert.True((await caller.ValidateUser(1, Guid.NewGuid().ToString())).IsSubscriptionActive);
            }
            finally
            {
                fixture.Sql("UPDATE Tenant SET IsActiveMonthly = 0 WHERE TenantId = 1");
            }
        }

        [Fact]
        public async Task GenreTreeHoldsLanguagesTopGenresAndTheirChildren()
        {
            LanguageDTO[] languages = await caller.GetGenresAsync("el-GR");

            Assert.Equal(new[] { "Ελληνικά", "English" }, languages.Select(l => l.Name));
            GenreDTO greek = Assert.Single(languages[0].Genres);
            Assert.Equal("Ελληνική μουσική", greek.Name);
            GenreDTO laika = greek.Genres.Single(g => g.GenreId == 2);
            Assert.Equal(2, laika.SongsCount);
            Assert.Equal(TimeSpan.FromSeconds(8), laika.Duration);
            // The unpublished child keeps its place as an empty genre.
            List<GenreDTO> international = languages[1].Genres.Single().Genres;
            Assert.Equal(new long[] { 0, 5, 6 }, international.Select(g => g.GenreId).OrderBy(i => i));
            Assert.Null(international.Single(g => g.GenreId == 0).Name);
        }

        [Fact]
        public async Task ExcludedTrackIsMarkedInItsGenreAndLeftOutOfThePlayQueue()
        {
            await caller.ExcludeTrack(1, 5);
            List<AudioInfoDTO> genreTracks = await caller.GetGenreTracksAsync(1, 5);
            List<AudioInfoDTO> queue = await caller.GetTracksForPlayerAsync(1, new long[] { 5 }, new long[] { 1 });
            await caller.IncludeTrack(1, 5);
            List<AudioInfoDTO> queueAfterInclude = await caller.GetTracksForPlayerAsync(1, new long[] { 5 }, new long[] { 1 });

            Assert.Equal(new[] { "Blue Hour", "Late Set" }, genreTracks.Select(t => t.Title));
            Assert.True(genreTracks.Single(t => t.DbId == 5).IsExcluded);
            Assert.False(genreTracks.Single(t => t.DbId == 4).IsExcluded);
            Assert.Equal(new long[] { 1, 4 }, Ids(queue).OrderBy(i => i));
            Assert.Equal(new long[] { 1, 4, 5 }, Ids(queueAfterInclude).OrderBy(i => i));
        }

        [Fact]
        public async Task PlayQueuePutsNewTracksFirstOnlyWhenAsked()
        {
            fixture.Sql("UPDATE Track SET CreateDate = @p0 WHERE TrackId = 2", DateTime.Now);

            Assert.Equal(new long[] { 2, 1 }, Ids(await caller.GetTracksForPlayerAsync(1, new long[] { 2 }, new long[0], true)));
            Assert.Equal(new long[] { 1, 2 }, Ids(await caller.GetTracksForPlayerAsync(1, new long[] { 2 }, new long[0], false)));
        }

        [Fact]
        public async Task SearchFindsTitlesAndArtists()
        {
            Assert.Equal(new long[] { 3 }, Ids(await caller.SearchTracksAsync(1, "Θάλ")));
            Assert.Equal(new long[] { 4, 5 }, Ids(await caller.SearchTracksAsync(1, "quartet")).OrderBy(i => i));
        }

        [Fact]
        public async Task PlaylistIsCreatedFilledEmptiedRenamedAndDeleted()
        {
            await caller.SavePlaylistAsync(1, null, "Evening");
            long id = (await caller.GetPlaylistsAsync(1)).Single(p => p.Name == "Evening").PlaylistId;
            await caller.AddTrackToPlaylist(id, 3);
            await caller.AddTrackToPlaylist(id, 6);
            Assert.Equal(new long[] { 3, 6 }, Ids(await caller.GetPlaylistTracksAsync(1, id)));

            await caller.RemoveTrackFromPlaylist(id, 3);
            Assert.Equal(new long[] { 6 }, Ids(await caller.GetPlaylistTracksAsync(1, id)));

            await caller.SavePlaylistAsync(1, id, "Late evening");
            Assert.Equal("Late evening", (await caller.GetPlaylistsAsync(1)).Single(p => p.PlaylistId == id).Name);

            await caller.RemovePlaylist(id);
            Assert.DoesNotContain(await caller.GetPlaylistsAsync(1), p => p.PlaylistId == id);
        }

        [Fact]
        public async Task AdvertisementIsUploadedListedEditedAndRemoved()
        {
            Assert.True(await caller.NewAdvertisementAsync(1, "Opening offer", 3, true, Path.Combine(fixture.Folder, "dropbox", "Tracks", "1.mp3")));
            AdvertisementDTO adv = (await caller.GetAdvertisementsAsync(1)).Single(a => a.Name == "Opening offer");
            Assert.Equal(3, adv.RepeatAfterNumberOfSongs);
            Assert.Equal(4L, Convert.ToInt64(fixture.Sql("SELECT Duration FROM TenantAdvertisement WHERE TenantAdvertisementId = @p0", adv.TenantAdvertisementId)));
            string uploaded = Path.Combine(fixture.Folder, "dropbox", "Advertisements", adv.TenantAdvertisementId + ".mp3");
            Assert.True(File.Exists(uploaded));

            await caller.EditAdvertisementAsync(adv.TenantAdvertisementId, "Closing offer", 5, false);
            adv = (await caller.GetAdvertisementsAsync(1)).Single(a => a.TenantAdvertisementId == adv.TenantAdvertisementId);
            Assert.Equal(new object[] { "Closing offer", 5, false }, new object[] { adv.Name, adv.RepeatAfterNumberOfSongs, adv.Enabled });

            await caller.RemoveAdvertisement(adv.TenantAdvertisementId);
            Assert.Empty(await caller.GetAdvertisementsAsync(1));
            Assert.False(File.Exists(uploaded));
        }

        [Fact]
        public async Task ScheduleIsSavedListedWithItsGenresAndPlaylistsEditedAndRemoved()
        {
            DateTime start = DateTime.Today;
            Assert.True(await caller.NewScheduleAsync(1, "Mornings", start, start.AddDays(7), new TimeSpan(8, 30, 0), true, DateTime.Now, new List<long> { 5 }, new List<long> { 1 }));
            ScheduleDTO schedule = Assert.Single(await caller.GetSchedulesAsync(1));
            Assert.Equal(new object[] { "Mornings", "08:30:00", "Jazz", "Morning", start }, new object[] { schedule.Name, schedule.ExecutionTime, schedule.Genres, schedule.Playlists, schedule.StartDate.ToLocalTime() });

            await caller.EditScheduleAsync(schedule.ScheduleId, "Noons", start, start.AddDays(7), new TimeSpan(12, 0, 0), true, new List<long> { 6 }, new List<long>());
            schedule = Assert.Single(await caller.GetSchedulesAsync(1));
            Assert.Equal(new object[] { "Noons", "12:00:00", "Lounge", "" }, new object[] { schedule.Name, schedule.ExecutionTime, schedule.Genres, schedule.Playlists });
            // A failure on the server comes back as InternalError and EditScheduleAsync throws it.
            await Assert.ThrowsAnyAsync<Exception>(() => caller.EditScheduleAsync(schedule.ScheduleId, null, start, start, TimeSpan.Zero, true, new List<long>(), new List<long>()));

            await caller.RemoveSchedule(schedule.ScheduleId);
            Assert.Empty(await caller.GetSchedulesAsync(1));
        }

        [Fact]
        public async Task PlayedTrackGoesToHistoryAndLastPlayActivity()
        {
            await caller.AddTrackToHistory(1, 6);
            await caller.SetLastDownloadTime(1, 6);

            Assert.Equal(1L, Convert.ToInt64(fixture.Sql("SELECT COUNT(*) FROM TrackHistory WHERE TenantId = 1 AND TrackId = 6")));
            Assert.Equal("Lounge", fixture.Sql("SELECT LastGenreName FROM Tenant WHERE TenantId = 1"));
            Assert.Equal("International", fixture.Sql("SELECT LastTopGenreName FROM Tenant WHERE TenantId = 1"));
        }
    }
}
