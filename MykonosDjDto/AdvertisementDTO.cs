namespace MykonosDjDto
{
    /// <summary>
    /// A tenant's advertisement as listed.
    /// </summary>
    public class AdvertisementDTO
    {
        public long TenantAdvertisementId { get; set; }
        public string Name { get; set; }
        public int RepeatAfterNumberOfSongs { get; set; }
        public bool Enabled { get; set; }
    }

    /// <summary>
    /// A new advertisement with its MP3 file's bytes.
    /// </summary>
    public class NewAdvertisementDTO
    {
        public long TenantId { get; set; }
        public string Name { get; set; }
        public int Repeat { get; set; }
        public bool Enabled { get; set; }
        public byte[] File { get; set; }
    }

    /// <summary>
    /// Changes to an existing advertisement.
    /// </summary>
    public class EditAdvertisementDTO
    {
        public long TenantAdvertisementId { get; set; }
        public string Name { get; set; }
        public int Repeat { get; set; }
        public bool Enabled { get; set; }
    }
}
