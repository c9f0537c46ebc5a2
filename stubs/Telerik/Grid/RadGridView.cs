// Stand-in for Telerik UI for WinForms: RadGridView. The control owns the grid model (MasterTemplate with
// its Columns and Rows, CurrentRow, sorting, filtering, grouping, summary rows) and shows it through a
// hosted WinForms DataGridView in virtual mode, raising the grid events the program handles.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI.Localization;

namespace Telerik.WinControls.UI
{
    public class RadGridView : Control, ISupportInitialize
    {
        private enum RowKind { Data, New, Group, Summary }

        private sealed class DisplayRow
        {
            public RowKind Kind;
            public GridViewRowInfo Row;
            public Group<GridViewRowInfo> Group;
            public string GroupKey;
            public string Text;
            public int Level;
            public GridViewSummaryRowInfo Summary;
            public Dictionary<string, string> SummaryTexts;
        }

        private sealed class RowStyle
        {
            public Color Back, Fore;
            public Font Font;
        }

        private readonly ControlTree tree;
        private readonly GridHost dgv;
        private readonly MasterGridViewTemplate template;
        private readonly GridTableElement tableElement;
        private readonly GridDataCellElement formattingCell = new GridDataCellElement();
        private readonly GridRowElement formattingRow = new GridDataRowElement();
        private readonly Dictionary<Control, BaseGridEditor> editors = new Dictionary<Control, BaseGridEditor>();
        private readonly HashSet<string> expandedGroups = new HashSet<string>();
        private readonly Dictionary<DisplayRow, RowStyle> rowStyles = new Dictionary<DisplayRow, RowStyle>();
        private List<DisplayRow> display = new List<DisplayRow>();
        private List<DisplayRow> summaries = new List<DisplayRow>();
        private readonly SummaryFooter footer;
        private object dataSource;
        private IList boundList;
        private IBindingList notifyingList;
        private GridViewRowInfo currentRow;
        private GridViewColumn currentColumn;
        private int columnUpdateLevel, viewUpdateLevel;
        private bool columnsDirty, viewDirty, syncing, readOnly, rebuildingRows, beginningEdit;
        private RadGridViewBeginEditMode beginEditMode = RadGridViewBeginEditMode.BeginEditOnKeystrokeOrF2;
        private BaseGridEditor activeEditor;
        private int rowHeight = -1, headerHeight = -1;
        private bool autoSizeRows;
        internal int paintGeneration;

        public RadGridView()
        {
            template = new MasterGridViewTemplate { Owner = this };
            tableElement = new GridTableElement(this);
            tree = new ControlTree(this, tableElement);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            dgv = new GridHost(this) { Dock = DockStyle.Fill };
            footer = new SummaryFooter(this) { Dock = DockStyle.Bottom, Visible = false };
            Controls.Add(dgv);
            Controls.Add(footer);
            GridNavigator = new Navigator(this);
            HookDataGridView();
            ApplyTemplateSettings();
        }

        #region public surface

        public RootRadElement RootElement => tree.Root;
        /// <summary>
        /// Only stored here; nothing reads it and no theme is applied. Telerik's grid restyles
        /// itself by the named theme.
        /// </summary>
        public string ThemeName { get; set; }
        public MasterGridViewTemplate MasterTemplate => template;
        public GridViewInfo MasterView => template.MasterViewInfo;
        public GridTableElement TableElement => tableElement;
        public GridViewColumnCollection Columns => template.Columns;
        public GridViewRowCollection Rows => template.Rows;
        public GridViewSummaryRowItemCollection SummaryRowsBottom => template.SummaryRowsBottom;
        public GroupDescriptorCollection GroupDescriptors => template.GroupDescriptors;
        public FilterDescriptorCollection FilterDescriptors => template.FilterDescriptors;
        public IGridNavigator GridNavigator { get; }
        public ImageList ImageList { get; set; }
        public int FooterImageIndex { get; set; } = -1;
        public string FooterImageKey { get; set; }
        /// <summary>
        /// Only stored here; no group panel is ever shown. Telerik shows the panel where headers
        /// are dragged to group by when this is true.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public RadGridViewEnterKeyMode EnterKeyMode { get; set; } = RadGridViewEnterKeyMode.None;
        public RadGridViewNewRowEnterKeyMode NewRowEnterKeyMode { get; set; } = RadGridViewNewRowEnterKeyMode.EnterMovesToNextCell;
        public bool AutoGenerateColumns { get => template.AutoGenerateColumns; set => template.AutoGenerateColumns = value; }
        public bool EnableAlternatingRowColor { get => template.EnableAlternatingRowColor; set => template.EnableAlternatingRowColor = value; }
        public bool EnableFiltering { get => template.EnableFiltering; set => template.EnableFiltering = value; }
        public bool ShowColumnHeaders { get => template.ShowColumnHeaders; set => template.ShowColumnHeaders = value; }
        public bool StandardTab { get => dgv.StandardTab; set => dgv.StandardTab = value; }
        public bool AutoScroll { get; set; }

        public bool ReadOnly
        {
            get => readOnly;
            set { readOnly = value; ApplyTemplateSettings(); RefreshView(); }
        }

        public RadGridViewBeginEditMode BeginEditMode
        {
            get => beginEditMode;
            set { beginEditMode = value; ApplyTemplateSettings(); }
        }

        public bool AutoSizeRows
        {
            get => autoSizeRows;
            set { autoSizeRows = value; dgv.AutoSizeRowsMode = value ? DataGridViewAutoSizeRowsMode.AllCells : DataGridViewAutoSizeRowsMode.None; }
        }

        /// <summary>The editor of the cell being edited (null when no cell is in edit mode).</summary>
        public IInputEditor ActiveEditor => dgv.IsCurrentCellInEditMode ? activeEditor : null;

        public new bool Focused => dgv.ContainsFocus || base.Focused;

        public int RowCount
        {
            get => Rows.Count;
            set
            {
                if (IsBound) throw new InvalidOperationException("RowCount cannot be set on a bound grid.");
                var rows = Rows.Inner;
                while (rows.Count < value) rows.Add(new GridViewDataRowInfo(template));
                while (rows.Count > value && rows.Count > 0) rows.RemoveAt(rows.Count - 1);
                OnRowsChanged(null);
            }
        }

        public int ColumnCount
        {
            get => Columns.Count;
            set
            {
                BeginColumnUpdate();
                try
                {
                    while (Columns.Count < value) Columns.Add(new GridViewTextBoxColumn("column" + (Columns.Count + 1), "") { HeaderText = "column" + (Columns.Count + 1) });
                    while (Columns.Count > value) Columns.RemoveAt(Columns.Count - 1);
                }
                finally { EndColumnUpdate(); }
            }
        }

        public GridViewSelectedRowsCollection SelectedRows => new GridViewSelectedRowsCollection(Rows.Where(r => r.IsSelected).ToList());

        /// <summary>The current cell (null when there is no current row or column).</summary>
        public GridDataCellElement CurrentCell
        {
            get
            {
                if (currentRow == null || currentColumn == null) return null;
                // Each call builds a new cell element, even when the cell is scrolled out of view.
                // Telerik returns the visual element of the current cell, which can be null when
                // that cell is not in view.
                var cell = new GridDataCellElement();
                cell.Reset(this, currentRow, currentColumn, currentRow.GetValue(currentColumn), "");
                return cell;
            }
        }

        public GridViewColumn CurrentColumn
        {
            get => currentColumn;
            set
            {
                if (currentColumn == value) return;
                currentColumn = value;
                SyncCurrentCellToView();
            }
        }

        public GridViewRowInfo CurrentRow
        {
            get => currentRow;
            set => SetCurrentRow(value, true);
        }

        public object DataSource
        {
            get => dataSource;
            set => Bind(value);
        }

        public event CellFormattingEventHandler CellFormatting;
        public event CellFormattingEventHandler ViewCellFormatting;
        public event RowFormattingEventHandler RowFormatting;
        public event GridViewCellEventHandler CellClick;
        public event GridViewCellEventHandler CellDoubleClick;
        public event GridViewCellCancelEventHandler CellBeginEdit;
        public event GridViewCellEventHandler CellEditorInitialized;
        public event GridViewCellEventHandler CellEndEdit;
        public event CellValidatingEventHandler CellValidating;
        public event CellValidatedEventHandler CellValidated;
        public event GridViewCellEventHandler CellValueChanged;
        public event EventHandler ValueChanged;
        public event CommandCellClickEventHandler CommandCellClick;
        public event ContextMenuOpeningEventHandler ContextMenuOpening;
        public event GroupSummaryEvaluateEventHandler GroupSummaryEvaluate;
        public event GridViewCollectionChangedEventHandler SortChanged;
        public event GridViewCollectionChangedEventHandler RowsChanged;
        public event GridViewRowCancelEventHandler UserDeletingRow;

        public void BeginEdit()
        {
            // Asked while an edit is being begun (from CellBeginEdit), that edit goes on.
            if (currentRow == null || beginningEdit) return;
            SyncCurrentCellToView();
            if (dgv.CurrentCell != null && !dgv.IsCurrentCellInEditMode) dgv.BeginEdit(true);
        }

        public bool EndEdit()
        {
            if (!dgv.IsCurrentCellInEditMode) return true;
            return dgv.EndEdit();
        }

        public new bool Focus() => dgv.Focus();

        #endregion

        #region internal hooks used by the model

        internal bool IsBound => dataSource != null;

        internal int RowHeight
        {
            get => rowHeight > 0 ? rowHeight : dgv.RowTemplate.Height;
            set { rowHeight = value; dgv.RowTemplate.Height = value; RebuildDisplay(true); }
        }

        internal int HeaderHeight
        {
            get => headerHeight > 0 ? headerHeight : dgv.ColumnHeadersHeight;
            set { headerHeight = value; ApplyTemplateSettings(); }
        }

        internal void BeginColumnUpdate() => columnUpdateLevel++;

        internal void EndColumnUpdate()
        {
            if (--columnUpdateLevel > 0) return;
            columnUpdateLevel = 0;
            if (columnsDirty) SyncColumns();
        }

        internal void BeginUpdateView() => viewUpdateLevel++;

        internal void EndUpdateView(bool performUpdate)
        {
            if (--viewUpdateLevel > 0) return;
            viewUpdateLevel = 0;
            if (performUpdate && viewDirty) RebuildDisplay(false);
        }

        internal void OnColumnsChanged()
        {
            if (columnUpdateLevel > 0) { columnsDirty = true; return; }
            SyncColumns();
        }

        internal void OnColumnChanged(GridViewColumn column, bool layout, string property = null)
        {
            if (syncing) return;
            int index = DgvColumnOf(column);
            if (index >= 0 && property != null && columnUpdateLevel == 0)
            {
                // a change that keeps the set of shown columns is made on the shown column itself
                DataGridViewColumn col = dgv.Columns[index];
                bool fill = template.AutoSizeColumnsMode == GridViewAutoSizeColumnsMode.Fill;
                syncing = true;
                try
                {
                    switch (property)
                    {
                        case "HeaderText": col.HeaderText = column.HeaderText; return;
                        case "Width": if (fill) col.FillWeight = Math.Max(1, column.Width); else col.Width = Math.Max(col.MinimumWidth, column.Width); return;
                        case "MinWidth": col.MinimumWidth = Math.Max(2, column.MinWidth); return;
                        case "ReadOnly": col.ReadOnly = column.ReadOnly; return;
                        case "TextAlignment": col.DefaultCellStyle.Alignment = Align(Mirrored ? Mirror(column.TextAlignment) : column.TextAlignment); return;
                        case "WrapText": col.DefaultCellStyle.WrapMode = column.WrapText ? DataGridViewTriState.True : DataGridViewTriState.False; return;
                    }
                }
                finally
                {
                    syncing = false;
                    footer.Invalidate();
                }
            }
            if (layout) OnColumnsChanged();
            else dgv.Invalidate();
        }

        internal void OnTemplateChanged() => ApplyTemplateSettings();

        internal void OnRowsChanged(GridViewRowInfo added, GridViewRowInfo removed = null)
        {
            if (removed != null && removed == currentRow) currentRow = null;
            RefreshView();
            RowsChanged?.Invoke(this, new GridViewCollectionChangedEventArgs());
        }

        internal void OnRowValueChanged(GridViewRowInfo row)
        {
            if (rebuildingRows) return;
            InvalidateRow(row);
            for (int i = 0; i < display.Count; i++)
                if (display[i].Kind == RowKind.Group) { UpdateSummaryTexts(display[i]); SafeInvalidateRow(i); }
            foreach (var d in summaries) UpdateSummaryTexts(d);
            footer.Invalidate();
        }

        internal void OnRowSelectionChanged(GridViewRowInfo row)
        {
            if (syncing) return;
            if (row.IsSelected)
                foreach (var other in Rows) if (other != row) other.SetSelectedSilently(false);
            int index = DisplayIndexOf(row);
            if (index >= 0)
            {
                syncing = true;
                try
                {
                    if (row.IsSelected) dgv.ClearSelection();
                    dgv.Rows[index].Selected = row.IsSelected;
                }
                finally { syncing = false; }
            }
        }

        internal void InvalidateRow(GridViewRowInfo row)
        {
            int index = DisplayIndexOf(row);
            if (index >= 0) SafeInvalidateRow(index);
        }

        internal void MakeCurrent(GridViewRowInfo row, GridViewColumn column)
        {
            if (column != null) currentColumn = column;
            if (row != currentRow) SetCurrentRow(row, true);
            else SyncCurrentCellToView();
        }

        internal void RefreshView() => RebuildDisplay(false);

        internal void OnSortDescriptorsChanged()
        {
            RebuildDisplay(false);
            UpdateSortGlyphs();
            SortChanged?.Invoke(this, new GridViewCollectionChangedEventArgs());
        }

        /// <summary>The data rows currently shown (after filtering), in shown order.</summary>
        internal IEnumerable<GridViewRowInfo> ShownDataRows() => display.Where(d => d.Kind == RowKind.Data).Select(d => d.Row);

        #endregion

        #region data binding

        private void Bind(object source)
        {
            EndEdit();
            if (notifyingList != null) notifyingList.ListChanged -= OnSourceListChanged;
            notifyingList = null;
            dataSource = source;
            boundList = source == null ? null : ListData.GetList(source);
            notifyingList = boundList as IBindingList;
            if (notifyingList != null) notifyingList.ListChanged += OnSourceListChanged;

            BeginColumnUpdate();
            try
            {
                foreach (var c in Columns.Where(c => c.IsAutoGenerated).ToList()) Columns.Remove(c);
                if (source != null && template.AutoGenerateColumns) GenerateColumns(source);
            }
            finally { EndColumnUpdate(); }

            BuildRowsFromSource();
            currentRow = null;
            RebuildDisplay(false);
            GridViewRowInfo first = display.FirstOrDefault(d => d.Kind == RowKind.Data)?.Row;
            SetCurrentRow(first, true);
        }

        private void GenerateColumns(object source)
        {
            PropertyDescriptorCollection props;
            try { props = ListData.GetProperties(source); }
            catch (Exception ex) when (ex is ArgumentException || ex is NotSupportedException) { return; }
            foreach (PropertyDescriptor p in props)
            {
                bool exists = Columns.Any(c => string.Equals(c.FieldName, p.Name, StringComparison.OrdinalIgnoreCase) || c.FieldName.Length == 0 && c.Name == p.Name);
                if (exists) continue;
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                GridViewDataColumn column;
                if (t == typeof(bool)) column = new GridViewCheckBoxColumn(p.Name);
                else if (t == typeof(DateTime)) column = new GridViewDateTimeColumn(p.Name);
                else if (t == typeof(byte[]) || typeof(Image).IsAssignableFrom(t)) column = new GridViewImageColumn(p.Name);
                else column = new GridViewTextBoxColumn(p.Name) { DataType = t };
                column.Name = p.Name;
                column.HeaderText = string.IsNullOrEmpty(p.DisplayName) ? p.Name : p.DisplayName;
                column.IsAutoGenerated = true;
                column.ReadOnly = p.IsReadOnly;
                Columns.Add(column);
            }
        }

        /// <summary>One row per item of the source; rows of items still present are kept.</summary>
        private void BuildRowsFromSource()
        {
            var rows = Rows.Inner;
            var old = new Dictionary<object, GridViewRowInfo>(ReferenceEqualityComparer.Instance);
            foreach (var r in rows) if (r.DataBoundItem != null && !old.ContainsKey(r.DataBoundItem)) old[r.DataBoundItem] = r;
            rows.Clear();
            if (boundList == null) return;
            foreach (object item in boundList)
            {
                if (item == null) continue;
                if (!old.TryGetValue(item, out var row))
                    row = new GridViewDataRowInfo(template) { DataBoundItem = item };
                rows.Add(row);
            }
            if (currentRow != null && !rows.Contains(currentRow) && !(currentRow is GridViewNewRowInfo)) currentRow = null;
        }

        private void OnSourceListChanged(object sender, ListChangedEventArgs e)
        {
            if (rebuildingRows) return;
            switch (e.ListChangedType)
            {
                case ListChangedType.ItemChanged:
                    if (e.NewIndex >= 0 && e.NewIndex < Rows.Count) InvalidateRow(Rows[e.NewIndex]);
                    else dgv.Invalidate();
                    break;
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorChanged:
                case ListChangedType.PropertyDescriptorDeleted:
                    break;
                default:
                    GridViewRowInfo keep = currentRow;
                    BuildRowsFromSource();
                    RebuildDisplay(false);
                    if (currentRow == null) SetCurrentRow(display.FirstOrDefault(d => d.Kind == RowKind.Data)?.Row, true);
                    break;
            }
        }

        internal GridViewRowInfo AddNewBoundRow(IEnumerable<KeyValuePair<GridViewColumn, object>> values = null)
        {
            object item = null;
            rebuildingRows = true;
            try
            {
                if (boundList is IBindingList bl && bl.AllowNew)
                {
                    item = bl.AddNew();
                    Fill(item, values);
                    (item as IEditableObject)?.EndEdit();
                }
                else if (boundList != null && !boundList.IsFixedSize && !boundList.IsReadOnly)
                {
                    Type type = ItemType(boundList);
                    if (type == null) return null;
                    item = Activator.CreateInstance(type);
                    Fill(item, values);
                    boundList.Add(item);
                }
            }
            finally { rebuildingRows = false; }
            BuildRowsFromSource();
            RebuildDisplay(false);
            return Rows.FirstOrDefault(r => ReferenceEquals(r.DataBoundItem, item));
        }

        private static void Fill(object item, IEnumerable<KeyValuePair<GridViewColumn, object>> values)
        {
            if (values == null) return;
            foreach (var kv in values)
                if (kv.Key is GridViewDataColumn dc && !string.IsNullOrEmpty(dc.FieldName))
                {
                    try { ListData.SetMember(item, dc.FieldName, kv.Value); }
                    catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException || ex is OverflowException) { }
                }
        }

        private static Type ItemType(IList list)
        {
            Type t = list.GetType();
            foreach (Type i in t.GetInterfaces())
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)) return i.GetGenericArguments()[0];
            return list.Count > 0 ? list[0]?.GetType() : null;
        }

        internal void RemoveBoundRow(GridViewRowInfo row)
        {
            object item = row.DataBoundItem;
            rebuildingRows = true;
            try
            {
                if (item is DataRowView view) view.Delete();
                else boundList?.Remove(item);
            }
            finally { rebuildingRows = false; }
            if (row == currentRow) currentRow = null;
            BuildRowsFromSource();
            RebuildDisplay(false);
        }

        internal void ClearBoundRows()
        {
            rebuildingRows = true;
            try
            {
                if (boundList is DataView view) { for (int i = view.Count - 1; i >= 0; i--) view[i].Delete(); }
                else boundList?.Clear();
            }
            finally { rebuildingRows = false; }
            currentRow = null;
            BuildRowsFromSource();
            RebuildDisplay(false);
        }

        /// <summary>Adds a row with the values typed into the new row, then empties the new row.</summary>
        internal void CommitNewRow()
        {
            GridViewNewRowInfo newRow = template.NewRow;
            if (!newRow.HasValues) return;
            var values = newRow.OwnValues.ToList();
            GridViewRowInfo added;
            if (IsBound) added = AddNewBoundRow(values);
            else
            {
                added = new GridViewDataRowInfo(template);
                foreach (var kv in values) added.SetValueSilently(kv.Key, kv.Value);
                Rows.Inner.Add(added);
            }
            newRow.Reset();
            bool wasCurrent = currentRow == newRow;
            RebuildDisplay(false);
            if (wasCurrent) SyncCurrentCellToView();
            // Only RowsChanged is raised for the row added from the new row. Telerik also raises
            // UserAddingRow, which a handler can cancel, and UserAddedRow.
            RowsChanged?.Invoke(this, new GridViewCollectionChangedEventArgs());
        }

        #endregion

        #region view building

        private void ApplyTemplateSettings()
        {
            if (dgv == null) return;
            dgv.ReadOnly = readOnly || !template.AllowEditRow;
            dgv.RowHeadersVisible = template.ShowRowHeaderColumn;
            dgv.ColumnHeadersVisible = template.ShowColumnHeaders;
            // Multiple selection is always off here, and selecting one row deselects every other.
            // Telerik's grid keeps several rows selected when its MultiSelect property is true.
            dgv.MultiSelect = false;
            dgv.SelectionMode = template.SelectionMode == GridViewSelectionMode.FullRowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            dgv.AllowUserToResizeRows = template.AllowRowResize;
            int h = headerHeight > 0 ? headerHeight : template.ColumnHeaderHeight;
            if (h > 0)
            {
                dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                dgv.ColumnHeadersHeight = h;
            }
            dgv.AlternatingRowsDefaultCellStyle.BackColor = template.EnableAlternatingRowColor ? Color.FromArgb(241, 245, 250) : Color.Empty;
            switch (beginEditMode)
            {
                case RadGridViewBeginEditMode.BeginEditOnKeystroke: dgv.EditMode = DataGridViewEditMode.EditOnKeystroke; break;
                case RadGridViewBeginEditMode.BeginEditOnF2: dgv.EditMode = DataGridViewEditMode.EditOnF2; break;
                case RadGridViewBeginEditMode.BeginEditOnEnter: dgv.EditMode = DataGridViewEditMode.EditOnEnter; break;
                case RadGridViewBeginEditMode.BeginEditProgrammatic: dgv.EditMode = DataGridViewEditMode.EditProgrammatically; break;
                default: dgv.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2; break;
            }
            UpdateSortGlyphs();
        }

        /// <summary>Makes one DataGridView column per visible grid column.</summary>
        private void SyncColumns()
        {
            columnsDirty = false;
            if (dgv.IsCurrentCellInEditMode) dgv.CancelEdit();
            bool wasSyncing = syncing;
            syncing = true;
            try
            {
                dgv.Columns.Clear();
                bool fill = template.AutoSizeColumnsMode == GridViewAutoSizeColumnsMode.Fill;
                dgv.AutoSizeColumnsMode = fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                // Only left-pinned columns are moved to the front and frozen. Columns pinned to
                // the right are placed and scrolled like unpinned ones, whereas Telerik keeps them
                // fixed at the right edge.
                var ordered = Columns.Where(c => c.IsVisible).OrderBy(c => c.IsPinned && c.PinPosition == PinnedColumnPosition.Left ? 0 : 1).ToList();
                bool mirror = Mirrored;
                if (mirror) ordered.Reverse();
                var created = new List<DataGridViewColumn>();
                foreach (GridViewDataColumn c in ordered)
                {
                    DataGridViewColumn col;
                    if (c is GridViewCheckBoxColumn) col = new DataGridViewCheckBoxColumn { ThreeState = false };
                    else if (c is GridViewImageColumn ic) col = new DataGridViewImageColumn { ImageLayout = ic.ImageLayout == ImageLayout.Stretch ? DataGridViewImageCellLayout.Stretch : DataGridViewImageCellLayout.Zoom };
                    else if (c is GridViewCommandColumn cc) col = new DataGridViewButtonColumn { Text = cc.DefaultText, UseColumnTextForButtonValue = cc.UseDefaultText };
                    else if (c is GridViewComboBoxColumn) col = new DataGridViewColumn(new GridComboCell());
                    else col = new DataGridViewTextBoxColumn();
                    col.Tag = c;
                    col.Name = c.Name;
                    col.HeaderText = c.HeaderText;
                    col.ValueType = c is GridViewCheckBoxColumn ? typeof(bool) : c is GridViewImageColumn ? typeof(Image) : typeof(object);
                    col.MinimumWidth = Math.Max(2, c.MinWidth);
                    if (fill) col.FillWeight = Math.Max(1, c.Width);
                    else col.Width = Math.Max(col.MinimumWidth, c.Width);
                    if (c.AutoSizeMode == BestFitColumnMode.AllCells) col.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    col.ReadOnly = c.ReadOnly;
                    col.Resizable = c.AllowResize ? DataGridViewTriState.True : DataGridViewTriState.False;
                    col.SortMode = DataGridViewColumnSortMode.Programmatic;
                    col.DefaultCellStyle.Alignment = Align(mirror ? Mirror(c.TextAlignment) : c.TextAlignment);
                    col.DefaultCellStyle.WrapMode = c.WrapText ? DataGridViewTriState.True : DataGridViewTriState.False;
                    col.HeaderCell.Style.Alignment = Align(mirror ? Mirror(c.HeaderTextAlignment) : c.HeaderTextAlignment);
                    col.HeaderCell.Style.WrapMode = DataGridViewTriState.True;
                    if (c.IsPinned && c.PinPosition == PinnedColumnPosition.Left && !mirror) col.Frozen = true;
                    created.Add(col);
                }
                dgv.Columns.AddRange(created.ToArray());
                FormatHeaders();
                UpdateSortGlyphs();
            }
            finally { syncing = wasSyncing; }
            RebuildDisplay(true);
        }

        /// <summary>Header cells go through ViewCellFormatting (header font, text).</summary>
        private void FormatHeaders()
        {
            // Header cells go through ViewCellFormatting only when the columns are rebuilt, so
            // later changes a handler would make are not seen until the next column change.
            // Telerik formats header cells again each time they are laid out.
            if (ViewCellFormatting == null) return;
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                var header = new GridHeaderCellElement();
                header.Reset(this, null, (GridViewColumn)col.Tag, col.HeaderText, col.HeaderText);
                var args = new CellFormattingEventArgs(header);
                ViewCellFormatting(this, args);
                if (header.Font != null) col.HeaderCell.Style.Font = header.Font;
                if (!header.ForeColor.IsEmpty) col.HeaderCell.Style.ForeColor = header.ForeColor;
                if (header.HasValue("BackColor") && !header.BackColor.IsEmpty) col.HeaderCell.Style.BackColor = header.BackColor;
                if (header.Text != col.HeaderText && header.Text.Length > 0) col.HeaderText = header.Text;
            }
        }

        private static readonly bool OnMono = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// Mono's DataGridView does not lay out right to left; a right-to-left grid then shows its
        /// columns in reverse order so the first column stands on the right, as in the original.
        /// </summary>
        private bool Mirrored => OnMono && RightToLeft == RightToLeft.Yes;

        private static ContentAlignment Mirror(ContentAlignment a)
        {
            switch (a)
            {
                case ContentAlignment.TopLeft: return ContentAlignment.TopRight;
                case ContentAlignment.TopRight: return ContentAlignment.TopLeft;
                case ContentAlignment.MiddleLeft: return ContentAlignment.MiddleRight;
                case ContentAlignment.MiddleRight: return ContentAlignment.MiddleLeft;
                case ContentAlignment.BottomLeft: return ContentAlignment.BottomRight;
                case ContentAlignment.BottomRight: return ContentAlignment.BottomLeft;
                default: return a;
            }
        }

        /// <summary>DataGridView column indexes in the grid's column order.</summary>
        private List<int> LogicalColumns()
        {
            var list = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.Index).ToList();
            if (Mirrored) list.Reverse();
            return list;
        }

        private static DataGridViewContentAlignment Align(ContentAlignment a)
        {
            switch (a)
            {
                case ContentAlignment.TopLeft: return DataGridViewContentAlignment.TopLeft;
                case ContentAlignment.TopCenter: return DataGridViewContentAlignment.TopCenter;
                case ContentAlignment.TopRight: return DataGridViewContentAlignment.TopRight;
                case ContentAlignment.MiddleCenter: return DataGridViewContentAlignment.MiddleCenter;
                case ContentAlignment.MiddleRight: return DataGridViewContentAlignment.MiddleRight;
                case ContentAlignment.BottomLeft: return DataGridViewContentAlignment.BottomLeft;
                case ContentAlignment.BottomCenter: return DataGridViewContentAlignment.BottomCenter;
                case ContentAlignment.BottomRight: return DataGridViewContentAlignment.BottomRight;
                default: return DataGridViewContentAlignment.MiddleLeft;
            }
        }

        private GridViewDataColumn ColumnAt(int dgvColumn) => dgvColumn >= 0 && dgvColumn < dgv.Columns.Count ? dgv.Columns[dgvColumn].Tag as GridViewDataColumn : null;

        private int DgvColumnOf(GridViewColumn column)
        {
            if (column == null) return -1;
            foreach (DataGridViewColumn c in dgv.Columns) if (c.Tag == column) return c.Index;
            return -1;
        }

        private int DisplayIndexOf(GridViewRowInfo row)
        {
            if (row == null) return -1;
            for (int i = 0; i < display.Count; i++) if (display[i].Row == row) return i;
            return -1;
        }

        private GridViewDataColumn FindColumn(string name)
        {
            return Columns[name] ?? Columns.FirstOrDefault(c => string.Equals(c.FieldName, name, StringComparison.OrdinalIgnoreCase));
        }

        private object ValueOf(GridViewRowInfo row, string columnName)
        {
            GridViewDataColumn c = FindColumn(columnName);
            if (c != null) return row.GetValue(c);
            return row.DataBoundItem != null ? ListData.GetMember(row.DataBoundItem, columnName) : null;
        }

        private bool ShowsNewRow => template.AllowAddNewRow && template.AllowEditRow && !readOnly && Columns.Count > 0 && (!IsBound || boundList is IBindingList bl && bl.AllowNew || boundList != null && !boundList.IsFixedSize && !boundList.IsReadOnly);

        /// <summary>Recomputes the shown rows: filter, sort, groups, new row and summary rows.</summary>
        private void RebuildDisplay(bool force)
        {
            if (viewUpdateLevel > 0 || columnUpdateLevel > 0 && !force) { viewDirty = true; return; }
            viewDirty = false;
            IEnumerable<GridViewRowInfo> rows = Rows.Inner;
            if (template.FilterDescriptors.Count > 0)
                rows = rows.Where(r => template.FilterDescriptors.Matches(name => ValueOf(r, name)));
            var list = rows.ToList();
            if (template.SortDescriptors.Count > 0) list = Sort(list, template.SortDescriptors.ToList());

            var result = new List<DisplayRow>();
            bool newRow = ShowsNewRow;
            if (newRow && template.AddNewRowPosition == SystemRowPosition.Top) result.Add(new DisplayRow { Kind = RowKind.New, Row = template.NewRow });
            var groups = template.EnableGrouping ? template.GroupDescriptors.Where(g => g.GroupNames.Count > 0).Select(g => g.GroupNames[0]).ToList() : new List<SortDescriptor>();
            if (groups.Count > 0) AddGroups(result, list, groups, 0, "");
            else result.AddRange(list.Select(r => new DisplayRow { Kind = RowKind.Data, Row = r }));
            if (newRow && template.AddNewRowPosition == SystemRowPosition.Bottom) result.Add(new DisplayRow { Kind = RowKind.New, Row = template.NewRow });
            display = result;
            summaries = template.SummaryRowInfos.Select(x => new DisplayRow { Kind = RowKind.Summary, Summary = x, Row = x }).ToList();
            rowStyles.Clear();
            foreach (var d in display) if (d.Kind == RowKind.Group) UpdateSummaryTexts(d);
            foreach (var d in summaries) UpdateSummaryTexts(d);
            footer.Height = summaries.Count * Math.Max(dgv.RowTemplate.Height, Font.Height + 8) + 2;
            footer.Visible = summaries.Count > 0;
            footer.Invalidate();

            bool wasSyncing = syncing;
            syncing = true;
            try
            {
                if (dgv.IsCurrentCellInEditMode) dgv.CancelEdit();
                if (dgv.Columns.Count == 0) dgv.RowCount = 0;
                else
                {
                    if (dgv.RowCount > display.Count || rowHeight > 0) dgv.RowCount = 0;
                    dgv.RowCount = display.Count;
                }
                dgv.Invalidate();
            }
            finally { syncing = wasSyncing; }

            foreach (var r in Rows.Inner) if (r.IsSelected && DisplayIndexOf(r) < 0) r.SetSelectedSilently(false);
            // a current row that left the rows or was filtered out gives way to the first shown row;
            // one only hidden in a collapsed group stays current
            bool gone = currentRow != null && DisplayIndexOf(currentRow) < 0
                && (!(currentRow is GridViewNewRowInfo) && !list.Contains(currentRow) || currentRow is GridViewNewRowInfo && !newRow);
            if (gone)
                SetCurrentRow(display.FirstOrDefault(d => d.Kind == RowKind.Data)?.Row, true);
            else SyncCurrentCellToView();
        }

        private List<GridViewRowInfo> Sort(List<GridViewRowInfo> rows, List<SortDescriptor> sorts)
        {
            var indexed = rows.Select((r, i) => new { r, i }).ToList();
            indexed.Sort((a, b) =>
            {
                foreach (var s in sorts)
                {
                    int c = CompareValues(ValueOf(a.r, s.PropertyName), ValueOf(b.r, s.PropertyName));
                    if (c != 0) return s.Direction == ListSortDirection.Ascending ? c : -c;
                }
                return a.i.CompareTo(b.i);
            });
            return indexed.Select(x => x.r).ToList();
        }

        private static int CompareValues(object a, object b)
        {
            if (a == null || a == DBNull.Value) return b == null || b == DBNull.Value ? 0 : -1;
            if (b == null || b == DBNull.Value) return 1;
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            if (decimal.TryParse(Convert.ToString(a, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal da)
                && decimal.TryParse(Convert.ToString(b, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal db))
                return da.CompareTo(db);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        private void AddGroups(List<DisplayRow> result, List<GridViewRowInfo> rows, List<SortDescriptor> groups, int level, string parentKey)
        {
            SortDescriptor g = groups[level];
            var keyed = rows.GroupBy(r => Convert.ToString(ValueOf(r, g.PropertyName)) ?? "").ToList();
            var ordered = g.Direction == ListSortDirection.Ascending
                ? keyed.OrderBy(k => ValueOf(k.First(), g.PropertyName), Comparer<object>.Create(CompareValues))
                : keyed.OrderByDescending(k => ValueOf(k.First(), g.PropertyName), Comparer<object>.Create(CompareValues));
            foreach (var k in ordered)
            {
                var items = k.ToList();
                string key = parentKey + "\u0001" + k.Key;
                var group = new Group<GridViewRowInfo>(ValueOf(items[0], g.PropertyName), items);
                result.Add(new DisplayRow { Kind = RowKind.Group, Group = group, GroupKey = key, Level = level, Text = g.PropertyName });
                bool expanded = template.AutoExpandGroups ? !expandedGroups.Contains(key) : expandedGroups.Contains(key);
                if (!expanded) continue;
                if (level + 1 < groups.Count) AddGroups(result, items, groups, level + 1, key);
                else result.AddRange(items.Select(r => new DisplayRow { Kind = RowKind.Data, Row = r, Level = level + 1 }));
            }
        }

        /// <summary>Texts of a summary row or group header, through GroupSummaryEvaluate.</summary>
        private void UpdateSummaryTexts(DisplayRow d)
        {
            if (d.Kind == RowKind.Group)
            {
                string columnName = d.Text;
                GridViewDataColumn c = FindColumn(columnName);
                var item = new GridViewSummaryItem(c?.Name ?? columnName, "{0}: {1}", GridAggregateFunction.None);
                var e = new GroupSummaryEvaluationEventArgs(d.Group.Key, d.Group, "{0}: {1}", item);
                GroupSummaryEvaluate?.Invoke(this, e);
                string header = c?.HeaderText ?? columnName;
                string shown = FormatDisplay(e.Value, c);
                try { d.SummaryTexts = new Dictionary<string, string> { [""] = string.Format(e.FormatString ?? "", header, shown) }; }
                catch (FormatException) { d.SummaryTexts = new Dictionary<string, string> { [""] = e.FormatString }; }
                return;
            }
            var texts = new Dictionary<string, string>();
            var all = new Group<GridViewRowInfo>(null, ShownDataRows().ToList());
            foreach (GridViewSummaryItem item in d.Summary.SummaryRowItem)
            {
                if (item?.Name == null) continue;
                object value = item.Evaluate(all.GetItems());
                var e = new GroupSummaryEvaluationEventArgs(value, all, item.FormatString, item);
                GroupSummaryEvaluate?.Invoke(this, e);
                string text;
                try { text = string.Format(CultureInfo.CurrentCulture, e.FormatString ?? "{0}", e.Value); }
                catch (FormatException) { text = Convert.ToString(e.Value); }
                texts[item.Name] = texts.TryGetValue(item.Name, out var before) ? before + " " + text : text;
            }
            d.SummaryTexts = texts;
        }

        private void UpdateSortGlyphs()
        {
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                var c = col.Tag as GridViewColumn;
                var s = template.SortDescriptors.FirstOrDefault(d => d.PropertyName == c?.Name || d.PropertyName == (c as GridViewDataColumn)?.FieldName);
                col.HeaderCell.SortGlyphDirection = s == null ? SortOrder.None : s.Direction == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
            }
        }

        private void SafeInvalidateRow(int index)
        {
            if (index >= 0 && index < dgv.RowCount) dgv.InvalidateRow(index);
        }

        #endregion

        #region current row

        private void SetCurrentRow(GridViewRowInfo row, bool syncView)
        {
            if (row == currentRow)
            {
                if (syncView) SyncCurrentCellToView();
                return;
            }
            GridViewRowInfo old = currentRow;
            if (old is GridViewNewRowInfo && old != row && template.NewRow.HasValues && !syncing) CommitNewRow();
            currentRow = row;
            foreach (var r in Rows.Inner) r.SetSelectedSilently(r == row);
            if (currentColumn == null || !currentColumn.IsVisible || currentColumn.OwnerTemplate != template)
                currentColumn = Columns.FirstOrDefault(c => c.IsVisible);
            if (syncView) SyncCurrentCellToView();
        }

        /// <summary>The DataGridView index of the grid's first shown column.</summary>
        /// <summary>Once the view has a size: the current cell is shown, columns that fit are not scrolled.</summary>
        private void AfterViewShown()
        {
            if (IsDisposed || !dgv.IsHandleCreated) return;
            int columnsWidth = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) + (dgv.RowHeadersVisible ? dgv.RowHeadersWidth : 0);
            if (columnsWidth <= dgv.ClientSize.Width && dgv.HorizontalScrollingOffset != 0)
            {
                try { dgv.HorizontalScrollingOffset = 0; } catch (ArgumentOutOfRangeException) { }
            }
            SyncCurrentCellToView();
        }

        private int FirstVisibleDgvColumn()
        {
            var list = LogicalColumns();
            return list.Count > 0 ? list[0] : -1;
        }

        private void SyncCurrentCellToView()
        {
            if (!dgv.IsHandleCreated)
            {
                // before the view is shown it has no size; setting its current cell would scroll it wrongly
                return;
            }
            int rowIndex = DisplayIndexOf(currentRow);
            bool wasSyncing = syncing;
            syncing = true;
            try
            {
                if (rowIndex < 0 || rowIndex >= dgv.RowCount || dgv.Columns.Count == 0)
                {
                    if (currentRow == null && dgv.CurrentCell != null && dgv.RowCount == 0) dgv.CurrentCell = null;
                    return;
                }
                int col = DgvColumnOf(currentColumn);
                if (col < 0) col = dgv.CurrentCell?.ColumnIndex ?? FirstVisibleDgvColumn();
                if (col < 0) return;
                if (dgv.CurrentCell == null || dgv.CurrentCell.RowIndex != rowIndex || dgv.CurrentCell.ColumnIndex != col)
                {
                    try { dgv.CurrentCell = dgv[col, rowIndex]; }
                    catch (InvalidOperationException) { }
                }
                dgv.ClearSelection();
                if (dgv.SelectionMode == DataGridViewSelectionMode.FullRowSelect) dgv.Rows[rowIndex].Selected = true;
                else dgv.CurrentCell.Selected = true;
            }
            finally { syncing = wasSyncing; }
        }

        #endregion

        #region DataGridView events

        private void HookDataGridView()
        {
            dgv.VirtualMode = true;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AllowUserToOrderColumns = false;
            dgv.AutoGenerateColumns = false;
            dgv.BackgroundColor = SystemColors.Window;
            dgv.BorderStyle = BorderStyle.FixedSingle;
            dgv.RowHeadersWidth = 24;
            dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgv.ShowCellToolTips = false;
            dgv.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv.Scroll += (s, e) => footer.Invalidate();
            dgv.HandleCreated += (s, e) => dgv.BeginInvoke((Action)AfterViewShown);
            dgv.VisibleChanged += (s, e) => { if (dgv.Visible && dgv.IsHandleCreated) dgv.BeginInvoke((Action)AfterViewShown); };
            dgv.ColumnWidthChanged += (s, e) => footer.Invalidate();
            dgv.Resize += (s, e) => footer.Invalidate();

            dgv.CellValueNeeded += OnCellValueNeeded;
            dgv.CellValuePushed += OnCellValuePushed;
            dgv.CellFormatting += OnDgvCellFormatting;
            dgv.RowPostPaint += OnRowPostPaint;
            dgv.CurrentCellChanged += OnDgvCurrentCellChanged;
            dgv.CellClick += (s, e) => RaiseCellEvent(CellClick, e.RowIndex, e.ColumnIndex);
            dgv.CellDoubleClick += (s, e) => RaiseCellEvent(CellDoubleClick, e.RowIndex, e.ColumnIndex);
            dgv.CellContentClick += OnCellContentClick;
            dgv.CellMouseDown += OnCellMouseDown;
            dgv.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
            dgv.ColumnWidthChanged += OnColumnWidthChanged;
            dgv.CellBeginEdit += OnDgvCellBeginEdit;
            dgv.EditingControlShowing += OnEditingControlShowing;
            dgv.CellValidating += OnDgvCellValidating;
            dgv.CellValidated += OnDgvCellValidated;
            dgv.CellEndEdit += OnDgvCellEndEdit;
            dgv.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (dgv.IsCurrentCellDirty && dgv.CurrentCell is DataGridViewCheckBoxCell) dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            dgv.DataError += (s, e) => { e.ThrowException = false; e.Cancel = false; };
            dgv.Click += (s, e) => OnClick(e);
            dgv.DoubleClick += (s, e) => OnDoubleClick(e);
            dgv.MouseClick += (s, e) => OnMouseClick(e);
            dgv.MouseDown += (s, e) => OnMouseDown(e);
            dgv.MouseUp += OnDgvMouseUp;
            dgv.KeyDown += (s, e) => OnKeyDown(e);
            dgv.KeyUp += (s, e) => OnKeyUp(e);
            dgv.KeyPress += (s, e) => OnKeyPress(e);
        }

        private DisplayRow DisplayAt(int index) => index >= 0 && index < display.Count ? display[index] : null;

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            DisplayRow d = DisplayAt(e.RowIndex);
            GridViewDataColumn c = ColumnAt(e.ColumnIndex);
            if (d == null || c == null) return;
            switch (d.Kind)
            {
                case RowKind.Data:
                case RowKind.New:
                    object v = d.Row.GetValue(c);
                    if (c is GridViewCheckBoxColumn) e.Value = ToBool(v);
                    else if (c is GridViewImageColumn) e.Value = ToImage(v);
                    else e.Value = v ?? "";
                    break;
                case RowKind.Summary:
                    e.Value = d.SummaryTexts != null && d.SummaryTexts.TryGetValue(c.Name, out var t) ? t : null;
                    break;
                default:
                    e.Value = null;
                    break;
            }
        }

        private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            DisplayRow d = DisplayAt(e.RowIndex);
            GridViewDataColumn c = ColumnAt(e.ColumnIndex);
            if (d == null || c == null || d.Kind != RowKind.Data && d.Kind != RowKind.New) return;
            object value = e.Value;
            if (value is string s && !(c is GridViewComboBoxColumn))
            {
                Type t = Nullable.GetUnderlyingType(c.DataType ?? typeof(string)) ?? c.DataType ?? typeof(string);
                if (s.Length == 0) value = null;
                else if (t != typeof(string) && t != typeof(object) && d.Row.DataBoundItem == null)
                {
                    if (t == typeof(DateTime) && CalendarDates.TryParse(s, null, out DateTime dt)) value = dt;
                    else
                    {
                        try { value = ListData.ConvertTo(s, t); }
                        catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { }
                    }
                }
            }
            d.Row.SetValue(c, value);
            CellValueChanged?.Invoke(this, new GridViewCellEventArgs(d.Row, c, activeEditor));
        }

        private static bool ToBool(object v)
        {
            if (v == null || v == DBNull.Value) return false;
            if (v is bool b) return b;
            string s = v.ToString();
            if (bool.TryParse(s, out b)) return b;
            return s == "1";
        }

        private static Image ToImage(object v)
        {
            if (v is Image img) return img;
            if (v is byte[] bytes && bytes.Length > 0)
            {
                try { return Image.FromStream(new MemoryStream(bytes)); }
                catch (ArgumentException) { return null; }
            }
            return null;
        }

        /// <summary>The text a cell shows before CellFormatting handlers change it.</summary>
        private static string FormatDisplay(object value, GridViewDataColumn c)
        {
            if (value == null || value == DBNull.Value) return "";
            if (c is GridViewComboBoxColumn combo) return Convert.ToString(combo.GetLookupValue(value)) ?? "";
            string format = c?.FormatString;
            if (!string.IsNullOrEmpty(format))
            {
                try
                {
                    if (format.Contains("{0")) return string.Format(c.FormatInfo ?? CultureInfo.CurrentCulture, format, value);
                    if (value is IFormattable f) return f.ToString(format, c.FormatInfo ?? CultureInfo.CurrentCulture);
                }
                catch (FormatException) { }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private RowStyle StyleOf(DisplayRow d)
        {
            if (rowStyles.TryGetValue(d, out var style)) return style;
            style = new RowStyle();
            if (d.Kind == RowKind.Data || d.Kind == RowKind.New)
            {
                // RowFormatting is raised for data rows only, not for the row that adds a new one.
                if (RowFormatting != null && d.Kind == RowKind.Data)
                {
                    formattingRow.Reset(this, d.Row);
                    RowFormatting(this, new RowFormattingEventArgs(formattingRow));
                    bool fill = !formattingRow.HasValue("DrawFill") || formattingRow.DrawFill;
                    if (fill && formattingRow.HasValue("BackColor")) style.Back = formattingRow.BackColor;
                    if (formattingRow.HasValue("ForeColor")) style.Fore = formattingRow.ForeColor;
                    style.Font = formattingRow.Font;
                }
                foreach (GridViewDataColumn c in Columns)
                {
                    foreach (ConditionalFormattingObject rule in c.ConditionalFormattingObjectList)
                    {
                        if (!rule.Evaluate(d.Row.GetValue(c))) continue;
                        if (rule.ApplyToRow)
                        {
                            if (!rule.RowBackColor.IsEmpty) style.Back = rule.RowBackColor;
                            if (!rule.RowForeColor.IsEmpty) style.Fore = rule.RowForeColor;
                        }
                    }
                }
            }
            rowStyles[d] = style;
            return style;
        }

        private void OnDgvCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DisplayRow d = DisplayAt(e.RowIndex);
            GridViewDataColumn c = ColumnAt(e.ColumnIndex);
            if (d == null || c == null) return;
            if (d.Kind == RowKind.Summary)
            {
                e.CellStyle.BackColor = SystemColors.ControlLight;
                e.CellStyle.SelectionBackColor = SystemColors.ControlLight;
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
                e.CellStyle.Font = new Font(e.CellStyle.Font ?? Font, FontStyle.Bold);
                e.Value = e.Value ?? "";
                e.FormattingApplied = true;
                return;
            }
            if (d.Kind == RowKind.Group) { e.Value = ""; e.FormattingApplied = true; return; }

            if (paintGeneration != lastStyleGeneration) { rowStyles.Clear(); lastStyleGeneration = paintGeneration; }
            RowStyle rowStyle = StyleOf(d);
            object value = d.Row.GetValue(c);
            GridDataCellElement cell = formattingCell;
            cell.Reset(this, d.Row, c, value, FormatDisplay(value, c));
            var args = new CellFormattingEventArgs(cell);
            CellFormatting?.Invoke(this, args);
            ViewCellFormatting?.Invoke(this, args);

            if (c is GridViewCheckBoxColumn) e.Value = ToBool(value);
            else if (c is GridViewImageColumn) e.Value = ToImage(value) ?? (object)NoImage;
            else if (c is GridViewCommandColumn cc) e.Value = cc.UseDefaultText || value == null ? cc.DefaultText : cell.Text;
            else e.Value = cell.Text;
            e.FormattingApplied = true;

            if (d.Kind == RowKind.New && value == null && c == FirstShownColumn() && !(c is GridViewImageColumn) && !(c is GridViewCheckBoxColumn) && !template.NewRow.HasValues)
            {
                e.Value = RadGridLocalizationProvider.CurrentProvider.GetLocalizedString(RadGridStringId.AddNewRowString);
                e.CellStyle.ForeColor = SystemColors.GrayText;
            }

            Font font = cell.Font ?? rowStyle.Font;
            if (font != null) e.CellStyle.Font = font;
            Color fore = cell.HasValue("ForeColor") ? cell.ForeColor : rowStyle.Fore;
            if (!cell.Enabled) fore = SystemColors.GrayText;
            if (!fore.IsEmpty) e.CellStyle.ForeColor = fore;
            bool fill = !cell.HasValue("DrawFill") || cell.DrawFill;
            Color back = fill && cell.HasValue("BackColor") ? cell.BackColor : rowStyle.Back;
            if (!back.IsEmpty && back.A > 0) e.CellStyle.BackColor = back;
            if (cell.HasValue("TextAlignment")) e.CellStyle.Alignment = Align(Mirrored ? Mirror(cell.TextAlignment) : cell.TextAlignment);
        }

        private int lastStyleGeneration = -1;
        private static readonly Image NoImage = new Bitmap(1, 1);

        private GridViewDataColumn FirstShownColumn() => ColumnAt(FirstVisibleDgvColumn());

        /// <summary>A group header row is drawn across the whole row after the cells (some runtimes paint the cells anyway).</summary>
        private void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DisplayRow d = DisplayAt(e.RowIndex);
            if (d == null || d.Kind != RowKind.Group) return;
            Rectangle bounds = e.RowBounds;
            int columnsWidth = dgv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Sum(c => c.Width) - dgv.HorizontalScrollingOffset;
            bounds.Width = Math.Min(bounds.Width, columnsWidth + (dgv.RowHeadersVisible ? dgv.RowHeadersWidth : 0));
            using (var back = new SolidBrush(Color.FromArgb(228, 232, 238))) e.Graphics.FillRectangle(back, bounds);
            e.Graphics.DrawLine(SystemPens.ControlDark, bounds.Left, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
            bool rtl = RightToLeft == RightToLeft.Yes;
            bool expanded = template.AutoExpandGroups ? !expandedGroups.Contains(d.GroupKey) : expandedGroups.Contains(d.GroupKey);
            int indent = 6 + d.Level * 16;
            Rectangle glyph = new Rectangle(rtl ? bounds.Right - indent - 10 : bounds.Left + indent, bounds.Top + (bounds.Height - 10) / 2, 10, 10);
            e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, glyph);
            e.Graphics.DrawLine(SystemPens.ControlText, glyph.Left + 2, glyph.Top + 5, glyph.Right - 2, glyph.Top + 5);
            if (!expanded) e.Graphics.DrawLine(SystemPens.ControlText, glyph.Left + 5, glyph.Top + 2, glyph.Left + 5, glyph.Bottom - 2);
            Rectangle text = rtl ? new Rectangle(bounds.Left, bounds.Top, glyph.Left - bounds.Left - 4, bounds.Height)
                                 : new Rectangle(glyph.Right + 4, bounds.Top, bounds.Right - glyph.Right - 4, bounds.Height);
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            if (rtl) flags |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;
            string caption = d.SummaryTexts != null && d.SummaryTexts.TryGetValue("", out var t) ? t : Convert.ToString(d.Group.Key);
            using (var bold = new Font(dgv.Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, caption, bold, text, SystemColors.ControlText, flags);
        }

        private void OnDgvCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || dgv.CurrentCell == null) return;
            DisplayRow d = DisplayAt(dgv.CurrentCell.RowIndex);
            GridViewDataColumn c = ColumnAt(dgv.CurrentCell.ColumnIndex);
            if (c != null) currentColumn = c;
            if (d == null || d.Kind == RowKind.Group || d.Kind == RowKind.Summary) return;
            if (d.Row != currentRow) SetCurrentRow(d.Row, false);
        }

        private void RaiseCellEvent(GridViewCellEventHandler handler, int rowIndex, int columnIndex)
        {
            DisplayRow d = DisplayAt(rowIndex);
            if (d == null || handler == null || d.Kind != RowKind.Data && d.Kind != RowKind.New) return;
            handler(this, new GridViewCellEventArgs(d.Row, ColumnAt(columnIndex), ActiveEditor));
        }

        private void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DisplayRow d = DisplayAt(e.RowIndex);
            GridViewDataColumn c = ColumnAt(e.ColumnIndex);
            if (d == null || !(c is GridViewCommandColumn) || d.Kind != RowKind.Data) return;
            CommandCellClick?.Invoke(this, new GridViewCellEventArgs(d.Row, c, null));
        }

        private void OnCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DisplayRow d = DisplayAt(e.RowIndex);
            if (d == null) return;
            if (d.Kind == RowKind.Group && e.Button == MouseButtons.Left)
            {
                if (!expandedGroups.Add(d.GroupKey)) expandedGroups.Remove(d.GroupKey);
                RebuildDisplay(false);
                return;
            }
            if (e.Button == MouseButtons.Right && (d.Kind == RowKind.Data || d.Kind == RowKind.New) && e.ColumnIndex >= 0)
            {
                // a right click makes the cell current, as a left click does
                MakeCurrent(d.Row, ColumnAt(e.ColumnIndex));
            }
        }

        private void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            GridViewDataColumn c = ColumnAt(e.ColumnIndex);
            if (c == null || !template.EnableSorting || !c.AllowSort) return;
            EndEdit();
            var existing = template.SortDescriptors.FirstOrDefault(s => s.PropertyName == c.Name);
            template.SortDescriptors.Suspended = true;
            try
            {
                template.SortDescriptors.Clear();
                if (existing == null) template.SortDescriptors.Add(c.Name, ListSortDirection.Ascending);
                else if (existing.Direction == ListSortDirection.Ascending) template.SortDescriptors.Add(c.Name, ListSortDirection.Descending);
            }
            finally { template.SortDescriptors.Suspended = false; }
            OnSortDescriptorsChanged();
        }

        private void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (syncing || template.AutoSizeColumnsMode == GridViewAutoSizeColumnsMode.Fill) return;
            if (e.Column.Tag is GridViewColumn c)
            {
                syncing = true;
                try { c.Width = e.Column.Width; }
                finally { syncing = false; }
            }
        }

        private void OnDgvMouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUp(e);
            if (e.Button != MouseButtons.Right) return;
            var hit = dgv.HitTest(e.X, e.Y);
            if (ContextMenuStrip != null)
            {
                ContextMenuStrip.Show(dgv, e.Location);
                return;
            }
            bool header = hit.Type == DataGridViewHitTestType.ColumnHeader;
            if (header && !template.AllowColumnHeaderContextMenu || !header && hit.Type != DataGridViewHitTestType.Cell) return;
            if (!header && !template.AllowCellContextMenu) return;
            RadDropDownMenu menu = BuildContextMenu(header ? ColumnAt(hit.ColumnIndex) : currentColumn as GridViewDataColumn, header);
            var args = new ContextMenuOpeningEventArgs(menu);
            ContextMenuOpening?.Invoke(this, args);
            if (args.Cancel || args.ContextMenu == null || args.ContextMenu.Items.Count == 0) return;
            args.ContextMenu.RightToLeft = RightToLeft;
            args.ContextMenu.Show(dgv, e.Location);
        }

        /// <summary>The grid's own menu: copy and sorting of the column.</summary>
        private RadDropDownMenu BuildContextMenu(GridViewDataColumn column, bool header)
        {
            // Only a copy item and the sort items are built here. Telerik's default header and
            // cell menus carry further items, such as hiding a column or opening the column
            // chooser.
            var loc = RadGridLocalizationProvider.CurrentProvider;
            var menu = new RadDropDownMenu();
            if (!header && template.AllowCopy)
            {
                var copy = new RadMenuItem(loc.GetLocalizedString(RadGridStringId.CopyMenuItem)) { Name = "CopyMenuItem" };
                copy.Click += (s, e) => CopyCurrent();
                menu.Items.Add(copy);
            }
            if (column != null && template.EnableSorting && column.AllowSort)
            {
                var asc = new RadMenuItem(loc.GetLocalizedString(RadGridStringId.SortAscendingMenuItem)) { Name = "SortAscendingMenuItem" };
                asc.Click += (s, e) => SortBy(column, ListSortDirection.Ascending);
                var desc = new RadMenuItem(loc.GetLocalizedString(RadGridStringId.SortDescendingMenuItem)) { Name = "SortDescendingMenuItem" };
                desc.Click += (s, e) => SortBy(column, ListSortDirection.Descending);
                var clear = new RadMenuItem(loc.GetLocalizedString(RadGridStringId.ClearSortingMenuItem)) { Name = "ClearSortingMenuItem", Enabled = template.SortDescriptors.Count > 0 };
                clear.Click += (s, e) => { template.SortDescriptors.Clear(); };
                menu.Items.Add(asc);
                menu.Items.Add(desc);
                menu.Items.Add(clear);
            }
            return menu;
        }

        private void SortBy(GridViewDataColumn column, ListSortDirection direction)
        {
            template.SortDescriptors.Suspended = true;
            try
            {
                template.SortDescriptors.Clear();
                template.SortDescriptors.Add(column.Name, direction);
            }
            finally { template.SortDescriptors.Suspended = false; }
            OnSortDescriptorsChanged();
        }

        private void CopyCurrent()
        {
            if (currentRow == null) return;
            string text = currentColumn != null && template.SelectionMode == GridViewSelectionMode.CellSelect
                ? FormatDisplay(currentRow.GetValue(currentColumn), currentColumn as GridViewDataColumn)
                : string.Join("\t", Columns.Where(c => c.IsVisible).Select(c => FormatDisplay(currentRow.GetValue(c), c)));
            try { Clipboard.SetText(text.Length == 0 ? " " : text); }
            catch (Exception ex) when (ex is System.Runtime.InteropServices.ExternalException || ex is System.Threading.ThreadStateException) { }
        }

        private void OnDgvCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DisplayRow d = DisplayAt(e.RowIndex);
            GridViewDataColumn c = ColumnAt(e.ColumnIndex);
            if (d == null || c == null || d.Kind != RowKind.Data && d.Kind != RowKind.New || c.ReadOnly || c is GridViewCommandColumn || d.Row.Cells.Get(c).ReadOnly)
            {
                e.Cancel = true;
                return;
            }
            var args = new GridViewCellCancelEventArgs(d.Row, c, null);
            beginningEdit = true;
            try { CellBeginEdit?.Invoke(this, args); }
            finally { beginningEdit = false; }
            e.Cancel = args.Cancel;
        }

        private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            DisplayRow d = DisplayAt(dgv.CurrentCell?.RowIndex ?? -1);
            GridViewDataColumn c = ColumnAt(dgv.CurrentCell?.ColumnIndex ?? -1);
            if (!editors.TryGetValue(e.Control, out var editor))
            {
                if (e.Control is RadDropDownList list)
                {
                    editor = new RadDropDownListEditor { HostedControl = list };
                    list.SelectedIndexChanged += (s, a) => { if (activeEditor?.HostedControl == list) ValueChanged?.Invoke(this, EventArgs.Empty); };
                }
                else if (e.Control is TextBox tb)
                {
                    editor = new RadTextBoxEditor { HostedControl = tb };
                    tb.TextChanged += (s, a) => { if (activeEditor?.HostedControl == tb && dgv.IsCurrentCellInEditMode) ValueChanged?.Invoke(this, EventArgs.Empty); };
                }
                else editor = new RadCheckBoxEditor { HostedControl = e.Control };
                editors[e.Control] = editor;
            }
            if (e.Control is TextBox box && c != null)
            {
                box.RightToLeft = dgv.RightToLeft;
                box.TextAlign = c.TextAlignment == ContentAlignment.MiddleCenter || c.TextAlignment == ContentAlignment.TopCenter ? HorizontalAlignment.Center
                    : c.TextAlignment == ContentAlignment.MiddleRight || c.TextAlignment == ContentAlignment.TopRight ? HorizontalAlignment.Right : HorizontalAlignment.Left;
                box.MaxLength = (c as GridViewTextBoxColumn)?.MaxLength > 0 ? ((GridViewTextBoxColumn)c).MaxLength : 32767;
            }
            activeEditor = editor;
            if (d != null && c != null) CellEditorInitialized?.Invoke(this, new GridViewCellEventArgs(d.Row, c, editor));
        }

        private void OnDgvCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (!dgv.IsCurrentCellInEditMode || CellValidating == null) return;
            DisplayRow d = DisplayAt(e.RowIndex);
            GridViewDataColumn c = ColumnAt(e.ColumnIndex);
            if (d == null || c == null) return;
            object value = activeEditor?.Value ?? e.FormattedValue;
            var args = new CellValidatingEventArgs(d.Row, c, value, activeEditor);
            CellValidating(this, args);
            e.Cancel = args.Cancel;
        }

        private void OnDgvCellValidated(object sender, DataGridViewCellEventArgs e)
        {
            DisplayRow d = DisplayAt(e.RowIndex);
            GridViewDataColumn c = ColumnAt(e.ColumnIndex);
            if (d == null || c == null || d.Kind != RowKind.Data && d.Kind != RowKind.New) return;
            CellValidated?.Invoke(this, new CellValidatedEventArgs(d.Row, c, activeEditor));
        }

        private void OnDgvCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DisplayRow d = DisplayAt(e.RowIndex);
            GridViewDataColumn c = ColumnAt(e.ColumnIndex);
            var editor = activeEditor;
            activeEditor = null;
            if (d == null || c == null) return;
            CellEndEdit?.Invoke(this, new GridViewCellEventArgs(d.Row, c, editor));
        }

        /// <summary>Keys before the DataGridView handles them: Enter modes and Delete.</summary>
        internal bool PreProcessKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && !e.Alt && !e.Control) return HandleEnter();
            if (e.KeyCode == Keys.Delete && template.AllowDeleteRow && !readOnly && currentRow != null && !(currentRow is GridViewNewRowInfo) && Rows.Contains(currentRow))
            {
                var args = new GridViewRowCancelEventArgs(currentRow);
                UserDeletingRow?.Invoke(this, args);
                if (!args.Cancel) Rows.Remove(currentRow);
                return true;
            }
            return false;
        }

        /// <summary>Enter commits the edit and moves as EnterKeyMode / NewRowEnterKeyMode say.</summary>
        internal bool HandleEnter()
        {
            if (dgv.IsCurrentCellInEditMode && !dgv.EndEdit()) return true;
            int row = dgv.CurrentCell?.RowIndex ?? -1;
            int col = dgv.CurrentCell?.ColumnIndex ?? -1;
            DisplayRow d = DisplayAt(row);
            if (d == null) return false;
            if (d.Kind == RowKind.New)
            {
                switch (NewRowEnterKeyMode)
                {
                    case RadGridViewNewRowEnterKeyMode.EnterMovesToNextCell:
                        int next = NextColumn(col);
                        if (next >= 0) { dgv.CurrentCell = dgv[next, row]; return true; }
                        CommitNewRow();
                        MoveToNewRowStart();
                        return true;
                    case RadGridViewNewRowEnterKeyMode.EnterMovesToNextRow:
                        CommitNewRow();
                        MoveToNewRowStart();
                        return true;
                    default:
                        CommitNewRow();
                        return true;
                }
            }
            switch (EnterKeyMode)
            {
                case RadGridViewEnterKeyMode.EnterMovesToNextCell:
                    int nextCol = NextColumn(col);
                    if (nextCol >= 0) { dgv.CurrentCell = dgv[nextCol, row]; return true; }
                    int nextRow = NextNavigableRow(row, 1);
                    if (nextRow >= 0) dgv.CurrentCell = dgv[FirstVisibleDgvColumn(), nextRow];
                    return true;
                case RadGridViewEnterKeyMode.EnterMovesToNextRow:
                    int down = NextNavigableRow(row, 1);
                    if (down >= 0) dgv.CurrentCell = dgv[col, down];
                    return true;
                // EnterMovesToLastAddedRow leaves the current cell where it is here. Telerik moves
                // to the row that was last added.
                case RadGridViewEnterKeyMode.EnterMovesToLastAddedRow:
                    return true;
                default:
                    return true;
            }
        }

        private void MoveToNewRowStart()
        {
            int index = display.FindIndex(x => x.Kind == RowKind.New);
            int col = FirstVisibleDgvColumn();
            if (index >= 0 && col >= 0) dgv.CurrentCell = dgv[col, index];
        }

        /// <summary>The DataGridView index of the column after this one in the grid's order (-1 at the end).</summary>
        private int NextColumn(int col)
        {
            var list = LogicalColumns();
            int i = list.IndexOf(col);
            return i >= 0 && i + 1 < list.Count ? list[i + 1] : -1;
        }

        private int NextNavigableRow(int from, int step)
        {
            for (int i = from + step; i >= 0 && i < display.Count; i += step)
                if (display[i].Kind == RowKind.Data || display[i].Kind == RowKind.New) return i;
            return -1;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            dgv.Focus();
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            if (OnMono) OnColumnsChanged();
            dgv.Invalidate();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            if (!BackColor.IsEmpty && BackColor.A == 255) dgv.BackgroundColor = BackColor;
        }

        protected override Size DefaultSize => new Size(240, 150);

        #endregion

        void ISupportInitialize.BeginInit() => BeginColumnUpdate();
        void ISupportInitialize.EndInit() => EndColumnUpdate();

        /// <summary>The hosted DataGridView; it hands keys to the grid first.</summary>
        private sealed class GridHost : DataGridView
        {
            private readonly RadGridView owner;
            public GridHost(RadGridView owner)
            {
                this.owner = owner;
                DoubleBuffered = true;
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                if ((keyData & Keys.KeyCode) == Keys.Enter && (keyData & (Keys.Alt | Keys.Control)) == 0 && owner.HandleEnter()) return true;
                return base.ProcessDialogKey(keyData);
            }

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                if (owner.PreProcessKey(e)) return true;
                return base.ProcessDataGridViewKey(e);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                owner.paintGeneration++;
                base.OnPaint(e);
            }
        }

        /// <summary>The summary rows, pinned under the rows and aligned with the columns.</summary>
        private sealed class SummaryFooter : Control
        {
            private readonly RadGridView grid;
            public SummaryFooter(RadGridView grid)
            {
                this.grid = grid;
                SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
                BackColor = SystemColors.ControlLight;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                var dgv = grid.dgv;
                int rowHeight = grid.summaries.Count == 0 ? Height : (Height - 2) / grid.summaries.Count;
                using (var bold = new Font(dgv.Font, FontStyle.Bold))
                {
                    for (int r = 0; r < grid.summaries.Count; r++)
                    {
                        var texts = grid.summaries[r].SummaryTexts;
                        int top = 1 + r * rowHeight;
                        e.Graphics.DrawLine(SystemPens.ControlDark, 0, top - 1, Width, top - 1);
                        if (texts == null) continue;
                        foreach (DataGridViewColumn col in dgv.Columns)
                        {
                            if (!col.Visible || !(col.Tag is GridViewColumn c) || !texts.TryGetValue(c.Name, out var text)) continue;
                            Rectangle cell = dgv.GetColumnDisplayRectangle(col.Index, false);
                            if (cell.Width <= 0) continue;
                            var bounds = new Rectangle(cell.Left + 2, top, cell.Width - 4, rowHeight);
                            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
                            var align = col.DefaultCellStyle.Alignment;
                            if (align == DataGridViewContentAlignment.MiddleCenter || align == DataGridViewContentAlignment.TopCenter || align == DataGridViewContentAlignment.BottomCenter) flags |= TextFormatFlags.HorizontalCenter;
                            else if (align == DataGridViewContentAlignment.MiddleRight || align == DataGridViewContentAlignment.TopRight || align == DataGridViewContentAlignment.BottomRight) flags |= TextFormatFlags.Right;
                            TextRenderer.DrawText(e.Graphics, text, bold, bounds, SystemColors.ControlText, flags);
                        }
                    }
                }
            }
        }

        /// <summary>Moves the current row and column in shown order.</summary>
        private sealed class Navigator : IGridNavigator
        {
            private readonly RadGridView grid;
            public Navigator(RadGridView grid) { this.grid = grid; }

            private List<GridViewRowInfo> RowsInView => grid.display.Where(d => d.Kind == RowKind.Data || d.Kind == RowKind.New).Select(d => d.Row).ToList();
            private List<GridViewDataColumn> ColumnsInView => grid.LogicalColumns().Select(i => (GridViewDataColumn)grid.dgv.Columns[i].Tag).ToList();

            private bool GoRow(GridViewRowInfo row)
            {
                if (row == null) return false;
                grid.CurrentRow = row;
                return true;
            }

            private bool GoColumn(GridViewColumn column)
            {
                if (column == null) return false;
                grid.CurrentColumn = column;
                return true;
            }

            public bool SelectFirstRow() => GoRow(RowsInView.FirstOrDefault());
            public bool SelectLastRow() => GoRow(RowsInView.LastOrDefault());

            public bool SelectNextRow(int step)
            {
                var rows = RowsInView;
                int i = rows.IndexOf(grid.currentRow);
                if (rows.Count == 0) return false;
                return GoRow(rows[Math.Min(rows.Count - 1, Math.Max(0, i + step))]);
            }

            public bool SelectPreviousRow(int step) => SelectNextRow(-step);
            public bool SelectFirstColumn() => GoColumn(ColumnsInView.FirstOrDefault());
            public bool SelectLastColumn() => GoColumn(ColumnsInView.LastOrDefault());

            public bool SelectNextColumn()
            {
                var cols = ColumnsInView;
                int i = cols.IndexOf(grid.currentColumn as GridViewDataColumn);
                return i + 1 < cols.Count && GoColumn(cols[i + 1]);
            }

            public bool Select(GridViewRowInfo row, GridViewColumn column)
            {
                grid.MakeCurrent(row, column);
                return row != null;
            }
        }
    }

    /// <summary>Compares references (data items may override Equals).</summary>
    internal sealed class ReferenceEqualityComparer : IEqualityComparer<object>
    {
        public static readonly ReferenceEqualityComparer Instance = new ReferenceEqualityComparer();
        public new bool Equals(object x, object y) => ReferenceEquals(x, y);
        public int GetHashCode(object obj) => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
    }
}
