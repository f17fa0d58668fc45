// Stands in for Syncfusion.Windows.Forms.Tools.TreeViewAdv: an owner-drawn tree of TreeNodeAdv rows with check boxes, plus/minus,
// help-text tooltips and custom controls; a click selects the node, toggles its check box or plus/minus, and raises NodeMouseClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Drawing;

namespace Syncfusion.Windows.Forms.Tools
{
    public delegate void TreeNodeAdvMouseClickArgs(object sender, TreeViewAdvMouseClickEventArgs e);

    public class TreeViewAdvMouseClickEventArgs : MouseEventArgs
    {
        public TreeViewAdvMouseClickEventArgs(TreeNodeAdv node, MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { Node = node; }
        public TreeNodeAdv Node { get; }
    }

    /// <summary>A live view of some of the tree's nodes; Clear undoes what puts a node in it (unchecks, deselects).</summary>
    public class TreeNodeAdvList : IEnumerable<TreeNodeAdv>
    {
        private readonly Func<IEnumerable<TreeNodeAdv>> nodes;
        private readonly Action clear;
        internal TreeNodeAdvList(Func<IEnumerable<TreeNodeAdv>> nodes, Action clear) { this.nodes = nodes; this.clear = clear; }
        public int Count => nodes().Count();
        public TreeNodeAdv this[int index] => nodes().ElementAt(index);
        public void Clear() => clear();
        public IEnumerator<TreeNodeAdv> GetEnumerator() => nodes().ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class TreeViewAdv : Control, ISupportInitialize
    {
        private readonly RowScrollBar scrollBar = new RowScrollBar();
        private readonly ToolTip toolTip = new ToolTip();
        private readonly HashSet<Control> customControls = new HashSet<Control>();
        private List<TreeNodeAdv> rows = new List<TreeNodeAdv>();
        private TreeNodeAdv selected, hover;

        public TreeViewAdv()
        {
            Nodes = new TreeNodeAdvCollection(null, this);
            // SelectedNodes here holds at most the one SelectedNode. Syncfusion's TreeViewAdv can
            // select several nodes at once when its selection mode allows it.
            SelectedNodes = new TreeNodeAdvList(() => selected == null ? new TreeNodeAdv[0] : new[] { selected }, () => { selected = null; Invalidate(); });
            CheckedNodes = new TreeNodeAdvList(() => All(Nodes).Where(n => n.Checked), () => { foreach (var n in All(Nodes)) n.Checked = false; });
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            scrollBar.ValueChanged += (s, e) => Relayout();
            Controls.Add(scrollBar);
        }

        public TreeNodeAdvCollection Nodes { get; }
        public TreeNodeAdvList SelectedNodes { get; }
        public TreeNodeAdvList CheckedNodes { get; }
        public TreeNodeAdv SelectedNode
        {
            get => selected;
            set { if (selected == value) return; selected = value; Invalidate(); AfterSelect?.Invoke(this, EventArgs.Empty); }
        }
        public bool ShowCheckBoxes { get => showCheckBoxes; set { showCheckBoxes = value; Relayout(); } }
        private bool showCheckBoxes;
        public int ItemHeight { get => itemHeight; set { itemHeight = value; Relayout(); } }
        private int itemHeight = 20;

        public event TreeNodeAdvMouseClickArgs NodeMouseClick;
        public event EventHandler AfterSelect;

        /// <summary>
        /// These appearance settings are stored and never read, down to TransparentControls. That
        /// covers the background brush, borders, theme name, Office scroll bars, lines, focus
        /// rectangle and metro colour. OnPaint uses only FullRowSelect, BackColor, ForeColor, Font
        /// and ThemeStyle.TreeNodeAdvStyle, so unlike Syncfusion no connector lines, themes or
        /// custom borders are drawn.
        /// </summary>
        public BrushInfo BackgroundColor { get; set; }
        public List<StyleNamePair> BaseStylePairs { get; } = new List<StyleNamePair>();
        public Size BeforeTouchSize { get; set; }
        public Border3DStyle Border3DStyle { get; set; }
        public ButtonBorderStyle BorderSingle { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public bool FullRowSelect { get; set; }
        public OfficeScrollBars GridOfficeScrollBars { get; set; }
        public bool Office2016ScrollBars { get; set; }
        public ScrollBarOffice2016ColorScheme Office2016ScrollBarsColorScheme { get; set; }
        public HelpTextControl HelpTextControl { get; } = new HelpTextControl();
        public ToolTipControl ToolTipControl { get; } = new ToolTipControl();
        public bool HideSelection { get; set; }
        public Color InactiveSelectedNodeForeColor { get; set; }
        public Color LineColor { get; set; }
        public Color MetroColor { get; set; }
        public Color SelectedNodeForeColor { get; set; }
        public bool SelectOnCollapse { get; set; }
        public bool ShowFocusRect { get; set; }
        public bool ShowLines { get; set; }
        public string ThemeName { get; set; }
        public TreeViewAdvThemeStyle ThemeStyle { get; } = new TreeViewAdvThemeStyle();
        public bool TransparentControls { get; set; }

        public void BeginInit() { }
        public void EndInit() => Relayout();

        private static IEnumerable<TreeNodeAdv> All(IEnumerable<TreeNodeAdv> nodes) => nodes.SelectMany(n => new[] { n }.Concat(All(n.Nodes)));
        private static IEnumerable<TreeNodeAdv> Shown(IEnumerable<TreeNodeAdv> nodes) => nodes.SelectMany(n => new[] { n }.Concat(n.Expanded ? Shown(n.Nodes) : new TreeNodeAdv[0]));

        private Font NodeFont(TreeNodeAdv n) => n.Font ?? ThemeStyle.TreeNodeAdvStyle.Font ?? Font;

        /// <summary>Places every shown node's plus/minus, check box, text and custom control, and shows or hides the custom controls.</summary>
        internal void Relayout()
        {
            rows = Shown(Nodes).ToList();
            int visibleRows = Math.Max(1, ClientSize.Height / Math.Max(1, ItemHeight));
            scrollBar.Fit(rows.Count, visibleRows);
            int first = scrollBar.Visible ? Math.Min(scrollBar.Value, scrollBar.Maximum) : 0;
            foreach (var n in All(Nodes)) { n.RowBounds = n.TextBounds = Rectangle.Empty; n.CheckBox.Bounds = n.PlusMinus.Bounds = Rectangle.Empty; }
            for (int i = first; i < rows.Count && i <= first + visibleRows; i++)
            {
                TreeNodeAdv n = rows[i];
                int top = (i - first) * ItemHeight, x = 4 + n.Level * 20;
                n.RowBounds = new Rectangle(0, top, ClientSize.Width, ItemHeight);
                if (n.ShowPlusMinus)
                {
                    n.PlusMinus.Bounds = new Rectangle(x, top + (ItemHeight - n.PlusMinusSize.Height) / 2, n.PlusMinusSize.Width, n.PlusMinusSize.Height);
                    x += n.PlusMinusSize.Width + 4;
                }
                if (n.CheckBox.Visible) { n.CheckBox.Bounds = new Rectangle(x, top + (ItemHeight - 16) / 2, 16, 16); x += 20; }
                Size text = TextRenderer.MeasureText(n.Text ?? "", NodeFont(n));
                n.TextBounds = new Rectangle(x, top, text.Width, ItemHeight);
            }
            var wanted = new HashSet<Control>(All(Nodes).Where(n => n.CustomControl != null).Select(n => n.CustomControl));
            foreach (var c in customControls.Where(c => !wanted.Contains(c)).ToList()) { Controls.Remove(c); customControls.Remove(c); }
            foreach (var n in All(Nodes).Where(n => n.CustomControl != null))
            {
                if (customControls.Add(n.CustomControl)) Controls.Add(n.CustomControl);
                n.CustomControl.Visible = !n.RowBounds.IsEmpty;
                if (!n.RowBounds.IsEmpty) n.CustomControl.Location = new Point(n.TextBounds.Right + n.CustomControlLocation.X, n.RowBounds.Top + n.CustomControlLocation.Y);
            }
            Invalidate();
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); Relayout(); }
        public override void Refresh() { Relayout(); base.Refresh(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            var st = ThemeStyle.TreeNodeAdvStyle;
            g.Clear(BackColor);
            foreach (var n in rows.Where(r => !r.RowBounds.IsEmpty))
            {
                bool sel = n == selected, hov = n == hover;
                Color back = sel ? Pick(st.SelectedBackColor, SystemColors.Highlight) : hov ? st.HoverBackColor : Color.Empty;
                Color fore = sel ? Pick(st.SelectedTextColor, SystemColors.HighlightText) : hov ? Pick(st.HoverTextColor, Pick(st.TextColor, ForeColor)) : Pick(st.TextColor, ForeColor);
                if (!back.IsEmpty) using (var b = new SolidBrush(back)) g.FillRectangle(b, FullRowSelect ? n.RowBounds : n.TextBounds);
                if (n.HasChildren && !n.PlusMinus.Bounds.IsEmpty)
                    using (var pen = new Pen(fore, 2))
                    {
                        Rectangle r = n.PlusMinus.Bounds;
                        int cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2;
                        g.DrawLine(pen, r.X + 3, cy, r.Right - 3, cy);
                        if (!n.Expanded) g.DrawLine(pen, cx, r.Y + 3, cx, r.Bottom - 3);
                    }
                if (!n.CheckBox.Bounds.IsEmpty)
                {
                    Rectangle r = n.CheckBox.Bounds;
                    using (var b = new SolidBrush(Pick(st.CheckBoxBackColor, BackColor))) g.FillRectangle(b, r);
                    using (var pen = new Pen(Pick(st.CheckColor, fore), Math.Max(1, st.CheckBoxTickThickness)))
                    {
                        g.DrawRectangle(pen, r);
                        if (n.Checked) g.DrawLines(pen, new[] { new Point(r.X + 3, r.Y + 8), new Point(r.X + 6, r.Y + 12), new Point(r.X + 13, r.Y + 4) });
                    }
                }
                TextRenderer.DrawText(g, n.Text ?? "", NodeFont(n), n.TextBounds, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }

        private static Color Pick(Color c, Color fallback) => c.IsEmpty ? fallback : c;

        private TreeNodeAdv NodeAt(Point p) => rows.FirstOrDefault(n => n.RowBounds.Contains(p));

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            TreeNodeAdv n = NodeAt(e.Location);
            if (n == null) return;
            SelectedNode = n;
            if (n.CheckBox.Bounds.Contains(e.Location)) n.Checked = !n.Checked;
            else if (n.HasChildren && n.PlusMinus.Bounds.Contains(e.Location)) n.Expanded = !n.Expanded;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            TreeNodeAdv n = NodeAt(e.Location);
            if (n != null) NodeMouseClick?.Invoke(this, new TreeViewAdvMouseClickEventArgs(n, e));
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            TreeNodeAdv n = NodeAt(e.Location);
            if (n == hover) return;
            hover = n;
            toolTip.BackColor = HelpTextControl.BackColor;
            toolTip.ForeColor = HelpTextControl.ForeColor;
            toolTip.SetToolTip(this, n?.HelpText);
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hover = null; Invalidate(); }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            scrollBar.Wheel(e.Delta);
        }

        /// <summary>Does what a mouse click at this point does (select, check box or plus/minus, then NodeMouseClick); node bounds come from TreeNodeAdv.CheckBox.Bounds, PlusMinus.Bounds.</summary>
        public void ClickAt(Point p, MouseButtons button = MouseButtons.Left)
        {
            var e = new MouseEventArgs(button, 1, p.X, p.Y, 0);
            OnMouseDown(e);
            OnMouseClick(e);
        }
    }

    public class TreeViewAdvThemeStyle
    {
        public Color BackColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public TreeNodeAdvStyleInfo TreeNodeAdvStyle { get; } = new TreeNodeAdvStyleInfo();
    }

    /// <summary>Colours of the help-text tooltip.</summary>
    public class HelpTextControl : Control
    {
        public string BaseThemeName { get; set; }
        public string ThemeName { get; set; }
        public Border3DStyle Border3DStyle { get; set; }
        public ButtonBorderStyle BorderSingle { get; set; }
        public BorderStyle BorderStyle { get; set; }
    }

    public class ToolTipControl : Control
    {
        public string BaseThemeName { get; set; }
        public string ThemeName { get; set; }
        public BorderStyle BorderStyle { get; set; }
    }
}
