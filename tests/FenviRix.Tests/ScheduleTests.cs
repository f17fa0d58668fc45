/*
 * Exercises schedules: editing them through ScheduleForm from the schedule tab, the server
 * refusing bad input, and schedules coming due while MainForm is open. Setup activates the demo
 * subscription and sets TenantData.TenantId to 1 directly, with no sign-in. Schedules are made
 * either through the dialog or straight through WebApiCaller with New, and Open returns a window
 * that has already loaded the schedules grid. QueueAfterDue sets a time of day ten seconds ahead
 * and reads the player's queue once it has passed, which is how the due tests see whether a
 * schedule played.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MykonosDjAudioLib;
using MykonosDjDto;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.DataGrid;
using Xunit;

namespace FenviRix.Tests
{
    [Collection("StandIns")]
    public class ScheduleTests
    {
        readonly StandInsFixture standIns;

        public ScheduleTests(StandInsFixture standIns)
        {
            this.standIns = standIns;
            Program.InitApplication();
            standIns.Sql("UPDATE Tenant SET IsActiveYearly = 1 WHERE Username = @p0", "demo");
            TenantData.TenantId = 1;
            PlayerSettings.FadeInDuration = PlayerSettings.FadeOutDuration = 100;
        }

        static MainForm Open()
        {
            MainForm mainForm = new MainForm();
            mainForm.Show();
            // The schedules grid is loaded before the tab is switched, so the tab opens on data.
            Ui.Pump(() => Ui.Find<SfDataGrid>(mainForm, "schedulesGrid").DataSource != null);
            Ui.Find<TabControlAdv>(mainForm, "navigationTab").SelectedTab = Ui.Find<TabPageAdv>(mainForm, "scheduleNavigationTab");
            return mainForm;
        }

        static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));

        /// <summary>
        /// Turns a list index into a grid row, row 0 being the header; a missing name gives -1 + 1
        /// = 0, which the tests read as not shown.
        /// </summary>
        static int Row(SfDataGrid grid, string name) => ((List<ScheduleDTO>)grid.DataSource).FindIndex(s => s.Name == name) + 1;

        /// <summary>
        /// Creates a schedule for tenant 1 through the Web API, starting and ending on the same day
        /// with one genre and one playlist, and blocks on the result, which must be true.
        /// </summary>
        static void New(string name, DateTime day, TimeSpan at, bool enabled, long genreId, long playlistId) =>
            Assert.True(new WebApiCaller(Globals.Application.WebApiUrl).NewScheduleAsync(1, name, day, day, at, enabled, DateTime.Now, new List<long> { genreId }, new List<long> { playlistId }).Result);

        [Fact]
        public void AScheduleIsCreatedShownWithItsGenreAndPlaylistNamesEditedAndDeleted()
        {
            using (MainForm mainForm = Open())
            {
                SfDataGrid grid = Ui.Find<SfDataGrid>(mainForm, "schedulesGrid");
                bool checkShows = false;
                Ui.Answer<ScheduleForm>(f =>
                {
                    Ui.Find<TextBox>(f, "nameTxtBox").Text = "Evening";
                    // Three hours past midnight; only the time of day is kept, later read back as
                    // "03:00:00".
                    Ui.Find<DateTimePicker>(f, "executionTimePicker").Value = DateTime.Today.AddHours(3);
                    TreeView tree = Ui.Find<TreeView>(f, "genresTreeView");
                    TreeNode laika = Nodes(tree.Nodes).Single(n => n.Text == "Λαϊκά");
                    laika.Checked = true;
                    // Expanded so the node has bounds inside the drawn area.
                    tree.ExpandAll();
                    using (Bitmap shot = new Bitmap(tree.Width, tree.Height))
                    {
                        // The check box, just left of the node's text, in a colour other than the tree's.
                        tree.DrawToBitmap(shot, new Rectangle(Point.Empty, tree.Size));
                        // Twelve pixels at the node's middle height, from 14 to 3 pixels left of
                        // its text, are compared with a pixel 10 from the tree's right edge taken
                        // as background; any difference means a check box was drawn.
                        int y = laika.Bounds.Top + laika.Bounds.Height / 2;
                        checkShows = Enumerable.Range(laika.Bounds.Left - 14, 12).Any(x => shot.GetPixel(x, y) != shot.GetPixel(tree.Width - 10, y));
                    }
                    CheckedListBox playlists = Ui.Find<CheckedListBox>(f, "playlistsListBox");
                    // Morning is checked by its index among the playlist items.
                    playlists.SetItemChecked(playlists.Items.Cast<PlaylistDTO>().ToList().FindIndex(p => p.Name == "Morning"), true);
                    Ui.Find<Button>(f, "okBtn").PerformClick();
                });
                Ui.Find<Button>(mainForm, "newScheduleBtn").PerformClick();
                // An error message also ends the wait, so a failure is reported by the assert
                // below instead of by a timeout.
                Ui.Pump(() => Row(grid, "Evening") > 0 || Ui.Messages.Count > 0);
                Assert.Empty(Ui.Messages);
                Assert.True(checkShows);
                int row = Row(grid, "Evening");
                // The grid shows the names, not the ids the schedule was saved with.
                Assert.Equal("Λαϊκά", grid.GetCellText(row, "Genres"));
                Assert.Equal("Morning", grid.GetCellText(row, "Playlists"));
                Assert.True(((List<ScheduleDTO>)grid.DataSource)[row - 1].Enabled);

                Ui.Answer<ScheduleForm>(f =>
                {
                    Ui.Find<TextBox>(f, "nameTxtBox").Text = "Late evening";
                    Ui.Find<CheckBox>(f, "enabledChkBox").Checked = false;
                    Ui.Find<Button>(f, "okBtn").PerformClick();
                });
                grid.ClickCell(row, "Edit");
                Ui.Pump(() => Row(grid, "Late evening") > 0);
                row = Row(grid, "Late evening");
                ScheduleDTO edited = ((List<ScheduleDTO>)grid.DataSource)[row - 1];
                Assert.False(edited.Enabled);
                // ExecutionTime, like Genres and Playlists, is read as text.
                Assert.Equal(new[] { "Λαϊκά", "Morning", "03:00:00" }, new[] { edited.Genres, edited.Playlists, edited.ExecutionTime });

                string asked = null;
                IEnumerable<string> shown = null;
                Ui.Answer<MessageForm>(f =>
                {
                    asked = Ui.Find<Label>(f, "messageLbl").Text;
                    // Only buttons both visible and inside the client area count, ordered left to
                    // right as they appear on screen.
                    shown = f.Controls.OfType<Button>().Where(b => b.Visible && f.ClientRectangle.Contains(b.Bounds)).OrderBy(b => b.Left).Select(b => b.Text).ToList();
                    f.AcceptButton.PerformClick(); // as Enter does
                });
                grid.ClickCell(row, "Delete");
                Ui.Pump(() => Row(grid, "Late evening") == 0);
                Assert.Equal(Properties.Resources.RemoveScheduleConfirmationMessage, asked);
                // Yes stands left of No, and the AcceptButton clicked above is the one that
                // deletes.
                Assert.Equal(new[] { Properties.Resources.YesText, Properties.Resources.NoText }, shown);
                Assert.Equal(0, Row(grid, "Late evening"));
                Assert.Empty(Ui.Messages);
                mainForm.Close();
            }
        }

        [Fact]
        public void ANameTheTenantAlreadyUsesIsRefusedAndTheDialogStaysOwningNoFormOnceClosed()
        {
            // The name is taken through the API first, so the dialog's save must be refused.
            New("Twice", DateTime.Today, TimeSpan.FromHours(3), false, 2, 1);
            using (ScheduleForm form = new ScheduleForm(null, null, null))
            {
                bool stayed = false;
                Ui.Messages.Clear();
                // Each tick closes pending message boxes into Ui.Messages until one has arrived;
                // then the timer disposes itself, notes whether the dialog is still open and
                // closes it, which ends ShowDialog below.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    if (Ui.Messages.Count == 0)
                    {
                        Ui.CloseMessageBoxes(Ui.Messages);
                        return;
                    }
                    timer.Dispose();
                    stayed = form.Visible;
                    form.Close();
                };
                Ui.Answer<ScheduleForm>(f =>
                {
                    Ui.Find<TextBox>(f, "nameTxtBox").Text = "Twice";
                    Ui.Find<Button>(f, "okBtn").PerformClick();
                    timer.Start();
                });
                form.ShowDialog();

                Assert.Equal(new[] { "Υπάρχει ήδη πρόγραμμα με αυτό το όνομα." }, Ui.Messages);
                Assert.True(stayed);
                // Still a single schedule with that name: the refused save wrote nothing.
                Assert.Equal(1L, Convert.ToInt64(standIns.Sql("SELECT COUNT(*) FROM Schedules WHERE Name = @p0", "Twice")));
                // On Mono the message box stays owned by the closed dialog (see SfForm.OnFormClosed).
                Assert.Empty(form.OwnedForms);
            }
        }

        [Fact]
        public void AFailureOnTheServerComesBackAsAnException()
        {
            New("Nameless", DateTime.Today, TimeSpan.FromHours(3), false, 2, 1);
            WebApiCaller caller = new WebApiCaller(Globals.Application.WebApiUrl);
            ScheduleDTO schedule = caller.GetSchedulesAsync(1).Result.Single(s => s.Name == "Nameless");
            // A schedule without a name fails on the server, which answers InternalError.
            Assert.ThrowsAny<Exception>(() => caller.EditScheduleAsync(schedule.ScheduleId, null, DateTime.Today, DateTime.Today, TimeSpan.Zero, true, new List<long>(), new List<long>()).Wait());
        }

        /// <summary>
        /// Creates schedules that come due a few seconds after the window has loaded them, and
        /// returns the queue once that time has passed.
        /// </summary>
        List<int> QueueAfterDue(params (string Name, int Days, bool Enabled)[] schedules)
        {
            // Ten seconds leaves time to create the schedules and load the window before that time
            // of day comes.
            DateTime at = DateTime.Now.AddSeconds(10);
            foreach (var s in schedules)
            {
                // A day offset of 0 is today and -1 yesterday; genre 3 and playlist 1 are used for
                // every schedule.
                New(s.Name, DateTime.Today.AddDays(s.Days), new TimeSpan(at.Hour, at.Minute, at.Second), s.Enabled, 3, 1);
            }
            using (MainForm mainForm = Open())
            {
                // If loading used up all but the last second, the schedule could fire before the
                // window watches for it, so the test stops here.
                Assert.True(DateTime.Now < at.AddSeconds(-1), "the window loaded too late for the test's schedule");
                SfDataGrid queue = Ui.Find<SfDataGrid>(mainForm, "playerTracksGrid");
                // The wait covers the time left until at plus 5 s: with 8 s left, up to 13000 ms.
                Ui.Pump(() => queue.DataSource != null, (int)(at - DateTime.Now).TotalMilliseconds + 5000);
                // A queue that never filled reads as empty.
                List<int> ids = ((IEnumerable<Audio>)queue.DataSource ?? new Audio[0]).Select(a => a.AudioInfo.DbId).ToList();
                mainForm.Close();
                return ids;
            }
        }

        [Fact]
        public void ADueScheduleReplacesThePlayersQueueWithItsGenresAndPlaylistsTracks()
        {
            // Έντεχνα holds track 3; the Morning playlist tracks 1 and 4.
            Assert.Equal(new[] { 1, 3, 4 }, QueueAfterDue(("Due now", 0, true)).OrderBy(i => i));
        }

        [Fact]
        public void ADisabledOrOutOfRangeScheduleDoesNotPlay()
        {
            // Both schedules share one window: the one due today is disabled and the enabled one
            // was for yesterday, so the wait times out and the queue reads as empty.
            Assert.Empty(QueueAfterDue(("Due but off", 0, false), ("Due yesterday", -1, true)));
        }
    }
}
