namespace MykonosDjDto
{
    /// <summary>
    /// A tenant's playlist.
    /// </summary>
    public class PlaylistDTO
    {
        public long PlaylistId { get; set; }
        public long TenantId { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// The playlist chosen for the online standby library.
    /// </summary>
    public class StandbyPlaylistDTO
    {
        public long StandbyPlaylistId { get; set; }
        public string StandbyPlaylistName { get; set; }
    }
}
