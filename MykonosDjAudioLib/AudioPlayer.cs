using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MykonosDjDto;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using SoundCard;

namespace MykonosDjAudioLib
{
    /// <summary>
    /// Plays an AudioList on the sound card output, one track after another (a queued next audio
    /// first), with fade-in, fade-out and volume.
    /// </summary>
    public class AudioPlayer
    {
        readonly object sync = new object();
        SoundCardOutput output;
        VolumeSampleProvider volumeProvider;
        int volume = 100;
        int index = -1;

        /// <summary>
        /// A track has started to play.
        /// </summary>
        public event Action<Audio> AudioStarted;

        /// <summary>
        /// A track could not be played (its file or URL failed); the player goes on to the next one
        /// unless a handler has started something else.
        /// </summary>
        public event Action<Audio, Exception> PlaybackError;

        public AudioList AudioList { get; private set; } = new AudioList(new List<Audio>());

        public Audio CurrentAudio { get; private set; }

        public Audio NextAudio { get; private set; }

        /// <summary>
        /// 0 to 100.
        /// </summary>
        public int Volume
        {
            get { return volume; }
            set
            {
                volume = value;
                var provider = volumeProvider;
                if (provider != null) provider.Volume = value / 100f;
            }
        }

        public void SetAudioList(AudioList audioList)
        {
            lock (sync)
            {
                AudioList = audioList;
                index = -1;
            }
        }

        public void Play()
        {
            lock (sync)
            {
                if (output != null)
                {
                    output.Play();
                    CurrentAudio.PlaybackState = PlaybackState.Playing;
                }
                else Start(CurrentAudio ?? Next());
            }
        }

        public void Pause()
        {
            lock (sync)
            {
                if (output != null && CurrentAudio.PlaybackState == PlaybackState.Playing)
                {
                    output.Pause();
                    CurrentAudio.PlaybackState = PlaybackState.Paused;
                }
            }
        }

        public void Stop()
        {
            lock (sync) Halt(PlaybackState.Stopped, false);
        }

        /// <summary>
        /// Stops at once; the current track fades out over PlayerSettings.FadeOutDuration on its own
        /// output meanwhile, which Clear, Stop or a new track do not cut off.
        /// </summary>
        public void StopWithFade()
        {
            lock (sync) Halt(PlaybackState.Stopped, true);
        }

        public void Clear()
        {
            lock (sync)
            {
                Halt(PlaybackState.Stopped, false);
                AudioList = new AudioList(new List<Audio>());
                CurrentAudio = NextAudio = null;
                index = -1;
            }
        }

        /// <summary>
        /// Plays the queued next audio, else the next track of the list, at once; fadeOut lets the
        /// current track fade out over PlayerSettings.FadeOutDuration meanwhile.
        /// </summary>
        public void PlayNext(bool fadeOut)
        {
            lock (sync)
            {
                Halt(PlaybackState.Played, fadeOut);
                Start(Next());
            }
        }

        /// <summary>
        /// Plays the track before the current one in the list (the first one again from its start).
        /// </summary>
        public void PlayPrevious()
        {
            lock (sync)
            {
                if (AudioList.Audios.Count == 0) return;
                Halt(PlaybackState.Played, false);
                index = Math.Max(index - 1, 0);
                Start(AudioList.Audios[index]);
            }
        }

        /// <summary>
        /// Plays this track now. A track of the list becomes its current one, so the list goes on
        /// after it; another track plays without moving the list.
        /// </summary>
        public void PlayExternal(AudioInfoDTO audioInfo, AudioSourceType sourceType)
        {
            lock (sync)
            {
                Halt(PlaybackState.Played, false);
                int i = AudioList.Audios.FindIndex(a => a.AudioInfo.UniqueId == audioInfo.UniqueId);
                if (i >= 0) index = i;
                Start(i >= 0 ? AudioList.Audios[i] : new Audio(audioInfo, sourceType));
            }
        }

        /// <summary>
        /// Queues this track to play after the current one; null clears the queue.
        /// </summary>
        public void SetNextAudio(AudioInfoDTO audioInfo, AudioSourceType sourceType)
        {
            lock (sync) NextAudio = audioInfo == null ? null : new Audio(audioInfo, sourceType);
        }

        public void RemoveFromAudioList(AudioInfoDTO audioInfo)
        {
            lock (sync)
            {
                int i = AudioList.Audios.FindIndex(a => a.AudioInfo.UniqueId == audioInfo.UniqueId);
                if (i < 0) return;
                AudioList.Audios.RemoveAt(i);
                if (i <= index) index--;
            }
        }

        Audio Next()
        {
            Audio next = NextAudio;
            if (next != null) NextAudio = null;
            else if (index + 1 < AudioList.Audios.Count) next = AudioList.Audios[++index];
            return next;
        }

        void Halt(PlaybackState state, bool fade)
        {
            if (output != null)
            {
                output.PlaybackStopped -= OnStopped;
                if (fade && output.PlaybackState == NAudio.Wave.PlaybackState.Playing)
                {
                    var fading = output;
                    Action close = CurrentAudio.FadeOut(PlayerSettings.FadeOutDuration);
                    Task.Delay(PlayerSettings.FadeOutDuration).ContinueWith(t =>
                    {
                        fading.Stop();
                        lock (sync) close();
                    });
                }
                else
                {
                    output.Stop();
                    CurrentAudio.Close();
                }
                output = null;
                volumeProvider = null;
            }
            if (CurrentAudio != null) CurrentAudio.PlaybackState = state;
        }

        void Start(Audio audio)
        {
            while (audio != null)
            {
                CurrentAudio = audio;
                Exception error = null;
                try
                {
                    volumeProvider = new VolumeSampleProvider(audio.Open()) { Volume = volume / 100f };
                    output = new SoundCardOutput();
                    output.PlaybackStopped += OnStopped;
                    output.Init(new SampleToWaveProvider(volumeProvider));
                    output.Play();
                    audio.PlaybackState = PlaybackState.Playing;
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                if (error == null)
                {
                    AudioStarted?.Invoke(audio);
                    return;
                }
                Halt(PlaybackState.Stopped, false);
                if (!GoOnAfter(audio, error)) return;
                audio = Next();
            }
            // At the end of the queue: back to its first track (with an empty list the last audio
            // stays), stopped, so Play starts again.
            index = -1;
            if (AudioList.Audios.Count > 0) CurrentAudio = AudioList.Audios[index = 0];
            if (CurrentAudio != null) CurrentAudio.PlaybackState = PlaybackState.Stopped;
        }

        /// <summary>
        /// Reports a failed track; true when no handler has started something else meanwhile.
        /// </summary>
        bool GoOnAfter(Audio audio, Exception error)
        {
            PlaybackError?.Invoke(audio, error);
            return CurrentAudio == audio;
        }

        void OnStopped(object sender, StoppedEventArgs e)
        {
            lock (sync)
            {
                if (sender != output) return;
                Audio audio = CurrentAudio;
                Halt(PlaybackState.Played, false);
                if (e.Exception == null || GoOnAfter(audio, e.Exception)) Start(Next());
            }
        }
    }
}
