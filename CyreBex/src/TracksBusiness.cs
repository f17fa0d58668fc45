namespace CyreBex
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using MykonosDjDto;

    /// <summary>
    /// Business class for Tracks.
    /// </summary>
    public class TracksBusiness
    {
        /// <summary>
        /// Gets the tracks of the genres, for the genre tracks grid.
        /// </summary>
        /// <param name="genreIds">The genre ids.</param>
        /// <returns></returns>
        public static List<AudioInfoDTO> GetTracks(long[] genreIds)
        {
            return GetTracks(genreIds, false);
        }

        /// <summary>
        /// Gets the tracks of the genres whose files are in the offline library, for the play queue.
        /// </summary>
        /// <param name="genreIds">The genre ids.</param>
        /// <returns></returns>
        public static List<AudioInfoDTO> GetTracksForPlayer(long[] genreIds)
        {
            return GetTracks(genreIds, true);
        }

        /// <summary>
        /// Reads the tracks of the genres from OfflineDataSystem.DataSet, ordered by title; the
        /// genre names come through the GenreTrack and FK_Genre_Genre relations.
        /// </summary>
        private static List<AudioInfoDTO> GetTracks(long[] genreIds, bool downloadedOnly)
        {
            return OfflineDataSystem.DataSet.Track.Select("", "Title")
                .Where(r => r["GenreId"] != DBNull.Value && genreIds.Contains(Convert.ToInt64(r["GenreId"])) && (!downloadedOnly || (bool)r["IsDownloaded"]))
                .Select(r =>
                {
                    DataRow genre = r.GetParentRow("GenreTrack");
                    DataRow topGenre = genre?.GetParentRow("FK_Genre_Genre") ?? genre;
                    return new AudioInfoDTO()
                    {
                        DbId = (int)r["TrackId"],
                        Title = r["Title"].ToString(),
                        Artists = r["Artist"].ToString(),
                        Duration = r["Duration"] == DBNull.Value ? 0 : (int)(long)r["Duration"],
                        GenreName = genre?["Name"].ToString(),
                        TopGenreName = topGenre?["Name"].ToString(),
                        CreateDate = r["CreateDate"] == DBNull.Value ? DateTime.MinValue : (DateTime)r["CreateDate"],
                        AudioType = AudioType.Library
                    };
                }).ToList();
        }
    }
}
