// Stands in for Syncfusion.WinForms.DataGrid.SfDataGrid: an owner-drawn grid that shows its DataSource's rows in the declared
// columns (each column's MappingName read as a property path), keeps a current cell, and raises QueryCellStyle, DrawCell and CellClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Windows.Forms;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.DataGrid.Styles;

namespace Syncfusion.WinForms.DataGrid
{
    public class SfDataGrid : Control, ISupportInitialize
    {
        private object dataSource;
        private List<object> records = new List<object>();
        private readonly RowScrollBar scrollBar = new RowScrollBar();
        private readonly ToolTip toolTip = new ToolTip();
        private readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();
        private string toolTipText;
        private List<(GridColumn Column, int Index, int Left, int Width)> painted;

        public SfDataGrid()
        {
            Columns = new Columns(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            scrollBar.ValueChanged += (s, e) => Invalidate();
            Controls.Add(scrollBar);
        }

        public Columns Columns { get; }
        public CurrentCellManager CurrentCell { get; } = new CurrentCellManager();
        public DataGridStyle Style { get; } = new DataGridStyle();
        public int RowHeight { get; set; } = 24;
        public int PreviewRowHeight { get; set; }
        /// <summary>
        /// AllowEditing, AllowSorting and AutoGenerateColumns are stored but have no effect in this
        /// stub: cells never enter editing, header clicks never sort, and only declared columns
        /// appear. Syncfusion's grid edits, sorts and builds columns from the data when these are
        /// set.
        /// </summary>
        public bool AllowEditing { get; set; }
        public bool AllowSorting { get; set; }
        public bool AutoGenerateColumns { get; set; }
        public AutoSizeColumnsMode AutoSizeColumnsMode { get; set; }
        public NavigationMode NavigationMode { get; set; }
        public bool CanApplyTheme { get; set; }
        public bool ShowToolTip { get; set; }

        public event QueryCellStyleEventHandler QueryCellStyle;
        public event DrawCellEventHandler DrawCell;
        public event CellClickEventHandler CellClick;
        /// <summary>
        /// This stub never raises CellButtonClick and draws no button columns, unlike Syncfusion's
        /// grid, which raises it when a button in a button column is clicked.
        /// </summary>
        public event CellButtonClickEventHandler CellButtonClick;

        /// <summary>Any list, array or list source; a collection that reports its changes is followed. Setting it clears the current cell.</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is INotifyCollectionChanged old) old.CollectionChanged -= SourceChanged;
                dataSource = value;
                if (value is INotifyCollectionChanged now) now.CollectionChanged += SourceChanged;
                CurrentCell.RowIndex = CurrentCell.ColumnIndex = -1;
                scrollBar.Value = 0;
                Reload();
            }
        }

        public void BeginInit() { }
        public void EndInit() => Reload();

        /// <summary>Reads the DataSource again and repaints.</summary>
        public override void Refresh() { Reload(); base.Refresh(); }

        private void SourceChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (InvokeRequired && IsHandleCreated) BeginInvoke(new Action(Reload)); else Reload();
        }

        internal void Reload()
        {
            object src = dataSource is IListSource ls ? ls.GetList() : dataSource;
            records = src is IEnumerable items && !(src is string) ? items.Cast<object>().ToList() : new List<object>();
            int visibleRows = Math.Max(1, (ClientSize.Height - RowHeight) / Math.Max(1, RowHeight));
            scrollBar.Fit(records.Count, visibleRows);
            if (scrollBar.Value > scrollBar.Maximum) scrollBar.Value = scrollBar.Maximum;
            Invalidate();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); Reload(); }

        /// <summary>Value at the column's MappingName, read property by property ("AudioInfo.Title").</summary>
        private static object ReadPath(object row, string path)
        {
            object value = row;
            foreach (string name in (path ?? "").Split('.'))
            {
                if (value == null) return null;
                PropertyDescriptor p = TypeDescriptor.GetProperties(value).Find(name, true);
                if (p == null) return null;
                value = p.GetValue(value);
            }
            return value;
        }

        private static string Display(GridColumn column, object value) =>
            value == null || value is DBNull ? column.NullDisplayText : value is IEnumerable e && !(value is string) ? string.Join(", ", e.Cast<object>()) : Convert.ToString(value);

        /// <summary>The text a record cell shows before DrawCell; rowIndex counts the header as row 0.</summary>
        public string GetCellText(int rowIndex, string mappingName)
        {
            GridColumn column = Columns[mappingName];
            return Display(column, ReadPath(records[rowIndex - 1], column.MappingName));
        }

        private Font FontOf(GridFontInfo info)
        {
            string face = info.Facename ?? Font.FontFamily.Name;
            float size = info.Size > 0 ? info.Size : Font.Size;
            string key = face + size + info.Bold;
            if (!fonts.TryGetValue(key, out Font f)) fonts[key] = f = new Font(face, size, info.Bold ? FontStyle.Bold : FontStyle.Regular);
            return f;
        }

        private int FirstRecord => scrollBar.Visible ? scrollBar.Value : 0;
        private int DataWidth => ClientSize.Width - (scrollBar.Visible ? scrollBar.Width : 0);

        /// <summary>Visible columns with their left edge and width: set widths stay, AllCells and ColumnHeader measure, Fill columns share what is left.</summary>
        private List<(GridColumn Column, int Index, int Left, int Width)> ColumnLayout(Graphics g)
        {
            var cols = Columns.Select((c, i) => (c, i)).Where(x => x.c.Visible).ToList();
            var widths = new double[cols.Count];
            var fill = new List<int>();
            Font cellFont = FontOf(Style.CellStyle.Font), headerFont = FontOf(Style.HeaderStyle.Font);
            for (int k = 0; k < cols.Count; k++)
            {
                GridColumn c = cols[k].c;
                AutoSizeColumnsMode mode = c.AutoSizeColumnsMode != AutoSizeColumnsMode.None ? c.AutoSizeColumnsMode : double.IsNaN(c.Width) ? AutoSizeColumnsMode : AutoSizeColumnsMode.None;
                double w = double.IsNaN(c.Width) ? 100 : c.Width;
                if (mode == AutoSizeColumnsMode.Fill) { fill.Add(k); continue; }
                if (mode == AutoSizeColumnsMode.ColumnHeader || mode == AutoSizeColumnsMode.AllCells)
                {
                    w = g.MeasureString(c.HeaderText ?? "", headerFont).Width + 12;
                    if (mode == AutoSizeColumnsMode.AllCells)
                        foreach (object r in records) w = Math.Max(w, g.MeasureString(Display(c, ReadPath(r, c.MappingName)), cellFont).Width + 12);
                }
                widths[k] = Clamp(c, w);
            }
            double rest = DataWidth - widths.Sum();
            foreach (int k in fill) widths[k] = Clamp(cols[k].c, rest / fill.Count);
            var result = new List<(GridColumn, int, int, int)>();
            int left = 0;
            for (int k = 0; k < cols.Count; k++) { result.Add((cols[k].c, cols[k].i, left, (int)widths[k])); left += (int)widths[k]; }
            return result;
        }

        private static double Clamp(GridColumn c, double w) => Math.Max(c.MinimumWidth, double.IsNaN(c.MaximumWidth) ? w : Math.Min(c.MaximumWidth, w));

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            var baseStyle = Style.CellStyle.Over(new CellStyleInfo { BackColor = BackColor, TextColor = ForeColor });
            g.Clear(baseStyle.BackColor);
            var cols = painted = ColumnLayout(g);
            var header = Style.HeaderStyle.Over(baseStyle);
            foreach (var col in cols)
            {
                var r = new Rectangle(col.Left, 0, col.Width, RowHeight);
                var style = col.Column.HeaderStyle.Over(header);
                using (var b = new SolidBrush(style.BackColor)) g.FillRectangle(b, r);
                DrawText(g, col.Column.HeaderText, style, r);
                style.Borders?.Draw(g, r);
            }
            for (int i = FirstRecord, y = RowHeight; i < records.Count && y < ClientSize.Height; i++, y += RowHeight)
            {
                int rowIndex = i + 1;
                var row = new DataRowBase(rowIndex, records[i]);
                bool current = rowIndex == CurrentCell.RowIndex;
                foreach (var col in cols)
                {
                    var r = new Rectangle(col.Left, y, col.Width, RowHeight);
                    var style = col.Column.CellStyle.Over(baseStyle);
                    if (current && (NavigationMode == NavigationMode.Row || col.Index == CurrentCell.ColumnIndex))
                        style = Style.SelectionStyle.Over(new CellStyleInfo { BackColor = Color.FromArgb(51, 51, 51) }).Over(style);
                    object value = ReadPath(row.RowData, col.Column.MappingName);
                    QueryCellStyle?.Invoke(this, new QueryCellStyleEventArgs(col.Column, style));
                    using (var b = new SolidBrush(style.BackColor)) g.FillRectangle(b, r);
                    var args = new DrawCellEventArgs(g, r, row, col.Column, Display(col.Column, value), rowIndex, col.Index, style);
                    DrawCell?.Invoke(this, args);
                    if (args.Handled) continue;
                    if (col.Column is GridImageColumn) { if (value is Image img) g.DrawImage(img, r.X + (r.Width - img.Width) / 2, r.Y + (r.Height - img.Height) / 2); }
                    else if (col.Column is GridCheckBoxColumn)
                        ControlPaint.DrawCheckBox(g, new Rectangle(r.X + (r.Width - 16) / 2, r.Y + (r.Height - 16) / 2, 16, 16), value is bool v && v ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                    else DrawText(g, args.DisplayText, style, r);
                    style.Borders?.Draw(g, r);
                }
            }
        }

        private void DrawText(Graphics g, string text, CellStyleInfo style, Rectangle r)
        {
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine |
                (style.HorizontalAlignment == HorizontalAlignment.Right ? TextFormatFlags.Right : style.HorizontalAlignment == HorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
            TextRenderer.DrawText(g, text ?? "", FontOf(style.Font), Rectangle.Inflate(r, -4, 0), style.TextColor, flags);
        }

        /// <summary>Row index (header 0) and column under a point, by the columns as last painted, or null outside the cells.</summary>
        private (int Row, GridColumn Column, int Index)? HitTest(Point p)
        {
            if (painted == null) return null;
            var col = painted.FirstOrDefault(c => p.X >= c.Left && p.X < c.Left + c.Width);
            if (col.Column == null || p.Y < 0) return null;
            int row = p.Y < RowHeight ? 0 : FirstRecord + (p.Y - RowHeight) / RowHeight + 1;
            return row > records.Count ? ((int, GridColumn, int)?)null : (row, col.Column, col.Index);
        }

        /// <summary>
        /// Only the mouse moves the current cell in this stub, and no keys are handled, unlike
        /// Syncfusion's grid, where the arrow keys also move it.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var hit = HitTest(e.Location);
            if (hit != null && hit.Value.Row > 0) MoveCurrentCell(hit.Value.Row, hit.Value.Index);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            var hit = HitTest(e.Location);
            if (hit != null) RaiseCellClick(hit.Value.Row, hit.Value.Column, hit.Value.Index, e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            scrollBar.Wheel(e.Delta);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var hit = HitTest(e.Location);
            string text = hit != null && hit.Value.Row > 0 && ShowToolTip && hit.Value.Column.ShowToolTip
                ? Display(hit.Value.Column, ReadPath(records[hit.Value.Row - 1], hit.Value.Column.MappingName)) : null;
            if (text != toolTipText) toolTip.SetToolTip(this, toolTipText = text);
        }

        private void MoveCurrentCell(int rowIndex, int columnIndex)
        {
            CurrentCell.RowIndex = rowIndex;
            CurrentCell.ColumnIndex = columnIndex;
            Invalidate();
        }

        private void RaiseCellClick(int rowIndex, GridColumn column, int columnIndex, MouseEventArgs e) =>
            CellClick?.Invoke(this, new CellClickEventArgs(new DataRowBase(rowIndex, rowIndex > 0 ? records[rowIndex - 1] : null), new DataColumnBase(columnIndex, column), e));

        /// <summary>Does what a mouse click on this cell does (the current cell moves to a record row, then CellClick); rowIndex counts the header as row 0.</summary>
        public void ClickCell(int rowIndex, string mappingName, MouseButtons button = MouseButtons.Left)
        {
            GridColumn column = Columns[mappingName];
            int index = Columns.IndexOf(column);
            if (rowIndex > 0) MoveCurrentCell(rowIndex, index);
            RaiseCellClick(rowIndex, column, index, new MouseEventArgs(button, 1, 0, 0, 0));
        }
    }
}
