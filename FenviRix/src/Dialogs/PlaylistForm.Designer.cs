namespace FenviRix
{
    partial class PlaylistForm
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
            nameTxtBox = new System.Windows.Forms.TextBox();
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
            okBtn.Location = new System.Drawing.Point(350, 104);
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
            cancelBtn.Location = new System.Drawing.Point(470, 104);
            cancelBtn.Name = "cancelBtn";
            cancelBtn.Size = new System.Drawing.Size(114, 40);
            cancelBtn.TabIndex = 2;
            cancelBtn.Text = "Άκυρο";
            cancelBtn.UseVisualStyleBackColor = false;
            cancelBtn.Click += cancelBtn_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(10, 42);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(85, 25);
            label1.TabIndex = 3;
            label1.Text = "Όνομα";
            // 
            // nameTxtBox
            // 
            nameTxtBox.BackColor = System.Drawing.Color.Black;
            nameTxtBox.ForeColor = System.Drawing.Color.White;
            nameTxtBox.Location = new System.Drawing.Point(101, 42);
            nameTxtBox.MaxLength = 100;
            nameTxtBox.Name = "nameTxtBox";
            nameTxtBox.Size = new System.Drawing.Size(483, 31);
            nameTxtBox.TabIndex = 0;
            // 
            // PlaylistForm
            // 
            AcceptButton = okBtn;
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Black;
            CancelButton = cancelBtn;
            ClientSize = new System.Drawing.Size(589, 149);
            ControlBox = false;
            Controls.Add(nameTxtBox);
            Controls.Add(label1);
            Controls.Add(cancelBtn);
            Controls.Add(okBtn);
            Font = new System.Drawing.Font("Segoe UI", 10.8F);
            ForeColor = System.Drawing.Color.White;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            Name = "PlaylistForm";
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
            Text = "Δημιουργία νέας playlist";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox nameTxtBox;
    }
}
