namespace FenviRix
{
    partial class ScheduleForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            okBtn = new System.Windows.Forms.Button();
            cancelBtn = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            nameTxtBox = new System.Windows.Forms.TextBox();
            startDatePicker = new System.Windows.Forms.DateTimePicker();
            endDatePicker = new System.Windows.Forms.DateTimePicker();
            executionTimePicker = new System.Windows.Forms.DateTimePicker();
            enabledChkBox = new System.Windows.Forms.CheckBox();
            genresTreeView = new System.Windows.Forms.TreeView();
            playlistsListBox = new System.Windows.Forms.CheckedListBox();
            SuspendLayout();
            // 
            // okBtn
            // 
            okBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            okBtn.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            okBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            okBtn.FlatAppearance.BorderSize = 0;
            okBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            okBtn.ForeColor = System.Drawing.Color.White;
            okBtn.Location = new System.Drawing.Point(506, 500);
            okBtn.Name = "okBtn";
            okBtn.Size = new System.Drawing.Size(114, 40);
            okBtn.TabIndex = 7;
            okBtn.Text = "Αποθήκευση";
            okBtn.UseVisualStyleBackColor = false;
            okBtn.Click += okBtn_Click;
            // 
            // cancelBtn
            // 
            cancelBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cancelBtn.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            cancelBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            cancelBtn.FlatAppearance.BorderSize = 0;
            cancelBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cancelBtn.ForeColor = System.Drawing.Color.White;
            cancelBtn.Location = new System.Drawing.Point(626, 500);
            cancelBtn.Name = "cancelBtn";
            cancelBtn.Size = new System.Drawing.Size(114, 40);
            cancelBtn.TabIndex = 8;
            cancelBtn.Text = "Άκυρο";
            cancelBtn.UseVisualStyleBackColor = false;
            cancelBtn.Click += cancelBtn_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(10, 20);
            label1.Name = "label1";
            label1.Text = "Ονομασία";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(10, 66);
            label2.Name = "label2";
            label2.Text = "Από";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(380, 66);
            label3.Name = "label3";
            label3.Text = "Έως";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(10, 112);
            label4.Name = "label4";
            label4.Text = "Ώρα εκτέλεσης";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(10, 158);
            label5.Name = "label5";
            label5.Text = "Κατηγορίες";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(380, 158);
            label6.Name = "label6";
            label6.Text = "Playlists";
            // 
            // nameTxtBox
            // 
            nameTxtBox.BackColor = System.Drawing.Color.Black;
            nameTxtBox.ForeColor = System.Drawing.Color.White;
            nameTxtBox.Location = new System.Drawing.Point(150, 20);
            nameTxtBox.MaxLength = 100;
            nameTxtBox.Name = "nameTxtBox";
            nameTxtBox.Size = new System.Drawing.Size(590, 31);
            nameTxtBox.TabIndex = 0;
            // 
            // startDatePicker
            // 
            startDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            startDatePicker.Location = new System.Drawing.Point(150, 66);
            startDatePicker.Name = "startDatePicker";
            startDatePicker.Size = new System.Drawing.Size(200, 31);
            startDatePicker.TabIndex = 1;
            // 
            // endDatePicker
            // 
            endDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            endDatePicker.Location = new System.Drawing.Point(440, 66);
            endDatePicker.Name = "endDatePicker";
            endDatePicker.Size = new System.Drawing.Size(200, 31);
            endDatePicker.TabIndex = 2;
            // 
            // executionTimePicker
            // 
            executionTimePicker.CustomFormat = "HH:mm";
            executionTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            executionTimePicker.Location = new System.Drawing.Point(150, 112);
            executionTimePicker.Name = "executionTimePicker";
            executionTimePicker.ShowUpDown = true;
            executionTimePicker.Size = new System.Drawing.Size(120, 31);
            executionTimePicker.TabIndex = 3;
            // 
            // enabledChkBox
            // 
            enabledChkBox.AutoSize = true;
            enabledChkBox.Checked = true;
            enabledChkBox.Location = new System.Drawing.Point(380, 112);
            enabledChkBox.Name = "enabledChkBox";
            enabledChkBox.TabIndex = 4;
            enabledChkBox.Text = "Ενεργό";
            // 
            // genresTreeView
            // 
            genresTreeView.CheckBoxes = true;
            genresTreeView.Location = new System.Drawing.Point(10, 190);
            genresTreeView.Name = "genresTreeView";
            genresTreeView.Size = new System.Drawing.Size(360, 300);
            genresTreeView.TabIndex = 5;
            // 
            // playlistsListBox
            // 
            playlistsListBox.BackColor = System.Drawing.Color.Black;
            playlistsListBox.CheckOnClick = true;
            playlistsListBox.DisplayMember = "Name";
            playlistsListBox.ForeColor = System.Drawing.Color.White;
            playlistsListBox.Location = new System.Drawing.Point(380, 190);
            playlistsListBox.Name = "playlistsListBox";
            playlistsListBox.Size = new System.Drawing.Size(360, 300);
            playlistsListBox.TabIndex = 6;
            // 
            // ScheduleForm
            // 
            AcceptButton = okBtn;
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Black;
            CancelButton = cancelBtn;
            ClientSize = new System.Drawing.Size(750, 545);
            ControlBox = false;
            Controls.Add(playlistsListBox);
            Controls.Add(genresTreeView);
            Controls.Add(enabledChkBox);
            Controls.Add(executionTimePicker);
            Controls.Add(endDatePicker);
            Controls.Add(startDatePicker);
            Controls.Add(nameTxtBox);
            Controls.Add(label6);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(cancelBtn);
            Controls.Add(okBtn);
            Font = new System.Drawing.Font("Segoe UI", 10.8F);
            ForeColor = System.Drawing.Color.White;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            Name = "ScheduleForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Style.BackColor = System.Drawing.Color.Black;
            Style.ForeColor = System.Drawing.Color.White;
            Style.InactiveShadowOpacity = 0;
            Style.ShadowOpacity = 0;
            Style.TitleBar.BackColor = System.Drawing.Color.Black;
            Style.TitleBar.BottomBorderColor = System.Drawing.Color.Black;
            Style.TitleBar.ForeColor = System.Drawing.Color.White;
            Text = "Δημιουργία νέου προγράμματος";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox nameTxtBox;
        private System.Windows.Forms.DateTimePicker startDatePicker;
        private System.Windows.Forms.DateTimePicker endDatePicker;
        private System.Windows.Forms.DateTimePicker executionTimePicker;
        private System.Windows.Forms.CheckBox enabledChkBox;
        private System.Windows.Forms.TreeView genresTreeView;
        private System.Windows.Forms.CheckedListBox playlistsListBox;
    }
}
