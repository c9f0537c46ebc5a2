namespace CalneRex.UI
{
    partial class BankAccountForm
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.BankAccountGridView = new Telerik.WinControls.UI.RadGridView();
            this.GuildButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.BankDefineButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.DeleteButton = new Telerik.WinControls.UI.RadButton();
            this.EditButton = new Telerik.WinControls.UI.RadButton();
            this.AddButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildButtonsPanel)).BeginInit();
            this.GuildButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BankDefineButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // BankAccountGridView
            // 
            this.BankAccountGridView.AutoSizeRows = true;
            this.BankAccountGridView.BackColor = System.Drawing.SystemColors.Control;
            this.BankAccountGridView.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditOnKeystroke;
            this.BankAccountGridView.Cursor = System.Windows.Forms.Cursors.Default;
            this.BankAccountGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BankAccountGridView.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextRow;
            this.BankAccountGridView.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.BankAccountGridView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BankAccountGridView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BankAccountGridView.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.BankAccountGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.BankAccountGridView.MasterTemplate.AllowAddNewRow = false;
            this.BankAccountGridView.MasterTemplate.AllowDeleteRow = false;
            this.BankAccountGridView.MasterTemplate.AllowEditRow = false;
            this.BankAccountGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.AllowResize = false;
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 72;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "BankAccountID";
            gridViewTextBoxColumn2.HeaderText = "BankAccountId";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "BankAccountIdColumn";
            gridViewTextBoxColumn2.Width = 254;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "GuildID";
            gridViewTextBoxColumn3.HeaderText = "GuildId";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "GuildIdColumn";
            gridViewTextBoxColumn3.Width = 502;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "AccountNumber";
            gridViewTextBoxColumn4.HeaderText = "شماره حساب";
            gridViewTextBoxColumn4.Name = "AccountNumberColumn";
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 138;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "AccountTypeID";
            gridViewTextBoxColumn5.HeaderText = "AccountTypeId";
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "AccountTypeIdColumn";
            gridViewTextBoxColumn5.Width = 47;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "AccountType";
            gridViewTextBoxColumn6.HeaderText = "نوع حساب";
            gridViewTextBoxColumn6.Name = "AccountTypeColumn";
            gridViewTextBoxColumn6.Width = 126;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "BranchName";
            gridViewTextBoxColumn7.HeaderText = "شعبه";
            gridViewTextBoxColumn7.Name = "BranchNameColumn";
            gridViewTextBoxColumn7.Width = 156;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "BankID";
            gridViewTextBoxColumn8.HeaderText = "BankId";
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "BankIdColumn";
            gridViewTextBoxColumn8.Width = 47;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "BankName";
            gridViewTextBoxColumn9.HeaderText = "عنوان بانک";
            gridViewTextBoxColumn9.Name = "BankNameColumn";
            gridViewTextBoxColumn9.Width = 161;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "BranchCode";
            gridViewTextBoxColumn10.HeaderText = "BranchCode";
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "BranchCodeColumn";
            gridViewTextBoxColumn10.Width = 47;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "PhoneNumber";
            gridViewTextBoxColumn11.HeaderText = "PhoneNumber";
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "PhoneNumberColumn";
            gridViewTextBoxColumn11.Width = 47;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "Address";
            gridViewTextBoxColumn12.HeaderText = "Address";
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "AddressColumn";
            gridViewTextBoxColumn12.Width = 97;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "InitialCash";
            gridViewTextBoxColumn13.HeaderText = "InitialCash";
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "InitialCashColumn";
            gridViewTextBoxColumn13.Width = 48;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "AccountHeadingID";
            gridViewTextBoxColumn14.HeaderText = "AccountHeadingId";
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "AccountHeadingIdColumn";
            gridViewTextBoxColumn14.Width = 45;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "DetailesAccountHeading";
            gridViewTextBoxColumn15.HeaderText = "حساب تفضیلی";
            gridViewTextBoxColumn15.Name = "DetailesAccountHeadingColumn";
            gridViewTextBoxColumn15.Width = 208;
            gridViewComboBoxColumn1.EnableExpressionEditor = false;
            gridViewComboBoxColumn1.FieldName = "IsActive";
            gridViewComboBoxColumn1.HeaderText = "IsActive";
            gridViewComboBoxColumn1.IsVisible = false;
            gridViewComboBoxColumn1.Name = "IsActiveColumn";
            gridViewComboBoxColumn1.Width = 49;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "ConnectedToPos";
            gridViewTextBoxColumn16.HeaderText = "ConnectedToPos";
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "ConnectedToPosColumn";
            gridViewTextBoxColumn16.Width = 46;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "ConnectedToVPos";
            gridViewTextBoxColumn17.HeaderText = "connectedToVPos";
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "ConnectedToVPosColumn";
            gridViewTextBoxColumn17.Width = 48;
            this.BankAccountGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewComboBoxColumn1,
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn17});
            this.BankAccountGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.BankAccountGridView.MasterTemplate.EnableFiltering = true;
            this.BankAccountGridView.MasterTemplate.EnableGrouping = false;
            this.BankAccountGridView.MasterTemplate.ShowFilteringRow = false;
            this.BankAccountGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.BankAccountGridView.Name = "BankAccountGridView";
            this.BankAccountGridView.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.EnterMovesToNextCell;
            this.BankAccountGridView.ReadOnly = true;
            this.BankAccountGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankAccountGridView.Size = new System.Drawing.Size(883, 431);
            this.BankAccountGridView.StandardTab = true;
            this.BankAccountGridView.TabIndex = 24;
            this.BankAccountGridView.ThemeName = "Office2010Silver";
            this.BankAccountGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.BankAccountGridView_CellFormatting);
            this.BankAccountGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.BankAccountGridView_CellDoubleClick);
            this.BankAccountGridView.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.BankAccountGridView_SortChanged);
            // 
            // GuildButtonsPanel
            // 
            this.GuildButtonsPanel.Controls.Add(this.BankDefineButton);
            this.GuildButtonsPanel.Controls.Add(this.HelpBtn);
            this.GuildButtonsPanel.Controls.Add(this.DeleteButton);
            this.GuildButtonsPanel.Controls.Add(this.EditButton);
            this.GuildButtonsPanel.Controls.Add(this.ExitButton);
            this.GuildButtonsPanel.Controls.Add(this.AddButton);
            this.GuildButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GuildButtonsPanel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.GuildButtonsPanel.Location = new System.Drawing.Point(0, 431);
            this.GuildButtonsPanel.Name = "GuildButtonsPanel";
            this.GuildButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.GuildButtonsPanel.Size = new System.Drawing.Size(883, 51);
            this.GuildButtonsPanel.TabIndex = 25;
            // 
            // BankDefineButton
            // 
            this.BankDefineButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.BankDefineButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.BankDefineButton.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.BankDefineButton.ForeColor = System.Drawing.Color.Black;
            this.BankDefineButton.Image = global::CalneRex.Properties.Resources.bankDef24;
            this.BankDefineButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.BankDefineButton.Location = new System.Drawing.Point(438, 3);
            this.BankDefineButton.Name = "BankDefineButton";
            this.BankDefineButton.Padding = new System.Windows.Forms.Padding(15, 7, 7, 0);
            this.BankDefineButton.Size = new System.Drawing.Size(119, 45);
            this.BankDefineButton.TabIndex = 8;
            this.BankDefineButton.Text = "تعریف بانک";
            this.BankDefineButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.BankDefineButton.Click += new System.EventHandler(this.BankDefineButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.BankDefineButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.bankDef24;
            ((Telerik.WinControls.UI.RadButtonElement)(this.BankDefineButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.BankDefineButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.BankDefineButton.GetChildAt(0))).Text = "تعریف بانک";
            ((Telerik.WinControls.UI.RadButtonElement)(this.BankDefineButton.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(15, 7, 7, 0);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.BankDefineButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.BankDefineButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.BankDefineButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.BankDefineButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            // 
            // ExitButton
            // 
            this.ExitButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ExitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Location = new System.Drawing.Point(3, 3);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExitButton.Size = new System.Drawing.Size(94, 45);
            this.ExitButton.TabIndex = 3;
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.exit;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            // 
            // HelpBtn
            // 
            this.HelpBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.HelpBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.HelpBtn.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.HelpBtn.Location = new System.Drawing.Point(557, 3);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(41, 45);
            this.HelpBtn.TabIndex = 7;
            this.HelpBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.help;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // DeleteButton
            // 
            this.DeleteButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.DeleteButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.DeleteButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DeleteButton.Image = global::CalneRex.Properties.Resources.deletered;
            this.DeleteButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DeleteButton.Location = new System.Drawing.Point(598, 3);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(94, 45);
            this.DeleteButton.TabIndex = 5;
            this.DeleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.DeleteButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.deletered;
            ((Telerik.WinControls.UI.RadButtonElement)(this.DeleteButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.DeleteButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.DeleteButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.DeleteButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.DeleteButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.DeleteButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            // 
            // EditButton
            // 
            this.EditButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.EditButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.EditButton.Image = global::CalneRex.Properties.Resources.pen_512;
            this.EditButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.EditButton.Location = new System.Drawing.Point(692, 3);
            this.EditButton.Name = "EditButton";
            this.EditButton.Size = new System.Drawing.Size(94, 45);
            this.EditButton.TabIndex = 4;
            this.EditButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.EditButton.Click += new System.EventHandler(this.EditButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.EditButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.pen_512;
            ((Telerik.WinControls.UI.RadButtonElement)(this.EditButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.EditButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.EditButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.EditButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.EditButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.EditButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            // 
            // AddButton
            // 
            this.AddButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.AddButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.AddButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.AddButton.Image = global::CalneRex.Properties.Resources.add_md;
            this.AddButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AddButton.Location = new System.Drawing.Point(786, 3);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(94, 45);
            this.AddButton.TabIndex = 0;
            this.AddButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.AddButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.add_md;
            ((Telerik.WinControls.UI.RadButtonElement)(this.AddButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.AddButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.AddButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.AddButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.AddButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.AddButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            // 
            // BankAccountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(883, 482);
            this.Controls.Add(this.BankAccountGridView);
            this.Controls.Add(this.GuildButtonsPanel);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.IconScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            this.KeyPreview = true;
            this.Name = "BankAccountForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حساب بانکی";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.BankAccountForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildButtonsPanel)).EndInit();
            this.GuildButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BankDefineButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView BankAccountGridView;
        private Telerik.WinControls.UI.RadPanel GuildButtonsPanel;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadButton AddButton;
        private Telerik.WinControls.UI.RadButton DeleteButton;
        private Telerik.WinControls.UI.RadButton EditButton;
        private Telerik.WinControls.UI.RadButton HelpBtn;
        private Telerik.WinControls.UI.RadButton BankDefineButton;
    }
}
