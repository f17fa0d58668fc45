namespace FenviRix
{
    partial class MessageForm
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
            messageLbl = new System.Windows.Forms.Label();
            yesBtn = new System.Windows.Forms.Button();
            noBtn = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // messageLbl
            // 
            messageLbl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            messageLbl.ForeColor = System.Drawing.Color.White;
            messageLbl.Location = new System.Drawing.Point(10, 20);
            messageLbl.Name = "messageLbl";
            messageLbl.Size = new System.Drawing.Size(569, 160);
            messageLbl.TabIndex = 3;
            messageLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // yesBtn
            // 
            yesBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            yesBtn.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            yesBtn.DialogResult = System.Windows.Forms.DialogResult.Yes;
            yesBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            yesBtn.FlatAppearance.BorderSize = 0;
            yesBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            yesBtn.ForeColor = System.Drawing.Color.White;
            yesBtn.Location = new System.Drawing.Point(350, 194);
            yesBtn.Name = "yesBtn";
            yesBtn.Size = new System.Drawing.Size(114, 40);
            yesBtn.TabIndex = 0;
            yesBtn.UseVisualStyleBackColor = false;
            // 
            // noBtn
            // 
            noBtn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            noBtn.BackColor = System.Drawing.Color.FromArgb(51, 51, 51);
            noBtn.DialogResult = System.Windows.Forms.DialogResult.No;
            noBtn.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(51, 51, 51);
            noBtn.FlatAppearance.BorderSize = 0;
            noBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            noBtn.ForeColor = System.Drawing.Color.White;
            noBtn.Location = new System.Drawing.Point(470, 194);
            noBtn.Name = "noBtn";
            noBtn.Size = new System.Drawing.Size(114, 40);
            noBtn.TabIndex = 1;
            noBtn.UseVisualStyleBackColor = false;
            // 
            // MessageForm
            // 
            AcceptButton = yesBtn;
            AutoScaleDimensions = new System.Drawing.SizeF(10F, 25F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Black;
            CancelButton = noBtn;
            ClientSize = new System.Drawing.Size(589, 239);
            ControlBox = false;
            Controls.Add(noBtn);
            Controls.Add(yesBtn);
            Controls.Add(messageLbl);
            Font = new System.Drawing.Font("Segoe UI", 10.8F);
            ForeColor = System.Drawing.Color.White;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            Name = "MessageForm";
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
            Text = "MessageForm";
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label messageLbl;
        private System.Windows.Forms.Button yesBtn;
        private System.Windows.Forms.Button noBtn;
    }
}
