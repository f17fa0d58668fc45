/*
 * Checks that a failed save leaves no pending changes behind: when SaveAllData cannot reach a
 * server, both an edited row and an added row are rolled back. The test swaps DataSystem's
 * process-wide connection string and restores it in finally.
 */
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
        public void SaveAllData_WithNoServer_RejectsPendingChangesAndThrows()
        {
            string saved = DataSystem.ConnectionString;
            // No server listens on port 1 of the local address, and the short connect timeout
            // keeps the failure quick.
            DataSystem.ConnectionString = "Data Source=127.0.0.1,1;User ID=sa;Password=x;Encrypt=false;Connect Timeout=2";
            try
            {
                OnlineLorvaRenSet ds = new OnlineLorvaRenSet();
                ds.EnforceConstraints = false;
                // Loaded with acceptChanges true, so the row starts unchanged and the rename below
                // is its only change.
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

                // After the failure the added schedule is gone and the name is back to Old, so the
                // changes are rejected rather than kept for a retry.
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
