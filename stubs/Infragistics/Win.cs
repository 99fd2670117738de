// Replacement for the Infragistics WinForms library (Infragistics.Win, UltraWinTabs, UltraWinStatusBar):
// a small working version on System.Windows.Forms with only the members this project calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class Appearance
    {
        public object Image { get; set; }
    }

    public enum DefaultableBoolean { Default, True, False }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Flat = 1 }
}

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Automatic, Spring }

    public enum PanelStyle { Date = 1, Time }

    /// <summary>A status strip whose panels are found by key.</summary>
    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar()
        {
            Panels = new PanelsCollection(this);
        }

        public PanelsCollection Panels { get; private set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class PanelsCollection
    {
        private readonly UltraStatusBar bar;

        internal PanelsCollection(UltraStatusBar bar)
        {
            this.bar = bar;
        }

        public UltraStatusPanel this[string key]
        {
            get { return bar.Items[key] as UltraStatusPanel; }
        }

        public void AddRange(UltraStatusPanel[] panels)
        {
            bar.Items.AddRange(panels);
        }
    }

    public class UltraStatusPanel : ToolStripStatusLabel
    {
        private PanelStyle style;

        public string Key
        {
            get { return Name; }
            set { Name = value; }
        }

        public PanelSizingMode SizingMode
        {
            get { return Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; }
            set { Spring = value == PanelSizingMode.Spring; }
        }

        public PanelStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                // The text is taken once, when Style is set, unlike Infragistics, where Date and
                // Time panels keep showing the current date and time.
                Text = value == PanelStyle.Date ? DateTime.Now.ToShortDateString() : DateTime.Now.ToShortTimeString();
            }
        }
    }
}
