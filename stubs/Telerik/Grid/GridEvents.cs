// Stand-in for Telerik UI for WinForms: RadGridView's event arguments, cell/row elements used while
// formatting, cell editors, keyboard navigation and behaviours.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.Data;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Supplies the grid's cell and row elements, event arguments, editors and key behaviour.
    /// Before formatting handlers run, a cell or row element has its local look cleared and is
    /// refilled with the grid, row, column, value and text. An editor builds its element on first
    /// use, around the control it hosts or around a new one.
    /// </summary>
    public class GridVisualElement : LightVisualElement
    {
        public RadGridView GridControl { get; internal set; }
    }

    /// <summary>
    /// A cell as it is about to be drawn. CellFormatting handlers read Value and change Text, Font,
    /// colours or Enabled; the grid shows the result.
    /// </summary>
    public class GridCellElement : GridVisualElement
    {
        public GridViewColumn ColumnInfo { get; internal set; }
        public GridViewRowInfo RowInfo { get; internal set; }
        public object Value { get; internal set; }
        public int RowIndex => RowInfo?.Index ?? -1;
        public string FormatString => (ColumnInfo as GridViewDataColumn)?.FormatString ?? "";
        public override string Text { get => GetValue("Text", ""); set => SetValue("Text", value ?? ""); }
        internal void Reset(RadGridView grid, GridViewRowInfo row, GridViewColumn column, object value, string text)
        {
            ResetAll();
            GridControl = grid;
            RowInfo = row;
            ColumnInfo = column;
            Value = value;
            StoreValue("Text", text);
        }
        internal void ResetAll()
        {
            foreach (var p in new[] { "Text", "Font", "ForeColor", "BackColor", "DrawFill", "GradientStyle", "NumberOfColors", "Enabled", "TextAlignment", "DrawText", "Image" })
                ResetValue(new RadProperty(p), ValueResetFlags.Local);
        }
    }

    public class GridDataCellElement : GridCellElement
    {
        public bool IsEditable => GridControl != null && !GridControl.ReadOnly && !(ColumnInfo?.ReadOnly ?? true);

        /// <summary>Makes this cell current and focuses the grid.</summary>
        public bool Focus()
        {
            if (GridControl == null) return false;
            if (RowInfo != null) GridControl.MakeCurrent(RowInfo, ColumnInfo);
            return GridControl.Focus();
        }
    }

    public class GridHeaderCellElement : GridCellElement { }

    public class GridRowElement : GridVisualElement
    {
        public GridViewRowInfo RowInfo { get; internal set; }
        internal void Reset(RadGridView grid, GridViewRowInfo row)
        {
            foreach (var p in new[] { "Font", "ForeColor", "BackColor", "DrawFill", "GradientStyle", "NumberOfColors" })
                ResetValue(new RadProperty(p), ValueResetFlags.Local);
            GridControl = grid;
            RowInfo = row;
        }
    }

    public class GridDataRowElement : GridRowElement { }

    public class TableCellElement : LightVisualElement { }

    /// <summary>The table part of the grid.</summary>
    public class GridTableElement : LightVisualElement
    {
        private readonly RadGridView grid;
        internal GridTableElement(RadGridView grid) { this.grid = grid; }
        public void BeginUpdate() => grid.BeginUpdateView();
        public void EndUpdate() => grid.EndUpdateView(true);
        public int RowHeight { get => grid.RowHeight; set => grid.RowHeight = value; }
        public int TableHeaderHeight { get => grid.HeaderHeight; set => grid.HeaderHeight = value; }
    }

    public class CellFormattingEventArgs : EventArgs
    {
        public CellFormattingEventArgs(GridCellElement cellElement) { CellElement = cellElement; }
        public GridCellElement CellElement { get; }
        public GridViewColumn Column => CellElement.ColumnInfo;
        public GridViewRowInfo Row => CellElement.RowInfo;
    }

    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);

    public class RowFormattingEventArgs : EventArgs
    {
        public RowFormattingEventArgs(GridRowElement rowElement) { RowElement = rowElement; }
        public GridRowElement RowElement { get; }
    }

    public delegate void RowFormattingEventHandler(object sender, RowFormattingEventArgs e);

    public class GridViewCellEventArgs : EventArgs
    {
        public GridViewCellEventArgs(GridViewRowInfo row, GridViewColumn column, IInputEditor editor)
        {
            Row = row;
            Column = column;
            ActiveEditor = editor;
        }

        public GridViewRowInfo Row { get; }
        public GridViewColumn Column { get; }
        public IInputEditor ActiveEditor { get; }
        public int RowIndex => Row?.Index ?? -1;
        public int ColumnIndex => Column?.Index ?? -1;
        public virtual object Value => Row != null && Column != null ? Row.GetValue(Column) : null;
    }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);
    public delegate void CommandCellClickEventHandler(object sender, GridViewCellEventArgs e);

    public class GridViewCellCancelEventArgs : GridViewCellEventArgs
    {
        public GridViewCellCancelEventArgs(GridViewRowInfo row, GridViewColumn column, IInputEditor editor) : base(row, column, editor) { }
        public bool Cancel { get; set; }
    }

    public delegate void GridViewCellCancelEventHandler(object sender, GridViewCellCancelEventArgs e);

    public class CellValidatingEventArgs : GridViewCellCancelEventArgs
    {
        private readonly object newValue;
        public CellValidatingEventArgs(GridViewRowInfo row, GridViewColumn column, object value, IInputEditor editor) : base(row, column, editor)
        {
            newValue = value;
        }
        public override object Value => newValue;
    }

    public delegate void CellValidatingEventHandler(object sender, CellValidatingEventArgs e);

    public class CellValidatedEventArgs : GridViewCellEventArgs
    {
        public CellValidatedEventArgs(GridViewRowInfo row, GridViewColumn column, IInputEditor editor) : base(row, column, editor) { }
    }

    public delegate void CellValidatedEventHandler(object sender, CellValidatedEventArgs e);

    public class GridViewCollectionChangedEventArgs : EventArgs { }

    public delegate void GridViewCollectionChangedEventHandler(object sender, GridViewCollectionChangedEventArgs e);

    public class GridViewRowCancelEventArgs : CancelEventArgs
    {
        public GridViewRowCancelEventArgs(params GridViewRowInfo[] rows) { Rows = rows; }
        public GridViewRowInfo[] Rows { get; }
    }

    public delegate void GridViewRowCancelEventHandler(object sender, GridViewRowCancelEventArgs e);

    /// <summary>A grid's context menu (a WinForms context menu strip).</summary>
    public class RadDropDownMenu : ContextMenuStrip { }

    /// <summary>
    /// In this stub RadMenuItem derives from ToolStripMenuItem and RadDropDownMenu from
    /// ContextMenuStrip, whereas Telerik builds its menu and menu items on its own RadElement
    /// classes, not on WinForms tool strips.
    /// </summary>
    public class RadMenuItem : ToolStripMenuItem
    {
        public RadMenuItem(string text) : base(text) { }
    }

    public class ContextMenuOpeningEventArgs : CancelEventArgs
    {
        public ContextMenuOpeningEventArgs(RadDropDownMenu menu)
        {
            ContextMenu = menu;
        }
        public RadDropDownMenu ContextMenu { get; set; }
    }

    public delegate void ContextMenuOpeningEventHandler(object sender, ContextMenuOpeningEventArgs e);

    /// <summary>Asks for the text of a group header or summary; handlers may change FormatString.</summary>
    public class GroupSummaryEvaluationEventArgs : EventArgs
    {
        public GroupSummaryEvaluationEventArgs(object value, Group<GridViewRowInfo> group, string formatString, GridViewSummaryItem summaryItem)
        {
            Value = value;
            Group = group;
            FormatString = formatString;
            SummaryItem = summaryItem;
        }
        public object Value { get; set; }
        public Group<GridViewRowInfo> Group { get; }
        public string FormatString { get; set; }
        public GridViewSummaryItem SummaryItem { get; }
    }

    public delegate void GroupSummaryEvaluateEventHandler(object sender, GroupSummaryEvaluationEventArgs e);

    /// <summary>An editor shown in a cell.</summary>
    public interface IInputEditor
    {
        object Value { get; set; }
    }

    /// <summary>Base of the cell editors; EditorElement is the element the editor shows.</summary>
    public abstract class BaseGridEditor : IInputEditor
    {
        private RadElement editorElement;
        internal Control HostedControl { get; set; }

        public RadElement EditorElement => editorElement ?? (editorElement = CreateEditorElement());
        protected abstract RadElement CreateEditorElement();

        public virtual object Value
        {
            get => HostedControl?.Text;
            set { if (HostedControl != null) HostedControl.Text = Convert.ToString(value); }
        }

        public virtual void OnKeyDown(KeyEventArgs e) { }
    }

    /// <summary>Element of a text editor: the text box item hosting the cell's text box.</summary>
    public class RadTextBoxEditorElement : RadTextBoxElement
    {
        internal RadTextBoxEditorElement(TextBox textBox) : base(textBox)
        {
            textBox.KeyDown += (s, e) => OnKeyDown(e);
            textBox.KeyPress += (s, e) => OnKeyPress(e);
            textBox.DoubleClick += (s, e) => OnDoubleClick(e);
        }
    }

    public class RadTextBoxEditor : BaseGridEditor
    {
        internal TextBox TextBox => HostedControl as TextBox;
        protected override RadElement CreateEditorElement() => new RadTextBoxEditorElement(TextBox ?? new TextBox());
    }

    /// <summary>An editor whose element a derived editor may replace (CreateEditorElement).</summary>
    public class RadTextBoxControlEditor : BaseGridEditor
    {
        protected override RadElement CreateEditorElement() => new RadTextBoxEditorElement(HostedControl as TextBox ?? new TextBox());
    }

    public class RadAutoCompleteBoxElement : RadItem
    {
        public bool IsAutoCompleteDropDownOpen { get; internal set; }
    }

    /// <summary>Element of a drop-down editor: the values are those of the drop-down list shown in the cell.</summary>
    public class RadDropDownListEditorElement : RadDropDownListElement
    {
        internal RadDropDownListEditorElement(RadDropDownList list) : base(list, false)
        {
            list.KeyPress += (s, e) => OnKeyPress(e);
            list.KeyDown += (s, e) => OnKeyDown(e);
        }

        public new string Name { get => base.Name; set { base.Name = value; if (Owner != null) Owner.Name = value; } }
    }

    public class RadDropDownListEditor : BaseGridEditor
    {
        internal RadDropDownList List => HostedControl as RadDropDownList;
        protected override RadElement CreateEditorElement() => new RadDropDownListEditorElement(List ?? new RadDropDownList());
        public override object Value { get => List?.SelectedValue; set { if (List != null) List.SelectedValue = value; } }
    }

    /// <summary>
    /// Value is the hosted control's text here (null without one), not the checked state that
    /// Telerik's RadCheckBoxEditor gives.
    /// </summary>
    public class RadCheckBoxEditor : BaseGridEditor
    {
        protected override RadElement CreateEditorElement() => new RadCheckBoxElement();
    }

    /// <summary>Moves the current row and column of a grid.</summary>
    public interface IGridNavigator
    {
        bool SelectFirstRow();
        bool SelectLastRow();
        bool SelectNextRow(int step);
        bool SelectPreviousRow(int step);
        bool SelectFirstColumn();
        bool SelectLastColumn();
        bool SelectNextColumn();
        bool Select(GridViewRowInfo row, GridViewColumn column);
    }

    /// <summary>Base of the program's grid key behaviours (the program installs none on a grid).</summary>
    public class BaseGridBehavior
    {
        /// <summary>
        /// In this stub GridControl is never assigned and ProcessKey returns false for every key.
        /// Telerik sets GridControl when the behaviour is attached to a grid, and its ProcessKey
        /// handles navigation and editing keys.
        /// </summary>
        public RadGridView GridControl { get; private set; }

        /// <summary>Returns true when the key is handled; the base lets the grid handle it.</summary>
        public virtual bool ProcessKey(KeyEventArgs keys) => false;
    }
}
