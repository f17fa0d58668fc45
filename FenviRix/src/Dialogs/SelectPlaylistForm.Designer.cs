namespace FenviRix
{
    partial class SelectPlaylistForm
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
            playlistsListBox = new System.Windows.Forms.ListBox();
            okBtn = new System.Windows.Forms.Button();
            cancelBtn = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // playlistsListBox
            // 
            playlistsListBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            playlistsListBox.BackColor = System.Drawing.Color.Black;
            playlistsListBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            playlistsListBox.DisplayMember = "Name";
            playlistsListBox.ForeColor = System.Drawing.Color.White;
            playlistsListBox.Location = new System.Drawing.Point(10, 10);
            playlistsListBox.Name = "playlistsListBox";
            playlistsListBox.Size = new System.Drawing.Size(574, 304);
            playlistsListBox.TabIndex = 0;
            // 
            // okBtn
            // 
            okBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            okBtn.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            okBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            okBtn.FlatAppearance.BorderSize = 0;
            okBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            okBtn.ForeColor = System.Drawing.Color.White;
            okBtn.Location = new System.Drawing.Point(350, 324);
            okBtn.Name = "okBtn";
            okBtn.Size = new System.Drawing.Size(114, 40);
            okBtn.TabIndex = 1;
            okBtn.Text = "Προσθήκη";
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
            cancelBtn.Location = new System.Drawing.Point(470, 324);
            cancelBtn.Name = "cancelBtn";
            cancelBtn.Size = new System.Drawing.Size(114, 40);
            cancelBtn.TabIndex = 2;
            cancelBtn.Text = "Άκυρο";
            cancelBtn.UseVisualStyleBackColor = false;
            cancelBtn.Click += cancelBtn_Click;
            // 
            // SelectPlaylistForm
            // 
            AcceptButton = okBtn;
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Black;
            CancelButton = cancelBtn;
            ClientSize = new System.Drawing.Size(589, 369);
            ControlBox = false;
            Controls.Add(cancelBtn);
            Controls.Add(okBtn);
            Controls.Add(playlistsListBox);
            Font = new System.Drawing.Font("Segoe UI", 10.8F);
            ForeColor = System.Drawing.Color.White;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            Name = "SelectPlaylistForm";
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
            Text = "Προσθήκη σε playlist";
            Load += SelectPlaylistForm_Load;
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox playlistsListBox;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
