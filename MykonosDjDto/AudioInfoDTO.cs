using System;

namespace MykonosDjDto
{
    /// <summary>
    /// Kind of audio; Library is the other name of AudioTrack.
    /// </summary>
    public enum AudioType
    {
        AudioTrack,
        Library = AudioTrack
    }

    /// <summary>
    /// A track as the player lists and plays it.
    /// </summary>
    public class AudioInfoDTO
    {
        /// <summary>
        /// Tells apart two entries of the same track.
        /// </summary>
        public Guid UniqueId { get; set; } = Guid.NewGuid();
        public int DbId { get; set; }
        public string Title { get; set; }
        public string Artists { get; set; }
        public string GenreName { get; set; }
        public string TopGenreName { get; set; }
        /// <summary>
        /// Duration as a TimeSpan. Declared before Duration, so a JSON reader that can't read a
        /// TimeSpan back sets Duration after it.
        /// </summary>
        public TimeSpan DurationTime { get { return TimeSpan.FromSeconds(Duration); } set { Duration = (int)value.TotalSeconds; } }
        /// <summary>
        /// Duration in seconds.
        /// </summary>
        public int Duration { get; set; }
        public DateTime CreateDate { get; set; }
        public bool IsExcluded { get; set; }
        public AudioType AudioType { get; set; }
    }
}
