namespace CalneRex.UI
{
    partial class MemberShipPaymentDetailsForm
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

        private Telerik.WinControls.UI.RadLabel PaymentDateLabel;
        private Telerik.WinControls.UI.RadLabel PaymentAmountLabel;
        private Telerik.WinControls.UI.RadTextBox PaymentAmountTextBox;
        private Telerik.WinControls.UI.RadDropDownList PaymentPayForDropDownList;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadTextBox DiscountDescriptionTextBox;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadDropDownList DiscountKindDropDownList;
        private Telerik.WinControls.UI.RadLabel CurrencySymbolLabel;
        private Telerik.WinControls.UI.RadTextBox DiscountMoneyTextBox;
        private Telerik.WinControls.UI.RadTextBox DiscountPercentTextBox;
        private Telerik.WinControls.UI.RadLabel DiscountLabel;
        private Telerik.WinControls.UI.RadLabel SumPaymentAmountLabel;
        private Telerik.WinControls.UI.RadTextBox SumPaymentAmountTextBox;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadTextBox MemberShipPaymentDescriptionTextBox;
        private Telerik.WinControls.UI.RadSeparator radSeparator3;
        private Telerik.WinControls.UI.RadButton AddPaymentButton;
        private Telerik.WinControls.UI.RadPanel GridsPanel;
        private Telerik.WinControls.UI.RadGridView PaymentsGridView;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton CancelButton;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadGridView MemberShipPaymentGridView;
        private Telerik.WinControls.UI.RadDateTimePicker PaymentDateDateTimePicker;
        private System.Windows.Forms.Label RowIndexLabel;
        private System.Windows.Forms.Label BusinessLicenseDescriptionLabel;
        private Telerik.WinControls.UI.RadCheckBox SharingPlanCheckBox;
        private Telerik.WinControls.UI.RadLabel SharingPlanLabel;
        private Telerik.WinControls.UI.RadButton SubmitButton;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel otherCostLabel;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadCheckBox calculateOtherCostCheckBox;
        private Telerik.WinControls.UI.RadLabel radLabel7;
    }
}
