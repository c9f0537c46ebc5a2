/*
 * Adapts a Telerik date picker for Persian dates. It sets a Persian mask provider with a
 * yyyy/MM/dd format, gives calendar parts the B Yekan font, wires the today button, and blocks the
 * backspace and dot keys. CustomizeTelerikDatePicker must run first, because it stores the picker
 * that the today-button handler later sets. A navigating handler moves the calendar's start date
 * forward when navigation would leave the view start unchanged.
 */
using System;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace CalneRex.Common
{
    public class TelerikDateTimePickerCustomization
    {
        public RadDateTimePicker Picker { get; set; }
        public void CustomizeTelerikDatePicker(RadDateTimePicker picker)
        {
            this.Picker = picker;
            // Navigating is hooked only when the current behavior is a calendar; the steps further
            // down repeat the same cast without this check.
            var calendarBehavior = picker.DateTimePickerElement.GetCurrentBehavior() as RadDateTimePickerCalendar;
            if (calendarBehavior != null)
                calendarBehavior.Calendar.Navigating += Calendar_Navigating;

            // The mask uses the thread's current culture, so date text follows whatever culture is
            // active at setup time.
            picker.DateTimePickerElement.TextBoxElement.Provider = new PersianMaskDateTimeProvider("yyyy/MM/dd", Thread.CurrentThread.CurrentCulture, picker.DateTimePickerElement.TextBoxElement);

            System.Drawing.Font f = new System.Drawing.Font("B Yekan", 9f);
            RadDateTimePickerCalendar behavior = picker.DateTimePickerElement.GetCurrentBehavior() as RadDateTimePickerCalendar;

            RadCalendar calendar = behavior.Calendar;
            picker.KeyPress += Picker_KeyPress;
            calendar.ShowFooter = true;
            calendar.TodayButton.Click += TodayButton_Click;
            calendar.TodayButton.Font = new Font("B Yekan", 8);
            calendar.ClearButton.Font = new Font("B Yekan", 8);

            RadCalendarElement ca = calendar.CalendarElement;
            ca.CalendarNavigationElement.Font = f;
            MonthViewElement monthView = behavior.Calendar.CalendarElement.CalendarVisualElement as MonthViewElement;

            foreach (RadItem el in monthView.TableElement.Children)
            {
                el.Font = new Font("B Yekan", 8);
            }
        }

        private void Picker_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking these keys as handled stops the picker from processing a backspace or a dot
            // that is typed in.
            if (e.KeyChar == Convert.ToChar(Keys.Back) || e.KeyChar == '.')
            { e.Handled = true; }
        }

        private void TodayButton_Click(object sender, EventArgs e)
        {
            // Sets the stored picker to the current local date and time, including the time of
            // day.
            Picker.Value = DateTime.Now;
        }

        private void Calendar_Navigating(object sender, CalendarNavigatingEventArgs e)
        {

            RadCalendar calendar = sender as RadCalendar;
            // Both dates are compared as current-culture short date strings, so only the date part
            // counts.
            if (calendar.DefaultView.ViewStartDate.ToShortDateString() == e.StartDate.ToShortDateString())
            {
                // If the requested start equals the shown start, jump a month and a day ahead,
                // then step one day at a time until the month part changes.
                e.StartDate = e.StartDate.AddMonths(1).AddDays(1);
                // Substring(5, 2) reads the two characters after a yyyy/ prefix, which are the
                // month digits only when the short date layout is yyyy/MM/dd.
                while (calendar.DefaultView.ViewStartDate.ToShortDateString().Substring(5, 2) == e.StartDate.ToShortDateString().Substring(5, 2))
                {
                    //while current month is not what we want to view
                    e.StartDate = e.StartDate.AddDays(1);
                }
            }
        }
        /// <summary>
        /// Gives each child of the month-view table the 8pt B Yekan font again, the same way setup
        /// does.
        /// </summary>
        private void Calendar_ZoomChanged(object sender, CalendarZoomChangedEventArgs e)
        {


            RadCalendar calendar = sender as RadCalendar;
            MonthViewElement monthView = calendar.CalendarElement.CalendarVisualElement as MonthViewElement;

            foreach (RadItem el in monthView.TableElement.Children)
            {
                el.Font = new Font("B Yekan", 8);
            }
        }


    }
}
