namespace CalneRex.UI
{
    partial class PeriodForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.DegreeButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.DeletePeriodButton = new Telerik.WinControls.UI.RadButton();
            this.EditPeriodButton = new Telerik.WinControls.UI.RadButton();
            this.AddPeriodButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.PeriodGridView = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.DegreeButtonsPanel)).BeginInit();
            this.DegreeButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeletePeriodButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditPeriodButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddPeriodButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodGridView.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // DegreeButtonsPanel
            // 
            this.DegreeButtonsPanel.Controls.Add(this.HelpBtn);
            this.DegreeButtonsPanel.Controls.Add(this.DeletePeriodButton);
            this.DegreeButtonsPanel.Controls.Add(this.EditPeriodButton);
            this.DegreeButtonsPanel.Controls.Add(this.AddPeriodButton);
            this.DegreeButtonsPanel.Controls.Add(this.ExitButton);
            this.DegreeButtonsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DegreeButtonsPanel.Location = new System.Drawing.Point(0, 0);
            this.DegreeButtonsPanel.Name = "DegreeButtonsPanel";
            this.DegreeButtonsPanel.Size = new System.Drawing.Size(672, 40);
            this.DegreeButtonsPanel.TabIndex = 1;
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.DegreeButtonsPanel.GetChildAt(0))).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(102)))), ((int)(((byte)(165)))));
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.DegreeButtonsPanel.GetChildAt(0))).GradientStyle = Telerik.WinControls.GradientStyles.Solid;
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.DegreeButtonsPanel.GetChildAt(0))).BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(102)))), ((int)(((byte)(165)))));
            // 
            // HelpBtn
            // 
            this.HelpBtn.Location = new System.Drawing.Point(145, 3);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(35, 35);
            this.HelpBtn.TabIndex = 4;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // DeletePeriodButton
            // 
            this.DeletePeriodButton.Location = new System.Drawing.Point(110, 3);
            this.DeletePeriodButton.Name = "DeletePeriodButton";
            this.DeletePeriodButton.Size = new System.Drawing.Size(35, 35);
            this.DeletePeriodButton.TabIndex = 3;
            this.DeletePeriodButton.Click += new System.EventHandler(this.DeletePeriodButton_Click);
            // 
            // EditPeriodButton
            // 
            this.EditPeriodButton.Location = new System.Drawing.Point(75, 3);
            this.EditPeriodButton.Name = "EditPeriodButton";
            this.EditPeriodButton.Size = new System.Drawing.Size(35, 35);
            this.EditPeriodButton.TabIndex = 2;
            this.EditPeriodButton.Click += new System.EventHandler(this.EditPeriodButton_Click);
            // 
            // AddPeriodButton
            // 
            this.AddPeriodButton.Location = new System.Drawing.Point(40, 3);
            this.AddPeriodButton.Name = "AddPeriodButton";
            this.AddPeriodButton.Size = new System.Drawing.Size(35, 35);
            this.AddPeriodButton.TabIndex = 1;
            this.AddPeriodButton.Click += new System.EventHandler(this.AddPeriodButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Image = global::CalneRex.Properties.Resources.cancel;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ExitButton.Location = new System.Drawing.Point(5, 3);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(35, 35);
            this.ExitButton.TabIndex = 0;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // PeriodGridView
            // 
            this.PeriodGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PeriodGridView.Location = new System.Drawing.Point(0, 40);
            // 
            // 
            // 
            this.PeriodGridView.MasterTemplate.AllowAddNewRow = false;
            this.PeriodGridView.MasterTemplate.AllowColumnReorder = false;
            this.PeriodGridView.MasterTemplate.AllowCopy = false;
            this.PeriodGridView.MasterTemplate.AllowDeleteRow = false;
            this.PeriodGridView.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "PeriodID";
            gridViewTextBoxColumn2.HeaderText = "PeriodID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "PeriodIdColumn";
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "PeriodTitle";
            gridViewTextBoxColumn3.HeaderText = "عنوان دوره";
            gridViewTextBoxColumn3.Name = "PeriodTitleColumn";
            gridViewTextBoxColumn3.Width = 180;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "Year";
            gridViewTextBoxColumn4.HeaderText = "سال";
            gridViewTextBoxColumn4.Name = "YearColumn";
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 60;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "StartDate";
            gridViewTextBoxColumn5.HeaderText = "تاریخ شروع";
            gridViewTextBoxColumn5.Name = "PeriodStartDateColumn";
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn5.Width = 90;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "EndDate";
            gridViewTextBoxColumn6.HeaderText = "تاریخ پایان";
            gridViewTextBoxColumn6.Name = "PeriodEndDateColumn";
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn6.Width = 90;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "Description";
            gridViewTextBoxColumn7.HeaderText = "توضیحات";
            gridViewTextBoxColumn7.Name = "PeriodDescriptionColumn";
            gridViewTextBoxColumn7.Width = 170;
            this.PeriodGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7});
            this.PeriodGridView.MasterTemplate.EnableSorting = false;
            this.PeriodGridView.MasterTemplate.ShowFilteringRow = false;
            this.PeriodGridView.MasterTemplate.ShowHeaderCellButtons = true;
            this.PeriodGridView.MasterTemplate.ShowHeaderSortButtons = true;
            this.PeriodGridView.MasterTemplate.ShowPinnedSelectedColumn = true;
            this.PeriodGridView.Name = "PeriodGridView";
            this.PeriodGridView.ShowGroupPanel = false;
            this.PeriodGridView.Size = new System.Drawing.Size(672, 451);
            this.PeriodGridView.TabIndex = 2;
            this.PeriodGridView.Text = "گزارش دوره های مالی";
            this.PeriodGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.PeriodGridView_CellDoubleClick);
            this.PeriodGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.PeriodGridView_CellFormatting);
            this.PeriodGridView.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.PeriodGridView_ContextMenuOpening);
            this.PeriodGridView.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.PeriodGridView_SortChanged);
            // 
            // PeriodForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(672, 491);
            this.Controls.Add(this.PeriodGridView);
            this.Controls.Add(this.DegreeButtonsPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PeriodForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Text = "دوره ها";
            this.Load += new System.EventHandler(this.PeriodForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PeriodForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.DegreeButtonsPanel)).EndInit();
            this.DegreeButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeletePeriodButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditPeriodButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddPeriodButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadPanel DegreeButtonsPanel;
        private Telerik.WinControls.UI.RadButton AddPeriodButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadGridView PeriodGridView;
        private Telerik.WinControls.UI.RadButton DeletePeriodButton;
        private Telerik.WinControls.UI.RadButton EditPeriodButton;
        private Telerik.WinControls.UI.RadButton HelpBtn;
    }
}
