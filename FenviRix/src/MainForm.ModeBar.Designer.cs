using MykonosDjAudioLib;
using CyreBex;

namespace FenviRix
{
  public partial class MainForm : Syncfusion.WinForms.Controls.SfForm
  {
    private void InitializeModeBarAndFinishLayout()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
      Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo gridBordersInfo4 = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
      Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo gridBordersInfo5 = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
      gridBordersInfo4.Bottom = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid);
      gridBordersInfo4.Left = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid);
      gridBordersInfo4.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid, System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))))
    , Syncfusion.WinForms.DataGrid.Styles.GridBorderWeight.Thick
    );
      gridBordersInfo4.Top = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid);
      this.schedulesGrid.Style.HeaderStyle.Borders = gridBordersInfo4;
      this.schedulesGrid.Style.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
      this.schedulesGrid.Style.HeaderStyle.Font.Facename = "Segoe UI Semibold";
      this.schedulesGrid.Style.HeaderStyle.Font.Size = 11F;
      this.schedulesGrid.Style.HeaderStyle.HorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Left;
      this.schedulesGrid.Style.HeaderStyle.HoverBackColor = System.Drawing.Color.Black;
      this.schedulesGrid.Style.HeaderStyle.HoverFilterIconColor = System.Drawing.Color.White;
      this.schedulesGrid.Style.HeaderStyle.HoverSortIconColor = System.Drawing.Color.White;
      this.schedulesGrid.Style.HeaderStyle.HoverTextColor = System.Drawing.Color.White;
      this.schedulesGrid.Style.HeaderStyle.PressedBackColor = System.Drawing.Color.Black;
      this.schedulesGrid.Style.HeaderStyle.PressedFilterIconColor = System.Drawing.Color.White;
      this.schedulesGrid.Style.HeaderStyle.PressedSortIconColor = System.Drawing.Color.White;
      this.schedulesGrid.Style.HeaderStyle.PressedTextColor = System.Drawing.Color.White;
      this.schedulesGrid.Style.HeaderStyle.SortIconColor = System.Drawing.Color.White;
      this.schedulesGrid.Style.HeaderStyle.TextColor = System.Drawing.Color.White;
      this.schedulesGrid.Style.PreviewRowStyle.BackColor = System.Drawing.Color.Black;
      this.schedulesGrid.Style.PreviewRowStyle.TextColor = System.Drawing.Color.White;
      this.schedulesGrid.Style.SelectionStyle.TextColor = System.Drawing.Color.White;
      this.schedulesGrid.Style.UnboundRowStyle.BackColor = System.Drawing.Color.Black;
      gridBordersInfo5.Bottom = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid);
      gridBordersInfo5.Left = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid);
      gridBordersInfo5.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid);
      gridBordersInfo5.Top = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid);
      this.schedulesGrid.Style.UnboundRowStyle.Borders = gridBordersInfo5;
      this.schedulesGrid.Style.UnboundRowStyle.TextColor = System.Drawing.Color.White;
      this.schedulesGrid.Style.VerticalScrollBar.ScrollBarBackColor = System.Drawing.Color.Black;
      this.schedulesGrid.TabIndex = 4;
      this.schedulesGrid.DrawCell += new Syncfusion.WinForms.DataGrid.Events.DrawCellEventHandler(this.schedulesGrid_DrawCell);
      this.schedulesGrid.CellClick += new Syncfusion.WinForms.DataGrid.Events.CellClickEventHandler(this.schedulesGrid_CellClick);
      // 
      // panel4
      // 
      this.panel4.Controls.Add(this.disableAllSchedulesBtn);
      this.panel4.Controls.Add(this.enableAllSchedulesBtn);
      this.panel4.Controls.Add(this.newScheduleBtn);
      this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel4.Location = new System.Drawing.Point(0, 0);
      this.panel4.Name = "panel4";
      this.panel4.Size = new System.Drawing.Size(1639, 61);
      this.panel4.TabIndex = 3;
      // 
      // disableAllSchedulesBtn
      // 
      this.disableAllSchedulesBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.disableAllSchedulesBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.disableAllSchedulesBtn.FlatAppearance.BorderSize = 0;
      this.disableAllSchedulesBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.disableAllSchedulesBtn.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.disableAllSchedulesBtn.ForeColor = System.Drawing.Color.White;
      this.disableAllSchedulesBtn.Image = ((System.Drawing.Image)(resources.GetObject("disableAllSchedulesBtn.Image")));
      this.disableAllSchedulesBtn.Location = new System.Drawing.Point(110, 3);
      this.disableAllSchedulesBtn.Name = "disableAllSchedulesBtn";
      this.disableAllSchedulesBtn.Size = new System.Drawing.Size(40, 40);
      this.disableAllSchedulesBtn.TabIndex = 14;
      this.toolTip.SetToolTip(this.disableAllSchedulesBtn, "Απενεργοποίηση όλων");
      this.disableAllSchedulesBtn.UseVisualStyleBackColor = false;
      this.disableAllSchedulesBtn.Visible = false;
      // 
      // enableAllSchedulesBtn
      // 
      this.enableAllSchedulesBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.enableAllSchedulesBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.enableAllSchedulesBtn.FlatAppearance.BorderSize = 0;
      this.enableAllSchedulesBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.enableAllSchedulesBtn.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.enableAllSchedulesBtn.ForeColor = System.Drawing.Color.White;
      this.enableAllSchedulesBtn.Image = ((System.Drawing.Image)(resources.GetObject("enableAllSchedulesBtn.Image")));
      this.enableAllSchedulesBtn.Location = new System.Drawing.Point(64, 3);
      this.enableAllSchedulesBtn.Name = "enableAllSchedulesBtn";
      this.enableAllSchedulesBtn.Size = new System.Drawing.Size(40, 40);
      this.enableAllSchedulesBtn.TabIndex = 13;
      this.toolTip.SetToolTip(this.enableAllSchedulesBtn, "Ενεργοποίηση όλων");
      this.enableAllSchedulesBtn.UseVisualStyleBackColor = false;
      this.enableAllSchedulesBtn.Visible = false;
      // 
      // newScheduleBtn
      // 
      this.newScheduleBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.newScheduleBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.newScheduleBtn.FlatAppearance.BorderSize = 0;
      this.newScheduleBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.newScheduleBtn.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.newScheduleBtn.ForeColor = System.Drawing.Color.White;
      this.newScheduleBtn.Image = ((System.Drawing.Image)(resources.GetObject("newScheduleBtn.Image")));
      this.newScheduleBtn.Location = new System.Drawing.Point(3, 3);
      this.newScheduleBtn.Name = "newScheduleBtn";
      this.newScheduleBtn.Size = new System.Drawing.Size(40, 40);
      this.newScheduleBtn.TabIndex = 12;
      this.toolTip.SetToolTip(this.newScheduleBtn, "Δημιουργία νέου προγράμματος");
      this.newScheduleBtn.UseVisualStyleBackColor = false;
      this.newScheduleBtn.Click += new System.EventHandler(this.newScheduleBtn_Click);
      // 
      // playerCtxMenu
      // 
      this.playerCtxMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(43)))), ((int)(((byte)(43)))));
      this.playerCtxMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
      this.playerCtxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
      this.playerCtxMenu.Name = "playerCtxMenu";
      this.playerCtxMenu.Size = new System.Drawing.Size(216, 56);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.toolStripMenuItem1.ForeColor = System.Drawing.Color.White;
      this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(215, 26);
      this.toolStripMenuItem1.Text = "toolStripMenuItem1";
      // 
      // toolStripMenuItem2
      // 
      this.toolStripMenuItem2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.toolStripMenuItem2.ForeColor = System.Drawing.Color.White;
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new System.Drawing.Size(215, 26);
      this.toolStripMenuItem2.Text = "toolStripMenuItem2";
      // 
      // playNowMenuItem
      // 
      this.playNowMenuItem.ForeColor = System.Drawing.Color.White;
      this.playNowMenuItem.Name = "playNowMenuItem";
      this.playNowMenuItem.Size = new System.Drawing.Size(182, 24);
      this.playNowMenuItem.Text = "Εκτέλεση Τώρα";
      // 
      // playerControlsWorker
      // 
      this.playerControlsWorker.WorkerReportsProgress = true;
      this.playerControlsWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.playerControlsWorker_DoWork);
      this.playerControlsWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.playerControlsWorker_ProgressChanged);
      // 
      // asdfasdfToolStripMenuItem
      // 
      this.asdfasdfToolStripMenuItem.Name = "asdfasdfToolStripMenuItem";
      this.asdfasdfToolStripMenuItem.Size = new System.Drawing.Size(134, 24);
      this.asdfasdfToolStripMenuItem.Text = "asdfasdf";
      // 
      // onlineStandbyLibraryWorker
      // 
      this.onlineStandbyLibraryWorker.WorkerReportsProgress = true;
      this.onlineStandbyLibraryWorker.WorkerSupportsCancellation = true;
      this.onlineStandbyLibraryWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.onlineStandbyLibraryWorker_DoWork);
      // 
      // homePicBox
      // 
      this.homePicBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.homePicBox.Cursor = System.Windows.Forms.Cursors.Hand;
      this.homePicBox.Image = ((System.Drawing.Image)(resources.GetObject("homePicBox.Image")));
      this.homePicBox.Location = new System.Drawing.Point(1351, 6);
      this.homePicBox.Name = "homePicBox";
      this.homePicBox.Padding = new System.Windows.Forms.Padding(8);
      this.homePicBox.Size = new System.Drawing.Size(50, 50);
      this.homePicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.homePicBox.TabIndex = 20;
      this.homePicBox.TabStop = false;
      this.toolTip.SetToolTip(this.homePicBox, "Εμφάνιση ιστοσελίδας");
      this.homePicBox.Click += new System.EventHandler(this.homePicBox_Click);
      // 
      // helpPicBox
      // 
      this.helpPicBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.helpPicBox.Cursor = System.Windows.Forms.Cursors.Hand;
      this.helpPicBox.Image = ((System.Drawing.Image)(resources.GetObject("helpPicBox.Image")));
      this.helpPicBox.Location = new System.Drawing.Point(1407, 6);
      this.helpPicBox.Name = "helpPicBox";
      this.helpPicBox.Padding = new System.Windows.Forms.Padding(8);
      this.helpPicBox.Size = new System.Drawing.Size(50, 50);
      this.helpPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.helpPicBox.TabIndex = 21;
      this.helpPicBox.TabStop = false;
      this.toolTip.SetToolTip(this.helpPicBox, "Οδηγίες Χρήσης");
      this.helpPicBox.Click += new System.EventHandler(this.helpPicBox_Click);
      // 
      // videoPresentationPicBox
      // 
      this.videoPresentationPicBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.videoPresentationPicBox.Cursor = System.Windows.Forms.Cursors.Hand;
      this.videoPresentationPicBox.Image = ((System.Drawing.Image)(resources.GetObject("videoPresentationPicBox.Image")));
      this.videoPresentationPicBox.Location = new System.Drawing.Point(1463, 6);
      this.videoPresentationPicBox.Name = "videoPresentationPicBox";
      this.videoPresentationPicBox.Padding = new System.Windows.Forms.Padding(8);
      this.videoPresentationPicBox.Size = new System.Drawing.Size(50, 50);
      this.videoPresentationPicBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.videoPresentationPicBox.TabIndex = 23;
      this.videoPresentationPicBox.TabStop = false;
      this.toolTip.SetToolTip(this.videoPresentationPicBox, "Video Παρουσίαση");
      this.videoPresentationPicBox.Click += new System.EventHandler(this.videoPresentationPicBox_Click);
      // 
      // validateUserWorker
      // 
      this.validateUserWorker.WorkerReportsProgress = true;
      this.validateUserWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.validateUserWorker_DoWork);
      this.validateUserWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.validateUserWorker_RunWorkerCompleted);
      // 
      // playerModePanel
      // 
      this.playerModePanel.Controls.Add(this.videoPresentationPicBox);
      this.playerModePanel.Controls.Add(this.tableLayoutPanel1);
      this.playerModePanel.Controls.Add(this.helpPicBox);
      this.playerModePanel.Controls.Add(this.homePicBox);
      this.playerModePanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.playerModePanel.Location = new System.Drawing.Point(224, 42);
      this.playerModePanel.Name = "playerModePanel";
      this.playerModePanel.Size = new System.Drawing.Size(1518, 62);
      this.playerModePanel.TabIndex = 7;
      this.playerModePanel.Visible = false;
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.tableLayoutPanel1.ColumnCount = 3;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.Controls.Add(this.playerModeInfoLbl, 1, 0);
      this.tableLayoutPanel1.Controls.Add(this.panel5, 2, 0);
      this.tableLayoutPanel1.Controls.Add(this.panel6, 0, 0);
      this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 6);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 1;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(1342, 50);
      this.tableLayoutPanel1.TabIndex = 22;
      // 
      // playerModeInfoLbl
      // 
      this.playerModeInfoLbl.AutoSize = true;
      this.playerModeInfoLbl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.playerModeInfoLbl.Font = new System.Drawing.Font("Segoe UI Semibold", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.playerModeInfoLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(140)))), ((int)(((byte)(228)))));
      this.playerModeInfoLbl.Location = new System.Drawing.Point(468, 0);
      this.playerModeInfoLbl.Name = "playerModeInfoLbl";
      this.playerModeInfoLbl.Size = new System.Drawing.Size(405, 50);
      this.playerModeInfoLbl.TabIndex = 19;
      this.playerModeInfoLbl.Text = "Ο player είναι σε (0) λειτουργία";
      this.playerModeInfoLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.playerModeInfoLbl.UseCompatibleTextRendering = true;
      // 
      // panel5
      // 
      this.panel5.Controls.Add(this.togglePlayerModeBtn);
      this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel5.Location = new System.Drawing.Point(879, 3);
      this.panel5.Name = "panel5";
      this.panel5.Size = new System.Drawing.Size(460, 44);
      this.panel5.TabIndex = 20;
      // 
      // togglePlayerModeBtn
      // 
      this.togglePlayerModeBtn.AutoSize = true;
      this.togglePlayerModeBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(64)))), ((int)(((byte)(52)))));
      this.togglePlayerModeBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
      this.togglePlayerModeBtn.FlatAppearance.BorderSize = 0;
      this.togglePlayerModeBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(83)))), ((int)(((byte)(68)))));
      this.togglePlayerModeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.togglePlayerModeBtn.ForeColor = System.Drawing.Color.White;
      this.togglePlayerModeBtn.Location = new System.Drawing.Point(3, 6);
      this.togglePlayerModeBtn.Name = "togglePlayerModeBtn";
      this.togglePlayerModeBtn.Size = new System.Drawing.Size(230, 32);
      this.togglePlayerModeBtn.TabIndex = 18;
      this.togglePlayerModeBtn.Text = "Αλλαγή σε (0) λειτουργία";
      this.togglePlayerModeBtn.UseVisualStyleBackColor = false;
      this.togglePlayerModeBtn.Click += new System.EventHandler(this.togglePlayerModeBtn_Click);
      // 
      // panel6
      // 
      this.panel6.Controls.Add(this.playNewTracksFirstChkBox);
      this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel6.Location = new System.Drawing.Point(3, 3);
      this.panel6.Name = "panel6";
      this.panel6.Size = new System.Drawing.Size(459, 44);
      this.panel6.TabIndex = 21;
      // 
      // playNewTracksFirstChkBox
      // 
      this.playNewTracksFirstChkBox.Appearance = System.Windows.Forms.Appearance.Button;
      this.playNewTracksFirstChkBox.AutoSize = true;
      this.playNewTracksFirstChkBox.FlatAppearance.BorderColor = System.Drawing.Color.DimGray;
      this.playNewTracksFirstChkBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(150)))), ((int)(((byte)(120)))));
      this.playNewTracksFirstChkBox.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
      this.playNewTracksFirstChkBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.playNewTracksFirstChkBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.playNewTracksFirstChkBox.Location = new System.Drawing.Point(17, 6);
      this.playNewTracksFirstChkBox.Name = "playNewTracksFirstChkBox";
      this.playNewTracksFirstChkBox.Size = new System.Drawing.Size(308, 35);
      this.playNewTracksFirstChkBox.TabIndex = 17;
      this.playNewTracksFirstChkBox.Text = "Εκτέλεση νέων τραγουδιών πρώτα";
      this.playNewTracksFirstChkBox.UseVisualStyleBackColor = false;
      this.playNewTracksFirstChkBox.CheckedChanged += new System.EventHandler(this.playNewTracksFirstChkBox_CheckedChanged);
      // 
      // infoPanel
      // 
      this.infoPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(0)))));
      this.infoPanel.Controls.Add(this.infoLbl);
      this.infoPanel.Dock = System.Windows.Forms.DockStyle.Top;
      this.infoPanel.Location = new System.Drawing.Point(224, 2);
      this.infoPanel.Name = "infoPanel";
      this.infoPanel.Size = new System.Drawing.Size(1518, 40);
      this.infoPanel.TabIndex = 8;
      this.infoPanel.Visible = false;
      // 
      // infoLbl
      // 
      this.infoLbl.AutoSize = true;
      this.infoLbl.Font = new System.Drawing.Font("Segoe UI", 10.8F);
      this.infoLbl.Location = new System.Drawing.Point(15, 8);
      this.infoLbl.Name = "infoLbl";
      this.infoLbl.Size = new System.Drawing.Size(90, 25);
      this.infoLbl.TabIndex = 19;
      this.infoLbl.Text = "<infoLbl>";
      // 
      // offlineLibraryWorker
      // 
      this.offlineLibraryWorker.WorkerReportsProgress = true;
      this.offlineLibraryWorker.WorkerSupportsCancellation = true;
      this.offlineLibraryWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.offlineLibraryWorker_DoWork);
      this.offlineLibraryWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.offlineLibraryWorker_ProgressChanged);
      this.offlineLibraryWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.offlineLibraryWorker_RunWorkerCompleted);
      // 
      // scheduleBackgroundWorker
      // 
      this.scheduleBackgroundWorker.WorkerReportsProgress = true;
      this.scheduleBackgroundWorker.WorkerSupportsCancellation = true;
      this.scheduleBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.scheduleBackgroundWorker_DoWork);
      this.scheduleBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.scheduleBackgroundWorker_ProgressChanged);
      // 
      // MainForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.BackColor = System.Drawing.Color.Black;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      this.ClientSize = new System.Drawing.Size(1744, 637);
      this.Controls.Add(this.schedulePanel);
      this.Controls.Add(this.playlistsPanel);
      this.Controls.Add(this.loadingPanel);
      this.Controls.Add(this.genresPanel);
      this.Controls.Add(this.settingsPanel);
      this.Controls.Add(this.playerPanel);
      this.Controls.Add(this.advertisementsPanel);
      this.Controls.Add(this.searchPanel);
      this.Controls.Add(this.playerModePanel);
      this.Controls.Add(this.infoPanel);
      this.Controls.Add(this.navigationLayoutPanel);
      this.DoubleBuffered = true;
      this.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
      this.ForeColor = System.Drawing.Color.White;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
      this.Name = "MainForm";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Style.BackColor = System.Drawing.Color.Black;
      this.Style.ForeColor = System.Drawing.Color.White;
      this.Style.MdiChild.IconHorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
      this.Style.MdiChild.IconVerticalAlignment = System.Windows.Forms.VisualStyles.VerticalAlignment.Center;
      this.Style.TitleBar.BackColor = System.Drawing.Color.Black;
      this.Style.TitleBar.BottomBorderColor = System.Drawing.Color.Black;
      this.Style.TitleBar.CaptionImage = (System.Drawing.Image)resources.GetObject("resource.CaptionImage");
      this.Style.TitleBar.CloseButtonForeColor = System.Drawing.Color.White;
      this.Style.TitleBar.ForeColor = System.Drawing.Color.White;
      this.Style.TitleBar.Height = 43;
      this.Style.TitleBar.MaximizeButtonForeColor = System.Drawing.Color.White;
      this.Style.TitleBar.MinimizeButtonForeColor = System.Drawing.Color.White;
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
      this.Load += new System.EventHandler(this.MainForm_Load);
      this.Shown += new System.EventHandler(this.MainForm_Shown);
      this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
      ((System.ComponentModel.ISupportInitialize)(this.uiPanel7)).EndInit();
      this.uiPanel7.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uiPanel8)).EndInit();
      this.uiPanel8.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
      this.uiPanel0.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uiPanel2)).EndInit();
      this.uiPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uiPanel3)).EndInit();
      this.uiPanel3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uiPanel5)).EndInit();
      this.uiPanel5.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.uiPanel6)).EndInit();
      this.uiPanel6.ResumeLayout(false);
      this.navigationLayoutPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.navigationTab)).EndInit();
      this.navigationTab.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelManager)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.searchPanel)).EndInit();
      this.searchPanel.ResumeLayout(false);
      this.searchPanelContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.searchGrid)).EndInit();
      this.panel3.ResumeLayout(false);
      this.panel3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.advertisementsPanel)).EndInit();
      this.advertisementsPanel.ResumeLayout(false);
      this.advertisementsPanelContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.advertisementsGrid)).EndInit();
      this.panel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.playerPanel)).EndInit();
      this.playerPanel.ResumeLayout(false);
      this.playerPanelContainer.ResumeLayout(false);
      this.playerSplitContainer.Panel1.ResumeLayout(false);
      this.playerSplitContainer.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.playerSplitContainer)).EndInit();
      this.playerSplitContainer.ResumeLayout(false);
      this.playerControlsSplitContainer.Panel1.ResumeLayout(false);
      this.playerControlsSplitContainer.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.playerControlsSplitContainer)).EndInit();
      this.playerControlsSplitContainer.ResumeLayout(false);
      this.playerControlsPanel.ResumeLayout(false);
      this.playerInfoPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.playerTracksGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.settingsPanel)).EndInit();
      this.settingsPanel.ResumeLayout(false);
      this.settingsPanelContainer.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.settingsTab)).EndInit();
      this.settingsTab.ResumeLayout(false);
      this.onlineModeSettingsTabPage.ResumeLayout(false);
      this.onlineModeSettingsTabPage.PerformLayout();
      this.offlineModeSettingsTabPage.ResumeLayout(false);
      this.offlineModeSettingsTabPage.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.fadeOutDurationUpDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.fadeInDurationUpDown)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.genresPanel)).EndInit();
      this.genresPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.genresToolbarPanel)).EndInit();
      this.genresToolbarPanel.ResumeLayout(false);
      this.genresToolbarPanelContainer.ResumeLayout(false);
      this.genresToolbarFormsPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.genresContentPanel)).EndInit();
      this.genresContentPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.genresGenresPanel)).EndInit();
      this.genresGenresPanel.ResumeLayout(false);
      this.genresGenresPanelContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.genresTreeView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.genresTracksPanel)).EndInit();
      this.genresTracksPanel.ResumeLayout(false);
      this.genresTracksPanelContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.genreTracksGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.loadingPanel)).EndInit();
      this.loadingPanel.ResumeLayout(false);
      this.loadingPanelContainer.ResumeLayout(false);
      this.loadingPanel2.ResumeLayout(false);
      this.splitContainer1.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.playlistsPanel)).EndInit();
      this.playlistsPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.playlistsToolbarPanel)).EndInit();
      this.playlistsToolbarPanel.ResumeLayout(false);
      this.playlistsToolbarPanelContainer.ResumeLayout(false);
      this.playlistsToolbarFormsPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.playlistsContentPanel)).EndInit();
      this.playlistsContentPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.playlistsPlaylistsPanel)).EndInit();
      this.playlistsPlaylistsPanel.ResumeLayout(false);
      this.playlistsPlaylistsPanelContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.playlistsTreeView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.playlistsTracksPanel)).EndInit();
      this.playlistsTracksPanel.ResumeLayout(false);
      this.playlistsTracksPanelContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.playlistTracksGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.schedulePanel)).EndInit();
      this.schedulePanel.ResumeLayout(false);
      this.schedulePanelContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.schedulesGrid)).EndInit();
      this.panel4.ResumeLayout(false);
      this.playerCtxMenu.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.homePicBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.helpPicBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.videoPresentationPicBox)).EndInit();
      this.playerModePanel.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.panel5.ResumeLayout(false);
      this.panel6.ResumeLayout(false);
      this.panel6.PerformLayout();
      this.infoPanel.ResumeLayout(false);
      this.infoPanel.PerformLayout();
      this.ResumeLayout(false);

    }
  }
}
