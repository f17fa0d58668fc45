using MykonosDjAudioLib;
using MykonosDjDto;
using FenviRix.Properties;
using Janus.Windows.UI.Dock;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FenviRix
{
    public partial class MainForm : SfForm
    {
        /// <summary>
        /// The most genres that one play may take.
        /// </summary>
        private const int MaxCategoriesForPlayer = 50;

        #region Genres and queue
        /// <summary>
        /// At least one genre or playlist must be checked, and no more genres than
        /// MaxCategoriesForPlayer; otherwise the user is told why and nothing plays.
        /// </summary>
        private bool ValidateInputForPlayer()
        {
            if (this.genresTreeView.CheckedNodes.Count == 0 && this.playlistsTreeView.CheckedNodes.Count == 0)
            {
                MessageBox.Show(Resources.SelectCategoriesPlaylistsForPlayerMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                return false;
            }
            if (this.genresTreeView.CheckedNodes.Count > MaxCategoriesForPlayer)
            {
                MessageBox.Show(Resources.OverMaxCategoriesSelectedForPlayerMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reloads the tracks of the selected genre, as a click on its node does, so the grid
        /// shows a track's new Exclude/Include state.
        /// </summary>
        private async void FillSelectedGenreTracks()
        {
            try
            {
                var node = this.genresTreeView.SelectedNode;
                if (node == null || node.HasChildren)
                    return;
                int genreID = Convert.ToInt32(node.Tag);
                if (Globals.Application.PlayerMode == PlayerMode.Online)
                {
                    var webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
                    this.genreTracksGrid.DataSource = await webApiCaller.GetGenreTracksAsync(TenantData.TenantId, genreID);
                }
                else
                {
                    this.genreTracksGrid.DataSource = CyreBex.TracksBusiness.GetTracks(new long[] { genreID });
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }
        /// <summary>
        /// A double click on a leaf genre plays it, as its play icon does.
        /// </summary>
        private async void genresTreeView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var node = this.genresTreeView.SelectedNode;
                if (node != null && !node.HasChildren && node.Tag != null)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    await PlayGenre(Convert.ToInt64(node.Tag));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// The designer's checked colour of playNewTracksFirstChkBox.
        /// </summary>
        private System.Drawing.Color newTracksFirstCheckedColor;

        private void playNewTracksFirstChkBox_CheckedChanged(object sender, EventArgs e)
        {
            // PlayGenre, PlayPlaylist and PlayToPlayerOnline read the check when they ask for the next queue.
            // Mono paints FlatAppearance.CheckedBackColor on the focused button, checked or not: the checked
            // state is shown as the back colour instead, and the focused button keeps it.
            if (newTracksFirstCheckedColor.IsEmpty) newTracksFirstCheckedColor = playNewTracksFirstChkBox.FlatAppearance.CheckedBackColor;
            playNewTracksFirstChkBox.BackColor = playNewTracksFirstChkBox.FlatAppearance.CheckedBackColor = playNewTracksFirstChkBox.Checked ? newTracksFirstCheckedColor : System.Drawing.Color.Empty;
        }
        private void playerTracksGrid_CellButtonClick(object sender, CellButtonClickEventArgs e)
        {
            // The grid's action columns are image columns, whose clicks playerTracksGrid_CellClick
            // handles; it has no button column, so it raises no CellButtonClick.
        }
        private void advertisementsGrid_CellButtonClick(object sender, CellButtonClickEventArgs e)
        {
            // As for the player grid: Edit and Delete are image columns, handled by
            // advertisementsGrid_CellClick.
        }
        #endregion

        #region Search
        private void searchTxtBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SearchTracks();
            }
        }
        private void searchFileBtn_Click(object sender, EventArgs e)
        {
            SearchTracks();
        }
        private void clearSearchBtn_Click(object sender, EventArgs e)
        {
            this.searchTxtBox.Text = "";
            this.searchGrid.DataSource = null;
        }
        /// <summary>
        /// Lists the tracks that match the search text. The rows are Audio objects, like the
        /// player grid's, so the columns bind AudioInfo.* paths; no match leaves the grid empty.
        /// </summary>
        private async void SearchTracks()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
                List<AudioInfoDTO> tracks = await webApiCaller.SearchTracksAsync(TenantData.TenantId, this.searchTxtBox.Text.Trim());
                this.searchGrid.DataSource = tracks?.Select(t => new Audio(t, AudioSourceType.WebAPI)).ToList();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// The same actions as the genre tracks grid: play now, play next and add to a playlist.
        /// </summary>
        private void searchGrid_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.MouseEventArgs.Button == MouseButtons.Left && e.DataRow.RowData != null)
                {
                    var song = ((Audio)e.DataRow.RowData).AudioInfo;
                    var sourceType = (Globals.Application.PlayerMode == PlayerMode.Online) ? AudioSourceType.WebAPI : AudioSourceType.Local;
                    if (e.DataColumn.GridColumn.MappingName == "PlayNow")
                    {
                        this.audioPlayer.PlayExternal(song, sourceType);
                    }
                    else if (e.DataColumn.GridColumn.MappingName == "PlayNext")
                    {
                        this.audioPlayer.SetNextAudio(song, sourceType);
                    }
                    else if (e.DataColumn.GridColumn.MappingName == "AddToPlaylist")
                    {
                        SelectPlaylistForm selectPlaylistForm = new SelectPlaylistForm();
                        if (selectPlaylistForm.ShowDialog() == DialogResult.OK)
                        {
                            var webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
                            var result = webApiCaller.AddTrackToPlaylist(selectPlaylistForm.PlaylistId, song.DbId).Result;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Draws the icon columns as genreTracksGrid_DrawCell does, the current row with the hover
        /// images.
        /// </summary>
        private void searchGrid_DrawCell(object sender, DrawCellEventArgs e)
        {
            try
            {
                bool current = e.RowIndex == this.searchGrid.CurrentCell.RowIndex;
                if (e.Column.MappingName == "PlayNow")
                {
                    e.Handled = true;
                    e.Graphics.DrawImage(current ? Resources.Play_40x_hover : Resources.Play_40x, e.Bounds.X, e.Bounds.Y);
                }
                else if (e.Column.MappingName == "PlayNext")
                {
                    e.Handled = true;
                    e.Graphics.DrawImage(current ? Resources.Next_40x_hover : Resources.Next_40x, e.Bounds.X, e.Bounds.Y);
                }
                else if (e.Column.MappingName == "AddToPlaylist")
                {
                    e.Handled = true;
                    e.Graphics.DrawImage(current ? Resources.AddToPlaylist_40x_hover : Resources.AddToPlaylist_40x, e.Bounds.X, e.Bounds.Y);
                }
                else if (e.Column.MappingName == "NewSong")
                {
                    e.Handled = true;
                    // New means created within the last 60 days, as in the other grids.
                    var song = ((Audio)e.DataRow.RowData).AudioInfo;
                    if ((DateTime.Now.Date - song.CreateDate).TotalDays <= 60)
                    {
                        e.Graphics.DrawImage(current ? Resources.NewTrack_40x_hover : Resources.NewTrack_40x, e.Bounds.X, e.Bounds.Y);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }
        #endregion

        #region Navigation
        /// <summary>
        /// Opens the panel of the selected navigation page and closes the others.
        /// </summary>
        private void navigationTab_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                TabPageAdv[] tabs = { this.playerNavigationTab, this.genresNavigationTab, this.playlistsNavigationTab, this.searchNavigationTab, this.scheduleNavigationTab, this.advertisementsNavigationTab, this.settingsNavigationTab };
                UIPanelBase[] panels = { this.playerPanel, this.genresPanel, this.playlistsPanel, this.searchPanel, this.schedulePanel, this.advertisementsPanel, this.settingsPanel };
                int selected = Array.IndexOf(tabs, this.navigationTab.SelectedTab);
                for (int i = 0; i < panels.Length; i++)
                {
                    panels[i].Closed = (i != selected);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }
        /// <summary>
        /// Folds the navigation column down to its toggle button, or unfolds it to
        /// NavigationPanelWidth.
        /// </summary>
        private void navigationToggleBtn_Click(object sender, EventArgs e)
        {
            bool fold = this.navigationTab.Visible;
            this.navigationTab.Visible = !fold;
            this.navigationLayoutPanel.Width = fold ? this.navigationToggleBtn.Width : Settings.Default.NavigationPanelWidth;
        }
        #endregion

        #region Played tracks
        /// <summary>
        /// Online, each track that starts is added to the tenant's history and marked as the
        /// tenant's last played track. The player may report from its own thread, so the calls run
        /// on a worker; failures are only recorded.
        /// </summary>
        private void audioPlayer_AudioStarted(Audio audio)
        {
            if (Globals.Application.PlayerMode != PlayerMode.Online)
                return;
            long trackId = audio.AudioInfo.DbId;
            Task.Run(async () =>
            {
                await AddTrackToHistory(trackId);
                try
                {
                    var webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
                    await webApiCaller.SetLastDownloadTime(TenantData.TenantId, trackId);
                }
                catch (Exception ex)
                {
                    ExceptionHandler.RecordException(ex);
                }
            });
        }
        #endregion
    }
}
