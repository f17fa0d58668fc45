// Stands in for a sound card (NAudio's WaveOutEvent and the device behind it, which exist only on
// Windows): an IWavePlayer that pulls the samples on its own thread at real-time pace and discards
// them, so position, end of track and fades behave as they would on a real output.
using System;
using System.Diagnostics;
using System.Threading;
using NAudio.Wave;

namespace SoundCard
{
    public class SoundCardOutput : IWavePlayer
    {
        readonly SynchronizationContext context = SynchronizationContext.Current;
        readonly object gate = new object();
        IWaveProvider source;
        volatile PlaybackState state;
        Thread thread;

        public event EventHandler<StoppedEventArgs> PlaybackStopped;

        public float Volume { get; set; } = 1f;

        public PlaybackState PlaybackState { get { return state; } }

        public WaveFormat OutputWaveFormat { get { return source.WaveFormat; } }

        public void Init(IWaveProvider waveProvider)
        {
            source = waveProvider;
        }

        public void Play()
        {
            if (state == PlaybackState.Playing) return;
            state = PlaybackState.Playing;
            if (thread == null)
            {
                thread = new Thread(Run) { IsBackground = true };
                thread.Start();
            }
        }

        // Pause and Stop wait for a read in progress, so no samples are pulled after they return.
        public void Pause()
        {
            lock (gate) if (state == PlaybackState.Playing) state = PlaybackState.Paused;
        }

        public void Stop()
        {
            lock (gate) state = PlaybackState.Stopped;
        }

        public void Dispose()
        {
            Stop();
        }

        void Run()
        {
            var format = source.WaveFormat;
            var buffer = new byte[format.ConvertLatencyToByteSize(50)];
            var clock = Stopwatch.StartNew();
            long played = 0;
            Exception error = null;
            try
            {
                while (state != PlaybackState.Stopped)
                {
                    int read = -1;
                    lock (gate) if (state == PlaybackState.Playing) read = source.Read(buffer, 0, buffer.Length);
                    if (read < 0)
                    {
                        clock.Stop();
                        Thread.Sleep(5);
                        continue;
                    }
                    clock.Start();
                    if (read == 0) break;
                    played += read;
                    // Waits until the samples handed over so far would have been heard.
                    long ahead = played * 1000 / format.AverageBytesPerSecond - clock.ElapsedMilliseconds;
                    if (ahead > 0) Thread.Sleep((int)ahead);
                }
            }
            catch (Exception ex)
            {
                error = ex;
            }
            state = PlaybackState.Stopped;
            thread = null;
            var args = new StoppedEventArgs(error);
            if (context == null) PlaybackStopped?.Invoke(this, args);
            else context.Post(_ => PlaybackStopped?.Invoke(this, args), null);
        }
    }
}
