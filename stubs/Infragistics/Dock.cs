// Replacement for the Infragistics docking library (UltraWinDock): the designer's docking areas are
// real panels; on EndInit each pane's control fills its area, and a TabGroup area shows its panes as
// the pages of a tab control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft, DockedTop }

    public enum ChildPaneStyle { TabGroup = 1, VerticalTabGroup }

    public enum DockAreaLayoutStyle { FixedSizeDocking = 1 }

    public enum Location { Top = 1 }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }

        public TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public abstract class DockablePaneBase
    {
        public Size Size { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        internal TabPage Page;

        /// <summary>
        /// The ids and indexes are ignored here, unlike Infragistics, which uses them to place the
        /// pane in its group and docked area; here placement comes only from the area's Panes list.
        /// </summary>
        public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid dockedParentId, int dockedIndex) { }

        public Control Control { get; set; }

        public string Key { get; set; }

        public string Text { get; set; }

        public Rectangle OriginalControlBounds { get; set; }

        public bool IsSelectedTab
        {
            get { return Page != null && ((TabControl)Page.Parent).SelectedTab == Page; }
        }
    }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id)
        {
            Panes = new List<DockablePaneBase>();
        }

        public List<DockablePaneBase> Panes { get; private set; }

        public ChildPaneStyle ChildPaneStyle { get; set; }

        public Guid DockedBefore { get; set; }

        public Size UnfilledSize { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager()
        {
            DockAreas = new List<DockAreaPane>();
            DefaultGroupSettings = new GroupSettings();
            DefaultPaneSettings = new PaneSettings();
        }

        public UltraDockManager(IContainer container) : this()
        {
            container.Add(this);
        }

        public List<DockAreaPane> DockAreas { get; private set; }

        public Control HostControl { get; set; }

        public GroupSettings DefaultGroupSettings { get; private set; }

        public PaneSettings DefaultPaneSettings { get; private set; }

        public DockAreaLayoutStyle LayoutStyle { get; set; }

        public bool ShowCloseButton { get; set; }

        public DockableControlPane PaneFromControl(Control control)
        {
            return DockAreas.SelectMany(a => a.Panes).OfType<DockableControlPane>().FirstOrDefault(p => p.Control == control);
        }

        public void BeginInit() { }

        /// <summary>
        /// Pane sizes, captions, close buttons and the fixed-size layout are not applied, unlike
        /// Infragistics; an area that is not a TabGroup, including a VerticalTabGroup, only fills
        /// each pane's control and its parent.
        /// </summary>
        public void EndInit()
        {
            foreach (DockAreaPane area in DockAreas)
            {
                List<DockableControlPane> panes = area.Panes.OfType<DockableControlPane>().Where(p => p.Control != null && p.Control.Parent != null).ToList();
                if (area.ChildPaneStyle != ChildPaneStyle.TabGroup)
                {
                    foreach (DockableControlPane pane in panes)
                        pane.Control.Dock = pane.Control.Parent.Dock = DockStyle.Fill;
                    continue;
                }
                Control host = panes[0].Control.Parent.Parent;
                TabControl tabs = new TabControl { Dock = DockStyle.Fill };
                foreach (DockableControlPane pane in panes)
                {
                    pane.Page = new TabPage(pane.Text);
                    pane.Page.Controls.Add(pane.Control);
                    pane.Control.Dock = DockStyle.Fill;
                    tabs.TabPages.Add(pane.Page);
                }
                host.Controls.Clear();
                host.Controls.Add(tabs);
            }
        }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Control
    {
        public UltraDockManager Owner { get; set; }
    }
}
