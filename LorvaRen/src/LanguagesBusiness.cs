/*
 * Loads every row of the Language table into a new typed data set over a fresh connection and
 * returns that set, with its other tables left empty.
 */
using MykonosDjDto;
using System.Data.SqlClient;

namespace LorvaRen
{
    public class LanguagesBusiness
    {
        public static OnlineLorvaRenSet GetAllLanguages()
        {

            OnlineLorvaRenSet ds = new OnlineLorvaRenSet();
            // With constraint checking off, no constraint check runs while the Language table is
            // filled.
            ds.EnforceConstraints = false;
            using (SqlConnection con = new SqlConnection(DataSystem.ConnectionString))
            {
                using (OnlineLorvaRenSetTableAdapters.LanguageTableAdapter taLanguage = new OnlineLorvaRenSetTableAdapters.LanguageTableAdapter())
                {
                    taLanguage.Connection = con;
                    taLanguage.Fill(ds.Language);

                }
            }

            return ds;
        }
    }
}
