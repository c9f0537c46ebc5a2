using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using CalneRex.UI;
using DNTPersianUtils.Core;
using Telerik.WinControls.UI;
using Xunit;
using static CalneRex.Tests.ProgramScreens;

namespace CalneRex.Tests
{
    /// <summary>
    /// Persian dates: the DNTPersianUtils stand-in as the screens use it, and the date rules of
    /// CommonUtile (range of a search, the active financial year, the length of Esfand).
    /// </summary>
    public class DateTests
    {
        [Fact]
        public void PickedAndTypedDatesConvertAsTheScreensWriteThem()
        {
            // PaymentMethodForm, EnrollForm, BusinessLicenseForm: a picker's value through the short
            // Persian date back to a Gregorian date, which drops the time; an empty picker stays empty.
            DateTime? picked = new DateTime(2024, 4, 11, 17, 45, 0);
            Assert.Equal(new DateTime(2024, 4, 11), picked.ToShortPersianDateString().ToGregorianDateTime());
            Assert.Null(((DateTime?)null).ToShortPersianDateString().ToGregorianDateTime());

            // LoadFromExcelFileForm: an issue date typed in Persian digits.
            Assert.Equal(new DateTime(2024, 4, 11), PersianDateTimeUtils.ToGregorianDateTime("۱۴۰۳/۰۱/۲۳"));

            // LoadFromExcelFileForm, BusinessLicenseDetailsForm: settled to the last day of Esfand
            // of the settled year; 1403 is a leap year, 1402 is not.
            Assert.Equal(new DateTime(2025, 3, 20),
                PersianDateTimeUtils.ToGregorianDateTime(string.Format("{0}/12/{1}", 1403, CommonUtile.GetLastDayOfShamsiYear("1403"))));
            Assert.Equal(new DateTime(2024, 3, 19),
                PersianDateTimeUtils.ToGregorianDateTime(string.Format("{0}/12/{1}", 1402, CommonUtile.GetLastDayOfShamsiYear("1402"))));
        }

        [Fact]
        public void MonthTypedPastTheLengthOfItsMonthKeepsTheDateTyped()
        {
            // A picker as the screens customize it, at 1403/06/31 (Shahrivar has 31 days); the user
            // types month 07 (Mehr has 30), which makes no date: the date typed stays.
            using (new ProgramCulture())
            using (var form = new System.Windows.Forms.Form())
            {
                var picker = new RadDateTimePicker();
                form.Controls.Add(picker);
                new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(picker);
                form.Show();
                picker.Value = new DateTime(2024, 9, 21);
                var provider = (PersianMaskDateTimeProvider)picker.DateTimePickerElement.TextBoxElement.Provider;
                provider.SelectPrevEditableItem();
                foreach (char key in "07")
                    provider.KeyPress(picker, new KeyPressEventArgs(key));
                Assert.Equal(new DateTime(2024, 9, 21), picker.Value);
                Assert.Equal("1403/06/31", picker.Text);
            }
        }

        [Fact]
        public void SearchRangesAndVoucherDatesOutsideTheirBoundsAreRefused()
        {
            DateTime savedFrom = CommonBll.FinancialFromDate, savedTo = CommonBll.FinancialToDate;
            using (var form = new SMSResultForm())
            using (var answers = new MessageBoxAnswers("OkButton"))
            {
                try
                {
                    form.Show();
                    var from = Find<RadDateTimePicker>(form, "FromDateTimePicker");
                    var to = Find<RadDateTimePicker>(form, "ToDateTimePicker");
                    var grid = Find<RadGridView>(form, "SMSResultGridView");

                    // The search stops at a From after To, with a balloon on To, before the database.
                    from.Value = new DateTime(2024, 5, 2, 8, 0, 0);
                    to.Value = new DateTime(2024, 5, 1, 20, 0, 0);
                    Find<RadButton>(form, "SearchButton").PerformClick();
                    Application.DoEvents();
                    Assert.Equal(CommonBll.ErrDateRange, BallonText(LastBallon()));
                    Assert.Equal(ToolTipIcon.Error, LastBallon().ToolTipIcon);
                    Assert.Null(grid.DataSource);

                    // The same day is a range whatever the hours; an empty end leaves it open.
                    to.Value = new DateTime(2024, 5, 2, 7, 0, 0);
                    Assert.True(CommonUtile.CompareDate(form, from, to));
                    to.SetToNullValue();
                    Assert.True(CommonUtile.CompareDate(form, from, to));

                    // A voucher date must lie in the active financial year 1403, last day included.
                    CommonBll.FinancialFromDate = new DateTime(2024, 3, 20);
                    CommonBll.FinancialToDate = new DateTime(2025, 3, 20);
                    Assert.True(CommonUtile.IsDateInFinancialDate(new DateTime(2025, 3, 20, 23, 0, 0)));
                    Assert.Empty(answers.Texts);
                    Assert.False(CommonUtile.IsDateInFinancialDate(new DateTime(2025, 3, 21)));
                    Assert.False(CommonUtile.IsDateInFinancialDate(new DateTime(2024, 3, 19)));
                    Assert.Equal(new[] { CommonBll.ErrClosedDbDate, CommonBll.ErrClosedDbDate }, answers.Texts);
                }
                finally
                {
                    CommonBll.FinancialFromDate = savedFrom;
                    CommonBll.FinancialToDate = savedTo;
                }
            }
        }

        [Fact]
        public void BackupFileNameTakesADateTextShorterThanTwentyCharacters()
        {
            // The session's automatic backup (BackUpUltilities.InsertBackupList) in a culture that
            // prints the date and time in 19 characters, 01/05/2026 03:04:05: all 14 digits stay.
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Assert.Matches(@"\] - \d{14}-ver7\.05_AutoBackup\.bak$", BackUpUltilities.ReturnBackupFileName("AutoBackup"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
