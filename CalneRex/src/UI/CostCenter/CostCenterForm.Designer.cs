namespace CalneRex.UI.CostCenter
{
    partial class CostCenterForm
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
            Telerik.WinControls.UI.GridViewTextBoxColumn costCenterGridView_gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn costCenterGridView_gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn costCenterGridView_gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn costCenterGridView_gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition costCenterGridViewTableViewDefinition = new Telerik.WinControls.UI.TableViewDefinition();
            this.CostCenterGridViewPanel = new Telerik.WinControls.UI.RadPanel();
            this.DetailsPanel = new Telerik.WinControls.UI.RadPanel();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.CodeTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.CodeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.TitleTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.TitleTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.CostCenterGridView = new Telerik.WinControls.UI.RadGridView();
            this.DeleteButton = new Telerik.WinControls.UI.RadButton();
            this.SaveButton = new Telerik.WinControls.UI.RadButton();
            this.NewButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.CostCenterGridViewPanel)).BeginInit();
            this.CostCenterGridViewPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsPanel)).BeginInit();
            this.DetailsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CodeTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitleTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitleTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostCenterGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostCenterGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // CostCenterGridViewPanel
            // 
            this.CostCenterGridViewPanel.Controls.Add(this.CostCenterGridView);
            this.CostCenterGridViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CostCenterGridViewPanel.Name = "CostCenterGridViewPanel";
            // 
            // DetailsPanel
            // 
            this.DetailsPanel.Controls.Add(this.CodeTextBoxLabel);
            this.DetailsPanel.Controls.Add(this.CodeTextBox);
            this.DetailsPanel.Controls.Add(this.TitleTextBoxLabel);
            this.DetailsPanel.Controls.Add(this.TitleTextBox);
            this.DetailsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DetailsPanel.Name = "DetailsPanel";
            this.DetailsPanel.Size = new System.Drawing.Size(520, 88);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.DeleteButton);
            this.ButtonsPanel.Controls.Add(this.SaveButton);
            this.ButtonsPanel.Controls.Add(this.NewButton);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Size = new System.Drawing.Size(520, 51);
            // 
            // CodeTextBoxLabel
            // 
            this.CodeTextBoxLabel.Location = new System.Drawing.Point(430, 15);
            this.CodeTextBoxLabel.Name = "CodeTextBoxLabel";
            this.CodeTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CodeTextBoxLabel.Size = new System.Drawing.Size(80, 22);
            this.CodeTextBoxLabel.TabIndex = 0;
            this.CodeTextBoxLabel.Text = "کد:";
            this.CodeTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CodeTextBoxLabel.AutoSize = false;
            // 
            // CodeTextBox
            // 
            this.CodeTextBox.Location = new System.Drawing.Point(324, 12);
            this.CodeTextBox.Name = "CodeTextBox";
            this.CodeTextBox.Size = new System.Drawing.Size(100, 28);
            this.CodeTextBox.TabIndex = 1;
            this.CodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CodeTextBox.MaxLength = 3;
            this.CodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumberTextBox_KeyPress);
            // 
            // TitleTextBoxLabel
            // 
            this.TitleTextBoxLabel.Location = new System.Drawing.Point(430, 49);
            this.TitleTextBoxLabel.Name = "TitleTextBoxLabel";
            this.TitleTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TitleTextBoxLabel.Size = new System.Drawing.Size(80, 22);
            this.TitleTextBoxLabel.TabIndex = 2;
            this.TitleTextBoxLabel.Text = "عنوان:";
            this.TitleTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.TitleTextBoxLabel.AutoSize = false;
            // 
            // TitleTextBox
            // 
            this.TitleTextBox.Location = new System.Drawing.Point(10, 46);
            this.TitleTextBox.Name = "TitleTextBox";
            this.TitleTextBox.Size = new System.Drawing.Size(414, 28);
            this.TitleTextBox.TabIndex = 3;
            this.TitleTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TitleTextBox.MaxLength = 100;
            this.TitleTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            // 
            // CostCenterGridView
            // 
            this.CostCenterGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CostCenterGridView.MasterTemplate.AllowAddNewRow = false;
            this.CostCenterGridView.MasterTemplate.AllowDeleteRow = false;
            this.CostCenterGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            costCenterGridView_gridViewTextBoxColumn1.EnableExpressionEditor = false;
            costCenterGridView_gridViewTextBoxColumn1.HeaderText = "#";
            costCenterGridView_gridViewTextBoxColumn1.Name = "RowNumberColumn";
            costCenterGridView_gridViewTextBoxColumn1.ReadOnly = true;
            costCenterGridView_gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            costCenterGridView_gridViewTextBoxColumn1.AllowSort = false;
            costCenterGridView_gridViewTextBoxColumn1.Width = 40;
            costCenterGridView_gridViewTextBoxColumn2.EnableExpressionEditor = false;
            costCenterGridView_gridViewTextBoxColumn2.FieldName = "CostCenterId";
            costCenterGridView_gridViewTextBoxColumn2.HeaderText = "CostCenterId";
            costCenterGridView_gridViewTextBoxColumn2.IsVisible = false;
            costCenterGridView_gridViewTextBoxColumn2.Name = "CostCenterIdColumn";
            costCenterGridView_gridViewTextBoxColumn2.ReadOnly = true;
            costCenterGridView_gridViewTextBoxColumn2.Width = 100;
            costCenterGridView_gridViewTextBoxColumn3.EnableExpressionEditor = false;
            costCenterGridView_gridViewTextBoxColumn3.FieldName = "CostCenterCode";
            costCenterGridView_gridViewTextBoxColumn3.HeaderText = "کد";
            costCenterGridView_gridViewTextBoxColumn3.Name = "CostCenterCodeColumn";
            costCenterGridView_gridViewTextBoxColumn3.ReadOnly = true;
            costCenterGridView_gridViewTextBoxColumn3.Width = 80;
            costCenterGridView_gridViewTextBoxColumn4.EnableExpressionEditor = false;
            costCenterGridView_gridViewTextBoxColumn4.FieldName = "CostCenterName";
            costCenterGridView_gridViewTextBoxColumn4.HeaderText = "عنوان";
            costCenterGridView_gridViewTextBoxColumn4.Name = "CostCenterNameColumn";
            costCenterGridView_gridViewTextBoxColumn4.ReadOnly = true;
            costCenterGridView_gridViewTextBoxColumn4.Width = 300;
            this.CostCenterGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            costCenterGridView_gridViewTextBoxColumn1,
            costCenterGridView_gridViewTextBoxColumn2,
            costCenterGridView_gridViewTextBoxColumn3,
            costCenterGridView_gridViewTextBoxColumn4});
            this.CostCenterGridView.MasterTemplate.AllowEditRow = false;
            this.CostCenterGridView.MasterTemplate.EnableGrouping = false;
            this.CostCenterGridView.MasterTemplate.ViewDefinition = costCenterGridViewTableViewDefinition;
            this.CostCenterGridView.Name = "CostCenterGridView";
            this.CostCenterGridView.ReadOnly = true;
            this.CostCenterGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CostCenterGridView.ShowGroupPanel = false;
            this.CostCenterGridView.TabIndex = 4;
            this.CostCenterGridView.ThemeName = "Office2010Silver";
            this.CostCenterGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.CostCenterGridView_CellFormatting);
            this.CostCenterGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.CostCenterGridView_CellDoubleClick);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.DeleteButton.Image = global::CalneRex.Properties.Resources.deletered;
            this.DeleteButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(100, 45);
            this.DeleteButton.TabIndex = 5;
            this.DeleteButton.Text = "حذف";
            this.DeleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DeleteButton.ThemeName = "Office2010Silver";
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SaveButton.Image = global::CalneRex.Properties.Resources.save;
            this.SaveButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(100, 45);
            this.SaveButton.TabIndex = 6;
            this.SaveButton.Text = "ذخیره";
            this.SaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SaveButton.ThemeName = "Office2010Silver";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // NewButton
            // 
            this.NewButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.NewButton.Image = global::CalneRex.Properties.Resources.add_md;
            this.NewButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(100, 45);
            this.NewButton.TabIndex = 7;
            this.NewButton.Text = "جدید";
            this.NewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.NewButton.ThemeName = "Office2010Silver";
            this.NewButton.Click += new System.EventHandler(this.NewButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(100, 45);
            this.ExitButton.TabIndex = 8;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // CostCenterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(520, 460);
            this.Controls.Add(this.CostCenterGridViewPanel);
            this.Controls.Add(this.DetailsPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.Name = "CostCenterForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مرکز هزینه";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.CostCenterForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.CostCenterGridViewPanel)).EndInit();
            this.CostCenterGridViewPanel.ResumeLayout(false);
            this.CostCenterGridViewPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsPanel)).EndInit();
            this.DetailsPanel.ResumeLayout(false);
            this.DetailsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CodeTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitleTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitleTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostCenterGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostCenterGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadPanel CostCenterGridViewPanel;
        private Telerik.WinControls.UI.RadPanel DetailsPanel;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadLabel CodeTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox CodeTextBox;
        private Telerik.WinControls.UI.RadLabel TitleTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox TitleTextBox;
        private Telerik.WinControls.UI.RadGridView CostCenterGridView;
        private Telerik.WinControls.UI.RadButton DeleteButton;
        private Telerik.WinControls.UI.RadButton SaveButton;
        private Telerik.WinControls.UI.RadButton NewButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
    }
}
