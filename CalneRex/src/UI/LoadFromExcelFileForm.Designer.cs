namespace CalneRex.UI
{
    partial class LoadFromExcelFileForm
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblExcelFile = new Telerik.WinControls.UI.RadLabel();
            this.txtExcelFilename = new Telerik.WinControls.UI.RadTextBox();
            this.btnSelectExcelFile = new Telerik.WinControls.UI.RadButton();
            this.costCenterPanel = new System.Windows.Forms.Panel();
            this.costCenterTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.costCenterDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.costCenterButton = new Telerik.WinControls.UI.RadButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.picMessage = new System.Windows.Forms.PictureBox();
            this.rtbMessage = new System.Windows.Forms.RichTextBox();
            this.DegreeButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.btnReadExcelFile = new Telerik.WinControls.UI.RadButton();
            this.btnWriteIntoDB = new Telerik.WinControls.UI.RadButton();
            this.ErrorSaveButton = new Telerik.WinControls.UI.RadButton();
            this.HelpButton = new Telerik.WinControls.UI.RadButton();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.btnExit = new Telerik.WinControls.UI.RadButton();
            this.radProgressBarRecords = new Telerik.WinControls.UI.RadProgressBar();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dgvFromExcelFile = new Telerik.WinControls.UI.RadGridView();
            this.ErrorGridView = new Telerik.WinControls.UI.RadGridView();
            this.ofdExcelFile = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblExcelFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcelFilename)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectExcelFile)).BeginInit();
            this.costCenterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterButton)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreeButtonsPanel)).BeginInit();
            this.DegreeButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnReadExcelFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnWriteIntoDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorSaveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radProgressBarRecords)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFromExcelFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFromExcelFile.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.costCenterPanel);
            this.panel1.Controls.Add(this.btnSelectExcelFile);
            this.panel1.Controls.Add(this.txtExcelFilename);
            this.panel1.Controls.Add(this.lblExcelFile);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(960, 120);
            // 
            // lblExcelFile
            // 
            this.lblExcelFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblExcelFile.AutoSize = false;
            this.lblExcelFile.Location = new System.Drawing.Point(880, 10);
            this.lblExcelFile.Name = "lblExcelFile";
            this.lblExcelFile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblExcelFile.Size = new System.Drawing.Size(70, 24);
            this.lblExcelFile.Text = "فایل اکسل:";
            // 
            // txtExcelFilename
            // 
            this.txtExcelFilename.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtExcelFilename.Location = new System.Drawing.Point(454, 10);
            this.txtExcelFilename.Name = "txtExcelFilename";
            this.txtExcelFilename.ReadOnly = true;
            this.txtExcelFilename.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExcelFilename.Size = new System.Drawing.Size(420, 24);
            this.txtExcelFilename.TabIndex = 0;
            this.txtExcelFilename.ThemeName = "Office2010Silver";
            this.txtExcelFilename.TextChanged += new System.EventHandler(this.txtExcelFilename_TextChanged);
            // 
            // btnSelectExcelFile
            // 
            this.btnSelectExcelFile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSelectExcelFile.Image = global::CalneRex.Properties.Resources.load_20x20;
            this.btnSelectExcelFile.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelectExcelFile.Location = new System.Drawing.Point(318, 10);
            this.btnSelectExcelFile.Name = "btnSelectExcelFile";
            this.btnSelectExcelFile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSelectExcelFile.Size = new System.Drawing.Size(130, 28);
            this.btnSelectExcelFile.TabIndex = 1;
            this.btnSelectExcelFile.Text = "انتخاب فایل (1)";
            this.btnSelectExcelFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSelectExcelFile.ThemeName = "Office2010Silver";
            this.btnSelectExcelFile.Click += new System.EventHandler(this.btnSelectExcelFile_Click);
            // 
            // costCenterPanel
            // 
            this.costCenterPanel.Controls.Add(this.costCenterButton);
            this.costCenterPanel.Controls.Add(this.costCenterDropDownList);
            this.costCenterPanel.Controls.Add(this.costCenterTitleLabel);
            this.costCenterPanel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterPanel.Location = new System.Drawing.Point(630, 46);
            this.costCenterPanel.Name = "costCenterPanel";
            this.costCenterPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterPanel.Size = new System.Drawing.Size(320, 28);
            this.costCenterPanel.Visible = false;
            // 
            // costCenterTitleLabel
            // 
            this.costCenterTitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterTitleLabel.AutoSize = false;
            this.costCenterTitleLabel.Location = new System.Drawing.Point(240, 2);
            this.costCenterTitleLabel.Name = "costCenterTitleLabel";
            this.costCenterTitleLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterTitleLabel.Size = new System.Drawing.Size(80, 24);
            this.costCenterTitleLabel.Text = "مرکز هزینه:";
            // 
            // costCenterDropDownList
            // 
            this.costCenterDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.costCenterDropDownList.Location = new System.Drawing.Point(36, 2);
            this.costCenterDropDownList.Name = "costCenterDropDownList";
            this.costCenterDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterDropDownList.Size = new System.Drawing.Size(198, 24);
            this.costCenterDropDownList.TabIndex = 2;
            this.costCenterDropDownList.ThemeName = "Office2010Silver";
            // 
            // costCenterButton
            // 
            this.costCenterButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.costCenterButton.Image = global::CalneRex.Properties.Resources.add;
            this.costCenterButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.costCenterButton.Location = new System.Drawing.Point(0, 1);
            this.costCenterButton.Name = "costCenterButton";
            this.costCenterButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.costCenterButton.Size = new System.Drawing.Size(30, 26);
            this.costCenterButton.TabIndex = 3;
            this.costCenterButton.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.costCenterButton.ThemeName = "Office2010Silver";
            this.costCenterButton.Click += new System.EventHandler(this.costCenterButton_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radLabel4);
            this.panel2.Controls.Add(this.pictureBox3);
            this.panel2.Controls.Add(this.radLabel2);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.radLabel1);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.panel2.Location = new System.Drawing.Point(10, 8);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel2.Size = new System.Drawing.Size(320, 104);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox1.Image = global::CalneRex.Properties.Resources.Bullet;
            this.pictureBox1.Location = new System.Drawing.Point(290, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pictureBox1.Size = new System.Drawing.Size(20, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel1.AutoSize = false;
            this.radLabel1.Location = new System.Drawing.Point(4, 4);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel1.Size = new System.Drawing.Size(280, 24);
            this.radLabel1.Text = "1- انتخاب فایل اکسل اعضا";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox2.Image = global::CalneRex.Properties.Resources.Bullet;
            this.pictureBox2.Location = new System.Drawing.Point(290, 36);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pictureBox2.Size = new System.Drawing.Size(20, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // radLabel2
            // 
            this.radLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel2.AutoSize = false;
            this.radLabel2.Location = new System.Drawing.Point(4, 36);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel2.Size = new System.Drawing.Size(280, 24);
            this.radLabel2.Text = "2- خواندن اطلاعات فایل";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureBox3.Image = global::CalneRex.Properties.Resources.Bullet;
            this.pictureBox3.Location = new System.Drawing.Point(290, 68);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pictureBox3.Size = new System.Drawing.Size(20, 24);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // radLabel4
            // 
            this.radLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel4.AutoSize = false;
            this.radLabel4.Location = new System.Drawing.Point(4, 68);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel4.Size = new System.Drawing.Size(280, 24);
            this.radLabel4.Text = "3- ذخیره اطلاعات در پایگاه داده";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rtbMessage);
            this.panel4.Controls.Add(this.picMessage);
            this.panel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.panel4.Location = new System.Drawing.Point(350, 80);
            this.panel4.Name = "panel4";
            this.panel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel4.Size = new System.Drawing.Size(600, 36);
            // 
            // picMessage
            // 
            this.picMessage.Dock = System.Windows.Forms.DockStyle.Right;
            this.picMessage.Name = "picMessage";
            this.picMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.picMessage.Size = new System.Drawing.Size(36, 36);
            this.picMessage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // rtbMessage
            // 
            this.rtbMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbMessage.Name = "rtbMessage";
            this.rtbMessage.ReadOnly = true;
            this.rtbMessage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rtbMessage.Size = new System.Drawing.Size(564, 36);
            this.rtbMessage.TabIndex = 4;
            this.rtbMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // 
            // DegreeButtonsPanel
            // 
            this.DegreeButtonsPanel.Controls.Add(this.radProgressBarRecords);
            this.DegreeButtonsPanel.Controls.Add(this.btnExit);
            this.DegreeButtonsPanel.Controls.Add(this.HelpBtn);
            this.DegreeButtonsPanel.Controls.Add(this.HelpButton);
            this.DegreeButtonsPanel.Controls.Add(this.ErrorSaveButton);
            this.DegreeButtonsPanel.Controls.Add(this.btnWriteIntoDB);
            this.DegreeButtonsPanel.Controls.Add(this.btnReadExcelFile);
            this.DegreeButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DegreeButtonsPanel.Name = "DegreeButtonsPanel";
            this.DegreeButtonsPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DegreeButtonsPanel.Size = new System.Drawing.Size(960, 52);
            // 
            // btnReadExcelFile
            // 
            this.btnReadExcelFile.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReadExcelFile.Image = global::CalneRex.Properties.Resources.accimport;
            this.btnReadExcelFile.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReadExcelFile.Name = "btnReadExcelFile";
            this.btnReadExcelFile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnReadExcelFile.Size = new System.Drawing.Size(110, 52);
            this.btnReadExcelFile.TabIndex = 5;
            this.btnReadExcelFile.Text = "خواندن فایل (2)";
            this.btnReadExcelFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnReadExcelFile.ThemeName = "Office2010Silver";
            this.btnReadExcelFile.Click += new System.EventHandler(this.btnReadExcelFile_Click);
            // 
            // btnWriteIntoDB
            // 
            this.btnWriteIntoDB.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnWriteIntoDB.Image = global::CalneRex.Properties.Resources.save;
            this.btnWriteIntoDB.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWriteIntoDB.Name = "btnWriteIntoDB";
            this.btnWriteIntoDB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnWriteIntoDB.Size = new System.Drawing.Size(110, 52);
            this.btnWriteIntoDB.TabIndex = 6;
            this.btnWriteIntoDB.Text = "ذخیره در پایگاه داده (3)";
            this.btnWriteIntoDB.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnWriteIntoDB.ThemeName = "Office2010Silver";
            this.btnWriteIntoDB.Click += new System.EventHandler(this.btnWriteIntoDB_Click);
            // 
            // ErrorSaveButton
            // 
            this.ErrorSaveButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ErrorSaveButton.Image = global::CalneRex.Properties.Resources.export_to_excel;
            this.ErrorSaveButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ErrorSaveButton.Name = "ErrorSaveButton";
            this.ErrorSaveButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ErrorSaveButton.Size = new System.Drawing.Size(110, 52);
            this.ErrorSaveButton.TabIndex = 7;
            this.ErrorSaveButton.Text = "ذخیره خطاها";
            this.ErrorSaveButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ErrorSaveButton.ThemeName = "Office2010Silver";
            this.ErrorSaveButton.Visible = false;
            this.ErrorSaveButton.Click += new System.EventHandler(this.ErrorSaveButton_Click);
            // 
            // HelpButton
            // 
            this.HelpButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.HelpButton.Image = global::CalneRex.Properties.Resources.excell;
            this.HelpButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.HelpButton.Name = "HelpButton";
            this.HelpButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.HelpButton.Size = new System.Drawing.Size(110, 52);
            this.HelpButton.TabIndex = 8;
            this.HelpButton.Text = "فایل نمونه اکسل";
            this.HelpButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.HelpButton.ThemeName = "Office2010Silver";
            this.HelpButton.Click += new System.EventHandler(this.HelpButton_Click);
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
            // btnExit
            // 
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExit.Image = global::CalneRex.Properties.Resources.exit;
            this.btnExit.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.Name = "btnExit";
            this.btnExit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnExit.Size = new System.Drawing.Size(100, 52);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "خروج (0)";
            this.btnExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExit.ThemeName = "Office2010Silver";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // radProgressBarRecords
            // 
            this.radProgressBarRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radProgressBarRecords.Name = "radProgressBarRecords";
            this.radProgressBarRecords.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radProgressBarRecords.Size = new System.Drawing.Size(310, 52);
            this.radProgressBarRecords.TabIndex = 11;
            this.radProgressBarRecords.ThemeName = "Office2010Silver";
            this.radProgressBarRecords.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ErrorGridView);
            this.panel3.Controls.Add(this.dgvFromExcelFile);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            this.panel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel3.Size = new System.Drawing.Size(960, 468);
            // 
            // dgvFromExcelFile
            // 
            this.dgvFromExcelFile.BackColor = System.Drawing.SystemColors.Control;
            this.dgvFromExcelFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFromExcelFile.MasterTemplate.AllowAddNewRow = false;
            this.dgvFromExcelFile.MasterTemplate.AllowDeleteRow = false;
            this.dgvFromExcelFile.MasterTemplate.AllowEditRow = false;
            this.dgvFromExcelFile.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.dgvFromExcelFile.MasterTemplate.EnableAlternatingRowColor = true;
            this.dgvFromExcelFile.MasterTemplate.EnableFiltering = false;
            this.dgvFromExcelFile.MasterTemplate.EnableGrouping = false;
            this.dgvFromExcelFile.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvFromExcelFile.Name = "dgvFromExcelFile";
            this.dgvFromExcelFile.ReadOnly = true;
            this.dgvFromExcelFile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvFromExcelFile.Size = new System.Drawing.Size(960, 468);
            this.dgvFromExcelFile.TabIndex = 12;
            this.dgvFromExcelFile.ThemeName = "Office2010Silver";
            this.dgvFromExcelFile.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvFromExcelFile_ContextMenuOpening);
            // 
            // ErrorGridView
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
            gridViewTextBoxColumn2.HeaderText = "شرح خطا";
            gridViewTextBoxColumn2.Name = "ErrorMessageColumn";
            gridViewTextBoxColumn2.Width = 700;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.HeaderText = "";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "ErrorColumn3";
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.HeaderText = "";
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "ErrorColumn4";
            gridViewTextBoxColumn4.Width = 100;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.HeaderText = "";
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "ErrorColumn5";
            gridViewTextBoxColumn5.Width = 100;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.HeaderText = "";
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "ErrorColumn6";
            gridViewTextBoxColumn6.Width = 100;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.HeaderText = "";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "ErrorColumn7";
            gridViewTextBoxColumn7.Width = 100;
            this.ErrorGridView.BackColor = System.Drawing.SystemColors.Control;
            this.ErrorGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ErrorGridView.MasterTemplate.AllowAddNewRow = false;
            this.ErrorGridView.MasterTemplate.AllowDeleteRow = false;
            this.ErrorGridView.MasterTemplate.AllowEditRow = false;
            this.ErrorGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.ErrorGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7});
            this.ErrorGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.ErrorGridView.MasterTemplate.EnableFiltering = false;
            this.ErrorGridView.MasterTemplate.EnableGrouping = false;
            this.ErrorGridView.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.ErrorGridView.Name = "ErrorGridView";
            this.ErrorGridView.ReadOnly = true;
            this.ErrorGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ErrorGridView.Size = new System.Drawing.Size(960, 468);
            this.ErrorGridView.TabIndex = 13;
            this.ErrorGridView.ThemeName = "Office2010Silver";
            this.ErrorGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            // 
            // ofdExcelFile
            // 
            this.ofdExcelFile.Filter = "Excel (*.xlsx;*.xls)|*.xlsx;*.xls";
            // 
            // LoadFromExcelFileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 640);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.DegreeButtonsPanel);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.KeyPreview = true;
            this.Name = "LoadFromExcelFileForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "بارگذاری اطلاعات اعضا از فایل اکسل";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.LoadFromExcelFile_Load);
            this.Shown += new System.EventHandler(this.LoadFromExcelFile_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LoadFromExcelFile_FormClosing);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LoadFromExcelFile_KeyPress);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblExcelFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExcelFilename)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectExcelFile)).EndInit();
            this.costCenterPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.costCenterTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costCenterButton)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegreeButtonsPanel)).EndInit();
            this.DegreeButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnReadExcelFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnWriteIntoDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorSaveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radProgressBarRecords)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFromExcelFile.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFromExcelFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
