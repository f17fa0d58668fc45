/*
 * Saves every pending row change in a typed data set through a table adapter manager built on a
 * new connection, and accepts those changes once the save succeeds.
 */
using System;
using System.Data.SqlClient;
using MykonosDjDto;

namespace LorvaRen
{
    public class CommonBusiness
    {
        public static void SaveAllData(OnlineLorvaRenSet ds)
        {

            try
            {
                using (SqlConnection con = new SqlConnection(DataSystem.ConnectionString))
                {
                    OnlineLorvaRenSetTableAdapters.TableAdapterManager taManager = new OnlineLorvaRenSetTableAdapters.TableAdapterManager();
                    DataSystem.InitTableAdapterManager(ref taManager, con);

                    using (taManager)
                    {
                        taManager.UpdateAll(ds);
                        // AcceptChanges clears the row states, so the same edits are not sent on a
                        // later save.
                        ds.AcceptChanges();
                    }

                }
            }
            catch(Exception ex)
            {
                // On any failure the rows revert to their original values before the exception is
                // passed on, so the set is left with no pending edits.
                ds.RejectChanges();
                throw ex;
            }

        }
    }
}
