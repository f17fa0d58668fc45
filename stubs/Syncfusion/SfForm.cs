// Stands in for Syncfusion.WinForms.Controls.SfForm: a plain Form whose Style colours apply to the form itself.
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Syncfusion.WinForms.Controls
{
    public class SfForm : Form
    {
        public SfForm() { Style = new FormStyleInfo(this); }
        public FormStyleInfo Style { get; }

        /// <summary>Not applied: Mono's layout of an auto-sized form stops docking its controls (a maximized window never grows anyway).</summary>
        public override bool AutoSize { get => base.AutoSize; set { } }

        /// <summary>Scales the client area, as .NET does (Mono scales the whole window, title bar included, and cuts the bottom off).</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            Size client = ClientSize;
            base.ScaleControl(factor, specified);
            ClientSize = new Size((int)Math.Round(client.Width * factor.Width), (int)Math.Round(client.Height * factor.Height));
        }

        /// <summary>
        /// Releases the forms this one owns once it has closed. Mono keeps a message box owned by the dialog
        /// it showed over; when the box is finalized, its Dispose sets Owner to null, which lays the closed
        /// dialog out on the finalizer thread after its fonts were freed, and GDI+ ends the player.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            foreach (Form owned in OwnedForms)
            {
                owned.Owner = null;
            }
        }
    }

    public class FormStyleInfo
    {
        private readonly Form form;
        internal FormStyleInfo(Form form) { this.form = form; }
        public Color BackColor { get => form.BackColor; set => form.BackColor = value; }
        public Color ForeColor { get => form.ForeColor; set => form.ForeColor = value; }
        public int InactiveShadowOpacity { get; set; }
        public int ShadowOpacity { get; set; }
        public MdiChildStyleInfo MdiChild { get; } = new MdiChildStyleInfo();
        public TitleBarStyleInfo TitleBar { get; } = new TitleBarStyleInfo();
    }

    public class MdiChildStyleInfo
    {
        public HorizontalAlignment IconHorizontalAlignment { get; set; }
        public VerticalAlignment IconVerticalAlignment { get; set; }
    }

    /// <summary>The window manager draws the title bar here, so its colours are only kept.</summary>
    public class TitleBarStyleInfo
    {
        public Color BackColor { get; set; }
        public Color BottomBorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Image CaptionImage { get; set; }
        public Color CloseButtonForeColor { get; set; }
        public Color MaximizeButtonForeColor { get; set; }
        public Color MinimizeButtonForeColor { get; set; }
        public int Height { get; set; }
    }
}
