/*
 * Checks, under the culture the program gives its thread, how amounts held as text become numbers,
 * how they are grouped with separators for display, and how amounts and dates become Persian words
 * on printed cheques. Each test wraps its work in ProgramCulture, so the decimal separator is "/"
 * and dates use the Persian calendar; disposing it restores the thread's earlier cultures. The
 * person-save test also opens a form on an empty database and only asserts that the submit click
 * throws nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.UI;
using Telerik.WinControls.UI;
using Xunit;
using static CalneRex.Tests.ProgramScreens;

namespace CalneRex.Tests
{
    /// <summary>
    /// Amounts as the screens read, show and print them (CommonUtile, DateToFa), in the program's
    /// Persian culture.
    /// </summary>
    public class NumberTests
    {
        [Fact]
        public void AmountsAreReadFromTypedTextCellsAndPersianDigits()
        {
            using (new ProgramCulture())
            {
                // A row whose Amount holds DBNull, so the later read sees a database null rather
                // than a C# null.
                var row = new DataTable { Columns = { { "Amount", typeof(decimal) } } }.Rows.Add(DBNull.Value);

                Assert.Equal(1500000m, "1,500,000".MyStrToDecimal());
                Assert.Equal(1500, "۱۵۰۰".MyStrToInt());
                Assert.Equal(12.5m, 12.5m.ToString().MyStrToDecimal());   // "12/5" in the Persian culture
                // The fraction after the Persian decimal separator is dropped, not rounded: 12/9
                // gives 12.
                Assert.Equal(12, "12/9".MyStrToInt());
                Assert.Equal(-300m, "-300".MyStrToDecimal());
                Assert.Equal(0m, row["Amount"].MyStrToDecimal());
                Assert.Equal(0, ((object)null).MyStrToInt());
                Assert.Equal(0, "بدون مبلغ".MyStrToInt());
                // Eleven digits exceed the range of int, and the test expects 0 rather than an
                // exception.
                Assert.Equal(0, "99,999,999,999".MyStrToInt());
            }
        }

        [Fact]
        public void AmountsAreShownWithSeparatorsAndScaledByThePlusAndMinusKeys()
        {
            using (new ProgramCulture())
            {
                Assert.Equal("1,500,000", "1500000".AttachCamma());
                Assert.Equal("1,500,000", "1,500,000".AttachCamma());
                // Only the integer part is grouped; the "/5" fraction is kept as it was.
                Assert.Equal("-2,500/5", (-2500.5m).ToString().AttachCamma());
                Assert.Equal("1500000", CommonUtile.DettachCamma("1,500,000"));
                // The minus sign moves from the front of the digits to the end.
                Assert.Equal("300,000-", CommonUtile.ChangeNegetiveosition("-300000"));

                // ReturnChequeForm's amount box: "+" multiplies by 1000 while it fits, "-" divides.
                var box = new RadTextBox { MaxLength = 15, Text = "1,500" };
                // With MaxLength 15, 1,500 becomes 1,500,000; the two divisions below give 1,500
                // and then 1.5, which is shown as "1".
                CommonUtile.IncDecValue(box, Keys.Add);
                Assert.Equal("1,500,000", box.Text);
                CommonUtile.IncDecValue(box, Keys.Subtract);
                CommonUtile.IncDecValue(box, Keys.Subtract);
                Assert.Equal("1", box.Text);
                box.MaxLength = 3;
                // 1 times 1000 would show as "1,000", five characters against a MaxLength of 3, so
                // the text stays "1".
                CommonUtile.IncDecValue(box, Keys.Add);
                Assert.Equal("1", box.Text);
            }
        }

        /// <summary>
        /// PersonDetailsForm: a national code typed in Persian digits, which its key filter lets
        /// through, does not break the save of a new person.
        /// </summary>
        [Fact]
        public void NationalCodeTypedInPersianDigitsDoesNotBreakThePersonSave()
        {
            using (new ProgramCulture())
            using (new EmptyDatabase())
            using (var form = new PersonDetailsForm())
            {
                form.Show();
                Find<RadTextBox>(form, "PersonNameTextBox").Text = "علی";
                Find<RadTextBox>(form, "PersonFamilyTextBox").Text = "رضایی";
                Find<RadTextBox>(form, "PersonNationalCodeTextBox").Text = "۰۰۱۲۳۴۵۶۷۸";
                // Record.Exception returns null when the click throws nothing.
                Assert.Null(Record.Exception(() => Find<RadButton>(form, "SubmitButton").PerformClick()));
            }
        }

        [Fact]
        public void ChequeAmountAndDateAreWrittenInWords()
        {
            using (new ProgramCulture())
            {
                // ChequePrintForm: the amount as Convert.ToInt64(...).ToString(), the date as the
                // first ten characters of the issue date's text.
                Assert.Equal("یک میلیون و پانصد هزار", 1500000L.ToString().num2str());
                Assert.Equal("دو میلیارد و سیصد و پانزده میلیون و نود هزار و هفت", 2315090007L.ToString().num2str());

                // Under the Persian calendar the text starts with yyyy/MM/dd, so its first ten
                // characters are the Persian date alone.
                var issueDate = new DateTime(2024, 4, 11, 10, 30, 0).ToString().Substring(0, 10);
                Assert.Equal("1403/01/23", issueDate);
                Assert.Equal("بیست و سوم فروردین ماه یک هزار و چهارصد و سه", DateToFa.RF_Date2Str(issueDate));
                Assert.Equal("سی ام شهریور ماه یک هزار و چهارصد و دو", DateToFa.RF_Date2Str("1402/06/30"));
                Assert.Equal("یکم اسفند ماه یک هزار و چهارصد و سیزده", DateToFa.RF_Date2Str("1413/12/01"));
            }
        }
    }
}
