/*
 * Loads and saves the offline Access database through a typed dataset. GetAllData builds a fresh
 * dataset, applies the column defaults from OfflineDataSystem.ConfigureDataSet, fills the Tenant,
 * Language, Genre and Track tables and returns the result with its rows marked unchanged.
 * SaveAllData takes a dataset that holds pending edits and writes them through a table adapter
 * manager bound to a new connection. It then commits those edits in memory, or rolls them back if
 * the write fails. Both methods open their connection from OfflineDataSystem.ConnectionString, so
 * that property must already hold a usable string.
 */
namespace CyreBex
{
    using System;
    using System.Data.OleDb;
    using CyreBex.OfflineDorleVanAccDataSetTableAdapters;

    public class CommonBusiness
    {
        /// <summary>
        /// Gets all the data of the offline MDB Access DB.
        /// </summary>
        /// <returns></returns>
        public static OfflineDorleVanAccDataSet GetAllData()
        {
            try
            {
                OfflineDorleVanAccDataSet offlineDS = new OfflineDorleVanAccDataSet();

                // The defaults go onto the empty tables before filling, so any row the caller adds
                // to the returned dataset later gets them too.
                OfflineDataSystem.ConfigureDataSet(ref offlineDS);

                using (OleDbConnection connection = new OleDbConnection(OfflineDataSystem.ConnectionString))
                {
                    OfflineDorleVanAccDataSetTableAdapters.TableAdapterManager taManager = new OfflineDorleVanAccDataSetTableAdapters.TableAdapterManager();
                    OfflineDataSystem.InitTableAdapterManager(ref taManager, connection);
                    using (taManager)
                    {
                        // Only these four tables are filled, and the dataset's other tables come
                        // back empty.
                        OfflineDataSystem.TaManager.TenantTableAdapter.Fill(offlineDS.Tenant);

                        OfflineDataSystem.TaManager.LanguageTableAdapter.Fill(offlineDS.Language);

                        OfflineDataSystem.TaManager.GenreTableAdapter.Fill(offlineDS.Genre);

                        OfflineDataSystem.TaManager.TrackTableAdapter.Fill(offlineDS.Track);

                        // Marks every loaded row Unchanged, so a later SaveAllData writes only the
                        // edits made after loading.
                        offlineDS.AcceptChanges();
                    }
                }
                return offlineDS;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Saves the changes to the offline db.
        /// </summary>
        /// <param name="ds">The ds.</param>
        public static void SaveAllData(OfflineDorleVanAccDataSet ds)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(OfflineDataSystem.ConnectionString))
                {
                    OfflineDorleVanAccDataSetTableAdapters.TableAdapterManager taManager = new OfflineDorleVanAccDataSetTableAdapters.TableAdapterManager();
                    OfflineDataSystem.InitTableAdapterManager(ref taManager, connection);
                    using (taManager)
                    {
                        // Sends the added, modified and deleted rows of every table in ds to the
                        // database.
                        taManager.UpdateAll(ds);
                        // Commits in memory only after UpdateAll has returned without throwing.
                        ds.AcceptChanges();
                    }
                }
            }
            catch (Exception e)
            {
                // If any step fails, every pending edit in ds is rolled back before the exception
                // is rethrown, including edits that were never written. The caller's unsaved
                // changes are then gone from memory.
                ds.RejectChanges();
                throw e;
            }
        }
    }
}
