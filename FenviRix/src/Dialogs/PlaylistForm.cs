/*
 * Collects a playlist name and saves it through the web API, closing with OK only once the save
 * call has returned. The constructor fills in the title and the current name when a playlist is
 * given. The OK handler trims the name and checks it, then passes the playlist's id, or null when
 * there is none, so a single call serves both creating and renaming. A failed save is recorded and
 * reported, and the dialog stays open with its input.
 */
using MykonosDjDto;
using System;
using System.Windows.Forms;
using Application = FenviRix.Globals.Application;

namespace FenviRix
{
    /// <summary>
    /// Creates a playlist (null) or renames the one given.
    /// </summary>
    public partial class PlaylistForm : Syncfusion.WinForms.Controls.SfForm
    {
        private PlaylistDTO playlistDTO;

        public PlaylistForm(PlaylistDTO playlistDTO)
        {
            InitializeComponent();

            this.playlistDTO = playlistDTO;
            if (playlistDTO != null)
            {
                Text = "Επεξεργασία playlist";
                nameTxtBox.Text = playlistDTO.Name;
            }
        }

        private async void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // A name of only spaces counts as empty; the early return still passes through
                // finally, which resets the cursor.
                if (nameTxtBox.Text.Trim() == "")
                {
                    MessageBox.Show(Properties.Resources.PlaylistRequiredMessage, Application.AssemblyTitle, MessageBoxButtons.OK);
                    return;
                }

                WebApiCaller webApiCaller = new WebApiCaller(Application.WebApiUrl);
                // The trimmed name is sent, so surrounding spaces are never stored.
                await webApiCaller.SavePlaylistAsync(TenantData.TenantId, playlistDTO?.PlaylistId, nameTxtBox.Text.Trim());

                // The caller of ShowDialog can tell a completed save from a cancel by this result.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;

                ExceptionHandler.RecordException(ex);

                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
