// Replacement for the Infragistics grid (UltraWinGrid) on DataGridView: the band's layout hides and
// orders the columns of the bound view; Insert adds a row and Delete deletes the selected ones, unless
// BeforeRowInsert or BeforeRowsDeleted refuses it.
using System;
using System.Collections.Generic;
using System.Data;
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
        /// <summary>
        /// parentIndex is ignored, so every band counts as a root, unlike Infragistics, which uses
        /// it to place a band under its parent band.
        /// </summary>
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
            AllowUserToAddRows = false;
        }

        public event BeforeRowInsertEventHandler BeforeRowInsert;

        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

        public UltraGridLayout DisplayLayout { get; private set; }

        public UpdateMode UpdateMode { get; set; }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Bound to a view, the grid shows the band's columns that are not hidden, in the
        /// order of their VisiblePosition.</summary>
        protected override void OnDataSourceChanged(EventArgs e)
        {
            DataView data = DataSource as DataView;
            if (data != null)
            {
                AutoGenerateColumns = false;
                Columns.Clear();
                // Columns of every band are merged into one flat column set of the bound view,
                // whereas Infragistics shows child bands as nested rows under their parent rows.
                foreach (UltraGridColumn column in DisplayLayout.BandsSerializer.SelectMany(b => b.Columns).OrderBy(c => c.Header.VisiblePosition))
                {
                    if (column.Hidden || !data.Table.Columns.Contains(column.Key))
                        continue;
                    DataGridViewColumn shown = data.Table.Columns[column.Key].DataType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    shown.Name = shown.DataPropertyName = shown.HeaderText = column.Key;
                    Columns.Add(shown);
                }
            }
            base.OnDataSourceChanged(e);
        }

        /// <summary>Insert adds a row unless BeforeRowInsert refuses it.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || e.KeyCode != Keys.Insert || DataSource == null)
                return;
            BeforeRowInsertEventArgs args = new BeforeRowInsertEventArgs();
            if (BeforeRowInsert != null)
                BeforeRowInsert(this, args);
            if (!args.Cancel)
                BindingContext[DataSource, DataMember].AddNew();
            e.Handled = true;
        }

        /// <summary>Delete deletes the selected rows unless BeforeRowsDeleted refuses it.</summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && !IsCurrentCellInEditMode && SelectedRows.Count > 0 && BeforeRowsDeleted != null)
            {
                BeforeRowsDeletedEventArgs args = new BeforeRowsDeletedEventArgs();
                BeforeRowsDeleted(this, args);
                if (args.Cancel)
                    return true;
            }
            return base.ProcessDataGridViewKey(e);
        }
    }
}
