namespace CalneRex.UI
{
    using System.Windows.Forms;
    using System;
    using CalneRex.Bll;
    using CalneRex.Common;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;
    using System.Linq;

    /// <summary>
    /// نمایش فرم مدیریت اطلاعات حساب های بانکی
    /// </summary>
    public partial class BankAccountForm : RadForm
    {
        #region روال‌ها و متغیرهای شخصی
        private int guildId, userId;
        #endregion

        #region متدهای شخصی
        /// <summary>
        /// وهله سازی کامپوننت ها و مولفه های سازنده فرم
        /// </summary>
        public BankAccountForm()
        {
            InitializeComponent();

            // The guild and user ids are read once, when the form is constructed, and are passed
            // unchanged to every details form opened from this screen.
            guildId = CommonBll.GuildId;
            userId = CommonBll.CurrentUserId;

            // InitializeComponent must run first, because Initialize touches the buttons and the
            // grid it creates.
            Initialize();
        }


        /// <summary>
        /// مقدار دهی اولیه کامپونت ها و رویداد های فرم
        /// </summary>
        private void Initialize()
        {
            // راست چین کردن فرم به همراه کامپونت های درون آن
            CommonUtile.MakeTelerikFormsRightToLeftText(this);

            // تعریف میانبرها
            SetKeyShortCuts();

            // پر کردن فهرست حساب های بانکی
            FillBankAccountGrid();
        }

        /// <summary>
        /// تعریف میانبرهای دكمه های فرم
        /// </summary>
        private void SetKeyShortCuts()
        {
            // Add
            AddButton.ButtonElement.Shortcuts.Add(CommonBll.InsertShortcut);
            // Edit
            EditButton.ButtonElement.Shortcuts.Add(CommonBll.EditShortcut);
            // Delete
            DeleteButton.ButtonElement.Shortcuts.Add(CommonBll.DelShortcut);
            // Exit
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            // Help
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }

        /// <summary>
        /// پر کردن فهرست حساب های بانکی
        /// </summary>
        private void FillBankAccountGrid()
        {
            // BeginUpdate and EndUpdate suspend grid layout and repaint while the data source is
            // replaced, so the rebind is drawn once.
            BankAccountGridView.TableElement.BeginUpdate();
            // Every call creates a new BankAccountBll and rebinds the full list. The add, edit and
            // delete paths all rely on this full reload rather than patching single rows.
            BankAccountGridView.DataSource = new BankAccountBll().GetBankAccounts();
            BankAccountGridView.TableElement.EndUpdate();
        }
        #endregion

        #region متدهای رویداد
        /// <summary>
        /// رویداد قالب بندی سلول ها و درج شماره ردیف
        /// </summary>
        private void BankAccountGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // The row number is written during each formatting pass, so the numbering follows the
            // rows as currently displayed.
            CommonUtile.SetRowNumber(e);
        }

        /// <summary>
        /// رویداد مرتب سازی شماره ردیف ها به همراه مرتب سازی داده ها
        /// </summary>
        private void BankAccountGridView_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            // Sorting is delegated so that row numbers are renumbered along with the sorted data.
            CommonUtile.GridViewSortChanged(BankAccountGridView, e);
        }

        /// <summary>
        /// رویداد شروع پردازش بعد از دو بار کلیک بر روی هر یک از ردیف های گرید ویو مربوطه
        /// </summary>
        private void BankAccountGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Only data rows forward the double click to the edit path. Double clicks on header or
            // other system rows do nothing.
            if (e.Row is GridViewDataRowInfo)
            {
                // Whatever check runs for the edit action also applies here, because the double
                // click is routed through EditButton.
                CommonBll.GridDoDoubleClick(BankAccountGridView, EditButton, e);
            }
        }

        /// <summary>
        /// رویداد بارگذاری فرم و قراردادن شمایل فرم 
        /// </summary>
        private void BankAccountForm_Load(object sender, EventArgs e)
        {
            // The window icon is taken from the running executable's associated icon, so it
            // matches the application file.
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        /// <summary>
        /// رویداد بستن فرم
        /// </summary>
        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// نمایش راهنمای فرم جاری 
        /// </summary>
        private void HelpBtn_Click(object sender, EventArgs e)
        {
            // 1001 is the help identifier this form passes to OpenHelpFile.
            CommonUtile.OpenHelpFile(HelpBtn, this, 1001);
        }

        /// <summary>
        /// نمایش صفحه تعریف بانک
        /// </summary>
        private void BankDefineButton_Click(object sender, EventArgs e)
        {
            // The bank definitions dialog is modal. The grid is not reloaded afterwards, so bank
            // changes appear only after the next refill.
            new BankForm().ShowDialog();
        }
        #endregion

        #region دکمه های عملیاتی
        /// <summary>
        /// رویداد درج حساب بانکی جدید
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            // بررسی دسترسی کاربر به عملیات درج
            if (!CommonUtile.HavePermission(Name, (byte)EnPermissionValue.Add, AddButton))
                return;

            // Id 0, empty strings, zeros and false describe a blank record, which the details form
            // receives in place of an existing account.
            BankAccountDetailsForm bankAccountDetailsForm = new BankAccountDetailsForm(
                guildId, userId, 0, 0, "", "", "", "", "", 0, 0, false, false, 0, false);

            // The grid is reloaded only when the dialog returns OK. Cancelling leaves the current
            // list untouched.
            if (bankAccountDetailsForm.ShowDialog() == DialogResult.OK)
            {
                FillBankAccountGrid();
            }
        }

        /// <summary>
        /// رویداد ویرایش حساب بانکی
        /// </summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            // بررسی دسترسی کاربر به عملیات ویرایش
            if (!CommonUtile.HavePermission(Name, (byte)EnPermissionValue.Modify, EditButton))
                return;

            // Edit needs a current data row, so empty grids and system rows such as the filter or
            // header row are skipped.
            if (BankAccountGridView.Rows.Count > 0 && BankAccountGridView.CurrentRow != null
                && BankAccountGridView.CurrentRow is GridViewDataRowInfo)
            {
                // These direct casts assume each cell holds a boxed value of exactly this type. A
                // null or differently typed value throws here, before the details form opens.
                int bankId = (int)BankAccountGridView.CurrentRow.Cells["BankIdColumn"].Value;
                int bankAccountId = (int)BankAccountGridView.CurrentRow.Cells["BankAccountIdColumn"].Value;
                // The text fields go through GetValidStringValue and PersianNormalize before the
                // details form receives them.
                string bankBranchName =
                    StringHelper.PersianNormalize(
                        CommonUtile.GetValidStringValue(BankAccountGridView.CurrentRow.Cells["BranchNameColumn"].Value));
                string branchCode =
                    StringHelper.PersianNormalize(
                        CommonUtile.GetValidStringValue(BankAccountGridView.CurrentRow.Cells["BranchCodeColumn"].Value));
                string phoneNumber =
                    StringHelper.PersianNormalize(
                        CommonUtile.GetValidStringValue(BankAccountGridView.CurrentRow.Cells["PhoneNumberColumn"].Value));
                string address =
                    StringHelper.PersianNormalize(
                        CommonUtile.GetValidStringValue(BankAccountGridView.CurrentRow.Cells["AddressColumn"].Value));
                string accountNumber =
                    StringHelper.PersianNormalize(
                        CommonUtile.GetValidStringValue(BankAccountGridView.CurrentRow.Cells["AccountNumberColumn"].Value));
                int accountTypeId = (int)BankAccountGridView.CurrentRow.Cells["accountTypeIdColumn"].Value;
                decimal initCash = (decimal)BankAccountGridView.CurrentRow.Cells["InitialCashColumn"].Value;
                bool isactive = (bool)BankAccountGridView.CurrentRow.Cells["ConnectedToPosColumn"].Value;
                bool isActiveVPos = (bool)BankAccountGridView.CurrentRow.Cells["ConnectedToVPosColumn"].Value;
                int accHeadingId = (int)BankAccountGridView.CurrentRow.Cells["AccountHeadingIdColumn"].Value;
                bool accountIsActive = (bool)BankAccountGridView.CurrentRow.Cells["IsActiveColumn"].Value;
                int currentIndex = BankAccountGridView.CurrentRow.Index;

                BankAccountDetailsForm bankAccountDetailsForm = new BankAccountDetailsForm(
                    guildId,
                    userId,
                    bankAccountId,
                    bankId,
                    bankBranchName,
                    branchCode,
                    phoneNumber,
                    address,
                    accountNumber,
                    accountTypeId,
                    initCash,
                    isactive,
                    isActiveVPos,
                    accHeadingId,
                    accountIsActive);

                if (bankAccountDetailsForm.ShowDialog() == DialogResult.OK)
                {
                    FillBankAccountGrid();
                    // currentIndex was taken before the refill, so this reselects the same row
                    // position in the reloaded list. It does not look up the edited account by id,
                    // so if the new data order differs, a different account may end up selected.
                    BankAccountGridView.Rows[currentIndex].IsCurrent = true;
                    BankAccountGridView.Rows[currentIndex].IsSelected = true;
                }
            }
        }

        /// <summary>
        /// رویداد حذف حساب بانکی
        /// </summary>
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // بررسی وضعیت دوره مالی منتخب
            if (!CommonUtile.CanEditCozOfYearNotActive())
                return;

            // آماده بودن گرید جهت حذف
            if (!CommonUtile.CanDeleteRowFromGrid(BankAccountGridView))
                return;

            // بررسی دسترسی کاربر به عملیات حذف
            if (!CommonUtile.HavePermission(Name, (byte)EnPermissionValue.Remove, DeleteButton))
                return;

            // اخذ تاییدیه حذف از کاربر
            if (CommonUtile.ShowMessageBox(MessageBoxButtons.YesNo, RadMessageIcon.Question,
                    CommonBll.DeleteConfirmation, CommonBll.Warning, false) == DialogResult.Cancel)
                return;

            // شناسه مربوط به حساب بانکی 
            int selectedBankAccountId = (int)BankAccountGridView.CurrentRow.Cells["bankAccountIdColumn"].Value;

            var bankAccountBll = new BankAccountBll();
            // حذف حساب بانکی منتخب
            int result = bankAccountBll.RemoveBankAccount(selectedBankAccountId).FirstOrDefault().Value;

            // RemoveBankAccount reports an account that is still in use with -2. Any other value
            // is treated as success, so the audit entry and the grid refresh happen only on that
            // path.
            if (result == -2)
            {
                CommonUtile.ShowBallon(DeleteButton, CommonBll.CantDeleteInUse, ToolTipIcon.Error);
            }
            else
            {
                // The audit entry is written after the removal call returns, using the account id
                // both as the key and as its text description.
                Audit.Log("حذف", "bankAccount", selectedBankAccountId, selectedBankAccountId.ToString(), DateTime.Now, GetType().Name);
                FillBankAccountGrid();
            }
        }
        #endregion
    }
}
