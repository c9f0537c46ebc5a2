namespace CalneRex.UI
{
    partial class MemberShipBookForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.MemberShipBookGridView = new Telerik.WinControls.UI.RadGridView();
            this.SumPanel = new System.Windows.Forms.Panel();
            this.SumDebitLabel = new Telerik.WinControls.UI.RadLabel();
            this.SumDebitValueLabel = new Telerik.WinControls.UI.RadLabel();
            this.SumCreditLabel = new Telerik.WinControls.UI.RadLabel();
            this.SumCreditValueLabel = new Telerik.WinControls.UI.RadLabel();
            this.SumDiscountLabel = new Telerik.WinControls.UI.RadLabel();
            this.SumDiscountValueLabel = new Telerik.WinControls.UI.RadLabel();
            this.SumRemainLabel = new Telerik.WinControls.UI.RadLabel();
            this.SumRemainValueLabel = new Telerik.WinControls.UI.RadLabel();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.MemberShipBookGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemberShipBookGridView.MasterTemplate)).BeginInit();
            this.SumPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SumDebitLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumDebitValueLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumCreditLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumCreditValueLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumDiscountLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumDiscountValueLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumRemainLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumRemainValueLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // MemberShipBookGridView
            // 
            this.MemberShipBookGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "Dated";
            gridViewTextBoxColumn2.HeaderText = "تاریخ";
            gridViewTextBoxColumn2.Name = "DatedColumn";
            gridViewTextBoxColumn2.Width = 90;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Type";
            gridViewTextBoxColumn3.HeaderText = "نوع";
            gridViewTextBoxColumn3.Name = "TypeColumn";
            gridViewTextBoxColumn3.Width = 90;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "Description";
            gridViewTextBoxColumn4.HeaderText = "شرح";
            gridViewTextBoxColumn4.Name = "DescriptionColumn";
            gridViewTextBoxColumn4.Width = 250;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "Debit";
            gridViewTextBoxColumn5.HeaderText = "بدهکار";
            gridViewTextBoxColumn5.Name = "DebitColumn";
            gridViewTextBoxColumn5.Width = 110;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "Credit";
            gridViewTextBoxColumn6.HeaderText = "بستانکار";
            gridViewTextBoxColumn6.Name = "CreditColumn";
            gridViewTextBoxColumn6.Width = 110;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "Remain";
            gridViewTextBoxColumn7.HeaderText = "مانده";
            gridViewTextBoxColumn7.Name = "RemainColumn";
            gridViewTextBoxColumn7.Width = 110;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "Detect";
            gridViewTextBoxColumn8.HeaderText = "تشخیص";
            gridViewTextBoxColumn8.Name = "DetectColumn";
            gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn8.Width = 50;
            this.MemberShipBookGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8});
            this.MemberShipBookGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.MemberShipBookGridView.MasterTemplate.AllowAddNewRow = false;
            this.MemberShipBookGridView.MasterTemplate.AllowDeleteRow = false;
            this.MemberShipBookGridView.MasterTemplate.AllowEditRow = false;
            this.MemberShipBookGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.MemberShipBookGridView.MasterTemplate.EnableGrouping = false;
            this.MemberShipBookGridView.MasterTemplate.EnableSorting = false;
            this.MemberShipBookGridView.ReadOnly = true;
            this.MemberShipBookGridView.ShowGroupPanel = false;
            this.MemberShipBookGridView.Name = "MemberShipBookGridView";
            this.MemberShipBookGridView.Size = new System.Drawing.Size(860, 380);
            this.MemberShipBookGridView.TabIndex = 0;
            this.MemberShipBookGridView.ThemeName = "Office2010Silver";
            this.MemberShipBookGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MemberShipBookGridView_CellFormatting);
            // 
            // SumPanel
            // 
            this.SumPanel.Controls.Add(this.SumDebitLabel);
            this.SumPanel.Controls.Add(this.SumDebitValueLabel);
            this.SumPanel.Controls.Add(this.SumCreditLabel);
            this.SumPanel.Controls.Add(this.SumCreditValueLabel);
            this.SumPanel.Controls.Add(this.SumDiscountLabel);
            this.SumPanel.Controls.Add(this.SumDiscountValueLabel);
            this.SumPanel.Controls.Add(this.SumRemainLabel);
            this.SumPanel.Controls.Add(this.SumRemainValueLabel);
            this.SumPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SumPanel.Name = "SumPanel";
            this.SumPanel.Size = new System.Drawing.Size(860, 40);
            // 
            // SumDebitLabel
            // 
            this.SumDebitLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SumDebitLabel.Location = new System.Drawing.Point(765, 8);
            this.SumDebitLabel.AutoSize = false;
            this.SumDebitLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SumDebitLabel.Name = "SumDebitLabel";
            this.SumDebitLabel.Size = new System.Drawing.Size(85, 24);
            this.SumDebitLabel.Text = "جمع بدهی:";
            // 
            // SumDebitValueLabel
            // 
            this.SumDebitValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SumDebitValueLabel.Location = new System.Drawing.Point(645, 8);
            this.SumDebitValueLabel.AutoSize = false;
            this.SumDebitValueLabel.Name = "SumDebitValueLabel";
            this.SumDebitValueLabel.Size = new System.Drawing.Size(118, 24);
            this.SumDebitValueLabel.Text = "0";
            // 
            // SumCreditLabel
            // 
            this.SumCreditLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SumCreditLabel.Location = new System.Drawing.Point(553, 8);
            this.SumCreditLabel.AutoSize = false;
            this.SumCreditLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SumCreditLabel.Name = "SumCreditLabel";
            this.SumCreditLabel.Size = new System.Drawing.Size(85, 24);
            this.SumCreditLabel.Text = "جمع پرداخت:";
            // 
            // SumCreditValueLabel
            // 
            this.SumCreditValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SumCreditValueLabel.Location = new System.Drawing.Point(433, 8);
            this.SumCreditValueLabel.AutoSize = false;
            this.SumCreditValueLabel.Name = "SumCreditValueLabel";
            this.SumCreditValueLabel.Size = new System.Drawing.Size(118, 24);
            this.SumCreditValueLabel.Text = "0";
            // 
            // SumDiscountLabel
            // 
            this.SumDiscountLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SumDiscountLabel.Location = new System.Drawing.Point(341, 8);
            this.SumDiscountLabel.AutoSize = false;
            this.SumDiscountLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SumDiscountLabel.Name = "SumDiscountLabel";
            this.SumDiscountLabel.Size = new System.Drawing.Size(85, 24);
            this.SumDiscountLabel.Text = "جمع تخفیف:";
            // 
            // SumDiscountValueLabel
            // 
            this.SumDiscountValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SumDiscountValueLabel.Location = new System.Drawing.Point(221, 8);
            this.SumDiscountValueLabel.AutoSize = false;
            this.SumDiscountValueLabel.Name = "SumDiscountValueLabel";
            this.SumDiscountValueLabel.Size = new System.Drawing.Size(118, 24);
            this.SumDiscountValueLabel.Text = "0";
            // 
            // SumRemainLabel
            // 
            this.SumRemainLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SumRemainLabel.Location = new System.Drawing.Point(129, 8);
            this.SumRemainLabel.AutoSize = false;
            this.SumRemainLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SumRemainLabel.Name = "SumRemainLabel";
            this.SumRemainLabel.Size = new System.Drawing.Size(85, 24);
            this.SumRemainLabel.Text = "مانده:";
            // 
            // SumRemainValueLabel
            // 
            this.SumRemainValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SumRemainValueLabel.Location = new System.Drawing.Point(9, 8);
            this.SumRemainValueLabel.AutoSize = false;
            this.SumRemainValueLabel.Name = "SumRemainValueLabel";
            this.SumRemainValueLabel.Size = new System.Drawing.Size(118, 24);
            this.SumRemainValueLabel.Text = "0";
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.HelpBtn);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new System.Drawing.Size(860, 51);
            // 
            // HelpBtn
            // 
            this.HelpBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.HelpBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(60, 45);
            this.HelpBtn.TabIndex = 1;
            this.HelpBtn.Text = "راهنما";
            this.HelpBtn.ThemeName = "Office2010Silver";
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(100, 45);
            this.ExitButton.TabIndex = 2;
            this.ExitButton.Text = "خروج";
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // MemberShipBookForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(860, 470);
            this.Controls.Add(this.MemberShipBookGridView);
            this.Controls.Add(this.SumPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Name = "MemberShipBookForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دفتر حق عضویت";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.MemberShipBookForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MemberShipBookGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemberShipBookGridView)).EndInit();
            this.SumPanel.ResumeLayout(false);
            this.SumPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SumDebitLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumDebitValueLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumCreditLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumCreditValueLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumDiscountLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumDiscountValueLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumRemainLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SumRemainValueLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView MemberShipBookGridView;
        private System.Windows.Forms.Panel SumPanel;
        private Telerik.WinControls.UI.RadLabel SumDebitLabel;
        private Telerik.WinControls.UI.RadLabel SumDebitValueLabel;
        private Telerik.WinControls.UI.RadLabel SumCreditLabel;
        private Telerik.WinControls.UI.RadLabel SumCreditValueLabel;
        private Telerik.WinControls.UI.RadLabel SumDiscountLabel;
        private Telerik.WinControls.UI.RadLabel SumDiscountValueLabel;
        private Telerik.WinControls.UI.RadLabel SumRemainLabel;
        private Telerik.WinControls.UI.RadLabel SumRemainValueLabel;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton HelpBtn;
        private Telerik.WinControls.UI.RadButton ExitButton;
    }
}
