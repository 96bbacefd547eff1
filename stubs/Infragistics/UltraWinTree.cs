// Stand-in for the Infragistics WinForms controls (see README): the tree, on a
// System.Windows.Forms.TreeView. Each UltraTreeNode owns a TreeNode whose Tag points back to it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    /// <summary>
    /// Selection, label editing and the expand and collapse events pass through the inner TreeView.
    /// Only a node's own Override changes what is drawn, its image and text colour, whereas the
    /// Infragistics tree also applies the tree-wide Override and the active, selected and expanded
    /// appearances.
    /// </summary>
    public enum SelectType { None = 0 }

    /// <summary>
    /// Unlike the Infragistics event arguments, these three classes carry no node or selection.
    /// </summary>
    public class NodeEventArgs : EventArgs { }
    public class CancelableNodeEventArgs : CancelEventArgs { }
    public class SelectEventArgs : EventArgs { }

    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);
    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);
    public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);

    public class Override
    {
        private AppearanceBase nodeAppearance;
        internal Action Changed;

        /// <summary>A node shows the image and text colour of its NodeAppearance.</summary>
        public AppearanceBase NodeAppearance { get { return nodeAppearance; } set { nodeAppearance = value; Changed?.Invoke(); } }
        /// <summary>
        /// Held but never drawn in this stub, as are the two node spacings below.
        /// </summary>
        public AppearanceBase ActiveNodeAppearance { get; set; }
        public AppearanceBase ExpandedNodeAppearance { get; set; }
        public AppearanceBase SelectedNodeAppearance { get; set; }
        public int NodeSpacingAfter { get; set; }
        public int NodeSpacingBefore { get; set; }
        // Not applied: the tree always selects the clicked node (the program relies on AfterSelect).
        public SelectType SelectionType { get; set; }
    }

    public class TreeNodesCollection : IEnumerable
    {
        private readonly TreeNodeCollection nodes;
        private readonly UltraTree tree;
        private readonly UltraTreeNode owner;

        internal TreeNodesCollection(TreeNodeCollection nodes, UltraTree tree, UltraTreeNode owner)
        {
            this.nodes = nodes; this.tree = tree; this.owner = owner;
        }

        private UltraTree Tree { get { return tree ?? owner.Tree; } }

        public int Count { get { return nodes.Count; } }
        public UltraTreeNode this[int index] { get { return (UltraTreeNode)nodes[index].Tag; } }

        public UltraTreeNode Add(UltraTreeNode node) { Insert(nodes.Count, node); return node; }

        /// <summary>A key may occur only once among the nodes of one collection.</summary>
        public void Insert(int index, UltraTreeNode node)
        {
            if (!string.IsNullOrEmpty(node.Key) && nodes.ContainsKey(node.Key)) throw new ArgumentException("Key already exists: " + node.Key);
            nodes.Insert(index, node.Node);
            node.Attached();
        }
        public void Remove(UltraTreeNode node) { Change(() => nodes.Remove(node.Node)); }
        public void Clear() { Change(nodes.Clear); }

        public IEnumerator GetEnumerator() { return nodes.Cast<TreeNode>().Select(n => n.Tag).ToArray().GetEnumerator(); }

        private void Change(Action change)
        {
            var t = Tree;
            if (t == null) change(); else t.Removing(change);
        }
    }

    public class UltraTreeNode
    {
        internal readonly TreeNode Node = new TreeNode();
        private Override nodeOverride;

        public UltraTreeNode()
        {
            Node.Tag = this;
            Nodes = new TreeNodesCollection(Node.Nodes, null, this);
        }

        public string Key { get { return Node.Name; } set { Node.Name = value; } }
        public string Text { get { return Node.Text; } set { Node.Text = value; } }
        public TreeNodesCollection Nodes { get; }
        public UltraTreeNode Parent { get { return Node.Parent == null ? null : (UltraTreeNode)Node.Parent.Tag; } }

        public Override Override
        {
            get
            {
                if (nodeOverride == null) nodeOverride = new Override { Changed = ApplyAppearance };
                return nodeOverride;
            }
        }

        /// <summary>Setting true selects the node and raises the tree's AfterSelect, as a click does.</summary>
        public bool Selected
        {
            get { return Tree != null && Tree.SelectedNode == this; }
            set { if (Tree != null) Tree.Select(value ? this : null); }
        }

        public void ExpandAll() { Node.ExpandAll(); }
        public void BeginEdit() { if (Tree != null) Tree.BeginEdit(this); }
        public void EndEdit(bool cancel) { if (Node.IsEditing) Node.EndEdit(cancel); }

        internal UltraTree Tree { get { var view = Node.TreeView as UltraTree.View; return view == null ? null : view.Owner; } }

        internal void Attached()
        {
            ApplyAppearance();
            foreach (UltraTreeNode child in Nodes) child.Attached();
        }

        private void ApplyAppearance()
        {
            var tree = Tree;
            if (tree == null) return;
            var a = nodeOverride == null ? null : nodeOverride.NodeAppearance;
            Node.ImageIndex = Node.SelectedImageIndex = tree.ImageIndexOf(a);
            if (a != null && !a.ForeColor.IsEmpty) Node.ForeColor = a.ForeColor;
        }
    }

    /// <summary>
    /// A tree of UltraTreeNodes. ActiveNode and the selected node are one; a click or
    /// node.Selected = true selects a node and raises AfterSelect. Labels are edited only through BeginEdit.
    /// The inner TreeView's mouse, key and drag events are raised as the tree's own.
    /// </summary>
    public class UltraTree : Control, ISupportInitialize
    {
        internal sealed class View : TreeView
        {
            public readonly UltraTree Owner;
            public View(UltraTree owner) { Owner = owner; }
        }

        private readonly View view;
        private readonly Dictionary<AppearanceBase, int> images = new Dictionary<AppearanceBase, int>();
        private UltraTreeNode active, selected;
        private bool syncing, editing;

        public event AfterNodeSelectEventHandler AfterSelect;
        public event AfterNodeChangedEventHandler AfterLabelEdit;
        public event BeforeNodeChangedEventHandler BeforeExpand;
        public event BeforeNodeChangedEventHandler BeforeCollapse;

        public UltraTree()
        {
            view = new View(this) { Dock = DockStyle.Fill, HideSelection = false, LabelEdit = true, BorderStyle = System.Windows.Forms.BorderStyle.None };
            Nodes = new TreeNodesCollection(view.Nodes, this, null);
            Appearances = new AppearancesCollection();

            view.AfterSelect += (s, e) =>
            {
                if (syncing) return;
                // The TreeView picks a node by itself when it gets the focus with none selected; only the user selects.
                if (e.Action == TreeViewAction.Unknown) { Show(active); return; }
                var node = e.Node == null ? null : (UltraTreeNode)e.Node.Tag;
                active = node;
                if (node != selected) { selected = node; AfterSelect?.Invoke(this, new SelectEventArgs()); }
            };
            view.BeforeLabelEdit += (s, e) => { if (!editing) e.CancelEdit = true; };
            view.AfterLabelEdit += (s, e) =>
            {
                editing = false;
                if (e.CancelEdit || e.Label == null) return;
                e.Node.Text = e.Label;
                AfterLabelEdit?.Invoke(this, new NodeEventArgs());
            };
            view.BeforeExpand += (s, e) => e.Cancel = Before(BeforeExpand);
            view.BeforeCollapse += (s, e) => e.Cancel = Before(BeforeCollapse);
            view.MouseDown += (s, e) => OnMouseDown(e);
            view.MouseUp += (s, e) => OnMouseUp(e);
            view.MouseMove += (s, e) => OnMouseMove(e);
            view.KeyDown += (s, e) => OnKeyDown(e);
            view.KeyUp += (s, e) => OnKeyUp(e);
            view.DragEnter += (s, e) => OnDragEnter(e);
            view.DragOver += (s, e) => OnDragOver(e);
            view.DragDrop += (s, e) => OnDragDrop(e);
            view.DragLeave += (s, e) => OnDragLeave(e);
            Controls.Add(view);
        }

        public TreeNodesCollection Nodes { get; }
        public AppearancesCollection Appearances { get; }
        /// <summary>
        /// Read nowhere in this stub; only an UltraTreeNode's own Override reaches the drawing,
        /// while in Infragistics the tree's Override is the default for every node.
        /// </summary>
        public Override Override { get; set; }
        /// <summary>
        /// Only stored in this stub. The inner view always has no border, whatever BorderStyle
        /// holds.
        /// </summary>
        public Infragistics.Win.UltraWinScrollBar.ScrollBarLook ScrollBarLook { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Color ImageTransparentColor { get; set; }
        public Color NodeConnectorColor { get { return view.LineColor; } set { view.LineColor = value; } }
        public DefaultableBoolean UseOsThemes { get; set; }

        public override bool AllowDrop { get { return base.AllowDrop; } set { base.AllowDrop = value; view.AllowDrop = value; } }

        /// <summary>The node that commands act on; setting it moves the highlight but raises no event.</summary>
        public UltraTreeNode ActiveNode
        {
            get { return active; }
            set { active = value; Show(value); }
        }

        internal UltraTreeNode SelectedNode { get { return selected; } }

        public void BeginUpdate() { view.BeginUpdate(); }
        public void EndUpdate() { view.EndUpdate(); }
        public void ExpandAll() { view.ExpandAll(); }
        public void BeginInit() { }
        public void EndInit() { }

        public UltraTreeNode GetNodeFromPoint(Point point)
        {
            var node = view.GetNodeAt(point);
            return node == null ? null : (UltraTreeNode)node.Tag;
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); view.Focus(); }

        internal void Select(UltraTreeNode node)
        {
            if (node != null) active = node;
            Show(active);
            if (node == selected) return;
            selected = node;
            if (node != null) AfterSelect?.Invoke(this, new SelectEventArgs());
        }

        internal void BeginEdit(UltraTreeNode node)
        {
            editing = true;
            node.Node.BeginEdit();
        }

        // Removing nodes must not let the TreeView pick another node on its own; a removed
        // active or selected node is simply no longer active or selected.
        internal void Removing(Action change)
        {
            syncing = true;
            try { change(); }
            finally
            {
                if (active != null && active.Node.TreeView == null) active = null;
                if (selected != null && selected.Node.TreeView == null) selected = null;
                view.SelectedNode = active == null ? null : active.Node;
                syncing = false;
            }
        }

        // Index of the appearance's image in the tree's image list; 0 is a blank image for nodes without one.
        internal int ImageIndexOf(AppearanceBase appearance)
        {
            var image = appearance == null ? null : appearance.Image as Image;
            if (image == null) return 0;
            int index;
            if (images.TryGetValue(appearance, out index)) return index;
            if (view.ImageList == null)
            {
                view.ImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
                view.ImageList.Images.Add(new Bitmap(16, 16));
            }
            view.ImageList.Images.Add(image);
            return images[appearance] = view.ImageList.Images.Count - 1;
        }

        private void Show(UltraTreeNode node)
        {
            syncing = true;
            view.SelectedNode = node == null || node.Node.TreeView != view ? null : node.Node;
            syncing = false;
        }

        private bool Before(BeforeNodeChangedEventHandler handler)
        {
            var args = new CancelableNodeEventArgs();
            handler?.Invoke(this, args);
            return args.Cancel;
        }
    }
}
