// Stands in for Syncfusion.WinForms.DataGrid.Styles: the cell, header and border styles that the SfDataGrid stand-in draws with.
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.WinForms.DataGrid.Styles
{
    public enum GridBorderStyle { None, Standard, Solid, Dotted, Dashed, Medium }
    public enum GridBorderWeight { Thin = 1, Medium = 2, Thick = 3 }

    public class GridBorder
    {
        public GridBorder(GridBorderStyle style) : this(style, Color.Empty, GridBorderWeight.Thin) { }
        public GridBorder(GridBorderStyle style, Color color) : this(style, color, GridBorderWeight.Thin) { }
        public GridBorder(Color color, GridBorderWeight weight) : this(GridBorderStyle.Solid, color, weight) { }
        public GridBorder(GridBorderStyle style, Color color, GridBorderWeight weight) { Style = style; Color = color; Weight = weight; }
        public GridBorderStyle Style { get; }
        public Color Color { get; }
        public GridBorderWeight Weight { get; }

        internal void Draw(Graphics g, Point a, Point b)
        {
            if (Style == GridBorderStyle.None) return;
            int width = Style == GridBorderStyle.Medium ? 2 : (int)Weight;
            using (var pen = new Pen(Color.IsEmpty ? Color.FromArgb(64, 64, 64) : Color, width))
            {
                if (Style == GridBorderStyle.Dotted) pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                if (Style == GridBorderStyle.Dashed) pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                g.DrawLine(pen, a, b);
            }
        }
    }

    public class GridBordersInfo
    {
        public GridBorder Left { get; set; }
        public GridBorder Top { get; set; }
        public GridBorder Right { get; set; }
        public GridBorder Bottom { get; set; }
        public GridBorder All { set { Left = Top = Right = Bottom = value; } }

        internal GridBordersInfo Over(GridBordersInfo under) => new GridBordersInfo
        {
            Left = Left ?? under?.Left, Top = Top ?? under?.Top, Right = Right ?? under?.Right, Bottom = Bottom ?? under?.Bottom
        };

        /// <summary>Right and bottom lines separate cells; left and top are drawn only when set to more than the standard line.</summary>
        internal void Draw(Graphics g, Rectangle r)
        {
            int right = r.Right - 1, bottom = r.Bottom - 1;
            if (Left != null && Left.Style != GridBorderStyle.Standard) Left.Draw(g, new Point(r.Left, r.Top), new Point(r.Left, bottom));
            if (Top != null && Top.Style != GridBorderStyle.Standard) Top.Draw(g, new Point(r.Left, r.Top), new Point(right, r.Top));
            Right?.Draw(g, new Point(right, r.Top), new Point(right, bottom));
            Bottom?.Draw(g, new Point(r.Left, bottom), new Point(right, bottom));
        }
    }

    public class GridFontInfo
    {
        public string Facename { get; set; }
        public float Size { get; set; }
        public bool Bold { get; set; }
    }

    public class CellStyleInfo
    {
        public Color BackColor { get; set; }
        public Color TextColor { get; set; }
        public Color BorderColor { get; set; }
        public GridFontInfo Font { get; set; } = new GridFontInfo();
        public GridBordersInfo Borders { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }

        /// <summary>A copy with this style's set values laid over <paramref name="under"/>.</summary>
        internal CellStyleInfo Over(CellStyleInfo under)
        {
            var r = new CellStyleInfo
            {
                BackColor = BackColor.IsEmpty ? under.BackColor : BackColor,
                TextColor = TextColor.IsEmpty ? under.TextColor : TextColor,
                BorderColor = BorderColor.IsEmpty ? under.BorderColor : BorderColor,
                Borders = (Borders ?? new GridBordersInfo()).Over(under.Borders),
                HorizontalAlignment = HorizontalAlignment == HorizontalAlignment.Left ? under.HorizontalAlignment : HorizontalAlignment
            };
            r.Font = new GridFontInfo { Facename = Font.Facename ?? under.Font.Facename, Size = Font.Size > 0 ? Font.Size : under.Font.Size, Bold = Font.Bold || under.Font.Bold };
            return r;
        }
    }

    public class HeaderStyleInfo : CellStyleInfo
    {
        /// <summary>
        /// The hover, pressed, filter-icon and sort-icon colours are kept but never drawn in this
        /// stub, whose grid paints headers with the base style only; Syncfusion's grid applies them
        /// as the pointer moves over or presses a header.
        /// </summary>
        public Color FilterIconColor { get; set; }
        public Color HoverBackColor { get; set; }
        public Color HoverFilterIconColor { get; set; }
        public Color HoverSortIconColor { get; set; }
        public Color HoverTextColor { get; set; }
        public Color PressedBackColor { get; set; }
        public Color PressedFilterIconColor { get; set; }
        public Color PressedSortIconColor { get; set; }
        public Color PressedTextColor { get; set; }
        public Color SortIconColor { get; set; }
    }

    public class CheckBoxStyleInfo
    {
        public Color CheckedBackColor { get; set; }
        public Color CheckedBorderColor { get; set; }
        public Color UncheckedBackColor { get; set; }
        public Color UncheckedBorderColor { get; set; }
    }

    public class ScrollBarStyleInfo
    {
        public Color ScrollBarBackColor { get; set; }
    }

    public class DataGridStyle
    {
        public Border3DStyle Border3DStyle { get; set; }
        public Color BorderColor { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public CellStyleInfo CellStyle { get; } = new CellStyleInfo();
        /// <summary>
        /// CurrentCellStyle, PreviewRowStyle, UnboundRowStyle and CheckBoxStyle are held but never
        /// read by this stub's painting, which marks the current cell with SelectionStyle and draws
        /// check boxes in the flat system look; Syncfusion's grid applies each of these styles.
        /// </summary>
        public CellStyleInfo CurrentCellStyle { get; } = new CellStyleInfo();
        public HeaderStyleInfo HeaderStyle { get; } = new HeaderStyleInfo();
        public CellStyleInfo PreviewRowStyle { get; } = new CellStyleInfo();
        public CellStyleInfo SelectionStyle { get; } = new CellStyleInfo();
        public CellStyleInfo UnboundRowStyle { get; } = new CellStyleInfo();
        public CheckBoxStyleInfo CheckBoxStyle { get; } = new CheckBoxStyleInfo();
        public ScrollBarStyleInfo VerticalScrollBar { get; } = new ScrollBarStyleInfo();
    }
}
