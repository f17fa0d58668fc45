// Stands in for Syncfusion.Windows.Forms.Tools.TreeNodeAdv and its collections, primitives and styles: a node with text, Tag, font,
// check box, plus/minus, help text and a custom control, laid out and drawn by the TreeViewAdv stand-in.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    /// <summary>
    /// ChildStyle and Primitives are only kept here. This stub's TreeViewAdv never reads them, so
    /// they don't change how nodes are drawn as they do in Syncfusion.
    /// </summary>
    public class TreeNodeAdv
    {
        private bool expanded, isChecked;
        private bool? showPlusMinus;

        public TreeNodeAdv() { Nodes = new TreeNodeAdvCollection(this, null); CheckBox = new TreeNodeCheckBox(this); }
        public TreeNodeAdv(string text) : this() { Text = text; }

        public string Text { get; set; }
        public object Tag { get; set; }
        public Font Font { get; set; }
        public string HelpText { get; set; }
        public TreeNodeAdvCollection Nodes { get; }
        public TreeNodeAdv Parent { get; internal set; }
        internal TreeViewAdv Root;
        public TreeViewAdv TreeView => Parent != null ? Parent.TreeView : Root;
        public bool HasChildren => Nodes.Count > 0;
        internal int Level => Parent == null ? 0 : Parent.Level + 1;

        public TreeNodeCheckBox CheckBox { get; }
        public bool ShowCheckBox { get => CheckBox.Visible; set => CheckBox.Visible = value; }
        public bool Checked { get => isChecked; set { isChecked = value; TreeView?.Invalidate(); } }
        public bool ShowPlusMinus { get => showPlusMinus ?? true; set { showPlusMinus = value; TreeView?.Relayout(); } }
        public bool Expanded { get => expanded; set { expanded = value; TreeView?.Relayout(); } }
        public TreeNodePlusMinus PlusMinus { get; } = new TreeNodePlusMinus();
        public Size PlusMinusSize { get; set; } = new Size(16, 16);
        internal Rectangle TextBounds, RowBounds;

        /// <summary>Shown beside the node's text, at CustomControlLocation from the text's right end and the row's top.</summary>
        public Control CustomControl { get => customControl; set { customControl = value; TreeView?.Relayout(); } }
        private Control customControl;
        public Point CustomControlLocation { get => customControlLocation; set { customControlLocation = value; TreeView?.Relayout(); } }
        private Point customControlLocation;

        /// <summary>
        /// The colours, option-button, multi-line, line and right-image settings below are only
        /// stored. This stub's TreeViewAdv neither lays out nor paints with any of them, whereas
        /// Syncfusion's control uses them when it draws the node.
        /// </summary>
        public Color CheckColor { get; set; }
        public Color IntermediateCheckColor { get; set; }
        public Color OptionButtonColor { get; set; }
        public Color SelectedOptionButtonColor { get; set; }
        public bool EnsureDefaultOptionedChild { get; set; }
        public bool MultiLine { get; set; }
        public bool Optioned { get; set; }
        public bool ShowLine { get; set; }
        public int[] RightImageIndices { get; set; }
        public TreeNodeAdvStyleInfo ChildStyle { get; } = new TreeNodeAdvStyleInfo();
        public List<TreeNodePrimitive> Primitives { get; } = new List<TreeNodePrimitive>();
    }

    public class TreeNodeCheckBox
    {
        private readonly TreeNodeAdv node;
        private bool? visible;
        internal TreeNodeCheckBox(TreeNodeAdv node) { this.node = node; }
        /// <summary>Follows the tree's ShowCheckBoxes until set on the node.</summary>
        public bool Visible { get => visible ?? node.TreeView?.ShowCheckBoxes ?? false; set { visible = value; node.TreeView?.Relayout(); } }
        public Rectangle Bounds { get; internal set; }
    }

    public class TreeNodePlusMinus
    {
        public Rectangle Bounds { get; internal set; }
    }

    /// <summary>Node collection: adding attaches the node to this parent (or to the tree for root nodes).</summary>
    public class TreeNodeAdvCollection : Collection<TreeNodeAdv>
    {
        private readonly TreeNodeAdv owner;
        private readonly TreeViewAdv tree;
        internal TreeNodeAdvCollection(TreeNodeAdv owner, TreeViewAdv tree) { this.owner = owner; this.tree = tree; }
        public void AddRange(TreeNodeAdv[] nodes) { foreach (var n in nodes) Add(n); }
        private TreeViewAdv Tree => tree ?? owner.TreeView;
        protected override void InsertItem(int index, TreeNodeAdv item)
        {
            item.Parent = owner; item.Root = tree;
            base.InsertItem(index, item);
            Tree?.Relayout();
        }
        protected override void RemoveItem(int index)
        {
            TreeViewAdv t = Tree;
            this[index].Parent = null; this[index].Root = null;
            base.RemoveItem(index);
            t?.Relayout();
        }
        protected override void ClearItems()
        {
            TreeViewAdv t = Tree;
            foreach (var n in this) { n.Parent = null; n.Root = null; }
            base.ClearItems();
            t?.Relayout();
        }
    }

    public enum PredefinedPrimitiveTypes { None, PM, CheckBox, OptionButton, LeftImage, Text, RightImage, Folder, File }

    public class TreeNodePrimitive
    {
        public int Index { get; set; }
        public PredefinedPrimitiveTypes PrimitiveType { get; set; }
    }

    public class TreeNodeAdvStyleInfo
    {
        public int CheckBoxTickThickness { get; set; }
        public Color CheckColor { get; set; }
        public Color CheckBoxBackColor { get; set; }
        public bool EnsureDefaultOptionedChild { get; set; }
        public Font Font { get; set; }
        public Color IntermediateCheckColor { get; set; }
        public Color OptionButtonColor { get; set; }
        public Color SelectedOptionButtonColor { get; set; }
        public bool ShowCheckBox { get; set; }
        public bool ShowPlusMinus { get; set; }
        public Color TextColor { get; set; }
        public Color BackColor { get; set; }
        public Color HoverArrowColor { get; set; }
        public Color HoverBackColor { get; set; }
        public Color HoverTextColor { get; set; }
        public bool LabelEdit { get; set; }
        public Color SelectedBackColor { get; set; }
        public Color SelectedTextColor { get; set; }
    }

    public class StyleNamePair
    {
        public StyleNamePair(string name, TreeNodeAdvStyleInfo style) { Name = name; Style = style; }
        public string Name { get; }
        public TreeNodeAdvStyleInfo Style { get; }
    }
}
