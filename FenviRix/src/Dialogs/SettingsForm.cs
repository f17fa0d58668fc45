/*
 * Edits the standby playlist. The constructor shows the panel only for page 3, and Load fills the
 * combo box with the tenant's playlists and preselects the current standby one. OK writes the
 * choice both to Application.StandbyPlaylist and to the saved user settings, while Cancel leaves
 * both untouched.
 */
using MykonosDjDto;
using System;
using System.Linq;
using System.Windows.Forms;
using Application = FenviRix.Globals.Application;

namespace FenviRix
{
    /// <summary>
    /// The player's settings. The player opens it only on the online standby page (3), where the
    /// tenant picks the playlist whose tracks are kept for when the connection fails.
    /// </summary>
    public partial class SettingsForm : Syncfusion.WinForms.Controls.SfForm
    {
        internal const int OnlineStandbyPage = 3;

        public SettingsForm(int page)
        {
            InitializeComponent();

            // Any other page value hides the only content panel and leaves just the two buttons,
            // though the load still runs.
            onlineStandbyPanel.Visible = page == OnlineStandbyPage;
        }

        private async void SettingsForm_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                WebApiCaller webApiCaller = new WebApiCaller(Application.WebApiUrl);
                PlaylistDTO[] playlists = await webApiCaller.GetPlaylistsAsync(TenantData.TenantId);
                standbyPlaylistComboBox.DataSource = playlists;
                // With no standby playlist set, the null-conditional gives null and no id equals
                // it, so FirstOrDefault yields null and nothing is preselected. A stored id that
                // is no longer in the list behaves the same way.
                standbyPlaylistComboBox.SelectedItem = playlists.FirstOrDefault(p => p.PlaylistId == Application.StandbyPlaylist?.StandbyPlaylistId);
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(ex);

                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            PlaylistDTO playlist = (PlaylistDTO)standbyPlaylistComboBox.SelectedItem;
            if (playlist == null)
            {
                MessageBox.Show(Properties.Resources.SelectOnePlaylistMessage, Application.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }

            // The in-memory copy serves the running session, while the settings keep the choice
            // for the next start. Save is needed for those values to be written.
            Application.StandbyPlaylist = new StandbyPlaylistDTO { StandbyPlaylistId = playlist.PlaylistId, StandbyPlaylistName = playlist.Name };
            Properties.Settings.Default.StandbyPlaylistId = playlist.PlaylistId;
            Properties.Settings.Default.StandbyPlaylistName = playlist.Name;
            Properties.Settings.Default.Save();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
