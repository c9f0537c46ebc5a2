namespace CalneRex.UI.Salary
{
    partial class EmployeeListForm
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
            Telerik.WinControls.UI.GridViewTextBoxColumn employeeGridView_gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn employeeGridView_gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn employeeGridView_gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn employeeGridView_gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition employeeGridViewTableViewDefinition = new Telerik.WinControls.UI.TableViewDefinition();
            this.EmployeeGridViewPanel = new Telerik.WinControls.UI.RadPanel();
            this.SearchPanel = new Telerik.WinControls.UI.RadPanel();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.SearchByNameTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByNameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.EmployeeGridView = new Telerik.WinControls.UI.RadGridView();
            this.OkButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeGridViewPanel)).BeginInit();
            this.EmployeeGridViewPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchPanel)).BeginInit();
            this.SearchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByNameTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // EmployeeGridViewPanel
            // 
            this.EmployeeGridViewPanel.Controls.Add(this.EmployeeGridView);
            this.EmployeeGridViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EmployeeGridViewPanel.Name = "EmployeeGridViewPanel";
            // 
            // SearchPanel
            // 
            this.SearchPanel.Controls.Add(this.SearchByNameTextBoxLabel);
            this.SearchPanel.Controls.Add(this.SearchByNameTextBox);
            this.SearchPanel.Controls.Add(this.SearchButton);
            this.SearchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SearchPanel.Name = "SearchPanel";
            this.SearchPanel.Size = new System.Drawing.Size(520, 52);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.OkButton);
            this.ButtonsPanel.Controls.Add(this.CancelButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Size = new System.Drawing.Size(520, 51);
            // 
            // SearchByNameTextBoxLabel
            // 
            this.SearchByNameTextBoxLabel.Location = new System.Drawing.Point(390, 15);
            this.SearchByNameTextBoxLabel.Name = "SearchByNameTextBoxLabel";
            this.SearchByNameTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByNameTextBoxLabel.Size = new System.Drawing.Size(120, 22);
            this.SearchByNameTextBoxLabel.TabIndex = 0;
            this.SearchByNameTextBoxLabel.Text = "نام یا نام خانوادگی:";
            this.SearchByNameTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchByNameTextBoxLabel.AutoSize = false;
            // 
            // SearchByNameTextBox
            // 
            this.SearchByNameTextBox.Location = new System.Drawing.Point(184, 12);
            this.SearchByNameTextBox.Name = "SearchByNameTextBox";
            this.SearchByNameTextBox.Size = new System.Drawing.Size(200, 28);
            this.SearchByNameTextBox.TabIndex = 1;
            this.SearchByNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByNameTextBox.MaxLength = 50;
            this.SearchByNameTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchByNameTextBox_KeyDown);
            this.SearchByNameTextBox.Enter += new System.EventHandler(this.PersianTextBox_Enter);
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(70, 12);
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
            // EmployeeGridView
            // 
            this.EmployeeGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EmployeeGridView.MasterTemplate.AllowAddNewRow = false;
            this.EmployeeGridView.MasterTemplate.AllowDeleteRow = false;
            this.EmployeeGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            employeeGridView_gridViewTextBoxColumn1.EnableExpressionEditor = false;
            employeeGridView_gridViewTextBoxColumn1.HeaderText = "#";
            employeeGridView_gridViewTextBoxColumn1.Name = "RowNumberColumn";
            employeeGridView_gridViewTextBoxColumn1.ReadOnly = true;
            employeeGridView_gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            employeeGridView_gridViewTextBoxColumn1.AllowSort = false;
            employeeGridView_gridViewTextBoxColumn1.Width = 40;
            employeeGridView_gridViewTextBoxColumn2.EnableExpressionEditor = false;
            employeeGridView_gridViewTextBoxColumn2.FieldName = "personId";
            employeeGridView_gridViewTextBoxColumn2.HeaderText = "PersonID";
            employeeGridView_gridViewTextBoxColumn2.IsVisible = false;
            employeeGridView_gridViewTextBoxColumn2.Name = "PersonIdColumn";
            employeeGridView_gridViewTextBoxColumn2.ReadOnly = true;
            employeeGridView_gridViewTextBoxColumn2.Width = 100;
            employeeGridView_gridViewTextBoxColumn3.EnableExpressionEditor = false;
            employeeGridView_gridViewTextBoxColumn3.FieldName = "firstName";
            employeeGridView_gridViewTextBoxColumn3.HeaderText = "نام";
            employeeGridView_gridViewTextBoxColumn3.Name = "FirstNameColumn";
            employeeGridView_gridViewTextBoxColumn3.ReadOnly = true;
            employeeGridView_gridViewTextBoxColumn3.Width = 180;
            employeeGridView_gridViewTextBoxColumn4.EnableExpressionEditor = false;
            employeeGridView_gridViewTextBoxColumn4.FieldName = "lastName";
            employeeGridView_gridViewTextBoxColumn4.HeaderText = "نام خانوادگی";
            employeeGridView_gridViewTextBoxColumn4.Name = "LastNameColumn";
            employeeGridView_gridViewTextBoxColumn4.ReadOnly = true;
            employeeGridView_gridViewTextBoxColumn4.Width = 220;
            this.EmployeeGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            employeeGridView_gridViewTextBoxColumn1,
            employeeGridView_gridViewTextBoxColumn2,
            employeeGridView_gridViewTextBoxColumn3,
            employeeGridView_gridViewTextBoxColumn4});
            this.EmployeeGridView.MasterTemplate.AllowEditRow = false;
            this.EmployeeGridView.MasterTemplate.EnableGrouping = false;
            this.EmployeeGridView.MasterTemplate.ViewDefinition = employeeGridViewTableViewDefinition;
            this.EmployeeGridView.Name = "EmployeeGridView";
            this.EmployeeGridView.ReadOnly = true;
            this.EmployeeGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EmployeeGridView.ShowGroupPanel = false;
            this.EmployeeGridView.TabIndex = 3;
            this.EmployeeGridView.ThemeName = "Office2010Silver";
            this.EmployeeGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.EmployeeGridView_CellFormatting);
            this.EmployeeGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.EmployeeGridView_CellDoubleClick);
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
            // EmployeeListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 420);
            this.Controls.Add(this.EmployeeGridViewPanel);
            this.Controls.Add(this.SearchPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.Name = "EmployeeListForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب کارمند";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.EmployeeListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeGridViewPanel)).EndInit();
            this.EmployeeGridViewPanel.ResumeLayout(false);
            this.EmployeeGridViewPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchPanel)).EndInit();
            this.SearchPanel.ResumeLayout(false);
            this.SearchPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByNameTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadPanel EmployeeGridViewPanel;
        private Telerik.WinControls.UI.RadPanel SearchPanel;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadLabel SearchByNameTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox SearchByNameTextBox;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private Telerik.WinControls.UI.RadGridView EmployeeGridView;
        private Telerik.WinControls.UI.RadButton OkButton;
        private Telerik.WinControls.UI.RadButton CancelButton;
    }
}
