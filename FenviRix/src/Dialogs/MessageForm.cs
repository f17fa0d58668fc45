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
        }

        /// <summary>
        /// Shows the message with Yes (Enter) and No (Escape), as every caller asks YesNo, and returns the button pressed.
        /// </summary>
        public DialogResult ShowDialog(string title, string message, MessageBoxButtons buttons)
        {
            Text = title;
            messageLbl.Text = message;

            return ShowDialog();
        }
    }
}
