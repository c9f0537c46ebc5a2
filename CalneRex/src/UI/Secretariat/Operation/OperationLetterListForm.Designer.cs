namespace CalneRex.UI.Secretariat.Operation
{
    partial class OperationLetterListForm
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
            Telerik.WinControls.UI.GridViewTextBoxColumn operationColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn operationColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn operationColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn operationColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn operationColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn operationColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn operationColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn operationColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn operationColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn operationColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn operationColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn operationColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn operationColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition operationColumnView = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn letterColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn letterColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn letterColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn letterColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn letterColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn letterColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn letterColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn letterColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn letterColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn letterColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn letterColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn letterColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn letterColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn letterColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn letterColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn letterColumn16 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCommandColumn letterColumn17 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCommandColumn letterColumn18 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition letterColumnView = new Telerik.WinControls.UI.TableViewDefinition();
            this.TopPanel = new Telerik.WinControls.UI.RadPanel();
            this.LetterNumberDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.LetterNumberDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.OperationTypeDropDownListLabel = new Telerik.WinControls.UI.RadLabel();
            this.OperationTypeDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.FromDateTimePickerLabel = new Telerik.WinControls.UI.RadLabel();
            this.FromDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.ToDateTimePickerLabel = new Telerik.WinControls.UI.RadLabel();
            this.ToDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.ClearAllButton = new Telerik.WinControls.UI.RadButton();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.DeleteOperationButton = new Telerik.WinControls.UI.RadButton();
            this.EditOperationButton = new Telerik.WinControls.UI.RadButton();
            this.NewOperationButton = new Telerik.WinControls.UI.RadButton();
            this.DeleteLetterButton = new Telerik.WinControls.UI.RadButton();
            this.EditLetterButton = new Telerik.WinControls.UI.RadButton();
            this.NewLetterButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.OperationPanel = new Telerik.WinControls.UI.RadPanel();
            this.OperationGridView = new Telerik.WinControls.UI.RadGridView();
            this.LetterListGridView = new Telerik.WinControls.UI.RadGridView();
            this.AttachFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.TopPanel)).BeginInit();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LetterNumberDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterNumberDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationTypeDropDownListLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationTypeDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePickerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePickerLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearAllButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteOperationButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditOperationButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewOperationButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteLetterButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditLetterButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewLetterButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationPanel)).BeginInit();
            this.OperationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OperationGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.LetterNumberDropDownListLabel);
            this.TopPanel.Controls.Add(this.LetterNumberDropDownList);
            this.TopPanel.Controls.Add(this.OperationTypeDropDownListLabel);
            this.TopPanel.Controls.Add(this.OperationTypeDropDownList);
            this.TopPanel.Controls.Add(this.FromDateTimePickerLabel);
            this.TopPanel.Controls.Add(this.FromDateTimePicker);
            this.TopPanel.Controls.Add(this.ToDateTimePickerLabel);
            this.TopPanel.Controls.Add(this.ToDateTimePicker);
            this.TopPanel.Controls.Add(this.SearchButton);
            this.TopPanel.Controls.Add(this.ClearAllButton);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Size = new System.Drawing.Size(1000, 48);
            this.TopPanel.Name = "TopPanel";
            // 
            // LetterNumberDropDownListLabel
            // 
            this.LetterNumberDropDownListLabel.Location = new System.Drawing.Point(900, 13);
            this.LetterNumberDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LetterNumberDropDownListLabel.Size = new System.Drawing.Size(90, 22);
            this.LetterNumberDropDownListLabel.TabIndex = 0;
            this.LetterNumberDropDownListLabel.Text = "شماره نامه:";
            this.LetterNumberDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.LetterNumberDropDownListLabel.AutoSize = false;
            this.LetterNumberDropDownListLabel.Name = "LetterNumberDropDownListLabel";
            // 
            // LetterNumberDropDownList
            // 
            this.LetterNumberDropDownList.Location = new System.Drawing.Point(740, 10);
            this.LetterNumberDropDownList.Size = new System.Drawing.Size(155, 28);
            this.LetterNumberDropDownList.TabIndex = 1;
            this.LetterNumberDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LetterNumberDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.LetterNumberDropDownList.ThemeName = "Office2010Silver";
            this.LetterNumberDropDownList.DisplayMember = "LetterNumber";
            this.LetterNumberDropDownList.ValueMember = "id";
            this.LetterNumberDropDownList.Name = "LetterNumberDropDownList";
            // 
            // OperationTypeDropDownListLabel
            // 
            this.OperationTypeDropDownListLabel.Location = new System.Drawing.Point(645, 13);
            this.OperationTypeDropDownListLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OperationTypeDropDownListLabel.Size = new System.Drawing.Size(90, 22);
            this.OperationTypeDropDownListLabel.TabIndex = 2;
            this.OperationTypeDropDownListLabel.Text = "نوع عملیات:";
            this.OperationTypeDropDownListLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.OperationTypeDropDownListLabel.AutoSize = false;
            this.OperationTypeDropDownListLabel.Name = "OperationTypeDropDownListLabel";
            // 
            // OperationTypeDropDownList
            // 
            this.OperationTypeDropDownList.Location = new System.Drawing.Point(510, 10);
            this.OperationTypeDropDownList.Size = new System.Drawing.Size(130, 28);
            this.OperationTypeDropDownList.TabIndex = 3;
            this.OperationTypeDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OperationTypeDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.OperationTypeDropDownList.ThemeName = "Office2010Silver";
            this.OperationTypeDropDownList.Items.Add("همه");
            this.OperationTypeDropDownList.Items.Add("ارجاع");
            this.OperationTypeDropDownList.Items.Add("پاراف");
            this.OperationTypeDropDownList.Items.Add("تغییر وضعیت");
            this.OperationTypeDropDownList.Name = "OperationTypeDropDownList";
            // 
            // FromDateTimePickerLabel
            // 
            this.FromDateTimePickerLabel.Location = new System.Drawing.Point(440, 13);
            this.FromDateTimePickerLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FromDateTimePickerLabel.Size = new System.Drawing.Size(65, 22);
            this.FromDateTimePickerLabel.TabIndex = 4;
            this.FromDateTimePickerLabel.Text = "از تاریخ:";
            this.FromDateTimePickerLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.FromDateTimePickerLabel.AutoSize = false;
            this.FromDateTimePickerLabel.Name = "FromDateTimePickerLabel";
            // 
            // FromDateTimePicker
            // 
            this.FromDateTimePicker.Location = new System.Drawing.Point(330, 10);
            this.FromDateTimePicker.Size = new System.Drawing.Size(105, 28);
            this.FromDateTimePicker.TabIndex = 5;
            this.FromDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FromDateTimePicker.ThemeName = "Office2010Silver";
            this.FromDateTimePicker.Name = "FromDateTimePicker";
            // 
            // ToDateTimePickerLabel
            // 
            this.ToDateTimePickerLabel.Location = new System.Drawing.Point(260, 13);
            this.ToDateTimePickerLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToDateTimePickerLabel.Size = new System.Drawing.Size(65, 22);
            this.ToDateTimePickerLabel.TabIndex = 6;
            this.ToDateTimePickerLabel.Text = "تا تاریخ:";
            this.ToDateTimePickerLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ToDateTimePickerLabel.AutoSize = false;
            this.ToDateTimePickerLabel.Name = "ToDateTimePickerLabel";
            // 
            // ToDateTimePicker
            // 
            this.ToDateTimePicker.Location = new System.Drawing.Point(150, 10);
            this.ToDateTimePicker.Size = new System.Drawing.Size(105, 28);
            this.ToDateTimePicker.TabIndex = 7;
            this.ToDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ToDateTimePicker.ThemeName = "Office2010Silver";
            this.ToDateTimePicker.Name = "ToDateTimePicker";
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(75, 8);
            this.SearchButton.Size = new System.Drawing.Size(70, 32);
            this.SearchButton.TabIndex = 8;
            this.SearchButton.Text = "جستجو";
            this.SearchButton.ThemeName = "Office2010Silver";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            this.SearchButton.Name = "SearchButton";
            // 
            // ClearAllButton
            // 
            this.ClearAllButton.Location = new System.Drawing.Point(5, 8);
            this.ClearAllButton.Size = new System.Drawing.Size(65, 32);
            this.ClearAllButton.TabIndex = 9;
            this.ClearAllButton.Text = "پاک کردن";
            this.ClearAllButton.ThemeName = "Office2010Silver";
            this.ClearAllButton.Click += new System.EventHandler(this.ClearAllButton_Click);
            this.ClearAllButton.Name = "ClearAllButton";
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.DeleteOperationButton);
            this.ButtonsPanel.Controls.Add(this.EditOperationButton);
            this.ButtonsPanel.Controls.Add(this.NewOperationButton);
            this.ButtonsPanel.Controls.Add(this.DeleteLetterButton);
            this.ButtonsPanel.Controls.Add(this.EditLetterButton);
            this.ButtonsPanel.Controls.Add(this.NewLetterButton);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Size = new System.Drawing.Size(1000, 51);
            this.ButtonsPanel.Name = "ButtonsPanel";
            // 
            // DeleteOperationButton
            // 
            this.DeleteOperationButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.DeleteOperationButton.Image = global::CalneRex.Properties.Resources.deletered;
            this.DeleteOperationButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DeleteOperationButton.Size = new System.Drawing.Size(110, 45);
            this.DeleteOperationButton.TabIndex = 10;
            this.DeleteOperationButton.Text = "حذف عملیات";
            this.DeleteOperationButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DeleteOperationButton.ThemeName = "Office2010Silver";
            this.DeleteOperationButton.Click += new System.EventHandler(this.DeleteOperationButton_Click);
            this.DeleteOperationButton.Name = "DeleteOperationButton";
            // 
            // EditOperationButton
            // 
            this.EditOperationButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.EditOperationButton.Image = global::CalneRex.Properties.Resources.pen_512;
            this.EditOperationButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.EditOperationButton.Size = new System.Drawing.Size(120, 45);
            this.EditOperationButton.TabIndex = 11;
            this.EditOperationButton.Text = "ویرایش عملیات";
            this.EditOperationButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.EditOperationButton.ThemeName = "Office2010Silver";
            this.EditOperationButton.Click += new System.EventHandler(this.EditOperationButton_Click);
            this.EditOperationButton.Name = "EditOperationButton";
            // 
            // NewOperationButton
            // 
            this.NewOperationButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.NewOperationButton.Image = global::CalneRex.Properties.Resources.add_md;
            this.NewOperationButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.NewOperationButton.Size = new System.Drawing.Size(110, 45);
            this.NewOperationButton.TabIndex = 12;
            this.NewOperationButton.Text = "عملیات جدید";
            this.NewOperationButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.NewOperationButton.ThemeName = "Office2010Silver";
            this.NewOperationButton.Click += new System.EventHandler(this.NewOperationButton_Click);
            this.NewOperationButton.Name = "NewOperationButton";
            // 
            // DeleteLetterButton
            // 
            this.DeleteLetterButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.DeleteLetterButton.Image = global::CalneRex.Properties.Resources.deletered;
            this.DeleteLetterButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DeleteLetterButton.Size = new System.Drawing.Size(95, 45);
            this.DeleteLetterButton.TabIndex = 13;
            this.DeleteLetterButton.Text = "حذف نامه";
            this.DeleteLetterButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DeleteLetterButton.ThemeName = "Office2010Silver";
            this.DeleteLetterButton.Click += new System.EventHandler(this.DeleteLetterButton_Click);
            this.DeleteLetterButton.Name = "DeleteLetterButton";
            // 
            // EditLetterButton
            // 
            this.EditLetterButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.EditLetterButton.Image = global::CalneRex.Properties.Resources.pen_512;
            this.EditLetterButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.EditLetterButton.Size = new System.Drawing.Size(105, 45);
            this.EditLetterButton.TabIndex = 14;
            this.EditLetterButton.Text = "ویرایش نامه";
            this.EditLetterButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.EditLetterButton.ThemeName = "Office2010Silver";
            this.EditLetterButton.Click += new System.EventHandler(this.EditLetterButton_Click);
            this.EditLetterButton.Name = "EditLetterButton";
            // 
            // NewLetterButton
            // 
            this.NewLetterButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.NewLetterButton.Image = global::CalneRex.Properties.Resources.add_md;
            this.NewLetterButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.NewLetterButton.Size = new System.Drawing.Size(95, 45);
            this.NewLetterButton.TabIndex = 15;
            this.NewLetterButton.Text = "ثبت نامه";
            this.NewLetterButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.NewLetterButton.ThemeName = "Office2010Silver";
            this.NewLetterButton.Click += new System.EventHandler(this.NewLetterButton_Click);
            this.NewLetterButton.Name = "NewLetterButton";
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Size = new System.Drawing.Size(90, 45);
            this.ExitButton.TabIndex = 16;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            this.ExitButton.Name = "ExitButton";
            // 
            // OperationPanel
            // 
            this.OperationPanel.Controls.Add(this.OperationGridView);
            this.OperationPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.OperationPanel.Size = new System.Drawing.Size(1000, 200);
            this.OperationPanel.Name = "OperationPanel";
            // 
            // OperationGridView
            // 
            this.OperationGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OperationGridView.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.OperationGridView.MasterTemplate.AllowAddNewRow = false;
            this.OperationGridView.MasterTemplate.AllowDeleteRow = false;
            this.OperationGridView.MasterTemplate.AllowEditRow = false;
            this.OperationGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            operationColumn1.FieldName = "id";
            operationColumn1.ReadOnly = true;
            operationColumn1.EnableExpressionEditor = false;
            operationColumn1.HeaderText = "id";
            operationColumn1.Name = "OpIdColumn";
            operationColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            operationColumn1.Width = 40;
            operationColumn1.IsVisible = false;
            operationColumn2.FieldName = "LettersId";
            operationColumn2.ReadOnly = true;
            operationColumn2.EnableExpressionEditor = false;
            operationColumn2.HeaderText = "LettersId";
            operationColumn2.Name = "LettersIdColumn";
            operationColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            operationColumn2.Width = 40;
            operationColumn2.IsVisible = false;
            operationColumn3.FieldName = "OperationType";
            operationColumn3.ReadOnly = true;
            operationColumn3.EnableExpressionEditor = false;
            operationColumn3.HeaderText = "OperationType";
            operationColumn3.Name = "OperationTypeColumn";
            operationColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            operationColumn3.Width = 40;
            operationColumn3.IsVisible = false;
            operationColumn4.FieldName = "LetterStatus";
            operationColumn4.ReadOnly = true;
            operationColumn4.EnableExpressionEditor = false;
            operationColumn4.HeaderText = "LetterStatus";
            operationColumn4.Name = "LetterStatusColumn";
            operationColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            operationColumn4.Width = 40;
            operationColumn4.IsVisible = false;
            operationColumn5.FieldName = "SectionLkpId";
            operationColumn5.ReadOnly = true;
            operationColumn5.EnableExpressionEditor = false;
            operationColumn5.HeaderText = "SectionLkpId";
            operationColumn5.Name = "SectionLkpIdColumn";
            operationColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            operationColumn5.Width = 40;
            operationColumn5.IsVisible = false;
            operationColumn6.FieldName = "Line";
            operationColumn6.ReadOnly = true;
            operationColumn6.EnableExpressionEditor = false;
            operationColumn6.HeaderText = "#";
            operationColumn6.Name = "RowNumberColumn";
            operationColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            operationColumn6.Width = 30;
            operationColumn7.FieldName = "LettersIdNumber";
            operationColumn7.ReadOnly = true;
            operationColumn7.EnableExpressionEditor = false;
            operationColumn7.HeaderText = "شماره نامه";
            operationColumn7.Name = "LettersIdNumberColumn";
            operationColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            operationColumn7.Width = 90;
            operationColumn8.FieldName = "OperationTypeName";
            operationColumn8.ReadOnly = true;
            operationColumn8.EnableExpressionEditor = false;
            operationColumn8.HeaderText = "عملیات";
            operationColumn8.Name = "OperationTypeNameColumn";
            operationColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            operationColumn8.Width = 90;
            operationColumn9.FieldName = "OperationDate";
            operationColumn9.ReadOnly = true;
            operationColumn9.EnableExpressionEditor = false;
            operationColumn9.HeaderText = "تاریخ";
            operationColumn9.Name = "OperationDateColumn";
            operationColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            operationColumn9.Width = 85;
            operationColumn10.FieldName = "SectionName";
            operationColumn10.ReadOnly = true;
            operationColumn10.EnableExpressionEditor = false;
            operationColumn10.HeaderText = "ارجاع به";
            operationColumn10.Name = "SectionNameColumn";
            operationColumn10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            operationColumn10.Width = 110;
            operationColumn11.FieldName = "OrdrPersonName";
            operationColumn11.ReadOnly = true;
            operationColumn11.EnableExpressionEditor = false;
            operationColumn11.HeaderText = "پاراف کننده";
            operationColumn11.Name = "OrdrPersonNameColumn";
            operationColumn11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            operationColumn11.Width = 110;
            operationColumn12.FieldName = "LetterStatusName";
            operationColumn12.ReadOnly = true;
            operationColumn12.EnableExpressionEditor = false;
            operationColumn12.HeaderText = "وضعیت";
            operationColumn12.Name = "LetterStatusNameColumn";
            operationColumn12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            operationColumn12.Width = 90;
            operationColumn13.FieldName = "OperationDescription";
            operationColumn13.ReadOnly = true;
            operationColumn13.EnableExpressionEditor = false;
            operationColumn13.HeaderText = "توضیحات";
            operationColumn13.Name = "OperationDescriptionColumn";
            operationColumn13.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            operationColumn13.Width = 250;
            this.OperationGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            operationColumn1,
            operationColumn2,
            operationColumn3,
            operationColumn4,
            operationColumn5,
            operationColumn6,
            operationColumn7,
            operationColumn8,
            operationColumn9,
            operationColumn10,
            operationColumn11,
            operationColumn12,
            operationColumn13});
            this.OperationGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.OperationGridView.MasterTemplate.EnableGrouping = false;
            this.OperationGridView.MasterTemplate.ViewDefinition = operationColumnView;
            this.OperationGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OperationGridView.TabIndex = 17;
            this.OperationGridView.ThemeName = "Office2010Silver";
            this.OperationGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.Grid_CellFormatting);
            this.OperationGridView.Name = "OperationGridView";
            // 
            // LetterListGridView
            // 
            this.LetterListGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LetterListGridView.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.LetterListGridView.MasterTemplate.AllowAddNewRow = false;
            this.LetterListGridView.MasterTemplate.AllowDeleteRow = false;
            this.LetterListGridView.MasterTemplate.AllowEditRow = false;
            this.LetterListGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            letterColumn1.FieldName = "id";
            letterColumn1.ReadOnly = true;
            letterColumn1.EnableExpressionEditor = false;
            letterColumn1.HeaderText = "id";
            letterColumn1.Name = "IdColumn";
            letterColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            letterColumn1.Width = 40;
            letterColumn1.IsVisible = false;
            letterColumn2.FieldName = "Line";
            letterColumn2.ReadOnly = true;
            letterColumn2.EnableExpressionEditor = false;
            letterColumn2.HeaderText = "#";
            letterColumn2.Name = "RowNumberColumn";
            letterColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            letterColumn2.Width = 30;
            letterColumn3.FieldName = "LetterTypeName";
            letterColumn3.ReadOnly = true;
            letterColumn3.EnableExpressionEditor = false;
            letterColumn3.HeaderText = "نوع";
            letterColumn3.Name = "LetterTypeNameColumn";
            letterColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            letterColumn3.Width = 60;
            letterColumn4.FieldName = "LetterNumber";
            letterColumn4.ReadOnly = true;
            letterColumn4.EnableExpressionEditor = false;
            letterColumn4.HeaderText = "شماره نامه";
            letterColumn4.Name = "LetterNumberColumn";
            letterColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            letterColumn4.Width = 90;
            letterColumn5.FieldName = "LetterDate";
            letterColumn5.ReadOnly = true;
            letterColumn5.EnableExpressionEditor = false;
            letterColumn5.HeaderText = "تاریخ نامه";
            letterColumn5.Name = "LetterDateColumn";
            letterColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            letterColumn5.Width = 85;
            letterColumn6.FieldName = "LetterSubject";
            letterColumn6.ReadOnly = true;
            letterColumn6.EnableExpressionEditor = false;
            letterColumn6.HeaderText = "موضوع";
            letterColumn6.Name = "LetterSubjectColumn";
            letterColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            letterColumn6.Width = 200;
            letterColumn7.FieldName = "Sender";
            letterColumn7.ReadOnly = true;
            letterColumn7.EnableExpressionEditor = false;
            letterColumn7.HeaderText = "فرستنده";
            letterColumn7.Name = "SenderColumn";
            letterColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            letterColumn7.Width = 120;
            letterColumn8.FieldName = "ForeignRecieverName";
            letterColumn8.ReadOnly = true;
            letterColumn8.EnableExpressionEditor = false;
            letterColumn8.HeaderText = "گیرنده خارجی";
            letterColumn8.Name = "ForeignRecieverNameColumn";
            letterColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            letterColumn8.Width = 120;
            letterColumn9.FieldName = "RecieverName";
            letterColumn9.ReadOnly = true;
            letterColumn9.EnableExpressionEditor = false;
            letterColumn9.HeaderText = "گیرنده";
            letterColumn9.Name = "RecieverNameColumn";
            letterColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            letterColumn9.Width = 110;
            letterColumn10.FieldName = "SectionName";
            letterColumn10.ReadOnly = true;
            letterColumn10.EnableExpressionEditor = false;
            letterColumn10.HeaderText = "بخش";
            letterColumn10.Name = "SectionNameColumn";
            letterColumn10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            letterColumn10.Width = 90;
            letterColumn11.FieldName = "LetterStatusName";
            letterColumn11.ReadOnly = true;
            letterColumn11.EnableExpressionEditor = false;
            letterColumn11.HeaderText = "وضعیت";
            letterColumn11.Name = "LetterStatusNameColumn";
            letterColumn11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            letterColumn11.Width = 80;
            letterColumn12.FieldName = "LetterPriorityName";
            letterColumn12.ReadOnly = true;
            letterColumn12.EnableExpressionEditor = false;
            letterColumn12.HeaderText = "اولویت";
            letterColumn12.Name = "LetterPriorityNameColumn";
            letterColumn12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            letterColumn12.Width = 60;
            letterColumn12.IsVisible = false;
            letterColumn13.FieldName = "AttachmentCount";
            letterColumn13.ReadOnly = true;
            letterColumn13.EnableExpressionEditor = false;
            letterColumn13.HeaderText = "تعداد پیوست";
            letterColumn13.Name = "AttachmentCountColumn";
            letterColumn13.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            letterColumn13.Width = 50;
            letterColumn13.IsVisible = false;
            letterColumn14.FieldName = "MainText";
            letterColumn14.ReadOnly = true;
            letterColumn14.EnableExpressionEditor = false;
            letterColumn14.HeaderText = "متن نامه";
            letterColumn14.Name = "MainTextColumn";
            letterColumn14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            letterColumn14.Width = 50;
            letterColumn14.IsVisible = false;
            letterColumn15.FieldName = "LetterCopy";
            letterColumn15.ReadOnly = true;
            letterColumn15.EnableExpressionEditor = false;
            letterColumn15.HeaderText = "رونوشت";
            letterColumn15.Name = "LetterCopyColumn";
            letterColumn15.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            letterColumn15.Width = 50;
            letterColumn15.IsVisible = false;
            letterColumn16.DefaultText = "تاریخچه";
            letterColumn16.UseDefaultText = true;
            letterColumn16.EnableExpressionEditor = false;
            letterColumn16.HeaderText = "تاریخچه";
            letterColumn16.Name = "HistoryColumn";
            letterColumn16.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            letterColumn16.Width = 70;
            letterColumn17.DefaultText = "چاپ";
            letterColumn17.UseDefaultText = true;
            letterColumn17.EnableExpressionEditor = false;
            letterColumn17.HeaderText = "چاپ";
            letterColumn17.Name = "PrintColumn";
            letterColumn17.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            letterColumn17.Width = 55;
            letterColumn18.DefaultText = "اسکن";
            letterColumn18.UseDefaultText = true;
            letterColumn18.EnableExpressionEditor = false;
            letterColumn18.HeaderText = "اسکن";
            letterColumn18.Name = "ScanColumn";
            letterColumn18.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            letterColumn18.Width = 55;
            this.LetterListGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            letterColumn1,
            letterColumn2,
            letterColumn3,
            letterColumn4,
            letterColumn5,
            letterColumn6,
            letterColumn7,
            letterColumn8,
            letterColumn9,
            letterColumn10,
            letterColumn11,
            letterColumn12,
            letterColumn13,
            letterColumn14,
            letterColumn15,
            letterColumn16,
            letterColumn17,
            letterColumn18});
            this.LetterListGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.LetterListGridView.MasterTemplate.EnableGrouping = false;
            this.LetterListGridView.MasterTemplate.ViewDefinition = letterColumnView;
            this.LetterListGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LetterListGridView.TabIndex = 18;
            this.LetterListGridView.ThemeName = "Office2010Silver";
            this.LetterListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.Grid_CellFormatting);
            this.LetterListGridView.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.LetterListGridView_CellClick);
            this.LetterListGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.LetterListGridView_CellDoubleClick);
            this.LetterListGridView.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.LetterListGridView_CommandCellClick);
            this.LetterListGridView.Name = "LetterListGridView";
            // 
            // AttachFileDialog
            // 
            this.AttachFileDialog.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.tif;*.tiff";
            this.AttachFileDialog.Multiselect = true;
            // 
            // OperationLetterListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.Controls.Add(this.LetterListGridView);
            this.Controls.Add(this.OperationPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OperationLetterListForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نامه ها و عملیات نامه";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.OperationLetterListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TopPanel)).EndInit();
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LetterNumberDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterNumberDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationTypeDropDownListLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationTypeDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePickerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePickerLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClearAllButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteOperationButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditOperationButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewOperationButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteLetterButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditLetterButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewLetterButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OperationPanel)).EndInit();
            this.OperationPanel.ResumeLayout(false);
            this.OperationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OperationGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LetterListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadPanel TopPanel;
        private Telerik.WinControls.UI.RadLabel LetterNumberDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList LetterNumberDropDownList;
        private Telerik.WinControls.UI.RadLabel OperationTypeDropDownListLabel;
        private Telerik.WinControls.UI.RadDropDownList OperationTypeDropDownList;
        private Telerik.WinControls.UI.RadLabel FromDateTimePickerLabel;
        private Telerik.WinControls.UI.RadDateTimePicker FromDateTimePicker;
        private Telerik.WinControls.UI.RadLabel ToDateTimePickerLabel;
        private Telerik.WinControls.UI.RadDateTimePicker ToDateTimePicker;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private Telerik.WinControls.UI.RadButton ClearAllButton;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton DeleteOperationButton;
        private Telerik.WinControls.UI.RadButton EditOperationButton;
        private Telerik.WinControls.UI.RadButton NewOperationButton;
        private Telerik.WinControls.UI.RadButton DeleteLetterButton;
        private Telerik.WinControls.UI.RadButton EditLetterButton;
        private Telerik.WinControls.UI.RadButton NewLetterButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadPanel OperationPanel;
        private Telerik.WinControls.UI.RadGridView OperationGridView;
        private Telerik.WinControls.UI.RadGridView LetterListGridView;
        private System.Windows.Forms.OpenFileDialog AttachFileDialog;
    }
}
