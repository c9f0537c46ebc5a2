namespace CalneRex.UI
{
    partial class AccountHeaddingsToBusinessLicenseForm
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
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.DegreesLabel = new Telerik.WinControls.UI.RadLabel();
            this.BaseDataDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.CertainAccountDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.Btn_LoadButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.SearchByLicenseIdentifierTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.CodeHesabSearchTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.HesabTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.PersonBusinessLicenseGridView = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DegreesLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseDataDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertainAccountDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_LoadButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByLicenseIdentifierTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeHesabSearchTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HesabTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonBusinessLicenseGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonBusinessLicenseGridView.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Controls.Add(this.HesabTextBox);
            this.radGroupBox1.Controls.Add(this.radLabel4);
            this.radGroupBox1.Controls.Add(this.CodeHesabSearchTextBox);
            this.radGroupBox1.Controls.Add(this.radLabel3);
            this.radGroupBox1.Controls.Add(this.SearchByLicenseIdentifierTextBox);
            this.radGroupBox1.Controls.Add(this.radLabel2);
            this.radGroupBox1.Controls.Add(this.ExitButton);
            this.radGroupBox1.Controls.Add(this.Btn_LoadButton);
            this.radGroupBox1.Controls.Add(this.CertainAccountDropDownList);
            this.radGroupBox1.Controls.Add(this.radLabel1);
            this.radGroupBox1.Controls.Add(this.BaseDataDropDownList);
            this.radGroupBox1.Controls.Add(this.DegreesLabel);
            this.radGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.HeaderText = "";
            this.radGroupBox1.Size = new System.Drawing.Size(1000, 100);
            this.radGroupBox1.TabIndex = 0;
            // 
            // DegreesLabel
            // 
            this.DegreesLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DegreesLabel.AutoSize = false;
            this.DegreesLabel.Location = new System.Drawing.Point(900, 20);
            this.DegreesLabel.Name = "DegreesLabel";
            this.DegreesLabel.Size = new System.Drawing.Size(90, 24);
            this.DegreesLabel.Text = "اطلاعات پایه:";
            // 
            // BaseDataDropDownList
            // 
            this.BaseDataDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BaseDataDropDownList.Location = new System.Drawing.Point(694, 20);
            this.BaseDataDropDownList.Name = "BaseDataDropDownList";
            this.BaseDataDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.BaseDataDropDownList.Size = new System.Drawing.Size(200, 24);
            this.BaseDataDropDownList.TabIndex = 1;
            this.BaseDataDropDownList.ThemeName = "Office2010Silver";
            this.BaseDataDropDownList.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.BaseDataDropDownList_SelectedIndexChanged);
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel1.AutoSize = false;
            this.radLabel1.Location = new System.Drawing.Point(638, 20);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(50, 24);
            this.radLabel1.Text = "مورد:";
            // 
            // CertainAccountDropDownList
            // 
            this.CertainAccountDropDownList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CertainAccountDropDownList.Location = new System.Drawing.Point(432, 20);
            this.CertainAccountDropDownList.Name = "CertainAccountDropDownList";
            this.CertainAccountDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.CertainAccountDropDownList.Size = new System.Drawing.Size(200, 24);
            this.CertainAccountDropDownList.TabIndex = 2;
            this.CertainAccountDropDownList.ThemeName = "Office2010Silver";
            // 
            // Btn_LoadButton
            // 
            this.Btn_LoadButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Btn_LoadButton.Image = global::CalneRex.Properties.Resources.Search;
            this.Btn_LoadButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_LoadButton.Location = new System.Drawing.Point(326, 20);
            this.Btn_LoadButton.Name = "Btn_LoadButton";
            this.Btn_LoadButton.Size = new System.Drawing.Size(100, 28);
            this.Btn_LoadButton.TabIndex = 3;
            this.Btn_LoadButton.Text = "بارگذاری";
            this.Btn_LoadButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_LoadButton.ThemeName = "Office2010Silver";
            this.Btn_LoadButton.Click += new System.EventHandler(this.Btn_LoadButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Location = new System.Drawing.Point(220, 20);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(100, 28);
            this.ExitButton.TabIndex = 4;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // radLabel2
            // 
            this.radLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel2.AutoSize = false;
            this.radLabel2.Location = new System.Drawing.Point(900, 60);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(90, 24);
            this.radLabel2.Text = "نام:";
            // 
            // SearchByLicenseIdentifierTextBox
            // 
            this.SearchByLicenseIdentifierTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SearchByLicenseIdentifierTextBox.Location = new System.Drawing.Point(694, 60);
            this.SearchByLicenseIdentifierTextBox.Name = "SearchByLicenseIdentifierTextBox";
            this.SearchByLicenseIdentifierTextBox.Size = new System.Drawing.Size(200, 24);
            this.SearchByLicenseIdentifierTextBox.TabIndex = 5;
            this.SearchByLicenseIdentifierTextBox.TextChanged += new System.EventHandler(this.SearchByLicenseIdentifierTextBox_TextChanged);
            // 
            // radLabel3
            // 
            this.radLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel3.AutoSize = false;
            this.radLabel3.Location = new System.Drawing.Point(618, 60);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(70, 24);
            this.radLabel3.Text = "کد حساب:";
            // 
            // CodeHesabSearchTextBox
            // 
            this.CodeHesabSearchTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CodeHesabSearchTextBox.Location = new System.Drawing.Point(462, 60);
            this.CodeHesabSearchTextBox.Name = "CodeHesabSearchTextBox";
            this.CodeHesabSearchTextBox.Size = new System.Drawing.Size(150, 24);
            this.CodeHesabSearchTextBox.TabIndex = 6;
            this.CodeHesabSearchTextBox.TextChanged += new System.EventHandler(this.CodeHesabSearchTextBox_TextChanged);
            // 
            // radLabel4
            // 
            this.radLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel4.AutoSize = false;
            this.radLabel4.Location = new System.Drawing.Point(376, 60);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(80, 24);
            this.radLabel4.Text = "عنوان حساب:";
            // 
            // HesabTextBox
            // 
            this.HesabTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.HesabTextBox.Location = new System.Drawing.Point(170, 60);
            this.HesabTextBox.Name = "HesabTextBox";
            this.HesabTextBox.Size = new System.Drawing.Size(200, 24);
            this.HesabTextBox.TabIndex = 7;
            this.HesabTextBox.TextChanged += new System.EventHandler(this.HesabTextBox_TextChanged);
            // 
            // PersonBusinessLicenseGridView
            // 
            this.PersonBusinessLicenseGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PersonBusinessLicenseGridView.MasterTemplate.AllowAddNewRow = false;
            this.PersonBusinessLicenseGridView.MasterTemplate.AllowDeleteRow = false;
            this.PersonBusinessLicenseGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "AccountHeaddingsID";
            gridViewTextBoxColumn2.HeaderText = "AccountHeaddingsID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "AccountHeaddingsIDColumn";
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "BusinessLicenseID";
            gridViewTextBoxColumn3.HeaderText = "BusinessLicenseID";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "LinkBusinessToAccountIDColumn";
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "PersonName";
            gridViewTextBoxColumn4.HeaderText = "نام";
            gridViewTextBoxColumn4.Name = "FirstnameColumn";
            gridViewTextBoxColumn4.Width = 250;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "FullCode";
            gridViewTextBoxColumn5.HeaderText = "کد حساب";
            gridViewTextBoxColumn5.Name = "FullCodeColumn";
            gridViewTextBoxColumn5.Width = 150;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "Name";
            gridViewTextBoxColumn6.HeaderText = "عنوان حساب";
            gridViewTextBoxColumn6.Name = "NameColumn";
            gridViewTextBoxColumn6.Width = 300;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "تغییر حساب";
            gridViewCommandColumn1.Name = "ChangeHesabColumn";
            gridViewCommandColumn1.Width = 90;
            this.PersonBusinessLicenseGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewCommandColumn1});
            this.PersonBusinessLicenseGridView.MasterTemplate.AllowEditRow = false;
            this.PersonBusinessLicenseGridView.MasterTemplate.EnableGrouping = false;
            this.PersonBusinessLicenseGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.PersonBusinessLicenseGridView.Name = "PersonBusinessLicenseGridView";
            this.PersonBusinessLicenseGridView.ReadOnly = true;
            this.PersonBusinessLicenseGridView.ShowGroupPanel = false;
            this.PersonBusinessLicenseGridView.Size = new System.Drawing.Size(800, 400);
            this.PersonBusinessLicenseGridView.TabIndex = 8;
            this.PersonBusinessLicenseGridView.ThemeName = "Office2010Silver";
            this.PersonBusinessLicenseGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            this.PersonBusinessLicenseGridView.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.MasterTemplate_SortChanged);
            this.PersonBusinessLicenseGridView.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellClick);
            this.PersonBusinessLicenseGridView.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.MasterTemplate_CommandCellClick);
            // 
            // AccountHeaddingsToBusinessLicenseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.PersonBusinessLicenseGridView);
            this.Controls.Add(this.radGroupBox1);
            this.KeyPreview = true;
            this.Name = "AccountHeaddingsToBusinessLicenseForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حساب های پروانه های کسب";
            this.Load += new System.EventHandler(this.AccountHeaddingsToBusinessLicenseForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AccountHeaddingsToBusinessLicenseForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DegreesLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseDataDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CertainAccountDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Btn_LoadButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByLicenseIdentifierTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeHesabSearchTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HesabTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonBusinessLicenseGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonBusinessLicenseGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
