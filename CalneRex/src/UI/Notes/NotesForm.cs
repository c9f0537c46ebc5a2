/*
 * Edits one note's date, time and description and saves it through NotesDll. The Load handler
 * first sets both pickers to now. When the received id is positive, it then overwrites them with
 * the stored note. Submit needs a non-empty description. It then builds a NotesInfo carrying the
 * id and the picked time reduced to a TimeSpan. The form closes only when SaveNots returns true.
 */
using System;
using CalneRex.Dal;
using Telerik.WinControls.UI;
using System.Drawing;
using System.Windows.Forms;
using CalneRex.Common;
using CalneRex.Bll;
using System.Collections.Generic;

namespace CalneRex.UI.Notes
{
    public partial class NotesForm : RadForm
    {
        private int recievedId;

        public NotesForm(int recievedId)
        {
            InitializeComponent();
            this.recievedId = recievedId;
            SetDateFormat();
            SetTime();
            SetKeyShortCuts();
        }

        private void SetKeyShortCuts()
        {
            SubmitButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            CancelButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
        }

        private void SetTime()
        {
        }

        private void SetDateFormat()
        {
            // The picker is wrapped in an array because SetDateTimePickerFormat takes an array of
            // pickers.
            RadDateTimePicker[] lstdate = { DateDateTimePicker };
            CommonUtile.SetDateTimePickerFormat(lstdate);
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LoadNoteById()
        {
            // An id of zero or less skips loading, so the current date and time set in Load stay
            // in place.
            if (recievedId > 0)
            {
                List<NotesInfoClass> lst = new NotesDll().LoadNotes(recievedId);
                if (lst != null)
                {
                    DateDateTimePicker.Value = lst[0].NotesDate;
                    // Hours 9 and minutes 5 give "9:5", which Convert.ToDateTime reads as today at
                    // 09:05; the seconds are dropped.
                    TimeDateTimePicker.Value = Convert.ToDateTime( lst[0].NotesTime.Hours+":"+ lst[0].NotesTime.Minutes);
                    DescriptionTextBox.Text = lst[0].NotesDesc;
                }
            }
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // IsNullOrEmpty lets a description of only spaces through.
            if (string.IsNullOrEmpty(DescriptionTextBox.Text))
            {
                this.ActiveControl = DescriptionTextBox;
                CommonUtile.ShowBallon(SubmitButton, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return;
            }

            NotesInfo m = new NotesInfo
            {
                NotesId = recievedId,
                NotesDate = DateDateTimePicker.Value,
                NotesTime = DateTimeToTimeSpan(TimeDateTimePicker.Value),
                NotesDesc = DescriptionTextBox.Text
            };

           
            if (new NotesDll().SaveNots(m))
            {
                CommonUtile.ShowBallon(SubmitButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                this.Close();
            }
            else
                CommonUtile.ShowBallon(SubmitButton, CommonBll.UnSuccessfulMessage, ToolTipIcon.Error);

        }

        /// <summary>
        /// Only the time of day is kept, with zero days: 14:30:15.250 becomes a TimeSpan of
        /// 14:30:15.250. A null picker value gives TimeSpan.Zero.
        /// </summary>
        private TimeSpan DateTimeToTimeSpan(DateTime? ts)
        {
            if (!ts.HasValue)
                return TimeSpan.Zero;

            return new TimeSpan(0, ts.Value.Hour, ts.Value.Minute, ts.Value.Second,ts.Value.Millisecond);
        }

        private void NotesForm_Load(object sender, EventArgs e)
        {
            this.Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
            new TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(DateDateTimePicker);
            // These defaults are set before LoadNoteById so that a stored note can replace them.
            DateDateTimePicker.Value = DateTime.Now;
            TimeDateTimePicker.Value = DateTime.Now;
            LoadNoteById();
        }

        private void DescriptionTextBox_Enter(object sender, EventArgs e)
        {
            // This runs every time the description box gets focus.
            CommonUtile.SetPersianLanguage();
        }

     
    }
}
