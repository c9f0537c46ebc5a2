/*
 * Edits the budgets of a budget year in two tabs. Choosing a year sets budgetYearId, and LoadYear
 * fills the budget list and loads the newest budget through LoadBudget. LoadBudget sets budgetId,
 * where 0 means a budget not yet saved, and fills the income and cost grids. Cell edits and the
 * cost-detail dialog change grid values, and CalculateSums keeps the two total labels in step.
 * SaveButton_Click runs its checks in order before SaveBudget writes the totals and rows and
 * reloads. The items tab edits the headings behind the lists, and each change there reloads the
 * budget on screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.Dal;
using CalneRex.Excell;
using DNTPersianUtils.Core;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Budget
{
    /// <summary>
    /// The budget of a budget year (the years BudgetNewYearForm keeps): its budgets (the first and
    /// its copies, with their approval numbers), the income and cost lists of the chosen budget,
    /// and the budget items (the headings that make up the lists).
    /// </summary>
    public partial class BudgetForm : RadForm
    {
        /// <summary>Row type of a cost row in BudgetMaster; income rows keep their own type (1 to 4).</summary>
        private const int CostBudgetType = 5;

        /// <summary>
        /// Both start at 0; budgetYearId is set only from the year combo and budgetId only in
        /// LoadBudget, and every handler below reads them, so whatever budget LoadBudget last
        /// loaded is the one Save, Copy, Delete and the confirmations act on.
        /// </summary>
        int budgetYearId, budgetId;

        public BudgetForm()
        {
            // Must run first: the column and combo settings below act on controls it creates.
            InitializeComponent();
            SetKeyShortCuts();
            // Costs budgeted by direct amount are typed in the list; otherwise each cost's amount is
            // the total of its details.
            CostListGridView.Columns["DetailCostColumn"].IsVisible = !CommonBll.UseDirectAmountInCostForBudget;
            // With the column read-only, a cost's amount can change only through the detail dialog
            // in CostListGridView_CommandCellClick, which writes the details' total into it.
            CostListGridView.Columns["AmountColumn"].ReadOnly = !CommonBll.UseDirectAmountInCostForBudget;
            // AddItemButton_Click passes the chosen key to SaveMatchingBudgetAccounting: 1 for an
            // income heading, 2 for a cost heading.
            CmbItemType.DataSource = new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(1, "درآمد"), new KeyValuePair<int, string>(2, "هزینه")
            };
            CmbItemType.DisplayMember = "Value";
            CmbItemType.ValueMember = "Key";
        }

        private void SetKeyShortCuts()
        {
            SaveButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            DeleteButton.ButtonElement.Shortcuts.Add(CommonBll.DelShortcut);
            ExcellExportButton.ButtonElement.Shortcuts.Add(CommonBll.ExcellShortcut);
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
        }

        private void BudgetForm_Load(object sender, EventArgs e)
        {
            Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            // Selecting a year in this combo raises CmbFinancialYear_SelectedIndexChanged, which
            // does the loading.
            CommonUtile.FillFinancialYearInBudget(CmbFinancialYear);
        }

        #region Budget

        private void CmbFinancialYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            budgetYearId = CommonUtile.GetFinancialIdInBudget(CmbFinancialYear);
            // A non-positive id leaves the grids as they are, and because budgetYearId keeps that
            // value, SaveButton_Click refuses to save.
            if (budgetYearId > 0)
                LoadYear();
        }

        /// <summary>The budgets of the year, and the year's current (newest) budget in the lists.</summary>
        private void LoadYear()
        {
            var dal = new BudgetDal();
            BudgetListGridView.DataSource = dal.LoadBudgetConfirmByFinacialId(budgetYearId);
            // When the year has no budget yet, the null-conditional gives 0, so the lists come up
            // as a new budget proposed from the headings.
            LoadBudget(dal.GetbudgetBudget(budgetYearId)?.BudgetID ?? 0);
        }

        /// <summary>
        /// The income and cost lists of a budget (0: a budget not yet saved, its rows proposed from
        /// the headings). Details saved for cost rows that were never saved are dropped first.
        /// </summary>
        private void LoadBudget(int id)
        {
            budgetId = id;
            var dal = new BudgetDal();
            // Runs on every load, including after a save and after ItemsChanged, so details
            // entered for an unsaved cost row are gone once the lists are loaded again without a
            // save.
            dal.DeleteUnSavedRowsInBudget();
            CostListGridView.DataSource = dal.GetCostListInBusget(budgetYearId, CommonBll.GuildId, budgetId, CommonBll.FinancialDbName);
            // The cast to object gives the two branches of the conditional a common type; both
            // queries take the same arguments.
            IncomeListGridView.DataSource = CommonBll.IsLockUnion
                ? (object)dal.GetIncomeListInBudget(budgetYearId, CommonBll.GuildId, budgetId, CommonBll.FinancialDbName)
                : dal.GetIncomeListInBudgetOtagh(budgetYearId, CommonBll.GuildId, budgetId, CommonBll.FinancialDbName);
            // Example: for budget 12 where IsMotamemCreated returns 1, the label is the
            // main-budget text followed by " شماره 12"; any other result gives the supplement
            // text.
            BudgetKindLabel.Text = budgetId == 0 ? "بودجه جدید"
                : (dal.IsMotamemCreated(budgetId, budgetYearId) == 1 ? "بودجه اصلی" : "متمم بودجه") + " شماره " + budgetId;
            CalculateSums();
        }

        private void BudgetListGridView_CellClick(object sender, GridViewCellEventArgs e)
        {
            // Header rows have a negative index and are ignored.
            if (e.RowIndex < 0) return;
            // The clicked budget replaces budgetId, so every later action works on it.
            LoadBudget(e.Row.Cells["BudgetIDColumn"].Value.MyStrToInt());
        }

        /// <summary>
        /// An income row's total is its amount times its count (the amount alone when there is no
        /// count), as the income list gives it.
        /// </summary>
        private void IncomeListGridView_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            if (e.Column.Name == "CountColumn" || e.Column.Name == "AmountColumn")
            {
                var cells = e.Row.Cells;
                int count = cells["CountColumn"].Value.MyStrToInt();
                // Example: amount 250,000 with count 3 gives 750,000; with count 0 or blank the
                // total stays 250,000.
                cells["SumAmountColumn"].Value = cells["AmountColumn"].Value.MyStrToDecimal() * (count > 0 ? count : 1);
            }
            // Runs after an edit to any column, so the labels follow every change.
            CalculateSums();
        }

        private void CostListGridView_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            // The cost total is taken from AmountColumn, the column typed in when direct amounts
            // are used.
            CalculateSums();
        }

        private static decimal SumColumn(RadGridView grid, string column)
        {
            // An empty grid sums to 0.
            return grid.Rows.Sum(row => row.Cells[column].Value.MyStrToDecimal());
        }

        private void CalculateSums()
        {
            // Income is totalled from SumAmountColumn (amount times count) and cost from
            // AmountColumn, the same columns SaveBudget totals, so the labels show what will be
            // stored.
            IncomeSumLabel.Text = SumColumn(IncomeListGridView, "SumAmountColumn").ToString().AttachCamma();
            CostSumLabel.Text = SumColumn(CostListGridView, "AmountColumn").ToString().AttachCamma();
        }

        /// <summary>
        /// A cost's details (CostDetailBudgetForm saves them under the row's id, or under its
        /// negative id until the row is saved); their total becomes the cost's amount.
        /// </summary>
        private void CostListGridView_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.Column.Name != "DetailCostColumn") return;
            var cells = e.Row.Cells;
            // The row's id, heading id and name are passed with the year; a null name stays null.
            using (var form = new CostDetailBudgetForm(cells["RandomIDColumn"].Value.MyStrToInt(),
                       cells["AccountHeaddingsIDColumn"].Value.MyStrToInt(), cells["NameColumn"].Value?.ToString(), budgetYearId))
            {
                // Cancelling leaves the amount and totals as they were.
                if (form.ShowDialog() != DialogResult.OK) return;
                // The dialog's total replaces any amount already in the row.
                cells["AmountColumn"].Value = form.SumCostAmount;
            }
            CalculateSums();
        }

        /// <summary>
        /// A budget that is with the chamber, or that has both its union and chamber numbers, is
        /// not changed; a copy of it (متمم) is.
        /// </summary>
        private bool CanEditBudget()
        {
            var dal = new BudgetDal();
            // The under-review flag is read from the first numbers row of the budget
            // GetMaxBudgetId returns for budgetId; with no rows this check passes. The approval
            // check below uses budgetId itself.
            var numbers = dal.HasBudgetRegisterdNumbers(dal.GetMaxBudgetId(budgetId)).FirstOrDefault();
            if (numbers != null && numbers.BudgetConfirmFromSite == 1)
            {
                CommonUtile.ShowMessageBox(3, 1, "بودجه در حال بررسی توسط اتاق است، لطفا تا تعیین نتیجه منتظر بمانید.", CommonBll.Attention, false);
                return false;
            }
            // Only a result of 100 blocks the edit.
            if (dal.CanEditBudgetAfterApprovedNumber(budgetId) == 100)
            {
                CommonUtile.ShowMessageBox(2, 1, "بودجه تایید شده است، برای تغییر آن متمم بودجه ایجاد کنید.", CommonBll.Error, false);
                return false;
            }
            return true;
        }

        private bool HasBudget(Control button)
        {
            // The error balloon is shown on the button that was pressed.
            if (budgetId > 0) return true;
            CommonUtile.ShowBallon(button, "بودجه ذخیره نشده است", ToolTipIcon.Error);
            return false;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (budgetYearId <= 0)
            {
                CommonUtile.ShowBallon(SaveButton, "سال بودجه انتخاب نشده است", ToolTipIcon.Error);
                return;
            }
            // Checks run in order: a year chosen, the year active, the permission, the year not
            // closed, and, for a saved budget only, CanEditBudget.
            if (!CommonUtile.CanEditCozOfYearNotActive()) return;
            // Permission 2 is asked for when adding a budget and 3 when changing one.
            if (!Name.HavePermission(budgetId == 0 ? 2 : 3, SaveButton)) return;
            if (!new BudgetDal().CheckIfFinancialYearIsClosed(budgetYearId)) return;
            if (budgetId > 0 && !CanEditBudget()) return;
            // Leaving the grids commits a value still in an editor.
            ActiveControl = SaveButton;
            SaveBudget();
        }

        /// <summary>
        /// Adds the budget or changes its totals, then writes its rows: the income rows anew (with
        /// an amount), the cost rows by their id (a cost not yet saved is added, and takes the
        /// details saved under its negative id).
        /// </summary>
        private void SaveBudget()
        {
            var dal = new BudgetDal();
            // The totals are taken before writing, so the budget row and the audit entry carry the
            // same figures as the grids.
            decimal sumIncome = SumColumn(IncomeListGridView, "SumAmountColumn");
            decimal sumCost = SumColumn(CostListGridView, "AmountColumn");
            string movement = budgetId == 0 ? "ذخیره" : "ویرایش";
            try
            {
                // InsertBudget or UpdateBudget gives the budget's id; 0 or less stops here before
                // any row is written.
                int id = budgetId == 0 ? dal.InsertBudget(sumIncome, sumCost, budgetYearId) : dal.UpdateBudget(sumIncome, sumCost, budgetId);
                if (id <= 0)
                {
                    CommonUtile.ShowBallon(SaveButton, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                    return;
                }
                // Income rows are replaced on every save: the old ones are deleted and those on
                // screen are inserted again.
                dal.DeletedIncomeRows(id);
                foreach (var row in IncomeListGridView.Rows)
                {
                    decimal amount = row.Cells["AmountColumn"].Value.MyStrToDecimal();
                    // An income row with amount 0 is not stored.
                    if (amount == 0) continue;
                    // Each income row keeps its own count and its type from TypeColumn.
                    dal.InsertBudgetMaster(id, CommonBll.GuildId, row.Cells["BusinessDegreeIDColumn"].Value.MyStrToInt(), amount,
                        row.Cells["CountColumn"].Value.MyStrToInt(), row.Cells["TypeColumn"].Value.MyStrToInt(), 0);
                }
                foreach (var row in CostListGridView.Rows)
                {
                    int masterId = row.Cells["RandomIDColumn"].Value.MyStrToInt();
                    decimal amount = row.Cells["AmountColumn"].Value.MyStrToDecimal();
                    // A saved cost row is updated even when its amount is 0; an unsaved row is
                    // added only with a nonzero amount. Example: row -7 with 1,200,000 is inserted
                    // with type 5 and -7, so the details saved under -7 pass to it.
                    if (masterId > 0)
                        dal.UpdateBudgetMaster(amount, 0, masterId);
                    else if (amount != 0)
                        dal.InsertBudgetMaster(id, CommonBll.GuildId, row.Cells["AccountHeaddingsIDColumn"].Value.MyStrToInt(), amount, 0, CostBudgetType, masterId);
                }
                // The audit detail joins year, income total and cost total, such as
                // "3|750000|1200000".
                Audit.Log(movement, "Budget", id, budgetYearId + "|" + sumIncome + "|" + sumCost, DateTime.Now, Name);
                CommonUtile.ShowBallon(SaveButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                // The list is read again first so a new budget appears in it; LoadBudget(id) then
                // reloads the lists with the saved row ids.
                BudgetListGridView.DataSource = dal.LoadBudgetConfirmByFinacialId(budgetYearId);
                LoadBudget(id);
            }
            catch (Exception ex)
            {
                // The exception's message is added below the failure text.
                CommonUtile.ShowBallon(SaveButton, CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message, ToolTipIcon.Error);
            }
        }

        /// <summary>A copy (متمم) of the budget, the one that is changed from then on.</summary>
        private void CopyButton_Click(object sender, EventArgs e)
        {
            if (!HasBudget(CopyButton)) return;
            if (!Name.HavePermission(2, CopyButton)) return;
            if (!new BudgetDal().CheckIfFinancialYearIsClosed(budgetYearId)) return;
            // Any result other than 1 is treated as failure.
            if (new BudgetDal().CopyBudget(budgetId) != 1)
            {
                CommonUtile.ShowBallon(CopyButton, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
                return;
            }
            Audit.Log("ذخیره", "Budget", budgetId, "متمم بودجه " + budgetId, DateTime.Now, Name);
            CommonUtile.ShowBallon(CopyButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            // LoadYear loads the year's newest budget, so the new copy becomes the one on screen.
            LoadYear();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (!HasBudget(DeleteButton)) return;
            if (!Name.HavePermission(4, DeleteButton)) return;
            var dal = new BudgetDal();
            if (!dal.CheckIfFinancialYearIsClosed(budgetYearId)) return;
            string error;
            // 0 allows the delete; -4, -3 and -1 each have their own message, and any other code
            // gives the union-number message.
            switch (dal.CheckDeleteValidation(budgetId))
            {
                case 0: error = null; break;
                case -4: error = "تنها بودجه اصلی سال قابل حذف است."; break;
                case -3: error = "بودجه به اتاق ارسال شده است و قابل حذف نیست."; break;
                case -1: error = "برای بودجه مصوبه اتاق ثبت شده است و قابل حذف نیست."; break;
                default: error = "برای بودجه شماره نامه اتحادیه ثبت شده است و قابل حذف نیست."; break;
            }
            if (error != null)
            {
                CommonUtile.ShowMessageBox(2, 1, error, CommonBll.Error, false);
                return;
            }
            // A result of 2 from the confirmation box cancels the delete.
            if (CommonUtile.ShowMessageBox(4, 2, CommonBll.DeleteConfirmation, CommonBll.Warning, false) == 2) return;
            dal.DeleteBudget(budgetId);
            Audit.Log("حذف", "Budget", budgetId, budgetYearId + "|" + budgetId, DateTime.Now, Name);
            CommonUtile.ShowBallon(DeleteButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
            // After the delete, LoadYear shows the newest remaining budget, or a new proposal if
            // the year has none left.
            LoadYear();
        }

        private void UnionConfirmButton_Click(object sender, EventArgs e)
        {
            // 1 opens the confirmation form for the union's number; RoomConfirmButton_Click passes
            // 2 for the chamber's.
            ShowConfirmation(UnionConfirmButton, 1);
        }

        /// <summary>The chamber's number is recorded on the union's approval, so that comes first.</summary>
        private void RoomConfirmButton_Click(object sender, EventArgs e)
        {
            if (!HasBudget(RoomConfirmButton)) return;
            var dal = new BudgetDal();
            // The union number is looked for on the budget GetMaxBudgetId returns, not on budgetId
            // itself.
            if (!dal.IfExistsUnionNumber(dal.GetMaxBudgetId(budgetId)))
            {
                CommonUtile.ShowBallon(RoomConfirmButton, "ابتدا شماره نامه اتحادیه را ثبت کنید", ToolTipIcon.Error);
                return;
            }
            ShowConfirmation(RoomConfirmButton, 2);
        }

        private void ShowConfirmation(Control button, int unionOrRoom)
        {
            if (!HasBudget(button)) return;
            using (var form = new BudgetConfirmationForm(budgetId, unionOrRoom))
            {
                form.ShowDialog();
            }
            // The list is read again whatever the dialog returns, so new numbers and dates show.
            BudgetListGridView.DataSource = new BudgetDal().LoadBudgetConfirmByFinacialId(budgetYearId);
        }

        private void CostDetailButton_Click(object sender, EventArgs e)
        {
            if (!HasBudget(CostDetailButton)) return;
            // Nothing on this form is reloaded after the dialog closes.
            using (var form = new BudgetCostDetailForm(budgetYearId, CommonBll.FinancialDbName, CommonBll.GuildId, budgetId))
            {
                form.ShowDialog();
            }
        }

        private void ExcellExportButton_Click(object sender, EventArgs e)
        {
            if (!Name.HavePermission(7, ExcellExportButton)) return;
            RadGridView[] gridArray = { IncomeListGridView, CostListGridView };
            string[] sheetArray = { "درآمد", "هزینه" };
            // The two grids go to the two sheets in the same order.
            ExcellMethods.ExportGridToExcell(gridArray, Name, sheetArray, ExcellprogressBar);
        }

        private void ListGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "AmountColumn" || e.Column.Name == "SumAmountColumn")
            {
                decimal amount = e.Row.Cells[e.Column.Name].Value.MyStrToDecimal();
                // "n0" groups thousands and rounds away decimals, so 1234567.8 shows as
                // "1,234,568"; zero shows as "0".
                e.CellElement.Text = amount == 0 ? "0" : string.Format("{0:n0}", amount);
            }
            // Called for every cell, not only the amount columns.
            CommonUtile.SetRowNumber(e);
        }

        /// <summary>A budget without an approval shows its dates blank (they come as the empty date).</summary>
        private void BudgetListGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if ((e.Column.Name == "UnionDateColumn" || e.Column.Name == "RoomDateColumn") && e.CellElement.Value is DateTime)
            {
                var date = (DateTime)e.CellElement.Value;
                // A year of 1900 or earlier shows blank; any later date shows as a short Persian
                // date.
                e.CellElement.Text = date.Year > 1900 ? date.ToShortPersianDateString() : "";
            }
            CommonUtile.SetRowNumber(e);
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Budget items

        private void BudgetTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (BudgetTabControl.SelectedTab != ItemsTabPage) return;
            // The account list is loaded only the first time the items tab is opened; later
            // openings reuse it.
            if (CmbAccount.DataSource == null)
            {
                CmbAccount.DataSource = new AccountHeaddingBll().GetAllCertainAccounting("", "")
                    .Select(a => new KeyValuePair<int, string>(a.AccountHeaddingsID, a.FullCode + " - " + a.Name)).ToList();
                CmbAccount.DisplayMember = "Value";
                CmbAccount.ValueMember = "Key";
            }
            // The items themselves are read again on every opening of the tab.
            FillItems();
        }

        private void FillItems()
        {
            ItemsGridView.DataSource = new BudgetNewItemDal().loadMatchingBudgetAccounting(0);
        }

        /// <summary>After a change of the items, the lists of the budget on screen are read again.</summary>
        private void ItemsChanged()
        {
            FillItems();
            // The current budgetId is kept, so a new budget's proposed lists pick up the changed
            // headings; nothing is loaded before a year is chosen.
            if (budgetYearId > 0)
                LoadBudget(budgetId);
        }

        private void AddItemButton_Click(object sender, EventArgs e)
        {
            if (!Name.HavePermission(2, AddItemButton)) return;
            int accountId = CmbAccount.SelectedValue.MyStrToInt();
            if (accountId <= 0)
            {
                CommonUtile.ShowBallon(CmbAccount, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return;
            }
            var ret = new BudgetNewItemDal().SaveMatchingBudgetAccounting(accountId, CmbItemType.SelectedValue.MyStrToInt(),
                AmountFromVoucherCheckBox.Checked ? 1 : 0);
            // A code of -2 marks a heading that is already an item; a positive code is the new id,
            // used in the audit entry below.
            if (ret.Code == -2)
            {
                CommonUtile.ShowBallon(CmbAccount, CommonBll.ErrRepeatValue, ToolTipIcon.Error);
                return;
            }
            CommonUtile.ShowBallon(AddItemButton, ret.Code > 0 ? ret.Message : CommonBll.UnSuccessfulMessage + Environment.NewLine + ret.Message,
                ret.Code > 0 ? ToolTipIcon.Info : ToolTipIcon.Error);
            if (ret.Code <= 0) return;
            Audit.Log("ذخیره", "MatchingBudgetAccounting", ret.Code, accountId + "|" + CmbItemType.SelectedValue, DateTime.Now, Name);
            ItemsChanged();
        }

        private void ItemsGridView_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (!Name.HavePermission(4, ItemsGridView)) return;
            // The confirmation comes before the id is read, so a cancel does nothing.
            if (CommonUtile.ShowMessageBox(4, 2, CommonBll.DeleteConfirmation, CommonBll.Warning, false) == 2) return;
            int id = e.Row.Cells["IDColumn"].Value.MyStrToInt();
            var ret = new BudgetNewItemDal().deleteMatchingBudgetAccounting(id);
            CommonUtile.ShowBallon(ItemsGridView, ret.Message, ret.Code > 0 ? ToolTipIcon.Info : ToolTipIcon.Error);
            if (ret.Code <= 0) return;
            Audit.Log("حذف", "MatchingBudgetAccounting", id, id.ToString(), DateTime.Now, Name);
            ItemsChanged();
        }

        private void ItemsGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "AmountFromVoucherColumn")
                e.CellElement.Text = e.Row.Cells["AmountFromVoucherColumn"].Value.MyStrToInt() == 1 ? "بله" : "خیر";
            CommonUtile.SetRowNumber(e);
        }

        #endregion
    }
}
