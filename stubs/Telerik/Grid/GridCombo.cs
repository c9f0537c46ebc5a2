// Stand-in for Telerik UI for WinForms: the drop-down cell of GridViewComboBoxColumn. The cell is edited
// with a RadDropDownList filled from the column's DataSource; the cell keeps the chosen item's value.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Derives from DataGridViewCell itself: a text box cell would replace the editing control with its
    /// own text box on some runtimes.
    /// </summary>
    internal sealed class GridComboCell : DataGridViewCell
    {
        public override Type EditType => typeof(GridComboEditingControl);
        public override Type ValueType => typeof(object);
        public override Type FormattedValueType => typeof(object);

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            if (!(DataGridView?.EditingControl is GridComboEditingControl list)) return;
            list.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
            var column = OwningColumn?.Tag as GridViewComboBoxColumn;
            if (column == null) return;
            list.Configure(column, GetValue(rowIndex));
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            return formattedValue;
        }

        public override bool KeyEntersEditMode(KeyEventArgs e)
        {
            if (e.Alt || e.Control) return e.Alt && e.KeyCode == Keys.Down;
            return e.KeyCode == Keys.F4 || e.KeyCode == Keys.Space
                || e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z || e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9
                || e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9 || e.KeyCode >= Keys.Oem1 && e.KeyCode <= Keys.Oem102;
        }

        /// <summary>
        /// Paints only the background, the border and the formatted text inset 3 px on each side.
        /// Unlike DataGridViewTextBoxCell, it draws no error icon or focus rectangle even when
        /// those paint parts are asked for.
        /// </summary>
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            bool selected = (cellState & DataGridViewElementStates.Selected) != 0;
            if ((paintParts & DataGridViewPaintParts.Background) != 0)
                using (var b = new SolidBrush(selected ? cellStyle.SelectionBackColor : cellStyle.BackColor)) graphics.FillRectangle(b, cellBounds);
            if ((paintParts & DataGridViewPaintParts.Border) != 0)
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            if ((paintParts & DataGridViewPaintParts.ContentForeground) == 0) return;
            string text = formattedValue as string ?? Convert.ToString(formattedValue);
            if (string.IsNullOrEmpty(text)) return;
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            switch (cellStyle.Alignment)
            {
                case DataGridViewContentAlignment.TopCenter: case DataGridViewContentAlignment.MiddleCenter: case DataGridViewContentAlignment.BottomCenter:
                    flags |= TextFormatFlags.HorizontalCenter; break;
                case DataGridViewContentAlignment.TopRight: case DataGridViewContentAlignment.MiddleRight: case DataGridViewContentAlignment.BottomRight:
                    flags |= TextFormatFlags.Right; break;
            }
            var bounds = Rectangle.Inflate(cellBounds, -3, 0);
            TextRenderer.DrawText(graphics, text, cellStyle.Font, bounds, selected ? cellStyle.SelectionForeColor : cellStyle.ForeColor, flags);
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
            set
            {
                // the grid hands back the shown (display) text of the cell, or its value
                if (value is string text && !ListData.ValuesEqual(SelectedValue, value))
                {
                    int index = FindStringExact(text);
                    if (index >= 0) { SelectedIndex = index; return; }
                }
                if (value != null && !(value is string && SelectedValue != null)) SelectedValue = value;
            }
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
                    return DroppedDown || SuggestVisible;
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
