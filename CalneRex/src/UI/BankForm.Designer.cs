namespace CalneRex.UI
{
    partial class BankForm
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
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.GuildButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.AddButton = new Telerik.WinControls.UI.RadButton();
            this.EditButton = new Telerik.WinControls.UI.RadButton();
            this.DeleteButton = new Telerik.WinControls.UI.RadButton();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.BankGridView = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.GuildButtonsPanel)).BeginInit();
            this.GuildButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AddButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankGridView.MasterTemplate)).BeginInit();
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
            // BankGridView
            // 
            this.BankGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BankGridView.MasterTemplate.AllowAddNewRow = false;
            this.BankGridView.MasterTemplate.AllowDeleteRow = false;
            this.BankGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "BankID";
            gridViewTextBoxColumn2.HeaderText = "BankId";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "BankIdColumn";
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Title";
            gridViewTextBoxColumn3.HeaderText = "عنوان بانک";
            gridViewTextBoxColumn3.Name = "TitleColumn";
            gridViewTextBoxColumn3.Width = 250;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "Description";
            gridViewTextBoxColumn4.HeaderText = "توضیحات";
            gridViewTextBoxColumn4.Name = "DescriptionColumn";
            gridViewTextBoxColumn4.Width = 300;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "IsActive";
            gridViewCheckBoxColumn1.HeaderText = "فعال";
            gridViewCheckBoxColumn1.Name = "IsActiveColumn";
            gridViewCheckBoxColumn1.Width = 70;
            this.BankGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewCheckBoxColumn1});
            this.BankGridView.MasterTemplate.AllowEditRow = false;
            this.BankGridView.MasterTemplate.EnableGrouping = false;
            this.BankGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.BankGridView.Name = "BankGridView";
            this.BankGridView.ReadOnly = true;
            this.BankGridView.ShowGroupPanel = false;
            this.BankGridView.Size = new System.Drawing.Size(800, 400);
            this.BankGridView.TabIndex = 5;
            this.BankGridView.ThemeName = "Office2010Silver";
            this.BankGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.BankGridView_CellFormatting);
            this.BankGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.BankGridView_CellDoubleClick);
            this.BankGridView.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.BankGridView_SortChanged);
            // 
            // BankForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.BankGridView);
            this.Controls.Add(this.GuildButtonsPanel);
            this.KeyPreview = true;
            this.Name = "BankForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بانک";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.BankForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GuildButtonsPanel)).EndInit();
            this.GuildButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AddButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView BankGridView;
        private Telerik.WinControls.UI.RadPanel GuildButtonsPanel;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadButton AddButton;
        private Telerik.WinControls.UI.RadButton DeleteButton;
        private Telerik.WinControls.UI.RadButton EditButton;
        private Telerik.WinControls.UI.RadButton HelpBtn;
    }
}
