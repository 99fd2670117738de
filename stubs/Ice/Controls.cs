// Stand-in for the client framework's controls, panels and base form (Ice.Lib.Framework): controls
// with an EpiBinding "View.Column" are bound to the transaction's views when the form loads, follow
// the view's current row, and are disabled where a row rule locks their column. The base form hands
// the toolbars' clicks to the form's OnClick methods by tool key.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Ice.Lib.Searches;

namespace Ice.Lib.Framework
{
    internal interface IEpiBound
    {
        string EpiBinding { get; }

        void Bind(EpiDataView view, string column);
    }

    public class EpiStyleSettings
    {
        public bool ApplyToChildren { get; set; }

        public string StyleSetCategory { get; set; }
    }

    public class EpiTextBox : TextBox, ISupportInitialize, IEpiBound
    {
        private EpiDataView view;
        private string column;

        public string EpiBinding { get; set; }

        public string EpiGuid { get; set; }

        public string DBColumn { get; set; }

        public string EpiLabel { get; set; }

        /// <summary>
        /// This stub only stores the Appearance; the box keeps the plain TextBox look, whereas an
        /// Infragistics control paints itself with its Appearance.
        /// </summary>
        public Infragistics.Win.Appearance Appearance { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        void IEpiBound.Bind(EpiDataView view, string column)
        {
            this.view = view;
            this.column = column;
            view.Follow(Follow);
        }

        private void Follow()
        {
            DataRow row = view.CurrentDataRow;
            Text = row == null ? "" : row[column].ToString();
            Enabled = !view.IsLocked(view.Row, column);
        }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize, IEpiBound
    {
        private EpiDataView view;
        private string column;

        public string EpiBinding { get; set; }

        public string EpiGuid { get; set; }

        public string DBColumn { get; set; }

        public string EpiLabel { get; set; }

        public Color BackColorInternal { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        void IEpiBound.Bind(EpiDataView view, string column)
        {
            this.view = view;
            this.column = column;
            view.Follow(Follow);
        }

        private void Follow()
        {
            DataRow row = view.CurrentDataRow;
            Checked = row != null && true.Equals(row[column]);
            Enabled = !view.IsLocked(view.Row, column);
        }

        /// <summary>A click writes the new value into the current row.</summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            DataRow row = view == null ? null : view.CurrentDataRow;
            if (row != null)
                row[column] = Checked;
        }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }

        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>A grid over a view: the row picked becomes the view's current row, and a cell of a
    /// read-only column, or that a rule locks for its row, is read-only.</summary>
    public class EpiUltraGrid : UltraGrid, IEpiBound
    {
        private EpiDataView view;
        private bool following;

        public string EpiBinding { get; set; }

        public string EpiGuid { get; set; }

        public string[] BaseCurrencyCols { get; set; }

        public string[] DocCurrencyCols { get; set; }

        public string[] DisabledColumns { get; set; }

        public string[] PreserveColSettings { get; set; }

        public bool EpiAllowPasteInsert { get; set; }

        void IEpiBound.Bind(EpiDataView view, string column)
        {
            this.view = view;
            DataMember = "";
            DataSource = view.dataView;
            view.Follow(Follow);
        }

        private DataGridViewColumn FirstVisibleColumn
        {
            get { return Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault(); }
        }

        public void FocusFirstVisibleColumn()
        {
            DataGridViewColumn first = FirstVisibleColumn;
            if (first != null && CurrentCell != null)
                CurrentCell = Rows[CurrentCell.RowIndex].Cells[first.Index];
            Focus();
        }

        private void Follow()
        {
            DataGridViewColumn first = FirstVisibleColumn;
            if (first == null || view.Row < 0 || view.Row >= view.dataView.Count || (CurrentCell != null && CurrentCell.RowIndex == view.Row))
                return;
            following = true;
            try
            {
                CurrentCell = Rows[view.Row].Cells[first.Index];
            }
            finally
            {
                following = false;
            }
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (!following && view != null && CurrentCell != null && CurrentCell.RowIndex != view.Row && CurrentCell.RowIndex < view.dataView.Count)
                view.Notify(new EpiNotifyArgs(this, CurrentCell.RowIndex, view.Column));
        }

        /// <summary>A click on a check cell writes the new value into the row at once, as a Detail
        /// check box does, so that Save, Undo and closing see it.</summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            if (view != null && CurrentCell is DataGridViewCheckBoxCell && IsCurrentCellInEditMode && EndEdit())
                BindingContext[DataSource, DataMember].EndCurrentEdit();
        }

        /// <summary>Sorting keeps the same record current.</summary>
        public override void Sort(DataGridViewColumn column, ListSortDirection direction)
        {
            DataRow current = view == null ? null : view.CurrentDataRow;
            following = true;
            try
            {
                base.Sort(column, direction);
            }
            finally
            {
                following = false;
            }
            if (current != null)
                view.Notify(new EpiNotifyArgs(this, Enumerable.Range(0, view.dataView.Count).First(i => view.dataView[i].Row == current), view.Column));
        }

        /// <summary>Entering a row makes the cells of read-only columns, and those that a rule locks
        /// for it, read-only.</summary>
        protected override void OnRowEnter(DataGridViewCellEventArgs e)
        {
            base.OnRowEnter(e);
            if (view != null && e.RowIndex < view.dataView.Count)
                foreach (DataGridViewCell cell in Rows[e.RowIndex].Cells)
                    cell.ReadOnly = view.dataView.Table.Columns[cell.OwningColumn.DataPropertyName].ReadOnly || view.IsLocked(e.RowIndex, cell.OwningColumn.DataPropertyName);
        }
    }

    /// <summary>A drop-down of the view's rows, shown by the filter column; with ChangesRows, picking
    /// one makes it the view's current row.</summary>
    public class EpiUltraComboPlus : ComboBox, IEpiBound
    {
        private EpiDataView view;
        private string display;
        private bool following;

        public EpiUltraComboPlus()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public string EpiBinding { get; set; }

        public string EpiGuid { get; set; }

        public EpiStyleSettings EpiStyleSettings { get; set; }

        public bool ChangesRows { get; set; }

        public EpiUltraComboPlus EpiCombo
        {
            get { return this; }
        }

        public void SetColumnFilter(string[] columns)
        {
            display = columns[0];
        }

        void IEpiBound.Bind(EpiDataView view, string column)
        {
            this.view = view;
            display = display ?? column;
            view.dataView.ListChanged += delegate { Fill(); };
            view.Notified += delegate { Follow(); };
            Fill();
        }

        private void Fill()
        {
            following = true;
            Items.Clear();
            foreach (DataRowView row in view.dataView)
                Items.Add(row[display].ToString());
            following = false;
            Follow();
        }

        private void Follow()
        {
            following = true;
            SelectedIndex = view.Row < Items.Count ? view.Row : -1;
            following = false;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!following && ChangesRows && view != null && SelectedIndex >= 0)
                view.Notify(new EpiNotifyArgs(this, SelectedIndex, view.Column));
        }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }

        public int EpiTabIndex { get; set; }

        public UltraDockManager TabDockManager { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        public UltraDockManager baseDockManager = new UltraDockManager();

        public object EpiSelectedSheet { get; set; }
    }

    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction transaction;
        private UltraToolbarsManager toolbars;

        public EpiBaseForm() { }

        public EpiBaseForm(EpiTransaction trans)
        {
            transaction = trans;
        }

        public string EpiGuid { get; set; }

        public string SearchName { get; set; }

        /// <summary>Binds the controls to the transaction's views, then runs the form's own load.</summary>
        protected override void OnLoad(EventArgs e)
        {
            if (transaction != null)
                Bind(this, new HashSet<Control>());
            base.OnLoad(e);
            OnFormLoad();
            SetDisplay();
        }

        private void Bind(Control control, HashSet<Control> seen)
        {
            if (!seen.Add(control))
                return;
            IEpiBound bound = control as IEpiBound;
            if (bound != null && !string.IsNullOrEmpty(bound.EpiBinding))
            {
                string[] parts = bound.EpiBinding.Split('.');
                EpiDataView view = transaction.View(parts[0]);
                if (view != null)
                    bound.Bind(view, parts.Length > 1 ? parts[1] : null);
            }
            foreach (Control child in control.Controls)
                Bind(child, seen);
            if (control is ToolStrip)
                foreach (ToolStripControlHost host in ((ToolStrip)control).Items.OfType<ToolStripControlHost>())
                    Bind(host.Control, seen);
        }

        protected virtual void OnFormLoad() { }

        protected virtual void SetDisplay() { }

        /// <summary>Takes the form's toolbars: their clicks come here, and the host's Refresh tool (F5)
        /// joins the Edit menu, since the form's designer lacks it.</summary>
        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            toolbars = manager;
            manager.ToolClick += ToolClicked;
            ButtonTool refresh = new ButtonTool("RefreshTool");
            refresh.SharedProps.Caption = "&Refresh";
            refresh.SharedProps.Shortcut = Shortcut.F5;
            manager.Tools.Add(refresh);
            PopupMenuTool edit = manager.Tools["EditMenu"] as PopupMenuTool;
            if (edit != null)
                edit.Tools.Add(new ButtonTool("RefreshTool"));
        }

        protected void DisableTool(string key)
        {
            ToolBase tool = toolbars == null ? null : toolbars.Tools[key];
            if (tool != null)
                tool.SharedProps.Enabled = false;
        }

        private void ToolClicked(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case "NewTool": OnClickNew(); break;
                case "SaveTool": OnClickSave(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "UndoTool": OnClickUndo(); break;
                case "PrimarySearchTool": OnClickSearch(new SearchOptions()); break;
                case "ClearTool": OnClickClear(); break;
                case "RefreshTool": OnClickRefresh(); break;
                case "ExitTool": Close(); break;
                default: OnClickMiscTool(e.Tool.Key); break;
            }
        }

        protected virtual void OnClickNew() { }

        protected virtual void OnClickSave() { }

        protected virtual void OnClickDelete() { }

        protected virtual void OnClickUndo() { }

        protected virtual void OnClickSearch(SearchOptions options) { }

        protected virtual void OnClickClear() { }

        protected virtual void OnClickRefresh() { }

        protected virtual void OnClickMiscTool(string toolKey) { }
    }
}
