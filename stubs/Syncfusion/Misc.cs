// Stands in for small Syncfusion types the designer sets: Syncfusion.Drawing.BrushInfo and the scroll-bar style enums.
using System.Drawing;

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
}
