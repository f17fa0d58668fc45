using Janus.Windows.UI;
using MykonosDjAudioLib;
using System;
using System.Windows.Forms;
using Janus.Windows.UI.Tab;
using System.Collections.Generic;
using Janus.Windows.UI.Dock;
using Syncfusion.Windows.Forms.Tools;
using System.Drawing;
using System.Net.Http;
using MykonosDjDto;
using Syncfusion.WinForms.DataGrid.Styles;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using System.ComponentModel;
using System.Net.Http.Headers;
using Syncfusion.WinForms.DataGrid;
using System.Security.AccessControl;
using Rectangle = System.Drawing.Rectangle;
using Syncfusion.WinForms.Controls;

namespace FenviRix
{
    public partial class MainForm : SfForm
    {
        /// <summary>
        /// Builds the track grid, settings panel and genres panel. The order of the column adds
        /// sets the grid's column order. Both fade inputs take whole seconds from 0 to 20, since
        /// Minimum keeps its default.
        /// </summary>
        private void InitializePlayerGridSettingsAndGenresPanels()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            Syncfusion.WinForms.DataGrid.GridImageColumn gridImageColumn10 = new Syncfusion.WinForms.DataGrid.GridImageColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn11 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn12 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn13 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn14 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridTextColumn gridTextColumn15 = new Syncfusion.WinForms.DataGrid.GridTextColumn();
            Syncfusion.WinForms.DataGrid.GridImageColumn gridImageColumn11 = new Syncfusion.WinForms.DataGrid.GridImageColumn();
            Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo gridBordersInfo16 = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
            Syncfusion.WinForms.DataGrid.GridImageColumn gridImageColumn12 = new Syncfusion.WinForms.DataGrid.GridImageColumn();
            Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo gridBordersInfo17 = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
            Syncfusion.WinForms.DataGrid.GridImageColumn gridImageColumn13 = new Syncfusion.WinForms.DataGrid.GridImageColumn();
            Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo gridBordersInfo18 = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
            Syncfusion.WinForms.DataGrid.GridImageColumn gridImageColumn14 = new Syncfusion.WinForms.DataGrid.GridImageColumn();
            Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo gridBordersInfo19 = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
            Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo gridBordersInfo20 = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
            Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo gridBordersInfo21 = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
            Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo gridBordersInfo22 = new Syncfusion.WinForms.DataGrid.Styles.GridBordersInfo();
            Syncfusion.Windows.Forms.Tools.TreeNodeAdvStyleInfo treeNodeAdvStyleInfo2 = new Syncfusion.Windows.Forms.Tools.TreeNodeAdvStyleInfo();
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn10)).AllowEditing = false;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn10)).AllowGrouping = false;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn10)).AllowSorting = false;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn10)).HeaderText = " ";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn10)).MappingName = "NewSong";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn10)).NullDisplayText = "Νέο Τραγούδι";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn10)).ShowToolTip = true;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn10)).Width = 40D;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn11)).AllowEditing = false;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn11)).AllowResizing = true;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn11)).AllowSorting = false;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn11)).AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.Fill;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn11)).CellStyle.TextColor = System.Drawing.Color.White;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn11)).HeaderText = "Τίτλος";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn11)).MappingName = "AudioInfo.Title";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn11)).MinimumWidth = 350D;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn11)).ShowToolTip = true;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn12)).AllowEditing = false;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn12)).AllowResizing = true;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn12)).AllowSorting = false;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn12)).AutoSizeColumnsMode = Syncfusion.WinForms.DataGrid.Enums.AutoSizeColumnsMode.AllCells;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn12)).HeaderText = "Καλλιτέχνης";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn12)).MappingName = "AudioInfo.Artists";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn12)).MaximumWidth = 500D;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn12)).MinimumWidth = 300D;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn12)).ShowToolTip = true;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn13)).AllowEditing = false;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn13)).AllowSorting = false;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn13)).HeaderText = "Κατηγορία";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn13)).MappingName = "AudioInfo.GenreName";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn13)).ShowToolTip = true;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn13)).Width = 250D;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn14)).AllowEditing = false;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn14)).AllowSorting = false;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn14)).HeaderText = "Διάρκεια";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn14)).MappingName = "AudioInfo.DurationTime";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn14)).ShowToolTip = true;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn14)).Width = 100D;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn15)).AllowEditing = false;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn15)).AllowSorting = false;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn15)).CellStyle.HorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn15)).HeaderText = "Κατάσταση";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn15)).MappingName = "PlaybackStateForPlayer";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn15)).ShowToolTip = true;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridTextColumn15)).Width = 100D;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn11)).AllowEditing = false;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn11)).AllowGrouping = false;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn11)).AllowSorting = false;
            gridBordersInfo16.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid);
            ((Syncfusion.WinForms.DataGrid.Styles.CellStyleInfo)(((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn11)).HeaderStyle)).Borders = gridBordersInfo16;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn11)).HeaderText = " ";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn11)).MappingName = "PlayNow";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn11)).NullDisplayText = "Εκτέλεση τώρα";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn11)).ShowToolTip = true;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn11)).Width = 40D;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn12)).AllowEditing = false;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn12)).AllowGrouping = false;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn12)).AllowSorting = false;
            gridBordersInfo17.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid);
            ((Syncfusion.WinForms.DataGrid.Styles.CellStyleInfo)(((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn12)).HeaderStyle)).Borders = gridBordersInfo17;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn12)).HeaderText = " ";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn12)).MappingName = "PlayNext";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn12)).NullDisplayText = "Εκτέλεση ως επόμενο τραγούδι";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn12)).ShowToolTip = true;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn12)).Width = 40D;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn13)).AllowEditing = false;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn13)).AllowGrouping = false;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn13)).AllowSorting = false;
            gridBordersInfo18.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid);
            ((Syncfusion.WinForms.DataGrid.Styles.CellStyleInfo)(((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn13)).HeaderStyle)).Borders = gridBordersInfo18;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn13)).HeaderText = " ";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn13)).MappingName = "AddToPlaylist";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn13)).NullDisplayText = "Προσθήκη σε playlist";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn13)).ShowToolTip = true;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn13)).Width = 40D;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn14)).AllowEditing = false;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn14)).AllowGrouping = false;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn14)).AllowSorting = false;
            gridBordersInfo19.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid);
            ((Syncfusion.WinForms.DataGrid.Styles.CellStyleInfo)(((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn14)).HeaderStyle)).Borders = gridBordersInfo19;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn14)).HeaderText = " ";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn14)).MappingName = "Delete";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn14)).NullDisplayText = "Αφαίρεση από τη λίστα";
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn14)).ShowToolTip = true;
            ((Syncfusion.WinForms.DataGrid.GridColumnBase)(gridImageColumn14)).Width = 40D;
            this.playerTracksGrid.Columns.Add(gridImageColumn10);
            this.playerTracksGrid.Columns.Add(gridTextColumn11);
            this.playerTracksGrid.Columns.Add(gridTextColumn12);
            this.playerTracksGrid.Columns.Add(gridTextColumn13);
            this.playerTracksGrid.Columns.Add(gridTextColumn14);
            this.playerTracksGrid.Columns.Add(gridTextColumn15);
            this.playerTracksGrid.Columns.Add(gridImageColumn11);
            this.playerTracksGrid.Columns.Add(gridImageColumn12);
            this.playerTracksGrid.Columns.Add(gridImageColumn13);
            this.playerTracksGrid.Columns.Add(gridImageColumn14);
            this.playerTracksGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerTracksGrid.ForeColor = System.Drawing.Color.White;
            this.playerTracksGrid.Location = new System.Drawing.Point(0, 0);
            this.playerTracksGrid.Name = "playerTracksGrid";
            this.playerTracksGrid.NavigationMode = Syncfusion.WinForms.DataGrid.Enums.NavigationMode.Cell;
            this.playerTracksGrid.PreviewRowHeight = 35;
            this.playerTracksGrid.RowHeight = 40;
            this.playerTracksGrid.ShowToolTip = true;
            this.playerTracksGrid.Size = new System.Drawing.Size(1631, 409);
            this.playerTracksGrid.Style.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.playerTracksGrid.Style.BorderColor = System.Drawing.Color.Black;
            this.playerTracksGrid.Style.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.playerTracksGrid.Style.CellStyle.BackColor = System.Drawing.Color.Black;
            gridBordersInfo20.Bottom = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid);
            gridBordersInfo20.Left = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid);
            gridBordersInfo20.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard, System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34))))), Syncfusion.WinForms.DataGrid.Styles.GridBorderWeight.Thin);
            gridBordersInfo20.Top = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid);
            this.playerTracksGrid.Style.CellStyle.Borders = gridBordersInfo20;
            this.playerTracksGrid.Style.CellStyle.Font.Facename = "Segoe UI";
            this.playerTracksGrid.Style.CellStyle.Font.Size = 11F;
            this.playerTracksGrid.Style.CellStyle.TextColor = System.Drawing.Color.White;
            this.playerTracksGrid.Style.CurrentCellStyle.BackColor = System.Drawing.Color.Black;
            this.playerTracksGrid.Style.CurrentCellStyle.BorderColor = System.Drawing.Color.Black;
            this.playerTracksGrid.Style.CurrentCellStyle.TextColor = System.Drawing.Color.White;
            this.playerTracksGrid.Style.HeaderStyle.BackColor = System.Drawing.Color.Black;
            gridBordersInfo21.Bottom = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid);
            gridBordersInfo21.Left = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid);
            gridBordersInfo21.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Standard, System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34))))), Syncfusion.WinForms.DataGrid.Styles.GridBorderWeight.Thin);
            gridBordersInfo21.Top = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid);
            this.playerTracksGrid.Style.HeaderStyle.Borders = gridBordersInfo21;
            this.playerTracksGrid.Style.HeaderStyle.FilterIconColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(29)))), ((int)(((byte)(29)))));
            this.playerTracksGrid.Style.HeaderStyle.Font.Facename = "Segoe UI Semibold";
            this.playerTracksGrid.Style.HeaderStyle.Font.Size = 11F;
            this.playerTracksGrid.Style.HeaderStyle.HorizontalAlignment = System.Windows.Forms.HorizontalAlignment.Left;
            this.playerTracksGrid.Style.HeaderStyle.HoverBackColor = System.Drawing.Color.Black;
            this.playerTracksGrid.Style.HeaderStyle.HoverFilterIconColor = System.Drawing.Color.White;
            this.playerTracksGrid.Style.HeaderStyle.HoverSortIconColor = System.Drawing.Color.White;
            this.playerTracksGrid.Style.HeaderStyle.HoverTextColor = System.Drawing.Color.White;
            this.playerTracksGrid.Style.HeaderStyle.PressedBackColor = System.Drawing.Color.Black;
            this.playerTracksGrid.Style.HeaderStyle.PressedFilterIconColor = System.Drawing.Color.White;
            this.playerTracksGrid.Style.HeaderStyle.PressedSortIconColor = System.Drawing.Color.White;
            this.playerTracksGrid.Style.HeaderStyle.PressedTextColor = System.Drawing.Color.White;
            this.playerTracksGrid.Style.HeaderStyle.SortIconColor = System.Drawing.Color.White;
            this.playerTracksGrid.Style.HeaderStyle.TextColor = System.Drawing.Color.White;
            this.playerTracksGrid.Style.PreviewRowStyle.BackColor = System.Drawing.Color.Black;
            this.playerTracksGrid.Style.PreviewRowStyle.TextColor = System.Drawing.Color.White;
            this.playerTracksGrid.Style.SelectionStyle.TextColor = System.Drawing.Color.White;
            this.playerTracksGrid.Style.UnboundRowStyle.BackColor = System.Drawing.Color.Black;
            gridBordersInfo22.Bottom = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid);
            gridBordersInfo22.Left = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid);
            gridBordersInfo22.Right = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid);
            gridBordersInfo22.Top = new Syncfusion.WinForms.DataGrid.Styles.GridBorder(Syncfusion.WinForms.DataGrid.Styles.GridBorderStyle.Solid);
            this.playerTracksGrid.Style.UnboundRowStyle.Borders = gridBordersInfo22;
            this.playerTracksGrid.Style.UnboundRowStyle.TextColor = System.Drawing.Color.White;
            this.playerTracksGrid.Style.VerticalScrollBar.ScrollBarBackColor = System.Drawing.Color.Black;
            this.playerTracksGrid.TabIndex = 1;
            this.playerTracksGrid.DrawCell += new Syncfusion.WinForms.DataGrid.Events.DrawCellEventHandler(this.playerTracksGrid_DrawCell);
            this.playerTracksGrid.CellClick += new Syncfusion.WinForms.DataGrid.Events.CellClickEventHandler(this.playerTracksGrid_CellClick);
            this.playerTracksGrid.CellButtonClick += new Syncfusion.WinForms.DataGrid.Events.CellButtonClickEventHandler(this.playerTracksGrid_CellButtonClick);
            this.settingsPanel.Closed = true;
            this.settingsPanel.InnerContainer = this.settingsPanelContainer;
            this.settingsPanel.Location = new System.Drawing.Point(244, 104);
            this.settingsPanel.Name = "settingsPanel";
            this.settingsPanel.Size = new System.Drawing.Size(1655, 559);
            this.settingsPanel.TabIndex = 4;
            this.settingsPanel.Text = "Ρυθμίσεις";
            // 
            // settingsPanelContainer
            // 
            this.settingsPanelContainer.Controls.Add(this.panel2);
            this.settingsPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.settingsPanelContainer.Name = "settingsPanelContainer";
            this.settingsPanelContainer.Size = new System.Drawing.Size(1655, 559);
            this.settingsPanelContainer.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.settingsTab);
            this.panel2.Controls.Add(this.versionLbl);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.fadeOutDurationUpDown);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.fadeInDurationUpDown);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1655, 559);
            this.panel2.TabIndex = 0;
            // 
            // settingsTab
            // 
            this.settingsTab.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.settingsTab.FirstTabOffset = 3;
            this.settingsTab.Location = new System.Drawing.Point(0, 110);
            this.settingsTab.Name = "settingsTab";
            this.settingsTab.PageBorder = Janus.Windows.UI.Tab.PageBorder.Flat;
            this.settingsTab.Size = new System.Drawing.Size(1652, 330);
            this.settingsTab.TabIndex = 26;
            this.settingsTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.onlineModeSettingsTabPage,
            this.offlineModeSettingsTabPage});
            this.settingsTab.UseThemes = false;
            this.settingsTab.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Standard;
            // 
            // onlineModeSettingsTabPage
            // 
            this.onlineModeSettingsTabPage.Controls.Add(this.onlineStandbySettingsBtn);
            this.onlineModeSettingsTabPage.Controls.Add(this.label6);
            this.onlineModeSettingsTabPage.Key = "OnlineModeSettings";
            this.onlineModeSettingsTabPage.Location = new System.Drawing.Point(0, 32);
            this.onlineModeSettingsTabPage.Name = "onlineModeSettingsTabPage";
            this.onlineModeSettingsTabPage.Size = new System.Drawing.Size(1652, 298);
            this.onlineModeSettingsTabPage.TabStop = true;
            this.onlineModeSettingsTabPage.Text = "OnlineMode Settings";
            // 
            // onlineStandbySettingsBtn
            // 
            this.onlineStandbySettingsBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))); 
            this.onlineStandbySettingsBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))); 
            this.onlineStandbySettingsBtn.FlatAppearance.BorderSize = 0;
            this.onlineStandbySettingsBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.onlineStandbySettingsBtn.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161))); 
            this.onlineStandbySettingsBtn.ForeColor = System.Drawing.Color.White;
            this.onlineStandbySettingsBtn.Location = new System.Drawing.Point(3, 28);
            this.onlineStandbySettingsBtn.Name = "onlineStandbySettingsBtn";
            this.onlineStandbySettingsBtn.Size = new System.Drawing.Size(235, 40);
            this.onlineStandbySettingsBtn.TabIndex = 8;
            this.onlineStandbySettingsBtn.Text = "Τραγούδια σε Αναμονή";
            this.onlineStandbySettingsBtn.UseVisualStyleBackColor = false;
            this.onlineStandbySettingsBtn.Click += new System.EventHandler(this.onlineStandbySettingsBtn_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 10.8F);
            this.label6.Location = new System.Drawing.Point(3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(846, 25);
            this.label6.TabIndex = 25;
            this.label6.Text = "Διαχειριστείτε τα τραγούδια που θα εκτελεστούν σε περίπτωση απώλειας της σύνδεση" +
    "ς με το internet.";
            // 
            // offlineModeSettingsTabPage
            // 
            this.offlineModeSettingsTabPage.Controls.Add(this.offlineLibraryBtn);
            this.offlineModeSettingsTabPage.Controls.Add(this.label5);
            this.offlineModeSettingsTabPage.Key = "OfflineModeSettings";
            this.offlineModeSettingsTabPage.Location = new System.Drawing.Point(0, 32);
            this.offlineModeSettingsTabPage.Name = "offlineModeSettingsTabPage";
            this.offlineModeSettingsTabPage.Size = new System.Drawing.Size(1652, 298);
            this.offlineModeSettingsTabPage.TabStop = true;
            this.offlineModeSettingsTabPage.Text = "OfflineMode Settings";
            // 
            // offlineLibraryBtn
            // 
            this.offlineLibraryBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))); 
            this.offlineLibraryBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))); 
            this.offlineLibraryBtn.FlatAppearance.BorderSize = 0;
            this.offlineLibraryBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.offlineLibraryBtn.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161))); 
            this.offlineLibraryBtn.ForeColor = System.Drawing.Color.White;
            this.offlineLibraryBtn.Location = new System.Drawing.Point(3, 28);
            this.offlineLibraryBtn.Name = "offlineLibraryBtn";
            this.offlineLibraryBtn.Size = new System.Drawing.Size(235, 40);
            this.offlineLibraryBtn.TabIndex = 26;
            this.offlineLibraryBtn.Text = "Offline Συλλογή";
            this.offlineLibraryBtn.UseVisualStyleBackColor = false;
            this.offlineLibraryBtn.Click += new System.EventHandler(this.offlineLibraryBtn_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 10.8F);
            this.label5.Location = new System.Drawing.Point(3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(693, 25);
            this.label5.TabIndex = 27;
            this.label5.Text = "Διαχειριστείτε τις κατηγορίες και τα τραγούδια που θα έχετε στον υπολογιστή σας." +
    "";
            // 
            // versionLbl
            // 
            this.versionLbl.AutoSize = true;
            this.versionLbl.Location = new System.Drawing.Point(-5, 474);
            this.versionLbl.Name = "versionLbl";
            this.versionLbl.Size = new System.Drawing.Size(82, 25);
            this.versionLbl.TabIndex = 24;
            this.versionLbl.Text = "Έκδοση: ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 10.8F);
            this.label3.Location = new System.Drawing.Point(269, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 25);
            this.label3.TabIndex = 23;
            this.label3.Text = "δευτερόλεπτα";
            // 
            // fadeOutDurationUpDown
            // 
            this.fadeOutDurationUpDown.BackColor = System.Drawing.Color.Black;
            this.fadeOutDurationUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fadeOutDurationUpDown.ForeColor = System.Drawing.Color.White;
            this.fadeOutDurationUpDown.Location = new System.Drawing.Point(175, 48);
            this.fadeOutDurationUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.fadeOutDurationUpDown.Name = "fadeOutDurationUpDown";
            this.fadeOutDurationUpDown.Size = new System.Drawing.Size(88, 31);
            this.fadeOutDurationUpDown.TabIndex = 22;
            this.fadeOutDurationUpDown.ValueChanged += new System.EventHandler(this.fadeOutDurationUpDown_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 10.8F);
            this.label4.Location = new System.Drawing.Point(3, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(160, 25);
            this.label4.TabIndex = 21;
            this.label4.Text = "Διάρκεια FadeOut:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 10.8F);
            this.label2.Location = new System.Drawing.Point(269, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 25);
            this.label2.TabIndex = 20;
            this.label2.Text = "δευτερόλεπτα";
            // 
            // fadeInDurationUpDown
            // 
            this.fadeInDurationUpDown.BackColor = System.Drawing.Color.Black;
            this.fadeInDurationUpDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fadeInDurationUpDown.ForeColor = System.Drawing.Color.White;
            this.fadeInDurationUpDown.Location = new System.Drawing.Point(175, 11);
            this.fadeInDurationUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.fadeInDurationUpDown.Name = "fadeInDurationUpDown";
            this.fadeInDurationUpDown.Size = new System.Drawing.Size(88, 31);
            this.fadeInDurationUpDown.TabIndex = 19;
            this.fadeInDurationUpDown.ValueChanged += new System.EventHandler(this.fadeInDurationUpDown_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10.8F);
            this.label1.Location = new System.Drawing.Point(18, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(145, 25);
            this.label1.TabIndex = 18;
            this.label1.Text = "Διάρκεια FadeIn:";
            // 
            // genresPanel
            // 
            this.genresPanel.Location = new System.Drawing.Point(244, 104);
            this.genresPanel.Name = "genresPanel";
            this.genresPanel.Size = new System.Drawing.Size(1478, 511);
            this.genresPanel.TabIndex = 4;
            this.genresPanel.Text = "Κατηγορίες";
            // 
            // genresToolbarPanel
            // 
            this.genresToolbarPanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.genresToolbarPanel.InnerContainer = this.genresToolbarPanelContainer;
            this.genresToolbarPanel.Location = new System.Drawing.Point(0, 49);
            this.genresToolbarPanel.Name = "genresToolbarPanel";
            this.genresToolbarPanel.Size = new System.Drawing.Size(1478, 168);
            this.genresToolbarPanel.TabIndex = 70;
            this.genresToolbarPanel.Text = "Toolbar";
            // 
            // genresToolbarPanelContainer
            // 
            this.genresToolbarPanelContainer.Controls.Add(this.genresToolbarFormsPanel);
            this.genresToolbarPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.genresToolbarPanelContainer.Name = "genresToolbarPanelContainer";
            this.genresToolbarPanelContainer.Size = new System.Drawing.Size(1478, 168);
            this.genresToolbarPanelContainer.TabIndex = 0;
            // 
            // genresToolbarFormsPanel
            // 
            this.genresToolbarFormsPanel.Controls.Add(this.button1);
            this.genresToolbarFormsPanel.Controls.Add(this.uncheckAllGenresBtn);
            this.genresToolbarFormsPanel.Controls.Add(this.selectAllGenresBtn);
            this.genresToolbarFormsPanel.Controls.Add(this.genresPlayBtn);
            this.genresToolbarFormsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.genresToolbarFormsPanel.Location = new System.Drawing.Point(0, 0);
            this.genresToolbarFormsPanel.Name = "genresToolbarFormsPanel";
            this.genresToolbarFormsPanel.Size = new System.Drawing.Size(1478, 168);
            this.genresToolbarFormsPanel.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))); 
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))); 
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161))); 
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(479, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(227, 40);
            this.button1.TabIndex = 16;
            this.button1.Text = "Eκτέλεση OnlineStandby";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // uncheckAllGenresBtn
            // 
            this.uncheckAllGenresBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))); 
            this.uncheckAllGenresBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))); 
            this.uncheckAllGenresBtn.FlatAppearance.BorderSize = 0;
            this.uncheckAllGenresBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.uncheckAllGenresBtn.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161))); 
            this.uncheckAllGenresBtn.ForeColor = System.Drawing.Color.White;
            this.uncheckAllGenresBtn.Image = ((System.Drawing.Image)(resources.GetObject("uncheckAllGenresBtn.Image")));
            this.uncheckAllGenresBtn.Location = new System.Drawing.Point(3, 5);
            this.uncheckAllGenresBtn.Name = "uncheckAllGenresBtn";
            this.uncheckAllGenresBtn.Size = new System.Drawing.Size(36, 40);
            this.uncheckAllGenresBtn.TabIndex = 15;
            this.toolTip.SetToolTip(this.uncheckAllGenresBtn, "Κάνει αποεπιλογή όλων των κατηγοριών");
            this.uncheckAllGenresBtn.UseVisualStyleBackColor = false;
            this.uncheckAllGenresBtn.Click += new System.EventHandler(this.uncheckAllGenresBtn_Click);
            // 
            // selectAllGenresBtn
            // 
            this.selectAllGenresBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))); 
            this.selectAllGenresBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))); 
            this.selectAllGenresBtn.FlatAppearance.BorderSize = 0;
            this.selectAllGenresBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.selectAllGenresBtn.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161))); 
            this.selectAllGenresBtn.ForeColor = System.Drawing.Color.White;
            this.selectAllGenresBtn.Image = ((System.Drawing.Image)(resources.GetObject("selectAllGenresBtn.Image")));
            this.selectAllGenresBtn.Location = new System.Drawing.Point(437, 5);
            this.selectAllGenresBtn.Name = "selectAllGenresBtn";
            this.selectAllGenresBtn.Size = new System.Drawing.Size(36, 40);
            this.selectAllGenresBtn.TabIndex = 14;
            this.selectAllGenresBtn.UseVisualStyleBackColor = false;
            this.selectAllGenresBtn.Visible = false;
            this.selectAllGenresBtn.Click += new System.EventHandler(this.selectAllGenresBtn_Click);
            // 
            // genresPlayBtn
            // 
            this.genresPlayBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(64)))), ((int)(((byte)(52)))));
            this.genresPlayBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51))))); 
            this.genresPlayBtn.FlatAppearance.BorderSize = 0;
            this.genresPlayBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(83)))), ((int)(((byte)(68))))); 
            this.genresPlayBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.genresPlayBtn.Font = new System.Drawing.Font("Segoe UI", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161))); 
            this.genresPlayBtn.ForeColor = System.Drawing.Color.White;
            this.genresPlayBtn.Location = new System.Drawing.Point(44, 5);
            this.genresPlayBtn.Name = "genresPlayBtn";
            this.genresPlayBtn.Size = new System.Drawing.Size(210, 40);
            this.genresPlayBtn.TabIndex = 13;
            this.genresPlayBtn.Text = "Eκτέλεση στον Player";
            this.genresPlayBtn.UseVisualStyleBackColor = false;
            this.genresPlayBtn.Click += new System.EventHandler(this.genresPlayBtn_Click);
            // 
            // genresContentPanel
            // 
            this.genresContentPanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.genresContentPanel.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.RoundedVS2005;
            this.genresContentPanel.Location = new System.Drawing.Point(0, 217);
            this.genresContentPanel.Name = "genresContentPanel";
            this.genresContentPanel.ShowOutlookNavigatorConfigureMenu = false;
            this.genresContentPanel.Size = new System.Drawing.Size(1478, 294);
            this.genresContentPanel.TabIndex = 4;
            this.genresContentPanel.Text = "Genres Content";
            // 
            // genresGenresPanel
            // 
            this.genresGenresPanel.AllowResize = Janus.Windows.UI.InheritableBoolean.False;
            this.genresGenresPanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.genresGenresPanel.InnerContainer = this.genresGenresPanelContainer;
            this.genresGenresPanel.Location = new System.Drawing.Point(0, 0);
            this.genresGenresPanel.MinimumSize = new System.Drawing.Size(300, -1);
            this.genresGenresPanel.Name = "genresGenresPanel";
            this.genresGenresPanel.Size = new System.Drawing.Size(364, 294);
            this.genresGenresPanel.TabIndex = 4;
            this.genresGenresPanel.Text = "Genres Tree";
            // 
            // genresGenresPanelContainer
            // 
            this.genresGenresPanelContainer.Controls.Add(this.genresTreeView);
            this.genresGenresPanelContainer.Location = new System.Drawing.Point(0, 0);
            this.genresGenresPanelContainer.Name = "genresGenresPanelContainer";
            this.genresGenresPanelContainer.Size = new System.Drawing.Size(364, 294);
            this.genresGenresPanelContainer.TabIndex = 0;
            // 
            // genresTreeView
            // 
            this.genresTreeView.BackColor = System.Drawing.Color.Black;
            this.genresTreeView.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Black);
            treeNodeAdvStyleInfo2.CheckBoxTickThickness = 1;
            treeNodeAdvStyleInfo2.CheckColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            treeNodeAdvStyleInfo2.EnsureDefaultOptionedChild = true;
            treeNodeAdvStyleInfo2.Font = new System.Drawing.Font("Segoe UI", 10.8F);
            treeNodeAdvStyleInfo2.IntermediateCheckColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            treeNodeAdvStyleInfo2.OptionButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            treeNodeAdvStyleInfo2.SelectedOptionButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            treeNodeAdvStyleInfo2.ShowCheckBox = true;
            treeNodeAdvStyleInfo2.TextColor = System.Drawing.Color.White;
            this.genresTreeView.BaseStylePairs.AddRange(new Syncfusion.Windows.Forms.Tools.StyleNamePair[] {
            new Syncfusion.Windows.Forms.Tools.StyleNamePair("Standard", treeNodeAdvStyleInfo2)});
            this.genresTreeView.BeforeTouchSize = new System.Drawing.Size(364, 294);
            this.genresTreeView.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.genresTreeView.BorderSingle = System.Windows.Forms.ButtonBorderStyle.None;
            this.genresTreeView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.genresTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.genresTreeView.Font = new System.Drawing.Font("Segoe UI", 10.8F);
            this.genresTreeView.ForeColor = System.Drawing.Color.White;
            this.genresTreeView.FullRowSelect = true;
            this.genresTreeView.GridOfficeScrollBars = Syncfusion.Windows.Forms.OfficeScrollBars.Metro;
            // 
            // genresTreeView.HelpTextControl
            // 
            this.genresTreeView.HelpTextControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.genresTreeView.HelpTextControl.BaseThemeName = null;
            this.genresTreeView.HelpTextControl.Border3DStyle = System.Windows.Forms.Border3DStyle.Flat;
            this.genresTreeView.HelpTextControl.BorderSingle = System.Windows.Forms.ButtonBorderStyle.None;
            this.genresTreeView.HelpTextControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.genresTreeView.HelpTextControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.genresTreeView.HelpTextControl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.genresTreeView.HelpTextControl.Location = new System.Drawing.Point(0, 0);
            this.genresTreeView.HelpTextControl.Name = null;
            this.genresTreeView.HelpTextControl.Size = new System.Drawing.Size(16, 18);
            this.genresTreeView.HelpTextControl.TabIndex = 0;
            this.genresTreeView.HelpTextControl.ThemeName = null;
            this.genresTreeView.HelpTextControl.Visible = true;
            this.genresTreeView.HideSelection = false;
            this.genresTreeView.InactiveSelectedNodeForeColor = System.Drawing.SystemColors.ControlText;
            this.genresTreeView.ItemHeight = 40;
            this.genresTreeView.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.genresTreeView.Location = new System.Drawing.Point(0, 0);
            this.genresTreeView.MetroColor = System.Drawing.Color.Black;
            this.genresTreeView.Name = "genresTreeView";
        }
    }
}
