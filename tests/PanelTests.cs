/*
 * Checks the detail panel, the list grid, the Detail/List tabs and the navigation combo. Each test
 * builds a Host, whose constructor has already initialised the menu, and opens a fresh form on it.
 * Controls are driven the way input drives them: reflection-called OnClick, OnKeyDown and mouse
 * handlers, or tool clicks. The tests then check both the controls and the EpiDataView rows behind
 * them, using RowState and GetChanges to tell whether edits are pending. Rows are found by MenuID
 * through RowOf instead of by fixed position, so the checks also hold after the view is sorted.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.App.MESMenuMaintEntry;
using Ice.Lib.Framework;
using Xunit;

namespace MESMenuMaint.Tests
{
    public class PanelTests
    {
        /// <summary>
        /// The five role flags, which initialisation sets true on every row.
        /// </summary>
        private static readonly string[] Roles = { "MESService", "MESSupervisor", "MESProduction", "MESMaterialHandler", "MESShipping" };
        /// <summary>
        /// The package-control flags, which initialisation leaves false.
        /// </summary>
        private static readonly string[] Pcid = { "PCIDInbound", "PCIDOutbound", "PCIDInventory", "PCIDManufacturing", "PCIDQuality" };

        private static int RowOf(Host host, string menuID)
        {
            // Returns the position in the view, which follows its sort, not the table order; First
            // throws when no row has the MenuID.
            return Enumerable.Range(0, host.View.dataView.Count).First(i => (string)host.View.dataView[i]["MenuID"] == menuID);
        }

        [Fact]
        public void DetailPanelShowsTheFirstRowAndACheckBoxClickChangesIt()
        {
            using (Host host = new Host())
            {
                // The form the constructor opened is already disposed, so this is a new form on
                // the initialised file.
                host.Open();
                Assert.Equal("MES", host.Control<TextBox>("txtMenuID").Text);
                Assert.Equal("MES Menu", host.Control<TextBox>("txtTranslateMenuDesc").Text);
                Assert.True(host.Control<TextBox>("txtMenuID").ReadOnly && host.Control<TextBox>("txtTranslateMenuDesc").ReadOnly);
                Assert.All(Roles, r => Assert.True(host.Control<CheckBox>("chk" + r).Checked));
                Assert.All(Pcid.Concat(new[] { "Hidden" }), r => Assert.False(host.Control<CheckBox>("chk" + r).Checked));

                // A panel click writes straight through to the data row, so the row is Modified
                // before anything is saved.
                host.Toggle("MESShipping");
                DataRow row = host.View.dataView[0].Row;
                Assert.False((bool)row["MESShipping"]);
                Assert.Equal(DataRowState.Modified, row.RowState);
            }
        }

        [Fact]
        public void RowRulesLockTheirColumnsForTheCurrentRow()
        {
            using (Host host = new Host())
            {
                // MenuID is read from BaseMESMenu rows and DisableRow from the company's MESMenu
                // rows, so each edit goes to the table that holds the column, and it is made
                // before Open so the form loads it.
                host.Edit("BaseMESMenu", 4, "MenuID", "");
                host.Edit("MESMenu", 7, "DisableRow", "true");
                host.Open();
                // Maps a column to its control: MenuID and Translate columns have txt text boxes,
                // flags have chk check boxes; the result is whether that control is enabled.
                Func<string, bool> open = column => host.Control<Control>((column.StartsWith("Translate") ? "txt" : column == "MenuID" ? "txt" : "chk") + column).Enabled;
                // Moves the view's current row by index and pumps messages so the panel applies
                // the rules for the new row.
                Action<string> show = menuID => { host.View.Notify(new EpiNotifyArgs(host, RowOf(host, menuID), 0)); Application.DoEvents(); };

                show("MESSTART");   // P under an M: only the package-control rule (never licensed here) locks PCID
                Assert.True(open("MenuID") && open("TranslateMenuDesc") && open("Hidden") && Roles.All(open));
                Assert.False(Pcid.Any(open));
                show("");           // empty MenuID
                // The empty MenuID locks the text boxes and role flags but, unlike the later rows,
                // leaves Hidden open.
                Assert.False(open("MenuID") || open("TranslateMenuDesc") || Roles.Any(open));
                Assert.True(open("Hidden"));
                show("MESPROD");    // M, and not P: PCID locked
                Assert.False(open("Hidden") || Pcid.Any(open));
                Assert.True(Roles.All(open));
                show("MESLOGOUT");  // X
                Assert.False(open("Hidden"));
                show("MES");        // ParentMESMenuID 0
                Assert.False(open("Hidden"));
                show("MESRETURN");  // DisableRow
                // DisableRow locks nearly the whole row, which goes further than the empty MenuID
                // rule since Hidden is locked too.
                Assert.False(open("MenuID") || open("Hidden") || Roles.Any(open));
            }
        }

        [Fact]
        public void ListGridShowsTheBandLayoutFollowsAndRefusesLockedEditsInsertsAndDeletes()
        {
            using (Host host = new Host())
            {
                host.Open();
                EpiUltraGrid grid = host.Control<EpiUltraGrid>("grdList");
                // Visible columns in display order: description, MenuID and Hidden first, then the
                // roles in the order listed, then the five PCID columns.
                Assert.Equal(new[] { "TranslateMenuDesc", "MenuID", "Hidden", "MESMaterialHandler", "MESSupervisor", "MESShipping", "MESProduction", "MESService" }.Concat(Pcid.Take(2)).Concat(new[] { "PCIDInventory", "PCIDManufacturing", "PCIDQuality" }),
                    grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.DataPropertyName));
                // Every row of the view has a grid row.
                Assert.Equal(host.View.dataView.Count, grid.Rows.Count);

                int start = RowOf(host, "MESSTART");
                // Setting the current cell moves the view's current row, and the detail panel
                // follows it.
                grid.CurrentCell = grid.Rows[start].Cells["MESService"];
                Assert.Equal(start, host.View.Row);
                Assert.Equal("MESSTART", host.Control<TextBox>("txtMenuID").Text);

                // A role cell on MESSTART may be edited; the edit is cancelled and ended so
                // nothing is pending when the current cell moves.
                Assert.True(grid.BeginEdit(false));
                grid.CancelEdit();
                grid.EndEdit();
                grid.CurrentCell = grid.Rows[start].Cells["PCIDInbound"];
                // PCID columns stay locked for MESSTART, as in the row-rule test.
                Assert.False(grid.BeginEdit(false));
                grid.CurrentCell = grid.Rows[start].Cells["MenuID"];    // the server does not store it
                Assert.False(grid.BeginEdit(false));

                int rows = host.View.dataView.Count;
                // Insert goes through OnKeyDown and Delete through ProcessDataGridViewKey, the two
                // paths by which the grid handles these keys; both must leave the row count of the
                // table and the view unchanged.
                Host.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Insert));
                grid.Rows[start].Selected = true;
                Host.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Delete));
                Assert.Equal(rows, host.View.dataView.Table.Rows.Count);
                Assert.Equal(rows, host.View.dataView.Count);
            }
        }

        /// <summary>Shows the List tab and clicks the middle of a grid cell (row -1: the header) as the mouse does.</summary>
        private static EpiUltraGrid ClickGrid(Host host, string column, int row)
        {
            // The List tab is shown first so the grid is laid out and its cell rectangles are
            // real; row -1 gives the header rectangle, and down, up and click are sent in that
            // order like a real left click.
            MainPanel main = host.Control<MainPanel>("mainPanel1");
            ((TabControl)main.listPanel1.Parent.Parent).SelectedIndex = 1;
            Application.DoEvents();
            EpiUltraGrid grid = host.Control<EpiUltraGrid>("grdList");
            Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns[column].Index, row, false);
            MouseEventArgs mouse = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            foreach (string step in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                Host.Call(grid, step, mouse);
            Application.DoEvents();
            return grid;
        }

        [Fact]
        public void AGridCheckClickIsSavedBySaveAndDroppedByUndo()
        {
            using (Host host = new Host())
            {
                host.Open();
                int start = RowOf(host, "MESSTART");
                // A single click on the check cell already writes the value to the data row.
                EpiUltraGrid grid = ClickGrid(host, "Hidden", start);
                Assert.True((bool)host.View.dataView[start]["Hidden"]);
                // Undo has to clear the grid's edited value as well as the data, or the cell would
                // still show the check.
                host.Click("UndoTool");
                Assert.Equal(false, grid.Rows[start].Cells["Hidden"].EditedFormattedValue);
                Assert.Null(host.View.dataView.Table.GetChanges());

                ClickGrid(host, "Hidden", start);
                host.Click("SaveTool");
                // MESSTART is MESMenuID 3 in the sample data, so the save is read back from that
                // company row in the file.
                Assert.True(host.Stored(3, "Hidden"));
            }
        }

        [Fact]
        public void SortingTheGridKeepsTheCurrentRecord()
        {
            using (Host host = new Host())
            {
                host.Open();
                host.View.Notify(new EpiNotifyArgs(host, RowOf(host, "MESPROD"), 0));
                // A header click sorts the view by MenuID, which moves MESPROD to a new position.
                EpiUltraGrid grid = ClickGrid(host, "MenuID", -1);
                Assert.Equal("[MenuID]", host.View.dataView.Sort);
                // RowOf is called again after the sort, so the check is that the current row is
                // still MESPROD and the grid's current cell follows it.
                Assert.Equal(RowOf(host, "MESPROD"), host.View.Row);
                Assert.Equal(host.View.Row, grid.CurrentCell.RowIndex);
                Assert.Equal("MESPROD", host.Control<TextBox>("txtMenuID").Text);
            }
        }

        [Fact]
        public void EscapeInTheGridUndoesPendingEdits()
        {
            using (Host host = new Host())
            {
                host.Open();
                host.Toggle("MESService");
                // Escape in the grid also drops a change made through the detail panel, and the
                // check box shows the restored value.
                Host.Call(host.Control<EpiUltraGrid>("grdList"), "OnKeyDown", new KeyEventArgs(Keys.Escape));
                Assert.Null(host.View.dataView.Table.GetChanges());
                Assert.True(host.Control<CheckBox>("chkMESService").Checked);
            }
        }

        [Fact]
        public void TabsSwitchBetweenDetailAndList()
        {
            using (Host host = new Host())
            {
                host.Open();
                MainPanel main = host.Control<MainPanel>("mainPanel1");
                // The tab control is found as the grandparent of the list panel.
                TabControl tabs = (TabControl)main.listPanel1.Parent.Parent;
                Assert.Equal(new[] { "Detail", "List" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                // Tab selection is mirrored by the dock manager's panes: List starts unselected
                // and becomes the selected pane when tab 1 is chosen.
                Assert.False(main.baseDockManager.PaneFromControl(main.listPanel1).IsSelectedTab);
                tabs.SelectedIndex = 1;
                Assert.True(main.baseDockManager.PaneFromControl(main.listPanel1).IsSelectedTab);
                Assert.False(main.baseDockManager.PaneFromControl(main.detailPanel1).IsSelectedTab);
            }
        }

        [Fact]
        public void NavigationComboListsTheMenusAndPicksTheCurrentRow()
        {
            using (Host host = new Host())
            {
                host.Open();
                EpiUltraComboPlus combo = Host.Field<EpiUltraComboPlus>(host.Form, "navControl");
                // The navigation tool is a single item hosting a control, which places the combo
                // inside the tool bar.
                Assert.IsType<ToolStripControlHost>(host.Items("NavigationTool").Single());
                // Combo items are the descriptions in view order, so a combo index equals a view
                // row index.
                Assert.Equal(host.View.dataView.Cast<DataRowView>().Select(r => (string)r["TranslateMenuDesc"]), combo.Items.Cast<string>());
                int material = RowOf(host, "MESMTL");
                combo.SelectedIndex = material;
                Assert.Equal(material, host.View.Row);
                Assert.Equal("MESMTL", host.Control<TextBox>("txtMenuID").Text);
            }
        }
    }
}
