namespace CalneRex.UI.LoadFromBankExcell
{
    partial class LoadDetailAccountForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.BankAccountDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.AmountTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.AccountNumberLabel = new Telerik.WinControls.UI.RadLabel();
            this.mainAmountLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.SubmitButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.AddPaymentButton = new Telerik.WinControls.UI.RadButton();
            this.PaymentsGridView = new Telerik.WinControls.UI.RadGridView();
            this.sumAmoutLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountNumberLabel)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddPaymentButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentsGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel2
            // 
            this.radLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel2.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.radLabel2.Location = new System.Drawing.Point(594, 26);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel2.Size = new System.Drawing.Size(46, 22);
            this.radLabel2.TabIndex = 470;
            this.radLabel2.Text = "حساب :";
            this.radLabel2.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // BankAccountDropDownList
            // 
            this.BankAccountDropDownList.AllowShowFocusCues = true;
            this.BankAccountDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BankAccountDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.BankAccountDropDownList.AutoSize = false;
            this.BankAccountDropDownList.Font = new System.Drawing.Font("Vazir FD", 9F);
            radListDataItem1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem1.Text = "مرد";
            radListDataItem2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem2.Text = "زن";
            this.BankAccountDropDownList.Items.Add(radListDataItem1);
            this.BankAccountDropDownList.Items.Add(radListDataItem2);
            this.BankAccountDropDownList.Location = new System.Drawing.Point(394, 22);
            this.BankAccountDropDownList.Name = "BankAccountDropDownList";
            this.BankAccountDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankAccountDropDownList.Size = new System.Drawing.Size(201, 30);
            this.BankAccountDropDownList.TabIndex = 471;
            this.BankAccountDropDownList.ThemeName = "Office2010Silver";
            this.BankAccountDropDownList.GetChildAt(0).RightToLeft = true;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.BankAccountDropDownList.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            ((Telerik.WinControls.VisualElement)(this.BankAccountDropDownList.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(18)))), ((int)(((byte)(20)))));
            ((Telerik.WinControls.UI.LightVisualElement)(this.BankAccountDropDownList.GetChildAt(0).GetChildAt(2).GetChildAt(0))).DrawText = false;
            ((Telerik.WinControls.UI.RadDropDownTextBoxElement)(this.BankAccountDropDownList.GetChildAt(0).GetChildAt(2).GetChildAt(0).GetChildAt(0))).Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // AmountTextBox
            // 
            this.AmountTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AmountTextBox.Font = new System.Drawing.Font("Vazir FD", 10F);
            this.AmountTextBox.Location = new System.Drawing.Point(165, 23);
            this.AmountTextBox.MaxLength = 15;
            this.AmountTextBox.Name = "AmountTextBox";
            this.AmountTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AmountTextBox.Size = new System.Drawing.Size(189, 30);
            this.AmountTextBox.TabIndex = 473;
            this.AmountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AmountTextBox.UseGenericBorderPaint = true;
            this.AmountTextBox.TextChanged += new System.EventHandler(this.AmountTextBox_TextChanged);
            this.AmountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AccountNumberTextBox_KeyPress);
            this.AmountTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.AmountTextBox_KeyUp);
            // 
            // AmountTextBox.GetChildAt(0)
            // 
            ((Telerik.WinControls.VisualElement)(this.AmountTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // AccountNumberLabel
            // 
            this.AccountNumberLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AccountNumberLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.AccountNumberLabel.Location = new System.Drawing.Point(353, 26);
            this.AccountNumberLabel.Name = "AccountNumberLabel";
            this.AccountNumberLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountNumberLabel.Size = new System.Drawing.Size(32, 22);
            this.AccountNumberLabel.TabIndex = 472;
            this.AccountNumberLabel.Text = "مبلغ:";
            this.AccountNumberLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // mainAmountLabel
            // 
            this.mainAmountLabel.Location = new System.Drawing.Point(397, 55);
            this.mainAmountLabel.Name = "mainAmountLabel";
            this.mainAmountLabel.Size = new System.Drawing.Size(199, 25);
            this.mainAmountLabel.TabIndex = 474;
            this.mainAmountLabel.Text = "مبلغ : 0 ریال";
            this.mainAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.SubmitButton);
            this.panel2.Controls.Add(this.CancelButton);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 250);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3);
            this.panel2.Size = new System.Drawing.Size(652, 52);
            this.panel2.TabIndex = 475;
            // 
            // SubmitButton
            // 
            this.SubmitButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SubmitButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SubmitButton.Image = global::CalneRex.Properties.Resources.OK;
            this.SubmitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SubmitButton.Location = new System.Drawing.Point(553, 3);
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Size = new System.Drawing.Size(94, 44);
            this.SubmitButton.TabIndex = 20;
            this.SubmitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.SubmitButton.ThemeName = "Office2010Silver";
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            // 
            // SubmitButton.GetChildAt(0)
            // 
            ((Telerik.WinControls.UI.RadButtonItem)(this.SubmitButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.OK;
            ((Telerik.WinControls.UI.RadButtonItem)(this.SubmitButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonItem)(this.SubmitButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.RadItem)(this.SubmitButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.RadElement)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.RadElement)(this.SubmitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CancelButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CancelButton.Image = global::CalneRex.Properties.Resources.Enseraf;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Location = new System.Drawing.Point(3, 3);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(94, 44);
            this.CancelButton.TabIndex = 21;
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.CancelButton.ThemeName = "Office2010Silver";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // CancelButton.GetChildAt(0)
            // 
            ((Telerik.WinControls.UI.RadButtonItem)(this.CancelButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Enseraf;
            ((Telerik.WinControls.UI.RadButtonItem)(this.CancelButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonItem)(this.CancelButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.RadItem)(this.CancelButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.RadElement)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.RadElement)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BackgroundImage = global::CalneRex.Properties.Resources.HorizLine;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Location = new System.Drawing.Point(44, 88);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(558, 2);
            this.panel3.TabIndex = 476;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::CalneRex.Properties.Resources.HorizLine;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 248);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(652, 2);
            this.panel1.TabIndex = 477;
            // 
            // AddPaymentButton
            // 
            this.AddPaymentButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.AddPaymentButton.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.AddPaymentButton.ForeColor = System.Drawing.Color.Black;
            this.AddPaymentButton.Image = global::CalneRex.Properties.Resources.UnionRep;
            this.AddPaymentButton.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.AddPaymentButton.Location = new System.Drawing.Point(44, 21);
            this.AddPaymentButton.Name = "AddPaymentButton";
            this.AddPaymentButton.Padding = new System.Windows.Forms.Padding(10, 5, 5, 0);
            this.AddPaymentButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddPaymentButton.Size = new System.Drawing.Size(104, 33);
            this.AddPaymentButton.TabIndex = 478;
            this.AddPaymentButton.TabStop = false;
            this.AddPaymentButton.Text = "درج";
            this.AddPaymentButton.TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.AddPaymentButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.AddPaymentButton.ThemeName = "Office2010Silver";
            this.AddPaymentButton.Click += new System.EventHandler(this.AddPaymentButton_Click);
            // 
            // AddPaymentButton.GetChildAt(0)
            // 
            ((Telerik.WinControls.UI.RadButtonItem)(this.AddPaymentButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.UnionRep;
            ((Telerik.WinControls.UI.RadButtonItem)(this.AddPaymentButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonItem)(this.AddPaymentButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            ((Telerik.WinControls.UI.RadButtonItem)(this.AddPaymentButton.GetChildAt(0))).TextAlignment = System.Drawing.ContentAlignment.TopCenter;
            ((Telerik.WinControls.UI.RadButtonItem)(this.AddPaymentButton.GetChildAt(0))).Text = "درج";
            ((Telerik.WinControls.RadElement)(this.AddPaymentButton.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(10, 5, 5, 0);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.AddPaymentButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.AddPaymentButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.RadElement)(this.AddPaymentButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.RadElement)(this.AddPaymentButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            // 
            // AddPaymentButton.GetChildAt(0).GetChildAt(2)
            // 
            ((Telerik.WinControls.VisualElement)(this.AddPaymentButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // PaymentsGridView
            // 
            this.PaymentsGridView.AutoSizeRows = true;
            this.PaymentsGridView.BackColor = System.Drawing.SystemColors.Control;
            this.PaymentsGridView.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditOnEnter;
            this.PaymentsGridView.Cursor = System.Windows.Forms.Cursors.Default;
            this.PaymentsGridView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PaymentsGridView.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextRow;
            this.PaymentsGridView.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.PaymentsGridView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PaymentsGridView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PaymentsGridView.Location = new System.Drawing.Point(0, 106);
            // 
            // 
            // 
            this.PaymentsGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.PaymentsGridView.MasterTemplate.AllowAddNewRow = false;
            this.PaymentsGridView.MasterTemplate.AllowDeleteRow = false;
            this.PaymentsGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 44;
            gridViewTextBoxColumn2.AllowSort = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.HeaderText = "عنوان هزینه / درآمد";
            gridViewTextBoxColumn2.Name = "AccountHeaddingsNameColumn";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 326;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.HeaderText = "مبلغ";
            gridViewTextBoxColumn3.Name = "AmountColumn";
            gridViewTextBoxColumn3.Width = 217;
            gridViewCommandColumn1.AllowSort = false;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "حذف";
            gridViewCommandColumn1.Name = "DeleteRowColumn";
            gridViewCommandColumn1.Width = 47;
            gridViewTextBoxColumn4.AllowSort = false;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.HeaderText = " ای دی هزینه / درآمد";
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "AccountHeaddingsIDColumn";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 116;
            this.PaymentsGridView.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.PaymentsGridView.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.PaymentsGridView.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.PaymentsGridView.MasterTemplate.Columns.Add(gridViewCommandColumn1);
            this.PaymentsGridView.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.PaymentsGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.PaymentsGridView.MasterTemplate.EnableGrouping = false;
            this.PaymentsGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.PaymentsGridView.Name = "PaymentsGridView";
            this.PaymentsGridView.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.EnterMovesToNextCell;
            this.PaymentsGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // PaymentsGridView.RootElement
            // 
            this.PaymentsGridView.RootElement.ApplyShapeToControl = false;
            this.PaymentsGridView.RootElement.AutoSize = true;
            this.PaymentsGridView.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.Default;
            this.PaymentsGridView.RootElement.FitToSizeMode = Telerik.WinControls.RadFitToSizeMode.FitToParentBounds;
            this.PaymentsGridView.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.PaymentsGridView.RootElement.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            this.PaymentsGridView.Size = new System.Drawing.Size(652, 142);
            this.PaymentsGridView.StandardTab = true;
            this.PaymentsGridView.TabIndex = 479;
            this.PaymentsGridView.ThemeName = "Office2010Silver";
            this.PaymentsGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.PaymentsGridView_CellFormatting);
            this.PaymentsGridView.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.PaymentsGridView_CommandCellClick);
            // 
            // sumAmoutLabel
            // 
            this.sumAmoutLabel.ForeColor = System.Drawing.Color.Maroon;
            this.sumAmoutLabel.Location = new System.Drawing.Point(127, 55);
            this.sumAmoutLabel.Name = "sumAmoutLabel";
            this.sumAmoutLabel.Size = new System.Drawing.Size(227, 25);
            this.sumAmoutLabel.TabIndex = 480;
            this.sumAmoutLabel.Text = "مانده : 0 ریال";
            this.sumAmoutLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LoadDetailAccountForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 302);
            this.Controls.Add(this.sumAmoutLabel);
            this.Controls.Add(this.BankAccountDropDownList);
            this.Controls.Add(this.PaymentsGridView);
            this.Controls.Add(this.AddPaymentButton);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.mainAmountLabel);
            this.Controls.Add(this.AmountTextBox);
            this.Controls.Add(this.AccountNumberLabel);
            this.Controls.Add(this.radLabel2);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.Name = "LoadDetailAccountForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "جزئیات ریز حساب";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.LoadDetailAccountForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankAccountDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountNumberLabel)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddPaymentButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentsGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentsGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadDropDownList BankAccountDropDownList;
        private Telerik.WinControls.UI.RadTextBox AmountTextBox;
        private Telerik.WinControls.UI.RadLabel AccountNumberLabel;
        private System.Windows.Forms.Label mainAmountLabel;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadButton SubmitButton;
        private Telerik.WinControls.UI.RadButton CancelButton;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadButton AddPaymentButton;
        private Telerik.WinControls.UI.RadGridView PaymentsGridView;
        private System.Windows.Forms.Label sumAmoutLabel;
    }
}
