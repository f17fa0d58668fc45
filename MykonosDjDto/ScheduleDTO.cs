using System;
using System.Collections.Generic;

namespace MykonosDjDto
{
    /// <summary>
    /// A schedule: play its genres and playlists at ExecutionTime between StartDate and EndDate.
    /// </summary>
    public class ScheduleDTO
    {
        public long ScheduleId { get; set; }
        public long TenantId { get; set; }
        public string Name { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Time of day as TimeSpan text, e.g. "08:30:00".
        /// </summary>
        public string ExecutionTime { get; set; }
        public bool Enabled { get; set; }
        public DateTime CreateDate { get; set; }
        /// <summary>
        /// Names of the schedule's genres, as the schedules grid shows them.
        /// </summary>
        public string Genres { get; set; }
        /// <summary>
        /// Names of the schedule's playlists, as the schedules grid shows them.
        /// </summary>
        public string Playlists { get; set; }
        public List<ScheduleGenreDTO> GenreList { get; set; } = new List<ScheduleGenreDTO>();
        public List<SchedulePlaylistDTO> PlaylistList { get; set; } = new List<SchedulePlaylistDTO>();
    }

    /// <summary>
    /// A genre of a schedule.
    /// </summary>
    public class ScheduleGenreDTO
    {
        public long GenreId { get; set; }
    }

    /// <summary>
    /// A playlist of a schedule.
    /// </summary>
    public class SchedulePlaylistDTO
    {
        public long PlaylistId { get; set; }
    }
}
