/*
 * Reads one page of genres from the GetGenres stored procedure, passing the filter, sort column,
 * sort direction and paging values. It returns the first result set and reports the total row
 * count from the second.
 */
using System.Data;
using MykonosDjDto;
using System.Data.SqlClient;

namespace LorvaRen
{
    public class GenresBusiness
    {
        public static DataTable GetGenres(long? languageId, string filter, string sortExpression, SortDirection sortDirection, int pageIndex, int pageSize, out int totalCount)
        {
            DataSet ds = new DataSet();
            // An out parameter must be assigned on every path, so it starts at zero before any
            // database work.
            totalCount = 0;

            using (SqlConnection connection = new SqlConnection(DataSystem.ConnectionString))
            {

                using (SqlCommand command = new SqlCommand("GetGenres", connection))
                {
                    command.CommandType = CommandType.StoredProcedure;

                    // Without a language, the parameter is left out entirely rather than sent as
                    // null.
                    if (languageId != null)
                    {
                        command.Parameters.Add("@LanguageId", System.Data.SqlDbType.BigInt).Value = languageId;
                    }

                    command.Parameters.Add("@Filter", System.Data.SqlDbType.NVarChar).Value = filter;
                    command.Parameters.Add("@OrderBy", System.Data.SqlDbType.NVarChar).Value = sortExpression;
                    // Any direction other than Ascending is sent as DESC.
                    command.Parameters.Add("@SortType", System.Data.SqlDbType.NVarChar).Value = sortDirection == SortDirection.Ascending ? "ASC" : "DESC";
                    command.Parameters.Add("@PageSize", System.Data.SqlDbType.Int).Value = pageSize;
                    command.Parameters.Add("@PageIndex", System.Data.SqlDbType.Int).Value = pageIndex;

                    using (SqlDataAdapter da = new SqlDataAdapter(command))
                    {
                        // Fill opens the closed connection itself and closes it again afterwards.
                        da.Fill(ds);
                    }

                    // Expects a second result set whose first cell holds the total, so "37" gives
                    // 37. If that set or row is missing, or the text is not an integer, this
                    // throws.
                    totalCount = int.Parse(ds.Tables[1].Rows[0][0].ToString());

                    return ds.Tables[0];

                }
            }
        }
    }
}
