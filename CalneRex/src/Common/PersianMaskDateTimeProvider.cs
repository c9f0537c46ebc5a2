/*
 * Drives Telerik's masked date editor for a culture whose calendar is Persian, replacing the base
 * key handling for the year, month and day parts. KeyPress is the entry point: it handles
 * delimiter keys, blocks read-only parts, and passes digits to HandleKeyPressDay or
 * HandleMonthKeyPress (both through HandleKey) or to HandleKeyPress for the year. Each part's
 * value then goes through Culture.Calendar.ToDateTime to rebuild Value, and the mask text is
 * refilled from it. The keyCounter field counts digits typed into the selected part and is shared
 * by KeyPress and HandleKeyPress. Any exception puts the last valid DateTime back on screen.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace CalneRex.Common
{
    public class PersianMaskDateTimeProvider : MaskDateTimeProvider
    {
        public PersianMaskDateTimeProvider(string mask, CultureInfo culture, RadMaskedEditBoxElement owner)
            : base(mask, culture, owner)
        {
            // The upper bound is the last DateTime that PersianCalendar supports, so Value cannot
            // be set past the calendar's range.
            this.MaxDate = new PersianCalendar().MaxSupportedDateTime;
            this.SelectLastEditableItem();
            this.TextBoxItem.TextAlign = HorizontalAlignment.Center;
            this.TextBoxItem.RightToLeft = false;
            this.AutoCompleteYear = true;
        }

        /// <summary>
        /// Returns true when the key was already handled, when Enter was pressed, or when a
        /// non-millisecond part has received part.len digits; KeyPress then resets keyCounter. A
        /// false result tells KeyPress to update Value and return without refilling the text.
        /// </summary>
        protected override bool HandleKeyPress(MaskPart part, KeyPressEventArgs e)
        {
            // A text length of 10 is treated as a fully filled mask; this decides below whether
            // the typed value is inserted into the text or replaces all of it.
            bool isComplete = TextBoxItem.Text.Length == 10;

            if (e.Handled)
            {
                return true;
            }

            if (e.KeyChar == (char)13)
            {
                // ToDateTime throws ArgumentOutOfRangeException when the year lies outside the
                // calendar's supported years, and the catch then changes part.value using the
                // first and last supported years.
                var before = Culture.Calendar.MinSupportedDateTime;

                try
                {
                    Culture.Calendar.ToDateTime(part.value, 1, 1, 1, 1, 1, 1);
                }
                catch (ArgumentOutOfRangeException)
                {

                    var min = Culture.Calendar.GetYear(Culture.Calendar.MinSupportedDateTime);
                    var max = Culture.Calendar.GetYear(Culture.Calendar.MaxSupportedDateTime);
                    if (part.value < min)
                    {
                        part.value = min;
                    }
                    if (part.value > min)
                    {
                        part.value = max;
                    }
                }
                return true;
            }

            int userInput = 0;

            if (int.TryParse(e.KeyChar.ToString(), out userInput))
            {
                string yearString = string.Empty;


                if (part.type == PartTypes.miliseconds)
                {
                    // Shifts the digits left and drops the highest one: with len 3, value 123 and
                    // key 4, the result is 1234 % 1000 = 234.
                    int shifted = (int)(part.value / Math.Pow(10, 3 - part.len)) * 10 + userInput;
                    part.value = shifted % (int)Math.Pow(10, part.len);
                }
                else
                {
                    keyCounter++;

                    int start = TextBoxItem.SelectionStart;
                    int length = TextBoxItem.SelectionLength;

                    // The first digit replaces the old value and later digits are appended: keys
                    // 1, 2, 3, 4 give 1, 12, 123, 1234.
                    if (keyCounter == 1) part.value = (int)userInput;
                    else part.value = (part.value * 10) + (int)userInput;

                    TextBoxItem.Text = TextBoxItem.Text.Remove(start, length);
                    // Left-pads with zeros to the part's width: len 4, keyCounter 2 and value 12
                    // show as "0012".
                    var zeroString = new string('0', part.len - keyCounter);

                    if (isComplete) TextBoxItem.Text = TextBoxItem.Text.Insert(start, zeroString + part.value);
                    else
                        TextBoxItem.Text = zeroString + part.value;

                    e.Handled = true;
                    TextBoxItem.SelectionStart = start;
                    TextBoxItem.SelectionLength = length;

                    // Once part.len digits are in, the part is finished: the counter resets, the
                    // year is range-checked and the selection moves on.
                    if (keyCounter == part.len)
                    {
                        yearString = part.value.ToString();

                        // With AutoCompleteYear on, a single-digit result becomes an empty string,
                        // and int.Parse then throws. The exception is caught by KeyPress, which
                        // keeps the last valid Value.
                        if ((AutoCompleteYear) && (yearString.Length == 1))
                            yearString = string.Empty;

                        keyCounter = 0;

                        part.value = int.Parse(yearString);
                        try
                        {
                            Culture.Calendar.ToDateTime(part.value, 1, 1, 1, 1, 1, 1);
                        }
                        catch (ArgumentOutOfRangeException)
                        {

                            var min = Culture.Calendar.GetYear(Culture.Calendar.MinSupportedDateTime);
                            var max = Culture.Calendar.GetYear(Culture.Calendar.MaxSupportedDateTime);
                            if (part.value < min)
                            {
                                part.value = min;
                            }
                            if (part.value > min)
                            {
                                part.value = max;
                            }
                        }

                        if (part.type == PartTypes.year)
                        {
                            // Fixed character offsets into the mask text select the part that
                            // follows the year or the month.
                            TextBoxItem.SelectionStart = 5;
                            TextBoxItem.SelectionLength = 2;
                        }
                        else if(part.type == PartTypes.month)
                        {
                            TextBoxItem.SelectionStart = 7;
                            TextBoxItem.SelectionLength = 2;
                        }
                        return true;

                    }
                }
                // For a two-digit year mask, the first two digits of the current year in
                // Culture.Calendar become a prefix: with a current year starting with 14, value
                // 397 keeps its last two digits and becomes 1497, and value 5 becomes 145.
                if (part.type == PartTypes.year && part.maskPart.Length == 2)
                {
                    int strLength = part.value.ToString().Length;
                    if (strLength > 1)
                    {
                        part.value = int.Parse(string.Format("{0}{1}",
                            Culture.Calendar.GetYear(System.DateTime.Now).ToString().Substring(0, 2),
                            part.value.ToString().Substring(strLength - 2, 2)));
                    }
                    else
                    {
                        part.value = int.Parse(string.Format("{0}{1}",
                            Culture.Calendar.GetYear(System.DateTime.Now).ToString().Substring(0, 2),

                            part.value.ToString()));
                    }
                }
            }
            return false;
        }
        public override void KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!e.Handled)
                {
                    // The selected mask part receives the key; List holds the parsed parts in mask
                    // order.
                    MaskPart part = List[SelectedItemIndex];

                    // handle possible delimeters
                    if ("\\/-:,.".IndexOf(e.KeyChar) > -1)
                    {
                        // The delimiter is searched for from the caret onward, then from the start
                        // of the text, and the caret jumps to the editable part after it.
                        int delIndex = this.TextBoxItem.Text.IndexOf(e.KeyChar, this.TextBoxItem.SelectionStart);

                        if (delIndex == -1)
                        {
                            delIndex = this.TextBoxItem.Text.IndexOf(e.KeyChar);
                        }

                        // if not match has been found - do nothing
                        if (delIndex == -1)
                        {
                            e.Handled = true;
                            return;
                        }

                        if (EnableKeyNavigation)
                        {
                            this.TextBoxItem.SelectionStart = delIndex;
                            SelectNextEditableItemFromCurrentCaret();
                        }

                        e.Handled = true;

                        return;
                    }

                    // do not accept input for read-only parts
                    if (part.readOnly)
                    {
                        e.Handled = true;
                        return;
                    }

                    // Moving to another part restarts the digit count so the new part's first key
                    // replaces its value.
                    if (SelectedItemIndex != oldSelectedIndex)
                    {
                        keyCounter = 0;
                        oldSelectedIndex = SelectedItemIndex;
                    }

                    // Keys that ResetOnDelPartValue handles are marked handled, but the switch
                    // below still runs for them.
                    if (ResetOnDelPartValue(part, e.KeyChar))
                    {
                        e.Handled = true;
                    }

                    switch (part.type)
                    {
                        case PartTypes.day:
                            HandleKeyPressDay(part, e);
                            // The date is assumed to have year at List[0], month at List[2] and
                            // day at List[4]. Any invalid combination throws, and the catch below
                            // then shows the last valid Value again.
                            Value = Culture.Calendar.ToDateTime(List[0].value, List[2].value, part.value, ((DateTime)Value).Hour, ((DateTime)Value).Minute, ((DateTime)Value).Second, ((DateTime)Value).Millisecond);
                            // The day counts letters and digits while the month counts only
                            // digits; at two counted keys, auto-select moves to the next part.
                            if (Char.IsLetterOrDigit(e.KeyChar))
                            {
                                keyCounter++;
                            }
                            break;
                        case PartTypes.month:
                            HandleMonthKeyPress(e, part);
                            Value = Culture.Calendar.ToDateTime(List[0].value, part.value, List[4].value, ((DateTime)Value).Hour, ((DateTime)Value).Minute, ((DateTime)Value).Second, ((DateTime)Value).Millisecond);
                            if (Char.IsDigit(e.KeyChar))
                            {
                                keyCounter++;
                            }
                            break;
                        case PartTypes.year:
                            if (HandleKeyPress(part, e))
                            {
                                keyCounter = 0;
                                Value = Culture.Calendar.ToDateTime(part.value, List[2].value, List[4].value, ((DateTime)Value).Hour, ((DateTime)Value).Minute, ((DateTime)Value).Second, ((DateTime)Value).Millisecond);
                            }
                            else
                            {
                                // The year is still incomplete: Value gets the partial year, and
                                // the return skips the refill and selection changes below.
                                Value = Culture.Calendar.ToDateTime(part.value, List[2].value, List[4].value, ((DateTime)Value).Hour, ((DateTime)Value).Minute, ((DateTime)Value).Second, ((DateTime)Value).Millisecond);
                                return;
                            }
                            break;
                    }

                    e.Handled = true;

                    // The part values are rebuilt from Value so the text shows the normalized
                    // date.
                    FillCollectionWithValues(List, (DateTime)Value, Mask);

                    if (!AutoSelectNextPart)
                    {
                        RestoreSelectedItem();
                    }
                    else
                    {
                        // Day, month and hour parts advance after two keys; every other part
                        // advances after each handled key.
                        if (part.type == PartTypes.day || part.type == PartTypes.month || part.type == PartTypes.h12 || part.type == PartTypes.h24)
                        {
                            if (keyCounter >= 2)
                            {
                                SelectNextEditableItem();
                                keyCounter = 0;
                            }
                        }
                        else
                        {
                            SelectNextEditableItem();
                            keyCounter = 0;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // A failure while editing keeps the last valid value and shows it again.
                if (this.Value is DateTime)
                {
                    e.Handled = true;
                    FillCollectionWithValues(List, (DateTime)this.Value, Mask);
                    RestoreSelectedItem();
                }
                else
                {
                    // With no DateTime to restore, the value falls back to the current time.
                    this.Value = DateTime.Now;
                }
            }
        }
        protected override void HandleKeyPressDay(MaskPart part, KeyPressEventArgs e)
        {
            // The day limit is the length of the month in Value under PersianCalendar, so
            // HandleKey rejects days past that month's end.
            part.max = new PersianCalendar().GetDaysInMonth(new PersianCalendar().GetYear((DateTime)Value), new PersianCalendar().GetMonth((DateTime)Value));
            HandleKey(e, part);
        }

        protected override void HandleMonthKeyPress(KeyPressEventArgs e, MaskPart part)
        {
            HandleKey(e, part);
        }
        /// <summary>
        /// Builds a two-digit value from the last digit of the current value followed by the typed
        /// digit: value 12 and key 5 give 25. If the result is outside min to max, a nonzero key
        /// starts over with just that digit (month value 1 and key 3 give 13, so 3 is kept), and a
        /// zero key leaves the value unchanged.
        /// </summary>
        private void HandleKey(KeyPressEventArgs e, MaskPart part)
        {
            int userInput;

            if (int.TryParse(e.KeyChar.ToString(), out userInput))
            {
                string partValueString = part.value.ToString();

                if (partValueString.Length > 1)
                    partValueString = partValueString.Substring(1);

                int newPartValue = int.Parse(partValueString + userInput);

                if (newPartValue >= part.min && newPartValue <= part.max)
                    part.value = newPartValue;
                else if (userInput > 0)
                {
                    part.value = userInput;
                }
            }
        }
        public override bool Validate(string stringValue)
        {
            // An empty or null input clears the text and counts as valid instead of going to the
            // base check.
            if (string.IsNullOrEmpty(stringValue))
            {
                TextBoxItem.Text = "";
                return true;
            }

            return base.Validate(stringValue);
        }
    }
}
