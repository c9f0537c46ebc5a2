// Stand-in for Telerik UI for WinForms: the data model of RadGridView - templates, columns, rows and
// cells. A row is bound (its values are read from and written to the data item through the column's
// FieldName) or unbound (it keeps its own values).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;

namespace Telerik.WinControls
{
    /// <summary>
    /// Models one grid level: a template owns its columns, rows, summary items and descriptor
    /// collections, and changes to them call the owning grid's column-change or refresh methods. A
    /// row reads a cell from its own stored values. A bound row instead reads from the data item
    /// through the column's FieldName, unless a value is already kept on the row. A write goes to
    /// the data item when the field exists and accepts the value; otherwise it stays on the row.
    /// Cell objects are created on first access and cached per column.
    /// </summary>
    public enum RadGridViewBeginEditMode { BeginEditOnKeystroke, BeginEditOnKeystrokeOrF2, BeginEditOnF2, BeginEditOnEnter, BeginEditProgrammatic }
}

namespace Telerik.WinControls.UI
{
    public enum RadGridViewEnterKeyMode { None, EnterMovesToNextCell, EnterMovesToNextRow, EnterMovesToLastAddedRow }
    public enum RadGridViewNewRowEnterKeyMode { None, EnterMovesToNextCell, EnterMovesToNextRow }
    public enum SystemRowPosition { Top, Bottom }
    public enum GridViewAutoSizeColumnsMode { None, Fill }
    public enum GridViewSelectionMode { FullRowSelect, CellSelect }
    public enum GridAggregateFunction { None, Sum, Count, Avg, Max, Min, First, Last }
    public enum PinnedColumnPosition { Left, Right, None }
    public enum PinnedRowPosition { Top, Bottom }
    public enum BestFitColumnMode { None, DisplayedCells, DisplayedDataCells, HeaderCells, AllCells }
    public enum ScrollState { AutoHide, AlwaysHide }
    public enum GridViewBottomPinnedRowsMode { Float, Fixed }
    public enum GridViewClipboardPasteMode { Disable, Enable, EnableWithNotifications }
    public enum ConditionTypes { None, Equal, NotEqual, StartsWith, EndsWith, Contains, NotContains, Greater, GreaterOrEqual, Less, LessOrEqual, Between, NotBetween }

    /// <summary>The view definition of a template (the table view is the only one here).</summary>
    public class TableViewDefinition { }

    /// <summary>Colours rows whose value in the column meets a condition.</summary>
    public class ConditionalFormattingObject
    {
        public ConditionalFormattingObject(string name, ConditionTypes type, string tvalue1, string tvalue2, bool applyToRow)
        {
            Name = name;
            ConditionType = type;
            TValue1 = tvalue1;
            TValue2 = tvalue2;
            ApplyToRow = applyToRow;
        }

        public string Name { get; set; }
        public ConditionTypes ConditionType { get; set; }
        public string TValue1 { get; set; }
        public string TValue2 { get; set; }
        public bool ApplyToRow { get; set; }
        public Color RowBackColor { get; set; }
        public Color RowForeColor { get; set; }

        internal bool Evaluate(object value)
        {
            string text = Convert.ToString(value) ?? "";
            string v1 = TValue1 ?? "", v2 = TValue2 ?? "";
            int Compare(string other)
            {
                if (decimal.TryParse(text, out decimal a) && decimal.TryParse(other, out decimal b)) return a.CompareTo(b);
                return string.Compare(text, other, StringComparison.CurrentCulture);
            }
            switch (ConditionType)
            {
                case ConditionTypes.Equal: return Compare(v1) == 0;
                case ConditionTypes.NotEqual: return Compare(v1) != 0;
                case ConditionTypes.StartsWith: return text.StartsWith(v1, StringComparison.CurrentCulture);
                case ConditionTypes.EndsWith: return text.EndsWith(v1, StringComparison.CurrentCulture);
                case ConditionTypes.Contains: return text.IndexOf(v1, StringComparison.CurrentCulture) >= 0;
                case ConditionTypes.NotContains: return text.IndexOf(v1, StringComparison.CurrentCulture) < 0;
                case ConditionTypes.Greater: return Compare(v1) > 0;
                case ConditionTypes.GreaterOrEqual: return Compare(v1) >= 0;
                case ConditionTypes.Less: return Compare(v1) < 0;
                case ConditionTypes.LessOrEqual: return Compare(v1) <= 0;
                case ConditionTypes.Between: return Compare(v1) >= 0 && Compare(v2) <= 0;
                case ConditionTypes.NotBetween: return Compare(v1) < 0 || Compare(v2) > 0;
                default: return false;
            }
        }
    }

    public class ConditionalFormattingObjectCollection : Collection<ConditionalFormattingObject>
    {
        internal GridViewColumn Owner { get; set; }
        protected override void InsertItem(int index, ConditionalFormattingObject item) { base.InsertItem(index, item); Owner?.Changed(false); }
        protected override void ClearItems() { base.ClearItems(); Owner?.Changed(false); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Owner?.Changed(false); }
    }

    /// <summary>A column: its header, width, visibility and how its cells are shown.</summary>
    public abstract class GridViewColumn
    {
        private string name = "", headerText = "";
        private bool isVisible = true, readOnly;
        private int width = 100, minWidth = 20;
        private ContentAlignment textAlignment = ContentAlignment.MiddleLeft;
        private bool wrapText;

        protected GridViewColumn()
        {
            ConditionalFormattingObjectList = new ConditionalFormattingObjectCollection { Owner = this };
        }

        public GridViewTemplate OwnerTemplate { get; internal set; }
        internal RadGridView Grid => OwnerTemplate?.Owner;

        public string Name { get => name; set { name = value ?? ""; Changed(true); } }
        public string HeaderText { get => headerText; set { headerText = value ?? ""; Changed(true, nameof(HeaderText)); } }
        public bool IsVisible { get => isVisible; set { if (isVisible == value) return; isVisible = value; Changed(true); } }
        public int Width { get => width; set { width = value; Changed(true, nameof(Width)); } }
        public int MinWidth { get => minWidth; set { minWidth = value; Changed(true, nameof(MinWidth)); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed(true, nameof(ReadOnly)); } }
        public ContentAlignment TextAlignment { get => textAlignment; set { textAlignment = value; Changed(true, nameof(TextAlignment)); } }
        public ContentAlignment HeaderTextAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public bool WrapText { get => wrapText; set { wrapText = value; Changed(true, nameof(WrapText)); } }
        public bool AllowSort { get; set; } = true;
        public bool AllowResize { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool EnableExpressionEditor { get; set; }
        public bool IsAutoGenerated { get; set; }
        public bool IsPinned { get; set; }
        public PinnedColumnPosition PinPosition { get; set; } = PinnedColumnPosition.None;
        public BestFitColumnMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; Changed(true); } }
        private BestFitColumnMode autoSizeMode;
        public object Tag { get; set; }
        public ConditionalFormattingObjectCollection ConditionalFormattingObjectList { get; }

        /// <summary>Position in the template's column collection.</summary>
        public int Index => OwnerTemplate?.Columns.IndexOf(this as GridViewDataColumn) ?? -1;

        public bool IsCurrent
        {
            get => Grid != null && Grid.CurrentColumn == this;
            set { if (value && Grid != null) Grid.CurrentColumn = this; }
        }

        internal void Changed(bool layout, string property = null) => Grid?.OnColumnChanged(this, layout, property);

        public override string ToString() => Name;
    }

    public class GridViewDataColumn : GridViewColumn
    {
        private string fieldName = "";
        private string formatString = "";

        public GridViewDataColumn() { }
        public GridViewDataColumn(string fieldName) : this(fieldName, fieldName) { }
        public GridViewDataColumn(string uniqueName, string fieldName)
        {
            Name = uniqueName;
            FieldName = fieldName;
            HeaderText = fieldName;
        }

        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(true); } }
        public Type DataType { get; set; } = typeof(string);
        /// <summary>Composite format of the shown text, e.g. "{0:N0}".</summary>
        public string FormatString { get => formatString; set { formatString = value ?? ""; Changed(false); } }
        public IFormatProvider FormatInfo { get; set; }
        public object NullValue { get; set; }
    }

    public class GridViewTextBoxColumn : GridViewDataColumn
    {
        public GridViewTextBoxColumn() { }
        public GridViewTextBoxColumn(string fieldName) : base(fieldName) { }
        public GridViewTextBoxColumn(string uniqueName, string fieldName) : base(uniqueName, fieldName) { }
        public int MaxLength { get; set; }
    }

    public class GridViewCheckBoxColumn : GridViewDataColumn
    {
        public GridViewCheckBoxColumn() { DataType = typeof(bool); }
        public GridViewCheckBoxColumn(string fieldName) : base(fieldName) { DataType = typeof(bool); }
        public bool EnableHeaderCheckBox { get; set; }
    }

    /// <summary>A column of buttons; a click raises the grid's CommandCellClick.</summary>
    public class GridViewCommandColumn : GridViewDataColumn
    {
        public GridViewCommandColumn() { }
        public string DefaultText { get; set; } = "";
        public bool UseDefaultText { get; set; }
        public Image Image { get; set; }
    }

    public class GridViewImageColumn : GridViewDataColumn
    {
        public GridViewImageColumn() { DataType = typeof(Image); }
        public GridViewImageColumn(string fieldName) : base(fieldName) { DataType = typeof(Image); }
        public ImageLayout ImageLayout { get; set; } = ImageLayout.Zoom;
    }

    public class GridViewDateTimeColumn : GridViewDataColumn
    {
        public GridViewDateTimeColumn() { DataType = typeof(DateTime); }
        public GridViewDateTimeColumn(string fieldName) : base(fieldName) { DataType = typeof(DateTime); }
        public DateTimePickerFormat Format { get; set; } = DateTimePickerFormat.Short;
        public string CustomFormat { get; set; }
    }

    /// <summary>A column whose cells hold a value of a lookup list and show its display text.</summary>
    public class GridViewComboBoxColumn : GridViewDataColumn
    {
        private object dataSource;
        private string displayMember = "", valueMember = "";

        public GridViewComboBoxColumn() { }

        public object DataSource { get => dataSource; set { dataSource = value; Changed(false); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; Changed(false); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; Changed(false); } }
        public RadDropDownStyle DropDownStyle { get; set; } = RadDropDownStyle.DropDownList;
        public AutoCompleteMode AutoCompleteMode { get; set; }

        /// <summary>The display text of the lookup item whose value equals the given value (null if none).</summary>
        public object GetLookupValue(object cellValue)
        {
            if (cellValue == null || dataSource == null) return null;
            foreach (object item in ListData.GetList(dataSource))
            {
                object v = string.IsNullOrEmpty(valueMember) ? item : ListData.GetMember(item, valueMember);
                if (ListData.ValuesEqual(v, cellValue) || v != null && v.ToString() == cellValue.ToString())
                    return string.IsNullOrEmpty(displayMember) ? item : ListData.GetMember(item, displayMember);
            }
            return null;
        }
    }

    /// <summary>The columns of a template; the string indexer finds a column by Name.</summary>
    public class GridViewColumnCollection : Collection<GridViewDataColumn>
    {
        internal GridViewColumnCollection(GridViewTemplate owner) { Owner = owner; }
        internal GridViewTemplate Owner { get; }

        public GridViewDataColumn this[string name]
        {
            get
            {
                if (name == null) return null;
                foreach (var c in this) if (c.Name == name) return c;
                foreach (var c in this) if (string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)) return c;
                return null;
            }
        }

        public void AddRange(params GridViewDataColumn[] columns)
        {
            Owner.Owner?.BeginColumnUpdate();
            try { foreach (var c in columns) Add(c); }
            finally { Owner.Owner?.EndColumnUpdate(); }
        }

        protected override void InsertItem(int index, GridViewDataColumn item)
        {
            item.OwnerTemplate = Owner;
            base.InsertItem(index, item);
            Owner.Owner?.OnColumnsChanged();
        }

        protected override void SetItem(int index, GridViewDataColumn item)
        {
            item.OwnerTemplate = Owner;
            base.SetItem(index, item);
            Owner.Owner?.OnColumnsChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].OwnerTemplate = null;
            base.RemoveItem(index);
            Owner.Owner?.OnColumnsChanged();
        }

        protected override void ClearItems()
        {
            foreach (var c in this) c.OwnerTemplate = null;
            base.ClearItems();
            Owner.Owner?.OnColumnsChanged();
        }
    }

    /// <summary>The value of one cell of a row.</summary>
    public class GridViewCellInfo
    {
        internal GridViewCellInfo(GridViewRowInfo row, GridViewColumn column)
        {
            RowInfo = row;
            ColumnInfo = column;
        }

        public GridViewRowInfo RowInfo { get; }
        public GridViewColumn ColumnInfo { get; }

        public object Value
        {
            get => RowInfo.GetValue(ColumnInfo);
            set => RowInfo.SetValue(ColumnInfo, value);
        }

        public bool ReadOnly { get; set; }

        public bool IsSelected
        {
            get => RowInfo.Grid != null && RowInfo.IsCurrent && RowInfo.Grid.CurrentColumn == ColumnInfo;
            set { if (value) RowInfo.Grid?.MakeCurrent(RowInfo, ColumnInfo); }
        }

        /// <summary>Makes the cell current and opens its editor.</summary>
        public void BeginEdit()
        {
            RowInfo.Grid?.MakeCurrent(RowInfo, ColumnInfo);
            RowInfo.Grid?.BeginEdit();
        }
    }

    public class GridViewCellInfoCollection : IEnumerable<GridViewCellInfo>
    {
        private readonly GridViewRowInfo row;
        private readonly Dictionary<GridViewColumn, GridViewCellInfo> cells = new Dictionary<GridViewColumn, GridViewCellInfo>();

        internal GridViewCellInfoCollection(GridViewRowInfo row) { this.row = row; }

        private GridViewColumnCollection Columns => row.ViewTemplate?.Columns;

        internal GridViewCellInfo Get(GridViewColumn column)
        {
            if (column == null) return null;
            if (!cells.TryGetValue(column, out var cell))
            {
                cell = new GridViewCellInfo(row, column);
                cells[column] = cell;
            }
            return cell;
        }

        /// <summary>The cell of the column with that Name (null if there is none).</summary>
        public GridViewCellInfo this[string name] => Get(Columns?[name]);

        public GridViewCellInfo this[int index] => Columns != null && index >= 0 && index < Columns.Count ? Get(Columns[index]) : throw new ArgumentOutOfRangeException(nameof(index));

        public IEnumerator<GridViewCellInfo> GetEnumerator()
        {
            if (Columns == null) yield break;
            foreach (var c in Columns) yield return Get(c);
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A row of the grid: bound to a data item or holding its own values.</summary>
    public class GridViewRowInfo
    {
        private readonly Dictionary<GridViewColumn, object> values = new Dictionary<GridViewColumn, object>();
        private GridViewCellInfoCollection cells;
        private bool isSelected;

        public GridViewRowInfo(GridViewTemplate viewTemplate)
        {
            ViewTemplate = viewTemplate;
        }

        public GridViewTemplate ViewTemplate { get; internal set; }
        internal RadGridView Grid => ViewTemplate?.Owner;
        public object DataBoundItem { get; internal set; }
        public GridViewCellInfoCollection Cells => cells ?? (cells = new GridViewCellInfoCollection(this));

        /// <summary>Position in the template's Rows (-1 for system rows such as the new row).</summary>
        public virtual int Index => ViewTemplate?.Rows.IndexOf(this) ?? -1;

        public bool IsCurrent
        {
            get => Grid != null && Grid.CurrentRow == this;
            set { if (value && Grid != null) Grid.CurrentRow = this; }
        }

        public bool IsSelected
        {
            get => isSelected;
            set
            {
                if (isSelected == value) return;
                isSelected = value;
                Grid?.OnRowSelectionChanged(this);
            }
        }

        internal void SetSelectedSilently(bool selected) => isSelected = selected;

        public void InvalidateRow() => Grid?.InvalidateRow(this);

        internal virtual object GetValue(GridViewColumn column)
        {
            if (column == null) return null;
            if (DataBoundItem != null && column is GridViewDataColumn dc && !string.IsNullOrEmpty(dc.FieldName) && !values.ContainsKey(column))
            {
                if (HasField(dc.FieldName)) return ListData.GetMember(DataBoundItem, dc.FieldName);
            }
            return values.TryGetValue(column, out var v) ? v : null;
        }

        internal virtual void SetValue(GridViewColumn column, object value)
        {
            if (column == null) return;
            if (value == DBNull.Value) value = null;
            if (DataBoundItem != null && column is GridViewDataColumn dc && !string.IsNullOrEmpty(dc.FieldName) && HasField(dc.FieldName))
            {
                try
                {
                    if (ListData.SetMember(DataBoundItem, dc.FieldName, value))
                    {
                        values.Remove(column);
                        Grid?.OnRowValueChanged(this);
                        return;
                    }
                }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
                {
                    // a value the field cannot take is kept on the row, as typed
                }
            }
            values[column] = value;
            Grid?.OnRowValueChanged(this);
        }

        private bool HasField(string field)
        {
            if (DataBoundItem is System.Data.DataRowView view) return view.Row.Table.Columns.Contains(field);
            return TypeDescriptor.GetProperties(DataBoundItem).Find(field.Split('.')[0], true) != null;
        }

        internal void ClearOwnValues() => values.Clear();

        internal IEnumerable<KeyValuePair<GridViewColumn, object>> OwnValues => values;

        internal void SetValueSilently(GridViewColumn column, object value) => values[column] = value == DBNull.Value ? null : value;
    }

    public class GridViewDataRowInfo : GridViewRowInfo
    {
        public GridViewDataRowInfo(GridViewTemplate viewTemplate) : base(viewTemplate) { }
    }

    /// <summary>A row the grid shows for its own purposes (not a data row).</summary>
    public abstract class GridViewSystemRowInfo : GridViewRowInfo
    {
        protected GridViewSystemRowInfo(GridViewTemplate viewTemplate) : base(viewTemplate) { }
    }

    /// <summary>The "add new row" row; its values become a new row when it is committed.</summary>
    public class GridViewNewRowInfo : GridViewSystemRowInfo
    {
        public GridViewNewRowInfo(GridViewTemplate viewTemplate) : base(viewTemplate) { }

        public override int Index => -1;
        internal bool HasValues { get; private set; }

        internal override void SetValue(GridViewColumn column, object value)
        {
            if (value != null && !(value is string text && text.Length == 0)) HasValues = true;
            base.SetValue(column, value);
        }

        /// <summary>Adds a row with the values typed into the new row and clears it.</summary>
        public void EndAddNewRow() => Grid?.CommitNewRow();

        /// <summary>Forgets the values typed into the new row.</summary>
        public void CancelAddNewRow()
        {
            ClearOwnValues();
            HasValues = false;
            Grid?.InvalidateRow(this);
        }

        internal void Reset()
        {
            ClearOwnValues();
            HasValues = false;
        }
    }

    /// <summary>The rows of a template in data order (sorting and filtering only change what is shown).</summary>
    public class GridViewRowCollection : IList<GridViewRowInfo>, IReadOnlyList<GridViewRowInfo>
    {
        private readonly List<GridViewRowInfo> rows = new List<GridViewRowInfo>();

        internal GridViewRowCollection(GridViewTemplate owner) { Owner = owner; }

        internal GridViewTemplate Owner { get; }
        internal List<GridViewRowInfo> Inner => rows;
        private RadGridView Grid => Owner.Owner;

        public int Count => rows.Count;
        public bool IsReadOnly => false;

        public GridViewRowInfo this[int index]
        {
            get => rows[index];
            set => throw new NotSupportedException();
        }

        /// <summary>Adds an unbound row with the values in column order.</summary>
        public GridViewRowInfo Add(params object[] values)
        {
            var row = new GridViewDataRowInfo(Owner);
            var columns = Owner.Columns;
            if (values != null)
                for (int i = 0; i < values.Length && i < columns.Count; i++)
                    row.SetValueSilently(columns[i], values[i]);
            Add(row);
            return row;
        }

        public void Add(GridViewRowInfo row)
        {
            if (Grid != null && Grid.IsBound) throw new InvalidOperationException("Rows cannot be added to a grid bound to a data source; add them to the data source.");
            row.ViewTemplate = Owner;
            rows.Add(row);
            Grid?.OnRowsChanged(row);
        }

        /// <summary>Adds an empty row (to the data source when the grid is bound) and makes it current.</summary>
        public GridViewRowInfo AddNew()
        {
            GridViewRowInfo row;
            if (Grid != null && Grid.IsBound)
                row = Grid.AddNewBoundRow();
            else
            {
                row = new GridViewDataRowInfo(Owner);
                rows.Add(row);
                Grid?.OnRowsChanged(row);
            }
            if (row != null && Grid != null) Grid.CurrentRow = row;
            return row;
        }

        public void Insert(int index, GridViewRowInfo row)
        {
            if (Grid != null && Grid.IsBound) throw new InvalidOperationException("Rows cannot be added to a grid bound to a data source; add them to the data source.");
            row.ViewTemplate = Owner;
            rows.Insert(index, row);
            Grid?.OnRowsChanged(row);
        }

        public bool Remove(GridViewRowInfo row)
        {
            if (row == null) return false;
            if (row is GridViewNewRowInfo nr) { nr.CancelAddNewRow(); return true; }
            int index = rows.IndexOf(row);
            if (index < 0) return false;
            RemoveAt(index);
            return true;
        }

        public void RemoveAt(int index)
        {
            GridViewRowInfo row = rows[index];
            if (Grid != null && Grid.IsBound)
            {
                Grid.RemoveBoundRow(row);
                return;
            }
            rows.RemoveAt(index);
            Grid?.OnRowsChanged(null, row);
        }

        public void Clear()
        {
            if (Grid != null && Grid.IsBound)
            {
                Grid.ClearBoundRows();
                return;
            }
            rows.Clear();
            Grid?.OnRowsChanged(null);
        }

        public bool Contains(GridViewRowInfo row) => rows.Contains(row);
        public int IndexOf(GridViewRowInfo row) => rows.IndexOf(row);
        public void CopyTo(GridViewRowInfo[] array, int arrayIndex) => rows.CopyTo(array, arrayIndex);
        public IEnumerator<GridViewRowInfo> GetEnumerator() => rows.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => rows.GetEnumerator();
    }

    public class GridViewSelectedRowsCollection : ReadOnlyCollection<GridViewRowInfo>
    {
        internal GridViewSelectedRowsCollection(IList<GridViewRowInfo> rows) : base(rows) { }
    }

    /// <summary>A total shown in a summary row: the aggregate of the column named Name.</summary>
    public class GridViewSummaryItem
    {
        public GridViewSummaryItem() { }
        public GridViewSummaryItem(string name, string formatString, GridAggregateFunction aggregate)
        {
            Name = name;
            FormatString = formatString;
            Aggregate = aggregate;
        }

        public string Name { get; set; }
        public string FormatString { get; set; } = "{0}";
        public GridAggregateFunction Aggregate { get; set; }
        /// <summary>
        /// Stored but never read in this stub: Evaluate uses Aggregate only, whereas Telerik
        /// evaluates an AggregateExpression when one is set.
        /// </summary>
        public string AggregateExpression { get; set; }

        /// <summary>The aggregate over the shown data rows of the template's grid.</summary>
        public object Evaluate(GridViewTemplate template) => Evaluate(template?.Owner?.ShownDataRows());

        internal object Evaluate(IEnumerable<GridViewRowInfo> rows)
        {
            if (rows == null) return null;
            var values = rows.Select(r => r.Cells[Name]?.Value).ToList();
            switch (Aggregate)
            {
                case GridAggregateFunction.Count: return values.Count;
                case GridAggregateFunction.First: return values.FirstOrDefault();
                case GridAggregateFunction.Last: return values.LastOrDefault();
                case GridAggregateFunction.None: return null;
            }
            var numbers = new List<decimal>();
            foreach (object v in values)
            {
                if (v == null) continue;
                try { numbers.Add(Convert.ToDecimal(v)); }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { }
            }
            switch (Aggregate)
            {
                case GridAggregateFunction.Sum: return numbers.Sum();
                case GridAggregateFunction.Avg: return numbers.Count == 0 ? (object)null : numbers.Average();
                case GridAggregateFunction.Max: return numbers.Count == 0 ? (object)null : numbers.Max();
                case GridAggregateFunction.Min: return numbers.Count == 0 ? (object)null : numbers.Min();
            }
            return null;
        }
    }

    public class GridViewSummaryRowItem : List<GridViewSummaryItem>
    {
        public GridViewSummaryRowItem(GridViewSummaryItem[] items) : base(items) { }

        /// <summary>The summary items of the column with that name.</summary>
        public GridViewSummaryItem[] this[string name] => this.Where(i => i.Name == name).ToArray();
    }

    public class GridViewSummaryRowItemCollection : Collection<GridViewSummaryRowItem>
    {
        internal GridViewSummaryRowItemCollection(GridViewTemplate owner) { Owner = owner; }
        internal GridViewTemplate Owner { get; }
        protected override void InsertItem(int index, GridViewSummaryRowItem item) { base.InsertItem(index, item); Owner.Owner?.RefreshView(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Owner.Owner?.RefreshView(); }
        protected override void ClearItems() { base.ClearItems(); Owner.Owner?.RefreshView(); }
    }

    /// <summary>A shown summary row (one per summary row item).</summary>
    public class GridViewSummaryRowInfo : GridViewSystemRowInfo
    {
        internal GridViewSummaryRowInfo(GridViewTemplate template, GridViewSummaryRowItem item) : base(template) { SummaryRowItem = item; }
        public GridViewSummaryRowItem SummaryRowItem { get; }
        public PinnedRowPosition PinPosition { get; set; } = PinnedRowPosition.Bottom;
        public override int Index => -1;
    }

    public class GridViewSummaryRowInfoCollection : ReadOnlyCollection<GridViewSummaryRowInfo>
    {
        internal GridViewSummaryRowInfoCollection(IList<GridViewSummaryRowInfo> rows) : base(rows) { }
    }

    /// <summary>The shown view of a template: its system rows.</summary>
    public class GridViewInfo
    {
        internal GridViewInfo(GridViewTemplate template) { ViewTemplate = template; }
        public GridViewTemplate ViewTemplate { get; }
        public GridViewNewRowInfo TableAddNewRow => ViewTemplate.NewRow;
        public GridViewSummaryRowInfoCollection SummaryRows => new GridViewSummaryRowInfoCollection(ViewTemplate.SummaryRowInfos);
    }

    /// <summary>Settings, columns and rows of a grid level.</summary>
    public class GridViewTemplate : ISupportInitialize
    {
        private bool allowAddNewRow = true, allowEditRow = true, allowDeleteRow = true, enableSorting = true, enableGrouping = true;
        private bool enableAlternatingRowColor, showRowHeaderColumn = true, showColumnHeaders = true, enableFiltering, showFilteringRow = true;
        private GridViewAutoSizeColumnsMode autoSizeColumnsMode;
        private SystemRowPosition addNewRowPosition = SystemRowPosition.Top;
        private int columnHeaderHeight = -1;
        private readonly List<GridViewSummaryRowInfo> summaryRowInfos = new List<GridViewSummaryRowInfo>();

        public GridViewTemplate()
        {
            Columns = new GridViewColumnCollection(this);
            Rows = new GridViewRowCollection(this);
            SummaryRowsBottom = new GridViewSummaryRowItemCollection(this);
            GroupDescriptors = new GroupDescriptorCollection(() => Owner?.RefreshView());
            SortDescriptors = new SortDescriptorCollection(() => Owner?.OnSortDescriptorsChanged());
            FilterDescriptors = new FilterDescriptorCollection(() => Owner?.RefreshView());
            NewRow = new GridViewNewRowInfo(this);
            MasterViewInfo = new GridViewInfo(this);
        }

        internal RadGridView Owner { get; set; }
        internal GridViewNewRowInfo NewRow { get; }
        internal List<GridViewSummaryRowInfo> SummaryRowInfos
        {
            get
            {
                var items = SummaryRowsBottom.ToList();
                summaryRowInfos.RemoveAll(r => !items.Contains(r.SummaryRowItem));
                foreach (var item in items)
                    if (!summaryRowInfos.Any(r => r.SummaryRowItem == item)) summaryRowInfos.Add(new GridViewSummaryRowInfo(this, item));
                return summaryRowInfos.OrderBy(r => items.IndexOf(r.SummaryRowItem)).ToList();
            }
        }

        public GridViewInfo MasterViewInfo { get; }
        public GridViewColumnCollection Columns { get; }
        public GridViewRowCollection Rows { get; }
        public GridViewSummaryRowItemCollection SummaryRowsBottom { get; }
        public GroupDescriptorCollection GroupDescriptors { get; }
        public SortDescriptorCollection SortDescriptors { get; }
        public FilterDescriptorCollection FilterDescriptors { get; }
        /// <summary>
        /// TableViewDefinition is empty in this stub, so this setting changes nothing; in Telerik
        /// the view definition decides how the template lays out its rows and columns.
        /// </summary>
        public TableViewDefinition ViewDefinition { get; set; } = new TableViewDefinition();

        public bool AllowAddNewRow { get => allowAddNewRow; set { allowAddNewRow = value; Owner?.RefreshView(); } }
        public bool AllowEditRow { get => allowEditRow; set { allowEditRow = value; Owner?.OnTemplateChanged(); } }
        public bool AllowDeleteRow { get => allowDeleteRow; set => allowDeleteRow = value; }
        public bool EnableSorting { get => enableSorting; set { enableSorting = value; Owner?.OnTemplateChanged(); } }
        public bool EnableGrouping { get => enableGrouping; set { enableGrouping = value; Owner?.RefreshView(); } }
        public bool EnableFiltering { get => enableFiltering; set { enableFiltering = value; Owner?.RefreshView(); } }
        public bool ShowFilteringRow { get => showFilteringRow; set => showFilteringRow = value; }
        public bool EnableAlternatingRowColor { get => enableAlternatingRowColor; set { enableAlternatingRowColor = value; Owner?.OnTemplateChanged(); } }
        public bool ShowRowHeaderColumn { get => showRowHeaderColumn; set { showRowHeaderColumn = value; Owner?.OnTemplateChanged(); } }
        public bool ShowColumnHeaders { get => showColumnHeaders; set { showColumnHeaders = value; Owner?.OnTemplateChanged(); } }
        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode { get => autoSizeColumnsMode; set { autoSizeColumnsMode = value; Owner?.OnColumnsChanged(); } }
        public SystemRowPosition AddNewRowPosition { get => addNewRowPosition; set { addNewRowPosition = value; Owner?.RefreshView(); } }
        public int ColumnHeaderHeight { get => columnHeaderHeight; set { columnHeaderHeight = value; Owner?.OnTemplateChanged(); } }
        public bool AutoGenerateColumns { get; set; } = true;
        public GridViewSelectionMode SelectionMode { get; set; } = GridViewSelectionMode.FullRowSelect;
        public bool AllowCellContextMenu { get; set; } = true;
        public bool AllowColumnHeaderContextMenu { get; set; } = true;
        public bool AllowColumnReorder { get; set; } = true;
        public bool AllowRowResize { get; set; } = true;
        public bool AllowCopy { get; set; } = true;
        public bool AllowDragToGroup { get; set; } = true;
        public bool AutoExpandGroups { get => autoExpandGroups; set { autoExpandGroups = value; Owner?.RefreshView(); } }
        private bool autoExpandGroups;
        public bool ShowHeaderSortButtons { get; set; }
        public bool ShowHeaderCellButtons { get; set; }
        public bool ShowPinnedSelectedColumn { get; set; }
        public bool ShowTotals { get; set; }
        public bool ExpandAllButtonVisible { get; set; }
        public ScrollState HorizontalScrollState { get; set; }
        public GridViewBottomPinnedRowsMode BottomPinnedRowsMode { get; set; }
        public GridViewClipboardPasteMode ClipboardPasteMode { get; set; }

        /// <summary>Shows the rows again (sorting, filtering, groups, totals and formatting are recomputed).</summary>
        public void Refresh() => Owner?.RefreshView();

        void ISupportInitialize.BeginInit() => Owner?.BeginColumnUpdate();
        void ISupportInitialize.EndInit() => Owner?.EndColumnUpdate();
    }

    public class MasterGridViewTemplate : GridViewTemplate { }
}
