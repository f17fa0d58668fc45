using System;
using System.IO;
using System.Net;
using MykonosDjDto;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using NLayer;

namespace MykonosDjAudioLib
{
    /// <summary>
    /// A track in the player: its info, where it plays from and, while open, its decoder.
    /// </summary>
    public class Audio
    {
        readonly AudioSourceType sourceType;
        MpegFile file;
        FadeInOutSampleProvider fade;
        bool fadingOut, fadeRequested;

        public Audio(AudioInfoDTO audioInfo, AudioSourceType sourceType)
        {
            AudioInfo = audioInfo;
            this.sourceType = sourceType;
        }

        /// <summary>
        /// Folder the online standby tracks play from, with its trailing separator.
        /// </summary>
        public static string LocalSource { get; set; }

        /// <summary>
        /// Base URL of the online tracks (the RemoteAudioSource setting), with its trailing slash.
        /// </summary>
        public static string RemoteSource { get; set; }

        /// <summary>
        /// Folder the offline library tracks play from (the OfflineLibraryFolder setting), with its
        /// trailing separator.
        /// </summary>
        public static string OfflineLibraryFolder { get; set; }

        public AudioInfoDTO AudioInfo { get; private set; }

        public PlaybackState PlaybackState { get; internal set; }

        public string PlaybackStateForPlayer
        {
            get { return PlaybackState == PlaybackState.Stopped ? "" : PlaybackState.ToString(); }
        }

        /// <summary>
        /// Never past TotalTime: the decoder's position can run a frame beyond its estimated length.
        /// </summary>
        public TimeSpan CurrentTime
        {
            get { var f = file; return f == null ? TimeSpan.Zero : (f.Time < f.Duration ? f.Time : f.Duration); }
        }

        public TimeSpan TotalTime
        {
            get { var f = file; return f == null ? AudioInfo.DurationTime : f.Duration; }
        }

        public void SetPosition(int seconds)
        {
            var f = file;
            if (f != null)
            {
                lock (f) f.Time = TimeSpan.FromSeconds(seconds);
            }
        }

        /// <summary>
        /// The file or URL: the track's id plus ".mp3" in the folder or under the URL of its source.
        /// </summary>
        internal string Source
        {
            get
            {
                string name = AudioInfo.DbId + ".mp3";
                switch (sourceType)
                {
                    case AudioSourceType.OnlineStandbyLibrary: return LocalSource + name;
                    case AudioSourceType.Local:
                    case AudioSourceType.OfflineLibrary:
                    case AudioSourceType.Manual: return OfflineLibraryFolder + name;
                    default: return RemoteSource + name;
                }
            }
        }

        /// <summary>
        /// Opens the file (a URL is downloaded first) and returns its samples, fading in at the
        /// start and out over the last FadeOutDuration.
        /// </summary>
        internal ISampleProvider Open()
        {
            string source = Source;
            if (source.Contains("://"))
            {
                using (var client = new WebClient()) file = new MpegFile(new MemoryStream(client.DownloadData(source)));
            }
            else
            {
                file = new MpegFile(source);
            }
            fadingOut = fadeRequested = false;
            fade = new FadeInOutSampleProvider(new Reader(this), true);
            fade.BeginFadeIn(Math.Max(1, PlayerSettings.FadeInDuration));
            return fade;
        }

        /// <summary>
        /// Returns what closes the file this fade plays from, also when the track has been opened
        /// again meanwhile.
        /// </summary>
        internal Action FadeOut(int milliseconds)
        {
            var f = file;
            fadingOut = fadeRequested = true;
            fade.BeginFadeOut(Math.Max(1, milliseconds));
            return () =>
            {
                f.Dispose();
                if (file == f) file = null;
            };
        }

        internal void Close()
        {
            file?.Dispose();
            file = null;
        }

        class Reader : ISampleProvider
        {
            readonly Audio audio;
            readonly MpegFile file;

            public Reader(Audio audio)
            {
                this.audio = audio;
                file = audio.file;
                WaveFormat = WaveFormat.CreateIeeeFloatWaveFormat(file.SampleRate, file.Channels);
            }

            public WaveFormat WaveFormat { get; private set; }

            public int Read(float[] buffer, int offset, int count)
            {
                lock (file)
                {
                    double left = (file.Duration - file.Time).TotalMilliseconds;
                    if (!audio.fadingOut && left <= PlayerSettings.FadeOutDuration)
                    {
                        audio.fadingOut = true;
                        audio.fade.BeginFadeOut(Math.Max(1, left));
                    }
                    else if (audio.fadingOut && !audio.fadeRequested && left > PlayerSettings.FadeOutDuration)
                    {
                        // Seeked back from the fade-out: full volume again.
                        audio.fadingOut = false;
                        audio.fade.BeginFadeIn(1);
                    }
                    return file.ReadSamples(buffer, offset, count);
                }
            }
        }
    }
}
