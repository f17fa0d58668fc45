using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using CyreBex;
using MykonosDjAudioLib;
using MykonosDjDto;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;

namespace FenviRix
{
    public partial class MainForm : SfForm
    {
        /// <summary>
        /// Plays the online standby library on the open MainForm (set by its constructor); posted to
        /// the form's thread, since playback errors are reported from the player's thread.
        /// </summary>
        public static Action PlayOnlineStandbyStatic;

        /// <summary>
        /// Makes the standby library the tracks of this playlist: rows of tracks no longer in it go
        /// with their files, new tracks are added with an empty DownloadStatus, the library is saved
        /// to its XML file and the standby worker downloads what is missing.
        /// </summary>
        private async Task FillStandbyPlaylist(long standbyPlaylistId, string standbyPlaylistName)
        {
            Cursor.Current = Cursors.WaitCursor;
            WebApiCaller webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
            List<AudioInfoDTO> tracks = await webApiCaller.GetPlaylistTracksAsync(TenantData.TenantId, standbyPlaylistId);
            // The worker walks the rows, so it stops before they change.
            if (onlineStandbyLibraryWorker.IsBusy)
            {
                onlineStandbyLibraryWorker.CancelAsync();
            }
            while (onlineStandbyLibraryWorker.IsBusy)
            {
                await Task.Delay(100);
            }

            OnlineStandbyDataSet.OfflineTrackDataTable offlineTracks = Globals.Application.OnlineStandbyDataSet.OfflineTrack;
            foreach (OnlineStandbyDataSet.OfflineTrackRow row in offlineTracks.ToList())
            {
                if (!tracks.Any(t => t.DbId == row.TrackId))
                {
                    File.Delete(Globals.Application.OnlineStandbyLibraryTracksFolder + "\\" + row.TrackId + ".mp3");
                    offlineTracks.Rows.Remove(row);
                }
            }
            foreach (AudioInfoDTO track in tracks.Where(t => !offlineTracks.Any(r => r.TrackId == t.DbId)))
            {
                OnlineStandbyDataSet.OfflineTrackRow row = (OnlineStandbyDataSet.OfflineTrackRow)offlineTracks.NewRow();
                row.TrackId = track.DbId;
                row["Title"] = track.Title;
                row["Artist"] = track.Artists;
                row["Duration"] = (long)track.Duration;
                row["GenreName"] = track.GenreName;
                row["TopGenreName"] = track.TopGenreName;
                row["CreateDate"] = track.CreateDate;
                offlineTracks.Rows.Add(row);
            }
            Directory.CreateDirectory(Globals.Application.OnlineStandbyLibraryFolder);
            Globals.Application.OnlineStandbyDataSet.WriteXml(Globals.Application.OnlineStandbyLibraryXmlFile);
            onlineStandbyLibraryWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Reads the standby library back from its XML file and, unless the standby worker is
        /// already running, has it download the tracks that are still missing.
        /// </summary>
        private Task RefreshStandbyPlaylist()
        {
            if (!onlineStandbyLibraryWorker.IsBusy && File.Exists(Globals.Application.OnlineStandbyLibraryXmlFile))
            {
                OnlineStandbyDataSet onlineStandbyDataSet = new OnlineStandbyDataSet();
                onlineStandbyDataSet.ReadXml(Globals.Application.OnlineStandbyLibraryXmlFile);
                Globals.Application.OnlineStandbyDataSet = onlineStandbyDataSet;
                if (onlineStandbyDataSet.OfflineTrack.Any(r => r.DownloadStatus == ""))
                {
                    onlineStandbyLibraryWorker.RunWorkerAsync();
                }
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// In offline mode, loads the offline library (CyreBex) that the genre tree, the genre
        /// tracks and the play queue read.
        /// </summary>
        private async Task GetOfflineDataIfNeeded()
        {
            if (Globals.Application.PlayerMode == PlayerMode.Offline)
            {
                OfflineDataSystem.DataSet = await Task.Run(() => GetOfflineData());
            }
        }

        /// <summary>
        /// All the offline library's data; a missing library file is first made from the schema
        /// that ships in Database\OfflineLibrary.sql.
        /// </summary>
        private static OfflineDorleVanAccDataSet GetOfflineData()
        {
            var connection = OfflineDataSystem.Connection;
            if (!File.Exists(connection.DataSource))
            {
                File.WriteAllBytes(connection.DataSource, new byte[0]);
                connection.Open();
                try
                {
                    foreach (string statement in File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "OfflineLibrary.sql")).Split(';').Where(s => s.Trim().Length > 0))
                    {
                        var command = connection.CreateCommand();
                        command.CommandText = statement;
                        command.ExecuteNonQuery();
                    }
                }
                finally
                {
                    connection.Close();
                }
            }
            return CommonBusiness.GetAllData();
        }

        /// <summary>
        /// "Eκτέλεση OnlineStandby": plays the online standby library.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            PlayOnlineStandbyToPlayer();
        }

        /// <summary>
        /// Switches between online and offline mode: saves the PlayerMode setting, shows the mode,
        /// and reloads the pages from the web API or from the offline library.
        /// </summary>
        private async void togglePlayerModeBtn_Click(object sender, EventArgs e)
        {
            try
            {
                PlayerMode playerMode = Globals.Application.PlayerMode == PlayerMode.Online ? PlayerMode.Offline : PlayerMode.Online;
                Properties.Settings.Default.PlayerMode = playerMode.ToString();
                Properties.Settings.Default.Save();
                Program.InitApplication();
                ShowPlayerMode(playerMode);
                genreTracksGrid.DataSource = null;
                await FillPages();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Shows the player mode and the one the mode button switches to.
        /// </summary>
        private void ShowPlayerMode(PlayerMode playerMode)
        {
            playerModeInfoLbl.Text = "Ο player είναι σε " + playerMode + " λειτουργία";
            togglePlayerModeBtn.Text = "Αλλαγή σε " + (playerMode == PlayerMode.Online ? PlayerMode.Offline : PlayerMode.Online) + " λειτουργία";
        }

        /// <summary>
        /// Keeps the genres checked in the genre tree on this computer: their tracks and MP3 files
        /// are downloaded into the offline library in the background. With none checked, the genre
        /// page opens to check them.
        /// </summary>
        private void offlineLibraryBtn_Click(object sender, EventArgs e)
        {
            if (offlineLibraryWorker.IsBusy)
            {
                MessageBox.Show(Properties.Resources.CannotAddOfflineGenresWhileDownloadingMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                return;
            }
            long[] genreIds = genresTreeView.CheckedNodes.Select(n => Convert.ToInt64(n.Tag)).ToArray();
            if (genreIds.Length == 0)
            {
                navigationTab.SelectedTab = genresNavigationTab;
                return;
            }
            infoLbl.Text = offlineLibraryBtn.Text;
            infoPanel.Visible = true;
            offlineLibraryWorker.RunWorkerAsync(genreIds);
        }

        /// <summary>
        /// Adds the chosen genres (with their parents and languages) and their tracks to the offline
        /// library, downloads each track's file as OfflineLibraryFolder\DbId.mp3, reporting
        /// progress, and saves the library.
        /// </summary>
        private void offlineLibraryWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            long[] genreIds = (long[])e.Argument;
            WebApiCaller webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
            LanguageDTO[] languages = webApiCaller.GetGenresAsync(Globals.Application.Culture).Result;
            OfflineDorleVanAccDataSet ds = GetOfflineData();
            List<Tuple<long, AudioInfoDTO>> tracks = new List<Tuple<long, AudioInfoDTO>>();
            Func<GenreDTO, bool> chosen = null;
            chosen = g => genreIds.Contains(g.GenreId) || g.Genres.Any(chosen);
            foreach (LanguageDTO language in languages.Where(l => l.Genres.Any(chosen)))
            {
                DataRow languageRow = ds.Language.Select().FirstOrDefault(r => r["Title"].ToString() == language.Name)
                    ?? ds.Language.Rows.Add(ds.Language.Select().Select(r => (int)r["LanguageId"]).DefaultIfEmpty(0).Max() + 1, language.Name, "");
                Action<GenreDTO, object> addGenre = null;
                addGenre = (genre, parentGenreId) =>
                {
                    if (ds.Genre.FindByGenreId((int)genre.GenreId) == null)
                    {
                        DataRow genreRow = ds.Genre.NewRow();
                        genreRow["GenreId"] = genre.GenreId;
                        genreRow["ParentGenreId"] = parentGenreId;
                        genreRow["LanguageId"] = languageRow["LanguageId"];
                        genreRow["Name"] = genre.Name;
                        genreRow["IsPublished"] = true;
                        genreRow["SortIndex"] = ds.Genre.Rows.Count;
                        ds.Genre.Rows.Add(genreRow);
                    }
                    if (genreIds.Contains(genre.GenreId))
                    {
                        tracks.AddRange(webApiCaller.GetGenreTracksAsync(TenantData.TenantId, genre.GenreId).Result.Select(t => Tuple.Create(genre.GenreId, t)));
                    }
                    foreach (GenreDTO child in genre.Genres.Where(chosen))
                    {
                        addGenre(child, genre.GenreId);
                    }
                };
                foreach (GenreDTO genre in language.Genres.Where(chosen))
                {
                    addGenre(genre, DBNull.Value);
                }
            }

            try
            {
                Directory.CreateDirectory(Audio.OfflineLibraryFolder);
                for (int i = 0; i < tracks.Count; i++)
                {
                    AudioInfoDTO track = tracks[i].Item2;
                    DataRow trackRow = ds.Track.Rows.Find(track.DbId)
                        ?? ds.Track.Rows.Add(track.DbId, tracks[i].Item1, track.Title, track.Artists, (long)track.Duration, track.CreateDate, false);
                    string file = Audio.OfflineLibraryFolder + track.DbId + ".mp3";
                    if (!File.Exists(file))
                    {
                        using (WebClient webClient = new WebClient())
                        {
                            webClient.DownloadFile(Audio.RemoteSource + track.DbId + ".mp3", file);
                        }
                    }
                    trackRow["IsDownloaded"] = true;
                    offlineLibraryWorker.ReportProgress((i + 1) * 100 / tracks.Count, track.Title);
                }
            }
            finally
            {
                CommonBusiness.SaveAllData(ds);
            }
        }

        private void offlineLibraryWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            infoLbl.Text = offlineLibraryBtn.Text + ": " + e.UserState + " (" + e.ProgressPercentage + "%)";
        }

        /// <summary>
        /// Hides the progress; in offline mode the genre tree reloads with the new genres.
        /// </summary>
        private async void offlineLibraryWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            infoPanel.Visible = false;
            if (e.Error != null)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(e.Error);
            }
            if (Globals.Application.PlayerMode == PlayerMode.Offline)
            {
                await FillPages();
            }
        }

        /// <summary>
        /// Asks the web API whether the tenant's subscription is active and the player is not in
        /// use elsewhere.
        /// </summary>
        private void validateUserWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            WebApiCaller webApiCaller = new WebApiCaller(Globals.Application.WebApiUrl);
            e.Result = webApiCaller.ValidateUser(TenantData.TenantId, Globals.Application.AppGuid.ToString()).Result;
        }

        /// <summary>
        /// A refused check (or one that could not be made) says why, stops the music and closes
        /// the player.
        /// </summary>
        private void validateUserWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string message;
            if (e.Error != null)
            {
                ExceptionHandler.RecordException(e.Error);
                message = Properties.Resources.GeneralExceptionMessage;
            }
            else if (!((UserValidationResultDTO)e.Result).IsSubscriptionActive)
            {
                message = Properties.Resources.SubscriptionExpiredMessage;
            }
            else if (((UserValidationResultDTO)e.Result).IsConcurrentUse)
            {
                message = Properties.Resources.ConcurrentUseMessage;
            }
            else
            {
                return;
            }
            audioPlayer.Stop();
            MessageBox.Show(message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            // A message box still open (MainForm_Shown's) keeps the window disabled, and Mono
            // ignores Close on a disabled window.
            Enabled = true;
            Close();
        }
    }
}
