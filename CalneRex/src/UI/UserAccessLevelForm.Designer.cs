namespace CalneRex.UI
{
    partial class UserAccessLevelForm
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

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn formNameColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn viewColumn = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn insertColumn = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn editColumn = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn deleteColumn = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn actionColumn = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn printColumn = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn vAccessColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn iAccessColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn eAccessColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn dAccessColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn aAccessColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn pAccessColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn formidColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn excellColumn = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn smsColumn = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn pExcellColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn pSmsColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.PersonsDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.UserGroupDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.ChooseUserRb = new System.Windows.Forms.RadioButton();
            this.ChooseUserGroupRb = new System.Windows.Forms.RadioButton();
            this.radGroupBox3 = new Telerik.WinControls.UI.RadGroupBox();
            this.AllCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.SaveButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            this.AccessUserGroupGridView = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonsDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserGroupDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).BeginInit();
            this.radGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AllCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccessUserGroupGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccessUserGroupGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.SearchButton);
            this.radGroupBox1.Controls.Add(this.PersonsDropDownList);
            this.radGroupBox1.Controls.Add(this.UserGroupDropDownList);
            this.radGroupBox1.Controls.Add(this.ChooseUserRb);
            this.radGroupBox1.Controls.Add(this.ChooseUserGroupRb);
            this.radGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radGroupBox1.Font = new System.Drawing.Font("B Yekan", 10F);
            this.radGroupBox1.HeaderText = " انتخاب کابر / گروه کاربری";
            this.radGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(658, 97);
            this.radGroupBox1.TabIndex = 0;
            this.radGroupBox1.Text = " انتخاب کابر / گروه کاربری";
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.radGroupBox1.GetChildAt(0).GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(7, 7, 8);
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.radGroupBox1.GetChildAt(0).GetChildAt(1).GetChildAt(0))).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.radGroupBox1.GetChildAt(0).GetChildAt(1).GetChildAt(0))).SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SearchButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SearchButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.SearchButton.Location = new System.Drawing.Point(5, 51);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SearchButton.Size = new System.Drawing.Size(92, 42);
            this.SearchButton.TabIndex = 47;
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.SearchButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Search;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SearchButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SearchButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SearchButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // PersonsDropDownList
            // 
            this.PersonsDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PersonsDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.PersonsDropDownList.AutoSize = false;
            this.PersonsDropDownList.Enabled = false;
            this.PersonsDropDownList.Font = new System.Drawing.Font("B Yekan", 10F);
            this.PersonsDropDownList.Location = new System.Drawing.Point(134, 59);
            this.PersonsDropDownList.Name = "PersonsDropDownList";
            this.PersonsDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonsDropDownList.Size = new System.Drawing.Size(376, 30);
            this.PersonsDropDownList.TabIndex = 46;
            this.PersonsDropDownList.ThemeName = "Office2010Silver";
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.PersonsDropDownList.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PersonsDropDownList.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            ((Telerik.WinControls.UI.RadDropDownTextBoxElement)(this.PersonsDropDownList.GetChildAt(0).GetChildAt(2).GetChildAt(0).GetChildAt(0))).Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.PersonsDropDownList.GetChildAt(0).GetChildAt(3))).Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            ((Telerik.WinControls.UI.RadDropDownTextBoxElement)(this.PersonsDropDownList.GetChildAt(0).GetChildAt(3).GetChildAt(2).GetChildAt(0).GetChildAt(0))).Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            // 
            // UserGroupDropDownList
            // 
            this.UserGroupDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.UserGroupDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.UserGroupDropDownList.AutoSize = false;
            this.UserGroupDropDownList.Font = new System.Drawing.Font("B Yekan", 10F);
            this.UserGroupDropDownList.Location = new System.Drawing.Point(134, 23);
            this.UserGroupDropDownList.Name = "UserGroupDropDownList";
            this.UserGroupDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UserGroupDropDownList.Size = new System.Drawing.Size(376, 30);
            this.UserGroupDropDownList.TabIndex = 45;
            this.UserGroupDropDownList.ThemeName = "Office2010Silver";
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.UserGroupDropDownList.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.UserGroupDropDownList.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            ((Telerik.WinControls.UI.RadDropDownTextBoxElement)(this.UserGroupDropDownList.GetChildAt(0).GetChildAt(2).GetChildAt(0).GetChildAt(0))).Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.UserGroupDropDownList.GetChildAt(0).GetChildAt(3))).Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            ((Telerik.WinControls.UI.RadDropDownTextBoxElement)(this.UserGroupDropDownList.GetChildAt(0).GetChildAt(3).GetChildAt(2).GetChildAt(0).GetChildAt(0))).Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            // 
            // ChooseUserRb
            // 
            this.ChooseUserRb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChooseUserRb.AutoSize = true;
            this.ChooseUserRb.Font = new System.Drawing.Font("IRANSans", 9F);
            this.ChooseUserRb.Location = new System.Drawing.Point(529, 63);
            this.ChooseUserRb.Name = "ChooseUserRb";
            this.ChooseUserRb.Size = new System.Drawing.Size(100, 24);
            this.ChooseUserRb.TabIndex = 1;
            this.ChooseUserRb.Text = "انتخاب کـــاربر";
            this.ChooseUserRb.UseVisualStyleBackColor = true;
            this.ChooseUserRb.Click += new System.EventHandler(this.ChooseUserRb_Click);
            // 
            // ChooseUserGroupRb
            // 
            this.ChooseUserGroupRb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChooseUserGroupRb.AutoSize = true;
            this.ChooseUserGroupRb.Checked = true;
            this.ChooseUserGroupRb.Font = new System.Drawing.Font("IRANSans", 9F);
            this.ChooseUserGroupRb.Location = new System.Drawing.Point(512, 27);
            this.ChooseUserGroupRb.Name = "ChooseUserGroupRb";
            this.ChooseUserGroupRb.Size = new System.Drawing.Size(118, 24);
            this.ChooseUserGroupRb.TabIndex = 0;
            this.ChooseUserGroupRb.TabStop = true;
            this.ChooseUserGroupRb.Text = "انتخاب گروه کاربری";
            this.ChooseUserGroupRb.UseVisualStyleBackColor = true;
            this.ChooseUserGroupRb.Click += new System.EventHandler(this.ChooseUserGroupRb_Click);
            // 
            // radGroupBox3
            // 
            this.radGroupBox3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox3.Controls.Add(this.AllCheckBox);
            this.radGroupBox3.Controls.Add(this.SaveButton);
            this.radGroupBox3.Controls.Add(this.CancelButton);
            this.radGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.radGroupBox3.Font = new System.Drawing.Font("B Yekan", 10F);
            this.radGroupBox3.HeaderText = "";
            this.radGroupBox3.Location = new System.Drawing.Point(0, 553);
            this.radGroupBox3.Name = "radGroupBox3";
            this.radGroupBox3.Size = new System.Drawing.Size(658, 48);
            this.radGroupBox3.TabIndex = 5;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.radGroupBox3.GetChildAt(0).GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(7, 7, 8);
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.radGroupBox3.GetChildAt(0).GetChildAt(1).GetChildAt(0))).BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.radGroupBox3.GetChildAt(0).GetChildAt(1).GetChildAt(0))).SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            // 
            // AllCheckBox
            // 
            this.AllCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AllCheckBox.AutoSize = false;
            this.AllCheckBox.Font = new System.Drawing.Font("IRANSans", 9F);
            this.AllCheckBox.Location = new System.Drawing.Point(432, 12);
            this.AllCheckBox.Name = "AllCheckBox";
            this.AllCheckBox.Size = new System.Drawing.Size(217, 23);
            this.AllCheckBox.TabIndex = 7;
            this.AllCheckBox.Text = "انتخاب تمام موارد فوق";
            this.AllCheckBox.CheckStateChanged += new System.EventHandler(this.AllCheckBox_CheckStateChanged);
            // 
            // SaveButton
            // 
            this.SaveButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SaveButton.Image = global::CalneRex.Properties.Resources.save;
            this.SaveButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SaveButton.Location = new System.Drawing.Point(99, 3);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(94, 42);
            this.SaveButton.TabIndex = 6;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.SaveButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.save;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SaveButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SaveButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // CancelButton
            // 
            this.CancelButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CancelButton.Image = global::CalneRex.Properties.Resources.Enseraf;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Location = new System.Drawing.Point(4, 3);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(94, 42);
            this.CancelButton.TabIndex = 4;
            this.CancelButton.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Enseraf;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // AccessUserGroupGridView
            // 
            this.AccessUserGroupGridView.BackColor = System.Drawing.SystemColors.Control;
            this.AccessUserGroupGridView.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditOnKeystroke;
            this.AccessUserGroupGridView.Cursor = System.Windows.Forms.Cursors.Default;
            this.AccessUserGroupGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AccessUserGroupGridView.Font = new System.Drawing.Font("IRANSans", 9F);
            this.AccessUserGroupGridView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AccessUserGroupGridView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.AccessUserGroupGridView.Location = new System.Drawing.Point(0, 97);
            // 
            // 
            // 
            this.AccessUserGroupGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.AccessUserGroupGridView.MasterTemplate.AllowAddNewRow = false;
            this.AccessUserGroupGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            formNameColumn.EnableExpressionEditor = false;
            formNameColumn.FieldName = "formname";
            formNameColumn.HeaderText = "عنوان فرم";
            formNameColumn.Name = "FormNameColumn";
            formNameColumn.ReadOnly = true;
            formNameColumn.Width = 269;
            viewColumn.AllowSort = false;
            viewColumn.EnableExpressionEditor = false;
            viewColumn.FieldName = "View";
            viewColumn.HeaderText = "مشاهده";
            viewColumn.MinWidth = 20;
            viewColumn.Name = "ViewColumn";
            viewColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            viewColumn.Width = 49;
            insertColumn.AllowSort = false;
            insertColumn.EnableExpressionEditor = false;
            insertColumn.FieldName = "Insert";
            insertColumn.HeaderText = "درج";
            insertColumn.MinWidth = 20;
            insertColumn.Name = "Insertcolumn";
            insertColumn.Width = 43;
            editColumn.AllowSort = false;
            editColumn.EnableExpressionEditor = false;
            editColumn.FieldName = "Edit";
            editColumn.HeaderText = "ویرایش";
            editColumn.MinWidth = 20;
            editColumn.Name = "EditColumn";
            editColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            editColumn.Width = 45;
            deleteColumn.AllowSort = false;
            deleteColumn.EnableExpressionEditor = false;
            deleteColumn.FieldName = "Delete";
            deleteColumn.HeaderText = "حذف";
            deleteColumn.MinWidth = 20;
            deleteColumn.Name = "DeleteColumn";
            deleteColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            deleteColumn.Width = 54;
            actionColumn.AllowSort = false;
            actionColumn.EnableExpressionEditor = false;
            actionColumn.FieldName = "Action";
            actionColumn.HeaderText = "عملیات";
            actionColumn.MinWidth = 20;
            actionColumn.Name = "ActionColumn";
            actionColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            actionColumn.Width = 43;
            printColumn.AllowSort = false;
            printColumn.EnableExpressionEditor = false;
            printColumn.FieldName = "Print";
            printColumn.HeaderText = "چاپ";
            printColumn.MinWidth = 20;
            printColumn.Name = "PrintColumn";
            printColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            printColumn.Width = 47;
            vAccessColumn.EnableExpressionEditor = false;
            vAccessColumn.FieldName = "vAccess";
            vAccessColumn.IsVisible = false;
            vAccessColumn.Name = "vAccessColumn";
            vAccessColumn.Width = 28;
            iAccessColumn.EnableExpressionEditor = false;
            iAccessColumn.FieldName = "IAccess";
            iAccessColumn.IsVisible = false;
            iAccessColumn.Name = "IAccessColumn";
            iAccessColumn.Width = 33;
            eAccessColumn.EnableExpressionEditor = false;
            eAccessColumn.FieldName = "eAccess";
            eAccessColumn.IsVisible = false;
            eAccessColumn.Name = "eAccessColumn";
            eAccessColumn.Width = 39;
            dAccessColumn.EnableExpressionEditor = false;
            dAccessColumn.FieldName = "dAccess";
            dAccessColumn.IsVisible = false;
            dAccessColumn.Name = "dAccessColumn";
            dAccessColumn.Width = 42;
            aAccessColumn.EnableExpressionEditor = false;
            aAccessColumn.FieldName = "aAccess";
            aAccessColumn.IsVisible = false;
            aAccessColumn.Name = "aAccessColumn";
            aAccessColumn.Width = 52;
            pAccessColumn.EnableExpressionEditor = false;
            pAccessColumn.FieldName = "pAccess";
            pAccessColumn.IsVisible = false;
            pAccessColumn.Name = "pAccessColumn";
            pAccessColumn.Width = 63;
            formidColumn.EnableExpressionEditor = false;
            formidColumn.FieldName = "formid";
            formidColumn.IsVisible = false;
            formidColumn.Name = "FormidColumn";
            formidColumn.Width = 45;
            excellColumn.EnableExpressionEditor = false;
            excellColumn.FieldName = "Excell";
            excellColumn.HeaderText = "اکسل";
            excellColumn.MinWidth = 20;
            excellColumn.Name = "ExcellColumn";
            excellColumn.Width = 46;
            smsColumn.EnableExpressionEditor = false;
            smsColumn.FieldName = "Sms";
            smsColumn.HeaderText = "پیامک";
            smsColumn.MinWidth = 20;
            smsColumn.Name = "SmsColumn";
            smsColumn.Width = 49;
            pExcellColumn.EnableExpressionEditor = false;
            pExcellColumn.FieldName = "ExcellAccess";
            pExcellColumn.IsVisible = false;
            pExcellColumn.Name = "PExcellColumn";
            pExcellColumn.Width = 45;
            pSmsColumn.EnableExpressionEditor = false;
            pSmsColumn.FieldName = "SmsAccess";
            pSmsColumn.IsVisible = false;
            pSmsColumn.Name = "PSmsColumn";
            pSmsColumn.Width = 46;
            this.AccessUserGroupGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            formNameColumn,
            viewColumn,
            insertColumn,
            editColumn,
            deleteColumn,
            actionColumn,
            printColumn,
            vAccessColumn,
            iAccessColumn,
            eAccessColumn,
            dAccessColumn,
            aAccessColumn,
            pAccessColumn,
            formidColumn,
            excellColumn,
            smsColumn,
            pExcellColumn,
            pSmsColumn});
            this.AccessUserGroupGridView.MasterTemplate.EnableGrouping = false;
            this.AccessUserGroupGridView.MasterTemplate.EnableSorting = false;
            this.AccessUserGroupGridView.MasterTemplate.SelectionMode = Telerik.WinControls.UI.GridViewSelectionMode.FullRowSelect;
            this.AccessUserGroupGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.AccessUserGroupGridView.Name = "AccessUserGroupGridView";
            this.AccessUserGroupGridView.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.EnterMovesToNextCell;
            this.AccessUserGroupGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccessUserGroupGridView.ShowGroupPanel = false;
            this.AccessUserGroupGridView.Size = new System.Drawing.Size(658, 456);
            this.AccessUserGroupGridView.StandardTab = true;
            this.AccessUserGroupGridView.TabIndex = 6;
            this.AccessUserGroupGridView.ThemeName = "Office2010Silver";
            this.AccessUserGroupGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            // 
            // UserAccessLevelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ClientSize = new System.Drawing.Size(658, 601);
            this.Controls.Add(this.AccessUserGroupGridView);
            this.Controls.Add(this.radGroupBox3);
            this.Controls.Add(this.radGroupBox1);
            this.Font = new System.Drawing.Font("IRANSans", 9F);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(666, 631);
            this.Name = "UserAccessLevelForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تعیین سطوح دسترسی";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.UserAccessLevelForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersonsDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserGroupDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).EndInit();
            this.radGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AllCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccessUserGroupGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccessUserGroupGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private System.Windows.Forms.RadioButton ChooseUserRb;
        private System.Windows.Forms.RadioButton ChooseUserGroupRb;
        private Telerik.WinControls.UI.RadDropDownList UserGroupDropDownList;
        private Telerik.WinControls.UI.RadDropDownList PersonsDropDownList;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox3;
        private Telerik.WinControls.UI.RadCheckBox AllCheckBox;
        private Telerik.WinControls.UI.RadButton SaveButton;
        private Telerik.WinControls.UI.RadButton CancelButton;
        private Telerik.WinControls.UI.RadGridView AccessUserGroupGridView;
    }
}
