/*
 * Shows a read-only ledger for one business licence in a grid, with four total labels beneath it.
 * The constructor stores the book type, period and licence id. The Load handler sets the icon and
 * title, then LoadBook asks MemberShipBll for the rows and totals, choosing between two methods by
 * bookType. CellFormatting rewrites dates and amounts cell by cell as the grid draws, and the help
 * button picks its topic by the same bookType.
 */
using CalneRex.Bll;
using CalneRex.Common;
using DNTPersianUtils.Core;
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    /// <summary>
    /// The membership ledger of one business licence with a running balance. bookType 1 shows the
    /// membership book, any other value the book of the licence's other payments; null dates leave
    /// that side of the period open.
    /// </summary>
    public partial class MemberShipBookForm : RadForm
    {
        /// <summary>
        /// Fixed at construction; LoadBook, the window title and the help topic all branch on
        /// whether it equals 1.
        /// </summary>
        private readonly int bookType;
        private readonly DateTime? fromDate;
        private readonly DateTime? toDate;
        private readonly int businessLicenseId;

        public MemberShipBookForm(int bookType, DateTime? fromDate, DateTime? toDate, int businessLicenseId)
        {
            InitializeComponent();
            this.bookType = bookType;
            this.fromDate = fromDate;
            this.toDate = toDate;
            this.businessLicenseId = businessLicenseId;
            // Adds the shared cancel and help shortcuts to the button elements, alongside the
            // CancelButton set in InitializeComponent.
            ExitButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
            HelpBtn.ButtonElement.Shortcuts.Add(CommonBll.HelpShortcut);
        }

        private void MemberShipBookForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            var person = MemberShipBll.GetPersonBussinessInfo(businessLicenseId);
            // When no person is found for the licence, the title is the book name alone, with no
            // dash suffix.
            Text = (bookType == 1 ? "دفتر حق عضویت" : "دفتر سایر پرداخت ها") + (person == null ? "" : " - " + person.Name);
            LoadBook();
        }

        private void LoadBook()
        {
            // Both calls below must assign all four totals as out parameters, so they need no
            // initial value here.
            decimal sumDiscount, sumDebit, sumCredit, sumRemain;
            var bll = new MemberShipBll();
            var book = bookType == 1
                ? bll.GetMemberShipBooks(businessLicenseId, fromDate, toDate, out sumDiscount, out sumDebit, out sumCredit, out sumRemain)
                : bll.GetMemberShipBooksOthehrPayment(businessLicenseId, fromDate, toDate, out sumDiscount, out sumDebit, out sumCredit, out sumRemain);

            // The rebind sits inside BeginUpdate/EndUpdate so the grid refreshes once, not once
            // per change.
            MemberShipBookGridView.TableElement.BeginUpdate();
            MemberShipBookGridView.DataSource = book;
            MemberShipBookGridView.TableElement.EndUpdate();

            // G29 drops trailing zeros, e.g. 1500.00 prints as 1500, before the text goes to
            // AttachCamma.
            SumDebitValueLabel.Text = CommonUtile.AttachCamma(sumDebit.ToString("G29"));
            SumCreditValueLabel.Text = CommonUtile.AttachCamma(sumCredit.ToString("G29"));
            SumDiscountValueLabel.Text = CommonUtile.AttachCamma(sumDiscount.ToString("G29"));
            // The total keeps its sign: positive is a credit balance, zero or negative a debt.
            SumRemainValueLabel.Text = CommonUtile.AttachCamma(Math.Abs(sumRemain).ToString("G29")) + (sumRemain > 0 ? " بس" : " بد");
        }

        private void MemberShipBookGridView_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Runs ahead of the null check because the row-number column has no FieldName, so its
            // cells carry no value.
            CommonUtile.SetRowNumber(e);
            if (e.CellElement.Value == null)
                return;
            // Columns are matched by their designer Name, not FieldName; renaming one in the
            // designer stops its formatting here.
            if (e.Column.Name == "DatedColumn")
                e.CellElement.Text = ((DateTime)e.CellElement.Value).ToShortPersianDateString();
            else if (e.Column.Name == "DebitColumn" || e.Column.Name == "CreditColumn" || e.Column.Name == "RemainColumn")
                e.CellElement.Text = CommonUtile.AttachCamma(CommonUtile.MyStrToDecimal(e.CellElement.Value).ToString("G29"));
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
            CommonUtile.OpenHelpFile(HelpBtn, this, bookType == 1 ? Constant.HelpMemeberShipBook : Constant.HelpMemberShipBookOtherReport);
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
