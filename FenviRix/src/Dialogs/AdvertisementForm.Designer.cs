namespace FenviRix
{
    partial class AdvertisementForm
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
            nameTxtBox = new System.Windows.Forms.TextBox();
            repeatUpDown = new System.Windows.Forms.NumericUpDown();
            enabledChkBox = new System.Windows.Forms.CheckBox();
            fileTxtBox = new System.Windows.Forms.TextBox();
            browseBtn = new System.Windows.Forms.Button();
            openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)repeatUpDown).BeginInit();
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
            okBtn.Location = new System.Drawing.Point(350, 234);
            okBtn.Name = "okBtn";
            okBtn.Size = new System.Drawing.Size(114, 40);
            okBtn.TabIndex = 5;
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
            cancelBtn.Location = new System.Drawing.Point(470, 234);
            cancelBtn.Name = "cancelBtn";
            cancelBtn.Size = new System.Drawing.Size(114, 40);
            cancelBtn.TabIndex = 6;
            cancelBtn.Text = "Άκυρο";
            cancelBtn.UseVisualStyleBackColor = false;
            cancelBtn.Click += cancelBtn_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(10, 22);
            label1.Name = "label1";
            label1.Text = "Ονομασία";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.White;
            label2.Location = new System.Drawing.Point(10, 70);
            label2.Name = "label2";
            label2.Text = "Επανάληψη κάθε";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = System.Drawing.Color.White;
            label4.Location = new System.Drawing.Point(264, 70);
            label4.Name = "label4";
            label4.Text = "τραγούδια";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.Color.White;
            label3.Location = new System.Drawing.Point(10, 166);
            label3.Name = "label3";
            label3.Text = "Αρχείο MP3";
            // 
            // nameTxtBox
            // 
            nameTxtBox.BackColor = System.Drawing.Color.Black;
            nameTxtBox.ForeColor = System.Drawing.Color.White;
            nameTxtBox.Location = new System.Drawing.Point(170, 22);
            nameTxtBox.MaxLength = 100;
            nameTxtBox.Name = "nameTxtBox";
            nameTxtBox.Size = new System.Drawing.Size(414, 31);
            nameTxtBox.TabIndex = 0;
            // 
            // repeatUpDown
            // 
            repeatUpDown.BackColor = System.Drawing.Color.Black;
            repeatUpDown.ForeColor = System.Drawing.Color.White;
            repeatUpDown.Location = new System.Drawing.Point(170, 70);
            repeatUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            repeatUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            repeatUpDown.Name = "repeatUpDown";
            repeatUpDown.Size = new System.Drawing.Size(88, 31);
            repeatUpDown.TabIndex = 1;
            repeatUpDown.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // enabledChkBox
            // 
            enabledChkBox.AutoSize = true;
            enabledChkBox.Checked = true;
            enabledChkBox.ForeColor = System.Drawing.Color.White;
            enabledChkBox.Location = new System.Drawing.Point(170, 118);
            enabledChkBox.Name = "enabledChkBox";
            enabledChkBox.TabIndex = 2;
            enabledChkBox.Text = "Ενεργή";
            // 
            // fileTxtBox
            // 
            fileTxtBox.BackColor = System.Drawing.Color.Black;
            fileTxtBox.ForeColor = System.Drawing.Color.White;
            fileTxtBox.Location = new System.Drawing.Point(170, 166);
            fileTxtBox.Name = "fileTxtBox";
            fileTxtBox.ReadOnly = true;
            fileTxtBox.Size = new System.Drawing.Size(364, 31);
            fileTxtBox.TabIndex = 3;
            // 
            // browseBtn
            // 
            browseBtn.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            browseBtn.FlatAppearance.BorderSize = 0;
            browseBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            browseBtn.ForeColor = System.Drawing.Color.White;
            browseBtn.Location = new System.Drawing.Point(540, 164);
            browseBtn.Name = "browseBtn";
            browseBtn.Size = new System.Drawing.Size(44, 35);
            browseBtn.TabIndex = 4;
            browseBtn.Text = "...";
            browseBtn.UseVisualStyleBackColor = false;
            browseBtn.Click += browseBtn_Click;
            // 
            // openFileDialog
            // 
            openFileDialog.Filter = "MP3 (*.mp3)|*.mp3";
            // 
            // AdvertisementForm
            // 
            AcceptButton = okBtn;
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Black;
            CancelButton = cancelBtn;
            ClientSize = new System.Drawing.Size(589, 279);
            ControlBox = false;
            Controls.Add(browseBtn);
            Controls.Add(fileTxtBox);
            Controls.Add(enabledChkBox);
            Controls.Add(repeatUpDown);
            Controls.Add(nameTxtBox);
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
            Name = "AdvertisementForm";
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
            Text = "Νέα διαφήμιση";
            ((System.ComponentModel.ISupportInitialize)repeatUpDown).EndInit();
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
        private System.Windows.Forms.TextBox nameTxtBox;
        private System.Windows.Forms.NumericUpDown repeatUpDown;
        private System.Windows.Forms.CheckBox enabledChkBox;
        private System.Windows.Forms.TextBox fileTxtBox;
        private System.Windows.Forms.Button browseBtn;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
