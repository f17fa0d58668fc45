// Stands in for Syncfusion.WinForms.DataGrid.Events and the row/column/current-cell objects that SfDataGrid's events hand out.
using System;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.WinForms.DataGrid.Styles;

namespace Syncfusion.WinForms.DataGrid
{
    /// <summary>A row of the grid: RowData is the bound object (null for the header row).</summary>
    public class DataRowBase
    {
        internal DataRowBase(int rowIndex, object rowData) { RowIndex = rowIndex; RowData = rowData; }
        public int RowIndex { get; }
        public object RowData { get; }
    }

    public class DataColumnBase
    {
        internal DataColumnBase(int columnIndex, GridColumn column) { ColumnIndex = columnIndex; GridColumn = column; }
        public int ColumnIndex { get; }
        public GridColumn GridColumn { get; }
    }

    /// <summary>The current cell; RowIndex counts the header as row 0, so records start at 1, and is -1 until a record is clicked.</summary>
    public class CurrentCellManager
    {
        public int RowIndex { get; internal set; } = -1;
        public int ColumnIndex { get; internal set; } = -1;
    }
}

namespace Syncfusion.WinForms.DataGrid.Events
{
    public class CellClickEventArgs : EventArgs
    {
        internal CellClickEventArgs(DataRowBase row, DataColumnBase column, MouseEventArgs mouse) { DataRow = row; DataColumn = column; MouseEventArgs = mouse; }
        public DataRowBase DataRow { get; }
        public DataColumnBase DataColumn { get; }
        public MouseEventArgs MouseEventArgs { get; }
    }

    public class DrawCellEventArgs : EventArgs
    {
        internal DrawCellEventArgs(Graphics g, Rectangle bounds, DataRowBase row, GridColumn column, string text, int rowIndex, int columnIndex, CellStyleInfo style)
        { Graphics = g; Bounds = bounds; DataRow = row; Column = column; DisplayText = text; RowIndex = rowIndex; ColumnIndex = columnIndex; Style = style; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public DataRowBase DataRow { get; }
        public GridColumn Column { get; }
        public string DisplayText { get; set; }
        public int RowIndex { get; }
        public int ColumnIndex { get; }
        public CellStyleInfo Style { get; }
        public bool Handled { get; set; }
    }

    public class QueryCellStyleEventArgs : EventArgs
    {
        internal QueryCellStyleEventArgs(GridColumn column, CellStyleInfo style) { Column = column; Style = style; }
        public GridColumn Column { get; }
        public CellStyleInfo Style { get; }
    }

    /// <summary>Raised by a real grid for button columns; the forms declare none, so the stand-in has no button column to raise it from.</summary>
    public class CellButtonClickEventArgs : EventArgs { }

    public delegate void CellClickEventHandler(object sender, CellClickEventArgs e);
    public delegate void DrawCellEventHandler(object sender, DrawCellEventArgs e);
    public delegate void QueryCellStyleEventHandler(object sender, QueryCellStyleEventArgs e);
    public delegate void CellButtonClickEventHandler(object sender, CellButtonClickEventArgs e);
}
