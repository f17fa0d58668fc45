/*
 * Names the four playback states, with Played kept apart from Stopped.
 */
namespace MykonosDjAudioLib
{
    public enum PlaybackState
    {
        Stopped,
        Playing,
        Paused,
        Played
    }
}
