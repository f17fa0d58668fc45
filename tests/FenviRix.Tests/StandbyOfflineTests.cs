/*
 * Drives MainForm end to end through its online standby library, its offline library and its
 * subscription check, using the shared fixture of the "StandIns" collection for the database, the
 * web service and a working folder. The constructor points the data folder and the offline
 * database into that folder, sets the fade durations, runs InitApplication and marks tenant 1
 * active. Dispose puts the tenant flag and player settings back and runs InitApplication again, so
 * each test starts from the same state. Helpers reach private members by reflection, and Open and
 * ChooseStandbyPlaylist pump the message loop until background work settles. Tests then assert on
 * the queue grid, on downloaded files and on the message boxes collected in Ui.Messages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MykonosDjAudioLib;
using MykonosDjDto;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.DataGrid;
using Xunit;

namespace FenviRix.Tests
{
    /// <summary>
    /// The online standby library, offline mode and the subscription check, through MainForm on
    /// the stand-ins, for the seeded tenant (active unless a test says otherwise).
    /// </summary>
    [Collection("StandIns")]
    public class StandbyOfflineTests : IDisposable
    {
        /// <summary>
        /// Gives every test the working folder, SQL access and the service address.
        /// </summary>
        readonly StandInsFixture standIns;

        public StandbyOfflineTests(StandInsFixture standIns)
        {
            this.standIns = standIns;
            // The standby library (under LocalApplicationData) and the offline library's database.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(standIns.Folder, "data"));
            // Keeps the offline library's database file inside the fixture folder as well.
            CyreBex.OfflineDataSystem.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(standIns.Folder, "offline.mdb");
            Properties.Settings.Default.FadeInDuration = Properties.Settings.Default.FadeOutDuration = 10;
            // Called only after the environment variable, the connection string and the fade
            // settings are set, so the start it performs sees all of them.
            Program.InitApplication();
            TenantData.TenantId = 1;
            // Active by default so that Open passes the subscription check; tests of refusal set
            // the flag back to 0 before opening.
            standIns.Sql("UPDATE Tenant SET IsActiveYearly = 1 WHERE TenantId = 1");
        }

        public void Dispose()
        {
            // Returns tenant 1 to inactive and the player to online mode without automatic
            // standby, saved so that the next InitApplication reads these values.
            standIns.Sql("UPDATE Tenant SET IsActiveYearly = 0 WHERE TenantId = 1");
            Properties.Settings.Default.PlayerMode = "Online";
            Properties.Settings.Default.AutoOnlineStandbyModeOnErrorEnabled = false;
            Properties.Settings.Default.Save();
            Program.InitApplication();
        }

        /// <summary>
        /// Raises the protected OnClick directly, so the Click handlers run on any Control,
        /// including a PictureBox, which has no PerformClick.
        /// </summary>
        static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Reads a private instance field of MainForm by name; a name that does not exist makes
        /// GetField return null and the call throw.
        /// </summary>
        static T Field<T>(MainForm form, string name)
        {
            return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Returns an empty list while the grid has no List&lt;Audio&gt; bound, so callers can
        /// query the queue before anything has been queued.
        /// </summary>
        static List<Audio> Queue(MainForm form)
        {
            return Ui.Find<SfDataGrid>(form, "playerTracksGrid").DataSource as List<Audio> ?? new List<Audio>();
        }

        static bool Playing(MainForm form)
        {
            return Queue(form).Any(a => a.PlaybackState == PlaybackState.Playing);
        }

        /// <summary>
        /// Walks the whole genres tree depth first, each parent before its children, and returns
        /// the first node with that text, or null.
        /// </summary>
        static TreeNodeAdv Genre(MainForm form, string name)
        {
            // Declared as null first so that the lambda on the next line can call itself for each
            // node's children.
            Func<IEnumerable<TreeNodeAdv>, IEnumerable<TreeNodeAdv>> all = null;
            all = nodes => nodes.SelectMany(n => new[] { n }.Concat(all(n.Nodes.Cast<TreeNodeAdv>())));
            return all(Ui.Find<TreeViewAdv>(form, "genresTreeView").Nodes.Cast<TreeNodeAdv>()).FirstOrDefault(n => n.Text == name);
        }

        /// <summary>
        /// Shows a MainForm and pumps until its subscription check has been acted on and its pages
        /// are filled or their filling has failed, so that nothing of its start runs into the next test.
        /// </summary>
        static MainForm Open()
        {
            MainForm form = new MainForm();
            bool validated = false;
            // Subscribed before the form is shown, so the completion of the subscription check
            // cannot be missed.
            Field<BackgroundWorker>(form, "validateUserWorker").RunWorkerCompleted += (s, e) => validated = true;
            SfDataGrid schedules = Ui.Find<SfDataGrid>(form, "schedulesGrid");
            // Shown from the pumped messages, so that a message box its Shown opens is seen and closed.
            form.BeginInvoke(new Action(form.Show));
            // Stops only once the check has completed and the schedules grid is bound or the
            // general error message has appeared, so a test gets a settled form whether filling
            // succeeded or failed.
            Ui.Pump(() => validated && (schedules.DataSource != null || Ui.Messages.Contains(Properties.Resources.GeneralExceptionMessage)));
            return form;
        }

        /// <summary>
        /// Picks "Morning" on the settings dialog's standby page and pumps until its tracks are down;
        /// webApiUrlOnOk, when given, is the service's address from the click on OK.
        /// </summary>
        static void ChooseStandbyPlaylist(MainForm form, string webApiUrlOnOk = null)
        {
            // The button click opens the settings dialog and Click returns only after it closes,
            // so this UI-thread timer ticks every 100 ms inside the dialog's message loop, picks
            // the playlist and presses OK.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    SettingsForm settings = System.Windows.Forms.Application.OpenForms.OfType<SettingsForm>().SingleOrDefault();
                    ComboBox playlists = settings == null ? null : Ui.Find<ComboBox>(settings, "standbyPlaylistComboBox");
                    // Returns until the dialog exists and its playlists have loaded; the next tick
                    // tries again.
                    if (playlists?.DataSource == null) return;
                    // Stopped first so that a later tick cannot act on the dialog a second time.
                    timer.Stop();
                    playlists.SelectedItem = ((PlaylistDTO[])playlists.DataSource).Single(p => p.Name == "Morning");
                    // The address changes only when webApiUrlOnOk is given and only just before
                    // OK, so the playlists load from the working service while everything after OK
                    // goes to the given address.
                    Globals.Application.WebApiUrl = webApiUrlOnOk ?? Globals.Application.WebApiUrl;
                    Click(Ui.Find<Button>(settings, "okBtn"));
                };
                timer.Start();
                Click(Ui.Find<Button>(form, "onlineStandbySettingsBtn"));
            }
            BackgroundWorker worker = Field<BackgroundWorker>(form, "onlineStandbyLibraryWorker");
            OnlineStandbyDataSet.OfflineTrackDataTable tracks = Globals.Application.OnlineStandbyDataSet.OfflineTrack;
            // Waits until every row is downloaded and the worker is idle, or until any message box
            // appears; an empty table keeps the wait going, which is why the failure test clears
            // it first.
            Ui.Pump(() => tracks.Count > 0 && tracks.All(t => t.DownloadStatus == "Downloaded") && !worker.IsBusy || Ui.Messages.Count > 0);
        }

        [Fact]
        public void AChosenStandbyPlaylistIsDownloadedMarkedAndPlayedFromTheButton()
        {
            using (MainForm form = Open())
            {
                ChooseStandbyPlaylist(form);

                Assert.Empty(Ui.Messages);
                OnlineStandbyDataSet.OfflineTrackDataTable tracks = Globals.Application.OnlineStandbyDataSet.OfflineTrack;
                // Morning's tracks are 1 and 4, and the table holds them in that order.
                Assert.Equal(new long[] { 1, 4 }, tracks.Select(t => t.TrackId));
                Assert.All(tracks, t => Assert.Equal("Downloaded", t.DownloadStatus));
                // Downloaded files are named by track id inside the standby tracks folder.
                Assert.True(File.Exists(Globals.Application.OnlineStandbyLibraryTracksFolder + "\\4.mp3"));

                // Plays the standby library: the queue becomes the same two tracks and the first
                // one plays.
                Click(Ui.Find<Button>(form, "button1"));
                Ui.Pump(() => Playing(form));
                Assert.Equal(new[] { 1, 4 }, Queue(form).Select(a => a.AudioInfo.DbId));
                Assert.Equal(PlaybackState.Playing, Queue(form)[0].PlaybackState);
                form.Close();
            }
        }

        [Fact]
        public void WhenTheServiceFailsThePlayIconsAndTheStandbySettingsShowTheErrorMessage()
        {
            // An address on a free port where no service answers, so every call made to it fails.
            string nothingListens = "http://127.0.0.1:" + StandInsFixture.FreePort() + "/";
            using (MainForm form = Open())
            {
                try
                {
                    TreeNodeAdvCollection playlists = Ui.Find<TreeViewAdv>(form, "playlistsTreeView").Nodes;
                    // The playlists tree fills in the background, so the test waits for Morning
                    // before using it.
                    Ui.Pump(() => playlists.Cast<TreeNodeAdv>().Any(n => n.Text == "Morning"));
                    TreeNodeAdv morning = playlists.Cast<TreeNodeAdv>().Single(n => n.Text == "Morning");
                    Globals.Application.WebApiUrl = nothingListens;
                    // A genre's play icon and a playlist's play icon both call the service at the
                    // failing address, and each must show only the general error message.
                    foreach (TreeNodeAdv node in new[] { Genre(form, "Λαϊκά"), morning })
                    {
                        // Clicked from the pumped messages, where the error message is seen and closed.
                        form.BeginInvoke(new Action(() => Click((PictureBox)node.CustomControl)));
                        Ui.Pump(() => Ui.Messages.Count > 0, 5000);
                        Assert.Equal(new[] { Properties.Resources.GeneralExceptionMessage }, Ui.Messages);
                    }

                    // The working address again, so that the settings dialog can load its
                    // playlists before OK switches to the failing one.
                    Globals.Application.WebApiUrl = standIns.WebApiUrl;
                    // Emptied, so that the pump waits for the refill, which fails.
                    Globals.Application.OnlineStandbyDataSet.OfflineTrack.Clear();
                    ChooseStandbyPlaylist(form, nothingListens);
                    Assert.Equal(new[] { Properties.Resources.GeneralExceptionMessage }, Ui.Messages);
                }
                finally
                {
                    // Restored even when an assert fails, because the address lives in Globals and
                    // later tests use it.
                    Globals.Application.WebApiUrl = standIns.WebApiUrl;
                }
                form.Close();
            }
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void RepeatedPlaybackErrorsSwitchToTheStandbyLibraryOnlyWhenEnabled(bool enabled)
        {
            using (MainForm form = Open())
            {
                // This first start only downloads Morning's tracks, so that the standby library
                // exists on disk for the second start.
                ChooseStandbyPlaylist(form);
                form.Close();
            }
            // The next start reads the standby library back from its file.
            Globals.Application.OnlineStandbyDataSet = new OnlineStandbyDataSet();
            Properties.Settings.Default.AutoOnlineStandbyModeOnErrorEnabled = enabled;
            // A single failed playback is already enough to count as repeated errors.
            Properties.Settings.Default.PlaybackErrorRepeatsToInitOfflineMode = 1;
            using (MainForm form = Open())
            {
                // Tracks fetched from under this address are not found, so playing the genre
                // fails.
                Audio.RemoteSource = standIns.WebApiUrl + "missing/";
                Click((PictureBox)Genre(form, "Λαϊκά").CustomControl);
                Ui.Pump(() => Playing(form), 5000);

                // Enabled: the queue switches to the standby tracks 1 and 4 and plays; disabled:
                // it keeps the genre's tracks 1 and 2 and nothing plays. The ids are sorted so
                // that only the set of tracks is compared.
                Assert.Equal(enabled ? new[] { 1, 4 } : new[] { 1, 2 }, Queue(form).Select(a => a.AudioInfo.DbId).OrderBy(id => id));
                Assert.Equal(enabled, Playing(form));
                form.Close();
            }
        }

        [Fact]
        public void ACheckedGenreIsKeptInTheOfflineLibraryAndPlaysInOfflineMode()
        {
            using (MainForm form = Open())
            {
                // Checking the genre marks it for the offline library, and the button then
                // downloads its tracks on offlineLibraryWorker.
                Genre(form, "Λαϊκά").Checked = true;
                Click(Ui.Find<Button>(form, "offlineLibraryBtn"));
                BackgroundWorker worker = Field<BackgroundWorker>(form, "offlineLibraryWorker");
                Ui.Pump(() => !worker.IsBusy);
                Assert.Empty(Ui.Messages);
                // Offline files are named by track id; track 2 is one of this genre's two tracks.
                Assert.True(File.Exists(Audio.OfflineLibraryFolder + "2.mp3"));

                Ui.Find<Button>(form, "togglePlayerModeBtn").PerformClick();
                // In offline mode the tree holds only the genres kept offline, so Jazz disappears
                // while the checked genre stays.
                Ui.Pump(() => Globals.Application.PlayerMode == PlayerMode.Offline && Genre(form, "Λαϊκά") != null && Genre(form, "Jazz") == null);
                // The chosen mode is also written to the settings.
                Assert.Equal("Offline", Properties.Settings.Default.PlayerMode);
                Assert.Equal("Ο player είναι σε Offline λειτουργία", Ui.Find<Label>(form, "playerModeInfoLbl").Text);
                Assert.Equal("Αλλαγή σε Online λειτουργία", Ui.Find<Button>(form, "togglePlayerModeBtn").Text);

                // Nothing comes from the web now: the tracks play from the library folder.
                Audio.RemoteSource = standIns.WebApiUrl + "missing/";
                Click((PictureBox)Genre(form, "Λαϊκά").CustomControl);
                Ui.Pump(() => Playing(form));
                Assert.Empty(Ui.Messages);
                Assert.Equal(new[] { 1, 2 }, Queue(form).Select(a => a.AudioInfo.DbId).OrderBy(id => id));
                Assert.True(Playing(form));
                form.Close();
            }
        }

        [Fact]
        public void TheSubscriptionCheckRefusesTheSeededTenantAndPassesOnceTheTestSetsItActive()
        {
            // Overrides the constructor's active flag so that the check refuses this start.
            standIns.Sql("UPDATE Tenant SET IsActiveYearly = 0 WHERE TenantId = 1");
            MainForm refused = Open();
            Assert.Contains(Properties.Resources.SubscriptionExpiredMessage, Ui.Messages);
            // A refused start closes and disposes the form itself, which is why it is not wrapped
            // in using.
            Assert.True(refused.IsDisposed);

            standIns.Sql("UPDATE Tenant SET IsActiveYearly = 1 WHERE TenantId = 1");
            using (MainForm form = Open())
            {
                Assert.Empty(Ui.Messages);
                Assert.True(form.Visible);
                form.Close();
            }
        }

        [Fact]
        public void TheSubscriptionCheckRunsWhenTheStandbyFileIsDamaged()
        {
            standIns.Sql("UPDATE Tenant SET IsActiveYearly = 0 WHERE TenantId = 1");
            // A truncated standby XML file is written before the start, so the test shows that
            // failing to read it does not skip the subscription check.
            Directory.CreateDirectory(Globals.Application.OnlineStandbyLibraryFolder);
            File.WriteAllText(Globals.Application.OnlineStandbyLibraryXmlFile, "<OnlineStandbyDataSet>");
            MainForm refused = Open();
            // Deleted right after the start so that later tests do not read the damaged file.
            File.Delete(Globals.Application.OnlineStandbyLibraryXmlFile);
            Assert.Contains(Properties.Resources.SubscriptionExpiredMessage, Ui.Messages);
            Assert.True(refused.IsDisposed);
        }

        [Fact]
        public void AnotherPlayerOfTheTenantCheckedJustBeforeIsConcurrentUse()
        {
            // Validates tenant 1 under a fresh Guid string just before the start, so the form's
            // own check finds another player of the tenant in use.
            new WebApiCaller(standIns.WebApiUrl).ValidateUser(1, Guid.NewGuid().ToString()).Wait();
            MainForm refused = Open();
            Assert.Contains(Properties.Resources.ConcurrentUseMessage, Ui.Messages);
            Assert.True(refused.IsDisposed);
        }
    }
}
