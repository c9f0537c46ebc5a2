namespace CalneRex.UI
{
    partial class GuildForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Telerik.WinControls.Data.FilterDescriptor filterDescriptor;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.RadItemOwnerCollection shortcuts2 = new Telerik.WinControls.RadItemOwnerCollection();
            Telerik.WinControls.RadItemOwnerCollection shortcuts3 = new Telerik.WinControls.RadItemOwnerCollection();
            Telerik.WinControls.RadItemOwnerCollection shortcuts4 = new Telerik.WinControls.RadItemOwnerCollection();
            Telerik.WinControls.RadItemOwnerCollection shortcuts1 = new Telerik.WinControls.RadItemOwnerCollection();
            Telerik.WinControls.RadItemOwnerCollection shortcuts5 = new Telerik.WinControls.RadItemOwnerCollection();
            Telerik.WinControls.RadItemOwnerCollection shortcuts6 = new Telerik.WinControls.RadItemOwnerCollection();
            Telerik.WinControls.RadItemOwnerCollection shortcuts7 = new Telerik.WinControls.RadItemOwnerCollection();
            this.GuildButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.GuildDeleteButton = new Telerik.WinControls.UI.RadButton();
            this.GuildEditButton = new Telerik.WinControls.UI.RadButton();
            this.GuildAddButton = new Telerik.WinControls.UI.RadButton();
            this.SendSMSButton = new Telerik.WinControls.UI.RadButton();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.GuildGridView = new Telerik.WinControls.UI.RadGridView();
            this.GuildsGroupBox = new Telerik.WinControls.UI.RadGroupBox();
            this.SearchByGuildNameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SearchByGuildNameLabel = new Telerik.WinControls.UI.RadLabel();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.GuildButtonsPanel)).BeginInit();
            this.GuildButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildDeleteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildEditButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildAddButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendSMSButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildsGroupBox)).BeginInit();
            this.GuildsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByGuildNameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByGuildNameLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            this.SuspendLayout();
            // 
            // GuildButtonsPanel
            // 
            this.GuildButtonsPanel.Controls.Add(this.ExitButton);
            this.GuildButtonsPanel.Controls.Add(this.GuildDeleteButton);
            this.GuildButtonsPanel.Controls.Add(this.GuildEditButton);
            this.GuildButtonsPanel.Controls.Add(this.GuildAddButton);
            this.GuildButtonsPanel.Controls.Add(this.SendSMSButton);
            this.GuildButtonsPanel.Controls.Add(this.HelpBtn);
            this.GuildButtonsPanel.Location = new System.Drawing.Point(8, 6);
            this.GuildButtonsPanel.Name = "GuildButtonsPanel";
            // 
            // 
            // 
            this.GuildButtonsPanel.RootElement.StringValue = "";
            this.GuildButtonsPanel.Size = new System.Drawing.Size(746, 41);
            this.GuildButtonsPanel.TabIndex = 3;
            // 
            // ExitButton
            // 
            this.ExitButton.Location = new System.Drawing.Point(650, 6);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.RootElement.ShowShadow = true;
            this.ExitButton.RootElement.ShadowColor = System.Drawing.Color.Black;
            this.ExitButton.RootElement.ShadowDepth = 4;
            shortcuts2.AddRange(new Telerik.WinControls.RadItemShortcut[] {
            new Telerik.WinControls.RadItemShortcut(System.Windows.Forms.Keys.Escape, Telerik.WinControls.RadItemShortcutModifiers.None)});
            this.ExitButton.RootElement.Shortcuts = shortcuts2;
            this.ExitButton.Size = new System.Drawing.Size(83, 29);
            this.ExitButton.TabIndex = 5;
            this.ExitButton.Text = "انصراف";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).StringValue = "انصراف";
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).Visibility = Telerik.WinControls.ElementVisibility.Visible;
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).Font = new System.Drawing.Font("B Traffic", 11.25F, System.Drawing.FontStyle.Bold);
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).AutoEllipsis = false;
            // 
            // GuildDeleteButton
            // 
            this.GuildDeleteButton.Location = new System.Drawing.Point(140, 6);
            this.GuildDeleteButton.Name = "GuildDeleteButton";
            this.GuildDeleteButton.RootElement.ShowShadow = true;
            this.GuildDeleteButton.RootElement.ShadowColor = System.Drawing.Color.Black;
            this.GuildDeleteButton.RootElement.ShadowDepth = 4;
            shortcuts3.AddRange(new Telerik.WinControls.RadItemShortcut[] {
            new Telerik.WinControls.RadItemShortcut(System.Windows.Forms.Keys.Delete, Telerik.WinControls.RadItemShortcutModifiers.None)});
            this.GuildDeleteButton.RootElement.Shortcuts = shortcuts3;
            this.GuildDeleteButton.Size = new System.Drawing.Size(83, 29);
            this.GuildDeleteButton.TabIndex = 2;
            this.GuildDeleteButton.Text = "حذف اتحادیه";
            this.GuildDeleteButton.Click += new System.EventHandler(this.GuildDeleteButton_Click);
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.GuildDeleteButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).StringValue = "حذف اتحادیه";
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.GuildDeleteButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).Visibility = Telerik.WinControls.ElementVisibility.Visible;
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.GuildDeleteButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).Font = new System.Drawing.Font("B Traffic", 11.25F, System.Drawing.FontStyle.Bold);
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.GuildDeleteButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).AutoEllipsis = false;
            // 
            // GuildEditButton
            // 
            this.GuildEditButton.Location = new System.Drawing.Point(219, 7);
            this.GuildEditButton.Name = "GuildEditButton";
            this.GuildEditButton.RootElement.ShowShadow = true;
            this.GuildEditButton.RootElement.ShadowColor = System.Drawing.Color.Black;
            this.GuildEditButton.RootElement.ShadowDepth = 4;
            shortcuts4.AddRange(new Telerik.WinControls.RadItemShortcut[] {
            new Telerik.WinControls.RadItemShortcut(System.Windows.Forms.Keys.F2, Telerik.WinControls.RadItemShortcutModifiers.None)});
            this.GuildEditButton.RootElement.Shortcuts = shortcuts4;
            this.GuildEditButton.Size = new System.Drawing.Size(83, 29);
            this.GuildEditButton.TabIndex = 1;
            this.GuildEditButton.Text = "ویرایش اتحادیه";
            this.GuildEditButton.Click += new System.EventHandler(this.GuildEditButton_Click);
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.GuildEditButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).StringValue = "ویرایش اتحادیه";
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.GuildEditButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).Visibility = Telerik.WinControls.ElementVisibility.Visible;
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.GuildEditButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).Font = new System.Drawing.Font("B Traffic", 11.25F, System.Drawing.FontStyle.Bold);
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.GuildEditButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).AutoEllipsis = false;
            // 
            // GuildAddButton
            // 
            this.GuildAddButton.Location = new System.Drawing.Point(303, 6);
            this.GuildAddButton.Name = "GuildAddButton";
            shortcuts1.AddRange(new Telerik.WinControls.RadItemShortcut[] {
            new Telerik.WinControls.RadItemShortcut(System.Windows.Forms.Keys.Insert, Telerik.WinControls.RadItemShortcutModifiers.None)});
            this.GuildAddButton.RootElement.Shortcuts = shortcuts1;
            this.GuildAddButton.Size = new System.Drawing.Size(83, 29);
            this.GuildAddButton.TabIndex = 0;
            this.GuildAddButton.Text = "افزودن اتحادیه";
            this.GuildAddButton.Click += new System.EventHandler(this.GuildAddButton_Click);
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.GuildAddButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).StringValue = "افزودن اتحادیه";
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.GuildAddButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).Visibility = Telerik.WinControls.ElementVisibility.Visible;
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.GuildAddButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).Font = new System.Drawing.Font("B Traffic", 11.25F, System.Drawing.FontStyle.Bold);
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.GuildAddButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).AutoEllipsis = false;
            // 
            // SendSMSButton
            // 
            this.SendSMSButton.Location = new System.Drawing.Point(10, 7);
            this.SendSMSButton.Name = "SendSMSButton";
            shortcuts5.AddRange(new Telerik.WinControls.RadItemShortcut[] {
            new Telerik.WinControls.RadItemShortcut(System.Windows.Forms.Keys.F6, Telerik.WinControls.RadItemShortcutModifiers.None)});
            this.SendSMSButton.RootElement.Shortcuts = shortcuts5;
            this.SendSMSButton.Size = new System.Drawing.Size(102, 29);
            this.SendSMSButton.TabIndex = 6;
            this.SendSMSButton.Text = "ارسال پیامک";
            this.SendSMSButton.Click += new System.EventHandler(this.SendSMSButton_Click);
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.SendSMSButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).StringValue = "ارسال پیامک";
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.SendSMSButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).Visibility = Telerik.WinControls.ElementVisibility.Visible;
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.SendSMSButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).Font = new System.Drawing.Font("B Traffic", 11.25F, System.Drawing.FontStyle.Bold);
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.SendSMSButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).AutoEllipsis = false;
            // 
            // HelpBtn
            // 
            this.HelpBtn.Location = new System.Drawing.Point(739, 7);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.RootElement.ShowShadow = true;
            this.HelpBtn.RootElement.ShadowColor = System.Drawing.Color.Black;
            this.HelpBtn.RootElement.ShadowDepth = 1;
            shortcuts6.AddRange(new Telerik.WinControls.RadItemShortcut[] {
            new Telerik.WinControls.RadItemShortcut(System.Windows.Forms.Keys.F11, Telerik.WinControls.RadItemShortcutModifiers.None)});
            this.HelpBtn.RootElement.Shortcuts = shortcuts6;
            this.HelpBtn.Size = new System.Drawing.Size(54, 29);
            this.HelpBtn.TabIndex = 7;
            this.HelpBtn.Text = "راهنما";
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).StringValue = "راهنما";
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).Visibility = Telerik.WinControls.ElementVisibility.Visible;
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).Font = new System.Drawing.Font("B Traffic", 11.25F, System.Drawing.FontStyle.Bold);
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).AutoEllipsis = false;
            // 
            // GuildGridView
            // 
            this.GuildGridView.Location = new System.Drawing.Point(10, 96);
            // 
            // 
            // 
            // 
            // 
            // 
            this.GuildGridView.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.HeaderText = "انتخاب";
            gridViewCheckBoxColumn1.Name = "SelectedColumn";
            gridViewCheckBoxColumn1.Width = 50;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "GuildID";
            gridViewTextBoxColumn2.HeaderText = "GuildID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "GuildIdColumn";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Name";
            gridViewTextBoxColumn3.HeaderText = "نام اتحادیه";
            gridViewTextBoxColumn3.Name = "NameColumn";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 260;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "BossName";
            gridViewTextBoxColumn4.HeaderText = "نام رئیس";
            gridViewTextBoxColumn4.Name = "BossNameColumn";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 200;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "BossMobile";
            gridViewTextBoxColumn5.HeaderText = "تلفن همراه رئیس";
            gridViewTextBoxColumn5.Name = "BossMobileColumn";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn5.Width = 150;
            this.GuildGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5});
            this.GuildGridView.MasterTemplate.EnableFiltering = true;
            this.GuildGridView.MasterTemplate.EnableGrouping = false;
            this.GuildGridView.MasterTemplate.ShowFilteringRow = false;
            this.GuildGridView.Name = "GuildGridView";
            // 
            // 
            // 
            this.GuildGridView.RootElement.StringValue = "";
            this.GuildGridView.Size = new System.Drawing.Size(740, 436);
            this.GuildGridView.TabIndex = 4;
            this.GuildGridView.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.GuildGridView_ContextMenuOpening);
            this.GuildGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            this.GuildGridView.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.MasterTemplate_SortChanged);
            this.GuildGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.GuildGridView_CellDoubleClick);
            // 
            // GuildsGroupBox
            // 
            this.GuildsGroupBox.Controls.Add(this.SearchButton);
            this.GuildsGroupBox.Controls.Add(this.SearchByGuildNameTextBox);
            this.GuildsGroupBox.Controls.Add(this.SearchByGuildNameLabel);
            this.GuildsGroupBox.FooterImageIndex = -1;
            this.GuildsGroupBox.FooterImageKey = "";
            this.GuildsGroupBox.FooterTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.GuildsGroupBox.HeaderAlignment = Telerik.WinControls.UI.HeaderAlignment.Right;
            this.GuildsGroupBox.HeaderImageIndex = -1;
            this.GuildsGroupBox.HeaderImageKey = "";
            this.GuildsGroupBox.HeaderMargin = new System.Windows.Forms.Padding(0);
            this.GuildsGroupBox.HeaderMargin = new System.Windows.Forms.Padding(0);
            this.GuildsGroupBox.HeaderText = "";
            this.GuildsGroupBox.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.GuildsGroupBox.Location = new System.Drawing.Point(8, 52);
            this.GuildsGroupBox.Name = "GuildsGroupBox";
            this.GuildsGroupBox.Size = new System.Drawing.Size(742, 40);
            this.GuildsGroupBox.TabIndex = 14;
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.GuildsGroupBox.GetChildAt(0).GetChildAt(0))).BackColor2 = System.Drawing.Color.WhiteSmoke;
            // 
            // SearchByGuildNameTextBox
            // 
            this.SearchByGuildNameTextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.SearchByGuildNameTextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.SearchByGuildNameTextBox.Location = new System.Drawing.Point(413, 10);
            this.SearchByGuildNameTextBox.Name = "SearchByGuildNameTextBox";
            this.SearchByGuildNameTextBox.Size = new System.Drawing.Size(173, 20);
            this.SearchByGuildNameTextBox.TabIndex = 17;
            this.SearchByGuildNameTextBox.Enter += new System.EventHandler(this.SearchByGuildNameTextBox_Enter);
            // 
            // SearchByGuildNameLabel
            // 
            this.SearchByGuildNameLabel.Location = new System.Drawing.Point(591, 11);
            this.SearchByGuildNameLabel.Name = "SearchByGuildNameLabel";
            this.SearchByGuildNameLabel.Size = new System.Drawing.Size(136, 18);
            this.SearchByGuildNameLabel.TabIndex = 16;
            this.SearchByGuildNameLabel.Text = "جستجو بر اساس اتحادیه :";
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(6, 10);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.RootElement.ShowShadow = true;
            this.SearchButton.RootElement.ShadowColor = System.Drawing.Color.Black;
            this.SearchButton.RootElement.ShadowDepth = 4;
            this.SearchButton.Size = new System.Drawing.Size(88, 20);
            this.SearchButton.TabIndex = 14;
            this.SearchButton.Text = "جستجو ";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).StringValue = "جستجو ";
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).Visibility = Telerik.WinControls.ElementVisibility.Visible;
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).Font = new System.Drawing.Font("B Traffic", 11.25F, System.Drawing.FontStyle.Bold);
            ((Telerik.WinControls.Primitives.TextPrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).AutoEllipsis = false;
            // 
            // GuildForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(760, 539);
            this.Controls.Add(this.GuildsGroupBox);
            this.Controls.Add(this.GuildGridView);
            this.Controls.Add(this.GuildButtonsPanel);
            this.Font = new System.Drawing.Font("B Traffic", 11.25F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Location = new System.Drawing.Point(20, 47);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GuildForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            shortcuts7.AddRange(new Telerik.WinControls.RadItemShortcut[] {
            new Telerik.WinControls.RadItemShortcut(System.Windows.Forms.Keys.Escape, Telerik.WinControls.RadItemShortcutModifiers.None)});
            this.RootElement.Shortcuts = shortcuts7;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اتحادیه";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.GuildForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GuildForm_KeyDown);
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.GuildsGroupBox.GetChildAt(0).GetChildAt(0))).BackColor2 = System.Drawing.Color.WhiteSmoke;
            ((System.ComponentModel.ISupportInitialize)(this.GuildButtonsPanel)).EndInit();
            this.GuildButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildDeleteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildEditButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildAddButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SendSMSButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildsGroupBox)).EndInit();
            this.GuildsGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SearchByGuildNameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByGuildNameLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadPanel GuildButtonsPanel;
        private Telerik.WinControls.UI.RadButton GuildAddButton;
        private Telerik.WinControls.UI.RadGridView GuildGridView;
        private Telerik.WinControls.UI.RadGroupBox GuildsGroupBox;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadTextBox SearchByGuildNameTextBox;
        private Telerik.WinControls.UI.RadLabel SearchByGuildNameLabel;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private Telerik.WinControls.UI.RadButton GuildDeleteButton;
        private Telerik.WinControls.UI.RadButton GuildEditButton;
        private Telerik.WinControls.UI.RadButton SendSMSButton;
        private Telerik.WinControls.UI.RadButton HelpBtn;
    }
}
