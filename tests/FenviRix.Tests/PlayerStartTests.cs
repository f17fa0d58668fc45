/*
 * Covers signing in through LoginForm with correct, blank and wrong credentials, and the first
 * load of MainForm for the seeded tenant. SignIn shows the form, fills it and clicks OK from the
 * message queue, then pumps until the form is gone or a message has been collected in Ui.Messages,
 * which each test then inspects. Every test starts with Program.InitApplication, and the class is
 * in the StandIns collection, so it never runs in parallel with the other window tests.
 */
using System.Linq;
using System.Windows.Forms;
using MykonosDjDto;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.DataGrid;
using Xunit;

namespace FenviRix.Tests
{
    [Collection("StandIns")]
    public class PlayerStartTests
    {
        readonly StandInsFixture standIns;

        public PlayerStartTests(StandInsFixture standIns)
        {
            this.standIns = standIns;
            // xUnit builds a new instance for every test, so this runs before each one.
            Program.InitApplication();
        }

        /// <summary>
        /// Fills LoginForm's fields, presses OK and pumps until the form closes or says something.
        /// </summary>
        static LoginForm SignIn(string username, string password)
        {
            LoginForm loginForm = new LoginForm();
            loginForm.Show();
            Ui.Find<TextBox>(loginForm, "usernameTxtBox").Text = username;
            Ui.Find<TextBox>(loginForm, "passwordTxtBox").Text = password;
            // Clicked from the pumped messages, so that a message box it opens is seen and closed.
            loginForm.BeginInvoke(new System.Action(Ui.Find<Button>(loginForm, "okBtn").PerformClick));
            Ui.Pump(() => loginForm.IsDisposed || Ui.Messages.Count > 0);
            // The form is already disposed when it closed with OK; callers read its DialogResult
            // or Visible.
            return loginForm;
        }

        [Fact]
        public void SignInWithTheSeededTenantClosesWithOkAndTheNextLoginFormIsFilledIn()
        {
            // Reset so that the 1 asserted below can only come from this sign-in.
            TenantData.TenantId = 0;
            LoginForm loginForm = SignIn("demo", "demo123");

            Assert.Empty(Ui.Messages);
            Assert.Equal(DialogResult.OK, loginForm.DialogResult);
            Assert.Equal("demo", TenantData.Username);
            Assert.Equal(1, TenantData.TenantId);
            // A new form, never shown, starts with the last accepted credentials filled in.
            using (LoginForm next = new LoginForm())
            {
                Assert.Equal("demo", Ui.Find<TextBox>(next, "usernameTxtBox").Text);
                Assert.Equal("demo123", Ui.Find<TextBox>(next, "passwordTxtBox").Text);
            }
        }

        [Fact]
        public void AnEmptyFieldShowsTheRequiredFieldsMessageAndTheFormStays()
        {
            // A single space counts as an empty field: the required-fields message appears, not
            // the failure one.
            using (LoginForm loginForm = SignIn("demo", " "))
            {
                Assert.Equal(new[] { Properties.Resources.AuthenticationFieldsRequiredMessage }, Ui.Messages);
                Assert.True(loginForm.Visible);
                // The form did not close with a result.
                Assert.Equal(DialogResult.None, loginForm.DialogResult);
            }
        }

        [Fact]
        public void AWrongPasswordShowsTheFailureMessage()
        {
            using (LoginForm loginForm = SignIn("demo", "wrong"))
            {
                Assert.Equal(new[] { Properties.Resources.AuthenticationFailedMessage }, Ui.Messages);
                Assert.True(loginForm.Visible);
            }
        }

        [Fact]
        public void MainFormLoadsTheGenresPlaylistsAndAdvertisementsFromTheStandIns()
        {
            // An active subscription and one enabled advertisement are stored before sign-in, so
            // the window has both to load.
            standIns.Sql("UPDATE Tenant SET IsActiveYearly = 1 WHERE Username = @p0", "demo");
            standIns.Sql("INSERT INTO TenantAdvertisement (TenantId, Name, RepeatAfterNumberOfSongs, Enabled, Duration) VALUES (1, @p0, 3, 1, 5)", "Happy hour");
            SignIn("demo", "demo123").Dispose();

            using (MainForm mainForm = new MainForm())
            {
                mainForm.Show();
                TreeViewAdv genres = Ui.Find<TreeViewAdv>(mainForm, "genresTreeView");
                TreeViewAdv playlists = Ui.Find<TreeViewAdv>(mainForm, "playlistsTreeView");
                SfDataGrid advertisements = Ui.Find<SfDataGrid>(mainForm, "advertisementsGrid");
                // Loading is done when the advertisements grid has data; a message instead means
                // it failed, and the next assert reports it.
                Ui.Pump(() => Ui.Messages.Count > 0 || advertisements.DataSource != null);

                Assert.Empty(Ui.Messages);
                TreeNodeAdv language = genres.Nodes.Cast<TreeNodeAdv>().Single(n => n.Text == "Ελληνικά");
                // Language nodes carry no Tag and group nodes show no check box, so only leaf
                // genres can be checked.
                Assert.Null(language.Tag);
                TreeNodeAdv group = language.Nodes.Cast<TreeNodeAdv>().Single(n => n.Text == "Ελληνική μουσική");
                Assert.False(group.CheckBox.Visible);
                TreeNodeAdv leaf = group.Nodes.Cast<TreeNodeAdv>().Single(n => n.Text == "Λαϊκά");
                Assert.True(leaf.CheckBox.Visible);
                // The leaf's picture control carries the same Tag value as the node itself.
                Assert.Equal(leaf.Tag.ToString(), ((PictureBox)leaf.CustomControl).Tag.ToString());
                Assert.Equal(new[] { "Morning" }, playlists.Nodes.Cast<TreeNodeAdv>().Select(n => n.Text));
                // The DataSource is an array here, holding only the advertisement inserted above.
                Assert.Equal("Happy hour", ((AdvertisementDTO[])advertisements.DataSource).Single().Name);
                // The page of the selected tab is open, and the mode bar shows the mode.
                Assert.Same(Ui.Find<TabPageAdv>(mainForm, "playerNavigationTab"), Ui.Find<TabControlAdv>(mainForm, "navigationTab").SelectedTab);
                Assert.True(Ui.Find<Control>(mainForm, "playerPanel").Visible);
                Assert.False(Ui.Find<Control>(mainForm, "genresPanel").Visible);
                Assert.Equal("Ο player είναι σε Online λειτουργία", Ui.Find<Label>(mainForm, "playerModeInfoLbl").Text);
                Assert.True(Ui.Find<Label>(mainForm, "playerModeInfoLbl").Visible);
                mainForm.Close();
            }
        }
    }
}
