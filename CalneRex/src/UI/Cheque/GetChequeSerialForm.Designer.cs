namespace CalneRex.UI.Cheque
{
    partial class GetChequeSerialForm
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
            Telerik.WinControls.UI.GridViewTextBoxColumn chequeGridView_gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn chequeGridView_gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn chequeGridView_gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn chequeGridView_gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn chequeGridView_gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn chequeGridView_gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn chequeGridView_gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn chequeGridView_gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn chequeGridView_gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition chequeGridViewTableViewDefinition = new Telerik.WinControls.UI.TableViewDefinition();
            this.ChequeGridViewPanel = new Telerik.WinControls.UI.RadPanel();
            this.SearchPanel = new Telerik.WinControls.UI.RadPanel();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.ChequeNoTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.ChequeNoTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.ChequeGridView = new Telerik.WinControls.UI.RadGridView();
            this.OkButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeGridViewPanel)).BeginInit();
            this.ChequeGridViewPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchPanel)).BeginInit();
            this.SearchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeNoTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeNoTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ChequeGridViewPanel
            // 
            this.ChequeGridViewPanel.Controls.Add(this.ChequeGridView);
            this.ChequeGridViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChequeGridViewPanel.Name = "ChequeGridViewPanel";
            // 
            // SearchPanel
            // 
            this.SearchPanel.Controls.Add(this.ChequeNoTextBoxLabel);
            this.SearchPanel.Controls.Add(this.ChequeNoTextBox);
            this.SearchPanel.Controls.Add(this.SearchButton);
            this.SearchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SearchPanel.Name = "SearchPanel";
            this.SearchPanel.Size = new System.Drawing.Size(700, 52);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.OkButton);
            this.ButtonsPanel.Controls.Add(this.CancelButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Size = new System.Drawing.Size(700, 51);
            // 
            // ChequeNoTextBoxLabel
            // 
            this.ChequeNoTextBoxLabel.Location = new System.Drawing.Point(580, 15);
            this.ChequeNoTextBoxLabel.Name = "ChequeNoTextBoxLabel";
            this.ChequeNoTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChequeNoTextBoxLabel.Size = new System.Drawing.Size(110, 22);
            this.ChequeNoTextBoxLabel.TabIndex = 0;
            this.ChequeNoTextBoxLabel.Text = "شماره چک:";
            this.ChequeNoTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ChequeNoTextBoxLabel.AutoSize = false;
            // 
            // ChequeNoTextBox
            // 
            this.ChequeNoTextBox.Location = new System.Drawing.Point(374, 12);
            this.ChequeNoTextBox.Name = "ChequeNoTextBox";
            this.ChequeNoTextBox.Size = new System.Drawing.Size(200, 28);
            this.ChequeNoTextBox.TabIndex = 1;
            this.ChequeNoTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ChequeNoTextBox.MaxLength = 30;
            this.ChequeNoTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChequeNoTextBox_KeyDown);
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(270, 12);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(90, 28);
            this.SearchButton.TabIndex = 2;
            this.SearchButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchButton.Text = "جستجو";
            this.SearchButton.ThemeName = "Office2010Silver";
            this.SearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // ChequeGridView
            // 
            this.ChequeGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChequeGridView.MasterTemplate.AllowAddNewRow = false;
            this.ChequeGridView.MasterTemplate.AllowDeleteRow = false;
            this.ChequeGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            chequeGridView_gridViewTextBoxColumn1.EnableExpressionEditor = false;
            chequeGridView_gridViewTextBoxColumn1.HeaderText = "#";
            chequeGridView_gridViewTextBoxColumn1.Name = "RowNumberColumn";
            chequeGridView_gridViewTextBoxColumn1.ReadOnly = true;
            chequeGridView_gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            chequeGridView_gridViewTextBoxColumn1.AllowSort = false;
            chequeGridView_gridViewTextBoxColumn1.Width = 40;
            chequeGridView_gridViewTextBoxColumn2.EnableExpressionEditor = false;
            chequeGridView_gridViewTextBoxColumn2.FieldName = "ChequeID";
            chequeGridView_gridViewTextBoxColumn2.HeaderText = "ChequeID";
            chequeGridView_gridViewTextBoxColumn2.IsVisible = false;
            chequeGridView_gridViewTextBoxColumn2.Name = "ChequeIdColumn";
            chequeGridView_gridViewTextBoxColumn2.ReadOnly = true;
            chequeGridView_gridViewTextBoxColumn2.Width = 100;
            chequeGridView_gridViewTextBoxColumn3.EnableExpressionEditor = false;
            chequeGridView_gridViewTextBoxColumn3.FieldName = "ChequeNo";
            chequeGridView_gridViewTextBoxColumn3.HeaderText = "شماره چک";
            chequeGridView_gridViewTextBoxColumn3.Name = "ChequeNoColumn";
            chequeGridView_gridViewTextBoxColumn3.ReadOnly = true;
            chequeGridView_gridViewTextBoxColumn3.Width = 110;
            chequeGridView_gridViewTextBoxColumn4.EnableExpressionEditor = false;
            chequeGridView_gridViewTextBoxColumn4.FieldName = "Amount";
            chequeGridView_gridViewTextBoxColumn4.HeaderText = "مبلغ";
            chequeGridView_gridViewTextBoxColumn4.Name = "AmountColumn";
            chequeGridView_gridViewTextBoxColumn4.ReadOnly = true;
            chequeGridView_gridViewTextBoxColumn4.Width = 120;
            chequeGridView_gridViewTextBoxColumn5.EnableExpressionEditor = false;
            chequeGridView_gridViewTextBoxColumn5.FieldName = "IssueDate";
            chequeGridView_gridViewTextBoxColumn5.HeaderText = "تاریخ سررسید";
            chequeGridView_gridViewTextBoxColumn5.Name = "IssueDateColumn";
            chequeGridView_gridViewTextBoxColumn5.ReadOnly = true;
            chequeGridView_gridViewTextBoxColumn5.Width = 100;
            chequeGridView_gridViewTextBoxColumn6.EnableExpressionEditor = false;
            chequeGridView_gridViewTextBoxColumn6.FieldName = "Drawer";
            chequeGridView_gridViewTextBoxColumn6.HeaderText = "صادر کننده";
            chequeGridView_gridViewTextBoxColumn6.Name = "DrawerColumn";
            chequeGridView_gridViewTextBoxColumn6.ReadOnly = true;
            chequeGridView_gridViewTextBoxColumn6.Width = 140;
            chequeGridView_gridViewTextBoxColumn7.EnableExpressionEditor = false;
            chequeGridView_gridViewTextBoxColumn7.FieldName = "Payee";
            chequeGridView_gridViewTextBoxColumn7.HeaderText = "در وجه";
            chequeGridView_gridViewTextBoxColumn7.Name = "PayeeColumn";
            chequeGridView_gridViewTextBoxColumn7.ReadOnly = true;
            chequeGridView_gridViewTextBoxColumn7.Width = 140;
            chequeGridView_gridViewTextBoxColumn8.EnableExpressionEditor = false;
            chequeGridView_gridViewTextBoxColumn8.FieldName = "bankName";
            chequeGridView_gridViewTextBoxColumn8.HeaderText = "بانک";
            chequeGridView_gridViewTextBoxColumn8.Name = "BankNameColumn";
            chequeGridView_gridViewTextBoxColumn8.ReadOnly = true;
            chequeGridView_gridViewTextBoxColumn8.Width = 110;
            chequeGridView_gridViewTextBoxColumn9.EnableExpressionEditor = false;
            chequeGridView_gridViewTextBoxColumn9.FieldName = "Description";
            chequeGridView_gridViewTextBoxColumn9.HeaderText = "توضیحات";
            chequeGridView_gridViewTextBoxColumn9.Name = "DescriptionColumn";
            chequeGridView_gridViewTextBoxColumn9.ReadOnly = true;
            chequeGridView_gridViewTextBoxColumn9.Width = 180;
            this.ChequeGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            chequeGridView_gridViewTextBoxColumn1,
            chequeGridView_gridViewTextBoxColumn2,
            chequeGridView_gridViewTextBoxColumn3,
            chequeGridView_gridViewTextBoxColumn4,
            chequeGridView_gridViewTextBoxColumn5,
            chequeGridView_gridViewTextBoxColumn6,
            chequeGridView_gridViewTextBoxColumn7,
            chequeGridView_gridViewTextBoxColumn8,
            chequeGridView_gridViewTextBoxColumn9});
            this.ChequeGridView.MasterTemplate.AllowEditRow = false;
            this.ChequeGridView.MasterTemplate.EnableGrouping = false;
            this.ChequeGridView.MasterTemplate.ViewDefinition = chequeGridViewTableViewDefinition;
            this.ChequeGridView.Name = "ChequeGridView";
            this.ChequeGridView.ReadOnly = true;
            this.ChequeGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChequeGridView.ShowGroupPanel = false;
            this.ChequeGridView.TabIndex = 3;
            this.ChequeGridView.ThemeName = "Office2010Silver";
            this.ChequeGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.ChequeGridView_CellFormatting);
            this.ChequeGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.ChequeGridView_CellDoubleClick);
            // 
            // OkButton
            // 
            this.OkButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.OkButton.Image = global::CalneRex.Properties.Resources.OK;
            this.OkButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(100, 45);
            this.OkButton.TabIndex = 4;
            this.OkButton.Text = "انتخاب";
            this.OkButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.OkButton.ThemeName = "Office2010Silver";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CancelButton.Image = global::CalneRex.Properties.Resources.Enseraf;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(100, 45);
            this.CancelButton.TabIndex = 5;
            this.CancelButton.Text = "انصراف";
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CancelButton.ThemeName = "Office2010Silver";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // GetChequeSerialForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.ChequeGridViewPanel);
            this.Controls.Add(this.SearchPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.Name = "GetChequeSerialForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب چک";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.GetChequeSerialForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ChequeGridViewPanel)).EndInit();
            this.ChequeGridViewPanel.ResumeLayout(false);
            this.ChequeGridViewPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchPanel)).EndInit();
            this.SearchPanel.ResumeLayout(false);
            this.SearchPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeNoTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeNoTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadPanel ChequeGridViewPanel;
        private Telerik.WinControls.UI.RadPanel SearchPanel;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadLabel ChequeNoTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox ChequeNoTextBox;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private Telerik.WinControls.UI.RadGridView ChequeGridView;
        private Telerik.WinControls.UI.RadButton OkButton;
        private Telerik.WinControls.UI.RadButton CancelButton;
    }
}
