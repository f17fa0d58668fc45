/*
 * Connects the main form's player panel to the audio player object. Buttons and track bars pass on
 * stop, previous, next, volume, mute and seek requests. A background worker reports progress once
 * a second, and on the UI thread each report refreshes the track grid, the labels, the progress
 * bar and the play/pause button from the player's current audio. The track grid paints its own
 * icon columns, and clicks on them play a track now, queue it next, add it to a playlist through
 * the web API, or remove it. Two loaders build an audio list, one from the local library by
 * checked genres and one from the downloaded rows of the online-standby data set, then hand it to
 * the player and start playback. The mute state lives in the mute button's Tag: Mute and Unmute
 * set it and the toggle handler reads it.
 */
namespace FenviRix
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using MykonosDjAudioLib;
    using MykonosDjDto;
    using CyreBex;

    using Syncfusion.Windows.Forms.Tools;
    using Syncfusion.WinForms.Controls;
    using Syncfusion.WinForms.DataGrid;
    using Syncfusion.WinForms.DataGrid.Events;

    public partial class MainForm : SfForm
    {
        #region general code


        /// <summary>
        /// Stops playback at once, with no fade, and does not call Clear. StopAndClearPlayer does
        /// both, and also unbinds the grid.
        /// </summary>
        private void stopBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                audioPlayer.Stop();
            }
            catch (Exception ex)
            {
                // The cursor goes back to normal before the error box so the box is not shown
                // under a wait cursor. The other handlers in this file follow the same reset,
                // message and record pattern.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Asks the player to go back to the previous entry of its current list.
        /// </summary>
        private void previousBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                audioPlayer.PlayPrevious();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Moves on to the next track. The flag is the player's own argument, and this button
        /// always passes true.
        /// </summary>
        private void nextBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                audioPlayer.PlayNext(true);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void audioProgressTrackBar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the thumb at least 20 seconds short of the end. Setting Value here raises
                // ValueChanged again, but the second pass finds Value below the limit and stops.
                // If Maximum is under 20 (1, as the designer sets it, until a track plays) the
                // thumb goes to Minimum: the bar refuses a value below it.
                if (audioProgressTrackBar.Value >= audioProgressTrackBar.Maximum - 20)
                {
                    audioProgressTrackBar.Value = Math.Max(audioProgressTrackBar.Minimum, audioProgressTrackBar.Maximum - 20);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Any change to the volume bar also unmutes, whether it comes from dragging, the keyboard
        /// or the click handler below. Unmute reapplies the bar's value and switches the mute
        /// button's Tag and icon back.
        /// </summary>
        private void volumeTrackBar_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                audioPlayer.Volume = volumeTrackBar.Value;
                Unmute();

            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// The Tag records which method ran last. "Unmute" means the sound is on, so a click mutes.
        /// Any other value unmutes.
        /// </summary>
        private void toggleMuteBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (toggleMuteBtn.Tag.ToString() == "Unmute")
                {
                    Mute();
                }
                else
                {
                    Unmute();
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;

                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Only the player's volume drops to 0. volumeTrackBar.Value is left alone, so Unmute can
        /// restore the earlier level. Setting the bar here would also raise its ValueChanged, and
        /// that unmutes again.
        /// </summary>
        private void Mute()
        {
            audioPlayer.Volume = 0;
            toggleMuteBtn.Tag = "Mute";
            toggleMuteBtn.Image = Properties.Resources.Mute24x;
        }

        /// <summary>
        /// While muted, the volume bar is the only place the chosen level is kept, so Unmute reads
        /// it back from there.
        /// </summary>
        private void Unmute()
        {
            audioPlayer.Volume = volumeTrackBar.Value;
            toggleMuteBtn.Tag = "Unmute";
            toggleMuteBtn.Image = Properties.Resources.Unmute24x;
        }

        /// <summary>
        /// Runs on a worker thread and never returns on its own. It does no UI work itself.
        /// ReportProgress(0) once a second makes ProgressChanged run on the thread that started the
        /// worker. The percentage is always 0 and the handler ignores it. ReportProgress throws
        /// InvalidOperationException unless the worker has WorkerReportsProgress set.
        /// </summary>
        private void playerControlsWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                while (true)
                {
                    ((System.ComponentModel.BackgroundWorker)sender).ReportProgress(0);
                    System.Threading.Thread.Sleep(1000);
                }
            }
            // The runtime aborts the endless loop when the program or its domain ends; a message box
            // then would hold the ending up.
            catch (Exception ex) when (!(ex is System.Threading.ThreadAbortException))
            {
                ExceptionHandler.RecordException(ex);

                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void playerControlsWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                // Refreshing the grid on every tick makes DrawCell run again, so the
                // playback-state column and the hover icons stay current.
                playerTracksGrid.Refresh();

                if (audioPlayer.CurrentAudio != null)
                {
                    audioTitleLbl.Text = audioPlayer.CurrentAudio.AudioInfo.Title;
                    audioArtistsLbl.Text = audioPlayer.CurrentAudio.AudioInfo.Artists;
                    audioGenreLbl.Text = audioPlayer.CurrentAudio.AudioInfo.GenreName;
                    // The range is reset each tick from the current track's length, cut down to
                    // whole seconds. A track of 3:45.7 gives a Maximum of 225.
                    audioProgressTrackBar.Maximum = (int)audioPlayer.CurrentAudio.TotalTime.TotalSeconds;
                    audioProgressTrackBar.Enabled = true;
                    // Value is skipped when the length is 0, because Maximum is then 0 too.
                    // Otherwise setting Value raises ValueChanged, which clamps it. At 210 s of a
                    // 225 s track the thumb sits at 205 while the label still reads 00:03:30.
                    if (audioPlayer.CurrentAudio.TotalTime.TotalSeconds != 0)
                    {
                        audioProgressTrackBar.Value = (int)audioPlayer.CurrentAudio.CurrentTime.TotalSeconds;
                    }
                    // The "hh" format takes only the hours part of the TimeSpan, so 225.7 s shows
                    // as 00:03:45 and a time of a day or more loses its days.
                    audioProgressLbl.Text = audioPlayer.CurrentAudio.CurrentTime.ToString(@"hh\:mm\:ss") + " / " + audioPlayer.CurrentAudio.TotalTime.ToString(@"hh\:mm\:ss");
                    // The button shows the next action: a Pause icon while playing and a Play icon
                    // in any other state. The Tag matches the icon.
                    if (audioPlayer.CurrentAudio.PlaybackState == PlaybackState.Playing)
                    {
                        playBtn.Image = Properties.Resources.Pause_32x;
                        playBtn.Tag = "Pause";
                    }
                    else
                    {
                        playBtn.Image = Properties.Resources.Play_32x;
                        playBtn.Tag = "Play";
                    }
                }
                else
                {
                    // With no current audio, the labels are emptied and the bar is reset and
                    // disabled. A disabled bar gets no mouse events, so its MouseDown seek cannot
                    // run without a track.
                    audioTitleLbl.Text = "";
                    audioArtistsLbl.Text = "";
                    audioGenreLbl.Text = "";
                    audioProgressLbl.Text = "";
                    audioProgressTrackBar.Value = 0;
                    audioProgressTrackBar.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(ex);

                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void audioProgressTrackBar_Scroll(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Moves the thumb straight to the click point instead of stepping. The click's share of
        /// the width is scaled to the range: X = 60 on a 120 pixel bar with range 0 to 100 gives
        /// 50. Convert.ToInt32 rounds halves to even, so 50.5 becomes 50. Setting Value raises
        /// ValueChanged, which applies the volume and unmutes.
        /// </summary>
        private void volumeTrackBar_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                double p = (double)e.X / volumeTrackBar.Width * (volumeTrackBar.Maximum - volumeTrackBar.Minimum);
                volumeTrackBar.Value = Convert.ToInt32(p);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void audioProgressTrackBar_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Same proportional mapping as for the volume bar: X = 100 on a 400 pixel bar for
                // a 240 second track gives 60 seconds. The clamp in audioProgressTrackBar_ValueChanged
                // runs during this assignment, so the seek uses the clamped Value, not the raw
                // click position.
                double p = (double)e.X / audioProgressTrackBar.Width * (audioProgressTrackBar.Maximum - audioProgressTrackBar.Minimum);
                audioProgressTrackBar.Value = Convert.ToInt32(p);
                if (audioPlayer != null && audioPlayer.CurrentAudio != null)
                {
                    audioPlayer.CurrentAudio.SetPosition(audioProgressTrackBar.Value);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Only left clicks on rows with data do anything. The action is chosen by the column's
        /// MappingName, which uses the same names DrawCell paints icons for.
        /// </summary>
        private void playerTracksGrid_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.MouseEventArgs.Button == MouseButtons.Left && e.DataRow.RowData != null)
                {
                    if(e.DataColumn.GridColumn.MappingName=="PlayNow")
                    {
                        AudioInfoDTO audioInfo = ((Audio)e.DataRow.RowData).AudioInfo;
                        // Play Now uses the offline library only in Offline mode and the online
                        // source otherwise, as Play Next below does.
                        if (Globals.Application.PlayerMode != PlayerMode.Offline)
                        {
                            audioPlayer.PlayExternal(audioInfo, AudioSourceType.Internet);
                        }
                        else
                        {
                            audioPlayer.PlayExternal(audioInfo, AudioSourceType.OfflineLibrary);
                        }
                    }
                    else if (e.DataColumn.GridColumn.MappingName == "PlayNext")
                    {
                        AudioInfoDTO audioInfo = ((Audio)e.DataRow.RowData).AudioInfo;
                        if (Globals.Application.PlayerMode == PlayerMode.Offline)
                        {
                            audioPlayer.SetNextAudio(audioInfo, AudioSourceType.OfflineLibrary);
                        }
                        else
                        {
                            audioPlayer.SetNextAudio(audioInfo, AudioSourceType.Internet);
                        }

                    }
                    else if (e.DataColumn.GridColumn.MappingName == "AddToPlaylist")
                    {
                        // The dialog chooses a playlist. Only on OK are the chosen PlaylistId and
                        // the track's DbId sent. .Result waits for the web call to finish while
                        // the wait cursor shows, and the returned value is not used.
                        SelectPlaylistForm selectPlaylistForm = new SelectPlaylistForm();

                        if (selectPlaylistForm.ShowDialog() == DialogResult.OK)
                        {
                            AudioInfoDTO audioInfo = ((Audio)e.DataRow.RowData).AudioInfo;
                            WebApiCaller webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
                            var result=webApiCaller.AddTrackToPlaylist(selectPlaylistForm.PlaylistId, audioInfo.DbId).Result;
                        }
                    }
                    else if (e.DataColumn.GridColumn.MappingName == "Delete")
                    {
                        // After the first Yes, a library track in Online_Standby mode gets a
                        // second prompt that can exclude it on the server for this tenant. The
                        // track is removed from the local list whichever answer is given to the
                        // second prompt.
                        MessageForm messageForm = new MessageForm();
                        if (messageForm.ShowDialog(Globals.Application.AssemblyTitle, Properties.Resources.RemoveTrackFromPlayerListConfirmationMessage, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            AudioInfoDTO audioInfo = ((Audio)e.DataRow.RowData).AudioInfo;

                            if (Globals.Application.PlayerMode == PlayerMode.Online_Standby && audioInfo.AudioType == AudioType.Library)
                            {
                                MessageForm messageForm2 = new MessageForm();
                                if (messageForm2.ShowDialog(Globals.Application.AssemblyTitle, Properties.Resources.ExcludeTrackConfirmationMessage, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    WebApiCaller webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
                                    var result = webApiCaller.ExcludeTrack(TenantData.TenantId, audioInfo.DbId).Result;
                                }
                            }
                            audioPlayer.RemoveFromAudioList(audioInfo);
                            // If the removed track was the one queued next, the queue is reset
                            // with null so it is not played after removal. Tracks are matched by
                            // UniqueId, not by reference.
                            if (audioPlayer.NextAudio != null && audioPlayer.NextAudio.AudioInfo.UniqueId == audioInfo.UniqueId)
                            {
                                audioPlayer.SetNextAudio(null, AudioSourceType.Internet);
                            }
                            // Unbinding and then rebinding the list makes the grid rebuild its
                            // rows from the list after the removal.
                            playerTracksGrid.DataSource = null;
                            playerTracksGrid.DataSource = audioPlayer.AudioList.Audios;
                            playerTracksGrid.Refresh();
                            playerTracksGrid.Update();
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;

                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Nothing is painted here until the grid has a current cell, since every branch depends on
        /// CurrentCell. Each icon column sets Handled so the grid skips its own drawing. It then
        /// draws the hover icon on the current cell's row and the plain icon on every other row, at
        /// the cell's top-left corner.
        /// </summary>
        private void playerTracksGrid_DrawCell(object sender, DrawCellEventArgs e)
        {
            try
            {
                if (e.Column != null && playerTracksGrid.CurrentCell != null)
                {
                    if (e.Column.MappingName == "PlayNow")
                    {
                        e.Handled = true;
                        if (e.RowIndex == playerTracksGrid.CurrentCell.RowIndex)
                        {
                            e.Graphics.DrawImage(Properties.Resources.Play_40x_hover, e.Bounds.X, e.Bounds.Y);
                        }
                        else
                        {
                            e.Graphics.DrawImage(Properties.Resources.Play_40x, e.Bounds.X, e.Bounds.Y);
                        }
                    }
                    else if (e.Column.MappingName == "PlayNext")
                    {
                        e.Handled = true;
                        if (e.RowIndex == playerTracksGrid.CurrentCell.RowIndex)
                        {
                            e.Graphics.DrawImage(Properties.Resources.Next_40x_hover, e.Bounds.X, e.Bounds.Y);
                        }
                        else
                        {
                            e.Graphics.DrawImage(Properties.Resources.Next_40x, e.Bounds.X, e.Bounds.Y);
                        }
                    }
                    else if (e.Column.MappingName == "Delete")
                    {
                        e.Handled = true;
                        if (e.RowIndex == playerTracksGrid.CurrentCell.RowIndex)
                        {
                            e.Graphics.DrawImage(Properties.Resources.Delete_40x_hover, e.Bounds.X, e.Bounds.Y);
                        }
                        else
                        {
                            e.Graphics.DrawImage(Properties.Resources.Delete_40x, e.Bounds.X, e.Bounds.Y);
                        }
                    }
                    else if (e.Column.MappingName == "AddToPlaylist")
                    {
                        e.Handled = true;
                        if (e.RowIndex == playerTracksGrid.CurrentCell.RowIndex)
                        {
                            e.Graphics.DrawImage(Properties.Resources.AddToPlaylist_40x_hover, e.Bounds.X, e.Bounds.Y);
                        }
                        else
                        {
                            e.Graphics.DrawImage(Properties.Resources.AddToPlaylist_40x, e.Bounds.X, e.Bounds.Y);
                        }
                    }
                    else if (e.Column.MappingName == "PlaybackStateForPlayer")
                    {
                        if (audioPlayer.CurrentAudio != null)
                        {
                            if (((Audio)e.DataRow.RowData).AudioInfo.UniqueId == audioPlayer.CurrentAudio.AudioInfo.UniqueId)
                            {
                                e.DisplayText = audioPlayer.CurrentAudio.PlaybackStateForPlayer;
                            }
                            else
                            {
                                if (((Audio)e.DataRow.RowData).PlaybackStateForPlayer == "Paused")
                                {
                                    e.DisplayText = "Played";
                                }
                                else
                                {
                                    e.DisplayText = ((Audio)e.DataRow.RowData).PlaybackStateForPlayer;
                                }
                               
                            }
                            if (e.DisplayText == "Playing" || e.DisplayText == "Paused")
                            {
                                e.Style.TextColor = Color.FromArgb(251, 150, 120);
                                e.Style.Font.Bold = true;
                            }
                            else
                            {
                                e.Style.TextColor = Color.FromArgb(65, 135, 211);
                            }
                        }
                    }
                    else if (e.Column.MappingName == "NewSong")
                    {
                        e.Handled = true;
                        AudioInfoDTO audioInfo = ((Audio)e.DataRow.RowData).AudioInfo;
                        if ((DateTime.Now.Date - audioInfo.CreateDate).TotalDays <= 60)
                        {
                            if (e.RowIndex == playerTracksGrid.CurrentCell.RowIndex)
                            {
                                e.Graphics.DrawImage(Properties.Resources.NewTrack_40x_hover, e.Bounds.X, e.Bounds.Y);
                            }
                            else
                            {
                                e.Graphics.DrawImage(Properties.Resources.NewTrack_40x, e.Bounds.X, e.Bounds.Y);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(ex);

                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a new list from the offline library for the checked genres and starts it. When
        /// ValidateInputForPlayer returns false, nothing is changed.
        /// </summary>
        private void PlayToPlayerOffline()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (!ValidateInputForPlayer())
                {
                    return;
                }

                // Each checked genre node carries its id in Tag. A tag that cannot convert to long
                // throws into the catch below, and the player is not touched.
                List<long> genresIds = new List<long>();
                foreach (TreeNodeAdv checkedNode in genresTreeView.CheckedNodes)
                {
                    genresIds.Add(Convert.ToInt64(checkedNode.Tag));
                }

                List<long> playlistsIds = new List<long>();
                foreach (TreeNodeAdv checkedNode in playlistsTreeView.CheckedNodes)
                {
                    playlistsIds.Add(Convert.ToInt64(checkedNode.Tag));
                }


                List<AudioInfoDTO> tracks = null;
                tracks = TracksBusiness.GetTracksForPlayer(genresIds.ToArray());

                // When tracks come back, the old playback fades out and the player is cleared.
                // Each DTO is wrapped as an OfflineLibrary Audio, and the new list goes to the
                // player and the grid. Play is called whether or not a new list was set.
                if (tracks != null)
                {
                    audioPlayer.StopWithFade();
                    audioPlayer.Clear();
                    List<Audio> audios = null;
                    audios = tracks.Select(t => new Audio(t, AudioSourceType.OfflineLibrary)).ToList();
                    AudioList audioList = new AudioList(audios);
                    audioPlayer.SetAudioList(audioList);
                    playerTracksGrid.DataSource = audioPlayer.AudioList.Audios;
                    playerTracksGrid.Refresh();
                    playerTracksGrid.Update();
                }

                audioPlayer.Play();

                // The genre checks are cleared and the player tab is shown, so the next load
                // starts from an empty selection.
                genresTreeView.CheckedNodes.Clear();
                navigationTab.SelectedTab = playerNavigationTab;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;

                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Does nothing unless the standby library XML file exists. The four action columns are
        /// hidden, so this list cannot be played out of order, queued, added or deleted from the
        /// grid. Audio.LocalSource is set on the type, not on one instance. It points at the tracks
        /// folder with a trailing backslash and is set before the list is built and played.
        /// </summary>
        private void PlayOnlineStandbyToPlayer()
        {
            try
            {
                Console.WriteLine("Main.PlayOnlineStandbyToPlayer() start");
                OnlineStandbyDataSet onlineStandbyDataSet = Globals.Application.OnlineStandbyDataSet;
                if (System.IO.File.Exists(Globals.Application.OnlineStandbyLibraryXmlFile))
                {
                    Console.WriteLine("Main.PlayOnlineStandbyToPlayer() start");
                    // DoEvents lets waiting window messages run between stopping, clearing and
                    // rebinding, so the UI can process what those steps raise before the next one.
                    audioPlayer.Stop();
                    Application.DoEvents();
                    audioPlayer.Clear();
                    Application.DoEvents();
                    playerTracksGrid.Columns["AddToPlaylist"].Visible = false;
                    playerTracksGrid.Columns["Delete"].Visible = false;
                    playerTracksGrid.Columns["PlayNow"].Visible = false;
                    playerTracksGrid.Columns["PlayNext"].Visible = false;
                    Audio.LocalSource = Globals.Application.OnlineStandbyLibraryTracksFolder + "\\";

                    // Only rows whose DownloadStatus is 'Downloaded' are played. Tracks not yet
                    // downloaded stay out of the list.
                    OnlineStandbyDataSet.OfflineTrackRow[] rows = (OnlineStandbyDataSet.OfflineTrackRow[])onlineStandbyDataSet.OfflineTrack.Select("DownloadStatus='Downloaded'");
                    // TrackId and Duration are stored as long and narrowed to int. A Duration of
                    // 245 gives a DurationTime of 00:04:05. Every track starts with IsExcluded
                    // false. A null in a long or DateTime column makes Field<T> throw, and the
                    // catch below handles it.
                    List<AudioInfoDTO> tracks = rows.AsEnumerable().Select(dr => new AudioInfoDTO() { DbId = (int)dr.Field<long>("TrackId"), Title = dr.Field<string>("Title"), Artists = dr.Field<string>("Artist"), Duration = (int)dr.Field<long>("Duration"), DurationTime = TimeSpan.FromSeconds((double)dr.Field<long>("Duration")), GenreName = dr.Field<string>("GenreName"), TopGenreName = dr.Field<string>("TopGenreName"), CreateDate = dr.Field<DateTime>("CreateDate"), IsExcluded = false }).ToList();

                    Console.WriteLine("Main.PlayOnlineStandbyToPlayer() after list");

                    List<Audio> audios = null;
                    Console.WriteLine("Main.PlayOnlineStandbyToPlayer() tracks==null: " + (tracks == null));
                    audios = tracks.Select(t => new Audio(t, AudioSourceType.OnlineStandbyLibrary)).ToList();
                    AudioList audioList = new AudioList(audios);

                    audioPlayer.SetAudioList(audioList);
                    // Invoke runs each step on the thread that owns the grid, and it runs at once
                    // when the caller is already on that thread.
                    playerTracksGrid.Invoke(new Action(() => { playerTracksGrid.DataSource = audioPlayer.AudioList.Audios; }));
                    playerTracksGrid.Invoke(new Action(() => { playerTracksGrid.Refresh(); }));
                    playerTracksGrid.Invoke(new Action(() => { playerTracksGrid.Update(); }));
                    Console.WriteLine("Main.PlayOnlineStandbyToPlayer() after Update");
                    Application.DoEvents();
                    audioPlayer.Play();

                    genresTreeView.CheckedNodes.Clear();
                    navigationTab.SelectedTab = playerNavigationTab;
                    Console.WriteLine("Main.PlayOnlineStandbyToPlayer()  end");
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;

                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Clone copies only the schema and Copy copies the schema and the rows, so the table
        /// passed in is never changed. Each pass imports a random remaining row and then removes
        /// it. Random picks stop when 2 rows are left, and those two go last in their current
        /// order. With 5 rows: 3 random picks, then the last 2. With fewer than 2 rows the indexing
        /// throws, and the catch returns whatever was imported so far.
        /// </summary>
        private static System.Data.DataTable ShuffleTracks(System.Data.DataTable dt)
        {
            System.Data.DataTable shuffled = dt.Clone();

            try
            {
                System.Data.DataTable dtClone = dt.Copy();
                System.Random random = new System.Random();

                while (dtClone.Rows.Count > 2)
                {
                    int randomIndex = random.Next(dtClone.Rows.Count);
                    shuffled.ImportRow(dtClone.Rows[randomIndex]);
                    dtClone.Rows[randomIndex].Delete();   // Note: Don't use RemoveAt
                    // Delete only marks a row as deleted when it came from the copy unchanged.
                    // AcceptChanges commits the deletion, so Rows.Count drops and later indexes
                    // skip the row that was taken.
                    dtClone.AcceptChanges();
                }

                // the last 2 rows:
                shuffled.ImportRow(dtClone.Rows[0]);
                shuffled.ImportRow(dtClone.Rows[1]);

                return shuffled;
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(ex);
            }

            return shuffled;
        }

        /// <summary>
        /// The caller chooses a fade or an immediate stop. The list is then cleared and the grid
        /// unbound so it shows no leftover rows.
        /// </summary>
        public void StopAndClearPlayer(bool stopWithFadeOut)
        {
            if (stopWithFadeOut)
            {
                audioPlayer.StopWithFade();
            }
            else
            {
                audioPlayer.Stop();
            }
            audioPlayer.Clear();
            playerTracksGrid.DataSource = null;
        }
        /// <summary>
        /// A failed history call is only recorded. No message box is shown, and the returned task
        /// always completes without an error.
        /// </summary>
        private async Task AddTrackToHistory(long trackId)
        {
            try
            {
                WebApiCaller webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
                await webApiCaller.AddTrackToHistory(TenantData.TenantId, trackId);
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// The await lets the message loop run, which can reset the cursor, so the wait cursor is
        /// set again. The finally block restores it whether the call succeeded or failed.
        /// </summary>
        private async Task FillAdvertisementsGrid()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                WebApiCaller webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
                AdvertisementDTO[] advertisements = await webApiCaller.GetAdvertisementsAsync(TenantData.TenantId);

                Cursor.Current = Cursors.WaitCursor;
                advertisementsGrid.DataSource = advertisements;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion
    }
}
