using System;
using System.Collections.Generic;

namespace MykonosDjDto
{
    /// <summary>
    /// A language with its top genres.
    /// </summary>
    public class LanguageDTO
    {
        public string Name { get; set; }
        public List<GenreDTO> Genres { get; set; } = new List<GenreDTO>();
    }

    /// <summary>
    /// A genre with its song count, total duration and subgenres (empty for a leaf).
    /// </summary>
    public class GenreDTO
    {
        public long GenreId { get; set; }
        public string Name { get; set; }
        public int SongsCount { get; set; }
        public TimeSpan Duration { get; set; }
        /// <summary>
        /// Duration in seconds. JavaScriptSerializer writes a TimeSpan as an object it cannot read
        /// back, so this follows Duration in the JSON and restores it.
        /// </summary>
        public double DurationSeconds { get { return Duration.TotalSeconds; } set { Duration = TimeSpan.FromSeconds(value); } }
        public List<GenreDTO> Genres { get; set; } = new List<GenreDTO>();
    }
}
