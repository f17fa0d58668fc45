// Stands in for Syncfusion.Windows.Forms.Tools.TrackBarEx: a drawn track bar whose Value stays within Minimum and Maximum;
// dragging the slider moves Value and raises Scroll and ValueChanged.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    public class TrackBarEx : Control
    {
        public enum Theme { Default, Office2016Colorful, Office2016White, Office2016DarkGray, Office2016Black }

        private int minimum, maximum, value;

        public TrackBarEx(int minimum, int maximum)
        {
            this.minimum = minimum; this.maximum = maximum; value = minimum;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public event EventHandler ValueChanged;
        public event EventHandler Scroll;

        /// <summary>A value outside Minimum..Maximum is refused with ArgumentOutOfRangeException.</summary>
        public int Value
        {
            get => value;
            set
            {
                if (value < minimum || value > maximum) throw new ArgumentOutOfRangeException(nameof(Value), value, $"Value must be between {minimum} and {maximum}.");
                if (this.value == value) return;
                this.value = value;
                Invalidate();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public int Minimum { get => minimum; set { minimum = value; if (this.value < value) Value = value; Invalidate(); } }
        public int Maximum { get => maximum; set { maximum = value; if (this.value > value) Value = value; Invalidate(); } }

        public int LargeChange { get; set; }
        public int ChannelHeight { get; set; } = 4;
        public Size SliderSize { get; set; } = new Size(4, 14);
        /// <summary>
        /// ShowButtons, TimerInterval and the button sizes are kept, but this stub never draws or
        /// clicks increase or decrease buttons, unlike Syncfusion's TrackBarEx, which shows them
        /// when ShowButtons is set.
        /// </summary>
        public bool ShowButtons { get; set; }
        public bool ShowFocusRect { get; set; }
        public Size BeforeTouchSize { get; set; }
        public bool CanApplyTheme { get; set; }
        public bool CanOverrideStyle { get; set; }
        public Size DecreaseButtonSize { get; set; }
        public Size IncreaseButtonSize { get; set; }
        public bool EnableTouchMode { get; set; }
        public Theme Style { get; set; }
        public string ThemeName { get; set; }
        public TrackBarExThemeStyle ThemeStyle { get; } = new TrackBarExThemeStyle();
        public int TimerInterval { get; set; }
        public Color TrackBarGradientStart { get; set; }
        public Color TrackBarGradientEnd { get; set; }

        private int SliderX => maximum == minimum ? 0 : (int)((long)(value - minimum) * (Width - SliderSize.Width) / (maximum - minimum));

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            int y = (Height - ChannelHeight) / 2;
            using (var b = new SolidBrush(ThemeStyle.TrackBarColor.IsEmpty ? Color.Gray : ThemeStyle.TrackBarColor)) g.FillRectangle(b, 0, y, Width, ChannelHeight);
            using (var b = new SolidBrush(TrackBarGradientStart.IsEmpty ? Color.White : TrackBarGradientStart)) g.FillRectangle(b, 0, y, SliderX, ChannelHeight);
            g.FillRectangle(Brushes.White, SliderX, (Height - SliderSize.Height) / 2, SliderSize.Width, SliderSize.Height);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button != MouseButtons.Left || Width <= SliderSize.Width) return;
            int x = Math.Max(0, Math.Min(Width - SliderSize.Width, e.X - SliderSize.Width / 2));
            Value = minimum + (int)Math.Round((double)x * (maximum - minimum) / (Width - SliderSize.Width));
            Scroll?.Invoke(this, EventArgs.Empty);
        }
    }

    public class TrackBarExThemeStyle
    {
        public Color BackColor { get; set; }
        public bool ShowDivider { get; set; }
        public Color TrackBarColor { get; set; }
    }
}
