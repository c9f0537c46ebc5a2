namespace CalneRex.UI
{
    public partial class SMSResultForm
    {
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadPanel FilterPanel;
        private Telerik.WinControls.UI.RadDateTimePicker ToDateTimePicker;
        private Telerik.WinControls.UI.RadDateTimePicker FromDateTimePicker;
        private Telerik.WinControls.UI.RadTextBox MobileTextBox;
        private Telerik.WinControls.UI.RadLabel SearchByVoucherDateFromLabel;
        private Telerik.WinControls.UI.RadLabel SaerchByVoucherDateToLabel;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private Telerik.WinControls.UI.RadLabel SearchByVoucherItemDescriptionLabel;
        private Telerik.WinControls.UI.RadButton HelpBtn;
        private Telerik.WinControls.UI.RadButton ExcellExportButton;
        private Telerik.WinControls.UI.RadGridView SMSResultGridView;
        private System.Windows.Forms.Panel panel2;
        public Telerik.WinControls.UI.RadProgressBar ExcellprogressBar;
        private Telerik.WinControls.UI.RadButton fromDateClearDateButton;
        private System.Windows.Forms.Label txtLabel;
        private System.Windows.Forms.ImageList imageList1;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
