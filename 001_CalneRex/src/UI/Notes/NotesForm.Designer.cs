namespace CalneRex.UI.Notes
{
    partial class NotesForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadTextBox DescriptionTextBox;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDateTimePicker DateDateTimePicker;
        private Telerik.WinControls.UI.RadLabel PaymentDateLabel;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton CancelButton;
        private Telerik.WinControls.UI.RadButton SubmitButton;
        private Telerik.WinControls.UI.RadTimePicker TimeDateTimePicker;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
