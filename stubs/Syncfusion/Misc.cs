// Stands in for small Syncfusion types the designer sets: Syncfusion.Drawing.BrushInfo and the scroll-bar style enums, and for
// the row scroll bar that the grid and tree stand-ins share.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Drawing
{
    public class BrushInfo
    {
        public BrushInfo(Color color) { BackColor = color; }
        public Color BackColor { get; }
    }
}

namespace Syncfusion.Windows.Forms
{
    public enum OfficeScrollBars { None, Office2007, Office2010, Metro }
    public enum ScrollBarOffice2016ColorScheme { Colorful, White, Black, DarkGray }

    /// <summary>One step a row, shown only while the rows don't all fit; the wheel moves it three rows.</summary>
    internal class RowScrollBar : VScrollBar
    {
        internal RowScrollBar() { Dock = DockStyle.Right; Visible = false; }

        internal void Fit(int rows, int visibleRows)
        {
            Maximum = Math.Max(0, rows - 1);
            LargeChange = visibleRows;
            Visible = rows > visibleRows;
        }

        internal void Wheel(int delta)
        {
            if (Visible) Value = Math.Max(0, Math.Min(Maximum - LargeChange + 1, Value - Math.Sign(delta) * 3));
        }
    }
}
