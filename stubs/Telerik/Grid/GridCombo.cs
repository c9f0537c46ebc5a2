// Stand-in for Telerik UI for WinForms: the drop-down cell of GridViewComboBoxColumn. The cell is edited
// with a RadDropDownList filled from the column's DataSource; the cell keeps the chosen item's value.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    internal sealed class GridComboCell : DataGridViewTextBoxCell
    {
        public override Type EditType => typeof(GridComboEditingControl);
        public override Type ValueType => typeof(object);
        public override Type FormattedValueType => typeof(object);

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            if (!(DataGridView?.EditingControl is GridComboEditingControl list)) return;
            var column = OwningColumn?.Tag as GridViewComboBoxColumn;
            if (column == null) return;
            list.Configure(column, GetValue(rowIndex));
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            return formattedValue;
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter valueTypeConverter, System.ComponentModel.TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            var column = OwningColumn?.Tag as GridViewComboBoxColumn;
            if (column != null && value != null && !(value is string))
                return Convert.ToString(column.GetLookupValue(value)) ?? "";
            return value ?? "";
        }
    }

    internal sealed class GridComboEditingControl : RadDropDownList, IDataGridViewEditingControl
    {
        private GridViewComboBoxColumn boundColumn;
        private object boundSource;

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor => Cursors.Default;
        public bool RepositionEditingControlOnValueChange => false;

        public object EditingControlFormattedValue
        {
            get => SelectedValue ?? (DropDownStyle == RadDropDownStyle.DropDown && Text.Length > 0 ? Text : null);
            set => SelectedValue = value;
        }

        internal void Configure(GridViewComboBoxColumn column, object value)
        {
            if (boundColumn != column || boundSource != column.DataSource || DisplayMember != column.DisplayMember || ValueMember != column.ValueMember)
            {
                boundColumn = column;
                boundSource = column.DataSource;
                DisplayMember = column.DisplayMember;
                ValueMember = column.ValueMember;
                DataSource = column.DataSource;
            }
            DropDownStyle = column.DropDownStyle;
            AutoCompleteMode = column.AutoCompleteMode;
            SelectedValue = value;
            EditingControlValueChanged = false;
        }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle style)
        {
            Font = style.Font;
            ForeColor = style.ForeColor;
            if (style.BackColor.A == 255) BackColor = style.BackColor;
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.F4:
                    return true;
                case Keys.Enter:
                case Keys.Escape:
                    return DroppedDown;
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                    return DropDownStyle == RadDropDownStyle.DropDown;
            }
            return !dataGridViewWantsInputKey;
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => EditingControlFormattedValue;

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            if (selectAll && DropDownStyle == RadDropDownStyle.DropDown) SelectAll();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (EditingControlDataGridView == null) return;
            EditingControlValueChanged = true;
            EditingControlDataGridView.NotifyCurrentCellDirty(true);
        }
    }
}
