/*
 * Reads the Language table directly from the database into a new dataset with constraint checking
 * turned off. Every other table in that dataset is left empty, and OfflineDataSystem.DataSet is
 * not touched.
 */
namespace CyreBex
{
    using CyreBex.OfflineDorleVanAccDataSetTableAdapters;

    public class LanguagesBusiness
    {
        /// <summary>
        /// Gets all languages.
        /// </summary>
        /// <returns></returns>
        public static OfflineDorleVanAccDataSet GetAllLanguages()
        {
            OfflineDorleVanAccDataSet ds = new OfflineDorleVanAccDataSet();
            ds.EnforceConstraints = false;

            using (System.Data.OleDb.OleDbConnection connection = new System.Data.OleDb.OleDbConnection(OfflineDataSystem.ConnectionString))
            {
                using (OfflineDorleVanAccDataSetTableAdapters.LanguageTableAdapter adapter = new OfflineDorleVanAccDataSetTableAdapters.LanguageTableAdapter())
                {
                    adapter.Connection = connection;
                    // The connection is opened only for this fill and disposed with the using
                    // block.
                    adapter.Fill(ds.Language);
                }
            }

            return ds;
        }
    }
}
