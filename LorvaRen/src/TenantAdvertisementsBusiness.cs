/*
 * Manages a tenant's advertisements: listing them, inserting one whose duration is read from its
 * audio file, editing its name, repeat interval and enabled flag, and deleting it. Writes go
 * through a local OnlineLorvaRenSet that CommonBusiness.SaveAllData saves. The audio is kept in
 * Dropbox as "<TenantAdvertisementId>.mp3" under the configured advertisements folder.
 * Runtime.RuntimeParams.IsLocal selects the test or production Dropbox token, so an upload and its
 * later delete reach the same account only when both run in the same mode.
 */
using LorvaRen.OnlineLorvaRenSetTableAdapters;
using MykonosDjDto;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace LorvaRen
{
    public class TenantAdvertisementsBusiness
    {
        #region Public Static Methods

        /// <summary>
        /// Returns only the rows that FillEnabledAdvertisementsByTenantId selects. The fill runs on
        /// the shared DataSystem.Connection, which is assigned to the adapter just before it.
        /// </summary>
        public static OnlineLorvaRenSet.TenantAdvertisementDataTable GetEnabledAdvertisementsOfTenant(long tenantId)
        {
            OnlineLorvaRenSet oDataSet = new OnlineLorvaRenSet();
            oDataSet.EnforceConstraints = false;
            DataSystem.TaManager.TenantAdvertisementTableAdapter.Connection = DataSystem.Connection;
            DataSystem.TaManager.TenantAdvertisementTableAdapter.FillEnabledAdvertisementsByTenantId(oDataSet.TenantAdvertisement, tenantId);
            DataSystem.TaManager.Connection.Close();
            return oDataSet.TenantAdvertisement;
        }

        /// <summary>
        /// Returns the tenant's advertisements whether enabled or not, using whatever connection
        /// the shared adapter holds.
        /// </summary>
        public static OnlineLorvaRenSet.TenantAdvertisementDataTable GetAllAdvertisementsOfTenant(long tenantId)
        {
            OnlineLorvaRenSet oDataSet = new OnlineLorvaRenSet();
            oDataSet.EnforceConstraints = false;
            DataSystem.TaManager.TenantAdvertisementTableAdapter.FillByTenantId(oDataSet.TenantAdvertisement, tenantId);
            return oDataSet.TenantAdvertisement;
        }

        /// <summary>
        /// Adds an advertisement, or returns RecordExists when the tenant already has one of that
        /// name; -1 as the excluded id makes every existing advertisement count. The row gets its
        /// duration from the local file and is saved. The file is then uploaded under the
        /// TenantAdvertisementId read back from the saved row, and finally the local copy is
        /// deleted.
        /// </summary>
        public static async Task<ApiResponseResultCode> SaveNewAdvertisement(long tenantId, string advertisementName, int repeatAfterNumberOfSongs, bool enabled, string advertisementFileName)
        {
            try
            {
                if (CheckTenantAdvertisementExists(advertisementName, tenantId, -1))
                {
                    return ApiResponseResultCode.RecordExists;
                }
                else
                {
                    OnlineLorvaRenSet oDataSet = new OnlineLorvaRenSet();
                    oDataSet.EnforceConstraints = false;
                    
                    OnlineLorvaRenSet.TenantAdvertisementRow newTenantAdvertisementRow = oDataSet.TenantAdvertisement.NewTenantAdvertisementRow();
                    newTenantAdvertisementRow.Name = advertisementName;
                    newTenantAdvertisementRow.TenantId = tenantId;
                    newTenantAdvertisementRow.RepeatAfterNumberOfSongs = repeatAfterNumberOfSongs;
                    newTenantAdvertisementRow.Enabled = enabled;
                    
                    // TagLib reads the file's audio properties, and Convert.ToInt64 rounds the
                    // duration in seconds, so 29.6 s becomes 30. The using block releases the file
                    // before it is uploaded and deleted.
                    using (TagLib.File tagFile = TagLib.File.Create(new LocalFileAbstraction(advertisementFileName, false)))
                    {
                        tagFile.Mode = TagLib.File.AccessMode.Read;
                        newTenantAdvertisementRow.Duration = Convert.ToInt64(tagFile.Properties.Duration.TotalSeconds);
                    }
                    
                    oDataSet.TenantAdvertisement.AddTenantAdvertisementRow(newTenantAdvertisementRow);

                    CommonBusiness.SaveAllData(oDataSet);

                    // The upload runs only after the save, because its file name comes from the
                    // saved row's id. If the upload throws, the row is already in the database and
                    // the outer catch records and rethrows.
                    if (Runtime.RuntimeParams.IsLocal)
                    {
                        // Upload advertisement to DropBox DEV
                        DropBox.DropBoxManager objDropBoxManager = new DropBox.DropBoxManager(Properties.Settings.Default["DropBoxAuthTokenTest"].ToString());
                        objDropBoxManager.UploadSynchronously(advertisementFileName, Properties.Settings.Default["DropBoxAdvertisementsFolder"].ToString(), oDataSet.TenantAdvertisement[0].TenantAdvertisementId.ToString() + ".mp3");
                    }
                    else
                    {
                        // Upload advertisement to DropBox PROD
                        DropBox.DropBoxManager objDropBoxManager = new DropBox.DropBoxManager(Properties.Settings.Default["DropBoxAuthToken"].ToString());
                        objDropBoxManager.UploadSynchronously(advertisementFileName, Properties.Settings.Default["DropBoxAdvertisementsFolder"].ToString(), oDataSet.TenantAdvertisement[0].TenantAdvertisementId.ToString() + ".mp3");
                    }

                    // A failed local delete is only recorded, so the method still returns Success
                    // once the row is saved and the upload is done.
                    try
                    {
                        System.IO.File.Delete(advertisementFileName);
                    }
                    catch (Exception exx)
                    {
                        ExceptionHandler.RecordException(exx);
                    }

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
        /// Changes one advertisement's name, repeat interval and enabled flag, or returns
        /// RecordDoesNotExist for an unknown id. The fetched row is edited before it is merged, so
        /// it arrives in oDataSet already Modified and SaveAllData writes it as an update.
        /// </summary>
        public static async Task<ApiResponseResultCode> SaveExisitingAdvertisement(long tenantAdvertisementId, string advertisementName, int repeatAfterNumberOfSongs, bool enabled)
        {
            try
            {
                OnlineLorvaRenSet oDataSet = new OnlineLorvaRenSet();
                oDataSet.EnforceConstraints = false;
                OnlineLorvaRenSet.TenantAdvertisementDataTable tenantAdvertisementTable = DataSystem.TaManager.TenantAdvertisementTableAdapter.GetDataByTenantAdvertisementId(tenantAdvertisementId);

                if (tenantAdvertisementTable.Rows.Count > 0)
                {
                    tenantAdvertisementTable[0].Name = advertisementName;
                    tenantAdvertisementTable[0].RepeatAfterNumberOfSongs = repeatAfterNumberOfSongs;
                    tenantAdvertisementTable[0].Enabled = enabled;
                    oDataSet.TenantAdvertisement.Merge(tenantAdvertisementTable);
                    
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
        /// Runs the same count query as CheckScheduleExists, against TenantAdvertisement: -1 as the
        /// id excludes no row, and a null name is compared as an empty string.
        /// </summary>
        public static bool CheckTenantAdvertisementExists(string name, long tenantId, long tenantAdvertisementId)
        {
            using (SqlConnection oConn = new SqlConnection(DataSystem.ConnectionString))
            {
                string sql = "SELECT ISNULL(Count(*), 0) AS TenantAdvertisementsCount FROM TenantAdvertisement WHERE Name=@Name AND TenantId=" + tenantId + " AND TenantAdvertisementId != " + tenantAdvertisementId;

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

                    return int.Parse(result.ToString()) > 0;
                }
            }
        }

        /// <summary>
        /// Deletes one advertisement row, then its Dropbox file, named from tenantAdvertisementId
        /// the same way SaveNewAdvertisement named the upload. An unknown id loads no row and
        /// touches neither the database nor Dropbox. The file is removed only after SaveAllData
        /// succeeds, and failures are recorded and rethrown with their original stack.
        /// </summary>
        public static void DeleteAdvertisement(long tenantAdvertisementId)
        {
            try
            {
                OnlineLorvaRenSet oDataSet = new OnlineLorvaRenSet();
                oDataSet.EnforceConstraints = false;

                using (SqlConnection connection = new SqlConnection(DataSystem.ConnectionString))
                {
                    connection.Open();
                    TenantAdvertisementTableAdapter tenantAdvertisementTableAdapter = new TenantAdvertisementTableAdapter();
                    tenantAdvertisementTableAdapter.Connection = connection;
                    tenantAdvertisementTableAdapter.FillByTenantAdvertisementId(oDataSet.TenantAdvertisement, tenantAdvertisementId);
                    connection.Close();
                }

                if (oDataSet.TenantAdvertisement.Rows.Count > 0)
                {
                    oDataSet.TenantAdvertisement[0].Delete();

                    CommonBusiness.SaveAllData(oDataSet);

                    if (Runtime.RuntimeParams.IsLocal)
                    {
                        // Delete advertisement from DropBox DEV
                        DropBox.DropBoxManager objDropBoxManager = new DropBox.DropBoxManager(Properties.Settings.Default.DropBoxAuthTokenTest);
                        objDropBoxManager.DeleteFile(Properties.Settings.Default.DropBoxAdvertisementsFolder, tenantAdvertisementId.ToString() + ".mp3");
                    }
                    else
                    {
                        // Delete advertisement from DropBox PROD
                        DropBox.DropBoxManager objDropBoxManager = new DropBox.DropBoxManager(Properties.Settings.Default.DropBoxAuthToken);
                        objDropBoxManager.DeleteFile(Properties.Settings.Default.DropBoxAdvertisementsFolder, tenantAdvertisementId.ToString() + ".mp3");
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(ex);
                throw;
            }
        }

        #endregion Public Static Methods
    }
}
