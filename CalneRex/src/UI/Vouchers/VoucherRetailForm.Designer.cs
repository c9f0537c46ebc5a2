using System;
using System.Collections.Generic;
using System.Text;
using Telerik.WinControls.UI;

namespace CalneRex.UI.Vouchers
{
    partial class VoucherRetailForm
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
            Telerik.WinControls.UI.GridViewTextBoxColumn voucherItemIdColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn accountHeaddingsIdColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn fullCodeColumn = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn nameColumn = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn totalNameColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn descriptionColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn accountHeaddingTypeIdColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn parentIdColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn partAmountColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn debitAmountColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn creditAmountColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn totalIdColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn ordersColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn debitAmount2Column = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn creditAmount2Column = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn chequeTypeOperationColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn chequeidColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn chequeStatusLIDColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn accountHeaddingsIDC = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem2 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VoucherRetailForm));
            this.TopDataPanel = new Telerik.WinControls.UI.RadPanel();
            this.VoucherDescriptionTextBox = new Telerik.WinControls.UI.RadLabel();
            this.VoucherDescriptionLabel = new Telerik.WinControls.UI.RadLabel();
            this.VoucherDateDateTimePicker = new Telerik.WinControls.UI.RadLabel();
            this.VoucherNumberTextBox = new Telerik.WinControls.UI.RadLabel();
            this.VoucherDateLabel = new Telerik.WinControls.UI.RadLabel();
            this.VoucherNumberLabel = new Telerik.WinControls.UI.RadLabel();
            this.VoucherGridView = new Telerik.WinControls.UI.RadGridView();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.PrintButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.VoucherStiReport = new Stimulsoft.Report.StiReport();
            ((System.ComponentModel.ISupportInitialize)(this.TopDataPanel)).BeginInit();
            this.TopDataPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDescriptionTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDescriptionLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherNumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherNumberLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // TopDataPanel
            // 
            this.TopDataPanel.BackColor = System.Drawing.SystemColors.Control;
            this.TopDataPanel.Controls.Add(this.VoucherDescriptionTextBox);
            this.TopDataPanel.Controls.Add(this.VoucherDescriptionLabel);
            this.TopDataPanel.Controls.Add(this.VoucherDateDateTimePicker);
            this.TopDataPanel.Controls.Add(this.VoucherNumberTextBox);
            this.TopDataPanel.Controls.Add(this.VoucherDateLabel);
            this.TopDataPanel.Controls.Add(this.VoucherNumberLabel);
            this.TopDataPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopDataPanel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.TopDataPanel.Location = new System.Drawing.Point(3, 5);
            this.TopDataPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TopDataPanel.Name = "TopDataPanel";
            this.TopDataPanel.Size = new System.Drawing.Size(902, 77);
            this.TopDataPanel.TabIndex = 9;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.TopDataPanel.GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // VoucherDescriptionTextBox
            // 
            this.VoucherDescriptionTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherDescriptionTextBox.AutoSize = false;
            this.VoucherDescriptionTextBox.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.VoucherDescriptionTextBox.Location = new System.Drawing.Point(-85, 45);
            this.VoucherDescriptionTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.VoucherDescriptionTextBox.Name = "VoucherDescriptionTextBox";
            this.VoucherDescriptionTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherDescriptionTextBox.Size = new System.Drawing.Size(917, 22);
            this.VoucherDescriptionTextBox.TabIndex = 30;
            this.VoucherDescriptionTextBox.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // VoucherDescriptionLabel
            // 
            this.VoucherDescriptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherDescriptionLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.VoucherDescriptionLabel.Location = new System.Drawing.Point(835, 45);
            this.VoucherDescriptionLabel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.VoucherDescriptionLabel.Name = "VoucherDescriptionLabel";
            this.VoucherDescriptionLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherDescriptionLabel.Size = new System.Drawing.Size(60, 22);
            this.VoucherDescriptionLabel.TabIndex = 29;
            this.VoucherDescriptionLabel.Text = "شرح سند :";
            this.VoucherDescriptionLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // VoucherDateDateTimePicker
            // 
            this.VoucherDateDateTimePicker.AutoSize = false;
            this.VoucherDateDateTimePicker.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.VoucherDateDateTimePicker.ForeColor = System.Drawing.Color.Navy;
            this.VoucherDateDateTimePicker.Location = new System.Drawing.Point(7, 10);
            this.VoucherDateDateTimePicker.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.VoucherDateDateTimePicker.Name = "VoucherDateDateTimePicker";
            this.VoucherDateDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherDateDateTimePicker.Size = new System.Drawing.Size(119, 32);
            this.VoucherDateDateTimePicker.TabIndex = 26;
            this.VoucherDateDateTimePicker.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // VoucherNumberTextBox
            // 
            this.VoucherNumberTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherNumberTextBox.AutoSize = false;
            this.VoucherNumberTextBox.Font = new System.Drawing.Font("Vazir FD", 10F, System.Drawing.FontStyle.Bold);
            this.VoucherNumberTextBox.ForeColor = System.Drawing.Color.Black;
            this.VoucherNumberTextBox.Location = new System.Drawing.Point(713, 10);
            this.VoucherNumberTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.VoucherNumberTextBox.Name = "VoucherNumberTextBox";
            this.VoucherNumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherNumberTextBox.Size = new System.Drawing.Size(119, 32);
            this.VoucherNumberTextBox.TabIndex = 25;
            this.VoucherNumberTextBox.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // VoucherDateLabel
            // 
            this.VoucherDateLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.VoucherDateLabel.Location = new System.Drawing.Point(129, 14);
            this.VoucherDateLabel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.VoucherDateLabel.Name = "VoucherDateLabel";
            this.VoucherDateLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherDateLabel.Size = new System.Drawing.Size(42, 22);
            this.VoucherDateLabel.TabIndex = 24;
            this.VoucherDateLabel.Text = "تــاریخ :";
            this.VoucherDateLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // VoucherNumberLabel
            // 
            this.VoucherNumberLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.VoucherNumberLabel.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.VoucherNumberLabel.Location = new System.Drawing.Point(841, 14);
            this.VoucherNumberLabel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.VoucherNumberLabel.Name = "VoucherNumberLabel";
            this.VoucherNumberLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherNumberLabel.Size = new System.Drawing.Size(46, 22);
            this.VoucherNumberLabel.TabIndex = 24;
            this.VoucherNumberLabel.Text = "شــماره :";
            this.VoucherNumberLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // VoucherGridView
            // 
            this.VoucherGridView.AutoSizeRows = true;
            this.VoucherGridView.BackColor = System.Drawing.SystemColors.Control;
            this.VoucherGridView.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditOnKeystrokeOrF2;
            this.VoucherGridView.Cursor = System.Windows.Forms.Cursors.Default;
            this.VoucherGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VoucherGridView.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.VoucherGridView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VoucherGridView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.VoucherGridView.Location = new System.Drawing.Point(3, 82);
            this.VoucherGridView.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            // 
            // VoucherGridView
            // 
            this.VoucherGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.VoucherGridView.MasterTemplate.AllowAddNewRow = false;
            this.VoucherGridView.MasterTemplate.AutoExpandGroups = true;
            this.VoucherGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.VoucherGridView.MasterTemplate.BottomPinnedRowsMode = Telerik.WinControls.UI.GridViewBottomPinnedRowsMode.Fixed;
            this.VoucherGridView.MasterTemplate.ClipboardPasteMode = Telerik.WinControls.UI.GridViewClipboardPasteMode.EnableWithNotifications;
            voucherItemIdColumn.EnableExpressionEditor = false;
            voucherItemIdColumn.FieldName = "VoucherItemID";
            voucherItemIdColumn.IsVisible = false;
            voucherItemIdColumn.Name = "VoucherItemIdColumn";
            voucherItemIdColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            voucherItemIdColumn.Width = 331;
            accountHeaddingsIdColumn.EnableExpressionEditor = false;
            accountHeaddingsIdColumn.FieldName = "AccountHeaddingsID";
            accountHeaddingsIdColumn.IsVisible = false;
            accountHeaddingsIdColumn.Name = "AccountHeaddingsIdColumn";
            accountHeaddingsIdColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            accountHeaddingsIdColumn.Width = 46;
            fullCodeColumn.AllowSort = false;
            fullCodeColumn.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            fullCodeColumn.EnableExpressionEditor = false;
            fullCodeColumn.FieldName = "AccountHeaddingsID";
            fullCodeColumn.HeaderText = "کد حساب";
            fullCodeColumn.Name = "FullCodeColumn";
            fullCodeColumn.ReadOnly = true;
            fullCodeColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            fullCodeColumn.Width = 77;
            nameColumn.AllowSort = false;
            nameColumn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            nameColumn.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            nameColumn.EnableExpressionEditor = false;
            nameColumn.FieldName = "AccountHeaddingsID";
            nameColumn.HeaderText = "نام حساب";
            nameColumn.Name = "NameColumn";
            nameColumn.ReadOnly = true;
            nameColumn.Width = 203;
            totalNameColumn.EnableExpressionEditor = false;
            totalNameColumn.FieldName = "Name";
            totalNameColumn.HeaderText = "حساب کل";
            totalNameColumn.IsVisible = false;
            totalNameColumn.Name = "TotalNameColumn";
            totalNameColumn.Width = 57;
            descriptionColumn.AllowSort = false;
            descriptionColumn.EnableExpressionEditor = false;
            descriptionColumn.FieldName = "Description";
            descriptionColumn.HeaderText = "شرح";
            descriptionColumn.Name = "DescriptionColumn";
            descriptionColumn.ReadOnly = true;
            descriptionColumn.Width = 212;
            accountHeaddingTypeIdColumn.EnableExpressionEditor = false;
            accountHeaddingTypeIdColumn.FieldName = "AccountHeaddingTypeID";
            accountHeaddingTypeIdColumn.IsVisible = false;
            accountHeaddingTypeIdColumn.Name = "AccountHeaddingTypeIdColumn";
            accountHeaddingTypeIdColumn.Width = 140;
            parentIdColumn.EnableExpressionEditor = false;
            parentIdColumn.FieldName = "ParentID";
            parentIdColumn.HeaderText = "column1";
            parentIdColumn.IsVisible = false;
            parentIdColumn.Name = "ParentIdColumn";
            parentIdColumn.Width = 202;
            partAmountColumn.EnableExpressionEditor = false;
            partAmountColumn.FieldName = "PartAmount";
            partAmountColumn.FormatString = "{0:N0}";
            partAmountColumn.HeaderText = "مبلغ جزء";
            partAmountColumn.Name = "PartAmountColumn";
            partAmountColumn.ReadOnly = true;
            partAmountColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            partAmountColumn.Width = 135;
            debitAmountColumn.AllowSort = false;
            debitAmountColumn.EnableExpressionEditor = false;
            debitAmountColumn.FieldName = "DebitAmount";
            debitAmountColumn.FormatString = "{0:N0}";
            debitAmountColumn.HeaderText = "بدهکار";
            debitAmountColumn.Name = "DebitAmountColumn";
            debitAmountColumn.ReadOnly = true;
            debitAmountColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            debitAmountColumn.Width = 125;
            creditAmountColumn.AllowSort = false;
            creditAmountColumn.EnableExpressionEditor = false;
            creditAmountColumn.FieldName = "CreditAmount";
            creditAmountColumn.FormatString = "{0:N0}";
            creditAmountColumn.HeaderText = "بستانکار";
            creditAmountColumn.Name = "CreditAmountColumn";
            creditAmountColumn.ReadOnly = true;
            creditAmountColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            creditAmountColumn.Width = 134;
            totalIdColumn.EnableExpressionEditor = false;
            totalIdColumn.FieldName = "TotalID";
            totalIdColumn.IsVisible = false;
            totalIdColumn.Name = "TotalIdColumn";
            totalIdColumn.Width = 46;
            ordersColumn.EnableExpressionEditor = false;
            ordersColumn.FieldName = "Orders";
            ordersColumn.IsVisible = false;
            ordersColumn.Name = "OrdersColumn";
            ordersColumn.Width = 44;
            debitAmount2Column.EnableExpressionEditor = false;
            debitAmount2Column.FieldName = "DebitAmount2";
            debitAmount2Column.HeaderText = "DebitAmount2";
            debitAmount2Column.IsVisible = false;
            debitAmount2Column.Name = "DebitAmount2Column";
            debitAmount2Column.Width = 46;
            creditAmount2Column.EnableExpressionEditor = false;
            creditAmount2Column.FieldName = "CreditAmount2";
            creditAmount2Column.HeaderText = "CreditAmount2";
            creditAmount2Column.IsVisible = false;
            creditAmount2Column.Name = "CreditAmount2Column";
            creditAmount2Column.Width = 46;
            chequeTypeOperationColumn.EnableExpressionEditor = false;
            chequeTypeOperationColumn.HeaderText = "نوع عملیات روی اسنادا پرداختی/پرداختی";
            chequeTypeOperationColumn.IsVisible = false;
            chequeTypeOperationColumn.Name = "ChequeTypeOperationColumn";
            chequeTypeOperationColumn.Width = 46;
            chequeidColumn.EnableExpressionEditor = false;
            chequeidColumn.FieldName = "ChequeID";
            chequeidColumn.HeaderText = "آی دی چک ذخیره شده";
            chequeidColumn.IsVisible = false;
            chequeidColumn.Name = "ChequeidColumn";
            chequeidColumn.Width = 60;
            chequeStatusLIDColumn.EnableExpressionEditor = false;
            chequeStatusLIDColumn.FieldName = "ChequeStatusLID";
            chequeStatusLIDColumn.HeaderText = "وضعیت چک";
            chequeStatusLIDColumn.IsVisible = false;
            chequeStatusLIDColumn.Name = "ChequeStatusLIDColumn";
            chequeStatusLIDColumn.Width = 52;
            accountHeaddingsIDC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            accountHeaddingsIDC.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            accountHeaddingsIDC.EnableExpressionEditor = false;
            accountHeaddingsIDC.FieldName = "AccountHeaddingsID";
            accountHeaddingsIDC.HeaderText = "column1";
            accountHeaddingsIDC.IsVisible = false;
            accountHeaddingsIDC.Name = "AccountHeaddingsIDC";
            accountHeaddingsIDC.Width = 158;
            this.VoucherGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            voucherItemIdColumn,
            accountHeaddingsIdColumn,
            fullCodeColumn,
            nameColumn,
            totalNameColumn,
            descriptionColumn,
            accountHeaddingTypeIdColumn,
            parentIdColumn,
            partAmountColumn,
            debitAmountColumn,
            creditAmountColumn,
            totalIdColumn,
            ordersColumn,
            debitAmount2Column,
            creditAmount2Column,
            chequeTypeOperationColumn,
            chequeidColumn,
            chequeStatusLIDColumn,
            accountHeaddingsIDC});
            this.VoucherGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.VoucherGridView.MasterTemplate.ShowTotals = true;
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "{0:N0}";
            gridViewSummaryItem1.Name = "DebitAmountColumn";
            gridViewSummaryItem2.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem2.AggregateExpression = null;
            gridViewSummaryItem2.FormatString = "{0:N0}";
            gridViewSummaryItem2.Name = "CreditAmountColumn";
            this.VoucherGridView.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
            gridViewSummaryItem1,
            gridViewSummaryItem2}));
            this.VoucherGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.VoucherGridView.Name = "VoucherGridView";
            this.VoucherGridView.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.EnterMovesToNextCell;
            this.VoucherGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.VoucherGridView.ShowGroupPanel = false;
            this.VoucherGridView.Size = new System.Drawing.Size(902, 362);
            this.VoucherGridView.StandardTab = true;
            this.VoucherGridView.TabIndex = 12;
            this.VoucherGridView.ThemeName = "Office2010Silver";
            this.VoucherGridView.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.VoucherGridView_RowFormatting);
            this.VoucherGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.VoucherGridView_CellFormatting);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.BackColor = System.Drawing.SystemColors.Control;
            this.ButtonsPanel.Controls.Add(this.PrintButton);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Location = new System.Drawing.Point(3, 444);
            this.ButtonsPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new System.Drawing.Size(902, 47);
            this.ButtonsPanel.TabIndex = 13;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ButtonsPanel.GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // PrintButton
            // 
            this.PrintButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.PrintButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.PrintButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PrintButton.Image = global::CalneRex.Properties.Resources.print2;
            this.PrintButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PrintButton.Location = new System.Drawing.Point(805, 2);
            this.PrintButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PrintButton.Size = new System.Drawing.Size(94, 42);
            this.PrintButton.TabIndex = 26;
            this.PrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // 
            // 
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.print2;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.Center;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // ExitButton
            // 
            this.ExitButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ExitButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ExitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ExitButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Location = new System.Drawing.Point(4, 2);
            this.ExitButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExitButton.Size = new System.Drawing.Size(94, 42);
            this.ExitButton.TabIndex = 12;
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // 
            // 
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.exit;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // VoucherStiReport
            // 
            this.VoucherStiReport.CookieContainer = null;
            this.VoucherStiReport.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.VoucherStiReport.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.VoucherStiReport.ReportAlias = "Report";
            this.VoucherStiReport.ReportGuid = "6aadca9cee0f40ec9050ba17988b85c7";
            this.VoucherStiReport.ReportImage = null;
            this.VoucherStiReport.ReportName = "Report";
            this.VoucherStiReport.ReportSource = resources.GetString("VoucherStiReport.ReportSource");
            this.VoucherStiReport.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.VoucherStiReport.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.VoucherStiReport.UseProgressInThread = false;
            // 
            // VoucherRetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(908, 496);
            this.Controls.Add(this.VoucherGridView);
            this.Controls.Add(this.ButtonsPanel);
            this.Controls.Add(this.TopDataPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(916, 526);
            this.Name = "VoucherRetailForm";
            this.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "سند جزء";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.VoucherRetailForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TopDataPanel)).EndInit();
            this.TopDataPanel.ResumeLayout(false);
            this.TopDataPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDescriptionTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDescriptionLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherNumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherDateLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherNumberLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RadPanel TopDataPanel;
        private RadLabel VoucherDateLabel;
        private RadLabel VoucherNumberLabel;
        private RadGridView VoucherGridView;
        private RadPanel ButtonsPanel;
        private RadButton PrintButton;
        private RadButton ExitButton;
        private RadLabel VoucherDateDateTimePicker;
        private RadLabel VoucherNumberTextBox;
        private Stimulsoft.Report.StiReport VoucherStiReport;
        private RadLabel VoucherDescriptionTextBox;
        private RadLabel VoucherDescriptionLabel;




    }
}
