namespace CalneRex.UI.Salary
{
    partial class SalaryTaxSettingForm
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.TaxGridView = new Telerik.WinControls.UI.RadGridView();
            this.FieldsPanel = new System.Windows.Forms.Panel();
            this.FromAmountLabel = new Telerik.WinControls.UI.RadLabel();
            this.FromAmountTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ToAmountLabel = new Telerik.WinControls.UI.RadLabel();
            this.ToAmountTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PercentLabel = new Telerik.WinControls.UI.RadLabel();
            this.PercentTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.SubmitButton = new Telerik.WinControls.UI.RadButton();
            this.NewButton = new Telerik.WinControls.UI.RadButton();
            this.DeleteButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.TaxGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxGridView.MasterTemplate)).BeginInit();
            this.FieldsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FromAmountLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromAmountTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToAmountLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToAmountTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PercentLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PercentTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // TaxGridView
            // 
            this.TaxGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "TaxSalaryAmountId";
            gridViewTextBoxColumn2.HeaderText = "TaxSalaryAmountId";
            gridViewTextBoxColumn2.Name = "TaxSalaryAmountIdColumn";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Width = 60;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "TaxFromAmount";
            gridViewTextBoxColumn3.HeaderText = "از مبلغ (ریال)";
            gridViewTextBoxColumn3.Name = "TaxFromAmountColumn";
            gridViewTextBoxColumn3.Width = 150;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "TaxToAmount";
            gridViewTextBoxColumn4.HeaderText = "تا مبلغ (ریال)";
            gridViewTextBoxColumn4.Name = "TaxToAmountColumn";
            gridViewTextBoxColumn4.Width = 150;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "TaxPercent";
            gridViewTextBoxColumn5.HeaderText = "درصد مالیات";
            gridViewTextBoxColumn5.Name = "TaxPercentColumn";
            gridViewTextBoxColumn5.Width = 100;
            this.TaxGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5});
            this.TaxGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.TaxGridView.MasterTemplate.AllowAddNewRow = false;
            this.TaxGridView.MasterTemplate.AllowDeleteRow = false;
            this.TaxGridView.MasterTemplate.AllowEditRow = false;
            this.TaxGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.TaxGridView.MasterTemplate.EnableGrouping = false;
            this.TaxGridView.ReadOnly = true;
            this.TaxGridView.ShowGroupPanel = false;
            this.TaxGridView.Name = "TaxGridView";
            this.TaxGridView.Size = new System.Drawing.Size(560, 250);
            this.TaxGridView.TabIndex = 10;
            this.TaxGridView.ThemeName = "Office2010Silver";
            this.TaxGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.TaxGridView_CellFormatting);
            this.TaxGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.TaxGridView_CellDoubleClick);
            // 
            // FieldsPanel
            // 
            this.FieldsPanel.Controls.Add(this.FromAmountLabel);
            this.FieldsPanel.Controls.Add(this.FromAmountTextBox);
            this.FieldsPanel.Controls.Add(this.ToAmountLabel);
            this.FieldsPanel.Controls.Add(this.ToAmountTextBox);
            this.FieldsPanel.Controls.Add(this.PercentLabel);
            this.FieldsPanel.Controls.Add(this.PercentTextBox);
            this.FieldsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FieldsPanel.Name = "FieldsPanel";
            this.FieldsPanel.Size = new System.Drawing.Size(560, 85);
            // 
            // FromAmountLabel
            // 
            this.FromAmountLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.FromAmountLabel.Location = new System.Drawing.Point(440, 10);
            this.FromAmountLabel.AutoSize = false;
            this.FromAmountLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.FromAmountLabel.Name = "FromAmountLabel";
            this.FromAmountLabel.Size = new System.Drawing.Size(110, 24);
            this.FromAmountLabel.Text = "از مبلغ:";
            // 
            // FromAmountTextBox
            // 
            this.FromAmountTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.FromAmountTextBox.Location = new System.Drawing.Point(275, 10);
            this.FromAmountTextBox.ReadOnly = true;
            this.FromAmountTextBox.Name = "FromAmountTextBox";
            this.FromAmountTextBox.Size = new System.Drawing.Size(160, 24);
            this.FromAmountTextBox.TabIndex = 0;
            this.FromAmountTextBox.ThemeName = "Office2010Silver";
            // 
            // ToAmountLabel
            // 
            this.ToAmountLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ToAmountLabel.Location = new System.Drawing.Point(190, 10);
            this.ToAmountLabel.AutoSize = false;
            this.ToAmountLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ToAmountLabel.Name = "ToAmountLabel";
            this.ToAmountLabel.Size = new System.Drawing.Size(80, 24);
            this.ToAmountLabel.Text = "تا مبلغ:";
            // 
            // ToAmountTextBox
            // 
            this.ToAmountTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ToAmountTextBox.Location = new System.Drawing.Point(25, 10);
            this.ToAmountTextBox.Name = "ToAmountTextBox";
            this.ToAmountTextBox.Size = new System.Drawing.Size(160, 24);
            this.ToAmountTextBox.TabIndex = 1;
            this.ToAmountTextBox.ThemeName = "Office2010Silver";
            this.ToAmountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AmountTextBox_KeyPress);
            this.ToAmountTextBox.TextChanged += new System.EventHandler(this.AmountTextBox_TextChanged);
            // 
            // PercentLabel
            // 
            this.PercentLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PercentLabel.Location = new System.Drawing.Point(440, 45);
            this.PercentLabel.AutoSize = false;
            this.PercentLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PercentLabel.Name = "PercentLabel";
            this.PercentLabel.Size = new System.Drawing.Size(110, 24);
            this.PercentLabel.Text = "درصد مالیات:";
            // 
            // PercentTextBox
            // 
            this.PercentTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PercentTextBox.Location = new System.Drawing.Point(335, 45);
            this.PercentTextBox.MaxLength = 6;
            this.PercentTextBox.Name = "PercentTextBox";
            this.PercentTextBox.Size = new System.Drawing.Size(100, 24);
            this.PercentTextBox.TabIndex = 2;
            this.PercentTextBox.ThemeName = "Office2010Silver";
            this.PercentTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PercentTextBox_KeyPress);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.SubmitButton);
            this.ButtonsPanel.Controls.Add(this.NewButton);
            this.ButtonsPanel.Controls.Add(this.DeleteButton);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new System.Drawing.Size(560, 51);
            // 
            // SubmitButton
            // 
            this.SubmitButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SubmitButton.Image = global::CalneRex.Properties.Resources.save;
            this.SubmitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SubmitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Size = new System.Drawing.Size(100, 45);
            this.SubmitButton.TabIndex = 3;
            this.SubmitButton.Text = "ذخیره";
            this.SubmitButton.ThemeName = "Office2010Silver";
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            // 
            // NewButton
            // 
            this.NewButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.NewButton.Image = global::CalneRex.Properties.Resources.add_md;
            this.NewButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.NewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(100, 45);
            this.NewButton.TabIndex = 4;
            this.NewButton.Text = "جدید";
            this.NewButton.ThemeName = "Office2010Silver";
            this.NewButton.Click += new System.EventHandler(this.NewButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.DeleteButton.Image = global::CalneRex.Properties.Resources.deletered;
            this.DeleteButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DeleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(100, 45);
            this.DeleteButton.TabIndex = 5;
            this.DeleteButton.Text = "حذف";
            this.DeleteButton.ThemeName = "Office2010Silver";
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(100, 45);
            this.ExitButton.TabIndex = 6;
            this.ExitButton.Text = "خروج";
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // SalaryTaxSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(560, 390);
            this.Controls.Add(this.TaxGridView);
            this.Controls.Add(this.FieldsPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalaryTaxSettingForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جدول معافیت و نرخ مالیات حقوق";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.SalaryTaxSettingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TaxGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxGridView)).EndInit();
            this.FieldsPanel.ResumeLayout(false);
            this.FieldsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FromAmountLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromAmountTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToAmountLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToAmountTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PercentLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PercentTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView TaxGridView;
        private System.Windows.Forms.Panel FieldsPanel;
        private Telerik.WinControls.UI.RadLabel FromAmountLabel;
        private Telerik.WinControls.UI.RadTextBox FromAmountTextBox;
        private Telerik.WinControls.UI.RadLabel ToAmountLabel;
        private Telerik.WinControls.UI.RadTextBox ToAmountTextBox;
        private Telerik.WinControls.UI.RadLabel PercentLabel;
        private Telerik.WinControls.UI.RadTextBox PercentTextBox;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton SubmitButton;
        private Telerik.WinControls.UI.RadButton NewButton;
        private Telerik.WinControls.UI.RadButton DeleteButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
    }
}
