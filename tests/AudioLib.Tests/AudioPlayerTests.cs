/*
 * Builds short sine-tone MP3s once per test class with the external sox and lame tools, then
 * drives a real AudioPlayer against them. The Tracks fixture makes the folder and files before the
 * first test and deletes them after the last. xUnit builds a new AudioPlayerTests instance for
 * each test, so every test gets a fresh player and fresh started and failed lists. The constructor
 * also resets Audio's static source folders and PlayerSettings' fades. Tests call player methods,
 * then read the event lists and CurrentAudio, polling through WaitFor where playback runs in real
 * time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using MykonosDjAudioLib;
using MykonosDjDto;
using Xunit;

namespace AudioLib.Tests
{
    /// <summary>
    /// Makes the test tracks with sox and lame: 1-3 last one second, 11-13 four seconds, 21 two
    /// minutes.
    /// </summary>
    public class Tracks : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "audiolib-" + Guid.NewGuid().ToString("N"));

        public Tracks()
        {
            Directory.CreateDirectory(Folder);
            foreach (int id in new[] { 1, 2, 3, 11, 12, 13, 21 })
            {
                string wav = Path.Combine(Folder, id + ".wav");
                // The length is chosen by id range and the pitch by the last digit: id 12 gives 4
                // seconds at 220 * 2 = 440 Hz, id 21 gives 120 seconds at 220 Hz, and id 3 gives 1
                // second at 660 Hz.
                Run("sox", $"-n -r 44100 -c 2 -b 16 {wav} synth {(id < 10 ? 1 : id < 20 ? 4 : 120)} sine {220 * (id % 10)} vol 0.5");
                Run("lame", $"--quiet {wav} {Path.Combine(Folder, id + ".mp3")}");
            }
        }

        static void Run(string file, string args)
        {
            // Each tool is waited for, so the wav exists before lame reads it and every mp3 exists
            // before any test starts.
            using (var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false })) p.WaitForExit();
        }

        public void Dispose()
        {
            // The recursive delete removes the folder together with every wav and mp3 in it.
            Directory.Delete(Folder, true);
        }
    }

    public class AudioPlayerTests : IClassFixture<Tracks>
    {
        readonly AudioPlayer player = new AudioPlayer();
        /// <summary>
        /// AudioStarted and PlaybackError append the DbId of the audio, so these lists record the
        /// order of starts and failures in one test.
        /// </summary>
        readonly List<int> started = new List<int>(), failed = new List<int>();
        readonly string folder;

        public AudioPlayerTests(Tracks tracks)
        {
            folder = tracks.Folder;
            // As MainForm sets it: the folder and a trailing backslash.
            Audio.LocalSource = folder + "\\";
            Audio.OfflineLibraryFolder = folder + "/";
            // The fades are in milliseconds, as the 1000 and 950 ms figures in the fade-out test
            // show; 100 ms keeps the one-second tracks mostly audible.
            PlayerSettings.FadeInDuration = 100;
            PlayerSettings.FadeOutDuration = 100;
            player.AudioStarted += a => started.Add(a.AudioInfo.DbId);
            player.PlaybackError += (a, ex) => failed.Add(a.AudioInfo.DbId);
        }

        static AudioInfoDTO Info(int id)
        {
            return new AudioInfoDTO { DbId = id, Title = "Track " + id };
        }

        void Load(params int[] ids)
        {
            // Every id becomes an OnlineStandbyLibrary audio, so an id with no generated file,
            // such as 99, has nothing to play.
            player.SetAudioList(new AudioList(ids.Select(id => new Audio(Info(id), AudioSourceType.OnlineStandbyLibrary)).ToList()));
        }

        int Current { get { return player.CurrentAudio.AudioInfo.DbId; } }

        static void WaitFor(Func<bool> condition)
        {
            var clock = Stopwatch.StartNew();
            while (!condition() && clock.ElapsedMilliseconds < 10000) Thread.Sleep(20);
            // Polls every 20 ms for up to 10 seconds, then asserts once more, so a timeout fails
            // the test rather than passing.
            Assert.True(condition());
        }

        [Fact]
        public void QueuePlaysThroughInOrderAndRewindsStoppedSoPlayStartsItAgain()
        {
            Load(1, 2, 3);
            var clock = Stopwatch.StartNew();
            player.Play();
            WaitFor(() => started.Count == 3 && player.CurrentAudio.PlaybackState == PlaybackState.Stopped);
            Assert.Equal(new[] { 1, 2, 3 }, started);
            // Three one-second tracks take about 3000 ms when played in real time; the 2700 ms
            // floor leaves slack for the fades and the polling.
            Assert.True(clock.ElapsedMilliseconds > 2700, "real-time pace");
            Assert.Equal(1, Current);
            Assert.Equal(new[] { "", "Played", "Played" }, player.AudioList.Audios.Select(a => a.PlaybackStateForPlayer));
            // After the queue ends, the current audio is back at track 1, so Play starts it again
            // and a fourth start is recorded.
            player.Play();
            Assert.Equal(new[] { 1, 2, 3, 1 }, started);
            player.Stop();
        }

        [Fact]
        public void PlayNextAndPreviousMoveAlongTheList()
        {
            Load(11, 12, 13);
            player.Play();
            player.PlayNext(false);
            player.PlayNext(false);
            Assert.Equal(13, Current);
            // From 11, two calls to PlayNext reach 13, and PlayPrevious returns to 12, which is
            // recorded as a second start of 12.
            player.PlayPrevious();
            Assert.Equal(12, Current);
            Assert.Equal(PlaybackState.Playing, player.CurrentAudio.PlaybackState);
            Assert.Equal(new[] { 11, 12, 13, 12 }, started);
            player.Stop();
        }

        [Fact]
        public void SetNextAudioJumpsTheQueueAndNullClearsIt()
        {
            Load(11, 12, 13);
            player.Play();
            player.SetNextAudio(Info(13), AudioSourceType.Local);
            player.PlayNext(false);
            Assert.Equal(13, Current);
            // The queued 13 played out of turn, but the list position stays after 11, so the next
            // track is 12 rather than 11.
            player.PlayNext(false);
            Assert.Equal(12, Current);
            player.SetNextAudio(Info(11), AudioSourceType.Local);
            // A null audio clears the queued 11, so the next track after 12 falls back to the list
            // order, which gives 13.
            player.SetNextAudio(null, AudioSourceType.Internet);
            Assert.Null(player.NextAudio);
            player.PlayNext(false);
            Assert.Equal(13, Current);
            player.Stop();
        }

        [Fact]
        public void PlayExternalPlaysNowAndTheListGoesOn()
        {
            Load(11, 12);
            player.Play();
            player.PlayExternal(Info(13), AudioSourceType.OfflineLibrary);
            Assert.Equal(13, Current);
            Assert.Equal(PlaybackState.Playing, player.CurrentAudio.PlaybackState);
            // The external track does not move the list position, so PlayNext goes from 11 to 12
            // and gives 11, 13, 12.
            player.PlayNext(false);
            Assert.Equal(new[] { 11, 13, 12 }, started);
            player.Stop();
        }

        [Fact]
        public void PauseKeepsThePositionAndPlayResumes()
        {
            Load(11);
            player.Play();
            Thread.Sleep(500);
            player.Pause();
            var at = player.CurrentAudio.CurrentTime;
            Thread.Sleep(400);
            Assert.Equal(at, player.CurrentAudio.CurrentTime);
            Assert.Equal("Paused", player.CurrentAudio.PlaybackStateForPlayer);
            player.Play();
            WaitFor(() => player.CurrentAudio.CurrentTime > at + TimeSpan.FromMilliseconds(200));
            // This shows that playback had really advanced before the pause, so the
            // frozen-position check above was not passed by a track that never started.
            Assert.True(at > TimeSpan.FromMilliseconds(300));
            player.Stop();
        }

        [Fact]
        public void SetPositionPlaysOnFromThere()
        {
            Load(21);
            player.Play();
            foreach (int seconds in new[] { 10, 20, 40, 70, 50 })
            {
                Thread.Sleep(300);
                player.CurrentAudio.SetPosition(seconds);
                Thread.Sleep(300);
                // Each seek, forward or back within the 120-second track, is followed by 300 ms of
                // play, so the position must land between seconds plus 0.1 and seconds plus 0.6.
                Assert.InRange(player.CurrentAudio.CurrentTime.TotalSeconds, seconds + 0.1, seconds + 0.6);
            }
            player.Stop();
        }

        [Fact]
        public void AQueueStartedWhilePlayingBeginsAtOnceAndTheOldTrackFadesOutBesideIt()
        {
            PlayerSettings.FadeOutDuration = 1000;
            Load(11);
            player.Play();
            var old = player.CurrentAudio;
            var clock = Stopwatch.StartNew();
            // As MainForm starts a queue.
            player.StopWithFade();
            player.Clear();
            Load(12);
            player.Play();
            // With a 1000 ms fade-out, the new queue must start well before the fade could end, so
            // StopWithFade must not block.
            Assert.True(clock.ElapsedMilliseconds < 500, "no wait for the fade-out");
            Assert.Equal(12, Current);
            var at = old.CurrentTime;
            Thread.Sleep(300);
            Assert.True(old.CurrentTime > at, "the old track plays on, fading");
            WaitFor(() => old.CurrentTime == TimeSpan.Zero);
            // The old track reaches zero only after its 1000 ms fade-out; 950 ms allows for timer
            // slack.
            Assert.True(clock.ElapsedMilliseconds >= 950);
            player.Stop();
        }

        [Fact]
        public void MissingFileIsReportedAndSkipped()
        {
            Load(99, 1);
            player.Play();
            // The missing 99 is reported once through PlaybackError, and the player goes straight
            // on to track 1.
            Assert.Equal(new[] { 99 }, failed);
            Assert.Equal(1, Current);
            Assert.Equal(PlaybackState.Playing, player.CurrentAudio.PlaybackState);
            player.Stop();
        }

        [Fact]
        public void RemoveFromAudioListDropsTheTrack()
        {
            Load(11, 12, 13);
            player.Play();
            // The middle entry is removed by its AudioInfo, so PlayNext from 11 skips straight to
            // 13.
            player.RemoveFromAudioList(player.AudioList.Audios[1].AudioInfo);
            Assert.Equal(new[] { 11, 13 }, player.AudioList.Audios.Select(a => a.AudioInfo.DbId));
            player.PlayNext(false);
            Assert.Equal(13, Current);
            player.Stop();
        }

        [Fact]
        public void OnlineTrackIsDownloadedFromTheRemoteSource()
        {
            // Binding port 0 makes the system pick a free port; the probe is released at once so
            // that HttpListener can take the same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://localhost:{port}/");
            listener.Start();
            string asked = null;
            // Serves exactly one request, whatever its path, with the bytes of the four-second
            // 12.mp3, and records the path that was asked for.
            Task.Run(() =>
            {
                var context = listener.GetContext();
                asked = context.Request.Url.AbsolutePath;
                byte[] bytes = File.ReadAllBytes(Path.Combine(folder, "12.mp3"));
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            });
            Audio.RemoteSource = $"http://localhost:{port}/tracks/";
            player.PlayExternal(Info(5), AudioSourceType.WebAPI);
            // The listener is stopped as soon as PlayExternal returns, so the assertions below
            // rely on the download being finished by then.
            listener.Stop();
            Assert.Equal("/tracks/5.mp3", asked);
            Assert.Equal(new[] { 5 }, started);
            // A length of 4 seconds proves that the served 12.mp3 content was played for id 5.
            Assert.Equal(4, (int)Math.Round(player.CurrentAudio.TotalTime.TotalSeconds));
            player.Stop();
        }
    }
}
