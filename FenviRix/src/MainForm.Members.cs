/*
 * Sets up and tears down the main player window. The constructor first copies the saved fade
 * durations into PlayerSettings and then builds the AudioPlayer. It also wires the player's events
 * and creates a Graphics kept for text measuring. Load copies settings into the controls, and
 * Shown then starts three background workers and awaits the standby refresh and the page filling
 * in sequence. Closing stops playback, asks the schedule worker to stop and saves the settings.
 * Each of these handlers records its own exceptions, so a failure does not escape into the message
 * loop.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using MykonosDjAudioLib;
using MykonosDjDto;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.WinForms.Controls;

namespace FenviRix
{
    public partial class MainForm : SfForm
    {
        /// <summary>
        /// Creates the audio player with the saved fade durations (its playback errors go to
        /// PlaybackErrorOccured, which plays the standby library through this form), then builds
        /// the window.
        /// </summary>
        public MainForm()
        {
            // The settings hold milliseconds, and these are the values the player is created with;
            // MainForm_Load shows the same numbers divided by 1000.
            PlayerSettings.FadeInDuration = Properties.Settings.Default.FadeInDuration;
            PlayerSettings.FadeOutDuration = Properties.Settings.Default.FadeOutDuration;
            audioPlayer = new AudioPlayer();
            audioPlayer.AudioStarted += audioPlayer_AudioStarted;
            // The lambda drops both the audio and the error arguments, so every playback error,
            // whatever its cause, reaches PlaybackErrorOccured in the same way.
            audioPlayer.PlaybackError += (audio, error) => PlaybackErrorOccured();
            // BeginInvoke queues PlayOnlineStandbyToPlayer on this form's UI thread and returns
            // without waiting, so the delegate can be called from worker threads. It needs the
            // window handle to exist and throws InvalidOperationException if called before the
            // handle is created.
            PlayOnlineStandbyStatic = () => BeginInvoke(new Action(PlayOnlineStandbyToPlayer));

            InitializeComponent();

            // CreateGraphics creates the window handle if it does not exist yet. The Graphics
            // lives as long as the form and is used by MainForm_SizeChanged to measure node text;
            // Dispose releases it.
            measureStringGraphics = CreateGraphics();
        }

        protected override void Dispose(bool disposing)
        {
            // Managed objects are released only on an explicit Dispose, not from a finalizer; the
            // null-conditional calls cover a constructor that failed before these fields were set.
            if (disposing)
            {
                components?.Dispose();
                measureStringGraphics?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // A failure part-way skips every later step. For example, a saved duration outside an
            // up-down's Minimum..Maximum throws ArgumentOutOfRangeException, and then the version,
            // volume and mode bar are never set.
            try
            {
                // The controls take seconds; the settings hold milliseconds.
                fadeInDurationUpDown.Value = Properties.Settings.Default.FadeInDuration / 1000m;
                // The m suffix makes this a decimal division, so 2500 becomes 2.5 seconds instead
                // of being truncated to 2.
                fadeOutDurationUpDown.Value = Properties.Settings.Default.FadeOutDuration / 1000m;
                // Appends to whatever text the label already has, so running this twice would
                // repeat the version.
                versionLbl.Text += Globals.Application.AssemblyVersion;
                // Gives the player the track bar's starting value so that sound and slider agree
                // before the user moves the slider.
                audioPlayer.Volume = volumeTrackBar.Value;
                // The mode bar (the mode button, "new tracks first", the links) with the current mode.
                playerModePanel.Visible = true;
                ShowPlayerMode(Globals.Application.PlayerMode);
                // Opens the page of the tab selected at start.
                navigationTab_SelectedIndexChanged(navigationTab, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // The user sees only the general message, and the exception itself goes to the
                // record.
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Starts the now-playing ticks, the subscription check and the schedules' clock, then
        /// reads the standby library back, loads the offline library in offline mode, fills the
        /// genres (from the web API, or from CyreBex offline), and online the playlists,
        /// advertisements and schedules.
        /// </summary>
        private async void MainForm_Shown(object sender, EventArgs e)
        {
            try
            {
                // The three workers run off the UI thread and are not awaited, so they tick
                // alongside the loading below; RunWorkerAsync throws if a worker is still busy, so
                // each one is started here once.
                playerControlsWorker.RunWorkerAsync();
                validateUserWorker.RunWorkerAsync();
                scheduleBackgroundWorker.RunWorkerAsync();
                // The awaits run one after another on the UI thread, so the standby library is
                // read back before any page starts filling.
                await RefreshStandbyPlaylist();
                await FillPages();
            }
            catch (Exception ex)
            {
                // The try covers the awaited tasks too, so exceptions they throw land here instead
                // of escaping this async void handler.
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Fills the pages for the player mode: the genres from the web API, or from the offline
        /// library (loaded first) offline; online also the playlists, advertisements and schedules.
        /// </summary>
        private async Task FillPages()
        {
            // Runs first because in offline mode the genres tree is filled from the library loaded
            // here.
            await GetOfflineDataIfNeeded();
            await FillGenresTree();
            // Offline mode stops after the genres; the playlists, advertisements and schedules are
            // filled only online, one after another.
            if (Globals.Application.PlayerMode == PlayerMode.Online)
            {
                await FillPlaylistsTree();
                await FillAdvertisementsGrid();
                await FillSchedulesGrid();
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Playback stops first so no audio outlives the window.
                audioPlayer.Stop();
                // CancelAsync only sets CancellationPending, so the worker ends only when its loop
                // checks that flag; the other workers get no stop request here.
                scheduleBackgroundWorker.CancelAsync();
                // Persists any changed settings, including the fade durations, for the next start.
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                // Closing errors are recorded without a message box, so the window still closes.
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Puts each playlist's play icon back where FillPlaylistsTree places it for the tree's
        /// new width.
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the top-level nodes are visited; child nodes keep their positions.
                foreach (TreeNodeAdv node in playlistsTreeView.Nodes)
                {
                    // Only nodes that carry a custom control, the play icon, are moved.
                    if (node.CustomControl != null)
                    {
                        SizeF stringSize = measureStringGraphics.MeasureString(node.Text, genresTreeView.Font);
                        // The icon's x is the tree width minus the plus/minus width, the text
                        // width and 50, with y fixed at 8. For example, width 400, plus/minus 16
                        // and text 120.6 (cast to 120) give 400 − 16 − 120 − 50 = 214.
                        node.CustomControlLocation = new Point(playlistsTreeView.Width - node.PlusMinusSize.Width - (int)stringSize.Width - 50, 8);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(ex);
            }
        }

        #region Declarations
        /// <summary>
        /// Holds the components that Dispose releases when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PlaylistDTO[] playlists;
        /// <summary>
        /// Static, so this count and its lock are shared by every MainForm instance rather than
        /// kept per window.
        /// </summary>
        private static int currentPlaybackErrors = 0;
        /// <summary>
        /// A private readonly object used only as a lock target, so no outside code can take the
        /// same lock.
        /// </summary>
        private static readonly object playbackErrorLock = new object();
        private Syncfusion.WinForms.DataGrid.SfDataGrid advertisementsGrid;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv advertisementsNavigationTab;
        private Janus.Windows.UI.Dock.UIPanel advertisementsPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer advertisementsPanelContainer;
        private System.Windows.Forms.ToolStripMenuItem asdfasdfToolStripMenuItem;
        private System.Windows.Forms.Label audioArtistsLbl;
        private System.Windows.Forms.Label audioGenreLbl;
        private System.Windows.Forms.Label audioProgressLbl;
        private Syncfusion.Windows.Forms.Tools.TrackBarEx audioProgressTrackBar;
        private System.Windows.Forms.Label audioTitleLbl;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button checkAllPlaylistsBtn;
        private System.Windows.Forms.Button clearSearchBtn;
        private System.Windows.Forms.Button disableAllSchedulesBtn;
        private System.Windows.Forms.Button editPlaylistBtn;
        private System.Windows.Forms.Button enableAllSchedulesBtn;
        /// <summary>
        /// This and fadeOutDurationUpDown show seconds, while the settings they mirror hold
        /// milliseconds.
        /// </summary>
        private System.Windows.Forms.NumericUpDown fadeInDurationUpDown;
        private System.Windows.Forms.NumericUpDown fadeOutDurationUpDown;
        private Janus.Windows.UI.Dock.UIPanelGroup genresContentPanel;
        private Janus.Windows.UI.Dock.UIPanel genresGenresPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer genresGenresPanelContainer;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv genresNavigationTab;
        private Janus.Windows.UI.Dock.UIPanelGroup genresPanel;
        private System.Windows.Forms.Button genresPlayBtn;
        private System.Windows.Forms.Panel genresToolbarFormsPanel;
        private Janus.Windows.UI.Dock.UIPanel genresToolbarPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer genresToolbarPanelContainer;
        private Janus.Windows.UI.Dock.UIPanel genresTracksPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer genresTracksPanelContainer;
        private System.Windows.Forms.PictureBox helpPicBox;
        private System.Windows.Forms.PictureBox homePicBox;
        private System.Windows.Forms.Label infoLbl;
        private System.Windows.Forms.Panel infoPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private Janus.Windows.UI.Dock.UIPanel loadingPanel;
        private System.Windows.Forms.Panel loadingPanel2;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer loadingPanelContainer;
        private System.Windows.Forms.TableLayoutPanel navigationLayoutPanel;
        private System.Windows.Forms.Button navigationToggleBtn;
        private System.Windows.Forms.Button newAdvertisementBtn;
        private System.Windows.Forms.Button newPlaylistBtn;
        private System.Windows.Forms.Button newScheduleBtn;
        private System.Windows.Forms.Button nextBtn;
        private System.Windows.Forms.Button offlineLibraryBtn;
        private System.ComponentModel.BackgroundWorker offlineLibraryWorker;
        private Janus.Windows.UI.Tab.UITabPage offlineModeSettingsTabPage;
        private Janus.Windows.UI.Tab.UITabPage onlineModeSettingsTabPage;
        private System.ComponentModel.BackgroundWorker onlineStandbyLibraryWorker;
        private System.Windows.Forms.Button onlineStandbySettingsBtn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private Janus.Windows.UI.Dock.UIPanelManager panelManager;
        private System.Windows.Forms.Button pauseBtn;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolStripMenuItem playNowMenuItem;
        private System.Windows.Forms.Panel playerControlsPanel;
        private System.Windows.Forms.SplitContainer playerControlsSplitContainer;
        /// <summary>
        /// Started once in MainForm_Shown, and nothing in these handlers cancels it.
        /// </summary>
        private System.ComponentModel.BackgroundWorker playerControlsWorker;
        private System.Windows.Forms.ContextMenuStrip playerCtxMenu;
        private System.Windows.Forms.Panel playerInfoPanel;
        private System.Windows.Forms.Label playerModeInfoLbl;
        private System.Windows.Forms.Panel playerModePanel;
        private Janus.Windows.UI.Dock.UIPanel playerPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer playerPanelContainer;
        private System.Windows.Forms.SplitContainer playerSplitContainer;
        private Syncfusion.WinForms.DataGrid.SfDataGrid playlistTracksGrid;
        private Janus.Windows.UI.Dock.UIPanelGroup playlistsContentPanel;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv playlistsNavigationTab;
        private Janus.Windows.UI.Dock.UIPanelGroup playlistsPanel;
        private System.Windows.Forms.Button playlistsPlayBtn;
        private Janus.Windows.UI.Dock.UIPanel playlistsPlaylistsPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer playlistsPlaylistsPanelContainer;
        private System.Windows.Forms.Panel playlistsToolbarFormsPanel;
        private Janus.Windows.UI.Dock.UIPanel playlistsToolbarPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer playlistsToolbarPanelContainer;
        private Janus.Windows.UI.Dock.UIPanel playlistsTracksPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer playlistsTracksPanelContainer;
        private System.Windows.Forms.Button previousBtn;
        private System.Windows.Forms.Button removePlaylistBtn;
        /// <summary>
        /// Started in MainForm_Shown and asked to cancel in MainForm_FormClosing.
        /// </summary>
        private System.ComponentModel.BackgroundWorker scheduleBackgroundWorker;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv scheduleNavigationTab;
        private Janus.Windows.UI.Dock.UIPanel schedulePanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer schedulePanelContainer;
        private Syncfusion.WinForms.DataGrid.SfDataGrid schedulesGrid;
        private System.Windows.Forms.Button searchFileBtn;
        private Syncfusion.WinForms.DataGrid.SfDataGrid searchGrid;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv searchNavigationTab;
        private Janus.Windows.UI.Dock.UIPanel searchPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer searchPanelContainer;
        private System.Windows.Forms.TextBox searchTxtBox;
        private System.Windows.Forms.Button selectAllGenresBtn;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv settingsNavigationTab;
        private Janus.Windows.UI.Dock.UIPanel settingsPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer settingsPanelContainer;
        private Janus.Windows.UI.Tab.UITab settingsTab;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button stopBtn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button toggleMuteBtn;
        private System.Windows.Forms.Button togglePlayerModeBtn;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolTip toolTip;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.UI.Dock.UIPanel uiPanel2;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel2Container;
        private Janus.Windows.UI.Dock.UIPanel uiPanel3;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel3Container;
        private Janus.Windows.UI.Dock.UIPanel uiPanel5;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel5Container;
        private Janus.Windows.UI.Dock.UIPanel uiPanel6;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel6Container;
        private Janus.Windows.UI.Dock.UIPanel uiPanel7;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel7Container;
        private Janus.Windows.UI.Dock.UIPanel uiPanel8;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel8Container;
        private System.Windows.Forms.Button uncheckAllGenresBtn;
        private System.Windows.Forms.Button uncheckAllPlaylistsBtn;
        /// <summary>
        /// Started in MainForm_Shown together with the player and schedule workers.
        /// </summary>
        private System.ComponentModel.BackgroundWorker validateUserWorker;
        private System.Windows.Forms.Label versionLbl;
        private System.Windows.Forms.PictureBox videoPresentationPicBox;
        private Janus.Windows.Common.VisualStyleManager visualStyleManager;
        /// <summary>
        /// Its value at load becomes the player's volume in MainForm_Load.
        /// </summary>
        private Syncfusion.Windows.Forms.Tools.TrackBarEx volumeTrackBar;
        #endregion
    }
}
