/*
 * Edits a schedule's name, date range, time of day, enabled flag and the genres and playlists it
 * uses, then creates or updates it through the web API. The constructor builds a genre tree with
 * one node per language and one nested node per genre at any depth. It fills a checked list with
 * the playlist objects themselves and ticks whatever the given schedule already holds. On OK only
 * checked leaf genres, checked playlists and the hour and minute of the time are sent. Any failure
 * is recorded and reported, and the dialog stays open.
 */
using MykonosDjDto;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Application = FenviRix.Globals.Application;

namespace FenviRix
{
    /// <summary>
    /// Creates a schedule (null) or edits the one given: its name, dates, time of day, and the
    /// genres and playlists it plays, checked from the lists the genres and playlists pages show.
    /// </summary>
    public partial class ScheduleForm : Syncfusion.WinForms.Controls.SfForm
    {
        private ScheduleDTO scheduleDTO;

        public ScheduleForm(ScheduleDTO scheduleDTO, LanguageDTO[] genres, PlaylistDTO[] playlists)
        {
            InitializeComponent();

            this.scheduleDTO = scheduleDTO;
            // With no schedule both id lists are empty, so nothing starts checked; a schedule
            // whose genres have ids 3 and 7 yields [3, 7].
            List<long> genreIds = scheduleDTO?.GenreList.Select(g => g.GenreId).ToList() ?? new List<long>();
            List<long> playlistIds = scheduleDTO?.PlaylistList.Select(p => p.PlaylistId).ToList() ?? new List<long>();

            foreach (LanguageDTO language in genres ?? new LanguageDTO[0])
            {
                // Language nodes get no Tag, so CollectCheckedGenres never returns them even when
                // they are checked.
                TreeNode languageNode = genresTreeView.Nodes.Add(language.Name);
                AddGenreNodes(language.Genres, languageNode.Nodes, genreIds);
            }
            foreach (PlaylistDTO playlist in playlists ?? new PlaylistDTO[0])
            {
                // The DTO is the item itself: DisplayMember shows its Name, and okBtn_Click casts
                // the checked items back to PlaylistDTO.
                playlistsListBox.Items.Add(playlist, playlistIds.Contains(playlist.PlaylistId));
            }

            if (scheduleDTO != null)
            {
                Text = "Επεξεργασία προγράμματος";
                nameTxtBox.Text = scheduleDTO.Name;
                startDatePicker.Value = scheduleDTO.StartDate.Date;
                endDatePicker.Value = scheduleDTO.EndDate.Date;
                // ExecutionTime is a string parsed as a TimeSpan and added to today's date, so
                // "21:30" shows as 21:30; a string that cannot be parsed throws from the
                // constructor.
                executionTimePicker.Value = DateTime.Today + TimeSpan.Parse(scheduleDTO.ExecutionTime);
                enabledChkBox.Checked = scheduleDTO.Enabled;
            }
        }

        private void AddGenreNodes(List<GenreDTO> genres, TreeNodeCollection nodes, List<long> checkedIds)
        {
            foreach (GenreDTO genre in genres)
            {
                TreeNode node = nodes.Add(genre.Name);
                node.Tag = genre.GenreId;
                node.Checked = checkedIds.Contains(genre.GenreId);
                // Each genre's Genres list is walked the same way, so it has to be non-null even
                // for leaves.
                AddGenreNodes(genre.Genres, node.Nodes, checkedIds);
            }
        }

        /// <summary>
        /// The checked leaf genres, as on the genres page only leaves are played.
        /// </summary>
        private void CollectCheckedGenres(TreeNodeCollection nodes, List<long> genreIds)
        {
            foreach (TreeNode node in nodes)
            {
                // A checked parent that has children adds nothing itself. Recursion runs whatever
                // a node's state, so a checked leaf under an unchecked parent is still collected.
                if (node.Checked && node.Tag != null && node.Nodes.Count == 0)
                {
                    genreIds.Add((long)node.Tag);
                }
                CollectCheckedGenres(node.Nodes, genreIds);
            }
        }

        private async void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                List<long> genreIds = new List<long>();
                CollectCheckedGenres(genresTreeView.Nodes, genreIds);
                List<long> playlistIds = playlistsListBox.CheckedItems.Cast<PlaylistDTO>().Select(p => p.PlaylistId).ToList();
                // Seconds are dropped: a picker value of 21:30:45 is sent as 21:30:00.
                TimeSpan executionTime = new TimeSpan(executionTimePicker.Value.Hour, executionTimePicker.Value.Minute, 0);

                WebApiCaller webApiCaller = new WebApiCaller(Application.WebApiUrl);
                // A null schedule means create, scoped by tenant and stamped with the current
                // time; otherwise the existing schedule is updated by its id.
                if (scheduleDTO == null)
                {
                    // A name the tenant already uses comes back as ScheduleExists.
                    if (!await webApiCaller.NewScheduleAsync(TenantData.TenantId, nameTxtBox.Text.Trim(), startDatePicker.Value.Date, endDatePicker.Value.Date, executionTime, enabledChkBox.Checked, DateTime.Now, genreIds, playlistIds))
                    {
                        MessageBox.Show("Υπάρχει ήδη πρόγραμμα με αυτό το όνομα.", Application.AssemblyTitle, MessageBoxButtons.OK);
                        // No DialogResult is set, so the dialog stays open for the user to pick
                        // another name.
                        return;
                    }
                }
                else
                {
                    await webApiCaller.EditScheduleAsync(scheduleDTO.ScheduleId, nameTxtBox.Text.Trim(), startDatePicker.Value.Date, endDatePicker.Value.Date, executionTime, enabledChkBox.Checked, genreIds, playlistIds);
                }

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
