namespace CalneRex.UI.Cheque
{
    partial class ChequeGroupManagement
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.GuildButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.OkButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.CGroupGridView = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.GuildButtonsPanel)).BeginInit();
            this.GuildButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CGroupGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CGroupGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // GuildButtonsPanel
            // 
            this.GuildButtonsPanel.Controls.Add(this.ExitButton);
            this.GuildButtonsPanel.Controls.Add(this.OkButton);
            this.GuildButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GuildButtonsPanel.Name = "GuildButtonsPanel";
            this.GuildButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.GuildButtonsPanel.Size = new System.Drawing.Size(800, 51);
            // 
            // OkButton
            // 
            this.OkButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.OkButton.Image = global::CalneRex.Properties.Resources.save;
            this.OkButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(100, 45);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "ذخیره";
            this.OkButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.OkButton.ThemeName = "Office2010Silver";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ExitButton.Size = new System.Drawing.Size(100, 45);
            this.ExitButton.TabIndex = 1;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            // 
            // CGroupGridView
            // 
            this.CGroupGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CGroupGridView.MasterTemplate.AllowAddNewRow = false;
            this.CGroupGridView.MasterTemplate.AllowDeleteRow = false;
            this.CGroupGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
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
            gridViewTextBoxColumn3.FieldName = "ChequeGroupNumber";
            gridViewTextBoxColumn3.HeaderText = "شماره برگ";
            gridViewTextBoxColumn3.Name = "ChequeGroupNumberColumn";
            gridViewTextBoxColumn3.Width = 200;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "ChequeGroupStatus";
            gridViewCheckBoxColumn1.HeaderText = "فعال";
            gridViewCheckBoxColumn1.Name = "ChequeGroupStatusColumn";
            gridViewCheckBoxColumn1.Width = 80;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "UsedCheque";
            gridViewTextBoxColumn4.HeaderText = "UsedCheque";
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "UsedChequeColumn";
            gridViewTextBoxColumn4.Width = 100;
            this.CGroupGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn4});
            this.CGroupGridView.MasterTemplate.EnableGrouping = false;
            this.CGroupGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.CGroupGridView.Name = "CGroupGridView";
            this.CGroupGridView.ShowGroupPanel = false;
            this.CGroupGridView.Size = new System.Drawing.Size(800, 400);
            this.CGroupGridView.TabIndex = 2;
            this.CGroupGridView.ThemeName = "Office2010Silver";
            this.CGroupGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            // 
            // ChequeGroupManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(500, 500);
            this.Controls.Add(this.CGroupGridView);
            this.Controls.Add(this.GuildButtonsPanel);
            this.Name = "ChequeGroupManagement";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت برگ های دسته چک";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.ChequeGroupManagement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GuildButtonsPanel)).EndInit();
            this.GuildButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CGroupGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CGroupGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
