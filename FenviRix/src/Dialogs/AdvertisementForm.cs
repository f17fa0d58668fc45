/*
 * A dialog that creates an advertisement or edits the one passed in. The constructor fills the
 * fields from the DTO when there is one and hides the file row. OK sends either a create call with
 * the chosen MP3 path or an edit call without a file to the web API. On success the dialog closes
 * with OK; otherwise it shows an error and stays open.
 */
using MykonosDjDto;
using System;
using System.Windows.Forms;
using Application = FenviRix.Globals.Application;

namespace FenviRix
{
    /// <summary>
    /// Creates an advertisement from an MP3 file (null) or edits the one given.
    /// </summary>
    public partial class AdvertisementForm : Syncfusion.WinForms.Controls.SfForm
    {
        private AdvertisementDTO advertisementDTO;

        public AdvertisementForm(AdvertisementDTO advertisementDTO)
        {
            InitializeComponent();

            this.advertisementDTO = advertisementDTO;
            // Whether the DTO is null decides both the caption and which web API call okBtn_Click
            // makes.
            if (advertisementDTO != null)
            {
                Text = "Επεξεργασία διαφήμισης";
                nameTxtBox.Text = advertisementDTO.Name;
                // Setting a value outside the control's range of 1 to 1000 throws
                // ArgumentOutOfRangeException.
                repeatUpDown.Value = advertisementDTO.RepeatAfterNumberOfSongs;
                enabledChkBox.Checked = advertisementDTO.Enabled;
                // The file of an existing advertisement is not replaced.
                label3.Visible = fileTxtBox.Visible = browseBtn.Visible = false;
            }
        }

        private void browseBtn_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                fileTxtBox.Text = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Because the handler is async void, every exception is caught here so that none escapes
        /// the event. The cursor is reset both in catch, before the message box, and in finally.
        /// </summary>
        private async void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                WebApiCaller webApiCaller = new WebApiCaller(Application.WebApiUrl);
                bool saved;
                if (advertisementDTO == null)
                {
                    saved = await webApiCaller.NewAdvertisementAsync(TenantData.TenantId, nameTxtBox.Text.Trim(), (int)repeatUpDown.Value, enabledChkBox.Checked, fileTxtBox.Text);
                }
                else
                {
                    // An edit identifies the advertisement by TenantAdvertisementId and sends no
                    // file, matching the hidden file row.
                    saved = await webApiCaller.EditAdvertisementAsync(advertisementDTO.TenantAdvertisementId, nameTxtBox.Text.Trim(), (int)repeatUpDown.Value, enabledChkBox.Checked);
                }

                if (saved)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    // A false result leaves the dialog open, so the user can try again or cancel.
                    MessageBox.Show(Properties.Resources.SaveFailedMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;

                ExceptionHandler.RecordException(ex);

                MessageBox.Show(Properties.Resources.SaveFailedMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
