// Replacement for the Infragistics toolbars library (UltraWinToolbars): the designer's tools become a
// real WinForms menu bar and tool strips in the top dock area, built when the manager's EndInit runs.
// Tools placed in bars and menus are instances: caption, shortcut, Enabled and Visible come from the
// manager's tool of the same key, and the built items follow its SharedProps.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DropDownArrowStyle { ListBox, SplitButtonDisplay }

    public enum StateButtonMenuDisplayStyle { Always = 1 }

    public enum ToolDisplayStyle { ImageOnlyOnToolbars = 1 }

    public enum DockedPosition { Left, Right, Top, Bottom }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    public class SharedProps
    {
        private readonly ToolBase tool;
        private bool enabled = true;
        private bool visible = true;

        internal SharedProps(ToolBase tool)
        {
            this.tool = tool;
            AppearancesLarge = new AppearanceHolder();
            AppearancesSmall = new AppearanceHolder();
        }

        public string Caption { get; set; }

        public Shortcut Shortcut { get; set; }

        public ToolDisplayStyle DisplayStyle { get; set; }

        public AppearanceHolder AppearancesLarge { get; private set; }

        public AppearanceHolder AppearancesSmall { get; private set; }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; tool.ApplyState(); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; tool.ApplyState(); }
        }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();

        protected ToolBase(string key)
        {
            Key = key;
            SharedPropsInternal = new SharedProps(this);
            InstanceProps = new InstanceProps();
        }

        public string Key { get; private set; }

        public SharedProps SharedPropsInternal { get; private set; }

        public SharedProps SharedProps
        {
            get { return SharedPropsInternal; }
        }

        public InstanceProps InstanceProps { get; private set; }

        public string ForceApplyResources { get; set; }

        internal UltraToolbarsManager Manager { get; set; }

        internal void ApplyState()
        {
            foreach (ToolStripItem item in Items)
            {
                item.Enabled = SharedProps.Enabled;
                item.Visible = SharedProps.Visible;
            }
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// groupName is ignored and the built item has no checked state, unlike Infragistics, whose
        /// StateButtonTool keeps a Checked value that a click toggles.
        /// </summary>
        public StateButtonTool(string key, string groupName) : base(key) { }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }

        public string ControlName { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
            Tools = new ToolsCollection(this);
        }

        public ToolsCollection Tools { get; private set; }

        public DropDownArrowStyle DropDownArrowStyle { get; set; }
    }

    public class ToolsCollection : Collection<ToolBase>
    {
        private readonly object owner;

        internal ToolsCollection(object owner)
        {
            this.owner = owner;
        }

        public ToolBase this[string key]
        {
            get { return this.FirstOrDefault(t => t.Key == key); }
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools)
                Add(tool);
        }

        protected override void InsertItem(int index, ToolBase item)
        {
            base.InsertItem(index, item);
            UltraToolbarsManager manager = owner as UltraToolbarsManager;
            if (manager != null)
                item.Manager = manager;
            PopupMenuTool menu = owner as PopupMenuTool;
            // A tool added to a menu that is already built shows in it at once.
            if (menu != null && menu.Manager != null)
                foreach (ToolStripDropDownItem built in menu.Items.OfType<ToolStripDropDownItem>())
                    menu.Manager.AddItem(built.DropDownItems, item, true);
        }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key)
        {
            Key = key;
            NonInheritedTools = new ToolsCollection(this);
        }

        public string Key { get; private set; }

        public string Text { get; set; }

        public ToolsCollection NonInheritedTools { get; private set; }

        public int DockedColumn { get; set; }

        public int DockedRow { get; set; }

        public Size FloatingSize { get; set; }
    }

    public class ToolbarsCollection : List<UltraToolbar> { }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();

        public UltraToolbarsManager(IContainer container)
        {
            if (container != null)
                container.Add(this);
            Toolbars = new ToolbarsCollection();
            Tools = new ToolsCollection(this);
        }

        public event ToolClickEventHandler ToolClick;

        public ToolbarsCollection Toolbars { get; private set; }

        public ToolsCollection Tools { get; private set; }

        public Control DockWithinContainer { get; set; }

        public Type DockWithinContainerBaseType { get; set; }

        public int DesignerFlags { get; set; }

        public int ShowFullMenusDelay { get; set; }

        public void BeginInit() { }

        /// <summary>Builds the bars into the top dock area: the bar of menus as a menu strip, the
        /// other bars of one row together in one tool strip, ordered by column.</summary>
        public void EndInit()
        {
            // Every bar is built into the top dock area, and nothing is built when there is none,
            // whereas Infragistics docks each bar on the side its own DockedPosition names.
            UltraToolbarsDockArea area = DockAreas.FirstOrDefault(a => a.DockedPosition == DockedPosition.Top);
            if (area == null)
                return;
            foreach (IGrouping<int, UltraToolbar> row in Toolbars.OrderBy(t => t.DockedColumn).GroupBy(t => t.DockedRow).OrderBy(g => g.Key))
            {
                // A row becomes the menu bar when all its bars hold only popup menus; Infragistics
                // marks the main menu bar through the toolbar's IsMainMenuBar setting instead.
                bool menus = row.All(bar => bar.NonInheritedTools.All(t => t is PopupMenuTool));
                ToolStrip strip = menus ? new MenuStrip() : new ToolStrip { LayoutStyle = ToolStripLayoutStyle.Flow };
                strip.Dock = DockStyle.Top;
                foreach (UltraToolbar bar in row)
                {
                    if (strip.Items.Count > 0)
                        strip.Items.Add(new ToolStripSeparator());
                    foreach (ToolBase tool in bar.NonInheritedTools)
                        AddItem(strip.Items, tool, menus);
                }
                area.Controls.Add(strip);
                strip.BringToFront();
            }
        }

        internal void AddItem(ToolStripItemCollection items, ToolBase instance, bool inMenu)
        {
            ToolBase tool = Tools[instance.Key] ?? instance;
            ToolStripItem item;
            if (tool is PopupMenuTool)
            {
                ToolStripDropDownItem menu = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                foreach (ToolBase child in ((PopupMenuTool)tool).Tools)
                    AddItem(menu.DropDownItems, child, true);
                item = menu;
            }
            else if (tool is ControlContainerTool)
            {
                Control control = DockWithinContainer.Controls.Find(((ControlContainerTool)tool).ControlName, true).First();
                control.Visible = true;
                item = new ToolStripControlHost(control);
            }
            else
            {
                item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                item.Click += delegate { if (ToolClick != null) ToolClick(this, new ToolClickEventArgs(tool)); };
            }
            item.Name = tool.Key;
            // Images from AppearancesSmall and AppearancesLarge and the DisplayStyle are not
            // applied, so items show text only, whereas Infragistics draws each tool's image and,
            // with ImageOnlyOnToolbars, shows only the image on toolbars.
            item.Text = tool.SharedProps.Caption ?? tool.Key;
            if (item is ToolStripMenuItem && tool.SharedProps.Shortcut != Shortcut.None)
                ((ToolStripMenuItem)item).ShortcutKeys = (Keys)tool.SharedProps.Shortcut;
            if (instance.InstanceProps.IsFirstInGroup && items.Count > 0)
                items.Add(new ToolStripSeparator());
            items.Add(item);
            tool.Items.Add(item);
            tool.ApplyState();
        }
    }

    /// <summary>A side of the form that holds docked bars.</summary>
    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition position;
        private UltraToolbarsManager manager;

        public DockedPosition DockedPosition
        {
            get { return position; }
            set
            {
                position = value;
                Dock = new[] { DockStyle.Left, DockStyle.Right, DockStyle.Top, DockStyle.Bottom }[(int)value];
                AutoSize = true;
                AutoSizeMode = AutoSizeMode.GrowAndShrink;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set
            {
                manager = value;
                manager.DockAreas.Add(this);
            }
        }
    }
}
