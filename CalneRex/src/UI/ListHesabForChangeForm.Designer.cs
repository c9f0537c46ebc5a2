namespace CalneRex.UI
{
    partial class ListHesabForChangeForm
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.AccountGridView = new Telerik.WinControls.UI.RadGridView();
            this.InfoPanel = new System.Windows.Forms.Panel();
            this.BaseInformationLabel = new Telerik.WinControls.UI.RadLabel();
            this.BaseInformationValueLabel = new Telerik.WinControls.UI.RadLabel();
            this.PersonLabel = new Telerik.WinControls.UI.RadLabel();
            this.PersonValueLabel = new Telerik.WinControls.UI.RadLabel();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.SubmitButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.AccountGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountGridView.MasterTemplate)).BeginInit();
            this.InfoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BaseInformationLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseInformationValueLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonValueLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // AccountGridView
            // 
            this.AccountGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "AccountHeaddingsID";
            gridViewTextBoxColumn2.HeaderText = "AccountHeaddingsID";
            gridViewTextBoxColumn2.Name = "AccountHeaddingsIDColumn";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Width = 60;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "FullCode";
            gridViewTextBoxColumn3.HeaderText = "کد حساب";
            gridViewTextBoxColumn3.Name = "FullCodeColumn";
            gridViewTextBoxColumn3.Width = 150;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "Name";
            gridViewTextBoxColumn4.HeaderText = "عنوان حساب";
            gridViewTextBoxColumn4.Name = "NameColumn";
            gridViewTextBoxColumn4.Width = 300;
            this.AccountGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4});
            this.AccountGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.AccountGridView.MasterTemplate.AllowAddNewRow = false;
            this.AccountGridView.MasterTemplate.AllowDeleteRow = false;
            this.AccountGridView.MasterTemplate.AllowEditRow = false;
            this.AccountGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.AccountGridView.MasterTemplate.EnableGrouping = false;
            this.AccountGridView.ReadOnly = true;
            this.AccountGridView.ShowGroupPanel = false;
            this.AccountGridView.Name = "AccountGridView";
            this.AccountGridView.Size = new System.Drawing.Size(600, 300);
            this.AccountGridView.TabIndex = 0;
            this.AccountGridView.ThemeName = "Office2010Silver";
            this.AccountGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.AccountGridView_CellFormatting);
            this.AccountGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.AccountGridView_CellDoubleClick);
            // 
            // InfoPanel
            // 
            this.InfoPanel.Controls.Add(this.BaseInformationLabel);
            this.InfoPanel.Controls.Add(this.BaseInformationValueLabel);
            this.InfoPanel.Controls.Add(this.PersonLabel);
            this.InfoPanel.Controls.Add(this.PersonValueLabel);
            this.InfoPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.InfoPanel.Name = "InfoPanel";
            this.InfoPanel.Size = new System.Drawing.Size(600, 75);
            // 
            // BaseInformationLabel
            // 
            this.BaseInformationLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BaseInformationLabel.Location = new System.Drawing.Point(480, 8);
            this.BaseInformationLabel.AutoSize = false;
            this.BaseInformationLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.BaseInformationLabel.Name = "BaseInformationLabel";
            this.BaseInformationLabel.Size = new System.Drawing.Size(110, 24);
            this.BaseInformationLabel.Text = "اطلاعات پایه:";
            // 
            // BaseInformationValueLabel
            // 
            this.BaseInformationValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.BaseInformationValueLabel.Location = new System.Drawing.Point(10, 8);
            this.BaseInformationValueLabel.AutoSize = false;
            this.BaseInformationValueLabel.Name = "BaseInformationValueLabel";
            this.BaseInformationValueLabel.Size = new System.Drawing.Size(465, 24);
            // 
            // PersonLabel
            // 
            this.PersonLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PersonLabel.Location = new System.Drawing.Point(480, 40);
            this.PersonLabel.AutoSize = false;
            this.PersonLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PersonLabel.Name = "PersonLabel";
            this.PersonLabel.Size = new System.Drawing.Size(110, 24);
            this.PersonLabel.Text = "نام عضو:";
            // 
            // PersonValueLabel
            // 
            this.PersonValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.PersonValueLabel.Location = new System.Drawing.Point(10, 40);
            this.PersonValueLabel.AutoSize = false;
            this.PersonValueLabel.Name = "PersonValueLabel";
            this.PersonValueLabel.Size = new System.Drawing.Size(465, 24);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.SubmitButton);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new System.Drawing.Size(600, 51);
            // 
            // SubmitButton
            // 
            this.SubmitButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SubmitButton.Image = global::CalneRex.Properties.Resources.save;
            this.SubmitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SubmitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Size = new System.Drawing.Size(100, 45);
            this.SubmitButton.TabIndex = 1;
            this.SubmitButton.Text = "ذخیره";
            this.SubmitButton.ThemeName = "Office2010Silver";
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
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
            // ListHesabForChangeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(600, 430);
            this.Controls.Add(this.AccountGridView);
            this.Controls.Add(this.InfoPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListHesabForChangeForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تغییر حساب پروانه";
            this.ThemeName = "Office2010Silver";
            ((System.ComponentModel.ISupportInitialize)(this.AccountGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountGridView)).EndInit();
            this.InfoPanel.ResumeLayout(false);
            this.InfoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BaseInformationLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseInformationValueLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonValueLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView AccountGridView;
        private System.Windows.Forms.Panel InfoPanel;
        private Telerik.WinControls.UI.RadLabel BaseInformationLabel;
        private Telerik.WinControls.UI.RadLabel BaseInformationValueLabel;
        private Telerik.WinControls.UI.RadLabel PersonLabel;
        private Telerik.WinControls.UI.RadLabel PersonValueLabel;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton SubmitButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
    }
}
