using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.WinForms.Controls;

namespace FenviRix
{
    public partial class MainForm : SfForm
    {
        /// <summary>
        /// Creates every control, the dark colour scheme, the navigation bar and the panel manager's
        /// dock layout, then builds the panels and finishes the layout through the calls below, in order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.Common.JanusColorScheme janusColorScheme1 = new Janus.Windows.Common.JanusColorScheme();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenviRix.MainForm));
            this.visualStyleManager = new Janus.Windows.Common.VisualStyleManager(this.components);
            this.uiPanel7 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel7Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiPanel8 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel8Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiPanel2 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel2Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiPanel3 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel3Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiPanel5 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel5Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiPanel6 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel6Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.navigationLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.navigationTab = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.playerNavigationTab = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.genresNavigationTab = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.playlistsNavigationTab = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.searchNavigationTab = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.scheduleNavigationTab = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.advertisementsNavigationTab = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.settingsNavigationTab = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.navigationToggleBtn = new System.Windows.Forms.Button();
            this.panelManager = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
            this.searchPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.searchPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.searchGrid = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.clearSearchBtn = new System.Windows.Forms.Button();
            this.searchTxtBox = new System.Windows.Forms.TextBox();
            this.searchFileBtn = new System.Windows.Forms.Button();
            this.advertisementsPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.advertisementsPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.advertisementsGrid = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.newAdvertisementBtn = new System.Windows.Forms.Button();
            this.playerPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.playerPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.playerSplitContainer = new System.Windows.Forms.SplitContainer();
            this.playerControlsSplitContainer = new System.Windows.Forms.SplitContainer();
            this.playerControlsPanel = new System.Windows.Forms.Panel();
            this.previousBtn = new System.Windows.Forms.Button();
            this.nextBtn = new System.Windows.Forms.Button();
            this.toggleMuteBtn = new System.Windows.Forms.Button();
            this.volumeTrackBar = new Syncfusion.Windows.Forms.Tools.TrackBarEx(0, 100);
            this.stopBtn = new System.Windows.Forms.Button();
            this.pauseBtn = new System.Windows.Forms.Button();
            this.playBtn = new System.Windows.Forms.Button();
            this.playerInfoPanel = new System.Windows.Forms.Panel();
            this.audioProgressLbl = new System.Windows.Forms.Label();
            this.audioGenreLbl = new System.Windows.Forms.Label();
            this.audioArtistsLbl = new System.Windows.Forms.Label();
            this.audioTitleLbl = new System.Windows.Forms.Label();
            this.audioProgressTrackBar = new Syncfusion.Windows.Forms.Tools.TrackBarEx(0, 1);
            this.playerTracksGrid = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.settingsPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.settingsPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.settingsTab = new Janus.Windows.UI.Tab.UITab();
            this.onlineModeSettingsTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this.onlineStandbySettingsBtn = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.offlineModeSettingsTabPage = new Janus.Windows.UI.Tab.UITabPage();
            this.offlineLibraryBtn = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.versionLbl = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.fadeOutDurationUpDown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.fadeInDurationUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.genresPanel = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.genresToolbarPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.genresToolbarPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.genresToolbarFormsPanel = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.uncheckAllGenresBtn = new System.Windows.Forms.Button();
            this.selectAllGenresBtn = new System.Windows.Forms.Button();
            this.genresPlayBtn = new System.Windows.Forms.Button();
            this.genresContentPanel = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.genresGenresPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.genresGenresPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.genresTreeView = new Syncfusion.Windows.Forms.Tools.TreeViewAdv();
            this.genresTracksPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.genresTracksPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.genreTracksGrid = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.loadingPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.loadingPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.loadingPanel2 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.playlistsPanel = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.playlistsToolbarPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.playlistsToolbarPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.playlistsToolbarFormsPanel = new System.Windows.Forms.Panel();
            this.removePlaylistBtn = new System.Windows.Forms.Button();
            this.editPlaylistBtn = new System.Windows.Forms.Button();
            this.newPlaylistBtn = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.uncheckAllPlaylistsBtn = new System.Windows.Forms.Button();
            this.checkAllPlaylistsBtn = new System.Windows.Forms.Button();
            this.playlistsPlayBtn = new System.Windows.Forms.Button();
            this.playlistsContentPanel = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.playlistsPlaylistsPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.playlistsPlaylistsPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.playlistsTreeView = new Syncfusion.Windows.Forms.Tools.TreeViewAdv();
            this.playlistsTracksPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.playlistsTracksPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.playlistTracksGrid = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.schedulePanel = new Janus.Windows.UI.Dock.UIPanel();
            this.schedulePanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.schedulesGrid = new Syncfusion.WinForms.DataGrid.SfDataGrid();
            this.panel4 = new System.Windows.Forms.Panel();
            this.disableAllSchedulesBtn = new System.Windows.Forms.Button();
            this.enableAllSchedulesBtn = new System.Windows.Forms.Button();
            this.newScheduleBtn = new System.Windows.Forms.Button();
            this.playerCtxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.playNowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playerControlsWorker = new System.ComponentModel.BackgroundWorker();
            this.asdfasdfToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlineStandbyLibraryWorker = new System.ComponentModel.BackgroundWorker();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.homePicBox = new System.Windows.Forms.PictureBox();
            this.helpPicBox = new System.Windows.Forms.PictureBox();
            this.videoPresentationPicBox = new System.Windows.Forms.PictureBox();
            this.validateUserWorker = new System.ComponentModel.BackgroundWorker();
            this.playerModePanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.playerModeInfoLbl = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.togglePlayerModeBtn = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.playNewTracksFirstChkBox = new System.Windows.Forms.CheckBox();
            this.infoPanel = new System.Windows.Forms.Panel();
            this.infoLbl = new System.Windows.Forms.Label();
            this.offlineLibraryWorker = new System.ComponentModel.BackgroundWorker();
            this.scheduleBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel7)).BeginInit();
            this.uiPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel8)).BeginInit();
            this.uiPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel2)).BeginInit();
            this.uiPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel3)).BeginInit();
            this.uiPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel5)).BeginInit();
            this.uiPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel6)).BeginInit();
            this.uiPanel6.SuspendLayout();
            this.navigationLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationTab)).BeginInit();
            this.navigationTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchPanel)).BeginInit();
            this.searchPanel.SuspendLayout();
            this.searchPanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchGrid)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advertisementsPanel)).BeginInit();
            this.advertisementsPanel.SuspendLayout();
            this.advertisementsPanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advertisementsGrid)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playerPanel)).BeginInit();
            this.playerPanel.SuspendLayout();
            this.playerPanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playerSplitContainer)).BeginInit();
            this.playerSplitContainer.Panel1.SuspendLayout();
            this.playerSplitContainer.Panel2.SuspendLayout();
            this.playerSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playerControlsSplitContainer)).BeginInit();
            this.playerControlsSplitContainer.Panel1.SuspendLayout();
            this.playerControlsSplitContainer.Panel2.SuspendLayout();
            this.playerControlsSplitContainer.SuspendLayout();
            this.playerControlsPanel.SuspendLayout();
            this.playerInfoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playerTracksGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.settingsPanel)).BeginInit();
            this.settingsPanel.SuspendLayout();
            this.settingsPanelContainer.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.settingsTab)).BeginInit();
            this.settingsTab.SuspendLayout();
            this.onlineModeSettingsTabPage.SuspendLayout();
            this.offlineModeSettingsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fadeOutDurationUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fadeInDurationUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.genresPanel)).BeginInit();
            this.genresPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.genresToolbarPanel)).BeginInit();
            this.genresToolbarPanel.SuspendLayout();
            this.genresToolbarPanelContainer.SuspendLayout();
            this.genresToolbarFormsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.genresContentPanel)).BeginInit();
            this.genresContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.genresGenresPanel)).BeginInit();
            this.genresGenresPanel.SuspendLayout();
            this.genresGenresPanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.genresTreeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.genresTracksPanel)).BeginInit();
            this.genresTracksPanel.SuspendLayout();
            this.genresTracksPanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.genreTracksGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loadingPanel)).BeginInit();
            this.loadingPanel.SuspendLayout();
            this.loadingPanelContainer.SuspendLayout();
            this.loadingPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.playlistsPanel)).BeginInit();
            this.playlistsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playlistsToolbarPanel)).BeginInit();
            this.playlistsToolbarPanel.SuspendLayout();
            this.playlistsToolbarPanelContainer.SuspendLayout();
            this.playlistsToolbarFormsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playlistsContentPanel)).BeginInit();
            this.playlistsContentPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playlistsPlaylistsPanel)).BeginInit();
            this.playlistsPlaylistsPanel.SuspendLayout();
            this.playlistsPlaylistsPanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playlistsTreeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.playlistsTracksPanel)).BeginInit();
            this.playlistsTracksPanel.SuspendLayout();
            this.playlistsTracksPanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playlistTracksGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulePanel)).BeginInit();
            this.schedulePanel.SuspendLayout();
            this.schedulePanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedulesGrid)).BeginInit();
            this.panel4.SuspendLayout();
            this.playerCtxMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.homePicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.helpPicBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.videoPresentationPicBox)).BeginInit();
            this.playerModePanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.infoPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // visualStyleManager
            // 
            janusColorScheme1.ActiveCaptionTextColor = System.Drawing.Color.White;
            janusColorScheme1.ControlColor = System.Drawing.Color.Black;
            janusColorScheme1.ControlDarkColor = System.Drawing.Color.Black;
            janusColorScheme1.ControlTextColor = System.Drawing.Color.White;
            janusColorScheme1.DisabledColor = System.Drawing.Color.Black;
            janusColorScheme1.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            janusColorScheme1.MenuColor = System.Drawing.Color.Black;
            janusColorScheme1.MenuTextColor = System.Drawing.Color.White;
            janusColorScheme1.Name = "Dark";
            janusColorScheme1.OfficeColorScheme = Janus.Windows.Common.OfficeColorScheme.Managed;
            janusColorScheme1.OfficeCustomColor = System.Drawing.Color.Black;
            janusColorScheme1.UseThemes = false;
            janusColorScheme1.VisualStyle = Janus.Windows.Common.VisualStyle.Office2003;
            janusColorScheme1.WindowColor = System.Drawing.Color.Black;
            janusColorScheme1.WindowTextColor = System.Drawing.Color.White;
            this.visualStyleManager.ColorSchemes.Add(janusColorScheme1);
            this.visualStyleManager.DefaultColorScheme = "Dark";
            // 
            // uiPanel7
            // 
            this.uiPanel7.InnerContainer = this.uiPanel7Container;
            this.uiPanel7.Location = new System.Drawing.Point(0, 0);
            this.uiPanel7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.uiPanel7.Name = "uiPanel7";
            this.uiPanel7.Size = new System.Drawing.Size(266, 803);
            this.uiPanel7.TabIndex = 4;
            this.uiPanel7.Text = "Panel 7";
            // 
            // uiPanel7Container
            // 
            this.uiPanel7Container.Location = new System.Drawing.Point(0, 0);
            this.uiPanel7Container.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.uiPanel7Container.Name = "uiPanel7Container";
            this.uiPanel7Container.Size = new System.Drawing.Size(266, 803);
            this.uiPanel7Container.TabIndex = 0;
            // 
            // uiPanel8
            // 
            this.uiPanel8.InnerContainer = this.uiPanel8Container;
            this.uiPanel8.Location = new System.Drawing.Point(0, 0);
            this.uiPanel8.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.uiPanel8.Name = "uiPanel8";
            this.uiPanel8.Size = new System.Drawing.Size(266, 803);
            this.uiPanel8.TabIndex = 4;
            this.uiPanel8.Text = "Panel 8";
            // 
            // uiPanel8Container
            // 
            this.uiPanel8Container.Location = new System.Drawing.Point(0, 0);
            this.uiPanel8Container.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.uiPanel8Container.Name = "uiPanel8Container";
            this.uiPanel8Container.Size = new System.Drawing.Size(266, 803);
            this.uiPanel8Container.TabIndex = 0;
            // 
            // uiPanel0
            // 
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 25);
            this.uiPanel0.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(1164, 842);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "Panel 0";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0Container.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(1164, 842);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // uiPanel2
            // 
            this.uiPanel2.InnerContainer = this.uiPanel2Container;
            this.uiPanel2.Location = new System.Drawing.Point(0, 0);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.Size = new System.Drawing.Size(196, 539);
            this.uiPanel2.TabIndex = 4;
            this.uiPanel2.Text = "Panel 2";
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Location = new System.Drawing.Point(0, 0);
            this.uiPanel2Container.Name = "uiPanel2Container";
            this.uiPanel2Container.Size = new System.Drawing.Size(196, 539);
            this.uiPanel2Container.TabIndex = 0;
            // 
            // uiPanel3
            // 
            this.uiPanel3.InnerContainer = this.uiPanel3Container;
            this.uiPanel3.Location = new System.Drawing.Point(0, 0);
            this.uiPanel3.Name = "uiPanel3";
            this.uiPanel3.Size = new System.Drawing.Size(196, 539);
            this.uiPanel3.TabIndex = 4;
            this.uiPanel3.Text = "Panel 3";
            // 
            // uiPanel3Container
            // 
            this.uiPanel3Container.Location = new System.Drawing.Point(0, 0);
            this.uiPanel3Container.Name = "uiPanel3Container";
            this.uiPanel3Container.Size = new System.Drawing.Size(196, 539);
            this.uiPanel3Container.TabIndex = 0;
            // 
            // uiPanel5
            // 
            this.uiPanel5.InnerContainer = this.uiPanel5Container;
            this.uiPanel5.Location = new System.Drawing.Point(0, 0);
            this.uiPanel5.Name = "uiPanel5";
            this.uiPanel5.Size = new System.Drawing.Size(196, 520);
            this.uiPanel5.TabIndex = 4;
            this.uiPanel5.Text = "Panel 5";
            // 
            // uiPanel5Container
            // 
            this.uiPanel5Container.Location = new System.Drawing.Point(0, 0);
            this.uiPanel5Container.Name = "uiPanel5Container";
            this.uiPanel5Container.Size = new System.Drawing.Size(196, 520);
            this.uiPanel5Container.TabIndex = 0;
            // 
            // uiPanel6
            // 
            this.uiPanel6.InnerContainer = this.uiPanel6Container;
            this.uiPanel6.Location = new System.Drawing.Point(0, 0);
            this.uiPanel6.Name = "uiPanel6";
            this.uiPanel6.Size = new System.Drawing.Size(196, 520);
            this.uiPanel6.TabIndex = 4;
            this.uiPanel6.Text = "Panel 6";
            // 
            // uiPanel6Container
            // 
            this.uiPanel6Container.Location = new System.Drawing.Point(0, 0);
            this.uiPanel6Container.Name = "uiPanel6Container";
            this.uiPanel6Container.Size = new System.Drawing.Size(196, 520);
            this.uiPanel6Container.TabIndex = 0;
            // 
            // navigationLayoutPanel
            // 
            this.navigationLayoutPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.navigationLayoutPanel.ColumnCount = 1;
            this.navigationLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.navigationLayoutPanel.Controls.Add(this.navigationTab, 0, 1);
            this.navigationLayoutPanel.Controls.Add(this.navigationToggleBtn, 0, 0);
            this.navigationLayoutPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.navigationLayoutPanel.Location = new System.Drawing.Point(2, 2);
            this.navigationLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.navigationLayoutPanel.Name = "navigationLayoutPanel";
            this.navigationLayoutPanel.RowCount = 2;
            this.navigationLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.navigationLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.navigationLayoutPanel.Size = new System.Drawing.Size(222, 633);
            this.navigationLayoutPanel.TabIndex = 6;
            // 
            // navigationTab
            // 
            this.navigationTab.ActiveTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(150)))), ((int)(((byte)(120)))));
            this.navigationTab.ActiveTabFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.navigationTab.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.navigationTab.BackColor = System.Drawing.Color.Black;
            this.navigationTab.BeforeTouchSize = new System.Drawing.Size(222, 593);
            this.navigationTab.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.navigationTab.Controls.Add(this.playerNavigationTab);
            this.navigationTab.Controls.Add(this.genresNavigationTab);
            this.navigationTab.Controls.Add(this.playlistsNavigationTab);
            this.navigationTab.Controls.Add(this.searchNavigationTab);
            this.navigationTab.Controls.Add(this.scheduleNavigationTab);
            this.navigationTab.Controls.Add(this.advertisementsNavigationTab);
            this.navigationTab.Controls.Add(this.settingsNavigationTab);
            this.navigationTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigationTab.FixedSingleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.navigationTab.FocusOnTabClick = false;
            this.navigationTab.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.navigationTab.InactiveTabColor = System.Drawing.Color.Black;
            this.navigationTab.ItemSize = new System.Drawing.Size(190, 81);
            this.navigationTab.KeepSelectedTabInFrontRow = false;
            this.navigationTab.Location = new System.Drawing.Point(0, 40);
            this.navigationTab.Margin = new System.Windows.Forms.Padding(0);
            this.navigationTab.Name = "navigationTab";
            this.navigationTab.Padding = new System.Drawing.Point(6, 6);
            this.navigationTab.RotateTextWhenVertical = true;
            this.navigationTab.Size = new System.Drawing.Size(222, 593);
            this.navigationTab.TabIndex = 8;
            this.navigationTab.TabStyle = typeof(Syncfusion.Windows.Forms.Tools.TabRendererOffice2016Black);
            this.navigationTab.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.navigationTab.ThemeName = "TabRendererOffice2016Black";
            this.navigationTab.ThemeStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.navigationTab.ThemeStyle.TabPanelBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.navigationTab.ThemeStyle.TabStyle.ActiveFont = new System.Drawing.Font("Segoe UI Semibold", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.navigationTab.SelectedIndexChanged += new System.EventHandler(this.navigationTab_SelectedIndexChanged);
            // 
            // playerNavigationTab
            // 
            this.playerNavigationTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.playerNavigationTab.Font = new System.Drawing.Font("Segoe UI Semibold", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.playerNavigationTab.ForeColor = System.Drawing.Color.White;
            this.playerNavigationTab.Image = ((System.Drawing.Image)(resources.GetObject("playerNavigationTab.Image")));
            this.playerNavigationTab.ImageSize = new System.Drawing.Size(24, 24);
            this.playerNavigationTab.Location = new System.Drawing.Point(189, 0);
            this.playerNavigationTab.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.playerNavigationTab.Name = "playerNavigationTab";
            this.playerNavigationTab.ShowCloseButton = true;
            this.playerNavigationTab.Size = new System.Drawing.Size(33, 593);
            this.playerNavigationTab.TabBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.playerNavigationTab.TabIndex = 2;
            this.playerNavigationTab.Text = "Παίζει Τώρα";
            this.playerNavigationTab.ThemesEnabled = false;
            // 
            // genresNavigationTab
            // 
            this.genresNavigationTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.genresNavigationTab.ForeColor = System.Drawing.Color.White;
            this.genresNavigationTab.Image = ((System.Drawing.Image)(resources.GetObject("genresNavigationTab.Image")));
            this.genresNavigationTab.ImageSize = new System.Drawing.Size(24, 24);
            this.genresNavigationTab.Location = new System.Drawing.Point(189, 0);
            this.genresNavigationTab.Name = "genresNavigationTab";
            this.genresNavigationTab.ShowCloseButton = true;
            this.genresNavigationTab.Size = new System.Drawing.Size(33, 595);
            this.genresNavigationTab.TabBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.genresNavigationTab.TabIndex = 3;
            this.genresNavigationTab.Text = "Κατηγορίες";
            this.genresNavigationTab.ThemesEnabled = false;
            // 
            // playlistsNavigationTab
            // 
            this.playlistsNavigationTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.playlistsNavigationTab.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.playlistsNavigationTab.Image = ((System.Drawing.Image)(resources.GetObject("playlistsNavigationTab.Image")));
            this.playlistsNavigationTab.ImageSize = new System.Drawing.Size(24, 24);
            this.playlistsNavigationTab.Location = new System.Drawing.Point(189, 0);
            this.playlistsNavigationTab.Name = "playlistsNavigationTab";
            this.playlistsNavigationTab.ShowCloseButton = true;
            this.playlistsNavigationTab.Size = new System.Drawing.Size(33, 595);
            this.playlistsNavigationTab.TabBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.playlistsNavigationTab.TabIndex = 6;
            this.playlistsNavigationTab.Text = "Playlists";
            this.playlistsNavigationTab.ThemesEnabled = false;
            // 
            // searchNavigationTab
            // 
            this.searchNavigationTab.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.searchNavigationTab.Image = ((System.Drawing.Image)(resources.GetObject("searchNavigationTab.Image")));
            this.searchNavigationTab.ImageSize = new System.Drawing.Size(20, 20);
            this.searchNavigationTab.Location = new System.Drawing.Point(189, 0);
            this.searchNavigationTab.Name = "searchNavigationTab";
            this.searchNavigationTab.ShowCloseButton = true;
            this.searchNavigationTab.Size = new System.Drawing.Size(33, 595);
            this.searchNavigationTab.TabIndex = 7;
            this.searchNavigationTab.Text = "Αναζήτηση";
            this.searchNavigationTab.ThemesEnabled = false;
            // 
            // scheduleNavigationTab
            // 
            this.scheduleNavigationTab.Image = ((System.Drawing.Image)(resources.GetObject("scheduleNavigationTab.Image")));
            this.scheduleNavigationTab.ImageSize = new System.Drawing.Size(20, 20);
            this.scheduleNavigationTab.Location = new System.Drawing.Point(189, 0);
            this.scheduleNavigationTab.Name = "scheduleNavigationTab";
            this.scheduleNavigationTab.ShowCloseButton = true;
            this.scheduleNavigationTab.Size = new System.Drawing.Size(33, 595);
            this.scheduleNavigationTab.TabIndex = 8;
            this.scheduleNavigationTab.Text = "Ημερολόγιο";
            this.scheduleNavigationTab.ThemesEnabled = false;
            // 
            // advertisementsNavigationTab
            // 
            this.advertisementsNavigationTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.advertisementsNavigationTab.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.advertisementsNavigationTab.Image = ((System.Drawing.Image)(resources.GetObject("advertisementsNavigationTab.Image")));
            this.advertisementsNavigationTab.ImageSize = new System.Drawing.Size(24, 24);
            this.advertisementsNavigationTab.Location = new System.Drawing.Point(189, 0);
            this.advertisementsNavigationTab.Name = "advertisementsNavigationTab";
            this.advertisementsNavigationTab.ShowCloseButton = true;
            this.advertisementsNavigationTab.Size = new System.Drawing.Size(33, 595);
            this.advertisementsNavigationTab.TabBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.advertisementsNavigationTab.TabIndex = 4;
            this.advertisementsNavigationTab.Text = "Διαφημίσεις";
            this.advertisementsNavigationTab.ThemesEnabled = false;
            // 
            // settingsNavigationTab
            // 
            this.settingsNavigationTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.settingsNavigationTab.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.settingsNavigationTab.Image = ((System.Drawing.Image)(resources.GetObject("settingsNavigationTab.Image")));
            this.settingsNavigationTab.ImageSize = new System.Drawing.Size(24, 24);
            this.settingsNavigationTab.Location = new System.Drawing.Point(189, 0);
            this.settingsNavigationTab.Name = "settingsNavigationTab";
            this.settingsNavigationTab.ShowCloseButton = true;
            this.settingsNavigationTab.Size = new System.Drawing.Size(33, 595);
            this.settingsNavigationTab.TabBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
            this.settingsNavigationTab.TabIndex = 5;
            this.settingsNavigationTab.Text = "Ρυθμίσεις";
            this.settingsNavigationTab.ThemesEnabled = false;
            // 
            // navigationToggleBtn
            // 
            this.navigationToggleBtn.BackColor = System.Drawing.Color.Transparent;
            this.navigationToggleBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.navigationToggleBtn.FlatAppearance.BorderSize = 0;
            this.navigationToggleBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.navigationToggleBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.navigationToggleBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.navigationToggleBtn.ForeColor = System.Drawing.Color.White;
            this.navigationToggleBtn.Image = ((System.Drawing.Image)(resources.GetObject("navigationToggleBtn.Image")));
            this.navigationToggleBtn.Location = new System.Drawing.Point(0, 0);
            this.navigationToggleBtn.Margin = new System.Windows.Forms.Padding(0);
            this.navigationToggleBtn.Name = "navigationToggleBtn";
            this.navigationToggleBtn.Size = new System.Drawing.Size(38, 40);
            this.navigationToggleBtn.TabIndex = 0;
            this.navigationToggleBtn.UseVisualStyleBackColor = false;
            this.navigationToggleBtn.Click += new System.EventHandler(this.navigationToggleBtn_Click);
            // 
            // panelManager
            // 
            this.panelManager.AllowAutoHideAnimation = false;
            this.panelManager.AllowPanelDrag = false;
            this.panelManager.AllowPanelDrop = false;
            this.panelManager.BackColorResizeBar = System.Drawing.Color.Black;
            this.panelManager.BackColorSplitter = System.Drawing.Color.Black;
            this.panelManager.ContainerControl = this;
            this.panelManager.DefaultPanelSettings.ActiveCaptionMode = Janus.Windows.UI.Dock.ActiveCaptionMode.SelectedTab;
            this.panelManager.DefaultPanelSettings.AutoHideButtonVisible = false;
            this.panelManager.DefaultPanelSettings.BorderCaption = false;
            this.panelManager.DefaultPanelSettings.BorderPanel = false;
            this.panelManager.DefaultPanelSettings.CaptionDoubleClickAction = Janus.Windows.UI.Dock.CaptionDoubleClickAction.FloatOrDock;
            this.panelManager.DefaultPanelSettings.CaptionFormatStyle.BackColor = System.Drawing.Color.Black;
            this.panelManager.DefaultPanelSettings.CaptionFormatStyle.Font = new System.Drawing.Font("Segoe UI", 19.8F);
            this.panelManager.DefaultPanelSettings.CaptionFormatStyle.FontSize = 20F;
            this.panelManager.DefaultPanelSettings.CaptionFormatStyle.ForeColor = System.Drawing.Color.White;
            this.panelManager.DefaultPanelSettings.CaptionHeight = 50;
            this.panelManager.DefaultPanelSettings.CloseButtonVisible = false;
            this.panelManager.DefaultPanelSettings.DarkCaptionFormatStyle.BackColor = System.Drawing.Color.Black;
            this.panelManager.DefaultPanelSettings.DarkCaptionFormatStyle.BackColorGradient = System.Drawing.Color.Black;
            this.panelManager.DefaultPanelSettings.DarkCaptionFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.panelManager.PanelPadding.Bottom = 20;
            this.panelManager.PanelPadding.Left = 20;
            this.panelManager.PanelPadding.Right = 20;
            this.panelManager.PanelPadding.Top = 0;
            this.panelManager.SplitterSize = 0;
            this.panelManager.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            this.searchPanel.Id = new System.Guid("5b29086a-6975-49db-bdc5-b4f4ec9d0e86");
            this.panelManager.Panels.Add(this.searchPanel);
            this.advertisementsPanel.Id = new System.Guid("2b39aa6b-92c2-402b-93b5-3b44ac21c132");
            this.panelManager.Panels.Add(this.advertisementsPanel);
            this.playerPanel.Id = new System.Guid("ea62ddca-c4f8-4d16-9d26-3a93ded43e3a");
            this.panelManager.Panels.Add(this.playerPanel);
            this.settingsPanel.Id = new System.Guid("ebfb8fc0-4694-4c2b-ba8e-2862c809db2e");
            this.panelManager.Panels.Add(this.settingsPanel);
            this.genresPanel.Id = new System.Guid("23134060-7d2b-409a-ac5d-bb399580de17");
            this.genresPanel.StaticGroup = true;
            this.genresToolbarPanel.Id = new System.Guid("e9681de8-7c15-4c93-a68f-f2cfae465a9c");
            this.genresPanel.Panels.Add(this.genresToolbarPanel);
            this.genresContentPanel.Id = new System.Guid("fe81ece2-824a-42f9-a95b-491c79fbfa65");
            this.genresContentPanel.StaticGroup = true;
            this.genresGenresPanel.Id = new System.Guid("294b2045-f47f-498d-8812-40f274a38c85");
            this.genresContentPanel.Panels.Add(this.genresGenresPanel);
            this.genresTracksPanel.Id = new System.Guid("8b1087ce-ebc4-4fc2-a2cd-e502948f0f1e");
            this.genresContentPanel.Panels.Add(this.genresTracksPanel);
            this.genresPanel.Panels.Add(this.genresContentPanel);
            this.panelManager.Panels.Add(this.genresPanel);
            this.loadingPanel.Id = new System.Guid("7cc541db-999f-4a2a-8cbc-e11b9e710707");
            this.panelManager.Panels.Add(this.loadingPanel);
            this.playlistsPanel.Id = new System.Guid("05d73d53-036f-486c-a970-efdf525ddd6f");
            this.playlistsPanel.StaticGroup = true;
            this.playlistsToolbarPanel.Id = new System.Guid("f7e50ffc-f596-4964-8c58-a5656180a3cf");
            this.playlistsPanel.Panels.Add(this.playlistsToolbarPanel);
            this.playlistsContentPanel.Id = new System.Guid("2db86511-4129-4786-9013-c6bf6a8071e9");
            this.playlistsContentPanel.StaticGroup = true;
            this.playlistsPlaylistsPanel.Id = new System.Guid("0472e730-a347-48a7-bbe6-4ea5dd404490");
            this.playlistsContentPanel.Panels.Add(this.playlistsPlaylistsPanel);
            this.playlistsTracksPanel.Id = new System.Guid("500b22ec-a5e1-4c13-a75b-6a94e67defd3");
            this.playlistsContentPanel.Panels.Add(this.playlistsTracksPanel);
            this.playlistsPanel.Panels.Add(this.playlistsContentPanel);
            this.panelManager.Panels.Add(this.playlistsPanel);
            this.schedulePanel.Id = new System.Guid("a5e453f0-f9fb-4299-a3ce-e09125d15227");
            this.panelManager.Panels.Add(this.schedulePanel);
            this.panelManager.BeginPanelInfo();
            this.panelManager.AddDockPanelInfo(new System.Guid("a5e453f0-f9fb-4299-a3ce-e09125d15227"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1639, 575), true);
            this.panelManager.AddDockPanelInfo(new System.Guid("05d73d53-036f-486c-a970-efdf525ddd6f"), Janus.Windows.UI.Dock.PanelGroupStyle.Tab, Janus.Windows.UI.Dock.PanelDockStyle.Fill, true, new System.Drawing.Size(1655, 559), true);
            this.panelManager.AddDockPanelInfo(new System.Guid("f7e50ffc-f596-4964-8c58-a5656180a3cf"), new System.Guid("05d73d53-036f-486c-a970-efdf525ddd6f"), 56, true);
            this.panelManager.AddDockPanelInfo(new System.Guid("2db86511-4129-4786-9013-c6bf6a8071e9"), new System.Guid("05d73d53-036f-486c-a970-efdf525ddd6f"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalCarousel, true, 454, true);
            this.panelManager.AddDockPanelInfo(new System.Guid("0472e730-a347-48a7-bbe6-4ea5dd404490"), new System.Guid("2db86511-4129-4786-9013-c6bf6a8071e9"), 312, true);
            this.panelManager.AddDockPanelInfo(new System.Guid("500b22ec-a5e1-4c13-a75b-6a94e67defd3"), new System.Guid("2db86511-4129-4786-9013-c6bf6a8071e9"), 999, true);
            this.panelManager.AddDockPanelInfo(new System.Guid("7cc541db-999f-4a2a-8cbc-e11b9e710707"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1353, 529), true);
            this.panelManager.AddDockPanelInfo(new System.Guid("23134060-7d2b-409a-ac5d-bb399580de17"), Janus.Windows.UI.Dock.PanelGroupStyle.Tab, Janus.Windows.UI.Dock.PanelDockStyle.Fill, true, new System.Drawing.Size(1478, 511), true);
            this.panelManager.AddDockPanelInfo(new System.Guid("e9681de8-7c15-4c93-a68f-f2cfae465a9c"), new System.Guid("23134060-7d2b-409a-ac5d-bb399580de17"), 168, true);
            this.panelManager.AddDockPanelInfo(new System.Guid("fe81ece2-824a-42f9-a95b-491c79fbfa65"), new System.Guid("23134060-7d2b-409a-ac5d-bb399580de17"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalCarousel, true, 294, true);
            this.panelManager.AddDockPanelInfo(new System.Guid("294b2045-f47f-498d-8812-40f274a38c85"), new System.Guid("fe81ece2-824a-42f9-a95b-491c79fbfa65"), 300, true);
            this.panelManager.AddDockPanelInfo(new System.Guid("8b1087ce-ebc4-4fc2-a2cd-e502948f0f1e"), new System.Guid("fe81ece2-824a-42f9-a95b-491c79fbfa65"), 917, true);
            this.panelManager.AddDockPanelInfo(new System.Guid("ebfb8fc0-4694-4c2b-ba8e-2862c809db2e"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1655, 559), true);
            this.panelManager.AddDockPanelInfo(new System.Guid("ea62ddca-c4f8-4d16-9d26-3a93ded43e3a"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1631, 583), true);
            this.panelManager.AddDockPanelInfo(new System.Guid("2b39aa6b-92c2-402b-93b5-3b44ac21c132"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1617, 597), true);
            this.panelManager.AddDockPanelInfo(new System.Guid("5b29086a-6975-49db-bdc5-b4f4ec9d0e86"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1611, 603), true);
            this.panelManager.AddFloatingPanelInfo(new System.Guid("ea62ddca-c4f8-4d16-9d26-3a93ded43e3a"), new System.Drawing.Point(1487, 672), new System.Drawing.Size(200, 200), false);
            this.panelManager.AddFloatingPanelInfo(new System.Guid("2b39aa6b-92c2-402b-93b5-3b44ac21c132"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.panelManager.AddFloatingPanelInfo(new System.Guid("7eacb7c6-198b-49f3-9d77-315c7a265e0e"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.panelManager.AddFloatingPanelInfo(new System.Guid("23134060-7d2b-409a-ac5d-bb399580de17"), Janus.Windows.UI.Dock.PanelGroupStyle.Tab, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.panelManager.AddFloatingPanelInfo(new System.Guid("643a3b6e-e7f8-41fd-9f96-9ae7d5f0d53f"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.panelManager.AddFloatingPanelInfo(new System.Guid("6b90dcaf-0079-4477-bf1d-410af45b2d6a"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.panelManager.AddFloatingPanelInfo(new System.Guid("e9681de8-7c15-4c93-a68f-f2cfae465a9c"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.panelManager.AddFloatingPanelInfo(new System.Guid("d9140262-9f69-4203-aab4-7441626e41e7"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalCarousel, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.panelManager.AddFloatingPanelInfo(new System.Guid("a9272a30-f3cd-4038-9366-c3d5cb955efb"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.panelManager.AddFloatingPanelInfo(new System.Guid("90b57a4d-4a32-442f-a7ec-acdecc90fbfb"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.panelManager.AddFloatingPanelInfo(new System.Guid("fe81ece2-824a-42f9-a95b-491c79fbfa65"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalCarousel, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.panelManager.AddFloatingPanelInfo(new System.Guid("294b2045-f47f-498d-8812-40f274a38c85"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.panelManager.AddFloatingPanelInfo(new System.Guid("8b1087ce-ebc4-4fc2-a2cd-e502948f0f1e"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.panelManager.AddFloatingPanelInfo(new System.Guid("ebfb8fc0-4694-4c2b-ba8e-2862c809db2e"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.panelManager.AddFloatingPanelInfo(new System.Guid("05d73d53-036f-486c-a970-efdf525ddd6f"), Janus.Windows.UI.Dock.PanelGroupStyle.Tab, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.panelManager.AddFloatingPanelInfo(new System.Guid("f7e50ffc-f596-4964-8c58-a5656180a3cf"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.panelManager.AddFloatingPanelInfo(new System.Guid("2db86511-4129-4786-9013-c6bf6a8071e9"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalCarousel, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.panelManager.AddFloatingPanelInfo(new System.Guid("0472e730-a347-48a7-bbe6-4ea5dd404490"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.panelManager.AddFloatingPanelInfo(new System.Guid("500b22ec-a5e1-4c13-a75b-6a94e67defd3"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.panelManager.AddFloatingPanelInfo(new System.Guid("7cc541db-999f-4a2a-8cbc-e11b9e710707"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.panelManager.AddFloatingPanelInfo(new System.Guid("5b29086a-6975-49db-bdc5-b4f4ec9d0e86"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.panelManager.AddFloatingPanelInfo(new System.Guid("a5e453f0-f9fb-4299-a3ce-e09125d15227"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.panelManager.EndPanelInfo();
            // 
            // searchPanel
            // 
            this.searchPanel.Closed = true;
            this.searchPanel.InnerContainer = this.searchPanelContainer;
            this.searchPanel.Location = new System.Drawing.Point(244, 104);
            this.searchPanel.Name = "searchPanel";
            this.searchPanel.Size = new System.Drawing.Size(1611, 603);
            this.searchPanel.TabIndex = 4;
            this.searchPanel.Text = "Αναζήτηση";
            // 
            // searchPanelContainer
            // 
            this.searchPanelContainer.Controls.Add(this.searchGrid);
            this.searchPanelContainer.Controls.Add(this.panel3);
            this.searchPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.searchPanelContainer.Name = "searchPanelContainer";
            this.searchPanelContainer.Size = new System.Drawing.Size(1611, 603);
            this.searchPanelContainer.TabIndex = 0;
            // 
            // searchGrid
            // 
            this.searchGrid.AccessibleName = "Table";
            this.searchGrid.AllowEditing = false;
            this.searchGrid.AllowSorting = false;
            this.searchGrid.AutoGenerateColumns = false;
            this.searchGrid.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            this.searchGrid.BackColor = System.Drawing.Color.Black;
            this.searchGrid.CanApplyTheme = false;
            this.InitializeSearchAdvertisementsAndPlayerPanels();
            this.InitializePlayerGridSettingsAndGenresPanels();
            this.InitializeGenresLoadingAndPlaylistsPanels();
            this.InitializePlaylistsAndSchedulesPanels();
            this.InitializeModeBarAndFinishLayout();

        }
    }
}
