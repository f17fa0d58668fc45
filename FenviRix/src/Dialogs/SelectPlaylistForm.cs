/*
 * Lets the user pick one of the tenant's playlists. Load fetches them from the web API into the
 * list box, OK copies the chosen item's id into PlaylistId and closes with DialogResult.OK, and
 * Cancel closes without setting it. PlaylistId means something only after an OK result.
 */
using MykonosDjDto;
using System;
using System.Windows.Forms;
using Application = FenviRix.Globals.Application;

namespace FenviRix
{
    /// <summary>
    /// Lists the tenant's playlists; on OK, PlaylistId holds the one chosen.
    /// </summary>
    public partial class SelectPlaylistForm : Syncfusion.WinForms.Controls.SfForm
    {
        public SelectPlaylistForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The id of the playlist chosen
        /// </summary>
        public long PlaylistId { get; private set; }

        /// <summary>
        /// The handler is async void so the await keeps the UI thread free. Every failure is caught
        /// here and leaves the list empty, so the user can then only cancel or get the select-one
        /// message.
        /// </summary>
        private async void SelectPlaylistForm_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                WebApiCaller webApiCaller = new WebApiCaller(Application.WebApiUrl);
                playlistsListBox.DataSource = await webApiCaller.GetPlaylistsAsync(TenantData.TenantId);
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
            if (playlistsListBox.SelectedItem == null)
            {
                MessageBox.Show(Properties.Resources.SelectOnePlaylistMessage, Application.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }

            // The cast holds because the list box is bound only to the PlaylistDTO items fetched
            // on load.
            PlaylistId = ((PlaylistDTO)playlistsListBox.SelectedItem).PlaylistId;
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
