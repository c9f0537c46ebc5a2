namespace CalneRex.UI
{
    partial class DebtorsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadPanel FilterPanel;
        private Telerik.WinControls.UI.RadTextBox SearchByFamilyTextBox;
        private Telerik.WinControls.UI.RadLabel SearchByFamilyLabel;
        private Telerik.WinControls.UI.RadTextBox SearchByNationalCodeTextBox;
        private Telerik.WinControls.UI.RadLabel SearchByNationalCodeLabel;
        private Stimulsoft.Report.StiReport WarningLetterStiReport;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private Telerik.WinControls.UI.RadCheckBox creditChk;
        private Telerik.WinControls.UI.RadCheckBox debitChk;
        private Telerik.WinControls.UI.RadButton ExcellExportButton;
        private Telerik.WinControls.UI.RadButton SendSMSButton;
        private Telerik.WinControls.UI.RadButton WarningLetterButton;
        private Telerik.WinControls.UI.RadTextBox srchAddressTextBox;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDropDownList BranchGuildDropDownList;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadButton ClearBranchGuildButton;
        private Telerik.WinControls.UI.RadButton HelpBtn;
        private Telerik.WinControls.UI.RadButton ElectronicPaymentButton;
        private Telerik.WinControls.UI.RadProgressBar ExcellprogressBar;
        private System.Windows.Forms.Panel panel3;
        public Telerik.WinControls.UI.RadProgressBar WorkProgressBar;
        private Telerik.WinControls.UI.RadGridView DebtorsGridView;
        private Telerik.WinControls.UI.RadTextBox postalCodeTextBox;
        private Telerik.WinControls.UI.RadLabel radLabel2;
    }
}
