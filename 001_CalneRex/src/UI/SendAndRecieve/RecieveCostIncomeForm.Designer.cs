namespace CalneRex.UI.SendAndRecieve
{
    partial class RecieveCostIncomeForm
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

        private Telerik.WinControls.UI.RadPanel DegreeButtonsPanel;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadButton ClearDateButton;
        private Telerik.WinControls.UI.RadDateTimePicker VoucherDateToDateTimePicker;
        private Telerik.WinControls.UI.RadDateTimePicker VoucherDateFromDateTimePicker;
        private Telerik.WinControls.UI.RadLabel SearchByVoucherDateFromLabel;
        private Telerik.WinControls.UI.RadLabel SaerchByVoucherDateToLabel;
        private System.Windows.Forms.Panel panel4;
        private Telerik.WinControls.UI.RadButton PrinButton;
        private Stimulsoft.Report.StiReport CostIncomeChartStiReport;
        private Telerik.WinControls.UI.RadButton PrintChartButton;
        private Telerik.WinControls.UI.RadButton uSearchButton;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel7;
        private Telerik.WinControls.UI.RadGridView CostGridView;
        private Telerik.WinControls.UI.RadGridView IncomeGridView;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label CostAmountLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label IncomeAmountLabel;
        private System.Windows.Forms.ComboBox FinancialYearCmb;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private System.Windows.Forms.Panel costCenterPanel;
        private Telerik.WinControls.UI.RadDropDownList costCenterDropDownList;
        private Telerik.WinControls.UI.RadLabel costCenterTitleLabel;
    }
}
