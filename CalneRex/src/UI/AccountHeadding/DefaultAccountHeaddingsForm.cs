/*
 * Lets the user assign an account heading to each of nineteen default account types, numbered 100
 * to 118, and write those choices to the DefaultAccounttings table. On load, LoadCodes reads the
 * stored pairs and fills one id field and one read-only text box per type, disabling the pick
 * button of a type that already has an id. Double-clicking a text box or clicking a "..." button
 * passes a fixed type number to OpenAccountList, which shows SelectAccountForBooksForm and copies
 * the chosen id and full code into the matching field and box. The save button checks edit
 * permission unless the form was opened with a nonzero fromLoginForm, then SaveIds upserts one row
 * for each type whose id is above zero. The id fields are the only state shared by loading,
 * picking and saving, so a type's value is whatever was last loaded or picked.
 */
using CalneRex.Bll;
using CalneRex.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CalneRex.UI.AccountHeadding
{
    public partial class DefaultAccountHeaddingsForm : Telerik.WinControls.UI.RadForm
    {
        #region Variables

        /// <summary>
        /// Copied from the constructor's fromLoginForm argument; when it is 0, saving requires edit
        /// permission, and any other value skips that check.
        /// </summary>
        int fromForm = 0;

        /// <summary>
        /// Account heading id for type 100; 0 means nothing was loaded or picked, and SaveIds skips
        /// such entries. Each field below follows the same rule for one type from 101 to 118.
        /// </summary>
        int RecievedAccountId = 0;

        int PayAccountId = 0;

        int AtialVossolAccountId = 0;

        /// <summary>
        /// Type 103; LoadCodes fills it but sets no button state, since the form has no pick button
        /// for this type.
        /// </summary>
        int CostAccountId = 0;

        /// <summary>
        /// Type 104; handled like CostAccountId, with only a text box and no pick button.
        /// </summary>
        int IncomeAccountId = 0;

        int AmalkardAccountId = 0;

        int ProfitThisYearAccountId = 0;

        int ProfitYearlyAccountId = 0;

        int OpenningAcountAccountId = 0;

        int ClosingAcountAccountId = 0;

        int TankhahAccountId = 0;

        int GuildCurrentAccountId = 0;

        int GuildDebtAccountId = 0;

        int GuildCreditAccountId = 0;

        int UnionPercentAccountId = 0;

        int IranUnionPercentAccountId = 0;

        /// <summary>
        /// Type 115, shown in Union20PercentTextBox; the switch cases, not the order of
        /// declaration, tie each field to its type number.
        /// </summary>
        int UnionTwentyPercentAccountId = 0;

        /// <summary>
        /// Type 116, shown in LearnTextBox and picked with LearnBtn.
        /// </summary>
        int LeanAccountId = 0;

        int SaleAccountId = 0;

        #endregion Variables
        #region Events

        public DefaultAccountHeaddingsForm(int fromLoginForm = 0)
        {
            // Must run first, because the lines below use UnionGroupBox and HelpBtn, which it
            // creates.
            InitializeComponent();
            fromForm = fromLoginForm;
            // Hides or shows only the panel; LoadCodes and SaveIds still read and write the three
            // guild ids whether the panel is visible or not.
            UnionGroupBox.Visible = CommonBll.IsLockUnion;

            // Registers the shared CommonBll.HelpShortcut on the help button element.
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }

        /// <summary>
        /// Fills the id fields and text boxes from the stored default accounts. Types missing from
        /// the list keep id 0 and an enabled button, a type that appears twice takes its later
        /// item, and type numbers outside 100 to 118 match no case and are ignored.
        /// </summary>
        void LoadCodes()
        {
            AccountHeaddingBll _be = new AccountHeaddingBll();
            List<DefaultAccount> codes = _be.GetDefaultAccountCodes();
            foreach (DefaultAccount item in codes)
            {
                switch (item.DefaultAccountType)
                {
                    case 100:
                        RecievedAccountId = item.AccountHeaddingsID;
                        RecieveTextBox.Text = item.FullCode;
                        // The pick button stays enabled only while no id above zero is stored. For
                        // example, an item with type 100 and id 57 sets RecievedAccountId to 57
                        // and disables RecieveBtn. The text box's own double-click handler is not
                        // disabled by this, and F8 re-enables the button.
                        RecieveBtn.Enabled = RecievedAccountId <= 0;
                        break;
                    case 101:
                        PayAccountId = item.AccountHeaddingsID;
                        PayTextBox.Text = item.FullCode;
                        PayBtn.Enabled = PayAccountId <= 0;
                        break;
                    case 102:
                        AtialVossolAccountId = item.AccountHeaddingsID;
                        AtialVosolTextBox.Text = item.FullCode;
                        AtialVosolBtn.Enabled = AtialVossolAccountId <= 0;
                        break;
                    case 103:
                        // Types 103 and 104 set no Enabled state because these rows have no
                        // button.
                        CostAccountId = item.AccountHeaddingsID;
                        CostTextBox.Text = item.FullCode;
                        break;
                    case 104:
                        IncomeAccountId = item.AccountHeaddingsID;
                        IncomeTextBox.Text = item.FullCode;
                        break;
                    case 105:
                        AmalkardAccountId = item.AccountHeaddingsID;
                        AmalkardTextBox.Text = item.FullCode;
                        AmalkardBtn.Enabled = AmalkardAccountId <= 0;
                        break;
                    case 106:
                        ProfitThisYearAccountId = item.AccountHeaddingsID;
                        ProfitThisYearTextBox.Text = item.FullCode;
                        ProfitThisYearBtn.Enabled = ProfitThisYearAccountId <= 0;
                        break;
                    case 107:
                        ProfitYearlyAccountId = item.AccountHeaddingsID;
                        ProfitYearlyTextBox.Text = item.FullCode;
                        ProfitYearlyBtn.Enabled = ProfitYearlyAccountId <= 0;
                        break;
                    case 108:
                        OpenningAcountAccountId = item.AccountHeaddingsID;
                        OpenTextBox.Text = item.FullCode;
                        OpenBtn.Enabled = OpenningAcountAccountId <= 0;
                        break;
                    case 109:
                        ClosingAcountAccountId = item.AccountHeaddingsID;
                        CloseTextBox.Text = item.FullCode;
                        CloseBtn.Enabled = ClosingAcountAccountId <= 0;
                        break;
                    case 110:
                        TankhahAccountId = item.AccountHeaddingsID;
                        TankhahTextBox.Text = item.FullCode;
                        TankhahBtn.Enabled = TankhahAccountId <= 0;
                        break;
                    case 111:
                        GuildCurrentAccountId = item.AccountHeaddingsID;
                        GuildCurrentTextBox.Text = item.FullCode;
                        GuildCurrentBtn.Enabled = GuildCurrentAccountId <= 0;
                        break;
                    case 112:
                        GuildDebtAccountId = item.AccountHeaddingsID;
                        GuildDebtTextBox.Text = item.FullCode;
                        GuildDebtBtn.Enabled = GuildDebtAccountId <= 0;
                        break;
                    case 113:
                        GuildCreditAccountId = item.AccountHeaddingsID;
                        GuildCreditTextBox.Text = item.FullCode;
                        GuildCreditBtn.Enabled = GuildCreditAccountId <= 0;
                        break;
                    case 114:
                        UnionPercentAccountId = item.AccountHeaddingsID;
                        UnionPercentTextBox.Text = item.FullCode;
                        UnionPercentBtn.Enabled = UnionPercentAccountId <= 0;
                        break;
                    case 115:
                        UnionTwentyPercentAccountId = item.AccountHeaddingsID;
                        Union20PercentTextBox.Text = item.FullCode;
                        Union20PercentButton.Enabled = UnionTwentyPercentAccountId <= 0;
                        break;
                    case 116:
                        LeanAccountId = item.AccountHeaddingsID;
                        LearnTextBox.Text = item.FullCode;
                        LearnBtn.Enabled = LeanAccountId <= 0;
                        break;
                    case 117:
                        SaleAccountId = item.AccountHeaddingsID;
                        SaleTextBox.Text = item.FullCode;
                        SaleBtn.Enabled = SaleAccountId <= 0;
                        break;
                    case 118:
                        IranUnionPercentAccountId = item.AccountHeaddingsID;
                        IranUnionPercentTextBox.Text = item.FullCode;
                        IranUnionPercentBtn.Enabled = IranUnionPercentAccountId <= 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Builds one DefaultAccount per type from 100 to 118 out of the current id fields, then
        /// writes the entries whose id is above zero. It returns true when the loop completes and
        /// false if anything throws.
        /// </summary>
        bool SaveIds()
        {
            try
            {
                List<DefaultAccount> defaultAccounts = new List<DefaultAccount>();
                DefaultAccount _acc = new DefaultAccount()
                {
                    AccountHeaddingsID = RecievedAccountId,
                    DefaultAccountType = 100,
                };
                defaultAccounts.Add(_acc);

                //پرداختني
                _acc = new DefaultAccount()
                {
                    AccountHeaddingsID = PayAccountId,
                    DefaultAccountType = 101,
                };
                defaultAccounts.Add(_acc);

                //عاتيه وصول شده
                _acc = new DefaultAccount()
                {
                    AccountHeaddingsID = AtialVossolAccountId,
                    DefaultAccountType = 102,
                };
                defaultAccounts.Add(_acc);

                //هزينه ها
                _acc = new DefaultAccount()
                {
                    AccountHeaddingsID = CostAccountId,
                    DefaultAccountType = 103,
                };
                defaultAccounts.Add(_acc);

                //درآمد
                _acc = new DefaultAccount()
                {
                    AccountHeaddingsID = IncomeAccountId,
                    DefaultAccountType = 104,
                };
                defaultAccounts.Add(_acc);

                //عمال كرد
                _acc = new DefaultAccount()
                {
                    AccountHeaddingsID = AmalkardAccountId,
                    DefaultAccountType = 105,
                };
                defaultAccounts.Add(_acc);

                //سود امسال براي تسويه
                _acc = new DefaultAccount()
                {
                    AccountHeaddingsID = ProfitThisYearAccountId,
                    DefaultAccountType = 106,
                };
                defaultAccounts.Add(_acc);

                //سود انباشته حسابدار براي تسويه
                _acc = new DefaultAccount()
                {
                    AccountHeaddingsID = ProfitYearlyAccountId,
                    DefaultAccountType = 107,
                };
                defaultAccounts.Add(_acc);

                //حساب دوره امسال براي تسويه
                _acc = new DefaultAccount()
                {
                    AccountHeaddingsID = OpenningAcountAccountId,
                    DefaultAccountType = 108,
                };
                defaultAccounts.Add(_acc);

                //حساب خاتمه امسال براي تسويه
                _acc = new DefaultAccount()
                {
                    AccountHeaddingsID = ClosingAcountAccountId,
                    DefaultAccountType = 109,
                };
                defaultAccounts.Add(_acc);

                //تنخواه گردان
                _acc = new DefaultAccount()
                {
                    AccountHeaddingsID = TankhahAccountId,
                    DefaultAccountType = 110,
                };
                defaultAccounts.Add(_acc);

                //تعهدات جاري
                _acc = new DefaultAccount()
                {
                    AccountHeaddingsID = GuildCurrentAccountId,
                    DefaultAccountType = 111,
                };
                defaultAccounts.Add(_acc);

                //تعهدات بدهکار
                _acc = new DefaultAccount()
                {
                    AccountHeaddingsID = GuildDebtAccountId,
                    DefaultAccountType = 112,
                };
                defaultAccounts.Add(_acc);

                //تعهدات بستانكار
                _acc = new DefaultAccount()
                {
                    AccountHeaddingsID = GuildCreditAccountId,
                    DefaultAccountType = 113,
                };
                defaultAccounts.Add(_acc);

                //کسر میزان سهم اتحادیه
                _acc = new DefaultAccount()
                {
                    AccountHeaddingsID = UnionPercentAccountId,
                    DefaultAccountType = 114,
                };
                defaultAccounts.Add(_acc);

                _acc = new DefaultAccount()
                {
                    AccountHeaddingsID = UnionTwentyPercentAccountId,
                    DefaultAccountType = 115,
                };
                defaultAccounts.Add(_acc);

                //خرید
                _acc = new DefaultAccount()
                {
                    AccountHeaddingsID = LeanAccountId,
                    DefaultAccountType = 116,
                };
                defaultAccounts.Add(_acc);

                //فروش
                _acc = new DefaultAccount()
                {
                    AccountHeaddingsID = SaleAccountId,
                    DefaultAccountType = 117,
                };
                defaultAccounts.Add(_acc);

                //سهم اتحادیه بازرگانان ايران				
                _acc = new DefaultAccount()
                {
                    AccountHeaddingsID = IranUnionPercentAccountId,
                    DefaultAccountType = 118,
                };
                defaultAccounts.Add(_acc);


                // Built fresh for each entry from that entry's two integers.
                string query;
                foreach (DefaultAccount item in defaultAccounts)
                {
                    // An id of 0 or less writes nothing, so an existing row for that type is left
                    // as it is rather than cleared.
                    if (item.AccountHeaddingsID > 0)
                    {
                        // Updates the row for this type if one exists and inserts it otherwise, so
                        // saving twice does not add a second row. Example: type 110 with id 42
                        // becomes an update setting AccountHeaddingsID to 42 where
                        // DefaultAccountType is 110, or an insert of (42, 110) if no such row
                        // exists.
                        query = $@"if exists (select 1 from [dbo].[DefaultAccounttings] where DefaultAccountType = {item.DefaultAccountType})
                            update[dbo].[DefaultAccounttings]  set AccountHeaddingsID = {item.AccountHeaddingsID} where DefaultAccountType ={item.DefaultAccountType}
                            else
                            insert[dbo].[DefaultAccounttings](AccountHeaddingsID, DefaultAccountType) values({item.AccountHeaddingsID} , {item.DefaultAccountType})";
                        CommonUtile.RunQuery(query);
                    }
                }


                return true;
            }
            catch (Exception)
            {

                // Any exception, whether from building the list or from RunQuery, is turned into
                // false, and DoOperatopmButton_Click then shows the failure balloon.
                return false;
            }
        }

        /// <summary>
        /// Shows the account picker for one type and, unless it is cancelled, stores the chosen id
        /// and full code in that type's field and text box.
        /// </summary>
        void OpenAccountList(int tag)
        {
            // Passed to SelectAccountForBooksForm as its first argument: 4 for most types and 3
            // for types 110 to 113. For example, tag 112 gives 3 and tag 105 gives 4.
            int kol = 4;
            if (tag == 110 || tag == 111 || tag == 113 || tag == 112) kol = 3;
            var frm = new SelectAccountForBooksForm(kol, false);
            var result = frm.ShowDialog();
            // Only a Cancel result returns early; any other result goes on to read frm.idS and
            // frm.fullCode.
            if (result == DialogResult.Cancel) return;

            // A tag with no case still shows the dialog but changes nothing afterwards.
            switch (tag)
            {
                case 100:
                    // frm.idS is a string turned into an int by CommonUtile.MyStrToInt. The new id
                    // stays in memory until SaveIds runs, and the button stays as it was, so the
                    // choice can be changed again before saving.
                    RecievedAccountId = CommonUtile.MyStrToInt(frm.idS);
                    RecieveTextBox.Text = frm.fullCode;
                    break;
                case 101:
                    PayAccountId = CommonUtile.MyStrToInt(frm.idS);
                    PayTextBox.Text = frm.fullCode;

                    break;
                case 102:
                    AtialVossolAccountId = CommonUtile.MyStrToInt(frm.idS);
                    AtialVosolTextBox.Text = frm.fullCode;

                    break;
                case 103:
                    CostAccountId = CommonUtile.MyStrToInt(frm.idS);
                    CostTextBox.Text = frm.fullCode;


                    break;
                case 104:
                    IncomeAccountId = CommonUtile.MyStrToInt(frm.idS);
                    IncomeTextBox.Text = frm.fullCode;

                    break;
                case 105:
                    AmalkardAccountId = CommonUtile.MyStrToInt(frm.idS);
                    AmalkardTextBox.Text = frm.fullCode;

                    break;
                case 106:
                    ProfitThisYearAccountId = CommonUtile.MyStrToInt(frm.idS);
                    ProfitThisYearTextBox.Text = frm.fullCode;

                    break;
                case 107:
                    ProfitYearlyAccountId = CommonUtile.MyStrToInt(frm.idS);
                    ProfitYearlyTextBox.Text = frm.fullCode;

                    break;
                case 108:
                    OpenningAcountAccountId = CommonUtile.MyStrToInt(frm.idS);
                    OpenTextBox.Text = frm.fullCode;

                    break;
                case 109:
                    ClosingAcountAccountId = CommonUtile.MyStrToInt(frm.idS);
                    CloseTextBox.Text = frm.fullCode;

                    break;

                case 110:
                    TankhahAccountId = CommonUtile.MyStrToInt(frm.idS);
                    TankhahTextBox.Text = frm.fullCode;

                    break;
                case 111:
                    GuildCurrentAccountId = CommonUtile.MyStrToInt(frm.idS);
                    GuildCurrentTextBox.Text = frm.fullCode;

                    break;
                case 112:
                    GuildDebtAccountId = CommonUtile.MyStrToInt(frm.idS);
                    GuildDebtTextBox.Text = frm.fullCode;

                    break;
                case 113:
                    GuildCreditAccountId = CommonUtile.MyStrToInt(frm.idS);
                    GuildCreditTextBox.Text = frm.fullCode;

                    break;
                case 114:
                    UnionPercentAccountId = CommonUtile.MyStrToInt(frm.idS);
                    UnionPercentTextBox.Text = frm.fullCode;

                    break;
                case 115:
                    UnionTwentyPercentAccountId = CommonUtile.MyStrToInt(frm.idS);
                    Union20PercentTextBox.Text = frm.fullCode;

                    break;
                case 116:
                    LeanAccountId = CommonUtile.MyStrToInt(frm.idS);
                    LearnTextBox.Text = frm.fullCode;

                    break;
                case 117:
                    SaleAccountId = CommonUtile.MyStrToInt(frm.idS);
                    SaleTextBox.Text = frm.fullCode;

                    break;
                case 118:
                    IranUnionPercentAccountId = CommonUtile.MyStrToInt(frm.idS);
                    IranUnionPercentTextBox.Text = frm.fullCode;

                    break;
            }
        }
        #endregion Events

        /// <summary>
        /// Each handler passes a fixed type number. In the designer, a text box's double-click and
        /// its "..." button share one handler, so ProfitThisYearBtn also calls this one with 106.
        /// </summary>
        private void ProfitThisYearTextBox_DoubleClick(object sender, EventArgs e)
        {
            OpenAccountList(106);
        }

        private void CloseTextBox_DoubleClick(object sender, EventArgs e)
        {
            OpenAccountList(109);
        }

        private void OpenTextBox_DoubleClick(object sender, EventArgs e)
        {
            OpenAccountList(108);
        }

        /// <summary>
        /// Closes without saving, so picks made since load are dropped. The designer also sets this
        /// button as CancelButton, so Esc does the same.
        /// </summary>
        private void ExitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void GuildCurrentBtn_Click(object sender, EventArgs e)
        {
            OpenAccountList(111);
        }

        /// <summary>
        /// TankhahTextBox has no double-click handler, so this button is the only way to pick type
        /// 110. The same holds for the GuildCurrent, UnionPercent, Union20Percent,
        /// IranUnionPercent, Learn and Sale rows.
        /// </summary>
        private void TankhahBtn_Click(object sender, EventArgs e)
        {
            OpenAccountList(110);
        }

        private void GuildDebtTextBox_DoubleClick(object sender, EventArgs e)
        {
            OpenAccountList(112);
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            // Identifies this screen to CommonUtile.OpenHelpFile by its CommonForms value.
            CommonUtile.OpenHelpFile(HelpBtn, this, (int)CommonForms.DefaultAccountHeadding);
        }

        private void DefaultAccountHeaddingsForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F8 re-enables every pick button that LoadCodes may have disabled, so an account
            // already stored can be replaced. KeyPreview, set in the designer, lets the form see
            // the key even when a child control has focus.
            if (e.KeyCode == Keys.F8)
            {
                RecieveBtn.Enabled = true;
                PayBtn.Enabled = true;
                AtialVosolBtn.Enabled = true;
                AmalkardBtn.Enabled = true;
                ProfitThisYearBtn.Enabled = true;
                ProfitYearlyBtn.Enabled = true;
                OpenBtn.Enabled = true;
                CloseBtn.Enabled = true;
                TankhahBtn.Enabled = true;
                GuildCurrentBtn.Enabled = true;
                GuildDebtBtn.Enabled = true;
                GuildCreditBtn.Enabled = true;
                UnionPercentBtn.Enabled = true;
                Union20PercentButton.Enabled = true;
                LearnBtn.Enabled = true;
                SaleBtn.Enabled = true;
                IranUnionPercentBtn.Enabled = true;
            }
        }

        private void IranUnionPercentBtn_Click(object sender, EventArgs e)
        {
            OpenAccountList(118);
        }

        private void LearnBtn_Click(object sender, EventArgs e)
        {
            OpenAccountList(116);
        }

        private void SaleBtn_Click(object sender, EventArgs e)
        {
            OpenAccountList(117);
        }

        private void Union20PercentButton_Click(object sender, EventArgs e)
        {
            OpenAccountList(115);
        }

        private void UnionPercentBtn_Click(object sender, EventArgs e)
        {
            OpenAccountList(114);
        }

        private void GuildCreditTextBox_DoubleClick(object sender, EventArgs e)
        {
            OpenAccountList(113);
        }

        private void ProfitYearlyTextBox_DoubleClick(object sender, EventArgs e)
        {
            OpenAccountList(107);
        }

        private void AmalkardTextBox_DoubleClick(object sender, EventArgs e)
        {
            OpenAccountList(105);
        }

        private void AtialVosolTextBox_DoubleClick(object sender, EventArgs e)
        {
            OpenAccountList(102);
        }

        private void PayTextBox_DoubleClick(object sender, EventArgs e)
        {
            OpenAccountList(101);
        }

        private void RecieveTextBox_DoubleClick(object sender, EventArgs e)
        {
            OpenAccountList(100);
        }

        private void DoOperatopmButton_Click(object sender, EventArgs e)
        {
            // The permission check runs only when the form was opened with fromLoginForm left at
            // 0.
            if (fromForm == 0)
            {
                // HavePermission is given the form name, the Edit operation and the save button. A
                // false result stops the save before any query runs.
                if (!CommonUtile.HavePermission(this.Name, (int)OperationType.Edit, DoOperatopmButton)) return;
            }

            // Writes each type whose id is above zero, as built in SaveIds.
            var result = SaveIds();
            if (result)
            {
                CommonUtile.ShowBallon(DoOperatopmButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                // Called only after a successful save, before the form closes.
                CommonUtile.GetSystemSettingAccountId();
                this.Close();
            }
            else
            {
                // On failure the form stays open with its picks intact, so the user can save
                // again.
                CommonUtile.ShowBallon(DoOperatopmButton, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);
            }
        }
        private void DefaultAccountHeaddings_Load(object sender, EventArgs e)
        {
            // Uses the running executable's associated icon as the window icon.
            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            // Reads the stored codes each time the form loads, so the screen starts from the
            // database values and buttons are locked for types that already have an id.
            LoadCodes();
        }
    }
}
