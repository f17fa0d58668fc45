/*
 * Reads, creates, updates and deletes a tenant's schedules together with their genre and playlist
 * link rows, working through the typed OnlineLorvaRenSet and its table adapters. Every write
 * builds or loads rows into a fresh data set with constraints off, marks rows as added, changed or
 * deleted, and hands the whole set to CommonBusiness.SaveAllData in one call. A new schedule is
 * inserted only after CheckScheduleExists finds no schedule of the same name in the tenant.
 * GetAllSchedulesOfTenant reads through the shared DataSystem.Connection and the adapters held by
 * DataSystem.TaManager, while DeleteSchedule opens its own connection and creates its own
 * adapters.
 */
using LorvaRen.OnlineLorvaRenSetTableAdapters;
using MykonosDjDto;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace LorvaRen
{
    public class ScheduleBusiness
    {
        #region Public Static Methods

        /// <summary>
        /// Loads all genres, plus the tenant's playlists, schedules and schedule links, into one
        /// set in a single open session, so link rows can be resolved against genre and playlist
        /// rows in the same set. Each shared adapter is given DataSystem.Connection just before its
        /// fill, so all five reads run on the connection opened here.
        /// </summary>
        public static OnlineLorvaRenSet GetAllSchedulesOfTenant(long tenantId)
        {
            OnlineLorvaRenSet oDataSet = new OnlineLorvaRenSet();
            // Tables are filled by separate queries, so relations and keys are not checked while
            // the set is being built; genres are loaded unfiltered and the other four tables are
            // limited to tenantId.
            oDataSet.EnforceConstraints = false;

            DataSystem.Connection.Open();
            try
            {
                DataSystem.TaManager.GenreTableAdapter.Connection = DataSystem.Connection;
                DataSystem.TaManager.GenreTableAdapter.Fill(oDataSet.Genre);

                DataSystem.TaManager.PlaylistTableAdapter.Connection = DataSystem.Connection;
                DataSystem.TaManager.PlaylistTableAdapter.FillByTenantId(oDataSet.Playlist, tenantId);

                DataSystem.TaManager.SchedulesTableAdapter.Connection = DataSystem.Connection;
                DataSystem.TaManager.SchedulesTableAdapter.FillByTenantId(oDataSet.Schedules, tenantId);

                DataSystem.TaManager.ScheduleGenresTableAdapter.Connection = DataSystem.Connection;
                DataSystem.TaManager.ScheduleGenresTableAdapter.FillByTenantId(oDataSet.ScheduleGenres, tenantId);

                DataSystem.TaManager.SchedulePlaylistsTableAdapter.Connection = DataSystem.Connection;
                DataSystem.TaManager.SchedulePlaylistsTableAdapter.FillByTenantId(oDataSet.SchedulePlaylists, tenantId);
            }
            finally
            {
                // Runs even when a fill throws, so the shared connection is left closed and the
                // next caller can open it again, since opening a SqlConnection that is already
                // open throws.
                DataSystem.Connection.Close();
            }

            return oDataSet;

        }

        /// <summary>
        /// Removes one schedule with its genre and playlist links. The rows are loaded over a
        /// private connection, the link rows are marked deleted before the schedule row, and the
        /// set is saved through CommonBusiness.SaveAllData. An unknown scheduleId loads no schedule
        /// row, so nothing is written. Failures are recorded and rethrown with their original stack
        /// by the bare throw.
        /// </summary>
        public static void DeleteSchedule(long scheduleId)
        {
            try
            {
                OnlineLorvaRenSet oDataSet = new OnlineLorvaRenSet();
                oDataSet.EnforceConstraints = false;

                // A private connection and new adapters keep this load apart from the shared
                // DataSystem.Connection, and the using block disposes the connection even if a
                // fill throws.
                using (SqlConnection connection = new SqlConnection(DataSystem.ConnectionString))
                {
                    connection.Open();
                    SchedulesTableAdapter schedulesTableAdapter = new SchedulesTableAdapter();
                    schedulesTableAdapter.Connection = connection;
                    schedulesTableAdapter.FillByScheduleId(oDataSet.Schedules, scheduleId);

                    ScheduleGenresTableAdapter scheduleGenresTableAdapter = new ScheduleGenresTableAdapter();
                    scheduleGenresTableAdapter.Connection = connection;
                    scheduleGenresTableAdapter.FillByScheduleId(oDataSet.ScheduleGenres, scheduleId);

                    SchedulePlaylistsTableAdapter schedulePlaylistTableAdapter = new SchedulePlaylistsTableAdapter();
                    schedulePlaylistTableAdapter.Connection = connection;
                    schedulePlaylistTableAdapter.FillByScheduleId(oDataSet.SchedulePlaylists, scheduleId);
                    connection.Close();
                }

                // Link rows are marked deleted only when the schedule row itself was found;
                // otherwise any link rows loaded for that id are left as they are.
                if (oDataSet.Schedules.Rows.Count > 0)
                {
                    // These rows come from the database, so Delete only marks them Deleted and
                    // keeps them in the table, which lets the foreach keep enumerating the same
                    // rows.
                    foreach (OnlineLorvaRenSet.ScheduleGenresRow scheduleGenre in oDataSet.ScheduleGenres)
                    {
                        scheduleGenre.Delete();
                    }

                    foreach (OnlineLorvaRenSet.SchedulePlaylistsRow schedulePlaylist in oDataSet.SchedulePlaylists)
                    {
                        schedulePlaylist.Delete();
                    }

                    // The first schedule row loaded for scheduleId is marked last, after all of
                    // its link rows.
                    oDataSet.Schedules[0].Delete();

                    CommonBusiness.SaveAllData(oDataSet);
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(ex);
                throw;
            }
        }

        /// <summary>
        /// Inserts a DateRange schedule with its genre and playlist links, or returns
        /// ScheduleExists when the tenant already has a schedule of that name. The id to exclude is
        /// passed as -1, so the name check counts the tenant's schedules with any other id. Nothing
        /// is saved until all rows are built.
        /// </summary>
        public static async Task<ApiResponseResultCode> SaveNewSchedule(long tenantId, string scheduleName, DateTime startDate, DateTime endDate, string executionTime, bool enabled, DateTime createDate, List<ScheduleGenreDTO> genres, List<SchedulePlaylistDTO> playlists)
        {
            try
            {
                if (CheckScheduleExists(scheduleName, tenantId, -1))
                {
                    return ApiResponseResultCode.ScheduleExists;
                }
                else
                {
                    // Moves the end to the last second of its day so the whole final day is inside
                    // the range. For example, an end at 14:00 becomes 23:59:59 on that same day,
                    // while StartDate is cut back to midnight by startDate.Date.
                    endDate = new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59);
                    OnlineLorvaRenSet oDataSet = new OnlineLorvaRenSet();
                    oDataSet.EnforceConstraints = false;

                    OnlineLorvaRenSet.SchedulesRow newScheduleRow = oDataSet.Schedules.NewSchedulesRow();
                    newScheduleRow.Name = scheduleName;
                    newScheduleRow.TenantId = tenantId;
                    newScheduleRow.StartDate = startDate.Date;
                    newScheduleRow.EndDate = endDate;
                    // Parses text such as "07:30" into 7 hours 30 minutes; unreadable text throws
                    // FormatException, which the catch below records and rethrows.
                    newScheduleRow.ExecutionTime = TimeSpan.Parse(executionTime);
                    newScheduleRow.Type = "DateRange";
                    newScheduleRow.Enabled = enabled;
                    newScheduleRow.CreateDate = createDate;
                    oDataSet.Schedules.AddSchedulesRow(newScheduleRow);

                    // Each DTO adds one link row without checking for repeats, so a GenreId listed
                    // twice gives two rows. Every link copies the ScheduleId the new row holds
                    // after AddSchedulesRow, and a null list throws before anything is saved.
                    foreach (ScheduleGenreDTO genre in genres)
                    {
                        OnlineLorvaRenSet.ScheduleGenresRow newScheduleGenreRow = oDataSet.ScheduleGenres.NewScheduleGenresRow();
                        newScheduleGenreRow.ScheduleId = newScheduleRow.ScheduleId;
                        newScheduleGenreRow.GenreId = genre.GenreId;
                        oDataSet.ScheduleGenres.AddScheduleGenresRow(newScheduleGenreRow);
                    }

                    foreach (SchedulePlaylistDTO playlist in playlists)
                    {
                        OnlineLorvaRenSet.SchedulePlaylistsRow newSchedulePlaylistRow = oDataSet.SchedulePlaylists.NewSchedulePlaylistsRow();
                        newSchedulePlaylistRow.ScheduleId = newScheduleRow.ScheduleId;
                        newSchedulePlaylistRow.PlaylistId = playlist.PlaylistId;
                        oDataSet.SchedulePlaylists.AddSchedulePlaylistsRow(newSchedulePlaylistRow);
                    }

                    // This single call writes the schedule and all its links, so an exception
                    // before this point leaves the database unchanged.
                    CommonBusiness.SaveAllData(oDataSet);

                    return ApiResponseResultCode.Success;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Updates one schedule's name, dates, execution time and enabled flag, and reconciles its
        /// genre and playlist links with the given lists. Ids in a list that are not stored yet get
        /// new rows, stored ids missing from the list are deleted, and matching ids are left alone.
        /// TenantId and CreateDate are not changed. Returns RecordDoesNotExist when no schedule has
        /// scheduleId.
        /// </summary>
        public static async Task<ApiResponseResultCode> SaveExistingSchedule(long scheduleId, string scheduleName, DateTime startDate, DateTime endDate, string executionTime, bool enabled, DateTime createDate, List<ScheduleGenreDTO> genres, List<SchedulePlaylistDTO> playlists)
        {
            try
            {
                OnlineLorvaRenSet oDataSet = new OnlineLorvaRenSet();
                oDataSet.EnforceConstraints = false;
                // Each fetched table is merged into the local set, so its rows keep the Unchanged
                // state and can be edited or deleted in place before saving.
                OnlineLorvaRenSet.SchedulesDataTable schedulesTable = DataSystem.TaManager.SchedulesTableAdapter.GetDataByScheduleId(scheduleId);
                oDataSet.Merge(schedulesTable);
                OnlineLorvaRenSet.ScheduleGenresDataTable scheduleGenresTable = DataSystem.TaManager.ScheduleGenresTableAdapter.GetDataByScheduleId(scheduleId);
                oDataSet.Merge(scheduleGenresTable);
                OnlineLorvaRenSet.SchedulePlaylistsDataTable schedulePlaylistsTable = DataSystem.TaManager.SchedulePlaylistsTableAdapter.GetDataScheduleId(scheduleId);
                oDataSet.Merge(schedulePlaylistsTable);

                // The existence check uses the fetched table, while the edits below go to the
                // merged copy in oDataSet.
                if (schedulesTable.Rows.Count > 0)
                {
                    endDate = new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59);
                    oDataSet.Schedules[0].Name = scheduleName;
                    oDataSet.Schedules[0].StartDate = startDate.Date;
                    oDataSet.Schedules[0].EndDate = endDate;
                    oDataSet.Schedules[0].ExecutionTime = TimeSpan.Parse(executionTime);
                    oDataSet.Schedules[0].Enabled = enabled;
                    // For example, with stored genres {1, 2} and requested {2, 3}, the first pass
                    // adds a row for 3 and the second deletes 1, leaving {2, 3}.
                    bool found = false;

                    foreach (ScheduleGenreDTO genre in genres)
                    {
                        found = false;
                        foreach (OnlineLorvaRenSet.ScheduleGenresRow scheduleGenreRow in oDataSet.ScheduleGenres)
                        {
                            if (genre.GenreId == scheduleGenreRow.GenreId)
                            {
                                found = true;
                            }
                        }
                        if (!found)
                        {
                            OnlineLorvaRenSet.ScheduleGenresRow newScheduleGenreRow = oDataSet.ScheduleGenres.NewScheduleGenresRow();
                            newScheduleGenreRow.GenreId = genre.GenreId;
                            newScheduleGenreRow.ScheduleId = scheduleId;
                            oDataSet.ScheduleGenres.AddScheduleGenresRow(newScheduleGenreRow);
                        }
                    }

                    // This pass also visits the rows added by the loop above, but those came from
                    // the list and always match, so they are never deleted. Deleted rows stay in
                    // the collection, so the enumeration is not disturbed.
                    foreach (OnlineLorvaRenSet.ScheduleGenresRow scheduleGenreRow in oDataSet.ScheduleGenres)
                    {
                        found = false;
                        foreach (ScheduleGenreDTO genre in genres)
                        {
                            if (genre.GenreId == scheduleGenreRow.GenreId)
                            {
                                found = true;
                            }
                        }
                        if (!found)
                        {
                            scheduleGenreRow.Delete();
                        }
                    }

                    // Playlists are reconciled in the same two passes as genres, matched on
                    // PlaylistId.
                    foreach (SchedulePlaylistDTO playlist in playlists)
                    {
                        found = false;
                        foreach (OnlineLorvaRenSet.SchedulePlaylistsRow schedulePlaylistRow in oDataSet.SchedulePlaylists)
                        {
                            if (playlist.PlaylistId == schedulePlaylistRow.PlaylistId)
                            {
                                found = true;
                            }
                        }
                        if (!found)
                        {
                            OnlineLorvaRenSet.SchedulePlaylistsRow newSchedulePlaylistRow = oDataSet.SchedulePlaylists.NewSchedulePlaylistsRow();
                            newSchedulePlaylistRow.PlaylistId = playlist.PlaylistId;
                            newSchedulePlaylistRow.ScheduleId = scheduleId;
                            oDataSet.SchedulePlaylists.AddSchedulePlaylistsRow(newSchedulePlaylistRow);
                        }
                    }

                    foreach (OnlineLorvaRenSet.SchedulePlaylistsRow schedulePlaylistRow in oDataSet.SchedulePlaylists)
                    {
                        found = false;
                        foreach (SchedulePlaylistDTO playlist in playlists)
                        {
                            if (playlist.PlaylistId == schedulePlaylistRow.PlaylistId)
                            {
                                found = true;
                            }
                        }
                        if (!found)
                        {
                            schedulePlaylistRow.Delete();
                        }
                    }
                    // The changed schedule row and the added and deleted link rows are all written
                    // by this one call.
                    CommonBusiness.SaveAllData(oDataSet);
                    return ApiResponseResultCode.Success;
                }
                else
                {
                    return ApiResponseResultCode.RecordDoesNotExist;
                }

            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Counts the tenant's schedules whose Name equals name, leaving out the row with
        /// scheduleId, and reports whether any were found. A null name is sent as an empty string.
        /// COUNT gives 0 when nothing matches, and the null check covers ExecuteScalar returning no
        /// row at all.
        /// </summary>
        public static bool CheckScheduleExists(string name, long tenantId, long scheduleId)
        {
            using (SqlConnection oConn = new SqlConnection(DataSystem.ConnectionString))
            {
                string sql = "SELECT ISNULL(Count(*), 0) AS SchedulesCount FROM Schedules WHERE Name=@Name AND TenantId=" + tenantId + " AND ScheduleId != " + scheduleId;

                using (SqlDataAdapter oSda = new SqlDataAdapter(sql, oConn))
                {
                    oSda.SelectCommand.CommandText = sql;
                    oSda.SelectCommand.CommandType = System.Data.CommandType.Text;
                    oSda.SelectCommand.Parameters.AddWithValue("@Name", name ?? string.Empty);
                    oConn.Open();
                    object result = oSda.SelectCommand.ExecuteScalar();
                    oConn.Close();
                    if (result == null)
                        result = 0;

                    // The scalar is parsed from its text form; for example, a count of 1 becomes
                    // "1" and the method returns true.
                    return int.Parse(result.ToString()) > 0;
                }
            }
        }

        #endregion Public Static Methods
    }
}
