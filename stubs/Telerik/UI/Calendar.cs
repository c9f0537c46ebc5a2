// Stand-in for Telerik UI for WinForms: RadCalendar, a month view drawn in the culture's calendar
// (Persian for the program's culture), with navigation, day selection and Today/Clear footer buttons.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class CalendarNavigatingEventArgs : CancelEventArgs
    {
        public CalendarNavigatingEventArgs(DateTime startDate) { StartDate = startDate; }
        public DateTime StartDate { get; set; }
    }

    public delegate void CalendarNavigatingEventHandler(object sender, CalendarNavigatingEventArgs e);

    public class CalendarZoomChangedEventArgs : EventArgs { }

    /// <summary>The month on show.</summary>
    public class CalendarView
    {
        internal CalendarView() { }
        /// <summary>First day of the month on show.</summary>
        public DateTime ViewStartDate { get; internal set; }
        public DateTime ViewEndDate { get; internal set; }
    }

    /// <summary>A day (or day-name) cell of the month view; its Font is used to draw it.</summary>
    public class CalendarCellElement : LightVisualElement
    {
        public DateTime Date { get; internal set; }
        public bool OtherMonth { get; internal set; }
        internal Rectangle Bounds { get; set; }
    }

    public class CalendarTableElement : LightVisualElement { }

    public class CalendarVisualElement : LightVisualElement { }

    public class MonthViewElement : CalendarVisualElement
    {
        public MonthViewElement()
        {
            TableElement = new CalendarTableElement();
            Children.Add(TableElement);
        }

        public CalendarTableElement TableElement { get; }
    }

    public class CalendarNavigationElement : LightVisualElement { }

    public class RadCalendarElement : LightVisualElement
    {
        public RadCalendarElement()
        {
            CalendarNavigationElement = new CalendarNavigationElement();
            CalendarVisualElement = new MonthViewElement();
            Children.Add(CalendarNavigationElement);
            Children.Add(CalendarVisualElement);
        }

        public CalendarNavigationElement CalendarNavigationElement { get; }
        public CalendarVisualElement CalendarVisualElement { get; }
    }

    /// <summary>Texts of the calendar buttons; a program may install its own provider.</summary>
    public class CalendarLocalizationProvider
    {
        private static CalendarLocalizationProvider current = new CalendarLocalizationProvider();

        public static CalendarLocalizationProvider CurrentProvider
        {
            get => current;
            set => current = value ?? new CalendarLocalizationProvider();
        }

        public virtual string GetLocalizedString(string id)
        {
            switch (id)
            {
                case "CalendarTodayButton": return "Today";
                case "CalendarClearButton": return "Clear";
                default: return "";
            }
        }
    }

    public class RadCalendar : Control, ISupportInitialize
    {
        private const int Rows = 6, Cols = 7;
        private readonly CalendarView view = new CalendarView();
        private readonly CalendarCellElement[] dayCells = new CalendarCellElement[Rows * Cols];
        private readonly CalendarCellElement[] headerCells = new CalendarCellElement[Cols];
        private CultureInfo culture;
        private DateTime selectedDate = DateTime.Today;
        private Rectangle prevRect, nextRect, titleRect, todayRect, clearRect;
        private bool showFooter;

        public RadCalendar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            CalendarElement = new RadCalendarElement();
            var table = ((MonthViewElement)CalendarElement.CalendarVisualElement).TableElement;
            for (int i = 0; i < Cols; i++) { headerCells[i] = new CalendarCellElement(); table.Children.Add(headerCells[i]); }
            for (int i = 0; i < dayCells.Length; i++) { dayCells[i] = new CalendarCellElement(); table.Children.Add(dayCells[i]); }
            TodayButton = new RadButtonElement();
            ClearButton = new RadButtonElement();
            BackColor = SystemColors.Window;
            Size = new Size(240, 220);
            ShowView(DateTime.Today);
        }

        public RadCalendarElement CalendarElement { get; }
        public CalendarView DefaultView => view;
        public RadButtonElement TodayButton { get; }
        public RadButtonElement ClearButton { get; }
        public bool ShowFooter { get => showFooter; set { showFooter = value; PerformLayout(); Invalidate(); } }

        public CultureInfo Culture
        {
            get => culture ?? CultureInfo.CurrentCulture;
            set { culture = value; ShowView(selectedDate); }
        }

        private Calendar Cal => CalendarDates.CalendarOf(Culture);

        public DateTime SelectedDate
        {
            get => selectedDate;
            // Setting this raises no SelectionChanging or SelectionChanged event in this stub,
            // unlike Telerik's RadCalendar, and no SelectedDates collection is kept alongside it.
            set
            {
                if (selectedDate == value) return;
                selectedDate = value;
                ShowView(value);
            }
        }

        public event CalendarNavigatingEventHandler Navigating;
        /// <summary>Raised when a day is clicked (the date picker closes its drop-down).</summary>
        internal event EventHandler DayClicked;
        internal event EventHandler TodayClicked;
        internal event EventHandler ClearClicked;

        private DateTime MonthStart(DateTime date)
        {
            Calendar cal = Cal;
            return cal.ToDateTime(cal.GetYear(date), cal.GetMonth(date), 1, 0, 0, 0, 0);
        }

        private void ShowView(DateTime date)
        {
            Calendar cal = Cal;
            DateTime start = MonthStart(date);
            view.ViewStartDate = start;
            view.ViewEndDate = start.AddDays(cal.GetDaysInMonth(cal.GetYear(start), cal.GetMonth(start)) - 1);
            DayOfWeek first = Culture.DateTimeFormat.FirstDayOfWeek;
            int lead = ((int)start.DayOfWeek - (int)first + 7) % 7;
            DateTime gridStart = start.AddDays(-lead);
            for (int i = 0; i < dayCells.Length; i++)
            {
                DateTime d = gridStart.AddDays(i);
                dayCells[i].Date = d;
                dayCells[i].OtherMonth = d < view.ViewStartDate || d > view.ViewEndDate;
                dayCells[i].Text = cal.GetDayOfMonth(d).ToString(Culture);
            }
            for (int i = 0; i < Cols; i++)
            {
                var dow = (DayOfWeek)(((int)first + i) % 7);
                string name = Culture.DateTimeFormat.GetAbbreviatedDayName(dow);
                headerCells[i].Text = string.IsNullOrEmpty(name) ? dow.ToString().Substring(0, 2) : name;
            }
            Invalidate();
        }

        /// <summary>Moves to another month; handlers of Navigating may change or cancel the move.</summary>
        private void Navigate(int months)
        {
            DateTime target;
            try { target = Cal.AddMonths(view.ViewStartDate, months); }
            catch (ArgumentException) { return; }
            var e = new CalendarNavigatingEventArgs(target);
            Navigating?.Invoke(this, e);
            if (e.Cancel) return;
            ShowView(e.StartDate);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int nav = Math.Max(24, Font.Height + 8);
            int footer = showFooter ? nav : 0;
            prevRect = new Rectangle(2, 2, nav, nav - 4);
            nextRect = new Rectangle(Width - nav - 2, 2, nav, nav - 4);
            titleRect = new Rectangle(nav + 4, 2, Math.Max(0, Width - 2 * nav - 8), nav - 4);
            int top = nav, bottom = Height - footer;
            int cellW = Math.Max(1, Width / Cols), cellH = Math.Max(1, (bottom - top) / (Rows + 1));
            bool rtl = RightToLeft == RightToLeft.Yes;
            for (int c = 0; c < Cols; c++)
            {
                int x = rtl ? Width - (c + 1) * cellW : c * cellW;
                headerCells[c].Bounds = new Rectangle(x, top, cellW, cellH);
                for (int r = 0; r < Rows; r++)
                    dayCells[r * Cols + c].Bounds = new Rectangle(x, top + (r + 1) * cellH, cellW, cellH);
            }
            int half = Width / 2;
            todayRect = new Rectangle(rtl ? half : 0, bottom + 2, half, Math.Max(0, footer - 4));
            clearRect = new Rectangle(rtl ? 0 : half, bottom + 2, half, Math.Max(0, footer - 4));
            if (rtl) { var t = prevRect; prevRect = nextRect; nextRect = t; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            bool rtl = RightToLeft == RightToLeft.Yes;
            TextFormatFlags center = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine;
            if (rtl) center |= TextFormatFlags.RightToLeft;
            Calendar cal = Cal;
            Font navFont = CalendarElement.CalendarNavigationElement.Font ?? Font;
            string title = CalendarDates.MonthName(cal.GetMonth(view.ViewStartDate), false, Culture) + " " + cal.GetYear(view.ViewStartDate).ToString(Culture);
            TextRenderer.DrawText(g, title, navFont, titleRect, ForeColor, center);
            TextRenderer.DrawText(g, rtl ? "►" : "◄", Font, prevRect, ForeColor, center);
            TextRenderer.DrawText(g, rtl ? "◄" : "►", Font, nextRect, ForeColor, center);
            foreach (CalendarCellElement h in headerCells)
                TextRenderer.DrawText(g, h.Text, h.Font ?? Font, h.Bounds, SystemColors.GrayText, center);
            DateTime today = DateTime.Today;
            foreach (CalendarCellElement d in dayCells)
            {
                Rectangle r = Rectangle.Inflate(d.Bounds, -1, -1);
                if (d.Date == selectedDate.Date)
                    g.FillRectangle(SystemBrushes.Highlight, r);
                else if (d.Date == today)
                    g.DrawRectangle(SystemPens.Highlight, r);
                Color c = d.Date == selectedDate.Date ? SystemColors.HighlightText : d.OtherMonth ? SystemColors.GrayText : ForeColor;
                TextRenderer.DrawText(g, d.Text, d.Font ?? Font, r, c, center);
            }
            if (showFooter)
            {
                DrawButton(g, todayRect, CalendarLocalizationProvider.CurrentProvider.GetLocalizedString("CalendarTodayButton"), TodayButton.Font ?? Font, center);
                DrawButton(g, clearRect, CalendarLocalizationProvider.CurrentProvider.GetLocalizedString("CalendarClearButton"), ClearButton.Font ?? Font, center);
            }
        }

        private void DrawButton(Graphics g, Rectangle r, string text, Font font, TextFormatFlags flags)
        {
            if (r.Width <= 0 || r.Height <= 0) return;
            ControlPaint.DrawButton(g, Rectangle.Inflate(r, -2, 0), ButtonState.Normal);
            TextRenderer.DrawText(g, text, font, r, SystemColors.ControlText, flags);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            if (prevRect.Contains(e.Location)) { Navigate(-1); return; }
            if (nextRect.Contains(e.Location)) { Navigate(1); return; }
            if (showFooter && todayRect.Contains(e.Location))
            {
                TodayButton.OnClick(EventArgs.Empty);
                SelectedDate = DateTime.Today;
                TodayClicked?.Invoke(this, EventArgs.Empty);
                return;
            }
            if (showFooter && clearRect.Contains(e.Location))
            {
                // Clear leaves SelectedDate as it is in this stub; Telerik's RadCalendar clears
                // its selection from the footer's Clear button.
                ClearButton.OnClick(EventArgs.Empty);
                ClearClicked?.Invoke(this, EventArgs.Empty);
                return;
            }
            CalendarCellElement cell = dayCells.FirstOrDefault(c => c.Bounds.Contains(e.Location));
            if (cell == null) return;
            SelectedDate = cell.Date.Date + selectedDate.TimeOfDay;
            DayClicked?.Invoke(this, EventArgs.Empty);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left: case Keys.Right: case Keys.Up: case Keys.Down: case Keys.Enter: case Keys.PageUp: case Keys.PageDown:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            bool rtl = RightToLeft == RightToLeft.Yes;
            switch (e.KeyCode)
            {
                case Keys.Left: SelectedDate = selectedDate.AddDays(rtl ? 1 : -1); break;
                case Keys.Right: SelectedDate = selectedDate.AddDays(rtl ? -1 : 1); break;
                case Keys.Up: SelectedDate = selectedDate.AddDays(-7); break;
                case Keys.Down: SelectedDate = selectedDate.AddDays(7); break;
                case Keys.PageUp: Navigate(-1); break;
                case Keys.PageDown: Navigate(1); break;
                case Keys.Enter: DayClicked?.Invoke(this, EventArgs.Empty); break;
            }
        }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); PerformLayout(); }
        protected override void OnRightToLeftChanged(EventArgs e) { base.OnRightToLeftChanged(e); PerformLayout(); Invalidate(); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
