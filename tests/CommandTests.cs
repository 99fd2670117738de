/*
 * Drives the MES menu maintenance form through a Host and checks what its tree, toolbar items and
 * edit controls show, what the bound data view holds, and what host.Stored reads back from the
 * data file. Each test makes its own Host in a using block, usually opens the form, then acts
 * through the host: toggling check boxes, clicking tools by key, selecting tree nodes, or changing
 * the file with Edit or the XML directly. Pending changes are checked through the table's
 * GetChanges, and prompts through host.Asked. The helpers below find the tree inside the form's
 * panel and print or flatten its nodes, so a whole tree can be compared as one string.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Ice.Lib.Framework;
using Ice.Lib.Framework.JobLib;
using Xunit;

namespace MESMenuMaint.Tests
{
    public class CommandTests
    {
        /// <summary>
        /// The form keeps the tree inside the designer panel field named epiTreeViewPanel1, so this
        /// reads that field through Host.Field and returns the panel's MethodTree.
        /// </summary>
        private static MethodTree Tree(Host host)
        {
            return Host.Field<MethodTreePanel>(host.Form, "epiTreeViewPanel1").MethodTree;
        }

        /// <summary>
        /// Prints each node's text, with its children in parentheses when it has any, joined by
        /// commas at each level; roots A (children B, C) and D give "A(B,C),D".
        /// </summary>
        private static string Shape(TreeNodeCollection nodes)
        {
            return string.Join(",", nodes.Cast<TreeNode>().Select(n => n.Text + (n.Nodes.Count > 0 ? "(" + Shape(n.Nodes) + ")" : "")));
        }

        /// <summary>
        /// First throws when no node has the text, which fails the test; when two nodes share a
        /// text, the earliest in All's order wins.
        /// </summary>
        private static TreeNode Node(Host host, string text)
        {
            return All(Tree(host).Nodes).First(n => n.Text == text);
        }

        /// <summary>
        /// Flattens depth first: each node comes before its own descendants, and those before its
        /// next sibling, so the order matches Shape's string read left to right.
        /// </summary>
        private static TreeNode[] All(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes))).ToArray();
        }

        [Fact]
        public void TreeShowsTheMenuBySeqAndIsRebuiltOnReload()
        {
            using (Host host = new Host())
            {
                host.Open();
                MethodTree tree = Tree(host);
                // The expected string fixes both the nesting and the order of siblings, and the
                // next line checks that every root starts out expanded.
                Assert.Equal("MES Menu(Production(Start Activity,End Activity),Material(Issue Material,Return Material),Log Out),Shipping(Pack Out)", Shape(tree.Nodes));
                Assert.True(tree.Nodes.Cast<TreeNode>().All(n => n.IsExpanded));
                EpiTreeNode start = (EpiTreeNode)Node(host, "Start Activity");
                // The node key is expected to equal the row's SysRowID, not a join of key field
                // values.
                Assert.Equal(host.View.dataView.Cast<DataRowView>().Single(r => (string)r["MenuID"] == "MESSTART")["SysRowID"].ToString(), start.NodeKey);

                // After Seq is changed in the file and Refresh runs, Start Activity and End
                // Activity are expected to swap, so the tree must be rebuilt from the reloaded
                // rows rather than kept.
                host.Edit("BaseMESMenu", 3, "Seq", "30");
                host.Click("RefreshTool");
                Assert.StartsWith("MES Menu(Production(End Activity,Start Activity)", Shape(Tree(host).Nodes));
            }
        }

        [Fact]
        public void SelectingANodeSavesAndMakesItsRowCurrent()
        {
            using (Host host = new Host())
            {
                host.Open();
                host.Toggle("MESService");
                // The toggle is still pending when the node changes; the file reading false
                // afterwards shows that selecting a node saved it, and the view's current row and
                // txtMenuID follow the node's menu.
                Tree(host).SelectedNode = Node(host, "Material");
                Assert.Same(Node(host, "Material"), Tree(host).SelectedNode);
                Assert.False(host.Stored(1, "MESService"));
                Assert.Equal("MESMTL", host.Control<TextBox>("txtMenuID").Text);
                Assert.Equal("MESMTL", host.View.dataView[host.View.Row]["MenuID"]);
            }
        }

        [Fact]
        public void SaveWritesTheChangedFlagsOnce()
        {
            using (Host host = new Host())
            {
                host.Open();
                host.Toggle("MESSupervisor");
                host.Click("SaveTool");
                // The saved value is checked, and GetChanges returning null shows that nothing is
                // left pending after the save.
                Assert.False(host.Stored(1, "MESSupervisor"));
                Assert.Null(host.View.dataView.Table.GetChanges());

                // The file is changed behind the form; the second save must leave it true, so a
                // save with no pending edits writes nothing back.
                host.Edit("MESMenu", 1, "MESSupervisor", "true");
                host.Click("SaveTool");
                Assert.True(host.Stored(1, "MESSupervisor"));
            }
        }

        [Fact]
        public void UndoDiscardsPendingEdits()
        {
            using (Host host = new Host())
            {
                host.Open();
                host.Toggle("MESProduction");
                Assert.False(host.Control<CheckBox>("chkMESProduction").Checked);
                host.Click("UndoTool");
                Assert.True(host.Control<CheckBox>("chkMESProduction").Checked);
                Assert.Null(host.View.dataView.Table.GetChanges());
            }
        }

        [Fact]
        public void RefreshReloadsWhatTheFileHolds()
        {
            using (Host host = new Host())
            {
                host.Open();
                // Refresh must be a menu item with the F5 shortcut and must sit in the Edit menu's
                // drop-down.
                Assert.Equal(Keys.F5, ((ToolStripMenuItem)host.Items("RefreshTool").Single()).ShortcutKeys);
                Assert.Contains(host.Items("RefreshTool").Single(), ((ToolStripMenuItem)host.Items("EditMenu").Single()).DropDownItems.Cast<ToolStripItem>());
                host.Edit("MESMenu", 1, "MESShipping", "false");
                host.Click("RefreshTool");
                Assert.False(host.Control<CheckBox>("chkMESShipping").Checked);
            }
        }

        [Fact]
        public void ResetMenuSecurityAsksAndRestoresTheDefaults()
        {
            using (Host host = new Host())
            {
                // The flag is cleared in the file before the form opens, so the form loads it off;
                // with the host's default answer the reset goes ahead and must set it back both in
                // the file and on screen.
                host.Edit("MESMenu", 1, "MESShipping", "false");
                host.Open();
                host.Click("ResetMESMenuSecurityTool");
                Assert.Equal("Reset MES Menu Security: This resets the security of every MES menu entry to the defaults. Continue?", host.Asked.Single());
                Assert.True(host.Stored(1, "MESShipping"));
                Assert.True(host.Control<CheckBox>("chkMESShipping").Checked);
            }
        }

        [Fact]
        public void ClosingSavesPendingEdits()
        {
            using (Host host = new Host())
            {
                host.Open();
                host.Toggle("MESService");
                host.Click("ExitTool");
                Assert.False(host.Form.Visible);
                Assert.False(host.Stored(1, "MESService"));
            }
        }

        [Fact]
        public void NewDeleteAndSearchAreDisabledAndActionsShown()
        {
            using (Host host = new Host())
            {
                host.Open();
                // Assert.All passes on an empty collection, so these keys check only the items
                // that were built for them.
                Assert.All(new[] { "NewTool", "DeleteTool", "PrimarySearchTool" }, key => Assert.All(host.Items(key), i => Assert.False(i.Enabled)));
                Assert.True(host.Items("SaveTool").All(i => i.Enabled));
                ToolStripItem actions = host.Items("ActionsMenu").Single();
                // Available is used rather than Visible, because a ToolStripItem's Visible reads
                // false while its strip is not shown, while Available gives the item's own
                // setting.
                Assert.True(actions.Enabled && actions.Available);
                Assert.False(host.Items("ViewMenu").Single().Available);
            }
        }

        [Fact]
        public void FailedSaveKeepsTheEditsTheTreeNodeAndTheFormOpen()
        {
            using (Host host = new Host())
            {
                host.Open();
                Tree(host).SelectedNode = Node(host, "Production");
                host.Toggle("MESService");
                XDocument doc = host.Xml;
                // Removing every MESMenu element from the file makes the next save fail, while the
                // pending toggle stays in the table.
                doc.Root.Elements("MESMenu").Remove();
                doc.Save(host.File);

                host.Click("SaveTool");
                Assert.Single(host.Asked);
                Assert.NotNull(host.View.dataView.Table.GetChanges());

                // With a failed save pending, the change of node must be refused: the tree stays
                // on Production and txtMenuID still shows its menu.
                Tree(host).SelectedNode = Node(host, "Shipping");
                Assert.Equal("Production", Tree(host).SelectedNode.Text);
                Assert.Equal("MESPROD", host.Control<TextBox>("txtMenuID").Text);

                host.Click("ExitTool");
                Assert.False(host.Form.IsDisposed);
                Assert.True(host.Form.Visible);
                // The first failed save asked once; the refused node change and the refused exit
                // bring the count to three.
                Assert.Equal(3, host.Asked.Count);
            }
        }

        [Fact]
        public void DeclinedResetLeavesTheFile()
        {
            using (Host host = new Host())
            {
                host.Open();
                // The file text is read before the reset is declined, and the whole text must be
                // unchanged afterwards, with exactly one question asked.
                string before = File.ReadAllText(host.File);
                host.Answer = DialogResult.No;
                host.Click("ResetMESMenuSecurityTool");
                Assert.Single(host.Asked);
                Assert.Equal(before, File.ReadAllText(host.File));
            }
        }
    }
}
