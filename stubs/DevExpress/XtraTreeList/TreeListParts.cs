// Stand-in for the DevExpress suite (not served here) on plain Windows Forms: the tree list's nodes, columns,
// options, hit information and event arguments.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Data;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Data
{
    /// <summary>
    /// Nodes and columns here are plain data tied to their owning tree. Nodes read their values and
    /// selection through the tree, and every change to a column's visibility, index or width is
    /// reported back to the tree through ColumnsChanged. Unlike DevExpress, most node members are
    /// internal, and several enums hold far fewer values than the library defines.
    /// </summary>
    public enum UnboundColumnType { String, Integer }
}

namespace DevExpress.XtraTreeList.Nodes
{
    // A row of the tree: a record of the bound list, or the values (one a column) of an unbound node.
    public class TreeListNode
    {
        internal TreeListNode(TreeList tree, TreeListNode parent, object record, object[] values, int id)
        {
            Tree = tree;
            ParentNode = parent;
            Record = record;
            Values = values;
            Id = id;
            Level = parent == null ? 0 : parent.Level + 1;
            Nodes = new TreeListNodes();
        }

        internal TreeList Tree { get; private set; }
        internal TreeListNode ParentNode { get; private set; }
        internal object Record { get; private set; }
        internal object[] Values { get; private set; }
        internal int Id { get; private set; }
        internal int Level { get; private set; }
        internal TreeListNodes Nodes { get; private set; }
        /// <summary>
        /// Unlike DevExpress, where ParentNode, Level, Nodes, Id and Expanded are public and
        /// setting Expanded expands or collapses the row, these are internal here and Expanded is
        /// only a stored flag.
        /// </summary>
        internal bool Expanded { get; set; }

        // The node's value in a column (or a field given by name).
        public object GetValue(object column)
        {
            return Tree.GetNodeValue(this, column);
        }

        public bool Selected
        {
            get { return Tree.Selection.Contains(this); }
            set { Tree.SetNodeSelected(this, value); }
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> _nodes = new List<TreeListNode>();

        public TreeListNode this[int index] { get { return _nodes[index]; } }

        /// <summary>
        /// Count is internal here, whereas DevExpress exposes it publicly.
        /// </summary>
        internal int Count { get { return _nodes.Count; } }
        internal void Add(TreeListNode node) { _nodes.Add(node); }
        internal void Clear() { _nodes.Clear(); }

        public IEnumerator<TreeListNode> GetEnumerator() { return _nodes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        private int _visibleIndex = -1;
        private int _width = 75;

        public TreeListColumn()
        {
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
            OptionsColumn = new TreeListOptionsColumn();
            MinWidth = 20;
        }

        internal TreeList Tree { get; set; }

        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public string Caption { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public string CustomizationCaption { get; set; }
        public string FieldName { get; set; }
        public int MinWidth { get; set; }
        public string Name { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
        /// <summary>
        /// This enum has no Bound value here, so a column whose UnboundType is never set reads as
        /// String, unlike DevExpress, where the default is Bound.
        /// </summary>
        public UnboundColumnType UnboundType { get; set; }

        // A column is shown when it has a visible index; making it visible puts it after the shown ones.
        public bool Visible
        {
            get { return _visibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                if (!value) _visibleIndex = -1;
                else
                {
                    _visibleIndex = 0;
                    if (Tree != null)
                        foreach (var column in Tree.Columns)
                            if (column != this && column.Visible) _visibleIndex = Math.Max(_visibleIndex, column.VisibleIndex + 1);
                }
                Changed();
            }
        }

        public int VisibleIndex
        {
            get { return _visibleIndex; }
            set { _visibleIndex = value < 0 ? -1 : value; Changed(); }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; Changed(); }
        }

        private void Changed()
        {
            if (Tree != null) Tree.ColumnsChanged();
        }
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        private readonly TreeList _tree;

        internal TreeListColumnCollection(TreeList tree)
        {
            _tree = tree;
        }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (var column in columns) Add(column);
        }

        protected override void InsertItem(int index, TreeListColumn item)
        {
            item.Tree = _tree;
            base.InsertItem(index, item);
            _tree.ColumnsChanged();
        }
    }

    public class TreeListOptionsColumn
    {
        internal TreeListOptionsColumn()
        {
            AllowEdit = true;
            AllowMove = true;
            AllowMoveToCustomizationForm = true;
            ShowInCustomizationForm = true;
        }

        public bool AllowEdit { get; set; }
        public bool AllowMove { get; set; }
        public bool AllowMoveToCustomizationForm { get; set; }
        public bool ShowInCustomizationForm { get; set; }
    }
}

namespace DevExpress.XtraTreeList
{
    /// <summary>
    /// DevExpress defines more hit kinds, such as Column and ColumnEdge, so this stub never reports
    /// a hit on a column header.
    /// </summary>
    public enum HitInfoType { None, Empty, Row, RowIndent, Button, StateImage, SelectImage, NodeCheckBox, Cell }

    /// <summary>
    /// TreeListState, TreeListDragNodesMode, LineStyle and ShowButtonModeEnum each hold one value
    /// here, whereas DevExpress defines several for each.
    /// </summary>
    public enum TreeListState { Regular }

    public enum TreeListDragNodesMode { Advanced }

    public enum LineStyle { None }

    public enum ShowButtonModeEnum { ShowOnlyInEditor }

    public class TreeListHitInfo
    {
        internal TreeListHitInfo(HitInfoType hitInfoType, TreeListNode node, TreeListColumn column)
        {
            HitInfoType = hitInfoType;
            Node = node;
            Column = column;
        }

        public HitInfoType HitInfoType { get; private set; }
        public TreeListNode Node { get; private set; }
        internal TreeListColumn Column { get; private set; }
    }

    // The selected nodes, in the order they were selected.
    public class TreeListMultiSelection : IEnumerable
    {
        private readonly List<TreeListNode> _nodes = new List<TreeListNode>();

        internal List<TreeListNode> Nodes { get { return _nodes; } }
        internal bool Contains(TreeListNode node) { return _nodes.Contains(node); }

        public IEnumerator GetEnumerator() { return _nodes.ToList().GetEnumerator(); }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        internal FocusedNodeChangedEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; private set; }
    }

    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);

    public class GetStateImageEventArgs : EventArgs
    {
        internal GetStateImageEventArgs(TreeListNode node, int nodeImageIndex)
        {
            Node = node;
            NodeImageIndex = nodeImageIndex;
        }

        public TreeListNode Node { get; private set; }
        public int NodeImageIndex { get; set; }
    }

    public delegate void GetNodeDisplayValueEventHandler(object sender, GetNodeDisplayValueEventArgs e);

    public class GetNodeDisplayValueEventArgs : EventArgs
    {
        internal GetNodeDisplayValueEventArgs(TreeListColumn column, TreeListNode node, object value)
        {
            Column = column;
            Node = node;
            Value = value;
        }

        public TreeListColumn Column { get; private set; }
        public TreeListNode Node { get; private set; }
        public object Value { get; set; }
    }

    public class TreeListAppearanceCollection
    {
        internal TreeListAppearanceCollection()
        {
            FocusedCell = new AppearanceObject();
        }

        public AppearanceObject FocusedCell { get; private set; }
    }

    public class TreeListOptionsBehavior
    {
        internal TreeListOptionsBehavior()
        {
            AllowExpandOnDblClick = true;
            AutoChangeParent = true;
            AutoSelectAllInEditor = true;
            Editable = true;
            ExpandNodeOnDrag = true;
            ImmediateEditor = true;
            ResizeNodes = true;
            SmartMouseHover = true;
        }

        public bool AllowExpandOnDblClick { get; set; }
        public bool AutoChangeParent { get; set; }
        public bool AutoSelectAllInEditor { get; set; }
        public bool CanCloneNodesOnDrop { get; set; }
        public bool DragNodes { get; set; }
        public bool Editable { get; set; }
        public bool ExpandNodeOnDrag { get; set; }
        public bool ImmediateEditor { get; set; }
        public bool ResizeNodes { get; set; }
        public bool SmartMouseHover { get; set; }
    }

    public class TreeListOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }
        public bool EnableFooterMenu { get; set; }
    }

    public class TreeListOptionsSelection
    {
        internal TreeListOptionsSelection()
        {
            EnableAppearanceFocusedCell = true;
        }

        public bool EnableAppearanceFocusedCell { get; set; }
        public bool MultiSelect { get; set; }
    }

    public class TreeListOptionsView
    {
        internal TreeListOptionsView()
        {
            ShowButtons = true;
            ShowColumns = true;
            ShowFocusedFrame = true;
            ShowHorzLines = true;
            ShowIndicator = true;
            ShowRoot = true;
            ShowVertLines = true;
        }

        public bool ExpandButtonCentered { get; set; }
        public bool ShowButtons { get; set; }
        public bool ShowColumns { get; set; }
        public bool ShowFocusedFrame { get; set; }
        public bool ShowHorzLines { get; set; }
        public bool ShowIndentAsRowStyle { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowRoot { get; set; }
        public bool ShowVertLines { get; set; }
    }
}
