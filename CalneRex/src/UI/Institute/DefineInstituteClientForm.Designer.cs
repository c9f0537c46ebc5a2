namespace CalneRex.UI.Institute
{
    partial class DefineInstituteClientForm
    {
        private System.ComponentModel.IContainer components = null;

        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadGridView InstituteGridView;
        private Telerik.WinControls.UI.RadGroupBox HeaderGroupBox;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox Lockpart3TextBox;
        private System.Windows.Forms.TextBox Lockpart2TextBox;
        private System.Windows.Forms.TextBox Lockpart1TextBox;
        private Telerik.WinControls.UI.RadButton SaveButton;
        private Telerik.WinControls.UI.RadButton NewButton;
        private Telerik.WinControls.UI.RadLabel UnionNameLabel;
        private System.Windows.Forms.ImageList imageList1;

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
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.HeaderGroupBox = new Telerik.WinControls.UI.RadGroupBox();
            this.UnionNameLabel = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.Lockpart1TextBox = new System.Windows.Forms.TextBox();
            this.Lockpart2TextBox = new System.Windows.Forms.TextBox();
            this.Lockpart3TextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.SaveButton = new Telerik.WinControls.UI.RadButton();
            this.NewButton = new Telerik.WinControls.UI.RadButton();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.InstituteGridView = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderGroupBox)).BeginInit();
            this.HeaderGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UnionNameLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstituteGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstituteGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.Images.Add(global::CalneRex.Properties.Resources.Checked);
            this.imageList1.Images.Add(global::CalneRex.Properties.Resources.deletered);
            // 
            // HeaderGroupBox
            // 
            this.HeaderGroupBox.Controls.Add(this.NewButton);
            this.HeaderGroupBox.Controls.Add(this.SaveButton);
            this.HeaderGroupBox.Controls.Add(this.label8);
            this.HeaderGroupBox.Controls.Add(this.label7);
            this.HeaderGroupBox.Controls.Add(this.Lockpart3TextBox);
            this.HeaderGroupBox.Controls.Add(this.Lockpart2TextBox);
            this.HeaderGroupBox.Controls.Add(this.Lockpart1TextBox);
            this.HeaderGroupBox.Controls.Add(this.radLabel3);
            this.HeaderGroupBox.Controls.Add(this.UnionNameLabel);
            this.HeaderGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderGroupBox.Name = "HeaderGroupBox";
            this.HeaderGroupBox.HeaderText = "";
            this.HeaderGroupBox.Size = new System.Drawing.Size(700, 100);
            this.HeaderGroupBox.TabIndex = 0;
            // 
            // UnionNameLabel
            // 
            this.UnionNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.UnionNameLabel.AutoSize = false;
            this.UnionNameLabel.Location = new System.Drawing.Point(10, 12);
            this.UnionNameLabel.Name = "UnionNameLabel";
            this.UnionNameLabel.Size = new System.Drawing.Size(680, 24);
            // 
            // radLabel3
            // 
            this.radLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel3.AutoSize = false;
            this.radLabel3.Location = new System.Drawing.Point(610, 50);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(80, 24);
            this.radLabel3.Text = "سریال قفل:";
            // 
            // Lockpart1TextBox
            // 
            this.Lockpart1TextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Lockpart1TextBox.Location = new System.Drawing.Point(376, 50);
            this.Lockpart1TextBox.Name = "Lockpart1TextBox";
            this.Lockpart1TextBox.MaxLength = 4;
            this.Lockpart1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Lockpart1TextBox.Size = new System.Drawing.Size(60, 24);
            this.Lockpart1TextBox.TabIndex = 1;
            this.Lockpart1TextBox.TextChanged += new System.EventHandler(this.Lockpart1TextBox_TextChanged);
            this.Lockpart1TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Lockpart1TextBox_KeyPress);
            // 
            // Lockpart2TextBox
            // 
            this.Lockpart2TextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Lockpart2TextBox.Location = new System.Drawing.Point(460, 50);
            this.Lockpart2TextBox.Name = "Lockpart2TextBox";
            this.Lockpart2TextBox.MaxLength = 4;
            this.Lockpart2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Lockpart2TextBox.Size = new System.Drawing.Size(60, 24);
            this.Lockpart2TextBox.TabIndex = 2;
            this.Lockpart2TextBox.TextChanged += new System.EventHandler(this.Lockpart2TextBox_TextChanged);
            // 
            // Lockpart3TextBox
            // 
            this.Lockpart3TextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Lockpart3TextBox.Location = new System.Drawing.Point(544, 50);
            this.Lockpart3TextBox.Name = "Lockpart3TextBox";
            this.Lockpart3TextBox.MaxLength = 4;
            this.Lockpart3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Lockpart3TextBox.Size = new System.Drawing.Size(60, 24);
            this.Lockpart3TextBox.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = false;
            this.label7.Location = new System.Drawing.Point(442, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(12, 24);
            this.label7.Text = "-";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = false;
            this.label8.Location = new System.Drawing.Point(526, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(12, 24);
            this.label8.Text = "-";
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SaveButton.Image = global::CalneRex.Properties.Resources.save;
            this.SaveButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveButton.Location = new System.Drawing.Point(270, 48);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(100, 28);
            this.SaveButton.TabIndex = 4;
            this.SaveButton.Text = "ذخیره";
            this.SaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SaveButton.ThemeName = "Office2010Silver";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // NewButton
            // 
            this.NewButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.NewButton.Image = global::CalneRex.Properties.Resources.add_md;
            this.NewButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.NewButton.Location = new System.Drawing.Point(164, 48);
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(100, 28);
            this.NewButton.TabIndex = 5;
            this.NewButton.Text = "جدید";
            this.NewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.NewButton.ThemeName = "Office2010Silver";
            this.NewButton.Click += new System.EventHandler(this.NewButton_Click);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Size = new System.Drawing.Size(800, 51);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(100, 45);
            this.ExitButton.TabIndex = 6;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // InstituteGridView
            // 
            this.InstituteGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InstituteGridView.MasterTemplate.AllowAddNewRow = false;
            this.InstituteGridView.MasterTemplate.AllowDeleteRow = false;
            this.InstituteGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "InstituteId";
            gridViewTextBoxColumn2.HeaderText = "InstituteId";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "InstituteIdColumn";
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "HardWareLock";
            gridViewTextBoxColumn3.HeaderText = "سریال قفل";
            gridViewTextBoxColumn3.Name = "HardWareLockColumn";
            gridViewTextBoxColumn3.Width = 130;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "IsActive";
            gridViewTextBoxColumn4.HeaderText = "IsActive";
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "IsActiveColumn";
            gridViewTextBoxColumn4.Width = 100;
            gridViewImageColumn1.EnableExpressionEditor = false;
            gridViewImageColumn1.HeaderText = "وضعیت";
            gridViewImageColumn1.Name = "IsActiveImageColumn";
            gridViewImageColumn1.Width = 60;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "فعال / غیرفعال";
            gridViewCommandColumn1.Name = "DeActiveColumn";
            gridViewCommandColumn1.Width = 90;
            this.InstituteGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewImageColumn1,
            gridViewCommandColumn1});
            this.InstituteGridView.MasterTemplate.AllowEditRow = false;
            this.InstituteGridView.MasterTemplate.EnableGrouping = false;
            this.InstituteGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.InstituteGridView.Name = "InstituteGridView";
            this.InstituteGridView.ReadOnly = true;
            this.InstituteGridView.ShowGroupPanel = false;
            this.InstituteGridView.Size = new System.Drawing.Size(800, 400);
            this.InstituteGridView.TabIndex = 7;
            this.InstituteGridView.ThemeName = "Office2010Silver";
            this.InstituteGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.InstituteGridView_CellFormatting);
            this.InstituteGridView.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.InstituteGridView_CommandCellClick);
            // 
            // DefineInstituteClientForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.InstituteGridView);
            this.Controls.Add(this.ButtonsPanel);
            this.Controls.Add(this.HeaderGroupBox);
            this.Name = "DefineInstituteClientForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "قفل های کلاینت";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.DefineInstituteClientForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.HeaderGroupBox)).EndInit();
            this.HeaderGroupBox.ResumeLayout(false);
            this.HeaderGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UnionNameLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstituteGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstituteGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
