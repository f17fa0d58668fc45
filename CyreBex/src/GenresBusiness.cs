/*
 * Reads genres from the shared in-memory dataset held by OfflineDataSystem.DataSet and shapes them
 * into DTOs. The culture-based GetGenres walks every Language row and asks the filtering GetGenres
 * for that language's genres sorted by Name. It then splits those genres into top-level genres,
 * which have no parent, and their children, and copies ids, names, track counts and durations into
 * GenreDTO objects. The filtering overload reads only from memory, so OfflineDataSystem.DataSet
 * must already be filled. GetAllGenres instead reads the Genre table straight from the database
 * into a dataset of its own.
 */
namespace CyreBex
{
    using System;
    using System.Data;
    using System.Linq;
    using MykonosDjDto;
    using LorvaRen;
    using CyreBex.OfflineDorleVanAccDataSetTableAdapters;

    /// <summary>
    /// Business class for Genres.
    /// </summary>
    public class GenresBusiness
    {
        /// <summary>
        /// Gets the genres by culture/language.
        /// </summary>
        /// <param name="culture">The culture.</param>
        /// <returns></returns>
        public static LanguageDTO[] GetGenres(string culture)
        {
            try
            {
                
                var offlineDS = OfflineDataSystem.DataSet;

                // One LanguageDTO is made per Language row, in row order, so a dataset with no
                // languages yields an empty array.
                LanguageDTO[] languages = new LanguageDTO[offlineDS.Language.Count];

                for (int i = 0; i < offlineDS.Language.Rows.Count; i++)
                {
                    languages[i] = new LanguageDTO();
                    languages[i].Name = offlineDS.Language[i].Title;
                    int totalCountLocal = 0;

                    // Returns a copy of this language's genres sorted by Name, so the Select calls
                    // below search that copy and not the shared dataset.
                    var allGenres = GetGenres(offlineDS.Language[i].LanguageId, "", "Name", SortDirection.Ascending, 0, 0, out totalCountLocal);



                    // Rows with a null ParentGenreId form the top level, and every other row is
                    // looked up below as a child of one of them.
                    DataRow[] parentGenres = allGenres.Select("ParentGenreId IS NULL");
                    // The array is sized to all top-level rows, published or not, so an index here
                    // matches the same index in parentGenres. A row that is not published keeps a
                    // GenreDTO with only default values.
                    GenreDTO[] topGenres = new GenreDTO[parentGenres.Length];

                    for (int ii = 0; ii < parentGenres.Length; ii++)
                    {
                        topGenres[ii] = new GenreDTO();

                        if (Convert.ToBoolean(parentGenres[ii]["IsPublished"]))
                        {
                            topGenres[ii].GenreId = int.Parse(parentGenres[ii]["GenreId"].ToString());

                            // With a track count of 0, only the name is copied, and SongsCount and
                            // Duration stay at their defaults.
                            if (int.Parse(parentGenres[ii]["TracksCount"].ToString()) == 0)
                            {
                                topGenres[ii].Name = parentGenres[ii]["Name"].ToString();
                            }
                            else
                            {
                                topGenres[ii].Name = parentGenres[ii]["Name"].ToString();
                                topGenres[ii].SongsCount = int.Parse(parentGenres[ii]["TracksCount"].ToString());
                                // A parent's Duration is a whole number of seconds, like a
                                // subgenre's.
                                topGenres[ii].Duration = TimeSpan.FromSeconds(long.Parse(parentGenres[ii]["Duration"].ToString()));
                            }

                            // Children are matched by their parent's id. For example, a parent
                            // with GenreId 12 gives the filter ParentGenreId=12.
                            DataRow[] childGenres = allGenres.Select("ParentGenreId=" + parentGenres[ii]["GenreId"]?.ToString());

                            childGenres = (from r in childGenres orderby r.Table.Columns["Name"] select r).ToArray();

                            GenreDTO[] subGenres = new GenreDTO[childGenres.Length];

                            
                            // A parent with no children never has its Genres list assigned.
                            if (childGenres.Length != 0)
                            {
                                for (int j = 0; j < childGenres.Length; j++)
                                {
                                    subGenres[j] = new GenreDTO();

                                    // Children follow the same rule as parents: a child that is
                                    // not published keeps an empty entry at its index in
                                    // subGenres.
                                    if (Convert.ToBoolean(childGenres[j]["IsPublished"]))
                                    {
                                        subGenres[j].GenreId = int.Parse(childGenres[j]["GenreId"].ToString());

                                        if (int.Parse(childGenres[j]["TracksCount"].ToString()) == 0)
                                        {
                                            subGenres[j].Name = childGenres[j]["Name"].ToString();
                                        }
                                        else
                                        {
                                            subGenres[j].Name = childGenres[j]["Name"].ToString();
                                            subGenres[j].SongsCount = int.Parse(childGenres[j]["TracksCount"].ToString());

                                            // A missing child duration becomes zero instead of
                                            // reaching long.Parse. For example, a stored 95
                                            // becomes 1 minute 35 seconds.
                                            if (childGenres[j]["Duration"] != null && childGenres[j]["Duration"] != DBNull.Value)
                                            {
                                                subGenres[j].Duration = TimeSpan.FromSeconds(long.Parse(childGenres[j]["Duration"].ToString()));
                                            }
                                            else
                                            {
                                                subGenres[j].Duration = TimeSpan.Zero;
                                            }
                                        }


                                    }
                                }


                                topGenres[ii].Genres = subGenres.ToList();
                            }
                        }
                    }

                    languages[i].Genres = topGenres.ToList();
                }

                return languages;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gets the genres.
        /// </summary>
        /// <param name="languageId">The language id.</param>
        /// <param name="filter">The filter.</param>
        /// <param name="sortExpression">The sort expression.</param>
        /// <param name="sortDirection">The sort direction.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <param name="totalCount">The total count.</param>
        /// <returns>The datatable of the queried datalist </returns>
        public static DataTable GetGenres(long? languageId, string filter, string sortExpression, SortDirection sortDirection,
            int pageIndex, int pageSize, out int totalCount)
        {
            // Callers always receive 0 in totalCount from this overload.
            totalCount = 0;
            string genreFilter = "";
            // A null languageId leaves the filter empty, which selects the genres of every
            // language. Otherwise the value is put into the filter, so 4 gives LanguageId=4. Rows
            // whose LanguageId is null never match such a filter.
            if (languageId != null)
            {
                genreFilter = "LanguageId=" + languageId.Value.ToString();
            }

            // CurrentRows leaves out deleted rows and shows pending edits. ToTable copies the
            // filtered, sorted view into a new DataTable, so changes to the result do not reach
            // the shared dataset. sortExpression must name a Genre column, such as Name, or the
            // DataView throws.
            return new DataView(OfflineDataSystem.DataSet.Genre, genreFilter, sortExpression, DataViewRowState.CurrentRows).ToTable();
        }

        /// <summary>
        /// Gets all genres.
        /// </summary>
        /// <returns></returns>
        public static OfflineDorleVanAccDataSet.GenreDataTable GetAllGenres()
        {
            OfflineDorleVanAccDataSet ds = new OfflineDorleVanAccDataSet();
            // Only Genre is filled below, so any constraint that links it to the other, still
            // empty tables of this dataset is not checked.
            ds.EnforceConstraints = false;

            using (System.Data.OleDb.OleDbConnection connection = new System.Data.OleDb.OleDbConnection(OfflineDataSystem.ConnectionString))
            {
                OfflineDorleVanAccDataSetTableAdapters.TableAdapterManager taManager = new OfflineDorleVanAccDataSetTableAdapters.TableAdapterManager();
                OfflineDataSystem.InitTableAdapterManager(ref taManager, connection);

                // This adapter is bound to the local connection, which the fill opens while it
                // runs. The using block disposes that connection afterwards.
                var adapter = new OfflineDorleVanAccDataSetTableAdapters.GenreTableAdapter();
                adapter.Connection = connection;
                adapter.Fill(ds.Genre);
            }

            // The table belongs to a dataset built in this call, separate from
            // OfflineDataSystem.DataSet, so edits to it do not show up in the shared data.
            return ds.Genre;
        }
    }
}
