namespace FenviRix
{
    partial class SettingsForm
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
            onlineStandbyPanel = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            standbyPlaylistComboBox = new System.Windows.Forms.ComboBox();
            onlineStandbyPanel.SuspendLayout();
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
            okBtn.Location = new System.Drawing.Point(350, 194);
            okBtn.Name = "okBtn";
            okBtn.Size = new System.Drawing.Size(114, 40);
            okBtn.TabIndex = 1;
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
            cancelBtn.Location = new System.Drawing.Point(470, 194);
            cancelBtn.Name = "cancelBtn";
            cancelBtn.Size = new System.Drawing.Size(114, 40);
            cancelBtn.TabIndex = 2;
            cancelBtn.Text = "Άκυρο";
            cancelBtn.UseVisualStyleBackColor = false;
            cancelBtn.Click += cancelBtn_Click;
            // 
            // onlineStandbyPanel
            // 
            onlineStandbyPanel.Controls.Add(standbyPlaylistComboBox);
            onlineStandbyPanel.Controls.Add(label2);
            onlineStandbyPanel.Controls.Add(label1);
            onlineStandbyPanel.Location = new System.Drawing.Point(0, 0);
            onlineStandbyPanel.Name = "onlineStandbyPanel";
            onlineStandbyPanel.Size = new System.Drawing.Size(589, 180);
            onlineStandbyPanel.TabIndex = 0;
            // 
            // label1
            // 
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(10, 20);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(569, 60);
            label1.Text = "Διαχειριστείτε τα τραγούδια που θα εκτελεστούν σε περίπτωση απώλειας της σύνδεσης με το internet.";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.White;
            label2.Location = new System.Drawing.Point(10, 100);
            label2.Name = "label2";
            label2.Text = "Playlist";
            // 
            // standbyPlaylistComboBox
            // 
            standbyPlaylistComboBox.BackColor = System.Drawing.Color.Black;
            standbyPlaylistComboBox.DisplayMember = "Name";
            standbyPlaylistComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            standbyPlaylistComboBox.ForeColor = System.Drawing.Color.White;
            standbyPlaylistComboBox.Location = new System.Drawing.Point(101, 100);
            standbyPlaylistComboBox.Name = "standbyPlaylistComboBox";
            standbyPlaylistComboBox.Size = new System.Drawing.Size(483, 33);
            standbyPlaylistComboBox.TabIndex = 0;
            // 
            // SettingsForm
            // 
            AcceptButton = okBtn;
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Black;
            CancelButton = cancelBtn;
            ClientSize = new System.Drawing.Size(589, 239);
            ControlBox = false;
            Controls.Add(onlineStandbyPanel);
            Controls.Add(cancelBtn);
            Controls.Add(okBtn);
            Font = new System.Drawing.Font("Segoe UI", 10.8F);
            ForeColor = System.Drawing.Color.White;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            Name = "SettingsForm";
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
            Text = "Ρυθμίσεις";
            Load += SettingsForm_Load;
            onlineStandbyPanel.ResumeLayout(false);
            onlineStandbyPanel.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.Panel onlineStandbyPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox standbyPlaylistComboBox;
    }
}
