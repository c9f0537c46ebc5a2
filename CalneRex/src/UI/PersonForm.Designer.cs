namespace CalneRex.UI
{
    partial class PersonForm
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.FilterPanel = new Telerik.WinControls.UI.RadPanel();
            this.SearchByNameLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByNameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SearchByNationalCodeLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchByNationalCodeTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.IsEmployeeCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.DegreeButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.AddPersonButton = new Telerik.WinControls.UI.RadButton();
            this.EditPersonButton = new Telerik.WinControls.UI.RadButton();
            this.DeletePersonButton = new Telerik.WinControls.UI.RadButton();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.PersonGridView = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.FilterPanel)).BeginInit();
            this.FilterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByNameLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByNationalCodeLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByNationalCodeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEmployeeCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreeButtonsPanel)).BeginInit();
            this.DegreeButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AddPersonButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditPersonButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeletePersonButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // FilterPanel
            // 
            this.FilterPanel.Controls.Add(this.SearchButton);
            this.FilterPanel.Controls.Add(this.IsEmployeeCheckBox);
            this.FilterPanel.Controls.Add(this.SearchByNationalCodeTextBox);
            this.FilterPanel.Controls.Add(this.SearchByNationalCodeLabel);
            this.FilterPanel.Controls.Add(this.SearchByNameTextBox);
            this.FilterPanel.Controls.Add(this.SearchByNameLabel);
            this.FilterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FilterPanel.Name = "FilterPanel";
            this.FilterPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FilterPanel.Size = new System.Drawing.Size(900, 80);
            // 
            // SearchByNameLabel
            // 
            this.SearchByNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByNameLabel.AutoSize = false;
            this.SearchByNameLabel.Location = new System.Drawing.Point(830, 10);
            this.SearchByNameLabel.Name = "SearchByNameLabel";
            this.SearchByNameLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByNameLabel.Size = new System.Drawing.Size(60, 24);
            this.SearchByNameLabel.Text = "نام:";
            // 
            // SearchByNameTextBox
            // 
            this.SearchByNameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByNameTextBox.Location = new System.Drawing.Point(624, 10);
            this.SearchByNameTextBox.Name = "SearchByNameTextBox";
            this.SearchByNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByNameTextBox.Size = new System.Drawing.Size(200, 24);
            this.SearchByNameTextBox.TabIndex = 0;
            this.SearchByNameTextBox.ThemeName = "Office2010Silver";
            this.SearchByNameTextBox.Enter += new System.EventHandler(this.SearchByNameTextBox_Enter);
            // 
            // SearchByNationalCodeLabel
            // 
            this.SearchByNationalCodeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByNationalCodeLabel.AutoSize = false;
            this.SearchByNationalCodeLabel.Location = new System.Drawing.Point(558, 10);
            this.SearchByNationalCodeLabel.Name = "SearchByNationalCodeLabel";
            this.SearchByNationalCodeLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByNationalCodeLabel.Size = new System.Drawing.Size(60, 24);
            this.SearchByNationalCodeLabel.Text = "کد ملی:";
            // 
            // SearchByNationalCodeTextBox
            // 
            this.SearchByNationalCodeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByNationalCodeTextBox.Location = new System.Drawing.Point(402, 10);
            this.SearchByNationalCodeTextBox.Name = "SearchByNationalCodeTextBox";
            this.SearchByNationalCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByNationalCodeTextBox.Size = new System.Drawing.Size(150, 24);
            this.SearchByNationalCodeTextBox.TabIndex = 1;
            this.SearchByNationalCodeTextBox.ThemeName = "Office2010Silver";
            this.SearchByNationalCodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SearchByNationalCodeTextBox_KeyPress);
            // 
            // IsEmployeeCheckBox
            // 
            this.IsEmployeeCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.IsEmployeeCheckBox.Location = new System.Drawing.Point(266, 10);
            this.IsEmployeeCheckBox.Name = "IsEmployeeCheckBox";
            this.IsEmployeeCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IsEmployeeCheckBox.Size = new System.Drawing.Size(110, 24);
            this.IsEmployeeCheckBox.TabIndex = 2;
            this.IsEmployeeCheckBox.Text = "فقط کارمندان";
            this.IsEmployeeCheckBox.ThemeName = "Office2010Silver";
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.SearchButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchButton.Location = new System.Drawing.Point(580, 42);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchButton.Size = new System.Drawing.Size(110, 30);
            this.SearchButton.TabIndex = 3;
            this.SearchButton.Text = "جستجو";
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SearchButton.ThemeName = "Office2010Silver";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // DegreeButtonsPanel
            // 
            this.DegreeButtonsPanel.Controls.Add(this.ExitButton);
            this.DegreeButtonsPanel.Controls.Add(this.HelpBtn);
            this.DegreeButtonsPanel.Controls.Add(this.DeletePersonButton);
            this.DegreeButtonsPanel.Controls.Add(this.EditPersonButton);
            this.DegreeButtonsPanel.Controls.Add(this.AddPersonButton);
            this.DegreeButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DegreeButtonsPanel.Name = "DegreeButtonsPanel";
            this.DegreeButtonsPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DegreeButtonsPanel.Size = new System.Drawing.Size(900, 52);
            // 
            // AddPersonButton
            // 
            this.AddPersonButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.AddPersonButton.Image = global::CalneRex.Properties.Resources.add_md;
            this.AddPersonButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AddPersonButton.Name = "AddPersonButton";
            this.AddPersonButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddPersonButton.Size = new System.Drawing.Size(110, 52);
            this.AddPersonButton.TabIndex = 4;
            this.AddPersonButton.Text = "جدید";
            this.AddPersonButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.AddPersonButton.ThemeName = "Office2010Silver";
            this.AddPersonButton.Click += new System.EventHandler(this.AddPersonButton_Click);
            // 
            // EditPersonButton
            // 
            this.EditPersonButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.EditPersonButton.Image = global::CalneRex.Properties.Resources.pen_512;
            this.EditPersonButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.EditPersonButton.Name = "EditPersonButton";
            this.EditPersonButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditPersonButton.Size = new System.Drawing.Size(110, 52);
            this.EditPersonButton.TabIndex = 5;
            this.EditPersonButton.Text = "ویرایش";
            this.EditPersonButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.EditPersonButton.ThemeName = "Office2010Silver";
            this.EditPersonButton.Click += new System.EventHandler(this.EditPersonButton_Click);
            // 
            // DeletePersonButton
            // 
            this.DeletePersonButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.DeletePersonButton.Image = global::CalneRex.Properties.Resources.deletered;
            this.DeletePersonButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DeletePersonButton.Name = "DeletePersonButton";
            this.DeletePersonButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DeletePersonButton.Size = new System.Drawing.Size(110, 52);
            this.DeletePersonButton.TabIndex = 6;
            this.DeletePersonButton.Text = "حذف";
            this.DeletePersonButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DeletePersonButton.ThemeName = "Office2010Silver";
            this.DeletePersonButton.Click += new System.EventHandler(this.DeletePersonButton_Click);
            // 
            // HelpBtn
            // 
            this.HelpBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.HelpBtn.Size = new System.Drawing.Size(110, 52);
            this.HelpBtn.TabIndex = 7;
            this.HelpBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.HelpBtn.ThemeName = "Office2010Silver";
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExitButton.Size = new System.Drawing.Size(100, 52);
            this.ExitButton.TabIndex = 8;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // PersonGridView
            // 
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 50;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "PersonID";
            gridViewTextBoxColumn2.HeaderText = "PersonID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "PersonIdColumn";
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "charPerson";
            gridViewTextBoxColumn3.HeaderText = "حرف اول";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "CharPersonColumn";
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "NationalCode";
            gridViewTextBoxColumn4.HeaderText = "کد ملی";
            gridViewTextBoxColumn4.Name = "NationalCodeColumn";
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 110;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "Firstname";
            gridViewTextBoxColumn5.HeaderText = "نام";
            gridViewTextBoxColumn5.Name = "FirstnameColumn";
            gridViewTextBoxColumn5.Width = 130;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "Lastname";
            gridViewTextBoxColumn6.HeaderText = "نام خانوادگی";
            gridViewTextBoxColumn6.Name = "LastnameColumn";
            gridViewTextBoxColumn6.Width = 160;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "MobilePhoneNumber";
            gridViewTextBoxColumn7.HeaderText = "تلفن همراه";
            gridViewTextBoxColumn7.Name = "MobilePhoneNumberColumn";
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn7.Width = 120;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "LicenseIdentifier";
            gridViewTextBoxColumn8.HeaderText = "شناسه صنفی";
            gridViewTextBoxColumn8.Name = "LicenseIdentifierColumn";
            gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn8.Width = 120;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "BusinessSignTitle";
            gridViewTextBoxColumn9.HeaderText = "عنوان تابلو";
            gridViewTextBoxColumn9.Name = "BusinessSignTitleColumn";
            gridViewTextBoxColumn9.Width = 160;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "IsEmployee";
            gridViewTextBoxColumn10.HeaderText = "IsEmployee";
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "IsEmployeeColumn";
            gridViewTextBoxColumn10.Width = 100;
            this.PersonGridView.BackColor = System.Drawing.SystemColors.Control;
            this.PersonGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PersonGridView.MasterTemplate.AllowAddNewRow = false;
            this.PersonGridView.MasterTemplate.AllowDeleteRow = false;
            this.PersonGridView.MasterTemplate.AllowEditRow = false;
            this.PersonGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.PersonGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10});
            this.PersonGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.PersonGridView.MasterTemplate.EnableFiltering = false;
            this.PersonGridView.MasterTemplate.EnableGrouping = true;
            this.PersonGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.PersonGridView.Name = "PersonGridView";
            this.PersonGridView.ReadOnly = true;
            this.PersonGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonGridView.Size = new System.Drawing.Size(900, 428);
            this.PersonGridView.TabIndex = 9;
            this.PersonGridView.ThemeName = "Office2010Silver";
            this.PersonGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            this.PersonGridView.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.MasterTemplate_SortChanged);
            this.PersonGridView.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.PersonGridView_ContextMenuOpening);
            this.PersonGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.PersonGridView_CellDoubleClick);
            this.PersonGridView.GroupSummaryEvaluate += new Telerik.WinControls.UI.GroupSummaryEvaluateEventHandler(this.MasterTemplate_GroupSummaryEvaluate);
            // 
            // PersonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.PersonGridView);
            this.Controls.Add(this.DegreeButtonsPanel);
            this.Controls.Add(this.FilterPanel);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.KeyPreview = true;
            this.Name = "PersonForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اشخاص";
            this.ThemeName = "Office2010Silver";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PersonForm_KeyDown);
            this.Load += new System.EventHandler(this.PersonForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.FilterPanel)).EndInit();
            this.FilterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SearchByNameLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByNationalCodeLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByNationalCodeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsEmployeeCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreeButtonsPanel)).EndInit();
            this.DegreeButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AddPersonButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditPersonButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeletePersonButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
