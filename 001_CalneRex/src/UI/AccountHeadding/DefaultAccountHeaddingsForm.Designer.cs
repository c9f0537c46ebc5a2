namespace CalneRex.UI.AccountHeadding
{
    partial class DefaultAccountHeaddingsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadButton DoOperatopmButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private Telerik.WinControls.UI.RadButton HelpBtn;
        private Telerik.WinControls.UI.RadTextBox IncomeTextBox;
        private Telerik.WinControls.UI.RadTextBox CostTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadButton IranUnionPercentBtn;
        private Telerik.WinControls.UI.RadTextBox IranUnionPercentTextBox;
        private System.Windows.Forms.Label label22;
        private Telerik.WinControls.UI.RadButton Union20PercentButton;
        private Telerik.WinControls.UI.RadTextBox Union20PercentTextBox;
        private System.Windows.Forms.Label label19;
        private Telerik.WinControls.UI.RadButton UnionPercentBtn;
        private Telerik.WinControls.UI.RadTextBox UnionPercentTextBox;
        private System.Windows.Forms.Label label18;
        private Telerik.WinControls.UI.RadButton TankhahBtn;
        private Telerik.WinControls.UI.RadTextBox TankhahTextBox;
        private System.Windows.Forms.Label label7;
        private Telerik.WinControls.UI.RadButton AtialVosolBtn;
        private Telerik.WinControls.UI.RadButton RecieveBtn;
        private Telerik.WinControls.UI.RadButton PayBtn;
        private Telerik.WinControls.UI.RadTextBox AtialVosolTextBox;
        private Telerik.WinControls.UI.RadTextBox PayTextBox;
        private Telerik.WinControls.UI.RadTextBox RecieveTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadButton LearnBtn;
        private Telerik.WinControls.UI.RadButton SaleBtn;
        private Telerik.WinControls.UI.RadTextBox SaleTextBox;
        private Telerik.WinControls.UI.RadTextBox LearnTextBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private Telerik.WinControls.UI.RadButton ProfitYearlyBtn;
        private Telerik.WinControls.UI.RadButton CloseBtn;
        private Telerik.WinControls.UI.RadButton ProfitThisYearBtn;
        private Telerik.WinControls.UI.RadButton OpenBtn;
        private Telerik.WinControls.UI.RadTextBox OpenTextBox;
        private Telerik.WinControls.UI.RadTextBox CloseTextBox;
        private Telerik.WinControls.UI.RadTextBox ProfitThisYearTextBox;
        private Telerik.WinControls.UI.RadTextBox ProfitYearlyTextBox;
        private Telerik.WinControls.UI.RadButton AmalkardBtn;
        private Telerik.WinControls.UI.RadTextBox AmalkardTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel UnionGroupBox;
        private Telerik.WinControls.UI.RadButton GuildDebtBtn;
        private Telerik.WinControls.UI.RadButton GuildCreditBtn;
        private Telerik.WinControls.UI.RadButton GuildCurrentBtn;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private Telerik.WinControls.UI.RadTextBox GuildCreditTextBox;
        private Telerik.WinControls.UI.RadTextBox GuildDebtTextBox;
        private Telerik.WinControls.UI.RadTextBox GuildCurrentTextBox;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panel3;
    }
}
