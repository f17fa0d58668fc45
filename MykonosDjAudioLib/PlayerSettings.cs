namespace MykonosDjAudioLib
{
    public static class PlayerSettings
    {
        /// <summary>
        /// Fade-in at the start of each track, in milliseconds.
        /// </summary>
        public static int FadeInDuration { get; set; } = 5000;

        /// <summary>
        /// Fade-out before the end of each track and on a faded stop, in milliseconds.
        /// </summary>
        public static int FadeOutDuration { get; set; } = 14000;
    }
}
