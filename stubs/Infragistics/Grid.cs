// Replacement for the Infragistics grid (UltraWinGrid) on DataGridView: the band's layout hides and
// orders the bound columns, and BeforeRowInsert and BeforeRowsDeleted can refuse a new or deleted row.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum HeaderClickAction { SortMulti = 1 }

    public enum UpdateMode { OnUpdate = 1 }

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }

        public bool Enabled { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key)
        {
            Key = key;
            Header = new ColumnHeader { Enabled = true };
        }

        public string Key { get; private set; }

        public bool Hidden { get; set; }

        public ColumnHeader Header { get; private set; }
    }

    public class ColumnsCollection : List<UltraGridColumn>
    {
        public void AddRange(object[] columns)
        {
            AddRange(columns.Cast<UltraGridColumn>());
        }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            Columns = new ColumnsCollection();
        }

        public string Key { get; private set; }

        public ColumnsCollection Columns { get; private set; }
    }

    public class UltraGridOverride
    {
        public HeaderClickAction HeaderClickAction { get; set; }
    }

    public class UltraGridLayout
    {
        public UltraGridLayout()
        {
            BandsSerializer = new List<UltraGridBand>();
            Override = new UltraGridOverride();
        }

        public List<UltraGridBand> BandsSerializer { get; private set; }

        public int MaxBandDepth { get; set; }

        public UltraGridOverride Override { get; private set; }
    }

    public class BeforeRowInsertEventArgs : CancelEventArgs { }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs { }

    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    public class UltraGrid : DataGridView, ISupportInitialize
    {
        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout();
        }

        public event BeforeRowInsertEventHandler BeforeRowInsert;

        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

        public UltraGridLayout DisplayLayout { get; private set; }

        public UpdateMode UpdateMode { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            int position = 0;
            foreach (UltraGridColumn column in DisplayLayout.BandsSerializer.SelectMany(b => b.Columns).OrderBy(c => c.Header.VisiblePosition))
            {
                DataGridViewColumn bound = Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.DataPropertyName == column.Key);
                if (bound == null)
                    continue;
                bound.Visible = !column.Hidden;
                bound.DisplayIndex = position++;
            }
        }

        /// <summary>Typing into the grid's new row starts an insert, which BeforeRowInsert may refuse.</summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            if (Rows[e.RowIndex].IsNewRow && BeforeRowInsert != null)
            {
                BeforeRowInsertEventArgs args = new BeforeRowInsertEventArgs();
                BeforeRowInsert(this, args);
                e.Cancel = args.Cancel;
            }
            base.OnCellBeginEdit(e);
        }

        protected override void OnUserDeletingRow(DataGridViewRowCancelEventArgs e)
        {
            if (BeforeRowsDeleted != null)
            {
                BeforeRowsDeletedEventArgs args = new BeforeRowsDeletedEventArgs();
                BeforeRowsDeleted(this, args);
                e.Cancel = args.Cancel;
            }
            base.OnUserDeletingRow(e);
        }
    }
}
