namespace MykonosDjAudioLib
{
    /// <summary>
    /// Where a track plays from. WebAPI, Internet and PlaylistGenre are online tracks from
    /// Audio.RemoteSource; Local, OfflineLibrary and Manual (a playlist track played when not
    /// online) come from Audio.OfflineLibraryFolder; OnlineStandbyLibrary from Audio.LocalSource.
    /// </summary>
    public enum AudioSourceType
    {
        WebAPI,
        Internet,
        Local,
        OfflineLibrary,
        OnlineStandbyLibrary,
        PlaylistGenre,
        Manual
    }
}
