// Stand-in for the client framework's tree (Ice.Lib.Framework.JobLib): nodes built from a view's rows
// by the bindings, rebuilt when the rows are reloaded, with a cancelable change of node.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib.Framework.JobLib
{
    public enum NodeType { TreeView_Node }

    public class MethodTreeBinding
    {
        internal readonly EpiDataView View;
        internal readonly string[] DisplayFields;
        internal readonly string[] KeyFields;
        internal MethodTreeBinding ChildBinding;
        internal string[] ChildFields;
        internal string[] ParentFields;

        /// <summary>
        /// The image and node type are ignored in this stub; nodes carry no image.
        /// </summary>
        public MethodTreeBinding(EpiDataView view, string[] displayFields, string[] keyFields, Image image, NodeType nodeType)
        {
            View = view;
            DisplayFields = displayFields;
            KeyFields = keyFields;
        }

        public string Sort { get; set; }

        /// <summary>A DataView RowFilter that picks the root rows.</summary>
        public string TopLevelFilter { get; set; }

        public bool SkipTitleFirstTime { get; set; }

        public bool ExpandFirstLevel { get; set; }

        /// <summary>Under a row stand the rows of the child binding whose parent fields equal this
        /// row's child fields.</summary>
        public void SetRecursiveView(MethodTreeBinding child, string[] childFields, string[] parentFields)
        {
            ChildBinding = child;
            ChildFields = childFields;
            ParentFields = parentFields;
        }

        internal EpiTreeNode Node(DataRow row)
        {
            bool keyed = KeyFields.All(f => f.Length > 0);
            EpiTreeNode node = new EpiTreeNode
            {
                Text = string.Join(" ", DisplayFields.Select(f => row[f].ToString())),
                NodeKey = keyed ? string.Join("~", KeyFields.Select(f => row[f].ToString())) : row["SysRowID"].ToString()
            };
            if (ChildBinding != null)
                foreach (DataRowView child in new DataView(row.Table, "", ChildBinding.Sort, DataViewRowState.CurrentRows))
                    if (Enumerable.Range(0, ChildFields.Length).All(i => row[ChildFields[i]].Equals(child[ParentFields[i]])))
                        node.Nodes.Add(ChildBinding.Node(child.Row));
            return node;
        }
    }

    public class MethodTreePanel : UserControl
    {
        public MethodTreePanel()
        {
            MethodTree = new MethodTree { Dock = DockStyle.Fill };
            Controls.Add(MethodTree);
        }

        public MethodTree MethodTree { get; private set; }
    }

    public class MethodTree : TreeView
    {
        private MethodTreeBinding[] bindings;
        private bool reloaded;
        private bool quiet;
        private TreeNode previous;

        public class NodeChangingArgs : CancelEventArgs { }

        public class NodeChangedArgs : EventArgs
        {
            public NodeChangedArgs(TreeNode node)
            {
                CurrentNode = node;
            }

            public TreeNode CurrentNode { get; private set; }
        }

        public delegate void NodeChangingHandler(object sender, NodeChangingArgs e);

        public delegate void NodeChangedHandler(object sender, NodeChangedArgs e);

        /// <summary>Raised before a node is selected; Cancel keeps the node that was selected.</summary>
        public event NodeChangingHandler NodeChanging;

        public event NodeChangedHandler NodeChanged;

        public MethodTreeBinding[] MethodTreeBindings
        {
            get { return bindings; }
            set
            {
                bindings = value;
                foreach (MethodTreeBinding binding in bindings)
                {
                    binding.View.dataView.ListChanged += (s, e) => reloaded |= e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemDeleted;
                    binding.View.Notified += delegate { if (reloaded) Build(); };
                }
                Build();
            }
        }

        private void Build()
        {
            reloaded = false;
            quiet = true;
            BeginUpdate();
            Nodes.Clear();
            foreach (MethodTreeBinding binding in bindings)
                foreach (DataRowView row in new DataView(binding.View.dataView.Table, binding.TopLevelFilter, binding.Sort, DataViewRowState.CurrentRows))
                {
                    TreeNode node = binding.Node(row.Row);
                    Nodes.Add(node);
                    if (binding.ExpandFirstLevel)
                        node.Expand();
                }
            EndUpdate();
            previous = null;
            quiet = false;
        }

        /// <summary>Selects again the node that was selected before the last change.</summary>
        public void ResetNodeChangeByTreeFlag()
        {
            quiet = true;
            SelectedNode = previous;
            quiet = false;
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            if (quiet || e.Cancel)
                return;
            NodeChangingArgs args = new NodeChangingArgs();
            if (NodeChanging != null)
                NodeChanging(this, args);
            e.Cancel = args.Cancel;
            if (!e.Cancel)
                previous = SelectedNode;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (!quiet && NodeChanged != null)
                NodeChanged(this, new NodeChangedArgs(e.Node));
        }
    }
}
