using System;
using System.Data;
using System.Data.SqlClient;
using LorvaRen;
using Xunit;

// LorvaRen keeps one process-wide DataSystem, so its tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LorvaRen.Tests
{
    public class DataSystemTests
    {
        [Fact]
        public void ConfigureDataSet_GivesDefaultsAndLetsForeignKeysStayEmpty()
        {
            OnlineLorvaRenSet plain = new OnlineLorvaRenSet();
            Assert.Throws<NoNullAllowedException>(() => plain.Favorite.Rows.Add(plain.Favorite.NewRow()));

            OnlineLorvaRenSet ds = new OnlineLorvaRenSet();
            DataSystem.ConfigureDataSet(ref ds);

            DataRow genre = ds.Genre.NewRow();
            genre["IsPublished"] = true;
            genre["SortIndex"] = 1;
            ds.Genre.Rows.Add(genre);
            Assert.Equal("", genre["Name"]);
            Assert.True(genre.IsNull("LanguageId"));

            DataRow track = ds.Track.NewRow();
            ds.Track.Rows.Add(track);
            Assert.Equal(0m, track["Duration"]);
            Assert.Equal(false, track["IsPublished"]);
            Assert.True(track.IsNull("GenreId"));

            DataRow favorite = ds.Favorite.NewRow();
            ds.Favorite.Rows.Add(favorite);
            Assert.True(favorite.IsNull("TenantId") && favorite.IsNull("TrackId"));

            OnlineLorvaRenSet.SchedulesRow schedule = ds.Schedules.NewSchedulesRow();
            Assert.Equal("", schedule.Name);
            Assert.False(schedule.Enabled);
            Assert.IsType<DateTime>(ds.Playlist.NewRow()["CreateDate"]);
            Assert.Equal(ds.Playlist.NewRow()["CreateDate"], ds.Playlist.NewRow()["CreateDate"]);
        }

        [Fact]
        public void SaveAllData_WithNoServer_RejectsPendingChangesAndThrows()
        {
            string saved = DataSystem.ConnectionString;
            DataSystem.ConnectionString = "Data Source=127.0.0.1,1;User ID=sa;Password=x;Encrypt=false;Connect Timeout=2";
            try
            {
                OnlineLorvaRenSet ds = new OnlineLorvaRenSet();
                ds.EnforceConstraints = false;
                ds.TenantAdvertisement.LoadDataRow(new object[] { 7L, 1L, "Old", 3, true, 30L }, true);
                ds.TenantAdvertisement[0].Name = "New";
                OnlineLorvaRenSet.SchedulesRow schedule = ds.Schedules.NewSchedulesRow();
                schedule.Name = "Morning";
                schedule.TenantId = 1;
                schedule.StartDate = schedule.EndDate = schedule.CreateDate = DateTime.Today;
                schedule.ExecutionTime = TimeSpan.FromHours(8);
                schedule.Type = "DateRange";
                schedule.Enabled = true;
                ds.Schedules.AddSchedulesRow(schedule);

                Assert.Throws<SqlException>(() => CommonBusiness.SaveAllData(ds));

                Assert.False(ds.HasChanges());
                Assert.Equal(0, ds.Schedules.Count);
                Assert.Equal("Old", ds.TenantAdvertisement[0].Name);
            }
            finally
            {
                DataSystem.ConnectionString = saved;
            }
        }
    }
}
