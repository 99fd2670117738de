/*
 * Runs the MES menu maintenance form against a private copy of sample-data.xml and records the
 * message boxes it raises. The constructor copies the file to a unique temp path and replaces the
 * static EpiMessageBox.TestAnswer hook with a recorder that returns Answer. By default it opens
 * the form once, answering Yes, so the first-open prompt has already run before a test opens its
 * own form. Helpers read and edit the XML directly, reach non-public fields and methods by
 * reflection, and find controls and tool strip items by name. Parallel tests are turned off for
 * the assembly because each Host overwrites the one static hook.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Erp.UI.App.MESMenuMaintEntry;
using Ice.Lib.Framework;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MESMenuMaint.Tests
{
    /// <summary>Starts the form as the example does, on a copy of the sample data, and answers the
    /// message boxes for the user.</summary>
    public class Host : IDisposable
    {
        /// <summary>
        /// A new Guid per Host gives each test its own data file, so edits and saves never reach
        /// another test.
        /// </summary>
        public readonly string File = Path.Combine(Path.GetTempPath(), "mesmenu-" + Guid.NewGuid() + ".xml");
        /// <summary>
        /// Each prompt is recorded as "caption: text", the exact form that StartTests compares
        /// against.
        /// </summary>
        public readonly List<string> Asked = new List<string>();
        /// <summary>
        /// Returned for every prompt, so a test can only give one answer to all the prompts of an
        /// Open.
        /// </summary>
        public DialogResult Answer = DialogResult.Yes;
        public MESMenuMaintEntryForm Form;

        /// <summary>
        /// Passing false leaves the copied data untouched, so the next Open meets an uninitialised
        /// menu and asks.
        /// </summary>
        public Host(bool initialised = true)
        {
            System.IO.File.Copy(Path.Combine(Path.GetDirectoryName(typeof(Host).Assembly.Location), "sample-data.xml"), File);
            // The hook is set before any Open, so no real dialog can block the test thread.
            EpiMessageBox.TestAnswer = (text, caption) => { Asked.Add(caption + ": " + text); return Answer; };
            if (initialised)
            {
                Open().Dispose();
                Asked.Clear();
            }
        }

        /// <summary>
        /// A new Session on the same file is created for each call, and Form is overwritten each
        /// time, so Dispose only closes the latest form; null comes back when StartLaunch yields no
        /// form.
        /// </summary>
        public MESMenuMaintEntryForm Open(string user = "manager")
        {
            Ice.Lib.App.Launch launch = new Ice.Lib.App.Launch();
            launch.Session = new Ice.Core.Session(user, File);
            Form = (MESMenuMaintEntryForm)launch.StartLaunch();
            if (Form != null)
            {
                Form.Show();
                // Pumps pending show and layout messages so the controls are in their shown state
                // when the test inspects them.
                Application.DoEvents();
            }
            return Form;
        }

        public XDocument Xml
        {
            // Reloaded on every get, so the value reflects the latest save by the form, and
            // changes to it are lost unless saved as Edit does.
            get { return XDocument.Load(File); }
        }

        /// <summary>Sets an element of the file's rows of the given table whose MESMenuID is id.</summary>
        public void Edit(string table, int id, string element, string value)
        {
            XDocument doc = Xml;
            // Every matching row is changed; if no row matches, the file is saved with no change.
            foreach (XElement row in doc.Root.Elements(table).Where(r => (int)r.Element("MESMenuID") == id))
                row.SetElementValue(element, value);
            doc.Save(File);
        }

        /// <summary>The flag that the file holds for the company's row whose MESMenuID is id.</summary>
        public bool Stored(int id, string flag)
        {
            // Single throws unless exactly one MESMenu row has the id, and the cast requires the
            // element text to be an xs:boolean such as true or false.
            return (bool)Xml.Root.Elements("MESMenu").Single(r => (int)r.Element("MESMenuID") == id).Element(flag);
        }

        /// <summary>Clicks the Detail check box of the flag.</summary>
        public void Toggle(string flag)
        {
            // Calls the protected OnClick by reflection, so the check box runs its own click
            // handling instead of having Checked set directly.
            Call(Control<CheckBox>("chk" + flag), "OnClick", EventArgs.Empty);
        }

        public static T Field<T>(object owner, string name)
        {
            // Searches only the runtime type, so a private field declared on a base class is not
            // found.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            // The overload is chosen from the runtime types of the arguments, so none of them may
            // be null.
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(owner, args);
        }

        public T Control<T>(string name) where T : Control
        {
            // Searches all nested controls; Single throws unless exactly one control has the name.
            return (T)Form.Controls.Find(name, true).Single();
        }

        public Transaction Trans
        {
            get { return Field<Transaction>(Form, "trans"); }
        }

        public EpiDataView View
        {
            get { return Trans.MenuView; }
        }

        /// <summary>The built menu or tool bar items of a tool key.</summary>
        public List<ToolStripItem> Items(string key)
        {
            List<ToolStripItem> found = new List<ToolStripItem>();
            // Only ToolStrips placed directly in the top dock area are searched.
            foreach (ToolStrip strip in Form.Controls.Find("_SonomaForm_Toolbars_Dock_Area_Top", false)[0].Controls.OfType<ToolStrip>())
                Collect(strip.Items, key, found);
            return found;
        }

        /// <summary>
        /// Depth first, so items come in strip order with each drop-down's items after their
        /// parent; every item with the name is kept.
        /// </summary>
        private static void Collect(ToolStripItemCollection items, string key, List<ToolStripItem> found)
        {
            foreach (ToolStripItem item in items)
            {
                if (item.Name == key)
                    found.Add(item);
                if (item is ToolStripDropDownItem)
                    Collect(((ToolStripDropDownItem)item).DropDownItems, key, found);
            }
        }

        public void Click(string key)
        {
            // Clicks the first match only and throws when the key has no item.
            Items(key)[0].PerformClick();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // Form is null or already disposed when the last Open returned nothing or the test
            // closed it.
            if (Form != null && !Form.IsDisposed)
            {
                Form.Dispose();
            }
            // Cleared so a later test's prompts are not recorded into this Host.
            EpiMessageBox.TestAnswer = null;
            System.IO.File.Delete(File);
        }
    }
}
