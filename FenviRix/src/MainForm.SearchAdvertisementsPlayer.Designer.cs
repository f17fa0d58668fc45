namespace FenviRix {
    public partial class MainForm : Syncfusion.WinForms.Controls.SfForm {
        private void InitializeSearchAdvertisementsAndPlayerPanels() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            Syncfusion.WinForms.DataGrid.GridImageColumn searchGridNewSongColumn = new Syncfusion.WinForms.DataGrid.GridImageColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn searchGridTitleNameColumn = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn searchGridArtistNameColumn = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn searchGridCategoryColumn = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn searchGridDurationColumn = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridImageColumn PlayNowColumn = new Syncfusion.WinForms.DataGrid.GridImageColumn();
            Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo gridBordersInfo1 = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
            Syncfusion.WinForms.DataGrid.GridImageColumn PlayNextColumn = new Syncfusion.WinForms.DataGrid.GridImageColumn();
            Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo gridBordersInfo2 = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
            Syncfusion.WinForms.DataGrid.GridImageColumn AddToPlaylistColumn = new Syncfusion.WinForms.DataGrid.GridImageColumn();
            Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo gridBordersInfo3 = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
            Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo gridBordersInfo4 = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
            Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo gridBordersInfo5 = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
            Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo gridBordersInfo6 = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridColumn1 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridColumn2 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridColumn3 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridCheckBoxColumn gridColumn4 = new Syncfusion.WinForms.DataGrid.GridCheckBoxColumn();
            Syncfusion.WinForms.DataGrid.GridImageColumn gridColumn5 = new Syncfusion.WinForms.DataGrid.GridImageColumn();
            Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo gridBordersInfo7 = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
            Syncfusion.WinForms.DataGrid.GridImageColumn gridColumn6 = new Syncfusion.WinForms.DataGrid.GridImageColumn();
            Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo gridBordersInfo8 = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
            Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo gridBordersInfo9 = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
            Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo gridBordersInfo10 = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
            // 
            // searchGrid
            // 
			searchGridNewSongColumn.AllowEditing = false;
			searchGridNewSongColumn.AllowGrouping = false;
			searchGridNewSongColumn.AllowSorting = false;
			searchGridNewSongColumn.HeaderText = " ";
			searchGridNewSongColumn.MappingName = "NewSong";
			searchGridNewSongColumn.NullDisplayText = "Νέο Τραγούδι";
			searchGridNewSongColumn.ShowToolTip = true;
			searchGridNewSongColumn.Width = 40D;
			searchGridTitleNameColumn.AllowEditing = false;
			searchGridTitleNameColumn.AllowResizing = true;
			searchGridTitleNameColumn.AllowSorting = false;
			searchGridTitleNameColumn.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            searchGridTitleNameColumn.CellStyle.TextColor = System.Drawing.Color.White;
			searchGridTitleNameColumn.HeaderText = "Τίτλος";
			searchGridTitleNameColumn.MappingName = "AudioInfo.Title";
			searchGridTitleNameColumn.MinimumWidth = 350D;
			searchGridTitleNameColumn.ShowToolTip = true;
			searchGridArtistNameColumn.AllowEditing = false;
			searchGridArtistNameColumn.AllowResizing = true;
			searchGridArtistNameColumn.AllowSorting = false;
			searchGridArtistNameColumn.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
			searchGridArtistNameColumn.HeaderText = "Καλλιτέχνης";
			searchGridArtistNameColumn.MappingName = "AudioInfo.Artists";
			searchGridArtistNameColumn.MaximumWidth = 500D;
			searchGridArtistNameColumn.MinimumWidth = 300D;
			searchGridArtistNameColumn.ShowToolTip = true;
			searchGridCategoryColumn.AllowEditing = false;
			searchGridCategoryColumn.AllowSorting = false;
			searchGridCategoryColumn.HeaderText = "Κατηγορία";
			searchGridCategoryColumn.MappingName = "AudioInfo.GenreName";
			searchGridCategoryColumn.ShowToolTip = true;
			searchGridCategoryColumn.Width = 250D;
			searchGridDurationColumn.AllowEditing = false;
			searchGridDurationColumn.AllowSorting = false;
			searchGridDurationColumn.HeaderText = "Διάρκεια";
			searchGridDurationColumn.MappingName = "AudioInfo.DurationTime";
			searchGridDurationColumn.ShowToolTip = true;
			searchGridDurationColumn.Width = 100D;
			PlayNowColumn.AllowEditing = false;
			PlayNowColumn.AllowGrouping = false;
			PlayNowColumn.AllowSorting = false;
			gridBordersInfo1.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
			PlayNowColumn.HeaderStyle.Borders = gridBordersInfo1;
			PlayNowColumn.HeaderText = " ";
			PlayNowColumn.MappingName = "PlayNow";
			PlayNowColumn.NullDisplayText = "Εκτέλεση τώρα";
			PlayNowColumn.ShowToolTip = true;
			PlayNowColumn.Width = 40D;
			PlayNextColumn.AllowEditing = false;
			PlayNextColumn.AllowGrouping = false;
			PlayNextColumn.AllowSorting = false;
			gridBordersInfo2.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
			PlayNextColumn.HeaderStyle.Borders = gridBordersInfo2;
			PlayNextColumn.HeaderText = " ";
			PlayNextColumn.MappingName = "PlayNext";
			PlayNextColumn.NullDisplayText = "Εκτέλεση ως επόμενο τραγούδι";
			PlayNextColumn.ShowToolTip = true;
			PlayNextColumn.Width = 40D;
            AddToPlaylistColumn.AllowEditing = false;
            AddToPlaylistColumn.AllowGrouping = false;
            AddToPlaylistColumn.AllowSorting = false;
            gridBordersInfo3.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
            AddToPlaylistColumn.HeaderStyle.Borders = gridBordersInfo3;
            AddToPlaylistColumn.HeaderText = " ";
            AddToPlaylistColumn.MappingName = "AddToPlaylist";
            AddToPlaylistColumn.NullDisplayText = "Προσθήκη σε playlist";
            AddToPlaylistColumn.ShowToolTip = true;
            AddToPlaylistColumn.Width = 40D;
			this.searchGrid.Columns.Add(searchGridNewSongColumn);
			this.searchGrid.Columns.Add(searchGridTitleNameColumn);
			this.searchGrid.Columns.Add(searchGridArtistNameColumn);
			this.searchGrid.Columns.Add(searchGridCategoryColumn);
			this.searchGrid.Columns.Add(searchGridDurationColumn);
			this.searchGrid.Columns.Add(PlayNowColumn);
			this.searchGrid.Columns.Add(PlayNextColumn);
			this.searchGrid.Columns.Add(AddToPlaylistColumn);
			this.searchGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.searchGrid.ForeColor = System.Drawing.Color.White;
			this.searchGrid.Location = new System.Drawing.Point(0, 61);
			this.searchGrid.Name = "searchGrid";
			this.searchGrid.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Row;
			this.searchGrid.PreviewRowHeight = 35;
			this.searchGrid.RowHeight = 40;
			this.searchGrid.ShowToolTip = true;
			this.searchGrid.Size = new System.Drawing.Size(1611, 542);
			this.searchGrid.Style.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.searchGrid.Style.BorderColor = System.Drawing.Color.Black;
			this.searchGrid.Style.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.searchGrid.Style.CellStyle.BackColor = System.Drawing.Color.Black;
			gridBordersInfo4.Bottom = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
			gridBordersInfo4.Left = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
			gridBordersInfo4.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid, System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34))))), Syncfusion.WinForms.DataGrid.Styles.GridBorderWeight.Thin);
			gridBordersInfo4.Top = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
			this.searchGrid.Style.CellStyle.Borders = gridBordersInfo4;
			this.searchGrid.Style.CellStyle.Font.Facename = "Segoe UI";
			this.searchGrid.Style.CellStyle.Font.Size = 11F;
			this.searchGrid.Style.CellStyle.TextColor = System.Drawing.Color.White;
			this.searchGrid.Style.CurrentCellStyle.BackColor = System.Drawing.Color.Black;
			this.searchGrid.Style.CurrentCellStyle.BorderColor = System.Drawing.Color.Black;
			this.searchGrid.Style.CurrentCellStyle.TextColor = System.Drawing.Color.White;
			this.searchGrid.Style.HeaderStyle.BackColor = System.Drawing.Color.Black;
			gridBordersInfo5.Bottom = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
			gridBordersInfo5.Left = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
			gridBordersInfo5.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid, System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34))))), Syncfusion.WinForms.DataGrid.Styles.GridBorderWeight.Thin);
			gridBordersInfo5.Top = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
			this.searchGrid.Style.HeaderStyle.Borders = gridBordersInfo5;
			this.searchGrid.Style.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
			this.searchGrid.Style.HeaderStyle.Font.Facename = "Segoe UI Semibold";
			this.searchGrid.Style.HeaderStyle.Font.Size = 11F;
			this.searchGrid.Style.HeaderStyle.HorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.searchGrid.Style.HeaderStyle.HoverBackColor = System.Drawing.Color.Black;
			this.searchGrid.Style.HeaderStyle.HoverFilterIconColor = System.Drawing.Color.White;
			this.searchGrid.Style.HeaderStyle.HoverSortIconColor = System.Drawing.Color.White;
			this.searchGrid.Style.HeaderStyle.HoverTextColor = System.Drawing.Color.White;
			this.searchGrid.Style.HeaderStyle.PressedBackColor = System.Drawing.Color.Black;
			this.searchGrid.Style.HeaderStyle.PressedFilterIconColor = System.Drawing.Color.White;
			this.searchGrid.Style.HeaderStyle.PressedSortIconColor = System.Drawing.Color.White;
			this.searchGrid.Style.HeaderStyle.PressedTextColor = System.Drawing.Color.White;
			this.searchGrid.Style.HeaderStyle.SortIconColor = System.Drawing.Color.White;
			this.searchGrid.Style.HeaderStyle.TextColor = System.Drawing.Color.White;
			this.searchGrid.Style.PreviewRowStyle.BackColor = System.Drawing.Color.Black;
			this.searchGrid.Style.PreviewRowStyle.TextColor = System.Drawing.Color.White;
			this.searchGrid.Style.SelectionStyle.TextColor = System.Drawing.Color.White;
			this.searchGrid.Style.UnboundRowStyle.BackColor = System.Drawing.Color.Black;
			gridBordersInfo6.Bottom = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
			gridBordersInfo6.Left = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
			gridBordersInfo6.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
			gridBordersInfo6.Top = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
			this.searchGrid.Style.UnboundRowStyle.Borders = gridBordersInfo6;
			this.searchGrid.Style.UnboundRowStyle.TextColor = System.Drawing.Color.White;
			this.searchGrid.Style.VerticalScrollBar.ScrollBarBackColor = System.Drawing.Color.Black;
            this.searchGrid.TabIndex = 2;
			this.searchGrid.DrawCell += new Syncfusion.WinForms.DataGrid.Events.DrawCellEventHandler(this.searchGrid_DrawCell);
            this.searchGrid.CellClick += new Syncfusion.WinForms.DataGrid.Events.CellClickEventHandler(this.searchGrid_CellClick);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.clearSearchBtn);
			this.panel3.Controls.Add(this.searchTxtBox);
			this.panel3.Controls.Add(this.searchFileBtn);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(1611, 61);
			this.panel3.TabIndex = 0;
			// 
			// clearSearchBtn
			// 
			this.clearSearchBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.clearSearchBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.clearSearchBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.clearSearchBtn.FlatAppearance.BorderSize = 0;
			this.clearSearchBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.clearSearchBtn.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.clearSearchBtn.ForeColor = System.Drawing.Color.White;
			this.clearSearchBtn.Image = ((System.Drawing.Image)(FenviRix.Properties.Resources.Delete_40x));
			this.clearSearchBtn.Location = new System.Drawing.Point(1568, 3);
			this.clearSearchBtn.Name = "clearSearchBtn";
			this.clearSearchBtn.Size = new System.Drawing.Size(40, 40);
			this.clearSearchBtn.TabIndex = 12;
			this.clearSearchBtn.UseVisualStyleBackColor = false;
			this.clearSearchBtn.Click += new System.EventHandler(this.clearSearchBtn_Click);
			// 
			// searchTxtBox
			// 
			this.searchTxtBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.searchTxtBox.BackColor = System.Drawing.Color.Black;
			this.searchTxtBox.ForeColor = System.Drawing.Color.White;
			this.searchTxtBox.Location = new System.Drawing.Point(3, 8);
			this.searchTxtBox.MaxLength = 40;
			this.searchTxtBox.Name = "searchTxtBox";
			this.searchTxtBox.Size = new System.Drawing.Size(1439, 31);
			this.searchTxtBox.TabIndex = 11;
			this.searchTxtBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchTxtBox_KeyDown);
			// 
			// searchFileBtn
			// 
			this.searchFileBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.searchFileBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.searchFileBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.searchFileBtn.FlatAppearance.BorderSize = 0;
			this.searchFileBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.searchFileBtn.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.searchFileBtn.ForeColor = System.Drawing.Color.White;
			this.searchFileBtn.Location = new System.Drawing.Point(1448, 3);
			this.searchFileBtn.Name = "searchFileBtn";
			this.searchFileBtn.Size = new System.Drawing.Size(114, 40);
			this.searchFileBtn.TabIndex = 10;
			this.searchFileBtn.Text = "Αναζήτηση";
			this.searchFileBtn.UseVisualStyleBackColor = false;
			this.searchFileBtn.Click += new System.EventHandler(this.searchFileBtn_Click);
			// 
			// advertisementsPanel
			// 
			this.advertisementsPanel.Closed = true;
			this.advertisementsPanel.InnerContainer = this.advertisementsPanelContainer;
			this.advertisementsPanel.Location = new System.Drawing.Point(244, 104);
			this.advertisementsPanel.Name = "advertisementsPanel";
			this.advertisementsPanel.Size = new System.Drawing.Size(1617, 597);
			this.advertisementsPanel.TabIndex = 4;
			this.advertisementsPanel.Text = "Διαφημίσεις";
			// 
			// advertisementsPanelContainer
			// 
			this.advertisementsPanelContainer.Controls.Add(this.advertisementsGrid);
			this.advertisementsPanelContainer.Controls.Add(this.panel1);
            this.advertisementsPanelContainer.Location = new System.Drawing.Point(0, 0);
			this.advertisementsPanelContainer.Name = "advertisementsPanelContainer";
			this.advertisementsPanelContainer.Size = new System.Drawing.Size(1617, 597);
			this.advertisementsPanelContainer.TabIndex = 0;
			// 
			// advertisementsGrid
			// 
			this.advertisementsGrid.AccessibleName = "Table";
			this.advertisementsGrid.AllowEditing = false;
			this.advertisementsGrid.AllowSorting = false;
			this.advertisementsGrid.AutoGenerateColumns = false;
			this.advertisementsGrid.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
			this.advertisementsGrid.BackColor = System.Drawing.Color.Black;
			this.advertisementsGrid.CanApplyTheme = false;
			gridColumn1.AllowEditing = false;
			gridColumn1.AllowSorting = false;
            gridColumn1.HeaderText = "TenantAdvertisementId";
			gridColumn1.MappingName = "TenantAdvertisementId";
			gridColumn1.ShowToolTip = true;
            gridColumn1.Visible = false;
			gridColumn1.Width = 100D;
				gridColumn2.AllowEditing = false;
			gridColumn2.AllowResizing = true;
			gridColumn2.AllowSorting = false;
			gridColumn2.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
			gridColumn2.CellStyle.TextColor = System.Drawing.Color.White;
			gridColumn2.HeaderText = "Όνομα";
			gridColumn2.MappingName = "Name";
			gridColumn2.ShowToolTip = true;
			gridColumn3.AllowEditing = false;
			gridColumn3.AllowSorting = false;
			gridColumn3.HeaderText = "Επανάληψη";
			gridColumn3.MappingName = "RepeatAfterNumberOfSongs";
			gridColumn3.ShowToolTip = true;
			gridColumn3.Width = 110D;
			gridColumn4.AllowEditing = false;
			gridColumn4.AllowSorting = false;
			gridColumn4.HeaderText = "Ενεργή";
			gridColumn4.MappingName = "Enabled";
			gridColumn4.ShowToolTip = true;
			gridColumn4.Width = 80D;
			gridColumn5.AllowEditing = false;
			gridColumn5.AllowGrouping = false;
			gridColumn5.AllowSorting = false;
			gridBordersInfo7.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Medium, System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204))))));
			gridColumn5.CellStyle.Borders = gridBordersInfo7;
			gridColumn5.HeaderText = " ";
			gridColumn5.MappingName = "Edit";
			gridColumn5.NullDisplayText = "Επεξεργασία";
			gridColumn5.ShowToolTip = true;
			gridColumn5.Width = 40D;
			gridColumn6.AllowEditing = false;
			gridColumn6.AllowGrouping = false;
			gridColumn6.AllowSorting = false;
			gridColumn6.HeaderText = " ";
			gridColumn6.MappingName = "Delete";
			gridColumn6.NullDisplayText = "Διαγραφή";
			gridColumn6.ShowToolTip = true;
			gridColumn6.Width = 40D;
			this.advertisementsGrid.Columns.Add(gridColumn1);
			this.advertisementsGrid.Columns.Add(gridColumn2);
			this.advertisementsGrid.Columns.Add(gridColumn3);
            this.advertisementsGrid.Columns.Add(gridColumn4);
			this.advertisementsGrid.Columns.Add(gridColumn5);
			this.advertisementsGrid.Columns.Add(gridColumn6);
			this.advertisementsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.advertisementsGrid.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.advertisementsGrid.ForeColor = System.Drawing.Color.White;
			this.advertisementsGrid.Location = new System.Drawing.Point(0, 77);
			this.advertisementsGrid.Name = "advertisementsGrid";
			this.advertisementsGrid.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Row;
			this.advertisementsGrid.PreviewRowHeight = 35;
			this.advertisementsGrid.RowHeight = 40;
			this.advertisementsGrid.ShowToolTip = true;
			this.advertisementsGrid.Size = new System.Drawing.Size(1617, 520);
			this.advertisementsGrid.Style.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
			this.advertisementsGrid.Style.BorderColor = System.Drawing.Color.Black;
			this.advertisementsGrid.Style.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.advertisementsGrid.Style.CellStyle.BackColor = System.Drawing.Color.Black;
			gridBordersInfo8.Bottom = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
			gridBordersInfo8.Left = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
			gridBordersInfo8.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid, System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34))))), Syncfusion.WinForms.DataGrid.Styles.GridBorderWeight.Thin);
			gridBordersInfo8.Top = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
			this.advertisementsGrid.Style.CellStyle.Borders = gridBordersInfo8;
			this.advertisementsGrid.Style.CellStyle.Font.Facename = "Segoe UI";
			this.advertisementsGrid.Style.CellStyle.Font.Size = 11F;
			this.advertisementsGrid.Style.CellStyle.TextColor = System.Drawing.Color.White;
			this.advertisementsGrid.Style.CheckBoxStyle.CheckedBackColor = System.Drawing.Color.Transparent;
			this.advertisementsGrid.Style.CheckBoxStyle.CheckedBorderColor = System.Drawing.Color.Transparent;
			this.advertisementsGrid.Style.CurrentCellStyle.BackColor = System.Drawing.Color.Black;
			this.advertisementsGrid.Style.CurrentCellStyle.BorderColor = System.Drawing.Color.Black;
			this.advertisementsGrid.Style.CurrentCellStyle.TextColor = System.Drawing.Color.White;
			this.advertisementsGrid.Style.HeaderStyle.BackColor = System.Drawing.Color.Black;
			gridBordersInfo9.Bottom = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
			gridBordersInfo9.Left = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
			gridBordersInfo9.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid, System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34))))), Syncfusion.WinForms.DataGrid.Styles.GridBorderWeight.Thin);
			gridBordersInfo9.Top = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
			this.advertisementsGrid.Style.HeaderStyle.Borders = gridBordersInfo9;
			this.advertisementsGrid.Style.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
			this.advertisementsGrid.Style.HeaderStyle.Font.Facename = "Segoe UI";
			this.advertisementsGrid.Style.HeaderStyle.Font.Size = 11F;
			this.advertisementsGrid.Style.HeaderStyle.HorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Left;
			this.advertisementsGrid.Style.HeaderStyle.HoverBackColor = System.Drawing.Color.Black;
			this.advertisementsGrid.Style.HeaderStyle.HoverFilterIconColor = System.Drawing.Color.White;
			this.advertisementsGrid.Style.HeaderStyle.HoverSortIconColor = System.Drawing.Color.White;
			this.advertisementsGrid.Style.HeaderStyle.HoverTextColor = System.Drawing.Color.White;
			this.advertisementsGrid.Style.HeaderStyle.PressedBackColor = System.Drawing.Color.Black;
			this.advertisementsGrid.Style.HeaderStyle.PressedFilterIconColor = System.Drawing.Color.White;
			this.advertisementsGrid.Style.HeaderStyle.PressedSortIconColor = System.Drawing.Color.White;
			this.advertisementsGrid.Style.HeaderStyle.PressedTextColor = System.Drawing.Color.White;
			this.advertisementsGrid.Style.HeaderStyle.SortIconColor = System.Drawing.Color.White;
			this.advertisementsGrid.Style.HeaderStyle.TextColor = System.Drawing.Color.White;
			this.advertisementsGrid.Style.PreviewRowStyle.BackColor = System.Drawing.Color.Black;
			this.advertisementsGrid.Style.PreviewRowStyle.TextColor = System.Drawing.Color.White;
			this.advertisementsGrid.Style.SelectionStyle.TextColor = System.Drawing.Color.White;
			this.advertisementsGrid.Style.UnboundRowStyle.BackColor = System.Drawing.Color.Black;
			gridBordersInfo10.Bottom = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
			gridBordersInfo10.Left = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
			gridBordersInfo10.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
			gridBordersInfo10.Top = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard);
			this.advertisementsGrid.Style.UnboundRowStyle.Borders = gridBordersInfo10;
			this.advertisementsGrid.Style.UnboundRowStyle.TextColor = System.Drawing.Color.White;
			this.advertisementsGrid.Style.VerticalScrollBar.ScrollBarBackColor = System.Drawing.Color.Black;
			this.advertisementsGrid.TabIndex = 3;
			this.advertisementsGrid.DrawCell += new Syncfusion.WinForms.DataGrid.Events.DrawCellEventHandler(this.advertisementsGrid_DrawCell);
			this.advertisementsGrid.CellClick += new Syncfusion.WinForms.DataGrid.Events.CellClickEventHandler(this.advertisementsGrid_CellClick);
			this.advertisementsGrid.CellButtonClick += new Syncfusion.WinForms.DataGrid.Events.CellButtonClickEventHandler(this.advertisementsGrid_CellButtonClick);
			// 
			// panel1
			// 
            this.panel1.Controls.Add(this.newAdvertisementBtn);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1617, 77);
			this.panel1.TabIndex = 2;
			// 
			// newAdvertisementBtn
			// 
			this.newAdvertisementBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.newAdvertisementBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
			this.newAdvertisementBtn.FlatAppearance.BorderSize = 0;
			this.newAdvertisementBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.newAdvertisementBtn.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.newAdvertisementBtn.ForeColor = System.Drawing.Color.White;
			this.newAdvertisementBtn.Image = ((System.Drawing.Image)(resources.GetObject("newAdvertisementBtn.Image")));
			this.newAdvertisementBtn.Location = new System.Drawing.Point(3, 3);
			this.newAdvertisementBtn.Name = "newAdvertisementBtn";
			this.newAdvertisementBtn.Size = new System.Drawing.Size(36, 40);
			this.newAdvertisementBtn.TabIndex = 14;
			this.toolTip.SetToolTip(this.newAdvertisementBtn, "Δημιουργεί νέα διαφήμιση");
			this.newAdvertisementBtn.UseVisualStyleBackColor = false;
			this.newAdvertisementBtn.Click += new System.EventHandler(this.newAdvertisementBtn_Click);
			// 
			// playerPanel
			// 
            this.playerPanel.Closed = true;
            this.playerPanel.FloatingLocation = new System.Drawing.Point(1487, 672);
            this.playerPanel.InnerContainer = this.playerPanelContainer;
			this.playerPanel.Location = new System.Drawing.Point(244, 104);
			this.playerPanel.Name = "playerPanel";
			this.playerPanel.Size = new System.Drawing.Size(1631, 583);
			this.playerPanel.TabIndex = 4;
			this.playerPanel.Text = "Παίζει Τώρα";
			// 
			// playerPanelContainer
			// 
			this.playerPanelContainer.Controls.Add(this.playerSplitContainer);
			this.playerPanelContainer.Location = new System.Drawing.Point(0, 0);
			this.playerPanelContainer.Name = "playerPanelContainer";
			this.playerPanelContainer.Size = new System.Drawing.Size(1631, 583);
			this.playerPanelContainer.TabIndex = 0;
			// 
			// playerSplitContainer
			// 
			this.playerSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.playerSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.playerSplitContainer.IsSplitterFixed = true;
			this.playerSplitContainer.Location = new System.Drawing.Point(0, 0);
			this.playerSplitContainer.Name = "playerSplitContainer";
			this.playerSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// playerSplitContainer.Panel1
			// 
			this.playerSplitContainer.Panel1.Controls.Add(this.playerControlsSplitContainer);
			// 
			// playerSplitContainer.Panel2
			// 
			this.playerSplitContainer.Panel2.Controls.Add(this.playerTracksGrid);
			this.playerSplitContainer.Size = new System.Drawing.Size(1631, 583);
			this.playerSplitContainer.SplitterDistance = 170;
			this.playerSplitContainer.TabIndex = 0;
			// 
			// playerControlsSplitContainer
			// 
			this.playerControlsSplitContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(64)))), ((int)(((byte)(52)))));
			this.playerControlsSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.playerControlsSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.playerControlsSplitContainer.Location = new System.Drawing.Point(0, 0);
			this.playerControlsSplitContainer.Name = "playerControlsSplitContainer";
			// 
			// playerControlsSplitContainer.Panel1
			// 
			this.playerControlsSplitContainer.Panel1.Controls.Add(this.playerControlsPanel);
			// 
			// playerControlsSplitContainer.Panel2
			// 
			this.playerControlsSplitContainer.Panel2.Controls.Add(this.playerInfoPanel);
			this.playerControlsSplitContainer.Size = new System.Drawing.Size(1631, 170);
			this.playerControlsSplitContainer.SplitterDistance = 332;
			this.playerControlsSplitContainer.TabIndex = 0;
			// 
			// playerControlsPanel
			// 
			this.playerControlsPanel.Controls.Add(this.previousBtn);
			this.playerControlsPanel.Controls.Add(this.nextBtn);
			this.playerControlsPanel.Controls.Add(this.toggleMuteBtn);
			this.playerControlsPanel.Controls.Add(this.volumeTrackBar);
			this.playerControlsPanel.Controls.Add(this.stopBtn);
			this.playerControlsPanel.Controls.Add(this.pauseBtn);
			this.playerControlsPanel.Controls.Add(this.playBtn);
			this.playerControlsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.playerControlsPanel.Location = new System.Drawing.Point(0, 0);
			this.playerControlsPanel.Name = "playerControlsPanel";
			this.playerControlsPanel.Padding = new System.Windows.Forms.Padding(9, 10, 9, 10);
			this.playerControlsPanel.Size = new System.Drawing.Size(332, 170);
			this.playerControlsPanel.TabIndex = 0;
			// 
			// previousBtn
			// 
			this.previousBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(64)))), ((int)(((byte)(52)))));
			this.previousBtn.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.previousBtn.FlatAppearance.BorderSize = 2;
			this.previousBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(83)))), ((int)(((byte)(68)))));
			this.previousBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.previousBtn.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.previousBtn.ForeColor = System.Drawing.Color.White;
			this.previousBtn.Image = ((System.Drawing.Image)(resources.GetObject("previousBtn.Image")));
			this.previousBtn.Location = new System.Drawing.Point(42, 30);
			this.previousBtn.Name = "previousBtn";
			this.previousBtn.Size = new System.Drawing.Size(45, 50);
			this.previousBtn.TabIndex = 21;
			this.previousBtn.TabStop = false;
			this.toolTip.SetToolTip(this.previousBtn, "Προηγούμενο τραγούδι");
			this.previousBtn.UseVisualStyleBackColor = false;
			this.previousBtn.Click += new System.EventHandler(this.previousBtn_Click);
			// 
			// nextBtn
			// 
			this.nextBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(64)))), ((int)(((byte)(52)))));
			this.nextBtn.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.nextBtn.FlatAppearance.BorderSize = 2;
			this.nextBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(83)))), ((int)(((byte)(68)))));
			this.nextBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.nextBtn.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.nextBtn.ForeColor = System.Drawing.Color.White;
			this.nextBtn.Image = ((System.Drawing.Image)(resources.GetObject("nextBtn.Image")));
			this.nextBtn.Location = new System.Drawing.Point(228, 30);
			this.nextBtn.Name = "nextBtn";
			this.nextBtn.Size = new System.Drawing.Size(45, 50);
			this.nextBtn.TabIndex = 20;
			this.nextBtn.TabStop = false;
			this.toolTip.SetToolTip(this.nextBtn, "Επόμενο τραγούδι");
			this.nextBtn.UseVisualStyleBackColor = false;
			this.nextBtn.Click += new System.EventHandler(this.nextBtn_Click);
			// 
			// toggleMuteBtn
			// 
			this.toggleMuteBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.toggleMuteBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(64)))), ((int)(((byte)(52)))));
			this.toggleMuteBtn.FlatAppearance.BorderSize = 0;
			this.toggleMuteBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(83)))), ((int)(((byte)(68)))));
			this.toggleMuteBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.toggleMuteBtn.Font = new System.Drawing.Font("Segoe UI", 11.25F);
			this.toggleMuteBtn.ForeColor = System.Drawing.Color.White;
			this.toggleMuteBtn.Image = ((System.Drawing.Image)(resources.GetObject("toggleMuteBtn.Image")));
			this.toggleMuteBtn.Location = new System.Drawing.Point(292, 134);
			this.toggleMuteBtn.Name = "toggleMuteBtn";
			this.toggleMuteBtn.Size = new System.Drawing.Size(23, 25);
			this.toggleMuteBtn.TabIndex = 19;
			this.toggleMuteBtn.Tag = "Unmute";
			this.toggleMuteBtn.UseVisualStyleBackColor = false;
			this.toggleMuteBtn.Click += new System.EventHandler(this.toggleMuteBtn_Click);
			// 
			// volumeTrackBar
			// 
			this.volumeTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.volumeTrackBar.AutoSize = false;
			this.volumeTrackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
			this.volumeTrackBar.BeforeTouchSize = new System.Drawing.Size(1176, 20);
			this.volumeTrackBar.CanApplyTheme = false;
			this.volumeTrackBar.CanOverrideStyle = true;
			this.volumeTrackBar.ChannelHeight = 7;
			this.volumeTrackBar.DecreaseButtonSize = new System.Drawing.Size(21, 21);
			this.volumeTrackBar.EnableTouchMode = true;
			this.volumeTrackBar.IncreaseButtonSize = new System.Drawing.Size(0, 0);
			this.volumeTrackBar.LargeChange = 15;
			this.volumeTrackBar.Location = new System.Drawing.Point(42, 137);
			this.volumeTrackBar.Name = "volumeTrackBar";
			this.volumeTrackBar.ShowButtons = false;
			this.volumeTrackBar.ShowFocusRect = false;
			this.volumeTrackBar.Size = new System.Drawing.Size(234, 25);
			this.volumeTrackBar.SliderSize = new System.Drawing.Size(4, 14);
			this.volumeTrackBar.Style = Syncfusion.Windows.Forms.Tools.TrackBarEx.Theme.Office2016Black;
			this.volumeTrackBar.TabIndex = 18;
			this.volumeTrackBar.TabStop = false;
			this.volumeTrackBar.Text = "trackBarEx1";
			this.volumeTrackBar.ThemeName = "Office2016Black";
			this.volumeTrackBar.ThemeStyle.BackColor = System.Drawing.Color.Black;
			this.volumeTrackBar.ThemeStyle.ShowDivider = true;
			this.volumeTrackBar.ThemeStyle.TrackBarColor = System.Drawing.Color.Gray;
			this.volumeTrackBar.TimerInterval = 100;
			this.volumeTrackBar.TrackBarGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.volumeTrackBar.TrackBarGradientStart = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.volumeTrackBar.Value = 50;
			this.volumeTrackBar.ValueChanged += new System.EventHandler(this.volumeTrackBar_ValueChanged);
			this.volumeTrackBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.volumeTrackBar_MouseDown);
			// 
			// stopBtn
			// 
			this.stopBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(64)))), ((int)(((byte)(52)))));
			this.stopBtn.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.stopBtn.FlatAppearance.BorderSize = 2;
			this.stopBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(83)))), ((int)(((byte)(68)))));
			this.stopBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.stopBtn.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.stopBtn.ForeColor = System.Drawing.Color.White;
			this.stopBtn.Image = ((System.Drawing.Image)(resources.GetObject("stopBtn.Image")));
			this.stopBtn.Location = new System.Drawing.Point(165, 30);
			this.stopBtn.Name = "stopBtn";
			this.stopBtn.Size = new System.Drawing.Size(45, 50);
			this.stopBtn.TabIndex = 16;
			this.stopBtn.TabStop = false;
			this.toolTip.SetToolTip(this.stopBtn, "Stop");
			this.stopBtn.UseVisualStyleBackColor = false;
			this.stopBtn.Click += new System.EventHandler(this.stopBtn_Click);
			// 
			// pauseBtn
			// 
			this.pauseBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(64)))), ((int)(((byte)(52)))));
			this.pauseBtn.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.pauseBtn.FlatAppearance.BorderSize = 2;
			this.pauseBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(83)))), ((int)(((byte)(68)))));
			this.pauseBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pauseBtn.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.pauseBtn.ForeColor = System.Drawing.Color.White;
			this.pauseBtn.Image = ((System.Drawing.Image)(resources.GetObject("pauseBtn.Image")));
			this.pauseBtn.Location = new System.Drawing.Point(313, 30);
			this.pauseBtn.Name = "pauseBtn";
			this.pauseBtn.Size = new System.Drawing.Size(45, 50);
			this.pauseBtn.TabIndex = 15;
			this.pauseBtn.TabStop = false;
			this.pauseBtn.UseVisualStyleBackColor = false;
			this.pauseBtn.Visible = false;
			this.pauseBtn.Click += new System.EventHandler(this.pauseBtn_Click);
			// 
			// playBtn
			// 
			this.playBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(64)))), ((int)(((byte)(52)))));
			this.playBtn.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.playBtn.FlatAppearance.BorderSize = 2;
			this.playBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(83)))), ((int)(((byte)(68)))));
			this.playBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.playBtn.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.playBtn.ForeColor = System.Drawing.Color.White;
			this.playBtn.Image = ((System.Drawing.Image)(resources.GetObject("playBtn.Image")));
			this.playBtn.Location = new System.Drawing.Point(104, 30);
			this.playBtn.Name = "playBtn";
			this.playBtn.Size = new System.Drawing.Size(45, 50);
			this.playBtn.TabIndex = 14;
			this.playBtn.TabStop = false;
			this.playBtn.Tag = "Play";
			this.toolTip.SetToolTip(this.playBtn, "Play/Pause");
			this.playBtn.UseVisualStyleBackColor = false;
			this.playBtn.Click += new System.EventHandler(this.playBtn_Click);
			// 
			// playerInfoPanel
			// 
			this.playerInfoPanel.Controls.Add(this.audioProgressLbl);
			this.playerInfoPanel.Controls.Add(this.audioGenreLbl);
			this.playerInfoPanel.Controls.Add(this.audioArtistsLbl);
			this.playerInfoPanel.Controls.Add(this.audioTitleLbl);
			this.playerInfoPanel.Controls.Add(this.audioProgressTrackBar);
			this.playerInfoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.playerInfoPanel.Location = new System.Drawing.Point(0, 0);
			this.playerInfoPanel.Name = "playerInfoPanel";
			this.playerInfoPanel.Padding = new System.Windows.Forms.Padding(9, 10, 9, 10);
			this.playerInfoPanel.Size = new System.Drawing.Size(1295, 170);
			this.playerInfoPanel.TabIndex = 0;
			// 
			// audioProgressLbl
			// 
			this.audioProgressLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.audioProgressLbl.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.audioProgressLbl.ForeColor = System.Drawing.Color.White;
			this.audioProgressLbl.Location = new System.Drawing.Point(559, 89);
			this.audioProgressLbl.Name = "audioProgressLbl";
			this.audioProgressLbl.Size = new System.Drawing.Size(724, 29);
			this.audioProgressLbl.TabIndex = 21;
			this.audioProgressLbl.Text = "<Audio Progress>";
			// 
			// audioGenreLbl
			// 
			this.audioGenreLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.audioGenreLbl.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.audioGenreLbl.ForeColor = System.Drawing.Color.White;
			this.audioGenreLbl.Location = new System.Drawing.Point(13, 89);
			this.audioGenreLbl.Name = "audioGenreLbl";
			this.audioGenreLbl.Size = new System.Drawing.Size(628, 29);
			this.audioGenreLbl.TabIndex = 20;
			this.audioGenreLbl.Text = "<Audio Genre>";
			// 
			// audioArtistsLbl
			// 
			this.audioArtistsLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.audioArtistsLbl.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.audioArtistsLbl.ForeColor = System.Drawing.Color.White;
			this.audioArtistsLbl.Location = new System.Drawing.Point(12, 51);
			this.audioArtistsLbl.Name = "audioArtistsLbl";
			this.audioArtistsLbl.Size = new System.Drawing.Size(1271, 29);
			this.audioArtistsLbl.TabIndex = 19;
			this.audioArtistsLbl.Text = "<Audio Artists>";
			// 
			// audioTitleLbl
			// 
			this.audioTitleLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.audioTitleLbl.Font = new System.Drawing.Font("Segoe UI Semibold", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.audioTitleLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(140)))), ((int)(((byte)(228)))));
			this.audioTitleLbl.Location = new System.Drawing.Point(12, 13);
			this.audioTitleLbl.Name = "audioTitleLbl";
			this.audioTitleLbl.Size = new System.Drawing.Size(1271, 29);
			this.audioTitleLbl.TabIndex = 18;
			this.audioTitleLbl.Text = "<Audio Title>";
			// 
			// audioProgressTrackBar
			// 
			this.audioProgressTrackBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.audioProgressTrackBar.AutoSize = false;
			this.audioProgressTrackBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
			this.audioProgressTrackBar.BeforeTouchSize = new System.Drawing.Size(1271, 25);
			this.audioProgressTrackBar.CanApplyTheme = false;
			this.audioProgressTrackBar.CanOverrideStyle = true;
			this.audioProgressTrackBar.ChannelHeight = 6;
			this.audioProgressTrackBar.DecreaseButtonSize = new System.Drawing.Size(0, 0);
			this.audioProgressTrackBar.IncreaseButtonSize = new System.Drawing.Size(0, 0);
			this.audioProgressTrackBar.LargeChange = 30;
			this.audioProgressTrackBar.Location = new System.Drawing.Point(12, 134);
			this.audioProgressTrackBar.Name = "audioProgressTrackBar";
			this.audioProgressTrackBar.ShowButtons = false;
			this.audioProgressTrackBar.ShowFocusRect = false;
			this.audioProgressTrackBar.Size = new System.Drawing.Size(1271, 25);
			this.audioProgressTrackBar.SliderSize = new System.Drawing.Size(4, 14);
			this.audioProgressTrackBar.Style = Syncfusion.Windows.Forms.Tools.TrackBarEx.Theme.Office2016Black;
			this.audioProgressTrackBar.TabIndex = 17;
			this.audioProgressTrackBar.TabStop = false;
			this.audioProgressTrackBar.Text = "trackBarEx1";
			this.audioProgressTrackBar.ThemeName = "Office2016Black";
			this.audioProgressTrackBar.ThemeStyle.BackColor = System.Drawing.Color.Black;
			this.audioProgressTrackBar.ThemeStyle.ShowDivider = true;
			this.audioProgressTrackBar.ThemeStyle.TrackBarColor = System.Drawing.Color.Gray;
			this.audioProgressTrackBar.TimerInterval = 100;
			this.audioProgressTrackBar.TrackBarGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.audioProgressTrackBar.TrackBarGradientStart = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			this.audioProgressTrackBar.Value = 1;
			this.audioProgressTrackBar.ValueChanged += new System.EventHandler(this.audioProgressTrackBar_ValueChanged);
			this.audioProgressTrackBar.Scroll += new System.EventHandler(this.audioProgressTrackBar_Scroll);
			this.audioProgressTrackBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.audioProgressTrackBar_MouseDown);
			// 
			// playerTracksGrid
			// 
			this.playerTracksGrid.AccessibleName = "Table";
			this.playerTracksGrid.AllowEditing = false;
			this.playerTracksGrid.AllowSorting = false;
			this.playerTracksGrid.AutoGenerateColumns = false;
			this.playerTracksGrid.AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
			this.playerTracksGrid.BackColor = System.Drawing.Color.Black;
			this.playerTracksGrid.CanApplyTheme = false;
        }
    }
}
