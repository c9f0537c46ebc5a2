namespace CalneRex.UI.Secretariat.RegLetterReport
{
    partial class SendQueueHistoryForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.SearchByLicenseIdentifierLabel = new Telerik.WinControls.UI.RadLabel();
            this.letterNumberTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.guildNameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.StatusLabel = new Telerik.WinControls.UI.RadLabel();
            this.sendigStatusCmb = new System.Windows.Forms.ComboBox();
            this.ClearConfirmationStatusDropDownListButton = new Telerik.WinControls.UI.RadButton();
            this.SelectAllCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.ClearAllButton = new Telerik.WinControls.UI.RadButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.changeStatusButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellExportButton = new Telerik.WinControls.UI.RadButton();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellprogressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.LetterListGridView = new Telerik.WinControls.UI.RadGridView();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByLicenseIdentifierLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.letterNumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.guildNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearConfirmationStatusDropDownListButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectAllCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearAllButton)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.changeStatusButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LetterListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterListGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.ClearAllButton);
            this.TopPanel.Controls.Add(this.SearchButton);
            this.TopPanel.Controls.Add(this.SelectAllCheckBox);
            this.TopPanel.Controls.Add(this.ClearConfirmationStatusDropDownListButton);
            this.TopPanel.Controls.Add(this.sendigStatusCmb);
            this.TopPanel.Controls.Add(this.StatusLabel);
            this.TopPanel.Controls.Add(this.guildNameTextBox);
            this.TopPanel.Controls.Add(this.radLabel1);
            this.TopPanel.Controls.Add(this.letterNumberTextBox);
            this.TopPanel.Controls.Add(this.SearchByLicenseIdentifierLabel);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TopPanel.Size = new System.Drawing.Size(960, 84);
            // 
            // SearchByLicenseIdentifierLabel
            // 
            this.SearchByLicenseIdentifierLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByLicenseIdentifierLabel.AutoSize = false;
            this.SearchByLicenseIdentifierLabel.Location = new System.Drawing.Point(880, 10);
            this.SearchByLicenseIdentifierLabel.Name = "SearchByLicenseIdentifierLabel";
            this.SearchByLicenseIdentifierLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByLicenseIdentifierLabel.Size = new System.Drawing.Size(70, 24);
            this.SearchByLicenseIdentifierLabel.Text = "شماره نامه:";
            // 
            // letterNumberTextBox
            // 
            this.letterNumberTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.letterNumberTextBox.Location = new System.Drawing.Point(734, 10);
            this.letterNumberTextBox.Name = "letterNumberTextBox";
            this.letterNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.letterNumberTextBox.Size = new System.Drawing.Size(140, 24);
            this.letterNumberTextBox.TabIndex = 0;
            this.letterNumberTextBox.ThemeName = "Office2010Silver";
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel1.AutoSize = false;
            this.radLabel1.Location = new System.Drawing.Point(658, 10);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel1.Size = new System.Drawing.Size(70, 24);
            this.radLabel1.Text = "نام اتحادیه:";
            // 
            // guildNameTextBox
            // 
            this.guildNameTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.guildNameTextBox.Location = new System.Drawing.Point(452, 10);
            this.guildNameTextBox.Name = "guildNameTextBox";
            this.guildNameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.guildNameTextBox.Size = new System.Drawing.Size(200, 24);
            this.guildNameTextBox.TabIndex = 1;
            this.guildNameTextBox.ThemeName = "Office2010Silver";
            // 
            // StatusLabel
            // 
            this.StatusLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.StatusLabel.AutoSize = false;
            this.StatusLabel.Location = new System.Drawing.Point(366, 10);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StatusLabel.Size = new System.Drawing.Size(80, 24);
            this.StatusLabel.Text = "وضعیت ارسال:";
            // 
            // sendigStatusCmb
            // 
            this.sendigStatusCmb.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.sendigStatusCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sendigStatusCmb.FormattingEnabled = true;
            this.sendigStatusCmb.Location = new System.Drawing.Point(230, 10);
            this.sendigStatusCmb.Name = "sendigStatusCmb";
            this.sendigStatusCmb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sendigStatusCmb.Size = new System.Drawing.Size(130, 24);
            this.sendigStatusCmb.TabIndex = 2;
            this.sendigStatusCmb.Items.AddRange(new object[] {
            "همه",
            "متوقف شده",
            "در صف ارسال"});
            // 
            // ClearConfirmationStatusDropDownListButton
            // 
            this.ClearConfirmationStatusDropDownListButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ClearConfirmationStatusDropDownListButton.Image = global::CalneRex.Properties.Resources.clear;
            this.ClearConfirmationStatusDropDownListButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ClearConfirmationStatusDropDownListButton.Location = new System.Drawing.Point(194, 10);
            this.ClearConfirmationStatusDropDownListButton.Name = "ClearConfirmationStatusDropDownListButton";
            this.ClearConfirmationStatusDropDownListButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ClearConfirmationStatusDropDownListButton.Size = new System.Drawing.Size(30, 24);
            this.ClearConfirmationStatusDropDownListButton.TabIndex = 3;
            this.ClearConfirmationStatusDropDownListButton.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.ClearConfirmationStatusDropDownListButton.ThemeName = "Office2010Silver";
            this.ClearConfirmationStatusDropDownListButton.Click += new System.EventHandler(this.ClearConfirmationStatusDropDownListButton_Click);
            // 
            // SelectAllCheckBox
            // 
            this.SelectAllCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SelectAllCheckBox.Location = new System.Drawing.Point(800, 42);
            this.SelectAllCheckBox.Name = "SelectAllCheckBox";
            this.SelectAllCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SelectAllCheckBox.Size = new System.Drawing.Size(150, 24);
            this.SelectAllCheckBox.TabIndex = 4;
            this.SelectAllCheckBox.Text = "انتخاب همه (F2)";
            this.SelectAllCheckBox.ThemeName = "Office2010Silver";
            this.SelectAllCheckBox.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.SelectAllCheckBox_ToggleStateChanged);
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.SearchButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchButton.Location = new System.Drawing.Point(524, 42);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchButton.Size = new System.Drawing.Size(110, 30);
            this.SearchButton.TabIndex = 5;
            this.SearchButton.Text = "جستجو";
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SearchButton.ThemeName = "Office2010Silver";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // ClearAllButton
            // 
            this.ClearAllButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ClearAllButton.Image = global::CalneRex.Properties.Resources.Erase;
            this.ClearAllButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ClearAllButton.Location = new System.Drawing.Point(408, 42);
            this.ClearAllButton.Name = "ClearAllButton";
            this.ClearAllButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ClearAllButton.Size = new System.Drawing.Size(110, 30);
            this.ClearAllButton.TabIndex = 6;
            this.ClearAllButton.Text = "پاک کردن";
            this.ClearAllButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ClearAllButton.ThemeName = "Office2010Silver";
            this.ClearAllButton.Click += new System.EventHandler(this.ClearAllButton_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ExcellprogressBar);
            this.panel1.Controls.Add(this.ExitButton);
            this.panel1.Controls.Add(this.HelpBtn);
            this.panel1.Controls.Add(this.ExcellExportButton);
            this.panel1.Controls.Add(this.changeStatusButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(960, 52);
            // 
            // changeStatusButton
            // 
            this.changeStatusButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.changeStatusButton.Image = global::CalneRex.Properties.Resources.ChequeChangenew;
            this.changeStatusButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.changeStatusButton.Name = "changeStatusButton";
            this.changeStatusButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.changeStatusButton.Size = new System.Drawing.Size(110, 52);
            this.changeStatusButton.TabIndex = 7;
            this.changeStatusButton.Text = "تغییر وضعیت ارسال";
            this.changeStatusButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.changeStatusButton.ThemeName = "Office2010Silver";
            this.changeStatusButton.Click += new System.EventHandler(this.radButton1_Click);
            // 
            // ExcellExportButton
            // 
            this.ExcellExportButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ExcellExportButton.Image = global::CalneRex.Properties.Resources.excell;
            this.ExcellExportButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExcellExportButton.Name = "ExcellExportButton";
            this.ExcellExportButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExcellExportButton.Size = new System.Drawing.Size(110, 52);
            this.ExcellExportButton.TabIndex = 8;
            this.ExcellExportButton.Text = "خروجی اکسل";
            this.ExcellExportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExcellExportButton.ThemeName = "Office2010Silver";
            this.ExcellExportButton.Click += new System.EventHandler(this.ExcellExportButton_Click);
            // 
            // HelpBtn
            // 
            this.HelpBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.HelpBtn.Size = new System.Drawing.Size(110, 52);
            this.HelpBtn.TabIndex = 9;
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
            this.ExitButton.TabIndex = 10;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // ExcellprogressBar
            // 
            this.ExcellprogressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExcellprogressBar.Name = "ExcellprogressBar";
            this.ExcellprogressBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExcellprogressBar.Size = new System.Drawing.Size(530, 52);
            this.ExcellprogressBar.TabIndex = 11;
            this.ExcellprogressBar.ThemeName = "Office2010Silver";
            this.ExcellprogressBar.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.LetterListGridView);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            this.panel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel3.Size = new System.Drawing.Size(960, 464);
            // 
            // LetterListGridView
            // 
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 50;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.HeaderText = "";
            gridViewCheckBoxColumn1.Name = "SelectedCol";
            gridViewCheckBoxColumn1.Width = 30;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "LetterId";
            gridViewTextBoxColumn2.HeaderText = "LetterId";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "LetterIdColumn";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "GuildID";
            gridViewTextBoxColumn3.HeaderText = "GuildID";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "GuildIDColumn";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "OperationType";
            gridViewTextBoxColumn4.HeaderText = "OperationType";
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "OperationTypeColumn";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 100;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "ispaused";
            gridViewTextBoxColumn5.HeaderText = "ispaused";
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "ispausedColumn";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 100;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "LetterNumber";
            gridViewTextBoxColumn6.HeaderText = "شماره نامه";
            gridViewTextBoxColumn6.Name = "LetterNumberColumn";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn6.Width = 120;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "GuildName";
            gridViewTextBoxColumn7.HeaderText = "نام اتحادیه";
            gridViewTextBoxColumn7.Name = "GuildNameColumn";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 220;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "SendDate";
            gridViewTextBoxColumn8.HeaderText = "تاریخ ارسال";
            gridViewTextBoxColumn8.Name = "SendDateColumn";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn8.Width = 100;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "countE";
            gridViewTextBoxColumn9.HeaderText = "تعداد";
            gridViewTextBoxColumn9.Name = "countEColumn";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn9.Width = 70;
            gridViewCommandColumn1.DefaultText = "تغییر وضعیت";
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "تغییر وضعیت";
            gridViewCommandColumn1.Name = "ChangeSendingStatusColumn";
            gridViewCommandColumn1.UseDefaultText = true;
            gridViewCommandColumn1.Width = 110;
            this.LetterListGridView.BackColor = System.Drawing.SystemColors.Control;
            this.LetterListGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LetterListGridView.MasterTemplate.AllowAddNewRow = false;
            this.LetterListGridView.MasterTemplate.AllowDeleteRow = false;
            this.LetterListGridView.MasterTemplate.AllowEditRow = true;
            this.LetterListGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.LetterListGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewCommandColumn1});
            this.LetterListGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.LetterListGridView.MasterTemplate.EnableFiltering = false;
            this.LetterListGridView.MasterTemplate.EnableGrouping = false;
            this.LetterListGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.LetterListGridView.Name = "LetterListGridView";
            this.LetterListGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LetterListGridView.Size = new System.Drawing.Size(960, 464);
            this.LetterListGridView.TabIndex = 12;
            this.LetterListGridView.ThemeName = "Office2010Silver";
            this.LetterListGridView.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.LetterListGridView_CommandCellClick);
            this.LetterListGridView.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.LetterListGridView_CellEndEdit);
            this.LetterListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.LetterListGridView_CellFormatting);
            // 
            // SendQueueHistoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.KeyPreview = true;
            this.Name = "SendQueueHistoryForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "صف ارسال نامه ها";
            this.ThemeName = "Office2010Silver";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SendQueueHistoryForm_KeyDown);
            this.TopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SearchByLicenseIdentifierLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.letterNumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.guildNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearConfirmationStatusDropDownListButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectAllCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearAllButton)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.changeStatusButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LetterListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
