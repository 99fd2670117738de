/*
 * Checks start-up: the menus, tools and panels a manager sees, which users get no form, and the
 * first-open prompt on an uninitialised copy of the data. After the prompt, the tests inspect the
 * XML file itself, covering the rows written on Yes and a file left unchanged on No.
 */
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace MESMenuMaint.Tests
{
    public class StartTests
    {
        [Fact]
        public void ManagerOpensTheFormWithMenusToolbarsTreeAndPanel()
        {
            using (Host host = new Host())
            {
                Assert.NotNull(host.Open());
                // Top-level menu texts in this order; the ampersand marks each access key.
                Assert.Equal(new[] { "&File", "&Edit", "&Tools", "&Actions", "&Help" },
                    host.Items("FileMenu").Concat(host.Items("EditMenu")).Concat(host.Items("ToolsMenu")).Concat(host.Items("ActionsMenu")).Concat(host.Items("HelpMenu")).Select(i => i.Text));
                Assert.Equal("&Save", host.Items("SaveTool").First().Text);
                Assert.Equal("&Undo", host.Items("UndoTool").First().Text);
                Assert.True(host.Control<Control>("epiTreeViewPanel1").Visible);
                Assert.True(host.Control<Control>("mainPanel1").Visible);
                // On an already initialised file no prompt is raised.
                Assert.Empty(host.Asked);
            }
        }

        [Fact]
        public void UserWhoIsNotSecurityManagerGetsNoForm()
        {
            using (Host host = new Host())
            {
                // Users other than manager get no form; each Open here returns null.
                Assert.Null(host.Open("operator"));
                Assert.Null(host.Open("nobody"));
            }
        }

        [Fact]
        public void FirstOpenAsksAndInitialisesTheMenuOnYes()
        {
            using (Host host = new Host(false))
            {
                Assert.NotNull(host.Open());
                // The exact caption and text, joined as Host records them, with exactly one
                // prompt.
                Assert.Equal("Initialize MES Menu: The MES menu has not been initialized for this company. Initialize it now?", host.Asked.Single());
                XElement[] rows = host.Xml.Root.Elements("MESMenu").ToArray();
                // One MESMenu row per BaseMESMenu row, with the same ids in the same order.
                Assert.Equal(host.Xml.Root.Elements("BaseMESMenu").Select(b => (int)b.Element("MESMenuID")), rows.Select(r => (int)r.Element("MESMenuID")));
                // Every new row belongs to company MAIN, the company the session uses.
                Assert.All(rows, r => Assert.Equal("MAIN", (string)r.Element("Company")));
                Assert.All(rows, r => Assert.True((bool)r.Element("MESService") && (bool)r.Element("MESShipping") && (bool)r.Element("MESSupervisor") && (bool)r.Element("MESProduction") && (bool)r.Element("MESMaterialHandler")));
                Assert.All(rows, r => Assert.False((bool)r.Element("Hidden") || (bool)r.Element("PCIDInbound") || (bool)r.Element("PCIDQuality") || (bool)r.Element("DisableRow")));
                // SysRowID differs on every new row.
                Assert.Equal(rows.Length, rows.Select(r => (string)r.Element("SysRowID")).Distinct().Count());
            }
        }

        [Fact]
        public void FirstOpenDeclinedOpensNothingAndLeavesTheFile()
        {
            using (Host host = new Host(false))
            {
                // The file text is kept before Open so the declined case can be compared character
                // for character.
                string before = System.IO.File.ReadAllText(host.File);
                host.Answer = DialogResult.No;
                Assert.Null(host.Open());
                // Declining raises the prompt once and then returns no form.
                Assert.Single(host.Asked);
                Assert.Equal(before, System.IO.File.ReadAllText(host.File));
            }
        }
    }
}
