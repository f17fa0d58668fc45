// Stands in for the Syncfusion.WinForms.DataGrid columns (GridTextColumn, GridImageColumn, GridCheckBoxColumn), their Columns collection, and the grid enums.
using System.Collections.ObjectModel;
using System.Linq;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Styles;

namespace Syncfusion.WinForms.DataGrid.Enums
{
    public enum AutoSizeColumnsMode { None, AllCells, ColumnHeader, Fill }
    public enum NavigationMode { Cell, Row }
}

namespace Syncfusion.WinForms.DataGrid
{
    public abstract class GridColumnBase
    {
        /// <summary>Property path read from each row object ("AudioInfo.Title"); a name no property has leaves the cell empty.</summary>
        public string MappingName { get; set; }
        public string HeaderText { get; set; }
        public double Width { get; set; } = double.NaN;
        public double MinimumWidth { get; set; }
        public double MaximumWidth { get; set; } = double.NaN;
        public AutoSizeColumnsMode AutoSizeColumnsMode { get; set; }
        public bool Visible { get => visible; set { visible = value; Grid?.Reload(); } }
        private bool visible = true;
        public bool AllowEditing { get; set; }
        public bool AllowGrouping { get; set; }
        public bool AllowSorting { get; set; }
        public bool AllowResizing { get; set; }
        public string NullDisplayText { get; set; } = "";
        public bool ShowToolTip { get; set; }
        public CellStyleInfo CellStyle { get; } = new CellStyleInfo();
        public CellStyleInfo HeaderStyle { get; } = new CellStyleInfo();
        internal SfDataGrid Grid;
    }

    public abstract class GridColumn : GridColumnBase { }
    public class GridTextColumn : GridColumn { }
    /// <summary>Draws an Image value; anything else is left to DrawCell.</summary>
    public class GridImageColumn : GridColumn { }
    /// <summary>Draws a bool value as a check box.</summary>
    public class GridCheckBoxColumn : GridColumn { }

    public class Columns : Collection<GridColumn>
    {
        private readonly SfDataGrid grid;
        internal Columns(SfDataGrid grid) { this.grid = grid; }
        /// <summary>The column with this MappingName, or null.</summary>
        public GridColumn this[string mappingName] => this.FirstOrDefault(c => c.MappingName == mappingName);
        protected override void InsertItem(int index, GridColumn item) { item.Grid = grid; base.InsertItem(index, item); grid.Reload(); }
    }
}
