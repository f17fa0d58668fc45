/*
 * Drives MainForm through its controls the way a user would, against the data StandInsFixture
 * serves. The constructor activates the seeded tenant's subscription, signs in through LoginForm
 * and waits for the advertisements grid to load, which marks the window as ready. Tests find
 * controls by name, check or click tree nodes, click grid cells and read the grids back as lists.
 * MessageForm and the editor dialogs are modal and block, so their answers are registered with
 * Ui.Answer before the click that opens them, while plain message boxes are closed by a timer that
 * keeps their text in boxes for the tests to search.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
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
    /// The main window's functions, run on a MainForm signed in for the seeded tenant, whose
    /// subscription each test sets active; the dialogs it opens are answered as they appear, and
    /// a timer closes every message box for the whole test and keeps its text.
    /// </summary>
    [Collection("StandIns")]
    public class MainWindowTests : IDisposable
    {
        readonly StandInsFixture standIns;
        readonly MainForm form;
        readonly AudioPlayer player;
        /// <summary>
        /// A WinForms timer, so its ticks run on the UI thread whenever messages are pumped,
        /// including inside modal loops.
        /// </summary>
        readonly Timer boxCloser = new Timer { Interval = 50 };
        readonly List<string> boxes = new List<string>();

        public MainWindowTests(StandInsFixture standIns)
        {
            this.standIns = standIns;
            boxCloser.Tick += (s, e) => Ui.CloseMessageBoxes(boxes);
            // Started before sign-in, so a box that LoginForm raises is closed too and cannot
            // stall the constructor.
            boxCloser.Start();
            Program.InitApplication();
            // The subscription is made active before sign-in, because every test expects to reach
            // the main window.
            standIns.Sql("UPDATE Tenant SET IsActiveYearly = 1 WHERE Username = @p0", "demo");
            LoginForm login = new LoginForm();
            login.Show();
            Ui.Find<TextBox>(login, "usernameTxtBox").Text = "demo";
            Ui.Find<TextBox>(login, "passwordTxtBox").Text = "demo123";
            Ui.Find<Button>(login, "okBtn").PerformClick();
            // OK closes the form once sign-in succeeds; pumping waits until it is disposed.
            Ui.Pump(() => login.IsDisposed);
            login.Dispose();
            // Set before MainForm is built, so whatever the form and its player take from these
            // settings starts at zero.
            Properties.Settings.Default.FadeInDuration = Properties.Settings.Default.FadeOutDuration = 0;
            form = new MainForm();
            form.Show();
            // Tall enough for every genre and playlist without scrolling.
            form.Height = 1000;
            Ui.Pump(() => Grid("advertisementsGrid").DataSource != null);
            // The form's private player, read through reflection because the form does not expose
            // it; tests check its current and next audio.
            player = (AudioPlayer)typeof(MainForm).GetField("audioPlayer", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public void Dispose()
        {
            // The player is cleared before the form closes, so nothing queued by this test carries
            // on into the next.
            player.Clear();
            form.Close();
            form.Dispose();
            // The timer is disposed last, so boxes raised while the form closes are still closed.
            boxCloser.Dispose();
        }

        T Get<T>(string name) where T : Control => Ui.Find<T>(form, name);
        SfDataGrid Grid(string name) => Get<SfDataGrid>(name);
        TreeViewAdv Tree(string name) => Get<TreeViewAdv>(name);
        void Click(string button) => Get<Button>(button).PerformClick();
        void Navigate(string tab) => Get<TabControlAdv>("navigationTab").SelectedTab = Get<TabPageAdv>(tab);

        TreeNodeAdv Node(string tree, string text)
        {
            // Only top-level nodes are expanded, yet deeper nodes are still found, because All
            // walks Nodes whether or not a node is expanded; Single throws when no node, or more
            // than one, has the text.
            foreach (TreeNodeAdv top in Tree(tree).Nodes) top.Expanded = true;
            return All(Tree(tree).Nodes.Cast<TreeNodeAdv>()).Single(n => n.Text == text);
        }

        static IEnumerable<TreeNodeAdv> All(IEnumerable<TreeNodeAdv> nodes) =>
            nodes.SelectMany(n => new[] { n }.Concat(All(n.Nodes.Cast<TreeNodeAdv>())));

        /// <summary>Clicks a node beside its check box, as a user selects it.</summary>
        void ClickNode(string tree, string text)
        {
            // Every parent is expanded so the target has on-screen bounds to click.
            foreach (TreeNodeAdv n in All(Tree(tree).Nodes.Cast<TreeNodeAdv>()).Where(n => n.HasChildren)) n.Expanded = true;
            Rectangle box = Node(tree, text).CheckBox.Bounds;
            // A point 30 pixels right of the check box, at its middle height, lands on the node's
            // text, so the node is selected and its check state is left alone.
            Tree(tree).ClickAt(new Point(box.Right + 30, box.Top + box.Height / 2));
        }

        /// <summary>
        /// This only registers the answer; call it before the action that opens the MessageForm.
        /// </summary>
        static void Yes() => Ui.Answer<MessageForm>(f => Ui.Find<Button>(f, "yesBtn").PerformClick());

        /// <summary>
        /// A grid without a DataSource reads as an empty list, so counts can be pumped on before it
        /// loads.
        /// </summary>
        static List<T> Rows<T>(SfDataGrid grid) => ((IEnumerable<T>)grid.DataSource)?.ToList() ?? new List<T>();

        void PlayLaikaAndMorning()
        {
            Navigate("genresNavigationTab");
            Node("genresTreeView", "Λαϊκά").Checked = true;
            Node("playlistsTreeView", "Morning").Checked = true;
            Click("genresPlayBtn");
            // A filled queue is the sign that play has built it.
            Ui.Pump(() => Rows<Audio>(Grid("playerTracksGrid")).Count > 0);
        }

        [Fact]
        public void CheckedGenresAndAPlaylistBecomeTheQueueAndThePlayerPageShows()
        {
            PlayLaikaAndMorning();

            // The ids are made distinct and sorted, so neither the queue's order nor a track
            // appearing twice affects the check.
            Assert.Equal(new long[] { 1, 2, 4 }, Rows<Audio>(Grid("playerTracksGrid")).Select(a => (long)a.AudioInfo.DbId).Distinct().OrderBy(i => i));
            Assert.Same(Get<TabPageAdv>("playerNavigationTab"), Get<TabControlAdv>("navigationTab").SelectedTab);
            Assert.True(Get<Control>("playerPanel").Visible);
            Assert.False(Get<Control>("genresPanel").Visible);
            // Play leaves no node checked in either tree.
            Assert.Equal(0, Tree("genresTreeView").CheckedNodes.Count + Tree("playlistsTreeView").CheckedNodes.Count);
        }

        [Fact]
        public void WithNothingCheckedTheSelectionMessageShowsAndPlaybackIsUntouched()
        {
            Navigate("genresNavigationTab");
            Click("genresPlayBtn");

            Assert.Contains(Properties.Resources.SelectCategoriesPlaylistsForPlayerMessage, boxes);
            // No queue was built at all.
            Assert.Null(Grid("playerTracksGrid").DataSource);
            Assert.Null(player.CurrentAudio);
            Assert.Same(Get<TabPageAdv>("genresNavigationTab"), Get<TabControlAdv>("navigationTab").SelectedTab);
        }

        [Fact]
        public void PlayNowPlayNextAndRemoveInThePlayerGrid()
        {
            PlayLaikaAndMorning();
            SfDataGrid grid = Grid("playerTracksGrid");
            List<Audio> queue = Rows<Audio>(grid);

            // A row of the queue becomes its current track: Next plays the row after it.
            grid.ClickCell(queue.Count - 1, "PlayNow");
            // Waits up to 5000 ms for the clicked track to start playing.
            Ui.Pump(() => player.CurrentAudio?.PlaybackState == PlaybackState.Playing, 5000);
            // Grid row n holds queue[n - 1], row 0 being the header: with three rows, clicking row
            // 2 plays queue[1], and Next then plays queue[2], the last.
            Assert.Same(queue[queue.Count - 2], player.CurrentAudio);
            Assert.Equal(PlaybackState.Playing, player.CurrentAudio.PlaybackState);
            Click("nextBtn");
            Assert.Same(queue.Last(), player.CurrentAudio);

            // Row 2 holds queue[1], which is set to play after the current track.
            grid.ClickCell(2, "PlayNext");
            // Compared by DbId, the track's id, rather than by reference.
            Assert.Equal(queue[1].AudioInfo.DbId, player.NextAudio.AudioInfo.DbId);

            Yes();
            grid.ClickCell(2, "Delete");
            Assert.Equal(queue.Count - 1, Rows<Audio>(grid).Count);
            // Matched by UniqueId, so the check is on this very queue entry.
            Assert.DoesNotContain(Rows<Audio>(grid), a => a.AudioInfo.UniqueId == queue[1].AudioInfo.UniqueId);
            // The deleted entry was the one set to play next, so nothing is next any more.
            Assert.Null(player.NextAudio);
        }

        [Fact]
        public void ATrackIsExcludedAndIncludedFromTheGenreTracksGrid()
        {
            Navigate("genresNavigationTab");
            SfDataGrid grid = Grid("genreTracksGrid");
            ClickNode("genresTreeView", "Jazz");
            Ui.Pump(() => grid.DataSource != null);
            // Element 0 of the list is grid row 1, the row clicked below.
            AudioInfoDTO track = Rows<AudioInfoDTO>(grid)[0];
            Assert.False(track.IsExcluded);

            Yes();
            grid.ClickCell(1, "Exclude");
            Ui.Pump(() => Rows<AudioInfoDTO>(grid).FirstOrDefault()?.IsExcluded == true);
            Assert.True(Rows<AudioInfoDTO>(grid)[0].IsExcluded);
            // An exclusion is stored as a row of Exclude for the tenant and track; Convert turns
            // the scalar COUNT into a long.
            Assert.Equal(1L, Convert.ToInt64(standIns.Sql("SELECT COUNT(*) FROM Exclude WHERE TenantId = 1 AND TrackId = @p0", track.DbId)));

            // A second click on the same cell includes the track again, with no Yes registered for
            // it.
            grid.ClickCell(1, "Exclude");
            Ui.Pump(() => Rows<AudioInfoDTO>(grid).FirstOrDefault()?.IsExcluded == false);
            Assert.False(Rows<AudioInfoDTO>(grid)[0].IsExcluded);
        }

        [Fact]
        public void ASearchFindsMatchingTracksAndClearEmptiesIt()
        {
            Navigate("searchNavigationTab");
            Assert.True(Get<Control>("searchPanel").Visible);
            SfDataGrid grid = Grid("searchGrid");
            Get<TextBox>("searchTxtBox").Text = "quartet";
            // Setting Text raises no key event, so the private KeyDown handler is called through
            // reflection with Enter, the key that starts this search.
            typeof(MainForm).GetMethod("searchTxtBox_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { Get<TextBox>("searchTxtBox"), new KeyEventArgs(Keys.Enter) });
            Ui.Pump(() => grid.DataSource != null);
            Assert.Equal(new[] { "Blue Hour", "Late Set" }, Rows<Audio>(grid).Select(a => a.AudioInfo.Title));
            // Row 1 is "Blue Hour"; GetCellText reads the column by its mapping name, a nested
            // property path.
            Assert.Equal("Demo Quartet", grid.GetCellText(1, "AudioInfo.Artists"));

            Click("clearSearchBtn");
            Assert.Null(grid.DataSource);
            Assert.Equal("", Get<TextBox>("searchTxtBox").Text);
        }

        [Fact]
        public void APlaylistIsCreatedRenamedFilledEmptiedAndDeleted()
        {
            Navigate("playlistsNavigationTab");
            // Answers the name dialog that newPlaylistBtn opens; it has to be registered first
            // because that dialog is modal.
            Ui.Answer<PlaylistForm>(f => { Ui.Find<TextBox>(f, "nameTxtBox").Text = "Evening"; Ui.Find<Button>(f, "okBtn").PerformClick(); });
            Click("newPlaylistBtn");
            Ui.Pump(() => All(Tree("playlistsTreeView").Nodes.Cast<TreeNodeAdv>()).Any(n => n.Text == "Evening"));

            // The edit button works on the checked playlist.
            Node("playlistsTreeView", "Evening").Checked = true;
            Ui.Answer<PlaylistForm>(f => { Ui.Find<TextBox>(f, "nameTxtBox").Text = "Late night"; Ui.Find<Button>(f, "okBtn").PerformClick(); });
            Click("editPlaylistBtn");
            Ui.Pump(() => All(Tree("playlistsTreeView").Nodes.Cast<TreeNodeAdv>()).Any(n => n.Text == "Late night"));
            // The node's Tag holds the playlist id, used below to pick the playlist in the dialog
            // and to check that it is deleted.
            long playlistId = Convert.ToInt64(Node("playlistsTreeView", "Late night").Tag);

            Navigate("searchNavigationTab");
            Get<TextBox>("searchTxtBox").Text = "Soft";
            Click("searchFileBtn");
            Ui.Pump(() => Rows<Audio>(Grid("searchGrid")).Count > 0);
            // The list fills after the dialog opens, so the callback pumps until it has items
            // before choosing the playlist by id.
            Ui.Answer<SelectPlaylistForm>(f =>
            {
                ListBox list = Ui.Find<ListBox>(f, "playlistsListBox");
                Ui.Pump(() => list.Items.Count > 0);
                list.SelectedItem = list.Items.Cast<PlaylistDTO>().Single(p => p.PlaylistId == playlistId);
                Ui.Find<Button>(f, "okBtn").PerformClick();
            });
            Grid("searchGrid").ClickCell(1, "AddToPlaylist");

            Navigate("playlistsNavigationTab");
            SfDataGrid tracks = Grid("playlistTracksGrid");
            // This selects the node rather than checking it, which fills the playlist's tracks
            // grid.
            ClickNode("playlistsTreeView", "Late night");
            Ui.Pump(() => Rows<AudioInfoDTO>(tracks).Count > 0);
            Assert.Equal(new[] { "Soft Lights" }, Rows<AudioInfoDTO>(tracks).Select(t => t.Title));

            Yes();
            tracks.ClickCell(1, "Remove");
            Ui.Pump(() => Rows<AudioInfoDTO>(tracks).Count == 0);
            Assert.Empty(Rows<AudioInfoDTO>(tracks));

            // Morning belongs to another tenant for a while, so that Late night is the last playlist.
            standIns.Sql("INSERT INTO Tenant (Username, Password, Name, Email, IsActive, IsActiveMonthly, IsActiveTrimesterly, IsActiveSemesterly, IsActiveYearly) VALUES (N'other', N'x', N'Other', N'other@localhost', 0, 0, 0, 0, 0)");
            standIns.Sql("UPDATE Playlist SET TenantId = (SELECT MAX(TenantId) FROM Tenant) WHERE PlaylistId = 1");
            Node("playlistsTreeView", "Late night").Checked = true;
            Yes();
            Click("removePlaylistBtn");
            Ui.Pump(() => Tree("playlistsTreeView").Nodes.Count == 0);
            // Morning goes back to tenant 1 before the asserts, so a failing assert cannot leave
            // it moved for the later tests of the collection.
            standIns.Sql("UPDATE Playlist SET TenantId = 1 WHERE PlaylistId = 1");
            Assert.Empty(Tree("playlistsTreeView").Nodes);
            // The playlist is gone from the database as well as from the tree.
            Assert.Equal(0L, Convert.ToInt64(standIns.Sql("SELECT COUNT(*) FROM Playlist WHERE PlaylistId = @p0", playlistId)));
        }

        [Fact]
        public void AnAdvertisementIsCreatedFromAnMp3EditedAndDeleted()
        {
            Navigate("advertisementsNavigationTab");
            SfDataGrid grid = Grid("advertisementsGrid");
            // The prefix matches both "Opening" and "Opening hours", so the same lookup follows
            // the advertisement through the rename; it gives null once it is deleted.
            Func<AdvertisementDTO> ad = () => Rows<AdvertisementDTO>(grid).FirstOrDefault(a => a.Name.StartsWith("Opening"));
            Ui.Answer<AdvertisementForm>(f =>
            {
                Ui.Find<TextBox>(f, "nameTxtBox").Text = "Opening";
                Ui.Find<NumericUpDown>(f, "repeatUpDown").Value = 4;
                // An MP3 from the fixture's folder supplies the advertisement's audio.
                Ui.Find<TextBox>(f, "fileTxtBox").Text = Path.Combine(standIns.Folder, "dropbox", "Tracks", "1.mp3");
                Ui.Find<Button>(f, "okBtn").PerformClick();
            });
            Click("newAdvertisementBtn");
            Ui.Pump(() => ad() != null);
            Assert.Equal(4, ad().RepeatAfterNumberOfSongs);

            Ui.Answer<AdvertisementForm>(f => { Ui.Find<TextBox>(f, "nameTxtBox").Text = "Opening hours"; Ui.Find<Button>(f, "okBtn").PerformClick(); });
            // IndexOf + 1 turns the list position into a grid row, row 0 being the header.
            grid.ClickCell(Rows<AdvertisementDTO>(grid).IndexOf(ad()) + 1, "Edit");
            Ui.Pump(() => ad()?.Name == "Opening hours");
            Assert.Equal("Opening hours", ad().Name);

            Yes();
            grid.ClickCell(Rows<AdvertisementDTO>(grid).IndexOf(ad()) + 1, "Delete");
            Ui.Pump(() => ad() == null);
            Assert.Null(ad());
        }

        [Fact]
        public void APlayedTrackIsRecordedInTheHistoryAndAsTheLastPlayed()
        {
            // Both are cleared so that the waits below can only be met by this test's play.
            standIns.Sql("DELETE FROM TrackHistory");
            standIns.Sql("UPDATE Tenant SET LastDownloadedTrackTime = NULL");
            Navigate("searchNavigationTab");
            Get<TextBox>("searchTxtBox").Text = "Θάλασσα";
            Click("searchFileBtn");
            Ui.Pump(() => Rows<Audio>(Grid("searchGrid")).Count > 0);
            Grid("searchGrid").ClickCell(1, "PlayNow");
            // Waits up to 10 s for playback to write the history row.
            Ui.Pump(() => Convert.ToInt64(standIns.Sql("SELECT COUNT(*) FROM TrackHistory")) > 0, 10000);

            // Sql returns the first column of the first row, here the id of the played track.
            Assert.Equal(3L, Convert.ToInt64(standIns.Sql("SELECT TrackId FROM TrackHistory WHERE TenantId = 1")));
            // The column reads as DBNull until it is set, so "is DateTime" waits for the write.
            Ui.Pump(() => standIns.Sql("SELECT LastDownloadedTrackTime FROM Tenant WHERE TenantId = 1") is DateTime, 5000);
            Assert.IsType<DateTime>(standIns.Sql("SELECT LastDownloadedTrackTime FROM Tenant WHERE TenantId = 1"));
        }
    }
}
