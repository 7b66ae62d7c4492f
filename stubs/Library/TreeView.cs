// Stand-in for the Telerik WinForms tree (Telerik.WinControls.UI.RadTreeView and its node types), built on the
// WinForms TreeView: the RadTreeNode objects form the logical tree the code works on (hidden nodes stay in it);
// each one has a WinForms TreeNode that is shown while the node and its ancestors are visible.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls { }
namespace Telerik.WinControls.Primitives { }
namespace Telerik.WinControls.RenderComponents { }
namespace Telerik.WinControls.Data { }

namespace Telerik.WinControls.UI
{
    /// <summary>The child nodes of a node or the top nodes of a tree view.</summary>
    public class RadTreeNodeCollection : Collection<RadTreeNode>
    {
        private readonly RadTreeNode _ownerNode;
        private readonly RadTreeView _ownerView;

        internal RadTreeNodeCollection(RadTreeNode ownerNode) { _ownerNode = ownerNode; }
        internal RadTreeNodeCollection(RadTreeView ownerView) { _ownerView = ownerView; }

        /// <summary>Adds a new node with the given text.</summary>
        public RadTreeNode Add(string text)
        {
            RadTreeNode node = new RadTreeNode(text);
            Add(node);
            return node;
        }

        /// <summary>The first node of this collection with the given name (case ignored), null if none.</summary>
        public RadTreeNode this[string name]
        {
            get
            {
                foreach (RadTreeNode node in this)
                {
                    if (string.Equals(node.Name, name, StringComparison.OrdinalIgnoreCase))
                    {
                        return node;
                    }
                }
                return null;
            }
        }

        /// <summary>The nodes named key (case ignored), in this collection and, if searchAllChildren, below it (depth first).</summary>
        public RadTreeNode[] Find(string key, bool searchAllChildren)
        {
            List<RadTreeNode> found = new List<RadTreeNode>();
            FindInto(key, searchAllChildren, found);
            return found.ToArray();
        }

        private void FindInto(string key, bool searchAllChildren, List<RadTreeNode> found)
        {
            foreach (RadTreeNode node in this)
            {
                if (string.Equals(node.Name, key, StringComparison.OrdinalIgnoreCase))
                {
                    found.Add(node);
                }
                if (searchAllChildren)
                {
                    node.Nodes.FindInto(key, true, found);
                }
            }
        }

        internal RadTreeView TreeView
        {
            get { return _ownerView ?? (_ownerNode != null ? _ownerNode.TreeView : null); }
        }

        protected override void InsertItem(int index, RadTreeNode item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            if (item.OwnerCollection != null)
            {
                item.OwnerCollection.Remove(item);
            }
            base.InsertItem(index, item);
            item.OwnerCollection = this;
            item.ParentNode = _ownerNode;
            SyncShown();
        }

        protected override void SetItem(int index, RadTreeNode item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            RadTreeNode item = this[index];
            base.RemoveItem(index);
            item.OwnerCollection = null;
            item.ParentNode = null;
            SyncShown();
        }

        protected override void ClearItems()
        {
            List<RadTreeNode> items = new List<RadTreeNode>(this);
            base.ClearItems();
            foreach (RadTreeNode item in items)
            {
                item.OwnerCollection = null;
                item.ParentNode = null;
            }
            SyncShown();
        }

        /// <summary>Makes the shown WinForms nodes of the owner the shown nodes of the visible members, in order.</summary>
        internal void SyncShown()
        {
            TreeNodeCollection shown = _ownerView != null ? _ownerView.ShownNodes : _ownerNode.Shown.Nodes;
            int position = 0;
            foreach (RadTreeNode node in this)
            {
                if (!node.Visible)
                {
                    continue;
                }
                if (position >= shown.Count || shown[position] != node.Shown)
                {
                    if (node.Shown.Parent != null || node.Shown.TreeView != null)
                    {
                        node.Shown.Remove();
                    }
                    shown.Insert(position, node.Shown);
                    node.ApplyExpanded();
                }
                position++;
            }
            while (shown.Count > position)
            {
                shown.RemoveAt(shown.Count - 1);
            }
            if (_ownerNode != null)
            {
                _ownerNode.ApplyExpanded();
            }
        }
    }

    /// <summary>A node of the tree.</summary>
    public class RadTreeNode
    {
        /// <summary>The WinForms node that shows a RadTreeNode.</summary>
        internal sealed class ShownNode : TreeNode
        {
            internal readonly RadTreeNode Owner;
            internal ShownNode(RadTreeNode owner) { Owner = owner; }
        }

        internal readonly ShownNode Shown;
        private readonly RadTreeNodeCollection _nodes;
        private bool _visible = true;
        private bool _enabled = true;
        private bool _checked;
        private bool _expanded;
        private bool _selected;
        private int _imageIndex = -1;
        private int _selectedImageIndex = -1;
        private Color _foreColor;

        public RadTreeNode()
        {
            Shown = new ShownNode(this);
            _nodes = new RadTreeNodeCollection(this);
        }

        public RadTreeNode(string text) : this()
        {
            Shown.Text = text;
        }

        internal RadTreeNodeCollection OwnerCollection { get; set; }
        internal RadTreeNode ParentNode { get; set; }

        internal RadTreeView TreeView
        {
            get { return OwnerCollection != null ? OwnerCollection.TreeView : null; }
        }

        public RadTreeNodeCollection Nodes { get { return _nodes; } }

        public string Text { get { return Shown.Text; } set { Shown.Text = value; } }

        public string Name { get { return Shown.Name; } set { Shown.Name = value; } }

        public object Tag { get; set; }

        public string ToolTipText { get { return Shown.ToolTipText; } set { Shown.ToolTipText = value; } }

        public Font Font { get { return Shown.NodeFont; } set { Shown.NodeFont = value; } }

        public int ImageIndex
        {
            get { return _imageIndex; }
            set { _imageIndex = value; Shown.ImageIndex = value; }
        }

        public int SelectedImageIndex
        {
            get { return _selectedImageIndex; }
            set { _selectedImageIndex = value; Shown.SelectedImageIndex = value; }
        }

        /// <summary>Depth of the node: 0 for a top node.</summary>
        public int Level
        {
            get { return ParentNode == null ? 0 : ParentNode.Level + 1; }
        }

        /// <summary>The ancestor at the given depth; null if there is none (depth below 0 or not above this node).</summary>
        public RadTreeNode GetParentByDepth(int depth)
        {
            RadTreeNode ancestor = ParentNode;
            while (ancestor != null && ancestor.Level > depth)
            {
                ancestor = ancestor.ParentNode;
            }
            return ancestor != null && ancestor.Level == depth ? ancestor : null;
        }

        /// <summary>A hidden node (and its subtree) is taken out of the shown tree and put back when made visible.</summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value)
                {
                    return;
                }
                _visible = value;
                if (OwnerCollection != null)
                {
                    OwnerCollection.SyncShown();
                }
            }
        }

        /// <summary>A disabled node is shown greyed and cannot be selected, checked or clicked.</summary>
        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                if (_enabled == value)
                {
                    return;
                }
                if (!value)
                {
                    _foreColor = Shown.ForeColor;
                }
                _enabled = value;
                Shown.ForeColor = value ? _foreColor : SystemColors.GrayText;
            }
        }

        public bool Checked
        {
            get { return _checked; }
            set { SetChecked(value, true); }
        }

        internal void SetChecked(bool value, bool cascade)
        {
            if (_checked == value)
            {
                return;
            }
            _checked = value;
            if (Shown.Checked != value)
            {
                Shown.Checked = value;
            }
            RadTreeView view = TreeView;
            if (view != null)
            {
                view.RaiseNodeCheckedChanged(this);
                if (cascade && view.TriStateMode)
                {
                    foreach (RadTreeNode child in Nodes)
                    {
                        child.SetChecked(value, true);
                    }
                }
            }
        }

        public bool Selected
        {
            get
            {
                RadTreeView view = TreeView;
                return view != null && Shown.TreeView == view ? view.SelectedNode == Shown : _selected;
            }
            set
            {
                _selected = value;
                RadTreeView view = TreeView;
                if (view != null && Shown.TreeView == view)
                {
                    if (value)
                    {
                        view.SelectedNode = Shown;
                    }
                    else if (view.SelectedNode == Shown)
                    {
                        view.SelectedNode = null;
                    }
                }
            }
        }

        public void Expand()
        {
            _expanded = true;
            Redrawn(Shown.Expand);
        }

        public void Collapse()
        {
            _expanded = false;
            Redrawn(Shown.Collapse);
        }

        /// <summary>Changes the shown tree inside BeginUpdate/EndUpdate, so it is redrawn instead of
        /// scrolled: Mono's X11 driver waits for the server's answer to a scroll, which another
        /// thread can take first.</summary>
        void Redrawn(Action change)
        {
            System.Windows.Forms.TreeView view = Shown.TreeView;
            if (view != null)
                view.BeginUpdate();
            try { change(); }
            finally
            {
                if (view != null)
                    view.EndUpdate();
            }
        }

        internal void ExpandAllBelow()
        {
            _expanded = true;
            foreach (RadTreeNode child in Nodes)
            {
                child.ExpandAllBelow();
            }
        }

        /// <summary>Re-applies the expanded state of this node and its subtree once shown again.</summary>
        internal void ApplyExpanded()
        {
            if (_expanded && Shown.Nodes.Count > 0 && !Shown.IsExpanded)
            {
                Redrawn(Shown.Expand);
            }
            foreach (RadTreeNode child in Nodes)
            {
                if (child.Visible && child._expanded)
                {
                    child.ApplyExpanded();
                }
            }
        }
    }

    /// <summary>Border settings of the tree view's root element.</summary>
    public class RootRadElement
    {
        private readonly RadTreeView _view;
        private Padding _borderThickness;

        internal RootRadElement(RadTreeView view) { _view = view; }

        /// <summary>A border thickness above zero draws a single-line border around the tree.</summary>
        public Padding BorderThickness
        {
            get { return _borderThickness; }
            set
            {
                _borderThickness = value;
                _view.BorderStyle = value == Padding.Empty ? BorderStyle.None : BorderStyle.FixedSingle;
            }
        }
    }

    public class RadTreeViewEventArgs : EventArgs
    {
        public RadTreeViewEventArgs(RadTreeNode node) { Node = node; }
        public RadTreeNode Node { get; private set; }
    }

    public class RadTreeViewMouseEventArgs : MouseEventArgs
    {
        public RadTreeViewMouseEventArgs(RadTreeNode node, MouseEventArgs e) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { Node = node; }
        public RadTreeNode Node { get; private set; }
    }

    /// <summary>The tree view: a WinForms TreeView showing the visible RadTreeNodes.</summary>
    public class RadTreeView : System.Windows.Forms.TreeView, ISupportInitialize
    {
        public delegate void TreeViewEventHandler(object sender, RadTreeViewEventArgs e);
        public delegate void TreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e);

        private readonly RadTreeNodeCollection _nodes;
        private readonly RootRadElement _rootElement;

        public RadTreeView()
        {
            _nodes = new RadTreeNodeCollection(this);
            _rootElement = new RootRadElement(this);
        }

        /// <summary>Raised when a node's check state changes (by the user or the code).</summary>
        public event TreeViewEventHandler NodeCheckedChanged;

        /// <summary>Raised when a mouse button is released over a node.</summary>
        public event TreeViewMouseEventHandler NodeMouseUp;

        public new RadTreeNodeCollection Nodes { get { return _nodes; } }

        internal TreeNodeCollection ShownNodes { get { return base.Nodes; } }

        public RootRadElement RootElement { get { return _rootElement; } }

        /// <summary>No default context menu is offered by this tree either way.</summary>
        public bool AllowDefaultContextMenu { get; set; }

        /// <summary>Keeps the WinForms keyboard handling either way.</summary>
        public bool EnableKeyMap { get; set; }

        public string ThemeName { get; set; }

        /// <summary>A transparent background (which a WinForms tree refuses) shows the window colour.</summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value.A < 255 ? SystemColors.Window : value; }
        }

        /// <summary>Checking a node checks or unchecks its children too.</summary>
        public bool TriStateMode { get; set; }

        public bool ShowExpandCollapse { get { return ShowPlusMinus; } set { ShowPlusMinus = value; } }

        public bool ShowItemToolTips { get { return ShowNodeToolTips; } set { ShowNodeToolTips = value; } }

        public new RadTreeNode GetNodeAt(int x, int y)
        {
            RadTreeNode.ShownNode shown = base.GetNodeAt(x, y) as RadTreeNode.ShownNode;
            return shown != null ? shown.Owner : null;
        }

        public new void ExpandAll()
        {
            foreach (RadTreeNode node in _nodes)
            {
                node.ExpandAllBelow();
            }
            BeginUpdate();
            base.ExpandAll();
            EndUpdate();
        }

        public void InvalidateLayout()
        {
            Invalidate();
        }

        internal void RaiseNodeCheckedChanged(RadTreeNode node)
        {
            if (NodeCheckedChanged != null)
            {
                NodeCheckedChanged(this, new RadTreeViewEventArgs(node));
            }
        }

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            RadTreeNode.ShownNode shown = e.Node as RadTreeNode.ShownNode;
            if (shown != null && !shown.Owner.Enabled && e.Action != TreeViewAction.Unknown)
            {
                e.Cancel = true;
            }
            base.OnBeforeCheck(e);
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            RadTreeNode.ShownNode shown = e.Node as RadTreeNode.ShownNode;
            if (shown != null && shown.Owner.Checked != shown.Checked)
            {
                shown.Owner.Checked = shown.Checked;
            }
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            RadTreeNode.ShownNode shown = e.Node as RadTreeNode.ShownNode;
            if (shown != null && !shown.Owner.Enabled)
            {
                e.Cancel = true;
            }
            base.OnBeforeSelect(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            RadTreeNode node = GetNodeAt(e.X, e.Y);
            if (node != null && node.Enabled && NodeMouseUp != null)
            {
                NodeMouseUp(this, new RadTreeViewMouseEventArgs(node, e));
            }
        }

        void ISupportInitialize.BeginInit() { BeginUpdate(); }

        void ISupportInitialize.EndInit() { EndUpdate(); }
    }
}
