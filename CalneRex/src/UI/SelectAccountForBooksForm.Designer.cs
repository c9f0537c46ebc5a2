namespace CalneRex.UI
{
    partial class SelectAccountForBooksForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.FilterPanel = new Telerik.WinControls.UI.RadPanel();
            this.SearchByFullCodeLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByFullCodeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SearchByAccountingNameLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByAccountingNameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DoneButton = new Telerik.WinControls.UI.RadButton();
            this.DefAccBtn = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.AccountGridView = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.FilterPanel)).BeginInit();
            this.FilterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByFullCodeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByFullCodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByAccountingNameLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByAccountingNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DoneButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefAccBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // FilterPanel
            // 
            this.FilterPanel.Controls.Add(this.SearchButton);
            this.FilterPanel.Controls.Add(this.SearchByAccountingNameTextBox);
            this.FilterPanel.Controls.Add(this.SearchByAccountingNameLabel);
            this.FilterPanel.Controls.Add(this.SearchByFullCodeTextBox);
            this.FilterPanel.Controls.Add(this.SearchByFullCodeLabel);
            this.FilterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FilterPanel.Name = "FilterPanel";
            this.FilterPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FilterPanel.Size = new System.Drawing.Size(640, 80);
            // 
            // SearchByFullCodeLabel
            // 
            this.SearchByFullCodeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByFullCodeLabel.AutoSize = false;
            this.SearchByFullCodeLabel.Location = new System.Drawing.Point(560, 10);
            this.SearchByFullCodeLabel.Name = "SearchByFullCodeLabel";
            this.SearchByFullCodeLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByFullCodeLabel.Size = new System.Drawing.Size(70, 24);
            this.SearchByFullCodeLabel.Text = "کد حساب:";
            // 
            // SearchByFullCodeTextBox
            // 
            this.SearchByFullCodeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByFullCodeTextBox.Location = new System.Drawing.Point(414, 10);
            this.SearchByFullCodeTextBox.Name = "SearchByFullCodeTextBox";
            this.SearchByFullCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByFullCodeTextBox.Size = new System.Drawing.Size(140, 24);
            this.SearchByFullCodeTextBox.TabIndex = 0;
            this.SearchByFullCodeTextBox.ThemeName = "Office2010Silver";
            this.SearchByFullCodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchByfullCodeTextBox_KeyPress);
            this.SearchByFullCodeTextBox.TextChanged += new System.EventHandler(this.SearchByTextBox_TextChanged);
            // 
            // SearchByAccountingNameLabel
            // 
            this.SearchByAccountingNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByAccountingNameLabel.AutoSize = false;
            this.SearchByAccountingNameLabel.Location = new System.Drawing.Point(338, 10);
            this.SearchByAccountingNameLabel.Name = "SearchByAccountingNameLabel";
            this.SearchByAccountingNameLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByAccountingNameLabel.Size = new System.Drawing.Size(70, 24);
            this.SearchByAccountingNameLabel.Text = "نام حساب:";
            // 
            // SearchByAccountingNameTextBox
            // 
            this.SearchByAccountingNameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByAccountingNameTextBox.Location = new System.Drawing.Point(112, 10);
            this.SearchByAccountingNameTextBox.Name = "SearchByAccountingNameTextBox";
            this.SearchByAccountingNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByAccountingNameTextBox.Size = new System.Drawing.Size(220, 24);
            this.SearchByAccountingNameTextBox.TabIndex = 1;
            this.SearchByAccountingNameTextBox.ThemeName = "Office2010Silver";
            this.SearchByAccountingNameTextBox.Enter += new System.EventHandler(this.SearchByAccountingNameTextBox_Enter);
            this.SearchByAccountingNameTextBox.TextChanged += new System.EventHandler(this.SearchByTextBox_TextChanged);
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.SearchButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchButton.Location = new System.Drawing.Point(84, 42);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchButton.Size = new System.Drawing.Size(110, 30);
            this.SearchButton.TabIndex = 2;
            this.SearchButton.Text = "جستجو";
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SearchButton.ThemeName = "Office2010Silver";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ExitButton);
            this.panel2.Controls.Add(this.DefAccBtn);
            this.panel2.Controls.Add(this.DoneButton);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel2.Size = new System.Drawing.Size(640, 52);
            // 
            // DoneButton
            // 
            this.DoneButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.DoneButton.Image = global::CalneRex.Properties.Resources.OK;
            this.DoneButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DoneButton.Name = "DoneButton";
            this.DoneButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DoneButton.Size = new System.Drawing.Size(110, 52);
            this.DoneButton.TabIndex = 3;
            this.DoneButton.Text = "تایید";
            this.DoneButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DoneButton.ThemeName = "Office2010Silver";
            this.DoneButton.Click += new System.EventHandler(this.DoneButton_Click);
            // 
            // DefAccBtn
            // 
            this.DefAccBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.DefAccBtn.Image = global::CalneRex.Properties.Resources.add_md;
            this.DefAccBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DefAccBtn.Name = "DefAccBtn";
            this.DefAccBtn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DefAccBtn.Size = new System.Drawing.Size(110, 52);
            this.DefAccBtn.TabIndex = 4;
            this.DefAccBtn.Text = "تعریف حساب";
            this.DefAccBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DefAccBtn.ThemeName = "Office2010Silver";
            this.DefAccBtn.Click += new System.EventHandler(this.DefAccBtn_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExitButton.Size = new System.Drawing.Size(100, 52);
            this.ExitButton.TabIndex = 5;
            this.ExitButton.Text = "انصراف";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // AccountGridView
            // 
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.HeaderText = "انتخاب";
            gridViewCheckBoxColumn1.Name = "SelectedColumn";
            gridViewCheckBoxColumn1.Width = 60;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "AccountHeaddingsID";
            gridViewTextBoxColumn1.HeaderText = "AccountHeaddingsID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "AccountHeaddingsIdColumn";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "FullCode";
            gridViewTextBoxColumn2.HeaderText = "کد حساب";
            gridViewTextBoxColumn2.Name = "FullCodeColumn";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.Width = 140;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Name";
            gridViewTextBoxColumn3.HeaderText = "نام حساب";
            gridViewTextBoxColumn3.Name = "AccountNameColumn";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 380;
            this.AccountGridView.BackColor = System.Drawing.SystemColors.Control;
            this.AccountGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AccountGridView.MasterTemplate.AllowAddNewRow = false;
            this.AccountGridView.MasterTemplate.AllowDeleteRow = false;
            this.AccountGridView.MasterTemplate.AllowEditRow = true;
            this.AccountGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.AccountGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3});
            this.AccountGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.AccountGridView.MasterTemplate.EnableFiltering = false;
            this.AccountGridView.MasterTemplate.EnableGrouping = false;
            this.AccountGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.AccountGridView.Name = "AccountGridView";
            this.AccountGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountGridView.Size = new System.Drawing.Size(640, 428);
            this.AccountGridView.TabIndex = 6;
            this.AccountGridView.ThemeName = "Office2010Silver";
            this.AccountGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.DetailsAccountGridView_CellDoubleClick);
            this.AccountGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            // 
            // SelectAccountForBooksForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 560);
            this.Controls.Add(this.AccountGridView);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.FilterPanel);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.KeyPreview = true;
            this.Name = "SelectAccountForBooksForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب حساب";
            this.ThemeName = "Office2010Silver";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DetailsAccountSelectionForm_FormClosing);
            this.Load += new System.EventHandler(this.SelectAccountForBooksForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.FilterPanel)).EndInit();
            this.FilterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SearchByFullCodeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByFullCodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByAccountingNameLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByAccountingNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DoneButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefAccBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
