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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BusinessLicenseDescriptionLabel = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.PaymentDateLabel = new Telerik.WinControls.UI.RadLabel();
            this.PaymentDateDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.PaymentPayForDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.SharingPlanLabel = new Telerik.WinControls.UI.RadLabel();
            this.SharingPlanCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.PaymentAmountLabel = new Telerik.WinControls.UI.RadLabel();
            this.PaymentAmountTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.DiscountLabel = new Telerik.WinControls.UI.RadLabel();
            this.DiscountKindDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.DiscountPercentTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.DiscountMoneyTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.CurrencySymbolLabel = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.DiscountDescriptionTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.calculateOtherCostCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.otherCostLabel = new Telerik.WinControls.UI.RadLabel();
            this.SumPaymentAmountLabel = new Telerik.WinControls.UI.RadLabel();
            this.SumPaymentAmountTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.MemberShipPaymentDescriptionTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.AddPaymentButton = new Telerik.WinControls.UI.RadButton();
            this.RowIndexLabel = new System.Windows.Forms.Label();
            this.radSeparator3 = new Telerik.WinControls.UI.RadSeparator();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.SubmitButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            this.GridsPanel = new Telerik.WinControls.UI.RadPanel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.MemberShipPaymentGridView = new Telerik.WinControls.UI.RadGridView();
            this.PaymentsGridView = new Telerik.WinControls.UI.RadGridView();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentDateLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentDateDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentPayForDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharingPlanLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharingPlanCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentAmountLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentAmountTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountKindDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountPercentTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountMoneyTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrencySymbolLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountDescriptionTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calculateOtherCostCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.otherCostLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumPaymentAmountLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumPaymentAmountTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemberShipPaymentDescriptionTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddPaymentButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridsPanel)).BeginInit();
            this.GridsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MemberShipPaymentGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemberShipPaymentGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentsGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            radListDataItem1.Text = "درصد";
            radListDataItem2.Text = "مبلغ";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.BusinessLicenseDescriptionLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(900, 30);
            // 
            // BusinessLicenseDescriptionLabel
            // 
            this.BusinessLicenseDescriptionLabel.AutoSize = false;
            this.BusinessLicenseDescriptionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BusinessLicenseDescriptionLabel.Name = "BusinessLicenseDescriptionLabel";
            this.BusinessLicenseDescriptionLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BusinessLicenseDescriptionLabel.Size = new System.Drawing.Size(900, 30);
            this.BusinessLicenseDescriptionLabel.Text = "";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.RowIndexLabel);
            this.panel3.Controls.Add(this.AddPaymentButton);
            this.panel3.Controls.Add(this.MemberShipPaymentDescriptionTextBox);
            this.panel3.Controls.Add(this.radLabel5);
            this.panel3.Controls.Add(this.SumPaymentAmountTextBox);
            this.panel3.Controls.Add(this.SumPaymentAmountLabel);
            this.panel3.Controls.Add(this.otherCostLabel);
            this.panel3.Controls.Add(this.radLabel7);
            this.panel3.Controls.Add(this.calculateOtherCostCheckBox);
            this.panel3.Controls.Add(this.radLabel6);
            this.panel3.Controls.Add(this.DiscountDescriptionTextBox);
            this.panel3.Controls.Add(this.radLabel2);
            this.panel3.Controls.Add(this.CurrencySymbolLabel);
            this.panel3.Controls.Add(this.DiscountMoneyTextBox);
            this.panel3.Controls.Add(this.radLabel3);
            this.panel3.Controls.Add(this.DiscountPercentTextBox);
            this.panel3.Controls.Add(this.DiscountKindDropDownList);
            this.panel3.Controls.Add(this.DiscountLabel);
            this.panel3.Controls.Add(this.PaymentAmountTextBox);
            this.panel3.Controls.Add(this.PaymentAmountLabel);
            this.panel3.Controls.Add(this.SharingPlanCheckBox);
            this.panel3.Controls.Add(this.SharingPlanLabel);
            this.panel3.Controls.Add(this.PaymentPayForDropDownList);
            this.panel3.Controls.Add(this.radLabel1);
            this.panel3.Controls.Add(this.PaymentDateDateTimePicker);
            this.panel3.Controls.Add(this.PaymentDateLabel);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel3.Size = new System.Drawing.Size(900, 200);
            // 
            // PaymentDateLabel
            // 
            this.PaymentDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentDateLabel.AutoSize = false;
            this.PaymentDateLabel.Location = new System.Drawing.Point(800, 8);
            this.PaymentDateLabel.Name = "PaymentDateLabel";
            this.PaymentDateLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentDateLabel.Size = new System.Drawing.Size(90, 24);
            this.PaymentDateLabel.Text = "تاریخ دریافت:";
            // 
            // PaymentDateDateTimePicker
            // 
            this.PaymentDateDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentDateDateTimePicker.Location = new System.Drawing.Point(664, 8);
            this.PaymentDateDateTimePicker.Name = "PaymentDateDateTimePicker";
            this.PaymentDateDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentDateDateTimePicker.Size = new System.Drawing.Size(130, 24);
            this.PaymentDateDateTimePicker.TabIndex = 0;
            this.PaymentDateDateTimePicker.ThemeName = "Office2010Silver";
            this.PaymentDateDateTimePicker.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PaymentDateDateTimePicker_KeyUp);
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel1.AutoSize = false;
            this.radLabel1.Location = new System.Drawing.Point(608, 8);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel1.Size = new System.Drawing.Size(50, 24);
            this.radLabel1.Text = "بابت:";
            // 
            // PaymentPayForDropDownList
            // 
            this.PaymentPayForDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentPayForDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.PaymentPayForDropDownList.Location = new System.Drawing.Point(352, 8);
            this.PaymentPayForDropDownList.Name = "PaymentPayForDropDownList";
            this.PaymentPayForDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentPayForDropDownList.Size = new System.Drawing.Size(250, 24);
            this.PaymentPayForDropDownList.TabIndex = 1;
            this.PaymentPayForDropDownList.ThemeName = "Office2010Silver";
            this.PaymentPayForDropDownList.VisualListItemFormatting += new Telerik.WinControls.UI.VisualListItemFormattingEventHandler(this.DropDownList_VisualListItemFormatting);
            this.PaymentPayForDropDownList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PaymentPayForDropDownList_KeyUp);
            // 
            // SharingPlanLabel
            // 
            this.SharingPlanLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SharingPlanLabel.AutoSize = false;
            this.SharingPlanLabel.Location = new System.Drawing.Point(276, 8);
            this.SharingPlanLabel.Name = "SharingPlanLabel";
            this.SharingPlanLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SharingPlanLabel.Size = new System.Drawing.Size(70, 24);
            this.SharingPlanLabel.Text = "طرح سهام:";
            // 
            // SharingPlanCheckBox
            // 
            this.SharingPlanCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SharingPlanCheckBox.Location = new System.Drawing.Point(240, 8);
            this.SharingPlanCheckBox.Name = "SharingPlanCheckBox";
            this.SharingPlanCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SharingPlanCheckBox.Size = new System.Drawing.Size(30, 24);
            this.SharingPlanCheckBox.TabIndex = 2;
            this.SharingPlanCheckBox.ThemeName = "Office2010Silver";
            // 
            // PaymentAmountLabel
            // 
            this.PaymentAmountLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentAmountLabel.AutoSize = false;
            this.PaymentAmountLabel.Location = new System.Drawing.Point(800, 46);
            this.PaymentAmountLabel.Name = "PaymentAmountLabel";
            this.PaymentAmountLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentAmountLabel.Size = new System.Drawing.Size(90, 24);
            this.PaymentAmountLabel.Text = "مبلغ:";
            // 
            // PaymentAmountTextBox
            // 
            this.PaymentAmountTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PaymentAmountTextBox.Location = new System.Drawing.Point(664, 46);
            this.PaymentAmountTextBox.Name = "PaymentAmountTextBox";
            this.PaymentAmountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentAmountTextBox.Size = new System.Drawing.Size(130, 24);
            this.PaymentAmountTextBox.TabIndex = 3;
            this.PaymentAmountTextBox.Text = "0";
            this.PaymentAmountTextBox.ThemeName = "Office2010Silver";
            this.PaymentAmountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountTextBox_KeyPress);
            this.PaymentAmountTextBox.TextChanged += new System.EventHandler(this.PaymentAmountTextBox_TextChanged);
            this.PaymentAmountTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PaymentAmountTextBox_KeyUp);
            // 
            // DiscountLabel
            // 
            this.DiscountLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DiscountLabel.AutoSize = false;
            this.DiscountLabel.Location = new System.Drawing.Point(608, 46);
            this.DiscountLabel.Name = "DiscountLabel";
            this.DiscountLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DiscountLabel.Size = new System.Drawing.Size(50, 24);
            this.DiscountLabel.Text = "تخفیف:";
            // 
            // DiscountKindDropDownList
            // 
            this.DiscountKindDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DiscountKindDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.DiscountKindDropDownList.Location = new System.Drawing.Point(512, 46);
            this.DiscountKindDropDownList.Name = "DiscountKindDropDownList";
            this.DiscountKindDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DiscountKindDropDownList.Size = new System.Drawing.Size(90, 24);
            this.DiscountKindDropDownList.TabIndex = 4;
            this.DiscountKindDropDownList.ThemeName = "Office2010Silver";
            this.DiscountKindDropDownList.Items.Add(radListDataItem1);
            this.DiscountKindDropDownList.Items.Add(radListDataItem2);
            this.DiscountKindDropDownList.VisualListItemFormatting += new Telerik.WinControls.UI.VisualListItemFormattingEventHandler(this.DropDownList_VisualListItemFormatting);
            this.DiscountKindDropDownList.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.DiscountKindDropDownList_SelectedIndexChanged);
            // 
            // DiscountPercentTextBox
            // 
            this.DiscountPercentTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DiscountPercentTextBox.Location = new System.Drawing.Point(446, 46);
            this.DiscountPercentTextBox.Name = "DiscountPercentTextBox";
            this.DiscountPercentTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DiscountPercentTextBox.Size = new System.Drawing.Size(60, 24);
            this.DiscountPercentTextBox.TabIndex = 5;
            this.DiscountPercentTextBox.Text = "0";
            this.DiscountPercentTextBox.ThemeName = "Office2010Silver";
            this.DiscountPercentTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountTextBox_KeyPress);
            this.DiscountPercentTextBox.TextChanged += new System.EventHandler(this.DiscountTextBox_TextChanged);
            // 
            // radLabel3
            // 
            this.radLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel3.AutoSize = false;
            this.radLabel3.Location = new System.Drawing.Point(400, 46);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel3.Size = new System.Drawing.Size(40, 24);
            this.radLabel3.Text = "درصد";
            this.radLabel3.Click += new System.EventHandler(this.radLabel3_Click);
            // 
            // DiscountMoneyTextBox
            // 
            this.DiscountMoneyTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DiscountMoneyTextBox.Location = new System.Drawing.Point(274, 46);
            this.DiscountMoneyTextBox.Name = "DiscountMoneyTextBox";
            this.DiscountMoneyTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DiscountMoneyTextBox.Size = new System.Drawing.Size(120, 24);
            this.DiscountMoneyTextBox.TabIndex = 6;
            this.DiscountMoneyTextBox.Text = "0";
            this.DiscountMoneyTextBox.ThemeName = "Office2010Silver";
            this.DiscountMoneyTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountTextBox_KeyPress);
            this.DiscountMoneyTextBox.TextChanged += new System.EventHandler(this.DiscountMoneyTextBox_TextChanged);
            // 
            // CurrencySymbolLabel
            // 
            this.CurrencySymbolLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CurrencySymbolLabel.AutoSize = false;
            this.CurrencySymbolLabel.Location = new System.Drawing.Point(218, 46);
            this.CurrencySymbolLabel.Name = "CurrencySymbolLabel";
            this.CurrencySymbolLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CurrencySymbolLabel.Size = new System.Drawing.Size(50, 24);
            this.CurrencySymbolLabel.Text = "ریال";
            // 
            // radLabel2
            // 
            this.radLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel2.AutoSize = false;
            this.radLabel2.Location = new System.Drawing.Point(800, 84);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel2.Size = new System.Drawing.Size(90, 24);
            this.radLabel2.Text = "شرح تخفیف:";
            // 
            // DiscountDescriptionTextBox
            // 
            this.DiscountDescriptionTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DiscountDescriptionTextBox.Location = new System.Drawing.Point(344, 84);
            this.DiscountDescriptionTextBox.Name = "DiscountDescriptionTextBox";
            this.DiscountDescriptionTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DiscountDescriptionTextBox.Size = new System.Drawing.Size(450, 24);
            this.DiscountDescriptionTextBox.TabIndex = 7;
            this.DiscountDescriptionTextBox.ThemeName = "Office2010Silver";
            this.DiscountDescriptionTextBox.Enter += new System.EventHandler(this.TextBoxFa_Enter);
            // 
            // radLabel6
            // 
            this.radLabel6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel6.AutoSize = false;
            this.radLabel6.Location = new System.Drawing.Point(780, 122);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel6.Size = new System.Drawing.Size(110, 24);
            this.radLabel6.Text = "کسر سایر هزینه ها:";
            // 
            // calculateOtherCostCheckBox
            // 
            this.calculateOtherCostCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.calculateOtherCostCheckBox.Location = new System.Drawing.Point(744, 122);
            this.calculateOtherCostCheckBox.Name = "calculateOtherCostCheckBox";
            this.calculateOtherCostCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.calculateOtherCostCheckBox.Size = new System.Drawing.Size(30, 24);
            this.calculateOtherCostCheckBox.TabIndex = 8;
            this.calculateOtherCostCheckBox.ThemeName = "Office2010Silver";
            this.calculateOtherCostCheckBox.CheckStateChanged += new System.EventHandler(this.calculateOtherCostCheckBox_CheckStateChanged);
            // 
            // radLabel7
            // 
            this.radLabel7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel7.AutoSize = false;
            this.radLabel7.Location = new System.Drawing.Point(648, 122);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel7.Size = new System.Drawing.Size(90, 24);
            this.radLabel7.Text = "سایر هزینه ها:";
            // 
            // otherCostLabel
            // 
            this.otherCostLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.otherCostLabel.AutoSize = false;
            this.otherCostLabel.Location = new System.Drawing.Point(522, 122);
            this.otherCostLabel.Name = "otherCostLabel";
            this.otherCostLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.otherCostLabel.Size = new System.Drawing.Size(120, 24);
            this.otherCostLabel.Text = "0";
            // 
            // SumPaymentAmountLabel
            // 
            this.SumPaymentAmountLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SumPaymentAmountLabel.AutoSize = false;
            this.SumPaymentAmountLabel.Location = new System.Drawing.Point(406, 122);
            this.SumPaymentAmountLabel.Name = "SumPaymentAmountLabel";
            this.SumPaymentAmountLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SumPaymentAmountLabel.Size = new System.Drawing.Size(110, 24);
            this.SumPaymentAmountLabel.Text = "مبلغ قابل دریافت:";
            // 
            // SumPaymentAmountTextBox
            // 
            this.SumPaymentAmountTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SumPaymentAmountTextBox.Location = new System.Drawing.Point(270, 122);
            this.SumPaymentAmountTextBox.Name = "SumPaymentAmountTextBox";
            this.SumPaymentAmountTextBox.ReadOnly = true;
            this.SumPaymentAmountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SumPaymentAmountTextBox.Size = new System.Drawing.Size(130, 24);
            this.SumPaymentAmountTextBox.TabIndex = 9;
            this.SumPaymentAmountTextBox.Text = "0";
            this.SumPaymentAmountTextBox.ThemeName = "Office2010Silver";
            this.SumPaymentAmountTextBox.TextChanged += new System.EventHandler(this.SumPaymentAmountTextBox_TextChanged);
            // 
            // radLabel5
            // 
            this.radLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel5.AutoSize = false;
            this.radLabel5.Location = new System.Drawing.Point(800, 160);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel5.Size = new System.Drawing.Size(90, 24);
            this.radLabel5.Text = "شرح:";
            // 
            // MemberShipPaymentDescriptionTextBox
            // 
            this.MemberShipPaymentDescriptionTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.MemberShipPaymentDescriptionTextBox.Location = new System.Drawing.Point(344, 160);
            this.MemberShipPaymentDescriptionTextBox.Name = "MemberShipPaymentDescriptionTextBox";
            this.MemberShipPaymentDescriptionTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MemberShipPaymentDescriptionTextBox.Size = new System.Drawing.Size(450, 24);
            this.MemberShipPaymentDescriptionTextBox.TabIndex = 10;
            this.MemberShipPaymentDescriptionTextBox.ThemeName = "Office2010Silver";
            this.MemberShipPaymentDescriptionTextBox.Enter += new System.EventHandler(this.TextBoxFa_Enter);
            // 
            // AddPaymentButton
            // 
            this.AddPaymentButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.AddPaymentButton.Image = global::CalneRex.Properties.Resources.add;
            this.AddPaymentButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AddPaymentButton.Location = new System.Drawing.Point(228, 160);
            this.AddPaymentButton.Name = "AddPaymentButton";
            this.AddPaymentButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddPaymentButton.Size = new System.Drawing.Size(100, 28);
            this.AddPaymentButton.TabIndex = 11;
            this.AddPaymentButton.Text = "افزودن";
            this.AddPaymentButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.AddPaymentButton.ThemeName = "Office2010Silver";
            this.AddPaymentButton.Click += new System.EventHandler(this.AddPaymentButton_Click);
            // 
            // RowIndexLabel
            // 
            this.RowIndexLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.RowIndexLabel.AutoSize = false;
            this.RowIndexLabel.Location = new System.Drawing.Point(192, 160);
            this.RowIndexLabel.Name = "RowIndexLabel";
            this.RowIndexLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RowIndexLabel.Size = new System.Drawing.Size(30, 24);
            this.RowIndexLabel.Text = "0";
            this.RowIndexLabel.Visible = false;
            // 
            // radSeparator3
            // 
            this.radSeparator3.Dock = System.Windows.Forms.DockStyle.Top;
            this.radSeparator3.Name = "radSeparator3";
            this.radSeparator3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radSeparator3.Size = new System.Drawing.Size(900, 6);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.CancelButton);
            this.ButtonsPanel.Controls.Add(this.SubmitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ButtonsPanel.Size = new System.Drawing.Size(900, 52);
            // 
            // SubmitButton
            // 
            this.SubmitButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SubmitButton.Image = global::CalneRex.Properties.Resources.save;
            this.SubmitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SubmitButton.Size = new System.Drawing.Size(110, 52);
            this.SubmitButton.TabIndex = 12;
            this.SubmitButton.Text = "ذخیره";
            this.SubmitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SubmitButton.ThemeName = "Office2010Silver";
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CancelButton.Image = global::CalneRex.Properties.Resources.exit;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CancelButton.Size = new System.Drawing.Size(100, 52);
            this.CancelButton.TabIndex = 13;
            this.CancelButton.Text = "انصراف";
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CancelButton.ThemeName = "Office2010Silver";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // GridsPanel
            // 
            this.GridsPanel.Controls.Add(this.panel5);
            this.GridsPanel.Controls.Add(this.radLabel4);
            this.GridsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridsPanel.Name = "GridsPanel";
            this.GridsPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GridsPanel.Size = new System.Drawing.Size(900, 352);
            // 
            // radLabel4
            // 
            this.radLabel4.AutoSize = false;
            this.radLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel4.Size = new System.Drawing.Size(900, 24);
            this.radLabel4.Text = "اقلام دریافت";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.PaymentsGridView);
            this.panel5.Controls.Add(this.MemberShipPaymentGridView);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Name = "panel5";
            this.panel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel5.Size = new System.Drawing.Size(900, 328);
            // 
            // MemberShipPaymentGridView
            // 
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.HeaderText = "انتخاب";
            gridViewCheckBoxColumn1.Name = "SelectedColumn";
            gridViewCheckBoxColumn1.Width = 50;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "MembershipDebtID";
            gridViewTextBoxColumn2.HeaderText = "MembershipDebtID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "MembershipDebtIdColumn";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Year";
            gridViewTextBoxColumn3.HeaderText = "سال";
            gridViewTextBoxColumn3.Name = "YearColumn";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 70;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "PeriodTitle";
            gridViewTextBoxColumn4.HeaderText = "دوره";
            gridViewTextBoxColumn4.Name = "PeriodTitleColumn";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 150;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "DegreeTitle";
            gridViewTextBoxColumn5.HeaderText = "درجه";
            gridViewTextBoxColumn5.Name = "DegreeTitleColumn";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 100;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "MembershipFee";
            gridViewTextBoxColumn6.HeaderText = "حق عضویت";
            gridViewTextBoxColumn6.Name = "MembershipFeeColumn";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 110;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "RemainingDebt";
            gridViewTextBoxColumn7.HeaderText = "مانده بدهی";
            gridViewTextBoxColumn7.Name = "PaymentColumn";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 110;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "FullMemberShip";
            gridViewTextBoxColumn8.HeaderText = "شرح";
            gridViewTextBoxColumn8.Name = "FullMemberShipColumn";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 200;
            this.MemberShipPaymentGridView.BackColor = System.Drawing.SystemColors.Control;
            this.MemberShipPaymentGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MemberShipPaymentGridView.MasterTemplate.AllowAddNewRow = false;
            this.MemberShipPaymentGridView.MasterTemplate.AllowDeleteRow = false;
            this.MemberShipPaymentGridView.MasterTemplate.AllowEditRow = true;
            this.MemberShipPaymentGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.MemberShipPaymentGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8});
            this.MemberShipPaymentGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.MemberShipPaymentGridView.MasterTemplate.EnableFiltering = false;
            this.MemberShipPaymentGridView.MasterTemplate.EnableGrouping = false;
            this.MemberShipPaymentGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.MemberShipPaymentGridView.Name = "MemberShipPaymentGridView";
            this.MemberShipPaymentGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MemberShipPaymentGridView.Size = new System.Drawing.Size(900, 328);
            this.MemberShipPaymentGridView.TabIndex = 14;
            this.MemberShipPaymentGridView.ThemeName = "Office2010Silver";
            this.MemberShipPaymentGridView.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellClick);
            this.MemberShipPaymentGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MemberShipPaymentGridView_CellFormatting);
            this.MemberShipPaymentGridView.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.MemberShipPaymentGridView_SortChanged);
            this.MemberShipPaymentGridView.CellValidated += new Telerik.WinControls.UI.CellValidatedEventHandler(this.MasterTemplate_CellValidated);
            this.MemberShipPaymentGridView.CellValueChanged += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellValueChanged);
            // 
            // PaymentsGridView
            // 
            gridViewTextBoxColumn9.AllowSort = false;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "Line";
            gridViewTextBoxColumn9.HeaderText = "#";
            gridViewTextBoxColumn9.Name = "RowNumberColumn";
            gridViewTextBoxColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn9.Width = 40;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "PaymentReasonLID";
            gridViewTextBoxColumn10.HeaderText = "PaymentReasonLID";
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "PaymentReasonLIdColumn";
            gridViewTextBoxColumn10.Width = 100;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "PaymentReason";
            gridViewTextBoxColumn11.HeaderText = "بابت";
            gridViewTextBoxColumn11.Name = "PaymentReasonColumn";
            gridViewTextBoxColumn11.Width = 180;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "Amount";
            gridViewTextBoxColumn12.HeaderText = "مبلغ";
            gridViewTextBoxColumn12.Name = "AmountColumn";
            gridViewTextBoxColumn12.Width = 110;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "DiscountAmount";
            gridViewTextBoxColumn13.HeaderText = "تخفیف";
            gridViewTextBoxColumn13.Name = "DiscountAmountColumn";
            gridViewTextBoxColumn13.Width = 100;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "DiscountExplanation";
            gridViewTextBoxColumn14.HeaderText = "شرح تخفیف";
            gridViewTextBoxColumn14.Name = "DiscountDescColumn";
            gridViewTextBoxColumn14.Width = 150;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "PaymentAmountItem";
            gridViewTextBoxColumn15.HeaderText = "قابل دریافت";
            gridViewTextBoxColumn15.Name = "PayableColumn";
            gridViewTextBoxColumn15.Width = 110;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "Description";
            gridViewTextBoxColumn16.HeaderText = "شرح";
            gridViewTextBoxColumn16.Name = "DescColumn";
            gridViewTextBoxColumn16.Width = 200;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "MembershipPaymentItemID";
            gridViewTextBoxColumn17.HeaderText = "MembershipPaymentItemID";
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "MembershipPaymentItemIDColumn";
            gridViewTextBoxColumn17.Width = 100;
            this.PaymentsGridView.BackColor = System.Drawing.SystemColors.Control;
            this.PaymentsGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PaymentsGridView.MasterTemplate.AllowAddNewRow = false;
            this.PaymentsGridView.MasterTemplate.AllowDeleteRow = false;
            this.PaymentsGridView.MasterTemplate.AllowEditRow = false;
            this.PaymentsGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.PaymentsGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn17});
            this.PaymentsGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.PaymentsGridView.MasterTemplate.EnableFiltering = false;
            this.PaymentsGridView.MasterTemplate.EnableGrouping = false;
            this.PaymentsGridView.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.PaymentsGridView.Name = "PaymentsGridView";
            this.PaymentsGridView.ReadOnly = true;
            this.PaymentsGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentsGridView.Size = new System.Drawing.Size(900, 328);
            this.PaymentsGridView.TabIndex = 15;
            this.PaymentsGridView.ThemeName = "Office2010Silver";
            this.PaymentsGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellDoubleClick);
            this.PaymentsGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.PaymentsGridView_CellFormatting);
            // 
            // MemberShipPaymentDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.GridsPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Controls.Add(this.radSeparator3);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.KeyPreview = true;
            this.Name = "MemberShipPaymentDetailsForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دریافت حق عضویت";
            this.ThemeName = "Office2010Silver";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MemberShipPaymentDetailsForm_FormClosing);
            this.Load += new System.EventHandler(this.MemberShipPaymentDetailsForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PaymentDateLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentDateDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentPayForDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharingPlanLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharingPlanCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentAmountLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentAmountTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountKindDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountPercentTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountMoneyTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrencySymbolLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiscountDescriptionTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calculateOtherCostCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.otherCostLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumPaymentAmountLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumPaymentAmountTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemberShipPaymentDescriptionTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddPaymentButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridsPanel)).EndInit();
            this.GridsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MemberShipPaymentGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemberShipPaymentGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentsGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
