namespace CalneRex.UI.Institute
{
    partial class DefineNewInstituteForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn3 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.HeaderGroupBox = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.UnionNameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.Lockpart1TextBox = new System.Windows.Forms.TextBox();
            this.Lockpart2TextBox = new System.Windows.Forms.TextBox();
            this.Lockpart3TextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.EnglishUnionNameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SaveButton = new Telerik.WinControls.UI.RadButton();
            this.NewButton = new Telerik.WinControls.UI.RadButton();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.OkButton = new Telerik.WinControls.UI.RadButton();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.NewDbProgressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.InstituteGridView = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderGroupBox)).BeginInit();
            this.HeaderGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnionNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnglishUnionNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewDbProgressBar)).BeginInit();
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
            this.HeaderGroupBox.Controls.Add(this.EnglishUnionNameTextBox);
            this.HeaderGroupBox.Controls.Add(this.radLabel1);
            this.HeaderGroupBox.Controls.Add(this.label8);
            this.HeaderGroupBox.Controls.Add(this.label7);
            this.HeaderGroupBox.Controls.Add(this.Lockpart3TextBox);
            this.HeaderGroupBox.Controls.Add(this.Lockpart2TextBox);
            this.HeaderGroupBox.Controls.Add(this.Lockpart1TextBox);
            this.HeaderGroupBox.Controls.Add(this.radLabel4);
            this.HeaderGroupBox.Controls.Add(this.UnionNameTextBox);
            this.HeaderGroupBox.Controls.Add(this.radLabel2);
            this.HeaderGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderGroupBox.Name = "HeaderGroupBox";
            this.HeaderGroupBox.HeaderText = "";
            this.HeaderGroupBox.Size = new System.Drawing.Size(900, 100);
            this.HeaderGroupBox.TabIndex = 0;
            // 
            // radLabel2
            // 
            this.radLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel2.AutoSize = false;
            this.radLabel2.Location = new System.Drawing.Point(800, 15);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(90, 24);
            this.radLabel2.Text = "نام اتحادیه:";
            // 
            // UnionNameTextBox
            // 
            this.UnionNameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.UnionNameTextBox.Location = new System.Drawing.Point(544, 15);
            this.UnionNameTextBox.Name = "UnionNameTextBox";
            this.UnionNameTextBox.Size = new System.Drawing.Size(250, 24);
            this.UnionNameTextBox.TabIndex = 1;
            this.UnionNameTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.UnionNameTextBox_KeyUp);
            // 
            // radLabel4
            // 
            this.radLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel4.AutoSize = false;
            this.radLabel4.Location = new System.Drawing.Point(450, 15);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(80, 24);
            this.radLabel4.Text = "سریال قفل:";
            // 
            // Lockpart1TextBox
            // 
            this.Lockpart1TextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Lockpart1TextBox.Location = new System.Drawing.Point(216, 15);
            this.Lockpart1TextBox.Name = "Lockpart1TextBox";
            this.Lockpart1TextBox.MaxLength = 4;
            this.Lockpart1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Lockpart1TextBox.Size = new System.Drawing.Size(60, 24);
            this.Lockpart1TextBox.TabIndex = 2;
            this.Lockpart1TextBox.TextChanged += new System.EventHandler(this.Lockpart1TextBox_TextChanged);
            // 
            // Lockpart2TextBox
            // 
            this.Lockpart2TextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Lockpart2TextBox.Location = new System.Drawing.Point(300, 15);
            this.Lockpart2TextBox.Name = "Lockpart2TextBox";
            this.Lockpart2TextBox.MaxLength = 4;
            this.Lockpart2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Lockpart2TextBox.Size = new System.Drawing.Size(60, 24);
            this.Lockpart2TextBox.TabIndex = 3;
            this.Lockpart2TextBox.TextChanged += new System.EventHandler(this.Lockpart2TextBox_TextChanged);
            // 
            // Lockpart3TextBox
            // 
            this.Lockpart3TextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Lockpart3TextBox.Location = new System.Drawing.Point(384, 15);
            this.Lockpart3TextBox.Name = "Lockpart3TextBox";
            this.Lockpart3TextBox.MaxLength = 4;
            this.Lockpart3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Lockpart3TextBox.Size = new System.Drawing.Size(60, 24);
            this.Lockpart3TextBox.TabIndex = 4;
            this.Lockpart3TextBox.TextChanged += new System.EventHandler(this.Lockpart3TextBox_TextChanged);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = false;
            this.label7.Location = new System.Drawing.Point(282, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(12, 24);
            this.label7.Text = "-";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = false;
            this.label8.Location = new System.Drawing.Point(366, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(12, 24);
            this.label8.Text = "-";
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel1.AutoSize = false;
            this.radLabel1.Location = new System.Drawing.Point(800, 55);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(90, 24);
            this.radLabel1.Text = "نام انگلیسی:";
            // 
            // EnglishUnionNameTextBox
            // 
            this.EnglishUnionNameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.EnglishUnionNameTextBox.Location = new System.Drawing.Point(544, 55);
            this.EnglishUnionNameTextBox.Name = "EnglishUnionNameTextBox";
            this.EnglishUnionNameTextBox.Size = new System.Drawing.Size(250, 24);
            this.EnglishUnionNameTextBox.TabIndex = 5;
            this.EnglishUnionNameTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EnglishUnionNameTextBox_KeyUp);
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SaveButton.Image = global::CalneRex.Properties.Resources.save;
            this.SaveButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveButton.Location = new System.Drawing.Point(438, 55);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(100, 28);
            this.SaveButton.TabIndex = 6;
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
            this.NewButton.Location = new System.Drawing.Point(332, 55);
            this.NewButton.Name = "NewButton";
            this.NewButton.Size = new System.Drawing.Size(100, 28);
            this.NewButton.TabIndex = 7;
            this.NewButton.Text = "جدید";
            this.NewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.NewButton.ThemeName = "Office2010Silver";
            this.NewButton.Click += new System.EventHandler(this.NewButton_Click);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.NewDbProgressBar);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Controls.Add(this.HelpBtn);
            this.ButtonsPanel.Controls.Add(this.OkButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Size = new System.Drawing.Size(800, 51);
            // 
            // OkButton
            // 
            this.OkButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.OkButton.Image = global::CalneRex.Properties.Resources.OK;
            this.OkButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(100, 45);
            this.OkButton.TabIndex = 8;
            this.OkButton.Text = "انتخاب";
            this.OkButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.OkButton.ThemeName = "Office2010Silver";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // HelpBtn
            // 
            this.HelpBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(60, 45);
            this.HelpBtn.TabIndex = 9;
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
            this.ExitButton.TabIndex = 10;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // NewDbProgressBar
            // 
            this.NewDbProgressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NewDbProgressBar.Name = "NewDbProgressBar";
            this.NewDbProgressBar.TabIndex = 11;
            this.NewDbProgressBar.Visible = false;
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
            gridViewTextBoxColumn3.FieldName = "UnionName";
            gridViewTextBoxColumn3.HeaderText = "نام اتحادیه";
            gridViewTextBoxColumn3.Name = "UnionNameColumn";
            gridViewTextBoxColumn3.Width = 200;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "EnglishUnionName";
            gridViewTextBoxColumn4.HeaderText = "نام انگلیسی";
            gridViewTextBoxColumn4.Name = "EnglishUnionNameColumn";
            gridViewTextBoxColumn4.Width = 150;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "DataBaseName";
            gridViewTextBoxColumn5.HeaderText = "نام دیتابیس";
            gridViewTextBoxColumn5.Name = "DataBaseNameColumn";
            gridViewTextBoxColumn5.Width = 150;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "HardWareLock";
            gridViewTextBoxColumn6.HeaderText = "سریال قفل";
            gridViewTextBoxColumn6.Name = "HardWareLockColumn";
            gridViewTextBoxColumn6.Width = 130;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "IsActive";
            gridViewTextBoxColumn7.HeaderText = "IsActive";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "IsActiveColumn";
            gridViewTextBoxColumn7.Width = 100;
            gridViewImageColumn1.EnableExpressionEditor = false;
            gridViewImageColumn1.HeaderText = "وضعیت";
            gridViewImageColumn1.Name = "IsActiveImageColumn";
            gridViewImageColumn1.Width = 60;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "فعال / غیرفعال";
            gridViewCommandColumn1.Name = "DeActiveColumn";
            gridViewCommandColumn1.Width = 90;
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "قفل های کلاینت";
            gridViewCommandColumn2.Name = "ClientColumn";
            gridViewCommandColumn2.Width = 90;
            gridViewCommandColumn3.EnableExpressionEditor = false;
            gridViewCommandColumn3.HeaderText = "حذف";
            gridViewCommandColumn3.Name = "DeleteColumn";
            gridViewCommandColumn3.Width = 60;
            this.InstituteGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewImageColumn1,
            gridViewCommandColumn1,
            gridViewCommandColumn2,
            gridViewCommandColumn3});
            this.InstituteGridView.MasterTemplate.AllowEditRow = false;
            this.InstituteGridView.MasterTemplate.EnableGrouping = false;
            this.InstituteGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.InstituteGridView.Name = "InstituteGridView";
            this.InstituteGridView.ReadOnly = true;
            this.InstituteGridView.ShowGroupPanel = false;
            this.InstituteGridView.Size = new System.Drawing.Size(800, 400);
            this.InstituteGridView.TabIndex = 12;
            this.InstituteGridView.ThemeName = "Office2010Silver";
            this.InstituteGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.InstituteGridView_CellFormatting);
            this.InstituteGridView.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.InstituteGridView_CommandCellClick);
            this.InstituteGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.InstituteGridView_CellDoubleClick);
            // 
            // DefineNewInstituteForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.InstituteGridView);
            this.Controls.Add(this.ButtonsPanel);
            this.Controls.Add(this.HeaderGroupBox);
            this.Name = "DefineNewInstituteForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف اتحادیه جدید";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.DefineNewInstituteForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.HeaderGroupBox)).EndInit();
            this.HeaderGroupBox.ResumeLayout(false);
            this.HeaderGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnionNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnglishUnionNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewDbProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstituteGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InstituteGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
