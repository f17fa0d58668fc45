/*
 * Handles the advertisement grid, the playlist tree with its track grid, the fade settings, the
 * background download of the standby track library, and the counting of playback errors for the
 * main form. Most actions create a WebApiCaller for the configured URL, call the service for the
 * current tenant, then reload the affected grid or tree from the service rather than editing it in
 * place. Playlist tree nodes and their play icons carry the playlist id in Tag, and the click,
 * edit and remove handlers read it back from there. The standby download worker shares
 * Globals.Application.OnlineStandbyDataSet with the rest of the program, and the settings button
 * can cancel it. Playback errors are counted in a static counter guarded by playbackErrorLock.
 */
using MykonosDjAudioLib;
using MykonosDjDto;
using CyreBex.OfflineDorleVanAccDataSetTableAdapters;
using FenviRix.Globals;
using Runtime;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Styles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace FenviRix
{
    public partial class MainForm : SfForm
    {
        /// <summary>
        /// Passing null opens the form for a new advertisement; the grid is reloaded only when the
        /// dialog returns OK, so a cancelled dialog leaves the grid as it was.
        /// </summary>
        private void newAdvertisementBtn_Click(object sender, EventArgs e)
        {
            try
            {
                AdvertisementForm advertisementForm = new AdvertisementForm(null);
                if (advertisementForm.ShowDialog() == DialogResult.OK)
                {
                    FillAdvertisementsGrid();
                }

            }
            catch (Exception ex)
            {
                // The error is shown as a generic message and recorded, but not rethrown, so the
                // form keeps running after a failed click.
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Routes a click by the column's MappingName: "Edit" opens the edit dialog and "Delete"
        /// asks for confirmation and removes the advertisement through the service; these are the
        /// icon columns painted in advertisementsGrid_DrawCell.
        /// </summary>
        private void advertisementsGrid_CellClick(object sender, CellClickEventArgs e)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Only the left button acts; right and middle clicks fall through with no effect.
                if (e.MouseEventArgs.Button == MouseButtons.Left)
                {
                    // Rows that carry no bound item have a null RowData and are ignored, which
                    // keeps the AdvertisementDTO casts below from failing.
                    if (e.DataRow.RowData != null)
                    {
                        if (e.DataColumn.GridColumn.MappingName == "Edit")
                        {
                            AdvertisementDTO advertisementDTO = (AdvertisementDTO)e.DataRow.RowData;
                            EditAdvertisement(advertisementDTO);
                        }
                        else if (e.DataColumn.GridColumn.MappingName == "Delete")
                        {
                            AdvertisementDTO advertisementDTO = (AdvertisementDTO)e.DataRow.RowData;
                            MessageForm mf = new MessageForm();
                            if (mf.ShowDialog(Globals.Application.AssemblyTitle, Properties.Resources.RemoveAdvertisementConfirmationMessage, MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                WebApiCaller webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
                                // The call is waited on synchronously through Result, so the UI
                                // stays busy until the service answers.
                                bool deleted = webApiCaller.RemoveAdvertisement(advertisementDTO.TenantAdvertisementId).Result;
                            }
                            // The grid is reloaded whether the user chose Yes or No.
                            FillAdvertisementsGrid();
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                // The cursor is reset here before the message box so the dialog does not show a
                // wait cursor; finally resets it again on every path.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as a new advertisement, but the form receives the existing DTO to edit, and
        /// the grid reloads only on OK.
        /// </summary>
        private void EditAdvertisement(AdvertisementDTO advertisementDTO)
        {
            try
            {
                AdvertisementForm advertisementForm = new AdvertisementForm(advertisementDTO);
                if (advertisementForm.ShowDialog() == DialogResult.OK)
                {
                    FillAdvertisementsGrid();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Asks with the general delete confirmation, removes the advertisement by
        /// TenantAdvertisementId, and reloads the grid only when the service reports success.
        /// </summary>
        private void RemoveAdvertisement(AdvertisementDTO advertisementDTO)
        {

            try
            {
                MessageForm mf = new MessageForm();
                if (mf.ShowDialog(Globals.Application.AssemblyTitle, Properties.Resources.DeleteConfirmationMessage, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // UseWaitCursor keeps the wait cursor over the whole form, while
                    // Cursor.Current changes only the cursor at this moment; both are undone in
                    // finally.
                    UseWaitCursor = true;
                    Cursor.Current = Cursors.WaitCursor;

                    WebApiCaller webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
                    bool deleted = webApiCaller.RemoveAdvertisement(advertisementDTO.TenantAdvertisementId).Result;
                    // When the service returns false the grid is left untouched and no message is
                    // shown.
                    if (deleted)
                    {
                        FillAdvertisementsGrid();
                    }
                }


            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                UseWaitCursor = false;
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                UseWaitCursor = false;
            }
        }

        /// <summary>
        /// Paints the Edit and Delete columns as icons. Setting Handled stops the grid from drawing
        /// the cell itself, and the row holding the current cell gets the hover image so the
        /// selected row stands out. Images are drawn unscaled at the cell's top-left corner.
        /// </summary>
        private void advertisementsGrid_DrawCell(object sender, DrawCellEventArgs e)
        {
            try
            {
                if (e.Column.MappingName == "Edit")
                {
                    e.Handled = true;
                    // Hover is decided by the current cell's row, not by where the mouse is.
                    if (e.RowIndex == this.advertisementsGrid.CurrentCell.RowIndex)
                    {
                        e.Graphics.DrawImage(Properties.Resources.Edit_40x_hover, e.Bounds.X, e.Bounds.Y);
                    }
                    else
                    {
                        e.Graphics.DrawImage(Properties.Resources.Edit_40x, e.Bounds.X, e.Bounds.Y);
                    }
                }
                if (e.Column.MappingName == "Delete")
                {
                    e.Handled = true;
                    if (e.RowIndex == this.advertisementsGrid.CurrentCell.RowIndex)
                    {
                        e.Graphics.DrawImage(Properties.Resources.Delete_40x_hover, e.Bounds.X, e.Bounds.Y);
                    }
                    else
                    {
                        e.Graphics.DrawImage(Properties.Resources.Delete_40x, e.Bounds.X, e.Bounds.Y);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Rebuilds the playlist tree from the service; when it returns no playlists, the tree is
        /// left empty.
        /// </summary>
        private async Task FillPlaylistsTree()
        {
            // Any failure while loading or building nodes is reported and recorded, and the tree
            // keeps whatever state it reached.
            try
            {
                Cursor.Current = Cursors.WaitCursor;


                WebApiCaller webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
                // The result is kept in the playlists field. Awaiting here lets the UI thread keep
                // handling messages during the service call.
                playlists = await webApiCaller.GetPlaylistsAsync(TenantData.TenantId);
                // The wait cursor is set again after the await, because handling messages during
                // the wait can change the current cursor.
                Cursor.Current = Cursors.WaitCursor;

                // The nodes made below own their font and play icon, which go with them.
                foreach (TreeNodeAdv oldNode in playlistsTreeView.Nodes.Cast<TreeNodeAdv>().Where(n => n.CustomControl != null))
                {
                    // Disposal happens before Clear so the old nodes can still be reached. Only
                    // nodes with a custom control are visited, and those are the nodes this method
                    // builds.
                    oldNode.Font.Dispose();
                    oldNode.CustomControl.Dispose();
                }
                playlistsTreeView.Nodes.Clear();
                if (playlists.Length != 0)
                {
                    foreach (PlaylistDTO playlist in playlists)
                    {
                        TreeNodeAdv node = new TreeNodeAdv();
                        // The playlist id in Tag is read back with Convert.ToInt64 by the node
                        // click, edit and remove handlers.
                        node.Tag = playlist.PlaylistId;
                        node.Text = playlist.Name;
                        // Each node gets its own Font instance, which is why the rebuild above
                        // disposes it per node.
                        node.Font = new Font(new FontFamily("Segoe UI"), 11, FontStyle.Regular);
                        node.CheckBox.Visible = false;
                        node.CheckBox.Visible = true;

                        PictureBox pb = new PictureBox();
                        pb.Width = 24;
                        pb.Height = 24;
                        pb.Image = Properties.Resources.Play_24x;
                        pb.BackColor = Color.Transparent;
                        // The icon carries the playlist id as well, so playlistPlayPicBox_Click
                        // can start playback without finding the node.
                        pb.Tag = playlist.PlaylistId;
                        // Every icon shares one handler and tells which playlist it stands for
                        // only through its Tag.
                        pb.Click += playlistPlayPicBox_Click;
                        node.CustomControl = pb;

                        // The node text is measured so the icon can be placed to the left of the
                        // space the text takes.
                        SizeF stringSize = this.measureStringGraphics.MeasureString(node.Text, this.genresTreeView.Font);
                        // x = tree width − expander width − text width − 50, y = 8; for example a
                        // 400 px tree, a 16 px expander and 120 px of text put the icon at x =
                        // 214.
                        node.CustomControlLocation = new Point(this.playlistsTreeView.Width - node.PlusMinusSize.Width - (int)stringSize.Width - 50, 8);

                        playlistsTreeView.Nodes.Add(node);
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Starts playback of the playlist whose icon was clicked. It is async void because it is
        /// an event handler, so errors are caught here instead of reaching a caller.
        /// </summary>
        private async void playlistPlayPicBox_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Tag holds the long PlaylistId set in FillPlaylistsTree; converting through a
                // string gives back the same number.
                string playlistIdStr = ((PictureBox)sender).Tag.ToString();
                await PlayPlaylist(Convert.ToInt64(playlistIdStr));
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Asks the service for player tracks of a single playlist with no genres, ordered by the
        /// new-tracks-first checkbox. It replaces the player's queue, starts playback, clears genre
        /// checks and switches to the player tab.
        /// </summary>
        private async Task PlayPlaylist(long playlistId)
        {
            // The genre list is empty, so only the one playlist id filters the tracks.
            List<long> genreIds = new List<long>();
            List<long> playlistIds = new List<long>();
            playlistIds.Add(playlistId);
            WebApiCaller webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
            List<AudioInfoDTO> trackDTOs = await webApiCaller.GetTracksForPlayerAsync(TenantData.TenantId, genreIds.ToArray(), playlistIds.ToArray(), playNewTracksFirstChkBox.Checked);
            // When the service returns null the current queue is kept, and Play below still runs
            // on that queue.
            if (trackDTOs != null)
            {
                // The current track is stopped with a fade before the queue is cleared and
                // replaced.
                audioPlayer.StopWithFade();
                audioPlayer.Clear();
                // Every track is wrapped in an Audio marked AudioSourceType.PlaylistGenre.
                List<Audio> audios = trackDTOs.Select(t => new Audio(t, AudioSourceType.PlaylistGenre)).ToList();
                AudioList audioList = new AudioList(audios);
                audioPlayer.SetAudioList(audioList);
                // The grid is bound to the player's own list, so it shows the exact queue the
                // player uses.
                playerTracksGrid.DataSource = audioPlayer.AudioList.Audios;
                playerTracksGrid.Refresh();
                playerTracksGrid.Update();
            }

            audioPlayer.Play();

            // Genre checks are cleared so the genre tree no longer shows a selection.
            genresTreeView.CheckedNodes.Clear();
            navigationTab.SelectedTab = playerNavigationTab;
        }

        /// <summary>
        /// A click inside a node's checkbox clears the tree selection and empties the tracks grid.
        /// A click elsewhere on the node loads that playlist's tracks. Nothing happens while the
        /// tree has no selected node.
        /// </summary>
        private async void playlistsTreeView_NodeMouseClick(object sender, TreeViewAdvMouseClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.Node != null)
                {
                    if (playlistsTreeView.SelectedNode != null)
                    {
                        // The comparisons are strict, so a click exactly on the checkbox edge
                        // counts as outside: with Left 4 and Right 20, X = 4 loads tracks, and X =
                        // 5 clears.
                        if ((e.X > e.Node.CheckBox.Bounds.Left) && (e.X < e.Node.CheckBox.Bounds.Right) && (e.Y > e.Node.CheckBox.Bounds.Top) && (e.Y < e.Node.CheckBox.Bounds.Bottom))
                        {
                            playlistsTreeView.SelectedNodes.Clear();
                            playlistTracksGrid.DataSource = null;
                            return;
                        }

                        // The node Tag holds the playlist id set in FillPlaylistsTree.
                        long playlistId = Convert.ToInt64(e.Node.Tag);
                        await FillPlaylistTracks(playlistId);
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Loads one playlist's tracks for the current tenant into the tracks grid.
        /// </summary>
        private async Task FillPlaylistTracks(long playlistId)
        {
            WebApiCaller webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
            List<AudioInfoDTO> tracks = await webApiCaller.GetPlaylistTracksAsync(TenantData.TenantId, playlistId);

            // The grid is cleared before the new list is bound, so it drops the old binding even
            // when the new list is the same type.
            playlistTracksGrid.DataSource = null;
            playlistTracksGrid.DataSource = tracks;
        }

        /// <summary>
        /// Paints the PlayNow and Remove columns as icons in the same way as the advertisement
        /// grid, with the hover image on the current cell's row.
        /// </summary>
        private void playlistTracksGrid_DrawCell(object sender, DrawCellEventArgs e)
        {
            try
            {
                if (e.Column.MappingName == "PlayNow")
                {
                    e.Handled = true;
                    if (e.RowIndex == this.playlistTracksGrid.CurrentCell.RowIndex)
                    {
                        e.Graphics.DrawImage(Properties.Resources.Play_40x_hover, e.Bounds.X, e.Bounds.Y);
                    }
                    else
                    {
                        e.Graphics.DrawImage(Properties.Resources.Play_40x, e.Bounds.X, e.Bounds.Y);
                    }
                }
                else if (e.Column.MappingName == "Remove")
                {
                    e.Handled = true;
                    if (e.RowIndex == this.playlistTracksGrid.CurrentCell.RowIndex)
                    {
                        e.Graphics.DrawImage(Properties.Resources.Delete_40x_hover, e.Bounds.X, e.Bounds.Y);
                    }
                    else
                    {
                        e.Graphics.DrawImage(Properties.Resources.Delete_40x, e.Bounds.X, e.Bounds.Y);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Routes a left click on a track row: "PlayNow" plays that single track at once, and
        /// "Remove" takes it out of the playlist selected in the tree, after confirmation.
        /// </summary>
        private async void playlistTracksGrid_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.MouseEventArgs.Button == MouseButtons.Left)
                {
                    if (e.DataRow.RowData != null)
                    {
                        if (e.DataColumn.GridColumn.MappingName == "PlayNow")
                        {
                            AudioInfoDTO audioInfoDTO = (AudioInfoDTO)e.DataRow.RowData;
                            // The source type depends on the player mode: Online marks the track
                            // PlaylistGenre, and any other mode marks it Manual.
                            if (Globals.Application.PlayerMode == PlayerMode.Online)
                            {
                                audioPlayer.PlayExternal(audioInfoDTO, AudioSourceType.PlaylistGenre);
                            }
                            else
                            {
                               audioPlayer.PlayExternal(audioInfoDTO, AudioSourceType.Manual);
                            }                          
                        }
                        else if (e.DataColumn.GridColumn.MappingName == "Remove")
                        {
                            // The playlist id comes from the selected tree node, so without a
                            // selection Remove does nothing.
                            if (playlistsTreeView.SelectedNode != null)
                            {
                                MessageForm mf = new MessageForm();
                                if (mf.ShowDialog(Globals.Application.AssemblyTitle, Properties.Resources.RemoveTrackFromPlaylistConfirmationMessage, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    long playlistId = Convert.ToInt64(playlistsTreeView.SelectedNode.Tag);
                                    AudioInfoDTO audioInfoDTO = (AudioInfoDTO)e.DataRow.RowData;
                              
                                    WebApiCaller webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
                                    // The track is identified by its DbId. The result is not
                                    // checked: the tracks are reloaded whether or not the service
                                    // reported removal.
                                    bool deleted = webApiCaller.RemoveTrackFromPlaylist(playlistId, audioInfoDTO.DbId).Result;
                                    await FillPlaylistTracks(playlistId);
                                }
                            }

                        }
                    }
                }


            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Gives every cell of the PlayNow column a thick red border on all four sides; other
        /// columns keep their default style.
        /// </summary>
        private void playlistTracksGrid_QueryCellStyle(object sender, QueryCellStyleEventArgs e)
        {
            if (e.Column.MappingName == "PlayNow")
            {
                e.Style.Borders.All = new GridBorder(Color.Red, GridBorderWeight.Thick);
            }
        }

        private void uncheckAllPlaylistsBtn_Click(object sender, EventArgs e)
        {
            try
            {
                UncheckAllPlaylists();

            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Unchecks each top-level node that shows a checkbox, and passes every top-level node to
        /// SetCheckChildNodes with false whether or not it shows one.
        /// </summary>
        private void UncheckAllPlaylists()
        {
            foreach (TreeNodeAdv node in this.playlistsTreeView.Nodes)
            {
                if (node.ShowCheckBox)
                {
                    node.Checked = false;
                }
                SetCheckChildNodes(node, false);
            }
        }

        private void checkAllPlaylistsBtn_Click(object sender, EventArgs e)
        {
            try
            {
                CheckAllPlaylists();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// The same walk as UncheckAllPlaylists, setting the checks to true.
        /// </summary>
        private void CheckAllPlaylists()
        {
            foreach (TreeNodeAdv node in this.playlistsTreeView.Nodes)
            {
                if (node.ShowCheckBox)
                {
                    node.Checked = true;
                }
                SetCheckChildNodes(node, true);
            }
        }

        /// <summary>
        /// Acts only in Online mode; in any other mode the click only toggles the cursor.
        /// </summary>
        private void playlistsPlayBtn_Click(object sender, EventArgs e)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                //--Online
                if (Globals.Application.PlayerMode == PlayerMode.Online)
                {
                    PlayToPlayerOnline(null, null);
                }

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Passing null opens the playlist form for a new playlist; the tree is rebuilt from the
        /// service only on OK.
        /// </summary>
        private async void newPlaylistBtn_Click(object sender, EventArgs e)
        {
            try
            {
                PlaylistForm playlistForm = new PlaylistForm(null);
                if (playlistForm.ShowDialog() == DialogResult.OK)
                {
                    await FillPlaylistsTree();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Edits the single checked playlist, using checkbox state rather than selection. Zero or
        /// several checked nodes show the select-one message instead.
        /// </summary>
        private async void editPlaylistBtn_Click(object sender, EventArgs e)
        {

            try
            {
                if (playlistsTreeView.CheckedNodes.Count == 1)
                {
                    long playlistId = Convert.ToInt64(playlistsTreeView.CheckedNodes[0].Tag);
                    // The DTO is built from the node alone: its Tag gives the id, its Text gives
                    // the name, and the tenant comes from TenantData.
                    PlaylistDTO playlistDTO = new PlaylistDTO
                    {
                        TenantId = TenantData.TenantId,
                        PlaylistId = playlistId,
                        Name = playlistsTreeView.CheckedNodes[0].Text
                    };
                    PlaylistForm playlistForm = new PlaylistForm(playlistDTO);
                    if (playlistForm.ShowDialog() == DialogResult.OK)
                    {
                        await FillPlaylistsTree();
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.SelectOnePlaylistMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Removes the single checked playlist after confirmation, with the same exactly-one rule
        /// as edit, and rebuilds the tree only when the service reports deletion.
        /// </summary>
        private async void removePlaylistBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (playlistsTreeView.CheckedNodes.Count == 1)
                {
                    MessageForm mf = new MessageForm();
                    if (mf.ShowDialog(Globals.Application.AssemblyTitle, Properties.Resources.DeleteConfirmationMessage, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        long playlistId = Convert.ToInt64(playlistsTreeView.CheckedNodes[0].Tag);

                        WebApiCaller webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
                        bool deleted = webApiCaller.RemovePlaylist(playlistId).Result;
                        if (deleted)
                        {
                            await FillPlaylistsTree();
                        }
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.SelectOnePlaylistMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Each opening of the standby settings adds one to a saved counter. When the counter
        /// passes the refresh interval, the standby download worker is cancelled and the counter
        /// goes back to zero. With an interval of 3, the fourth opening cancels and resets it.
        /// </summary>
        private async void onlineStandbySettingsBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The counter is saved at once, so it survives a restart.
                Properties.Settings.Default.OnlineStandby_RefreshCounter += 1;
                Properties.Settings.Default.Save();
                // The interval is passed through Convert.ToInt32 before it is compared.
                if (Properties.Settings.Default.OnlineStandby_RefreshCounter > Convert.ToInt32(Properties.Settings.Default.OnlineStandby_RefreshInterval))
                {
                    onlineStandbyLibraryWorker.CancelAsync();
                    Properties.Settings.Default.OnlineStandby_RefreshCounter = 0;
                    Properties.Settings.Default.Save();
                }
                SettingsForm settings = new SettingsForm(SettingsForm.OnlineStandbyPage);
                if (settings.ShowDialog() == DialogResult.OK)
                {
                    // After OK the standby playlist is reloaded from the id and name now held in
                    // Globals.Application.StandbyPlaylist.
                    StandbyPlaylistDTO standbyPlaylist = Globals.Application.StandbyPlaylist;
                    await FillStandbyPlaylist(standbyPlaylist.StandbyPlaylistId, standbyPlaylist.StandbyPlaylistName);
                    if (Globals.Application.PlayerMode == PlayerMode.Offline)
                    {
                        // Offline mode also makes sure offline data is present and refreshes the
                        // standby playlist before the application is initialised again.
                        await GetOfflineDataIfNeeded();
                        await RefreshStandbyPlaylist();
                    }
                    Program.InitApplication();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Converts the control value from seconds to milliseconds, so 2.5 becomes 2500. It writes
        /// to the settings object and to PlayerSettings, which the player reads at run time.
        /// </summary>
        private void fadeInDurationUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.FadeInDuration = Convert.ToInt32(this.fadeInDurationUpDown.Value * 1000);
                PlayerSettings.FadeInDuration = Convert.ToInt32(this.fadeInDurationUpDown.Value * 1000);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// The same conversion as fade-in: 1.5 becomes 1500 ms, written to the settings and to
        /// PlayerSettings.
        /// </summary>
        private void fadeOutDurationUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Properties.Settings.Default.FadeOutDuration = Convert.ToInt32(this.fadeOutDurationUpDown.Value * 1000);
                PlayerSettings.FadeOutDuration = Convert.ToInt32(this.fadeOutDurationUpDown.Value * 1000);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Runs on the background worker. It walks the standby track rows, downloads each one whose
        /// DownloadStatus is empty to &lt;TrackId&gt;.mp3, and marks it "Downloaded". The rows are
        /// written back to the XML file on cancel, on completion and on failure, so finished
        /// downloads are kept.
        /// </summary>
        private void onlineStandbyLibraryWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                OnlineStandbyDataSet onlineStandbyDataSet = Globals.Application.OnlineStandbyDataSet;

                // The folder for the XML file is created when the file does not exist yet, so the
                // WriteXml calls below have somewhere to write.
                if (!File.Exists(Globals.Application.OnlineStandbyLibraryXmlFile))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(Globals.Application.OnlineStandbyLibraryXmlFile));
                }

                foreach (OnlineStandbyDataSet.OfflineTrackRow trackRow in onlineStandbyDataSet.OfflineTrack.Rows)
                {
                    // Cancellation is checked once before each row, so a download already running
                    // finishes before the worker stops.
                    if (((BackgroundWorker)sender).CancellationPending)
                    {
                        // Progress so far is saved before returning, so the next run skips rows
                        // already marked.
                        if (Globals.Application.OnlineStandbyDataSet.OfflineTrack.Count > 0)
                        {
                            onlineStandbyDataSet.WriteXml(Globals.Application.OnlineStandbyLibraryXmlFile);
                        }
                        return;
                    }

                    // An empty status marks a track not yet downloaded; rows already marked are
                    // skipped, so a new run picks up where the last one stopped.
                    if (trackRow.DownloadStatus == "")
                    {
                        string tracksFolder = Properties.Settings.Default.DropBoxTracksFolder.ToString();
                        // With folder "tracks" and TrackId 42 this gives "/tracks/42"; with an
                        // empty folder it gives "/42". ".mp3" is added when the link is requested.
                        string trackName = ((tracksFolder != "") ? ("/" + tracksFolder) : "") + "/" + trackRow.TrackId.ToString();
                        string link = "";
                        // In a local runtime a fixed link is used instead of asking DropBoxManager
                        // for one.
                        if (RuntimeParams.IsLocal)
                        {

                            link = "https://tracks.example/sample-track.mp3";
                        }
                        else
                        {
                            DropBox.DropBoxManager dropBoxManager = new DropBox.DropBoxManager(Properties.Settings.Default["DropBoxAuthToken"].ToString());
                            link = dropBoxManager.GetTemporaryLink(trackName + ".mp3");
                        }

                        // With an empty link the row keeps its empty status and is tried again on
                        // a later run.
                        if (link != "")
                        {
                            using (WebClient wc = new WebClient())
                            {
                                string downloadsFolder = Globals.Application.OnlineStandbyLibraryTracksFolder;
                                string fileName = trackRow.TrackId.ToString() + ".mp3";
                                if (!Directory.Exists(downloadsFolder))
                                {
                                    Directory.CreateDirectory(downloadsFolder);
                                }

                                // The download is synchronous and writes to the tracks folder
                                // under <TrackId>.mp3.
                                wc.DownloadFile(link, downloadsFolder + "\\" + fileName);
                                trackRow.DownloadStatus = "Downloaded";
                                Globals.Application.OnlineStandbyDataSet = onlineStandbyDataSet;
                            }
                        }
                    }
                }

                // The XML is written only when the track table has rows.
                if (Globals.Application.OnlineStandbyDataSet.OfflineTrack.Count > 0)
                {
                    Globals.Application.OnlineStandbyDataSet.WriteXml(Globals.Application.OnlineStandbyLibraryXmlFile);
                }
            }
            catch (Exception ex)
            {
                // On failure, rows marked before the error are still saved before the error is
                // reported.
                if (Globals.Application.OnlineStandbyDataSet.OfflineTrack.Count > 0)
                {
                    Globals.Application.OnlineStandbyDataSet.WriteXml(Globals.Application.OnlineStandbyLibraryXmlFile);
                }
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// When auto standby on error is enabled, each call adds one to a shared error count. When
        /// the count passes PlaybackErrorRepeatsToInitOfflineMode, standby playback is started, the
        /// count goes back to zero and the method returns true. With a threshold of 3, calls one to
        /// three return false and the fourth returns true. When the option is disabled, the count
        /// does not change.
        /// </summary>
        public static bool PlaybackErrorOccured()
        {
            try
            {
                Console.WriteLine("Main.PlaybackErrorOccured() start");

                if (Properties.Settings.Default.AutoOnlineStandbyModeOnErrorEnabled)
                {
                    // The lock makes the increment, the check and the reset one step, so two
                    // callers cannot both pass the threshold on the same count.
                    lock (playbackErrorLock)
                    {
                        currentPlaybackErrors += 1;
                        if (currentPlaybackErrors > Properties.Settings.Default.PlaybackErrorRepeatsToInitOfflineMode)
                        {
                            Console.WriteLine("Main.PlaybackErrorOccured() before PlayOnlineStandbyStatic");

                            // The delegate runs inside the lock, so other callers wait until it
                            // returns.
                            PlayOnlineStandbyStatic.Invoke();
                            currentPlaybackErrors = 0;
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(ex);
                // The exception is recorded and rethrown, so the caller sees the failure; this
                // static method shows no message box.
                throw;
            }
        }
    }
}
