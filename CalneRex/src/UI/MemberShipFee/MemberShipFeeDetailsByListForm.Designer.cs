namespace CalneRex.UI.MemberShipFee
{
    partial class MemberShipFeeDetailsByListForm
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
            this.MembershipFeeGridView = new Telerik.WinControls.UI.RadGridView();
            this.FilterPanel = new System.Windows.Forms.Panel();
            this.PeriodsLabel = new Telerik.WinControls.UI.RadLabel();
            this.PeriodsDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.DegreesLabel = new Telerik.WinControls.UI.RadLabel();
            this.DegreesDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.LoadButton = new Telerik.WinControls.UI.RadButton();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.SubmitButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.MembershipFeeGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MembershipFeeGridView.MasterTemplate)).BeginInit();
            this.FilterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodsLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodsDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreesLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreesDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // MembershipFeeGridView
            // 
            this.MembershipFeeGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "Name";
            gridViewTextBoxColumn2.HeaderText = "رسته";
            gridViewTextBoxColumn2.Name = "NameColumn";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 300;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "MembershipFee";
            gridViewTextBoxColumn3.HeaderText = "مبلغ حق عضویت (ریال)";
            gridViewTextBoxColumn3.Name = "MembershipFeeColumn";
            gridViewTextBoxColumn3.Width = 180;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "GuildBranchID";
            gridViewTextBoxColumn4.HeaderText = "GuildBranchID";
            gridViewTextBoxColumn4.Name = "GuildIdColumn";
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 60;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "CostCenterId";
            gridViewTextBoxColumn5.HeaderText = "CostCenterId";
            gridViewTextBoxColumn5.Name = "CostCenterIdColumn";
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 60;
            this.MembershipFeeGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5});
            this.MembershipFeeGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.MembershipFeeGridView.MasterTemplate.AllowAddNewRow = false;
            this.MembershipFeeGridView.MasterTemplate.AllowDeleteRow = false;
            this.MembershipFeeGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.MembershipFeeGridView.MasterTemplate.EnableGrouping = false;
            this.MembershipFeeGridView.ShowGroupPanel = false;
            this.MembershipFeeGridView.Name = "MembershipFeeGridView";
            this.MembershipFeeGridView.Size = new System.Drawing.Size(640, 330);
            this.MembershipFeeGridView.TabIndex = 3;
            this.MembershipFeeGridView.ThemeName = "Office2010Silver";
            this.MembershipFeeGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MembershipFeeGridView_CellFormatting);
            // 
            // FilterPanel
            // 
            this.FilterPanel.Controls.Add(this.PeriodsLabel);
            this.FilterPanel.Controls.Add(this.PeriodsDropDownList);
            this.FilterPanel.Controls.Add(this.DegreesLabel);
            this.FilterPanel.Controls.Add(this.DegreesDropDownList);
            this.FilterPanel.Controls.Add(this.LoadButton);
            this.FilterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FilterPanel.Name = "FilterPanel";
            this.FilterPanel.Size = new System.Drawing.Size(640, 50);
            // 
            // PeriodsLabel
            // 
            this.PeriodsLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PeriodsLabel.Location = new System.Drawing.Point(570, 12);
            this.PeriodsLabel.AutoSize = false;
            this.PeriodsLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PeriodsLabel.Name = "PeriodsLabel";
            this.PeriodsLabel.Size = new System.Drawing.Size(60, 24);
            this.PeriodsLabel.Text = "دوره:";
            // 
            // PeriodsDropDownList
            // 
            this.PeriodsDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PeriodsDropDownList.Location = new System.Drawing.Point(395, 12);
            this.PeriodsDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.PeriodsDropDownList.Name = "PeriodsDropDownList";
            this.PeriodsDropDownList.Size = new System.Drawing.Size(170, 24);
            this.PeriodsDropDownList.TabIndex = 0;
            this.PeriodsDropDownList.ThemeName = "Office2010Silver";
            // 
            // DegreesLabel
            // 
            this.DegreesLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DegreesLabel.Location = new System.Drawing.Point(320, 12);
            this.DegreesLabel.AutoSize = false;
            this.DegreesLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DegreesLabel.Name = "DegreesLabel";
            this.DegreesLabel.Size = new System.Drawing.Size(60, 24);
            this.DegreesLabel.Text = "درجه:";
            // 
            // DegreesDropDownList
            // 
            this.DegreesDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DegreesDropDownList.Location = new System.Drawing.Point(145, 12);
            this.DegreesDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.DegreesDropDownList.Name = "DegreesDropDownList";
            this.DegreesDropDownList.Size = new System.Drawing.Size(170, 24);
            this.DegreesDropDownList.TabIndex = 1;
            this.DegreesDropDownList.ThemeName = "Office2010Silver";
            // 
            // LoadButton
            // 
            this.LoadButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.LoadButton.Location = new System.Drawing.Point(20, 6);
            this.LoadButton.Image = global::CalneRex.Properties.Resources.Search;
            this.LoadButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.LoadButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.LoadButton.Name = "LoadButton";
            this.LoadButton.Size = new System.Drawing.Size(100, 36);
            this.LoadButton.TabIndex = 2;
            this.LoadButton.Text = "نمایش";
            this.LoadButton.ThemeName = "Office2010Silver";
            this.LoadButton.Click += new System.EventHandler(this.LoadButton_Click);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.SubmitButton);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new System.Drawing.Size(640, 51);
            // 
            // SubmitButton
            // 
            this.SubmitButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SubmitButton.Image = global::CalneRex.Properties.Resources.save;
            this.SubmitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SubmitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Size = new System.Drawing.Size(100, 45);
            this.SubmitButton.TabIndex = 4;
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
            this.ExitButton.TabIndex = 5;
            this.ExitButton.Text = "خروج";
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // MemberShipFeeDetailsByListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(640, 430);
            this.Controls.Add(this.MembershipFeeGridView);
            this.Controls.Add(this.FilterPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MemberShipFeeDetailsByListForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مبلغ حق عضویت رسته ها";
            this.ThemeName = "Office2010Silver";
            ((System.ComponentModel.ISupportInitialize)(this.MembershipFeeGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MembershipFeeGridView)).EndInit();
            this.FilterPanel.ResumeLayout(false);
            this.FilterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodsLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodsDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreesLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreesDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView MembershipFeeGridView;
        private System.Windows.Forms.Panel FilterPanel;
        private Telerik.WinControls.UI.RadLabel PeriodsLabel;
        private Telerik.WinControls.UI.RadDropDownList PeriodsDropDownList;
        private Telerik.WinControls.UI.RadLabel DegreesLabel;
        private Telerik.WinControls.UI.RadDropDownList DegreesDropDownList;
        private Telerik.WinControls.UI.RadButton LoadButton;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton SubmitButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
    }
}
