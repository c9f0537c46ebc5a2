// Stand-in for Telerik UI for WinForms: the masked date editing of RadDateTimePicker. The mask (e.g.
// "yyyy/MM/dd") is split into parts; keys typed into the hosted text box change the selected part, and
// the date is built through the culture's calendar.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public enum PartTypes { ReadOnly, Character, year, month, MonthName, day, DayName, h12, h24, minutes, seconds, miliseconds, AmPm }

    /// <summary>One part of a date mask: a number (year, month, day ...) or fixed text between numbers.</summary>
    public class MaskPart
    {
        public int value;
        public int min;
        public int max;
        public int len;
        public int offset;
        public PartTypes type;
        public string maskPart = "";
        public bool readOnly;
        public bool trimsZeros;
        public string text = "";
    }

    public interface IMaskProvider
    {
        object Value { get; set; }
        bool Validate(string value);
        void KeyDown(object sender, KeyEventArgs e);
        void KeyPress(object sender, KeyPressEventArgs e);
    }

    public class MaskDateTimeProvider : IMaskProvider
    {
        private readonly List<MaskPart> list = new List<MaskPart>();
        private DateTime value = DateTime.Now;
        private int selectedIndex;
        private bool rendering;

        protected int keyCounter;
        protected int oldSelectedIndex = -1;

        public MaskDateTimeProvider(string mask, CultureInfo culture, RadMaskedEditBoxElement owner)
        {
            Mask = string.IsNullOrEmpty(mask) ? CalendarDates.CultureOrCurrent(culture).DateTimeFormat.ShortDatePattern : mask;
            Culture = CalendarDates.CultureOrCurrent(culture);
            Owner = owner;
            TextBoxItem = owner?.TextBoxItem ?? new RadTextBoxItem();
            ParseMask();
            FillCollectionWithValues(list, value, Mask);
            selectedIndex = FirstEditable();
        }

        public RadMaskedEditBoxElement Owner { get; }
        public RadTextBoxItem TextBoxItem { get; }
        public CultureInfo Culture { get; }
        public string Mask { get; }
        public List<MaskPart> List => list;
        public int SelectedItemIndex => selectedIndex;
        public bool AutoSelectNextPart { get; set; } = true;
        public bool EnableKeyNavigation { get; set; } = true;
        public bool AutoCompleteYear { get; set; }
        public DateTime MinDate { get; set; } = DateTime.MinValue;
        public DateTime MaxDate { get; set; } = DateTime.MaxValue;

        /// <summary>The calendar dates are counted in (Persian for a Persian culture).</summary>
        protected Calendar DateCalendar => CalendarDates.CalendarOf(Culture);

        internal event EventHandler ValueChanged;

        /// <summary>The edited date; setting it refreshes the parts and the text.</summary>
        public object Value
        {
            get => value;
            set
            {
                DateTime v = value is DateTime d ? d : value == null ? this.value : Convert.ToDateTime(value, Culture);
                if (v < MinDate) v = MinDate;
                if (v > MaxDate) v = MaxDate;
                bool changed = v != this.value;
                this.value = v;
                FillCollectionWithValues(list, v, Mask);
                if (changed) ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Sets the date without telling the owner (the owner itself is changing it).</summary>
        internal void SetValueSilently(DateTime v)
        {
            value = v;
            FillCollectionWithValues(list, v, Mask);
        }

        private void ParseMask()
        {
            list.Clear();
            string m = Mask;
            int i = 0;
            var literal = new StringBuilder();
            while (i < m.Length)
            {
                char c = m[i];
                int n = 1;
                while (i + n < m.Length && m[i + n] == c) n++;
                PartTypes? t = null;
                switch (c)
                {
                    case 'y': t = PartTypes.year; break;
                    case 'M': t = n >= 3 ? PartTypes.MonthName : PartTypes.month; break;
                    case 'd': t = n >= 3 ? PartTypes.DayName : PartTypes.day; break;
                    case 'H': t = PartTypes.h24; break;
                    case 'h': t = PartTypes.h12; break;
                    case 'm': t = PartTypes.minutes; break;
                    case 's': t = PartTypes.seconds; break;
                    case 'f': t = PartTypes.miliseconds; break;
                    case 't': t = PartTypes.AmPm; break;
                    case '\\':
                        if (i + 1 < m.Length) literal.Append(m[i + 1]);
                        i += 2;
                        continue;
                    case '/':
                        literal.Append(Culture.DateTimeFormat.DateSeparator);
                        i += n == 1 ? 1 : 1;
                        continue;
                    case ':':
                        literal.Append(Culture.DateTimeFormat.TimeSeparator);
                        i += 1;
                        continue;
                }
                if (t == null)
                {
                    literal.Append(c, n);
                    i += n;
                    continue;
                }
                FlushLiteral(literal);
                var part = new MaskPart { type = t.Value, maskPart = m.Substring(i, n), len = n };
                switch (t.Value)
                {
                    case PartTypes.year: part.len = n <= 2 ? 2 : Math.Max(4, n); part.min = 1; part.max = 9999; break;
                    case PartTypes.month: part.len = 2; part.min = 1; part.max = 12; part.trimsZeros = n == 1; break;
                    case PartTypes.day: part.len = 2; part.min = 1; part.max = 31; part.trimsZeros = n == 1; break;
                    case PartTypes.h24: part.len = 2; part.min = 0; part.max = 23; part.trimsZeros = n == 1; break;
                    case PartTypes.h12: part.len = 2; part.min = 1; part.max = 12; part.trimsZeros = n == 1; break;
                    case PartTypes.minutes: case PartTypes.seconds: part.len = 2; part.min = 0; part.max = 59; part.trimsZeros = n == 1; break;
                    case PartTypes.miliseconds: part.len = Math.Min(n, 3); part.min = 0; part.max = (int)Math.Pow(10, part.len) - 1; break;
                    case PartTypes.MonthName: part.min = 1; part.max = 12; break;
                    case PartTypes.DayName: part.readOnly = true; break;
                    case PartTypes.AmPm: part.min = 0; part.max = 1; break;
                }
                list.Add(part);
                i += n;
            }
            FlushLiteral(literal);
        }

        private void FlushLiteral(StringBuilder literal)
        {
            if (literal.Length == 0) return;
            list.Add(new MaskPart { type = PartTypes.ReadOnly, readOnly = true, maskPart = literal.ToString(), len = literal.Length, text = literal.ToString() });
            literal.Clear();
        }

        /// <summary>Gives each part its value (and range) for the date, then shows the text.</summary>
        public void FillCollectionWithValues(List<MaskPart> parts, DateTime dateTime, string mask)
        {
            Calendar cal = DateCalendar;
            int year = cal.GetYear(dateTime), month = cal.GetMonth(dateTime);
            foreach (MaskPart p in parts)
            {
                switch (p.type)
                {
                    case PartTypes.year: p.value = year; break;
                    case PartTypes.month: case PartTypes.MonthName: p.value = month; p.max = cal.GetMonthsInYear(year); break;
                    case PartTypes.day: p.value = cal.GetDayOfMonth(dateTime); p.max = cal.GetDaysInMonth(year, month); break;
                    case PartTypes.DayName: p.value = (int)dateTime.DayOfWeek; break;
                    case PartTypes.h24: p.value = dateTime.Hour; break;
                    case PartTypes.h12: p.value = dateTime.Hour % 12 == 0 ? 12 : dateTime.Hour % 12; break;
                    case PartTypes.minutes: p.value = dateTime.Minute; break;
                    case PartTypes.seconds: p.value = dateTime.Second; break;
                    case PartTypes.miliseconds: p.value = (int)(dateTime.Millisecond / Math.Pow(10, 3 - p.len)); break;
                    case PartTypes.AmPm: p.value = dateTime.Hour < 12 ? 0 : 1; break;
                }
            }
            RenderText();
        }

        private string PartText(MaskPart p)
        {
            switch (p.type)
            {
                case PartTypes.ReadOnly:
                case PartTypes.Character:
                    return p.maskPart;
                case PartTypes.year:
                    return p.len == 2 ? (p.value % 100).ToString("00") : p.value.ToString(new string('0', p.len));
                case PartTypes.MonthName:
                    return CalendarDates.MonthName(p.value, p.maskPart.Length == 3, Culture);
                case PartTypes.DayName:
                    return p.maskPart.Length == 3 ? Culture.DateTimeFormat.GetAbbreviatedDayName((DayOfWeek)p.value) : Culture.DateTimeFormat.GetDayName((DayOfWeek)p.value);
                case PartTypes.AmPm:
                    return p.value == 0 ? Culture.DateTimeFormat.AMDesignator : Culture.DateTimeFormat.PMDesignator;
                default:
                    return p.trimsZeros ? p.value.ToString() : p.value.ToString(new string('0', p.len));
            }
        }

        private void RenderText()
        {
            var sb = new StringBuilder();
            foreach (MaskPart p in list)
            {
                p.offset = sb.Length;
                p.text = PartText(p);
                sb.Append(p.text);
            }
            if (TextBoxItem == null || Owner != null && Owner.ShowsNull) return;
            rendering = true;
            try
            {
                TextBoxItem.Text = sb.ToString();
                SelectPart(selectedIndex);
            }
            finally
            {
                rendering = false;
            }
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            foreach (MaskPart p in list) sb.Append(PartText(p));
            return sb.ToString();
        }

        private int FirstEditable()
        {
            for (int i = 0; i < list.Count; i++) if (!list[i].readOnly) return i;
            return 0;
        }

        private void SelectPart(int index)
        {
            if (index < 0 || index >= list.Count || TextBoxItem == null) return;
            selectedIndex = index;
            MaskPart p = list[index];
            int length = TextBoxItem.Text.Length;
            if (p.offset > length) return;
            TextBoxItem.SelectionStart = p.offset;
            TextBoxItem.SelectionLength = Math.Min(p.text.Length, length - p.offset);
        }

        /// <summary>Selects the part under the caret (after a click).</summary>
        internal void SelectPartAtCaret()
        {
            if (rendering || list.Count == 0) return;
            int caret = TextBoxItem.SelectionStart;
            int best = -1;
            for (int i = 0; i < list.Count; i++)
            {
                MaskPart p = list[i];
                if (p.readOnly) continue;
                if (best < 0) best = i;
                if (caret >= p.offset) best = i;
            }
            if (best >= 0) SelectPart(best);
        }

        public void SelectNextEditableItem()
        {
            for (int i = selectedIndex + 1; i < list.Count; i++)
                if (!list[i].readOnly) { SelectPart(i); return; }
            SelectPart(selectedIndex);
        }

        public void SelectPrevEditableItem()
        {
            for (int i = selectedIndex - 1; i >= 0; i--)
                if (!list[i].readOnly) { SelectPart(i); return; }
            SelectPart(selectedIndex);
        }

        public void SelectFirstEditableItem() => SelectPart(FirstEditable());

        public void SelectLastEditableItem()
        {
            for (int i = list.Count - 1; i >= 0; i--)
                if (!list[i].readOnly) { SelectPart(i); return; }
        }

        /// <summary>Selects the first editable part that starts at or after the caret.</summary>
        public void SelectNextEditableItemFromCurrentCaret()
        {
            int caret = TextBoxItem.SelectionStart;
            for (int i = 0; i < list.Count; i++)
                if (!list[i].readOnly && list[i].offset >= caret) { SelectPart(i); return; }
            SelectLastEditableItem();
        }

        public void RestoreSelectedItem() => SelectPart(selectedIndex);

        /// <summary>Backspace sets the part back to its smallest value.</summary>
        public bool ResetOnDelPartValue(MaskPart part, char key)
        {
            if (key != '\b') return false;
            part.value = part.min;
            keyCounter = 0;
            return true;
        }

        /// <summary>Builds the date from the parts; a day past the month's end becomes its last day.</summary>
        protected DateTime DateFromParts()
        {
            Calendar cal = DateCalendar;
            DateTime current = value;
            int year = cal.GetYear(current), month = cal.GetMonth(current), day = cal.GetDayOfMonth(current);
            int hour = current.Hour, minute = current.Minute, second = current.Second, ms = current.Millisecond;
            bool pm = hour >= 12;
            foreach (MaskPart p in list)
            {
                switch (p.type)
                {
                    case PartTypes.year: year = p.len == 2 ? cal.GetYear(current) / 100 * 100 + p.value % 100 : p.value; break;
                    case PartTypes.month: case PartTypes.MonthName: month = p.value; break;
                    case PartTypes.day: day = p.value; break;
                    case PartTypes.h24: hour = p.value; break;
                    case PartTypes.h12: hour = p.value % 12 + (pm ? 12 : 0); break;
                    case PartTypes.minutes: minute = p.value; break;
                    case PartTypes.seconds: second = p.value; break;
                    case PartTypes.miliseconds: ms = (int)(p.value * Math.Pow(10, 3 - p.len)); break;
                    case PartTypes.AmPm: if (p.value == 1 && hour < 12) hour += 12; else if (p.value == 0 && hour >= 12) hour -= 12; break;
                }
            }
            year = Math.Max(cal.GetYear(cal.MinSupportedDateTime), Math.Min(cal.GetYear(cal.MaxSupportedDateTime), year));
            month = Math.Max(1, Math.Min(cal.GetMonthsInYear(year), month));
            day = Math.Max(1, Math.Min(cal.GetDaysInMonth(year, month), day));
            return cal.ToDateTime(year, month, day, hour, minute, second, ms);
        }

        /// <summary>Types a digit into a numeric part; true when the part is full.</summary>
        protected virtual bool HandleKeyPress(MaskPart part, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar)) return false;
            int digit = e.KeyChar - '0';
            if (digit < 0 || digit > 9) digit = (int)char.GetNumericValue(e.KeyChar);
            keyCounter++;
            int next = keyCounter == 1 ? digit : part.value * 10 + digit;
            if (part.type != PartTypes.year && next > part.max)
            {
                next = digit;
                keyCounter = 1;
            }
            part.value = next;
            return keyCounter >= part.len;
        }

        protected virtual void HandleKeyPressDay(MaskPart part, KeyPressEventArgs e) => HandleKeyPress(part, e);

        protected virtual void HandleMonthKeyPress(KeyPressEventArgs e, MaskPart part) => HandleKeyPress(part, e);

        public virtual void KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.Handled || list.Count == 0) return;
            MaskPart part = list[selectedIndex];
            if ("\\/-:,.".IndexOf(e.KeyChar) > -1)
            {
                if (EnableKeyNavigation) SelectNextEditableItem();
                e.Handled = true;
                return;
            }
            if (part.readOnly || !char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
                return;
            }
            if (selectedIndex != oldSelectedIndex)
            {
                keyCounter = 0;
                oldSelectedIndex = selectedIndex;
            }
            bool full;
            if (ResetOnDelPartValue(part, e.KeyChar)) full = false;
            else if (part.type == PartTypes.day) { int before = keyCounter; HandleKeyPressDay(part, e); full = keyCounter >= 2 || keyCounter == before; }
            else if (part.type == PartTypes.month) { int before = keyCounter; HandleMonthKeyPress(e, part); full = keyCounter >= 2 || keyCounter == before; }
            else full = HandleKeyPress(part, e);
            e.Handled = true;
            if (part.type == PartTypes.year && !full)
            {
                // a year is shown as typed until it is complete
                RenderText();
                return;
            }
            try
            {
                Value = DateFromParts();
            }
            catch (ArgumentOutOfRangeException)
            {
                FillCollectionWithValues(list, value, Mask);
            }
            if (full && AutoSelectNextPart)
            {
                keyCounter = 0;
                SelectNextEditableItem();
            }
            else RestoreSelectedItem();
        }

        /// <summary>Left/Right move between parts, Up/Down change the selected part.</summary>
        public virtual void KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled || list.Count == 0) return;
            switch (e.KeyCode)
            {
                case Keys.Left:
                case Keys.Right:
                    if (!EnableKeyNavigation || e.Shift) return;
                    bool forward = (e.KeyCode == Keys.Right) != (TextBoxItem.HostedControl.RightToLeft == RightToLeft.Yes && TextBoxItem.RightToLeft);
                    if (forward) SelectNextEditableItem(); else SelectPrevEditableItem();
                    keyCounter = 0;
                    e.Handled = true;
                    break;
                case Keys.Home:
                    SelectFirstEditableItem(); keyCounter = 0; e.Handled = true;
                    break;
                case Keys.End:
                    SelectLastEditableItem(); keyCounter = 0; e.Handled = true;
                    break;
                case Keys.Up:
                case Keys.Down:
                    Step(e.KeyCode == Keys.Up ? 1 : -1);
                    e.Handled = true;
                    break;
                case Keys.Delete:
                    e.Handled = true;
                    break;
            }
        }

        private void Step(int delta)
        {
            MaskPart part = list[selectedIndex];
            Calendar cal = DateCalendar;
            DateTime v = value;
            try
            {
                switch (part.type)
                {
                    case PartTypes.year: v = cal.AddYears(v, delta); break;
                    case PartTypes.month: case PartTypes.MonthName: v = cal.AddMonths(v, delta); break;
                    case PartTypes.day: case PartTypes.DayName: v = v.AddDays(delta); break;
                    case PartTypes.h12: case PartTypes.h24: v = v.AddHours(delta); break;
                    case PartTypes.minutes: v = v.AddMinutes(delta); break;
                    case PartTypes.seconds: v = v.AddSeconds(delta); break;
                    case PartTypes.AmPm: v = v.AddHours(v.Hour < 12 ? 12 : -12); break;
                    default: return;
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
            }
            keyCounter = 0;
            Value = v;
        }

        /// <summary>Reads the typed text back into the date; false when it is not a date of the mask.</summary>
        public virtual bool Validate(string stringValue)
        {
            if (string.IsNullOrEmpty(stringValue)) return false;
            if (stringValue == ToString()) return true;
            if (CalendarDates.TryParse(stringValue, Culture, out DateTime parsed))
            {
                Value = parsed;
                return true;
            }
            return false;
        }
    }

    /// <summary>The masked text box of a date picker; Provider does the editing.</summary>
    public class RadMaskedEditBoxElement : RadTextBoxElement
    {
        private IMaskProvider provider;

        internal RadMaskedEditBoxElement(TextBox textBox) : base(textBox)
        {
            textBox.MouseUp += (s, e) => (provider as MaskDateTimeProvider)?.SelectPartAtCaret();
        }

        internal RadDateTimePicker Picker { get; set; }
        internal bool ShowsNull => Picker != null && Picker.NullableValue == null;

        public IMaskProvider Provider
        {
            get => provider;
            set
            {
                if (provider is MaskDateTimeProvider oldDate) oldDate.ValueChanged -= ProviderValueChanged;
                provider = value;
                if (provider is MaskDateTimeProvider date)
                {
                    date.ValueChanged += ProviderValueChanged;
                    if (Picker != null)
                    {
                        date.SetValueSilently(Picker.Value);
                        Picker.RefreshText();
                    }
                }
            }
        }

        private void ProviderValueChanged(object sender, EventArgs e)
        {
            if (Picker != null && provider?.Value is DateTime d) Picker.SetValueFromEditor(d);
        }

        /// <summary>Key press typed into the hosted text box (after the picker's own handlers).</summary>
        internal void HandleKeyPress(object sender, KeyPressEventArgs e)
        {
            if (provider == null) return;
            if (e.KeyChar == '\t' || e.KeyChar == '\r' || e.KeyChar == (char)27) return;
            if (ShowsNull && char.IsDigit(e.KeyChar) && provider is MaskDateTimeProvider date)
            {
                // typing into an empty picker starts from the last date it had
                Picker.SetValueFromEditor((DateTime)date.Value);
                date.SelectFirstEditableItem();
            }
            provider.KeyPress(sender, e);
            e.Handled = true;
        }
    }
}
