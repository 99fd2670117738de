// Stand-in for the client framework's transaction layer (Ice.Lib.Framework): the launch that the host
// runs, the transaction with its named views, the current row of a view and the row rules that lock
// its columns. Only what the form's jobs run through.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Ice.Core;
using Ice.Lib.Searches;

namespace Ice.Lib.Framework
{
    public class EpiBaseLaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;
        protected bool AbortFormLaunch;

        /// <summary>The session that the host hands in.</summary>
        public Session Session { get; set; }

        protected virtual void InitializeLaunch() { }

        /// <summary>The host's call: runs the launch and gives back its form, or null when aborted.</summary>
        public EpiBaseForm StartLaunch()
        {
            InitializeLaunch();
            return AbortFormLaunch ? null : lForm;
        }
    }

    public enum TransactionEvent { Closing }

    public class EpiBaseAdapter
    {
        public string PrimarySearchForm { get; set; }
    }

    public class EpiTransaction : IDisposable
    {
        private readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();
        private TransactionEvent currentEvent;

        public EpiTransaction(object sender)
        {
            Session = ((EpiBaseLaunch)sender).Session;
            TransactionLoad();
        }

        public Session Session { get; private set; }

        public EpiBaseAdapter PrimaryAdapter { get; set; }

        public object StatusPanel { get; set; }

        public EpiDataView LastView { get; set; }

        public DataSet SearchResult { get; set; }

        public virtual void TransactionLoad() { }

        public void Add(string name, EpiDataView view)
        {
            views[name] = view;
        }

        internal EpiDataView View(string name)
        {
            EpiDataView view;
            views.TryGetValue(name, out view);
            return view;
        }

        public void SetCurrentEvent(TransactionEvent e)
        {
            currentEvent = e;
        }

        public void OnGetNew()
        {
            GetNew();
        }

        /// <summary>Ends pending edits and saves when rows changed; false when the save failed.</summary>
        public bool OnUpdate()
        {
            foreach (DataRow row in Rows().Where(r => r.HasVersion(DataRowVersion.Proposed)))
                row.EndEdit();
            if (!Rows().Any(r => r.RowState != DataRowState.Unchanged))
                return true;
            try
            {
                Update();
                return true;
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                return false;
            }
        }

        /// <summary>Discards pending changes and shows the stored values again.</summary>
        public void OnUndo()
        {
            foreach (DataRow row in Rows().Where(r => r.HasVersion(DataRowVersion.Proposed)))
                row.CancelEdit();
            foreach (EpiDataView view in views.Values)
                view.dataView.Table.RejectChanges();
            OnRefresh();
        }

        public void OnRefresh()
        {
            foreach (EpiDataView view in views.Values)
                view.Notify(new EpiNotifyArgs(this, view.Row, view.Column));
        }

        public void OnInvokeSearch(SearchOptions options)
        {
            InvokeSearch(options);
        }

        public void OnClearDataSets()
        {
            ClearDataSets();
        }

        private IEnumerable<DataRow> Rows()
        {
            return views.Values.SelectMany(v => v.dataView.Table.Rows.Cast<DataRow>()).ToList();
        }

        protected virtual void GetNew() { }

        protected virtual void Update() { }

        protected virtual void InvokeSearch(SearchOptions options) { }

        protected virtual void GetByID(string id) { }

        protected virtual void Delete(DataRow row) { }

        protected virtual void ClearDataSets() { }

        protected virtual void OnButtonClick(string epiBinding) { }

        public void Dispose()
        {
            Dispose(true);
        }

        public virtual void Dispose(bool disposing) { }
    }

    public class EpiSingleViewTransaction : EpiTransaction
    {
        protected EpiDataView view = new EpiDataView();

        public EpiSingleViewTransaction(object sender) : base(sender) { }
    }

    public class EpiNotifyArgs : EventArgs
    {
        /// <summary>
        /// forceNotify is dropped in this stub; Notify raises Notified on every call, so forcing
        /// changes nothing.
        /// </summary>
        public EpiNotifyArgs(object sender, int row, int column, bool forceNotify) : this(sender, row, column) { }

        public EpiNotifyArgs(object sender, int row, int column) : this(sender, row)
        {
            Column = column;
        }

        public EpiNotifyArgs(object sender, int row)
        {
            Sender = sender;
            Row = row;
        }

        public object Sender { get; private set; }

        public int Row { get; private set; }

        public int Column { get; private set; }
    }

    /// <summary>A table's rows as the form sees them, with the current row and its rules.</summary>
    public class EpiDataView
    {
        public DataView dataView;
        private readonly List<RowRule> rules = new List<RowRule>();

        public EpiDataView()
        {
            Row = -1;
        }

        /// <summary>Raised when the current row is notified; bound controls follow it.</summary>
        internal event EventHandler Notified;

        public int Row { get; set; }

        public int Column { get; set; }

        internal DataRow CurrentDataRow
        {
            get { return Row >= 0 && Row < dataView.Count ? dataView[Row].Row : null; }
        }

        /// <summary>Runs follow now and each time the current row is notified.</summary>
        internal void Follow(Action follow)
        {
            Notified += delegate { follow(); };
            follow();
        }

        public void AddRowRule(RowRule rule)
        {
            rules.Add(rule);
        }

        public void Notify(EpiNotifyArgs args)
        {
            Row = args.Row;
            Column = args.Column;
            if (Notified != null)
                Notified(this, EventArgs.Empty);
        }

        /// <summary>Whether a rule that holds for the row locks the column.</summary>
        internal bool IsLocked(int row, string column)
        {
            if (row < 0 || row >= dataView.Count)
                return true;
            DataRow data = dataView[row].Row;
            return rules.Where(r => r.Holds(data)).SelectMany(r => r.Actions)
                .Any(a => a.Columns == null || a.Columns.Contains(column));
        }
    }

    public delegate bool RowRuleConditionDelegate2(RowRuleDelegateArgs args);

    public class RowRuleDelegateArgs : EventArgs { }

    public enum RuleCondition { Equals, NotEqual }

    public class RowRule
    {
        private readonly string column;
        private readonly RuleCondition condition;
        private readonly object value;
        private readonly RowRuleConditionDelegate2 test;
        internal readonly List<RuleAction> Actions = new List<RuleAction>();

        public RowRule(string viewColumn, RuleCondition condition, object value)
        {
            column = viewColumn.Substring(viewColumn.IndexOf('.') + 1);
            this.condition = condition;
            this.value = value;
        }

        /// <summary>
        /// This stub drops the view column and value, and calls the delegate with empty arguments,
        /// so the test cannot read the row.
        /// </summary>
        public RowRule(string viewColumn, RowRuleConditionDelegate2 condition, object value)
        {
            test = condition;
        }

        public void AddAction(RuleAction action)
        {
            Actions.Add(action);
        }

        /// <summary>Compares the row's cell with the rule's value, by the column's type.</summary>
        internal bool Holds(DataRow row)
        {
            if (test != null)
                return test(new RowRuleDelegateArgs());
            DataColumn col = row.Table.Columns[column];
            object cell = row[col];
            if (cell is DBNull)
                cell = col.DataType == typeof(string) ? "" : null;
            bool equal = object.Equals(cell, Convert.ChangeType(value, col.DataType));
            return condition == RuleCondition.Equals ? equal : !equal;
        }
    }

    public class RuleAction
    {
        /// <summary>The locked columns; null locks the whole row.</summary>
        internal string[] Columns;

        /// <summary>
        /// The transaction and view are ignored in this stub; the action locks the columns in
        /// whichever view the rule is added to.
        /// </summary>
        public static RuleAction DisableColumns(EpiTransaction trans, string view, string[] columns)
        {
            return new RuleAction { Columns = columns };
        }

        public static RuleAction DisableRow(EpiTransaction trans, string view)
        {
            return new RuleAction();
        }
    }
}
