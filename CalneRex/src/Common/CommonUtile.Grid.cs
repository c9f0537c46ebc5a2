using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CalneRex.Bll;
using DNTPersianUtils.Core;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;

namespace CalneRex.Common
{
    /// <summary>
    /// Telerik grids, drop-down lists and forms, and the printed reports.
    /// </summary>
    public static partial class CommonUtile
    {
        #region Grids

        /// <summary>
        /// CellFormatting: writes the row's place in the grid's current order (1, 2, ...) in its
        /// "RowNumberColumn" cell, so the numbers follow sorting and filtering.
        /// </summary>
        public static void SetRowNumber(this CellFormattingEventArgs e)
        {
            if (e == null || e.Column == null || e.Row == null) return;
            if (e.Column.Name == "RowNumberColumn" && e.Row.Index >= 0)
                e.CellElement.Text = (e.Row.Index + 1).ToString();
        }

        /// <summary>
        /// CellFormatting: paints every cell of the selected row with the selection colour, so the
        /// whole row shows as selected and not only the current cell.
        /// </summary>
        public static void MakeFullRowSelect(CellFormattingEventArgs e)
        {
            if (e == null || e.Row == null) return;
            if (e.Row.IsSelected)
            {
                e.CellElement.DrawFill = true;
                e.CellElement.GradientStyle = GradientStyles.Solid;
                e.CellElement.BackColor = SystemColors.Highlight;
                e.CellElement.ForeColor = SystemColors.HighlightText;
            }
            else
            {
                e.CellElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.GradientStyleProperty, ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BackColorProperty, ValueResetFlags.Local);
                e.CellElement.ResetValue(VisualElement.ForeColorProperty, ValueResetFlags.Local);
            }
        }

        /// <summary>
        /// SortChanged: formats the grid again, so the row numbers of SetRowNumber follow the new
        /// order at once.
        /// </summary>
        public static void GridViewSortChanged(RadGridView grid, GridViewCollectionChangedEventArgs e)
        {
            if (grid == null) return;
            grid.MasterTemplate.Refresh();
        }

        /// <summary>
        /// Guard of the delete and edit buttons: true when the grid has a current data row,
        /// otherwise a balloon on the grid and false.
        /// </summary>
        public static bool CanDeleteRowFromGrid(RadGridView grid)
        {
            if (grid != null && grid.RowCount > 0 && grid.CurrentRow is GridViewDataRowInfo)
                return true;
            ShowBallon(grid, CommonBll.ErrNotSelectRow, ToolTipIcon.Error);
            return false;
        }

        /// <summary>True when at least one row has its check box column ticked.</summary>
        public static bool IfSelectRows(RadGridView grid, string selectColumnName)
        {
            if (grid == null) return false;
            for (int i = 0; i < grid.RowCount; i++)
            {
                object value = grid.Rows[i].Cells[selectColumnName].Value;
                if (value != null && !(value is DBNull) && Convert.ToBoolean(value))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Search box: filters the grid on the column by the given operators and values (one
        /// condition per non-empty value, joined by logicalOperator). Empty values clear the
        /// column's filter. The grid's filter row stays hidden.
        /// </summary>
        public static void SearchGridFromTextBox(RadGridView grid, string columnName, FilterOperator[] filterOperators, object[] values, FilterLogicalOperator logicalOperator)
        {
            if (grid == null || string.IsNullOrEmpty(columnName)) return;
            grid.EnableFiltering = true;
            grid.MasterTemplate.ShowFilteringRow = false;

            for (int i = grid.FilterDescriptors.Count - 1; i >= 0; i--)
            {
                if (grid.FilterDescriptors[i].PropertyName == columnName)
                    grid.FilterDescriptors.RemoveAt(i);
            }
            if (filterOperators == null || values == null) return;

            var conditions = new CompositeFilterDescriptor { LogicalOperator = logicalOperator, PropertyName = columnName };
            for (int i = 0; i < filterOperators.Length && i < values.Length; i++)
            {
                if (values[i] == null || string.IsNullOrWhiteSpace(values[i].ToString())) continue;
                conditions.FilterDescriptors.Add(new FilterDescriptor(columnName, filterOperators[i], values[i]));
            }
            if (conditions.FilterDescriptors.Count > 0)
                grid.FilterDescriptors.Add(conditions);
        }

        /// <summary>ContextMenuOpening: lays the grid's context menu out right to left.</summary>
        public static void CustomizeGridContextMenu(ContextMenuOpeningEventArgs e)
        {
            if (e == null || e.ContextMenu == null) return;
            e.ContextMenu.RightToLeft = RightToLeft.Yes;
        }

        /// <summary>
        /// CellEditorInitialized: limits the text editor's length. The kind is 1 for a count
        /// (Constant.MaxLenCount digits) and 2 for an amount (Constant.MaxLenAmount); 0 leaves the
        /// editor as it is.
        /// </summary>
        public static void SetGridColumnMaxLen(GridViewCellEventArgs e, int maxLenKind)
        {
            int maxLength = maxLenKind == 1 ? Constant.MaxLenCount : maxLenKind == 2 ? Constant.MaxLenAmount : 0;
            if (e == null || maxLength == 0) return;
            var editor = e.ActiveEditor as RadTextBoxEditor;
            var element = editor == null ? null : editor.EditorElement as RadTextBoxEditorElement;
            if (element != null)
                element.MaxLength = maxLength;
        }

        /// <summary>
        /// KeyDown on an amount column: "+" multiplies the current row's amount by
        /// Constant.IncreaseDecreaseAmount (1000) and "-" divides it, in the open editor when there
        /// is one. The key itself is not typed.
        /// </summary>
        public static void GetValuebyAddSubKeys(KeyEventArgs e, string columnName, RadGridView grid)
        {
            if (e == null || grid == null || grid.CurrentRow == null) return;
            if (e.KeyCode != Keys.Add && e.KeyCode != Keys.Subtract) return;

            object current = grid.ActiveEditor != null ? grid.ActiveEditor.Value : grid.CurrentRow.Cells[columnName].Value;
            decimal amount = MyStrToDecimal(current);
            amount = e.KeyCode == Keys.Add
                ? amount * Constant.IncreaseDecreaseAmount
                : decimal.Truncate(amount / Constant.IncreaseDecreaseAmount);

            if (grid.ActiveEditor != null)
                grid.ActiveEditor.Value = amount;
            else
                grid.CurrentRow.Cells[columnName].Value = amount;
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        #endregion

        #region Lists and forms

        /// <summary>True when the list has items and one of them is selected.</summary>
        public static bool CheckDropDownListIsEmpty(RadDropDownList dropDownList)
        {
            return dropDownList != null && dropDownList.Items.Count > 0 && dropDownList.SelectedValue != null;
        }

        /// <summary>Sets the form and every control on it to right-to-left layout.</summary>
        public static void MakeTelerikFormsRightToLeftText(Form form)
        {
            if (form == null) return;
            form.RightToLeft = RightToLeft.Yes;
            SetRightToLeft(form.Controls);
        }

        private static void SetRightToLeft(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                control.RightToLeft = RightToLeft.Yes;
                SetRightToLeft(control.Controls);
            }
        }

        /// <summary>The image list of the grids (32-bit colour, 16 by 16).</summary>
        public static ImageList CommonUtilityImageList()
        {
            return new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
        }

        #endregion

        #region Reports

        /// <summary>
        /// Applies the A4 margins of the settings (CommonBll.*MarginA4, in the report's units) to
        /// every page; a margin that is not set (0) keeps the report's own.
        /// </summary>
        public static void SetprintA4Margins(StiReport report)
        {
            if (report == null) return;
            foreach (StiPage page in report.Pages)
            {
                StiMargins margins = page.Margins;
                page.Margins = new StiMargins(
                    CommonBll.LeftMarginA4 > 0 ? CommonBll.LeftMarginA4 : margins.Left,
                    CommonBll.RightMarginA4 > 0 ? CommonBll.RightMarginA4 : margins.Right,
                    CommonBll.TopMarginA4 > 0 ? CommonBll.TopMarginA4 : margins.Top,
                    CommonBll.BottomMarginA4 > 0 ? CommonBll.BottomMarginA4 : margins.Bottom);
            }
        }

        /// <summary>Printed warning letter of a debtor; one letter per ticked row.</summary>
        public class DeptorWarningLetter
        {
            public int BusinessLicenseID { get; set; }
            public string RemainingDebt { get; set; }
            public string Text { get; set; }
        }

        /// <summary>
        /// Prints a warning letter for every ticked row of the grid, from the report
        /// Resources/Reports/DeptorWarningLetterReport.mrt, with the business licence id and the
        /// remaining debt of the row, the letter text MemberShipBll.GetBusinnessLicenseAddress makes
        /// for them, and the guild's names and signatures.
        /// </summary>
        public static void PrintDeptorWarningLetter(RadGridView grid, string selectColumnName, string businessLicenseIdColumnName, string remainingDebtColumnName)
        {
            if (grid == null) return;
            var letters = new List<DeptorWarningLetter>();
            var memberShipBll = new MemberShipBll();
            for (int i = 0; i < grid.RowCount; i++)
            {
                object selected = grid.Rows[i].Cells[selectColumnName].Value;
                if (selected == null || selected is DBNull || !Convert.ToBoolean(selected)) continue;
                int businessLicenseId = MyStrToInt(grid.Rows[i].Cells[businessLicenseIdColumnName].Value);
                decimal remainingDebt = MyStrToDecimal(grid.Rows[i].Cells[remainingDebtColumnName].Value);
                letters.Add(new DeptorWarningLetter
                {
                    BusinessLicenseID = businessLicenseId,
                    RemainingDebt = AttachCamma(remainingDebt.ToString("G29", System.Globalization.CultureInfo.InvariantCulture)),
                    Text = memberShipBll.GetBusinnessLicenseAddress(businessLicenseId, remainingDebt)
                });
            }
            if (letters.Count == 0)
            {
                ShowBallon(grid, CommonBll.ErrorNotSelectRows, ToolTipIcon.Error);
                return;
            }

            string reportPath = Application.StartupPath + "/Resources/Reports/DeptorWarningLetterReport.mrt";
            if (!File.Exists(reportPath))
            {
                ShowMessageBox((int)CommonBll.MsgType.MtError, (int)CommonBll.MsgBtnType.MbtOk, CommonBll.UnSuccessfulMessage + Environment.NewLine + reportPath, CommonBll.Error);
                return;
            }

            var report = new StiReport();
            report.Load(reportPath);
            report.RegBusinessObject("WarningLetters", letters);
            report.Dictionary.Variables["GuildName"].ValueObject = CommonBll.GuildName;
            report.Dictionary.Variables["CreatedDate"].ValueObject = DateTime.Now.ToShortPersianDateString();
            report.Dictionary.Variables["GuildBossName"].ValueObject = CommonBll.GuildBossName;
            report.Dictionary.Variables["GuildBossTitle"].ValueObject = CommonBll.GuildBossTitle;
            report.Dictionary.Variables["GuildBossSignImage"].ValueObject = CommonBll.GuildBossSignImage;
            report.Dictionary.Variables["LogoImage"].ValueObject = CommonBll.Logo;
            SetprintA4Margins(report);
            report.Dictionary.SynchronizeBusinessObjects();
            report.Dictionary.Synchronize();
            report.Show();
        }

        #endregion
    }
}
