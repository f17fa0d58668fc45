using System;
using System.Windows.Forms;

namespace FenviRix
{
    /// <summary>
    /// The player's own message box, in the colours of its other forms.
    /// </summary>
    public partial class MessageForm : Syncfusion.WinForms.Controls.SfForm
    {
        public MessageForm()
        {
            InitializeComponent();

            yesBtn.Text = Properties.Resources.YesText;
            noBtn.Text = Properties.Resources.NoText;
            okBtn.Text = Properties.Resources.OkText;
        }

        /// <summary>
        /// Shows the message with Yes and No for YesNo, otherwise with OK, and returns the button pressed.
        /// </summary>
        public DialogResult ShowDialog(string title, string message, MessageBoxButtons buttons)
        {
            Text = title;
            messageLbl.Text = message;
            yesBtn.Visible = noBtn.Visible = buttons == MessageBoxButtons.YesNo;
            okBtn.Visible = !yesBtn.Visible;
            AcceptButton = yesBtn.Visible ? yesBtn : okBtn;
            CancelButton = yesBtn.Visible ? noBtn : okBtn;

            return ShowDialog();
        }
    }
}
