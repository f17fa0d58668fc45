/*
 * Looks up tenants, checks credentials and subscription activity, and records the last track a
 * tenant downloaded. The host of the current request decides whether a password is checked against
 * the Tenant table or sent to a remote page. The tenant reads reuse the shared
 * TaManager.TenantTableAdapter, which is given a connection on each call.
 */
using MykonosDjDto;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace LorvaRen
{
    public class TenantsBusiness
    {
        #region Public Static Methods

        /// <summary>
        /// On a localhost request the password is compared with the Tenant row found by username.
        /// On any other host, the credentials are URL-encoded and sent to a fixed remote
        /// AuthenticateUser.php page, and only the exact reply "Authenticated" counts. Any
        /// exception, including one from the blocking .Result or from a call outside a web request,
        /// is recorded and yields false.
        /// </summary>
        public static bool AuthenticateUserInJoomla(string username, string password)
        {
            try
            {
                string webApiDomain = HttpContext.Current.Request.Url.Host;

                using System.Net.Http.HttpClient client = new System.Net.Http.HttpClient();
                if (webApiDomain == "localhost")
                {
                    // GetTenantById and GetTenant leave a disposed connection on the shared adapter.
                    DataSystem.TaManager.TenantTableAdapter.Connection = DataSystem.Connection;
                    OnlineLorvaRenSet.TenantDataTable tt = DataSystem.TaManager.TenantTableAdapter.GetDataByUsername(username);

                    if (tt.Rows.Count > 0)
                    {
                        if (tt[0].Password == password)
                        {
                            return true;
                        }
                    }

                    return false;
                }
                else
                {
                    webApiDomain = "members-portal.example";
                }
                string result = client.GetStringAsync("https://" + webApiDomain + "/AuthenticateUser.php?username=" + HttpUtility.UrlEncode(username) + "&password=" + HttpUtility.UrlEncode(password)).Result;
                return result == "Authenticated";
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns an empty string when any of the five active flags is set, "Inactive" when none
        /// are, and "TenantNotExist" when no tenant has tenantId.
        /// </summary>
        public static string AuthenticateUserInPlayerDb(long tenantId)
        {
            OnlineLorvaRenSet.TenantDataTable ttAuthenticate = GetTenantById(tenantId);

            if (ttAuthenticate.Rows.Count > 0)
            {
                if (ttAuthenticate[0].IsActive || ttAuthenticate[0].IsActiveMonthly || ttAuthenticate[0].IsActiveSemesterly || ttAuthenticate[0].IsActiveTrimesterly || ttAuthenticate[0].IsActiveYearly)
                {
                    return String.Empty;
                }
                else
                {
                    return "Inactive";
                }
            }
            else
            {
                return "TenantNotExist";
            }
        }

        public static OnlineLorvaRenSet.TenantDataTable GetTenantById(long tenantId)
        {
            using (SqlConnection connection = new SqlConnection(DataSystem.ConnectionString))
            {
                DataSystem.TaManager.TenantTableAdapter.Connection = connection;
                return DataSystem.TaManager.TenantTableAdapter.GetDataByTenantId(tenantId);
            }
        }

        public static OnlineLorvaRenSet.TenantDataTable GetTenant(string username)
        {
            using (SqlConnection connection = new SqlConnection(DataSystem.ConnectionString))
            {
                DataSystem.TaManager.TenantTableAdapter.Connection = connection;
                return DataSystem.TaManager.TenantTableAdapter.GetDataByUsername(username);
            }
        }

        /// <summary>
        /// Stamps the tenant with the server's local time and with the names of trackId's genre and
        /// of that genre's parent. Each name falls back to empty text when the track, genre or
        /// parent is missing. Returns the number of updated rows, which is 0 when no tenant has
        /// tenantId.
        /// </summary>
        public static int SetLastDownloadedTrackTime(long tenantId, long trackId)
        {
            int result = 0;
            using (SqlConnection connection = new SqlConnection(DataSystem.ConnectionString))
            {
                using (SqlCommand myCommand = new SqlCommand("Update Tenant SET LastDownloadedTrackTime=@LastDownloadedTrackTime, "
                + " LastGenreName= ISNULL((SELECT Name FROM Genre WHERE GenreId =(SELECT GenreId From Track WHERE TrackID=" + trackId + ")), ''),"
                + " LastTopGenreName = ISNULL((SELECT Name FROM Genre WHERE GenreId = (SELECT ParentGenreId FROM Genre WHERE GenreId = (SELECT GenreId From Track WHERE TrackID = " + trackId + "))), '')"
                + " where TenantId=" + tenantId, connection))
                {
                    myCommand.CommandType = System.Data.CommandType.Text;
                    myCommand.Parameters.AddWithValue("@LastDownloadedTrackTime", DateTime.Now);
                    connection.Open();
                    result = myCommand.ExecuteNonQuery();
                }
            }
            return result;
        }

        #endregion Public Static Methods
    }
}
