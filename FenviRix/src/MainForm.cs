/*
 * Loads genres grouped by language, from a web API or from a local business layer depending on the
 * application's player mode, and shows them as a tree whose leaf genres carry a checkbox and a
 * play icon. Clicking a leaf fills a track grid whose drawn icon columns play a track, add it to a
 * playlist, or toggle its exclusion. Playing one genre, or the checked genres and playlists,
 * fetches a track list, replaces the shared audio player's queue, binds that queue to the player
 * grid, starts playback and switches to the player tab. The genres field must be filled before the
 * tree is rebuilt from it, and measureStringGraphics must be set before that rebuild.
 */
using MykonosDjAudioLib;
using MykonosDjDto;
using CyreBex;
using FenviRix.Globals;
using FenviRix.Properties;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.DataGrid.Enums;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FenviRix
{
    public partial class MainForm : SfForm
    {
        /// <summary>
        /// AddGenreNode calls MeasureString on this for every leaf genre, so it must be non-null
        /// before RefreshGenresTree runs.
        /// </summary>
        Graphics measureStringGraphics;

        #region Event Handlers
        /// <summary>
        /// Opens a fixed web address with Process.Start. A launch failure is recorded and reported
        /// with the general error message instead of escaping the event handler.
        /// </summary>
        private void homePicBox_Click(object sender, EventArgs e)
        {
            try
            {
                var url = "https://www.vendor.example/";
                Process.Start(url);
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(ex);
                MessageBox.Show(Resources.GeneralExceptionMessage, FenviRix.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Follows the same launch-and-report pattern as the home icon, for the help page.
        /// </summary>
        private void helpPicBox_Click(object sender, EventArgs e)
        {
            try
            {
                var url = "https://player.vendor.example/Help.aspx";
                Process.Start(url);
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(ex);
                MessageBox.Show(Resources.GeneralExceptionMessage, FenviRix.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Follows the same launch-and-report pattern as the home icon, for a presentation video.
        /// </summary>
        private void videoPresentationPicBox_Click(object sender, EventArgs e)
        {
            try
            {
                var url = "https://youtu.be/7S-KuPQsk3E";
                Process.Start(url);
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(ex);
                MessageBox.Show(Resources.GeneralExceptionMessage, FenviRix.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Loads the language and genre hierarchy for the current culture into the genres field,
        /// then rebuilds the tree from it. The finally block restores the cursor, including the
        /// wait cursor that RefreshGenresTree sets without resetting.
        /// </summary>
        private async System.Threading.Tasks.Task FillGenresTree()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Online mode awaits the web API. Offline mode reads synchronously from the local
                // business layer. Both paths pass the same culture and feed the same rebuild.
                if (Globals.Application.PlayerMode == PlayerMode.Online)
                {
                    var webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
                    this.genres = await webApiCaller.GetGenresAsync(Globals.Application.Culture);
                    RefreshGenresTree();
                }
                else
                {
                    this.genres = CyreBex.GenresBusiness.GetGenres(Globals.Application.Culture);
                    RefreshGenresTree();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, FenviRix.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Rebuilds the whole tree from the genres field, one top-level node per language. An empty
        /// array just leaves the tree cleared. A null array throws at the Length check, and
        /// FillGenresTree's catch reports it.
        /// </summary>
        private void RefreshGenresTree()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (this.genres.Length > 0)
            {
                //FILL GENRES TREEVIEW...
                this.genresTreeView.Nodes.Clear();
                foreach (var language in this.genres)
                {
                    AddLanguageNode(language);
                }
            }
            else
            {
                this.genresTreeView.Nodes.Clear();
            }
        }
        /// <summary>
        /// Creates a top-level language node and then adds its genres recursively. The plus/minus
        /// glyph is forced on even when the language has no genres, and its checkbox is hidden, so
        /// a language node itself is never checked.
        /// </summary>
        private void AddLanguageNode(LanguageDTO languageDTO)
        {
            //Add node
            TreeNodeAdv languageNode = new TreeNodeAdv();
            languageNode.Text = languageDTO.Name;
            languageNode.CheckBox.Visible = false;
            languageNode.ShowPlusMinus = true;
            // A new Font object is created for each node, so every node in the tree is drawn at 11
            // points regardless of the tree's own font.
            languageNode.Font = new System.Drawing.Font(new System.Drawing.FontFamily("Segoe UI"), 11);
            this.genresTreeView.Nodes.Add(languageNode);

            //Check for children
            if ((languageDTO.Genres != null) && (languageDTO.Genres.Count > 0))
            {
                //Fill children nodes recursive
                foreach (var genre in languageDTO.Genres)
                {
                    // Each genre goes under this language node, and AddGenreNode then descends
                    // into that genre's own sub-genres.
                    AddGenreNode(genre, ref languageNode);
                }
            }
        }
        /// <summary>
        /// Adds one genre node under parentNode and recurses into its sub-genres. A genre with no
        /// sub-genres becomes a playable leaf with a checkbox and a play icon. A genre with
        /// sub-genres becomes an expandable group without a checkbox.
        /// </summary>
        private void AddGenreNode(GenreDTO genreDTO, ref TreeNodeAdv parentNode)
        {
            TreeNodeAdv genreNode = new TreeNodeAdv();
            genreNode.Text = genreDTO.Name;
            // The genre id stored in Tag is later read back by NodeMouseClick to load tracks and
            // by PlayToPlayerOnline to collect the checked genres.
            genreNode.Tag = genreDTO.GenreId;
            genreNode.Font = new System.Drawing.Font(new System.Drawing.FontFamily("Segoe UI"), 11);
            genreNode.CheckBox.Visible = genreDTO.Genres.Count == 0;
            genreNode.ShowPlusMinus = genreDTO.Genres.Count > 0;
            // The tooltip is only set when the genre has songs. It shows the song count and the
            // duration as hours:minutes. hh takes the TimeSpan's hours component only, so a
            // duration of 1 day 2 hours shows as 02:00.
            if (genreDTO.SongsCount > 0)
            {
                genreNode.HelpText = $"Τραγούδια: {genreDTO.SongsCount}" + Environment.NewLine + $"Διάρκεια: {genreDTO.Duration.ToString(@"hh\:mm")}";
            }
            parentNode.Nodes.Add(genreNode);

            this.genresTreeView.Refresh();

            //Add play button for terminal nodes
            if (genreDTO.Genres.Count == 0)
            {
                //Add PlayIcon
                PictureBox genrePlayPicBox = new PictureBox();
                genrePlayPicBox.Width = 24;
                genrePlayPicBox.Height = 24;
                genrePlayPicBox.Image = Resources.Play_24x;
                genrePlayPicBox.BackColor = Color.Transparent;
                // The same genre id goes on the icon, because genrePlayPicBox_Click receives only
                // the PictureBox as sender and reads the id from its Tag.
                genrePlayPicBox.Tag = genreDTO.GenreId;
                genrePlayPicBox.Click += new EventHandler(genrePlayPicBox_Click);
                genreNode.CustomControl = genrePlayPicBox;
                SizeF stringSize = measureStringGraphics.MeasureString(genreNode.Text, this.genresTreeView.Font);
                // The icon's x offset shrinks as the plus/minus glyph widens. For example, a
                // 9-pixel glyph gives x = 50 - 9 = 41, with a fixed y of 8.
                genreNode.CustomControlLocation = new System.Drawing.Point(50 - genreNode.PlusMinusSize.Width, 8);
            }


            //Check for children
            if ((genreDTO.Genres != null) && (genreDTO.Genres.Count > 0))
            {
                //Fill children nodes recursive
                foreach (var genre in genreDTO.Genres)
                {
                    // This is the recursion step. Sub-genres go under this genre node at any depth
                    // until the leaves are reached.
                    AddGenreNode(genre, ref genreNode);
                }
            }
        }

        private async void genresTreeView_AfterSelect(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Resources.GeneralExceptionMessage, FenviRix.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }
        private void genresTreeView_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, FenviRix.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }
        /// <summary>
        /// Handles clicks on tree nodes. A leaf click outside its checkbox loads that genre's
        /// tracks into the track grid. A leaf click inside the checkbox clears the selection and
        /// the grid. A group click toggles expansion and clears the grid.
        /// </summary>
        private async void genresTreeView_NodeMouseClick(object sender, TreeViewAdvMouseClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.Node != null)
                {
                    if (!e.Node.HasChildren)
                    {
                        // A leaf is only acted on when the tree has a selected node. The checkbox
                        // hit test uses strict inequalities, so a click exactly on the checkbox
                        // edge counts as a click on the row.
                        if (this.genresTreeView.SelectedNode != null)
                        {
                            //Fill tracks grid
                            if ((e.X > e.Node.CheckBox.Bounds.Left)
                             && (e.X < e.Node.CheckBox.Bounds.Right)
                             && (e.Y > e.Node.CheckBox.Bounds.Top)
                             && (e.Y < e.Node.CheckBox.Bounds.Bottom))
                            {
                                // A click inside the checkbox only checks or unchecks the genre.
                                // The selection and the grid are emptied so that the grid never
                                // shows tracks for a row that was merely ticked.
                                this.genresTreeView.SelectedNodes.Clear();
                                this.genreTracksGrid.DataSource = null;
                            }
                            else
                            {
                                // The grid is nulled before the load starts, so the previous
                                // genre's tracks are not left on screen while the online request
                                // is pending.
                                int genreID = Convert.ToInt32(e.Node.Tag);
                                this.genreTracksGrid.DataSource = null;
                                if (Globals.Application.PlayerMode == PlayerMode.Online)
                                {
                                    var webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
                                    var genreTracks = await webApiCaller.GetGenreTracksAsync(TenantData.TenantId, genreID);
                                    // A later click may have chosen another genre while these loaded.
                                    if (this.genresTreeView.SelectedNode == e.Node)
                                        this.genreTracksGrid.DataSource = genreTracks;
                                }
                                else
                                {
                                    // The offline path loads synchronously and assigns directly,
                                    // so it needs no stale-selection check.
                                    this.genreTracksGrid.DataSource = CyreBex.TracksBusiness.GetTracks(new long[] { genreID });
                                }
                            }
                        }
                    }
                    else
                    {
                        // Only clicks outside the plus/minus glyph toggle expansion here, so a
                        // click anywhere else on a group row opens or closes it. The <= and >=
                        // tests treat a click on the glyph's edge as outside.
                        if ((e.X <= e.Node.PlusMinus.Bounds.Left) || (e.X >= e.Node.PlusMinus.Bounds.Right) || (e.Y <= e.Node.PlusMinus.Bounds.Top) || (e.Y >= e.Node.PlusMinus.Bounds.Bottom))
                        {
                            e.Node.Expanded = !e.Node.Expanded;
                        }
                        this.genreTracksGrid.DataSource = null;
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Resources.GeneralExceptionMessage, FenviRix.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Plays the checked genres and playlists. PlayToPlayerOnline is async void, so control
        /// returns here at its first await. Its errors are handled inside it rather than by this
        /// catch, and this finally resets the cursor before that method finishes.
        /// </summary>
        private void genresPlayBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (Globals.Application.PlayerMode == PlayerMode.Online)
                {
                    // Passing null for both arrays makes PlayToPlayerOnline validate the input and
                    // collect the checked nodes of both trees.
                    PlayToPlayerOnline(null, null);
                }
                else
                {
                    PlayToPlayerOffline();
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Resources.GeneralExceptionMessage, FenviRix.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void selectAllGenresBtn_Click(object sender, EventArgs e)
        {
            try
            {
                CheckAllGenres();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, FenviRix.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }
        /// <summary>
        /// Nodes that don't show a checkbox are left unchanged, but SetCheckChildNodes still visits
        /// all of their descendants. UncheckAllGenres below does the same walk with false.
        /// </summary>
        private void CheckAllGenres()
        {
            foreach (TreeNodeAdv node in this.genresTreeView.Nodes)
            {
                //Check genre groups
                if (node.ShowCheckBox)
                {
                    node.Checked = true;
                }
                SetCheckChildNodes(node, true);
            }
        }
        private void uncheckAllGenresBtn_Click(object sender, EventArgs e)
        {
            try
            {
                UncheckAllGenres();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, FenviRix.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }
        private void UncheckAllGenres()
        {
            foreach (TreeNodeAdv node in this.genresTreeView.Nodes)
            {
                //Check genre groups
                if (node.ShowCheckBox)
                {
                    node.Checked = false;
                }
                SetCheckChildNodes(node, false);
            }
        }
        /// <summary>
        /// Walks the subtree depth-first and sets check on every descendant that shows a checkbox.
        /// A node without children ends the recursion.
        /// </summary>
        private void SetCheckChildNodes(TreeNodeAdv node, bool check)
        {
            //Update nodes children...
            if (node.HasChildren)
            {
                foreach (TreeNodeAdv subNode in node.Nodes)
                {
                    //Check genre groups
                    if (subNode.ShowCheckBox)
                    {
                        subNode.Checked = check;
                    }
                    SetCheckChildNodes(subNode, check);
                }
            }
        }

        /// <summary>
        /// Draws the icon columns of the track grid by hand. Setting Handled suppresses the grid's
        /// default cell content. The row that holds the grid's current cell gets the hover variant
        /// of each icon.
        /// </summary>
        private void genreTracksGrid_DrawCell(object sender, Syncfusion.WinForms.DataGrid.Events.DrawCellEventArgs e)
        {
            try
            {
                if (e.Column.MappingName == "PlayNow")
                {
                    e.Handled = true;
                    if (e.RowIndex == this.genreTracksGrid.CurrentCell.RowIndex)
                        e.Graphics.DrawImage(Resources.Play_40x_hover, e.Bounds.X, e.Bounds.Y);
                    else
                        e.Graphics.DrawImage(Resources.Play_40x, e.Bounds.X, e.Bounds.Y);
                }
                else if (e.Column.MappingName == "PlayNext")
                {
                    e.Handled = true;
                    if (e.RowIndex == this.genreTracksGrid.CurrentCell.RowIndex)
                        e.Graphics.DrawImage(Resources.Next_40x_hover, e.Bounds.X, e.Bounds.Y);
                    else
                        e.Graphics.DrawImage(Resources.Next_40x, e.Bounds.X, e.Bounds.Y);
                }
                else if (e.Column.MappingName == "AddToPlaylist")
                {
                    e.Handled = true;
                    if (e.RowIndex == this.genreTracksGrid.CurrentCell.RowIndex)
                        e.Graphics.DrawImage(Resources.AddToPlaylist_40x_hover, e.Bounds.X, e.Bounds.Y);
                    else
                        e.Graphics.DrawImage(Resources.AddToPlaylist_40x, e.Bounds.X, e.Bounds.Y);
                }
                else if (e.Column.MappingName == "Exclude")
                {
                    e.Handled = true;
                    // The Exclude column draws the exclude icon for included tracks and the
                    // include icon for excluded ones, so the same cell shows the action its click
                    // will perform.
                    var song = (AudioInfoDTO)e.DataRow.RowData;
                    if (!song.IsExcluded)
                    {
                        if (e.RowIndex == this.genreTracksGrid.CurrentCell.RowIndex)
                            e.Graphics.DrawImage(Resources.Exclude_40x_hover, e.Bounds.X, e.Bounds.Y);
                        else
                            e.Graphics.DrawImage(Resources.Exclude_40x, e.Bounds.X, e.Bounds.Y);
                    }
                    else
                    {
                        if (e.RowIndex == this.genreTracksGrid.CurrentCell.RowIndex)
                            e.Graphics.DrawImage(Resources.Include_40x_hover, e.Bounds.X, e.Bounds.Y);
                        else
                            e.Graphics.DrawImage(Resources.Include_40x, e.Bounds.X, e.Bounds.Y);
                    }
                }
                else if (e.Column.MappingName == "NewSong")
                {
                    e.Handled = true;
                    var song = (AudioInfoDTO)e.DataRow.RowData;
                    // CreateDate is subtracted from today's midnight, so time of day yields
                    // fractions. For example, a track created 60 days ago at 12:00 gives 59.5 and
                    // counts as new. When the test fails, the cell is left blank because Handled
                    // is already set.
                    if ((DateTime.Now.Date - song.CreateDate).TotalDays <= 60)
                    {
                        if (e.RowIndex == this.genreTracksGrid.CurrentCell.RowIndex)
                            e.Graphics.DrawImage(Resources.NewTrack_40x_hover, e.Bounds.X, e.Bounds.Y);
                        else
                            e.Graphics.DrawImage(Resources.NewTrack_40x, e.Bounds.X, e.Bounds.Y);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, FenviRix.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }
        /// <summary>
        /// Handles left clicks on the icon columns of a data row. The column's mapping name picks
        /// the action, and clicks on any other column, or with other buttons, do nothing.
        /// </summary>
        private void genreTracksGrid_CellClick(object sender, Syncfusion.WinForms.DataGrid.Events.CellClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.MouseEventArgs.Button == MouseButtons.Left)
                {
                    // Rows without data are ignored, so the casts to AudioInfoDTO below only run
                    // on real track rows.
                    if (e.DataRow.RowData != null)
                    {
                        if (e.DataColumn.GridColumn.MappingName == "PlayNow")
                        {
                            var song = (AudioInfoDTO)e.DataRow.RowData;
                            if (Globals.Application.PlayerMode == PlayerMode.Online)
                            {
                                // Plays the single clicked track right away. The source type
                                // follows the player mode, so the player knows whether to fetch
                                // the track from the web API or a local file.
                                this.audioPlayer.PlayExternal(song, AudioSourceType.WebAPI);
                            }
                            else
                            {
                                this.audioPlayer.PlayExternal(song, AudioSourceType.Local);
                            }
                        }
                        else if (e.DataColumn.GridColumn.MappingName == "AddToPlaylist")
                        {
                            // The playlist dialog's selected id and the track's database id are
                            // sent to the web API whatever the player mode. Cancelling the dialog
                            // skips the call.
                            SelectPlaylistForm selectPlaylistForm = new SelectPlaylistForm();
                            if (selectPlaylistForm.ShowDialog() == DialogResult.OK)
                            {
                                var song = (AudioInfoDTO)e.DataRow.RowData;
                                var webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
                                var result = webApiCaller.AddTrackToPlaylist(selectPlaylistForm.PlaylistId, song.DbId).Result;
                            }
                        }
                        else if (e.DataColumn.GridColumn.MappingName == "Exclude")
                        {
                            // Exclusion only applies to rows whose AudioType is AudioTrack; other
                            // types are ignored.
                            var selectedTrack = (AudioInfoDTO)e.DataRow.RowData;
                            //SKIP EXCLUDE FOR STATION ID TRACKS...
                            if (selectedTrack.AudioType == AudioType.AudioTrack)
                            {
                                // Excluding asks for Yes/No confirmation first. Including an
                                // already excluded track, in the branch below, happens without a
                                // prompt.
                                if (!selectedTrack.IsExcluded)
                                {
                                    MessageForm messageForm = new MessageForm();
                                    if (messageForm.ShowDialog(FenviRix.Globals.Application.AssemblyTitle, Resources.ExcludeTrackConfirmationMessage, MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        WebApiCaller webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
                                        var response = webApiCaller.ExcludeTrack(TenantData.TenantId, selectedTrack.DbId).Result;
                                    }
                                }
                                else
                                {
                                    var webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
                                    var response = webApiCaller.IncludeTrack(TenantData.TenantId, selectedTrack.DbId).Result;
                                }

                                // This reload runs after either branch for every AudioTrack row,
                                // including when the exclusion prompt was answered No.
                                FillSelectedGenreTracks();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Resources.GeneralExceptionMessage, FenviRix.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Gives every PlayNow cell a medium red border.
        /// </summary>
        private void genreTracksGrid_QueryCellStyle(object sender, Syncfusion.WinForms.DataGrid.Events.QueryCellStyleEventArgs e)
        {
            if (e.Column.MappingName == "PlayNow")
            {
                // set different borders for different columns 
                e.Style.Borders.All = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Color.Red, Syncfusion.WinForms.DataGrid.Styles.GridBorderWeight.Medium);
            }
        }

        /// <summary>
        /// Handles the play icon of a leaf genre. PlayGenre records and rethrows its errors, so
        /// this catch is where the user sees the general error message.
        /// </summary>
        private async void genrePlayPicBox_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The Tag holds the GenreId set in AddGenreNode. It is converted through its
                // string form to a long for PlayGenre.
                var genreTag = ((PictureBox)sender).Tag.ToString();
                await PlayGenre(Convert.ToInt64(genreTag));
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Resources.GeneralExceptionMessage, FenviRix.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Replaces the player queue with the tracks of one genre and starts playback. Errors are
        /// logged and rethrown to the caller, which awaits this and shows the error message.
        /// </summary>
        private async Task PlayGenre(long genreId)
        {
            try
            {
                // In online mode the per-track action columns are shown in the player grid before
                // the queue is replaced.
                if (Globals.Application.PlayerMode == PlayerMode.Online)
                {
                    this.playerTracksGrid.Columns["AddToPlaylist"].Visible = true;
                    this.playerTracksGrid.Columns["Delete"].Visible = true;
                    this.playerTracksGrid.Columns["PlayNow"].Visible = true;
                    this.playerTracksGrid.Columns["PlayNext"].Visible = true;
                }

                // One genre and no playlists go to the same track query that PlayToPlayerOnline
                // uses for checked nodes.
                var genres = new List<long>();
                genres.Add(genreId);
                var playlists = new List<long>();
                List<AudioInfoDTO> audioInfos = null;
                if (Globals.Application.PlayerMode == PlayerMode.Online)
                {
                    var webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
                    // Only the online query honours the play-new-tracks-first checkbox. The
                    // offline query below gets the genre ids only.
                    audioInfos = await webApiCaller.GetTracksForPlayerAsync(TenantData.TenantId, genres.ToArray(), playlists.ToArray(), this.playNewTracksFirstChkBox.Checked);
                }
                else
                {
                    audioInfos = CyreBex.TracksBusiness.GetTracksForPlayer(genres.ToArray());
                }
                // A null track list leaves the current queue untouched, and Play below then
                // resumes whatever list the player already holds.
                if (audioInfos != null)
                {
                    // Playback is faded out and the old queue cleared before the new list is
                    // installed, so two lists never overlap in the player.
                    this.audioPlayer.StopWithFade();
                    this.audioPlayer.Clear();
                    List<Audio> audios = null;
                    if (Globals.Application.PlayerMode == PlayerMode.Online)
                    {
                        audios = audioInfos.Select(t => new Audio(t, AudioSourceType.WebAPI)).ToList();
                    }
                    else
                    {
                        audios = audioInfos.Select(t => new Audio(t, AudioSourceType.Local)).ToList();
                    }
                    var audioList = new AudioList(audios);
                    this.audioPlayer.SetAudioList(audioList);

                    // The grid binds to the player's own audio list instead of the local audios
                    // variable, so the grid rows and the queue being played are the same
                    // collection.
                    this.playerTracksGrid.DataSource = this.audioPlayer.AudioList.Audios;
                    this.playerTracksGrid.Refresh();
                    this.playerTracksGrid.Update();
                }

                // After a successful start, the checked genres are cleared and the player tab is
                // brought forward.
                this.audioPlayer.Play();

                //Clear selected
                this.genresTreeView.CheckedNodes.Clear();
                //Change tab
                this.navigationTab.SelectedTab = this.playerNavigationTab;
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(ex);
                throw;
            }
        }
        private void genresTreeView_SizeChanged(object sender, EventArgs e)
        {
            try
            {
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Fetches tracks from the web API for a set of genres and playlists, replaces the player
        /// queue, starts playback and shows the player tab. Errors are recorded and shown here,
        /// because as an async void method its exceptions can't reach the caller.
        /// </summary>
        private async void PlayToPlayerOnline(long[] genreIDs = null, long[] playlistIDs = null)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.playerTracksGrid.Columns["AddToPlaylist"].Visible = true;
                this.playerTracksGrid.Columns["Delete"].Visible = true;
                this.playerTracksGrid.Columns["PlayNow"].Visible = true;
                this.playerTracksGrid.Columns["PlayNext"].Visible = true;
                var genres = new List<long>();
                var playlists = new List<long>();
                // The explicit arrays are used only when both are non-null. If either one is null,
                // the ids are taken from the checked nodes of both trees instead.
                if ((genreIDs != null) && (playlistIDs != null))
                {
                    genres = new List<long>(genreIDs);
                    playlists = new List<long>(playlistIDs);
                }
                else
                {
                    // When ValidateInputForPlayer returns false, the method returns without
                    // touching the player or the grids.
                    if (!ValidateInputForPlayer())
                    {
                        return;
                    }

                    // Checked node tags hold genre or playlist ids and are converted to long for
                    // the query.
                    foreach (TreeNodeAdv node in this.genresTreeView.CheckedNodes)
                    {
                        genres.Add(Convert.ToInt64(node.Tag));
                    }
                    foreach (TreeNodeAdv node in this.playlistsTreeView.CheckedNodes)
                    {
                        playlists.Add(Convert.ToInt64(node.Tag));
                    }
                }
                List<AudioInfoDTO> audioInfos = null;
                var webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
                // The play-new-tracks-first checkbox is passed through to the web API query.
                audioInfos = await webApiCaller.GetTracksForPlayerAsync(TenantData.TenantId, genres.ToArray(), playlists.ToArray(), this.playNewTracksFirstChkBox.Checked);
                if (audioInfos != null)
                {
                    this.audioPlayer.StopWithFade();
                    this.audioPlayer.Clear();
                    List<Audio> audios = null;
                    audios = audioInfos.Select(t => new Audio(t, AudioSourceType.WebAPI)).ToList();
                    var audioList = new AudioList(audios);
                    this.audioPlayer.SetAudioList(audioList);

                    this.playerTracksGrid.DataSource = this.audioPlayer.AudioList.Audios;
                    this.playerTracksGrid.Refresh();
                    this.playerTracksGrid.Update();
                }
                //PLAY...
                this.audioPlayer.Play();
                //Clear selected
                this.genresTreeView.CheckedNodes.Clear();
                // Both trees lose their checks after playback starts, so the next play begins from
                // an empty selection.
                this.playlistsTreeView.CheckedNodes.Clear();
                //Change tab
                this.navigationTab.SelectedTab = this.playerNavigationTab;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(Resources.GeneralExceptionMessage, FenviRix.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The button's Tag string, "Play" or "Pause", decides the action. Any other value only
        /// refreshes the grid. A null Tag throws, which the catch reports.
        /// </summary>
        private void playBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (this.playBtn.Tag.ToString() == "Play")
                {
                    this.audioPlayer.Play();
                }
                else if (this.playBtn.Tag.ToString() == "Pause")
                {
                    this.audioPlayer.Pause();
                }
                // The player grid is repainted after the state change so that its rows reflect the
                // new play or pause state.
                this.playerTracksGrid.Refresh();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                //Log exception...
                MessageBox.Show(Resources.GeneralExceptionMessage, FenviRix.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Pauses the player whatever its current state. Errors go to the general error message.
        /// </summary>
        private void pauseBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.audioPlayer.Pause();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                //Log exception...
                MessageBox.Show(Resources.GeneralExceptionMessage, FenviRix.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Declarations
        private Syncfusion.Windows.Forms.Tools.TabControlAdv navigationTab;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv playerNavigationTab;
        /// <summary>
        /// The tree holds language nodes at the top, genre groups below them and checkable leaf
        /// genres with play icons at the bottom.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.TreeViewAdv genresTreeView;
        /// <summary>
        /// Shows the tracks of the clicked leaf genre. Its PlayNow, PlayNext, AddToPlaylist,
        /// Exclude and NewSong columns are drawn as icons.
        /// </summary>
        private Syncfusion.WinForms.DataGrid.SfDataGrid genreTracksGrid;
        private System.Windows.Forms.Button playBtn;
        /// <summary>
        /// Bound to the audio player's current list. PlayGenre and PlayToPlayerOnline rebind it
        /// whenever the queue is replaced.
        /// </summary>
        private Syncfusion.WinForms.DataGrid.SfDataGrid playerTracksGrid;
        private Syncfusion.Windows.Forms.Tools.TreeViewAdv playlistsTreeView;
        /// <summary>
        /// Passed to the online track query as its play-new-tracks-first flag.
        /// </summary>
        private System.Windows.Forms.CheckBox playNewTracksFirstChkBox;

        /// <summary>
        /// Volatile because player callbacks may read it off the UI thread; all assignments happen
        /// on the UI thread.
        /// </summary>
        private volatile AudioPlayer audioPlayer = null;

        /// <summary>
        /// Holds the last loaded languages, each with nested genres. FillGenresTree writes it and
        /// RefreshGenresTree reads it. It stays null until the first load.
        /// </summary>
        private LanguageDTO[] genres;
        #endregion
    }
}
