namespace CalneRex.UI.Cheque
{
    partial class ChequeGroupForm
    {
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
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.GuildButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.AddButton = new Telerik.WinControls.UI.RadButton();
            this.EditButton = new Telerik.WinControls.UI.RadButton();
            this.DeleteButton = new Telerik.WinControls.UI.RadButton();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.ChequeGroupGridView = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.GuildButtonsPanel)).BeginInit();
            this.GuildButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AddButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeGroupGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeGroupGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // GuildButtonsPanel
            // 
            this.GuildButtonsPanel.Controls.Add(this.ExitButton);
            this.GuildButtonsPanel.Controls.Add(this.HelpBtn);
            this.GuildButtonsPanel.Controls.Add(this.DeleteButton);
            this.GuildButtonsPanel.Controls.Add(this.EditButton);
            this.GuildButtonsPanel.Controls.Add(this.AddButton);
            this.GuildButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GuildButtonsPanel.Name = "GuildButtonsPanel";
            this.GuildButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.GuildButtonsPanel.Size = new System.Drawing.Size(800, 51);
            // 
            // AddButton
            // 
            this.AddButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.AddButton.Image = global::CalneRex.Properties.Resources.add_md;
            this.AddButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(100, 45);
            this.AddButton.TabIndex = 0;
            this.AddButton.Text = "جدید";
            this.AddButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.AddButton.ThemeName = "Office2010Silver";
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // EditButton
            // 
            this.EditButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.EditButton.Image = global::CalneRex.Properties.Resources.pen_512;
            this.EditButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.EditButton.Name = "EditButton";
            this.EditButton.Size = new System.Drawing.Size(100, 45);
            this.EditButton.TabIndex = 1;
            this.EditButton.Text = "ویرایش";
            this.EditButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.EditButton.ThemeName = "Office2010Silver";
            this.EditButton.Click += new System.EventHandler(this.EditButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.DeleteButton.Image = global::CalneRex.Properties.Resources.deletered;
            this.DeleteButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(100, 45);
            this.DeleteButton.TabIndex = 2;
            this.DeleteButton.Text = "حذف";
            this.DeleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DeleteButton.ThemeName = "Office2010Silver";
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // HelpBtn
            // 
            this.HelpBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(60, 45);
            this.HelpBtn.TabIndex = 3;
            this.HelpBtn.Text = "راهنما";
            this.HelpBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.HelpBtn.ThemeName = "Office2010Silver";
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(100, 45);
            this.ExitButton.TabIndex = 4;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // ChequeGroupGridView
            // 
            this.ChequeGroupGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChequeGroupGridView.MasterTemplate.AllowAddNewRow = false;
            this.ChequeGroupGridView.MasterTemplate.AllowDeleteRow = false;
            this.ChequeGroupGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "ChequeGroupID";
            gridViewTextBoxColumn2.HeaderText = "ChequeGroupID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "ChequeGroupIDColumn";
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "BankAccountID";
            gridViewTextBoxColumn3.HeaderText = "BankAccountID";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "BankAccountIDColumn";
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "AccountName";
            gridViewTextBoxColumn4.HeaderText = "حساب بانکی";
            gridViewTextBoxColumn4.Name = "AccountNameColumn";
            gridViewTextBoxColumn4.Width = 250;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "FromNumber";
            gridViewTextBoxColumn5.HeaderText = "از شماره";
            gridViewTextBoxColumn5.Name = "FromNumberColumn";
            gridViewTextBoxColumn5.Width = 110;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "ToNumber";
            gridViewTextBoxColumn6.HeaderText = "تا شماره";
            gridViewTextBoxColumn6.Name = "ToNumberColumn";
            gridViewTextBoxColumn6.Width = 110;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "CountCheque";
            gridViewTextBoxColumn7.HeaderText = "تعداد برگ";
            gridViewTextBoxColumn7.Name = "CountChequeColumn";
            gridViewTextBoxColumn7.Width = 80;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "CountFreeCheque";
            gridViewTextBoxColumn8.HeaderText = "برگ های استفاده نشده";
            gridViewTextBoxColumn8.Name = "CountFreeChequeColumn";
            gridViewTextBoxColumn8.Width = 120;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "ChequeGroupDefault";
            gridViewCheckBoxColumn1.HeaderText = "پیش فرض";
            gridViewCheckBoxColumn1.Name = "ChequeGroupDefaultColumn";
            gridViewCheckBoxColumn1.Width = 70;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "مدیریت برگ ها";
            gridViewCommandColumn1.Name = "ManageChequeColumn";
            gridViewCommandColumn1.Width = 90;
            this.ChequeGroupGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewCheckBoxColumn1,
            gridViewCommandColumn1});
            this.ChequeGroupGridView.MasterTemplate.AllowEditRow = false;
            this.ChequeGroupGridView.MasterTemplate.EnableGrouping = false;
            this.ChequeGroupGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.ChequeGroupGridView.Name = "ChequeGroupGridView";
            this.ChequeGroupGridView.ReadOnly = true;
            this.ChequeGroupGridView.ShowGroupPanel = false;
            this.ChequeGroupGridView.Size = new System.Drawing.Size(800, 400);
            this.ChequeGroupGridView.TabIndex = 5;
            this.ChequeGroupGridView.ThemeName = "Office2010Silver";
            this.ChequeGroupGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            this.ChequeGroupGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.ChequeGroupGridView_CellFormatting);
            this.ChequeGroupGridView.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.MasterTemplate_SortChanged);
            this.ChequeGroupGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.ChequeGroupGridView_CellDoubleClick);
            this.ChequeGroupGridView.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.MasterTemplate_CommandCellClick);
            // 
            // ChequeGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.ChequeGroupGridView);
            this.Controls.Add(this.GuildButtonsPanel);
            this.Name = "ChequeGroupForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دسته چک";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.ChequeGroupForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GuildButtonsPanel)).EndInit();
            this.GuildButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AddButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeGroupGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeGroupGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
