// Stand-in for Telerik UI for WinForms: RadDateTimePicker, a masked date text box with a drop-down
// calendar. Dates are shown and typed in the culture's calendar (Persian for the program's culture);
// Value is the DateTime, NullableValue is null when the picker is empty.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Builds the picker from a WinForms TextBox and a Button side by side, with the calendar in a
    /// ToolStripDropDown, instead of drawing it through Telerik's element tree. ThemeName is only
    /// stored and applies no theme, unlike Telerik, where setting it restyles the picker. BeginInit
    /// and EndInit do nothing.
    /// </summary>
    public enum EditorType { Default, MaskedEditBox }

    /// <summary>The drop-down part of a date picker: a calendar.</summary>
    public class RadDateTimePickerCalendar
    {
        internal RadDateTimePickerCalendar(RadCalendar calendar) { Calendar = calendar; }
        public RadCalendar Calendar { get; }
    }

    /// <summary>Element of a date picker: [0] the masked text box element, [1] BorderPrimitive.</summary>
    public class RadDateTimePickerElement : LightVisualElement
    {
        private readonly RadDateTimePicker owner;

        internal RadDateTimePickerElement(RadDateTimePicker owner, RadMaskedEditBoxElement textBoxElement)
        {
            this.owner = owner;
            TextBoxElement = textBoxElement;
            Children.Add(textBoxElement);
            Children.Add(new BorderPrimitive());
        }

        public RadMaskedEditBoxElement TextBoxElement { get; }
        public RadDateTimePickerCalendar GetCurrentBehavior() => owner.CalendarBehavior;
        public override string Text { get => owner.Text; set => owner.Text = value; }
    }

    public class RadDateTimePicker : Control, ISupportInitialize
    {
        private readonly ControlTree tree;
        private readonly TextBox textBox;
        private readonly Button dropButton;
        private readonly RadMaskedEditBoxElement maskElement;
        private readonly RadCalendar calendar;
        private ToolStripDropDown dropDown;
        private DateTime value = DateTime.Now;
        private bool isNull;
        private CultureInfo culture;
        private DateTimePickerFormat format = DateTimePickerFormat.Long;
        private string customFormat = "";
        private bool readOnly;

        public RadDateTimePicker()
        {
            textBox = new TextBox { BorderStyle = BorderStyle.FixedSingle };
            dropButton = new Button { Text = "▼", FlatStyle = FlatStyle.Flat, TabStop = false, Font = new Font(FontFamily.GenericSansSerif, 7f) };
            dropButton.FlatAppearance.BorderSize = 1;
            Controls.Add(textBox);
            Controls.Add(dropButton);
            maskElement = new RadMaskedEditBoxElement(textBox) { Picker = this };
            tree = new ControlTree(this, new RadDateTimePickerElement(this, maskElement), OnElementChanged);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            calendar = new RadCalendar();
            CalendarBehavior = new RadDateTimePickerCalendar(calendar);
            maskElement.Provider = new MaskDateTimeProvider(CurrentMask(), Culture, maskElement);

            textBox.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled) HandleEditorKeyDown(e); };
            textBox.KeyPress += (s, e) => { OnKeyPress(e); if (!readOnly) maskElement.HandleKeyPress(s, e); else e.Handled = true; };
            textBox.KeyUp += (s, e) => OnKeyUp(e);
            textBox.Leave += (s, e) => ValidateText();
            textBox.Click += (s, e) => OnClick(e);
            dropButton.Click += (s, e) => ToggleDropDown();
            calendar.DayClicked += (s, e) => CloseFromCalendar(calendar.SelectedDate);
            calendar.TodayClicked += (s, e) => CloseFromCalendar(null);
            calendar.ClearClicked += (s, e) => { SetToNullValue(); CloseDropDown(); };
            Size = new Size(164, 20);
            RefreshText();
        }

        public RadDateTimePickerElement DateTimePickerElement => (RadDateTimePickerElement)tree.Main;
        internal RadDateTimePickerCalendar CalendarBehavior { get; }
        public RadElement GetChildAt(int index) => tree.Root.GetChildAt(index);
        public string ThemeName { get; set; }
        public EditorType EditorType { get; set; } = EditorType.MaskedEditBox;
        public bool WrapText { get; set; }
        public string NullText { get; set; } = "";
        public DateTime MinDate { get; set; } = new DateTime(1900, 1, 1);
        public DateTime MaxDate { get; set; } = new DateTime(9998, 12, 31);

        public CultureInfo Culture
        {
            get => culture ?? CultureInfo.CurrentCulture;
            set { culture = value; calendar.Culture = value; ResetProvider(); }
        }

        public DateTimePickerFormat Format { get => format; set { format = value; ResetProvider(); } }
        public string CustomFormat { get => customFormat; set { customFormat = value ?? ""; ResetProvider(); } }
        /// <summary>Format used when Format is Custom and no CustomFormat is given.</summary>
        public string FormatString { get; set; }

        public bool ReadOnly
        {
            get => readOnly;
            set { readOnly = value; textBox.ReadOnly = value; dropButton.Enabled = !value; }
        }

        public event EventHandler ValueChanged;

        /// <summary>The date; when the picker is empty the last date it had.</summary>
        public DateTime Value
        {
            get => value;
            set => SetValue(value, false);
        }

        public DateTime? NullableValue
        {
            get => isNull ? (DateTime?)null : value;
            set
            {
                if (value.HasValue) SetValue(value.Value, false);
                else SetToNullValue();
            }
        }

        public void SetToNullValue()
        {
            if (isNull) { RefreshText(); return; }
            isNull = true;
            RefreshText();
            OnValueChanged(EventArgs.Empty);
        }

        /// <summary>The shown text; setting it reads a date typed in the picker's culture.</summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get => textBox.Text;
            set
            {
                if (CalendarDates.TryParse(value, Culture, out DateTime d)) SetValue(d, false);
                else if (string.IsNullOrEmpty(value)) SetToNullValue();
            }
        }

        private void SetValue(DateTime v, bool fromEditor)
        {
            // dates typed part by part pass through other dates; they are held to MinDate/MaxDate when the picker is left
            if (!fromEditor && v < MinDate) v = MinDate;
            if (!fromEditor && v > MaxDate) v = MaxDate;
            if (v == value && !isNull)
            {
                if (!fromEditor) RefreshText();
                return;
            }
            value = v;
            isNull = false;
            if (!fromEditor) RefreshText();
            OnValueChanged(EventArgs.Empty);
        }

        internal void SetValueFromEditor(DateTime v)
        {
            bool wasNull = isNull;
            SetValue(v, true);
            if (wasNull) RefreshText();
        }

        protected virtual void OnValueChanged(EventArgs e) => ValueChanged?.Invoke(this, e);

        private string CurrentMask()
        {
            DateTimeFormatInfo f = Culture.DateTimeFormat;
            switch (format)
            {
                case DateTimePickerFormat.Short: return f.ShortDatePattern;
                case DateTimePickerFormat.Time: return f.LongTimePattern;
                case DateTimePickerFormat.Custom:
                    if (!string.IsNullOrEmpty(customFormat)) return customFormat;
                    return string.IsNullOrEmpty(FormatString) ? f.ShortDatePattern : FormatString;
                default: return f.LongDatePattern;
            }
        }

        /// <summary>A new default editing provider after the format or culture changed.</summary>
        private void ResetProvider()
        {
            if (maskElement == null) return;
            maskElement.Provider = new MaskDateTimeProvider(CurrentMask(), Culture, maskElement);
            RefreshText();
        }

        /// <summary>Shows the value (or nothing when empty) through the editing provider.</summary>
        internal void RefreshText()
        {
            if (isNull)
            {
                textBox.Text = NullText ?? "";
                return;
            }
            if (maskElement.Provider is MaskDateTimeProvider p)
            {
                p.SetValueSilently(value);
                textBox.Text = p.ToString();
                if (textBox.Focused) p.RestoreSelectedItem();
            }
            else
            {
                textBox.Text = CalendarDates.Format(value, CurrentMask(), Culture);
            }
        }

        private void ValidateText()
        {
            if (readOnly) return;
            string text = textBox.Text;
            IMaskProvider provider = maskElement.Provider;
            if (provider == null) return;
            if (string.IsNullOrEmpty(text))
            {
                if (provider.Validate(text)) SetToNullValue();
                else RefreshText();
                return;
            }
            if (!isNull && provider.Validate(text) && provider.Value is DateTime d)
            {
                SetValue(d, false);
                if (value != d) RefreshText();
            }
            else RefreshText();
        }

        private void HandleEditorKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || e.Alt && e.KeyCode == Keys.Down)
            {
                ToggleDropDown();
                e.Handled = true;
                return;
            }
            if (readOnly) return;
            if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && textBox.SelectionLength == textBox.TextLength && textBox.TextLength > 0)
            {
                // clearing the whole text empties the picker
                SetToNullValue();
                e.Handled = e.SuppressKeyPress = true;
                return;
            }
            if (isNull) return;
            (maskElement.Provider)?.KeyDown(textBox, e);
            if (e.Handled && e.KeyCode == Keys.Delete) e.SuppressKeyPress = true;
        }

        private void ToggleDropDown()
        {
            if (dropDown != null && dropDown.Visible) { CloseDropDown(); return; }
            if (readOnly || !Enabled) return;
            calendar.RightToLeft = RightToLeft == RightToLeft.Yes ? RightToLeft.Yes : RightToLeft.No;
            calendar.Font = Font;
            calendar.SelectedDate = value;
            calendar.Size = new Size(Math.Max(Width, 230), 210 + (calendar.ShowFooter ? 28 : 0));
            if (dropDown == null)
            {
                dropDown = new ToolStripDropDown { Padding = Padding.Empty, AutoClose = true };
                var host = new ToolStripControlHost(calendar) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = calendar.Size };
                dropDown.Items.Add(host);
            }
            else
            {
                dropDown.Items[0].Size = calendar.Size;
            }
            int x = RightToLeft == RightToLeft.Yes ? Width - calendar.Width : 0;
            dropDown.Show(this, new Point(x, Height));
            calendar.Focus();
        }

        private void CloseFromCalendar(DateTime? date)
        {
            if (date.HasValue) SetValue(date.Value, false);
            else if (isNull) SetValue(value, false);
            CloseDropDown();
        }

        private void CloseDropDown()
        {
            if (dropDown != null && dropDown.Visible) dropDown.Close();
            textBox.Focus();
        }

        private void OnElementChanged(RadElement element, string property)
        {
            if (element == tree.Main && property == "RightToLeft") RightToLeft = element.RightToLeft ? RightToLeft.Yes : RightToLeft.No;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int buttonWidth = 18;
            int h = Math.Max(textBox.PreferredHeight, 4);
            textBox.Height = h;
            bool rtl = RightToLeft == RightToLeft.Yes;
            textBox.SetBounds(rtl ? buttonWidth : 0, 0, Math.Max(0, Width - buttonWidth), h);
            dropButton.SetBounds(rtl ? 0 : Width - buttonWidth, 0, buttonWidth, h);
        }

        protected override Size DefaultSize => new Size(164, 20);

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            PerformLayout();
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            PerformLayout();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            textBox.Focus();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            textBox.Enabled = dropButton.Enabled = Enabled;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
