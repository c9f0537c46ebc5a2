using CalneRex.Bll;
using DNTPersianUtils.Core;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CalneRex.UI.Budget
{
    public class BudgetConfirmationForm : Form
    {
        #region ------------ init
        private readonly int budgetId;
        private int unionOrRoom; // 1.union 2.room
        private int savedConfirmId;
        private System.ComponentModel.IContainer components = null;
        public BudgetConfirmationForm(int budgetId, int unionOrRoom)
        {
            this.InitializeComponent();
            this.budgetId = budgetId;
            this.unionOrRoom = unionOrRoom;
            Initialize();
            SetKeyShortCuts();
        }

        private void SetKeyShortCuts()
        {
            SaveButton.ButtonElement.Shortcuts.Add(CommonBll.SaveShortcut);
            CloseButton.ButtonElement.Shortcuts.Add(CommonBll.CancelShortcut);
        }

        private void Initialize()
        {
            new Common.TelerikDateTimePickerCustomization().CustomizeTelerikDatePicker(ConfirmationDateTimePicker);
            ConfirmationDateTimePicker.Value = DateTime.Now;
            ActiveControl = ConfirmationDateTimePicker;
            BudgetConfirmTitleLabel.Text = unionOrRoom == 1 ? "ثبت شماره تایید بودجه" : "ثبت مصوبه اتاق";
            FillGrid();
        }
        #endregion
        #region ------------ event
        private void ClosePictureBox_Click(object sender, EventArgs e)
        {
            Close();
        }

        void Save()
        {
            int result;
            string value = "";
            var db = new Dal.BudgetDal();
            try
            {
                DateTime? confirmationDate = ConfirmationDateTimePicker.Value;
                string confirmationNumber = NumberTextBox.Text.Trim();  // مصوبه اتاق اصنافاللخ. یا  شماره نامه برای اتحادیه

                if (savedConfirmId > 0)
                {
                    value = savedConfirmId + "|" + confirmationDate + "|" + confirmationNumber + "|" + CommonBll.CurrentUserId + "|" + unionOrRoom;
                    int cnt = 0;
                    if(unionOrRoom == 1)
                        cnt = db.CheckIsExsistsUnionNumber(confirmationNumber, budgetId, savedConfirmId);
                    else
                        cnt = db.CheckIsExsistsRoomNumber(confirmationNumber, budgetId, savedConfirmId);

                    if (cnt != 0)
                    {
                        Common.CommonUtile.ShowBallon(NumberTextBox, CommonBll.ErrRepeatValue, ToolTipIcon.Error);
                        ActiveControl = NumberTextBox;
                        return;
                    }

                    db.UpdateBudgetConfirm(savedConfirmId, confirmationDate, confirmationNumber, CommonBll.CurrentUserId, unionOrRoom);
                }
                else
                {
                    if(unionOrRoom == 2)
                    {
                        int l = db.GetMaxBudgetConfirmIdByBudgetId(budgetId);
                        db.UpdateBudgetConfirm(l, confirmationDate, confirmationNumber, CommonBll.CurrentUserId, unionOrRoom);
                        value = l + "|" + confirmationDate + "|" + confirmationNumber + "|" + CommonBll.CurrentUserId + "|" + unionOrRoom;
                    }
                    else
                    {
                        int cnt = db.CheckIsExsistsUnionNumber(confirmationNumber, budgetId, 0);
                        if (cnt != 0)
                        {
                            Common.CommonUtile.ShowBallon(NumberTextBox, CommonBll.ErrRepeatValue, ToolTipIcon.Error);
                            ActiveControl = NumberTextBox;
                            return;
                        }
                        result = db.InsertBudgetConfirm(CommonBll.GuildId, budgetId, confirmationDate, confirmationNumber, CommonBll.CurrentUserId, unionOrRoom, savedConfirmId);
                        value = CommonBll.GuildId + "|" + budgetId + "|" + confirmationDate + "|" + confirmationNumber + "|" + CommonBll.CurrentUserId + "|" + unionOrRoom + "|" + savedConfirmId;
                        if (result == -4)
                        {
                            string err = String.Format("برای ردیف بودجه ی انتخابی، شماره {0} ثبت شده است."
                                , unionOrRoom == 2 ? "مصوبه اتاق" : "اتحادیه");
                            Common.CommonUtile.ShowBallon(SaveButton, err, ToolTipIcon.Error);
                            return;
                        }
                    }
                }

                var comment = (savedConfirmId == 0 ? "ذخیره" : "ویرایش");
                Common.Audit.Log(comment, "BudgetConfirm", savedConfirmId, value, DateTime.Now, this.FindForm().Name);

                NumberTextBox.Clear();
                ConfirmationDateTimePicker.Value = DateTime.Now;
                Common.CommonUtile.ShowBallon(SaveButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);

                FillGrid();
                savedConfirmId = 0;
            }
            catch (Exception e)
            {
                Common.CommonUtile.ShowBallon(SaveButton, CommonBll.UnSuccessfulMessage + Environment.NewLine + e.Message, ToolTipIcon.Error);
            }
        }

        void SaveButton_Click(object sender, EventArgs e)
        {
            if (!Common.CommonUtile.HavePermission(this.Name, savedConfirmId == 0 ? 2 : 3, SaveButton))
                return;

            if (string.IsNullOrEmpty(NumberTextBox.Text))
            {
                Common.CommonUtile.ShowBallon(NumberTextBox, CommonBll.ErrNeedValue, ToolTipIcon.Error);
                return;
            }
            Save();
        }

        void FillGrid()
        {
            List<Dal.BudgetConfirm> lstItems = new Dal.BudgetDal().LoadBudgetConfirm(budgetId);
            ListGridView.DataSource = lstItems;
        }

        private void MasterTemplate_CommandCellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            int budgetConfirmId = Common.CommonUtile.MyStrToInt(ListGridView.CurrentRow.Cells["IDColumn"].Value);

            if (!Common.CommonUtile.HavePermission(this.Name, 4, SaveButton))
                return;

            var msg = Common.CommonUtile.ShowMessageBox(4, 2, CommonBll.DeleteConfirmation, CommonBll.Warning, false);

            if (msg == 2) return;

            bool r = new Dal.BudgetDal().DeleteBudgetConfirm(budgetConfirmId, budgetId);
            if (r) FillGrid();
            Common.CommonUtile.ShowBallon(ListGridView, r ? CommonBll.SuccessfulMessage : CommonBll.UnSuccessfulMessage, r ? ToolTipIcon.Info : ToolTipIcon.Error);
        }

        private void ListGridView_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            Common.CommonUtile.SetRowNumber(e);

            if (e.Column.Name == "RoomDateColumn" || e.Column.Name == "UnionDateColumn")
            {
                if (e.CellElement.Value != null)
                    e.CellElement.Text = ((DateTime)e.CellElement.Value).ToShortPersianDateString();
            }
        }

        private void ListGridView_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            savedConfirmId = 0;
            if (ListGridView.Rows.Count > 0 && ListGridView.CurrentRow != null)
            {
                string dateCol = unionOrRoom == 1 ? "UnionDateColumn" : "RoomDateColumn";
                string noCol = unionOrRoom == 1 ? "UnionNumberColumn" : "RoomNumberColumn";
                if (ListGridView.CurrentRow.Cells[dateCol].Value != null)
                {
                    ConfirmationDateTimePicker.Value = Convert.ToDateTime(ListGridView.CurrentRow.Cells[dateCol].Value.ToString());
                    NumberTextBox.Text = ListGridView.CurrentRow.Cells[noCol].Value.ToString();
                    savedConfirmId = Common.CommonUtile.MyStrToInt(ListGridView.CurrentRow.Cells["IDColumn"].Value);
                }
            }
        }


        private void ConfirmationDateTimePicker_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                ActiveControl = NumberTextBox;
        }

        #endregion

        #region Windows Form Designer generated code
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
            Telerik.WinControls.UI.GridViewTextBoxColumn RowNumberColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn UnionDateColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn UnionNumberColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn RoomDateColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn RoomNumberColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn IDColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn DelColumn = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CloseButton = new Telerik.WinControls.UI.RadButton();
            this.SaveButton = new Telerik.WinControls.UI.RadButton();
            this.BudgetConfirmTitleLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ConfirmationDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.SearchByVoucherDateFromLabel = new Telerik.WinControls.UI.RadLabel();
            this.NumberTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.BankTitleLabel = new Telerik.WinControls.UI.RadLabel();
            this.ListGridView = new Telerik.WinControls.UI.RadGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CloseButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfirmationDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherDateFromLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankTitleLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGridView.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Cornsilk;
            this.panel1.Controls.Add(this.CloseButton);
            this.panel1.Controls.Add(this.SaveButton);
            this.panel1.Controls.Add(this.BudgetConfirmTitleLabel);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.ConfirmationDateTimePicker);
            this.panel1.Controls.Add(this.SearchByVoucherDateFromLabel);
            this.panel1.Controls.Add(this.NumberTextBox);
            this.panel1.Controls.Add(this.BankTitleLabel);
            this.panel1.Controls.Add(this.ListGridView);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(576, 275);
            this.panel1.TabIndex = 23;
            // 
            // CloseButton
            // 
            this.CloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseButton.BackColor = System.Drawing.SystemColors.Control;
            this.CloseButton.Image = global::CalneRex.Properties.Resources.close_lookup;
            this.CloseButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.CloseButton.Location = new System.Drawing.Point(6, 4);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(27, 26);
            this.CloseButton.TabIndex = 98;
            this.CloseButton.TabStop = false;
            this.CloseButton.Click += new System.EventHandler(this.ClosePictureBox_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.BackColor = System.Drawing.SystemColors.Control;
            this.SaveButton.Image = global::CalneRex.Properties.Resources.save;
            this.SaveButton.ImageAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.SaveButton.Location = new System.Drawing.Point(49, 66);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(96, 37);
            this.SaveButton.TabIndex = 97;
            this.SaveButton.TabStop = false;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // BudgetConfirmTitleLabel
            // 
            this.BudgetConfirmTitleLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.BudgetConfirmTitleLabel.ForeColor = System.Drawing.Color.MidnightBlue;
            this.BudgetConfirmTitleLabel.Location = new System.Drawing.Point(213, 4);
            this.BudgetConfirmTitleLabel.Name = "BudgetConfirmTitleLabel";
            this.BudgetConfirmTitleLabel.Size = new System.Drawing.Size(347, 20);
            this.BudgetConfirmTitleLabel.TabIndex = 94;
            this.BudgetConfirmTitleLabel.Text = "ثبت شماره تایید بودجه";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.MidnightBlue;
            this.panel2.Location = new System.Drawing.Point(43, 28);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(509, 2);
            this.panel2.TabIndex = 93;
            // 
            // ConfirmationDateTimePicker
            // 
            this.ConfirmationDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ConfirmationDateTimePicker.Font = new System.Drawing.Font("B Yekan", 11F);
            this.ConfirmationDateTimePicker.Location = new System.Drawing.Point(330, 35);
            this.ConfirmationDateTimePicker.Name = "ConfirmationDateTimePicker";
            this.ConfirmationDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ConfirmationDateTimePicker.Size = new System.Drawing.Size(163, 28);
            this.ConfirmationDateTimePicker.TabIndex = 0;
            this.ConfirmationDateTimePicker.TabStop = false;
            this.ConfirmationDateTimePicker.Text = "2018/04/01";
            this.ConfirmationDateTimePicker.Value = new System.DateTime(2018, 4, 1, 14, 45, 19, 288);
            this.ConfirmationDateTimePicker.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ConfirmationDateTimePicker_KeyDown);
            ((Telerik.WinControls.VisualElement)(this.ConfirmationDateTimePicker.GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // SearchByVoucherDateFromLabel
            // 
            this.SearchByVoucherDateFromLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchByVoucherDateFromLabel.Font = new System.Drawing.Font("IRANSans", 9.5F);
            this.SearchByVoucherDateFromLabel.Location = new System.Drawing.Point(496, 40);
            this.SearchByVoucherDateFromLabel.Name = "SearchByVoucherDateFromLabel";
            this.SearchByVoucherDateFromLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherDateFromLabel.Size = new System.Drawing.Size(41, 25);
            this.SearchByVoucherDateFromLabel.TabIndex = 77;
            this.SearchByVoucherDateFromLabel.Text = "تاریخ :";
            this.SearchByVoucherDateFromLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // NumberTextBox
            // 
            this.NumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.NumberTextBox.Font = new System.Drawing.Font("B Yekan", 11F);
            this.NumberTextBox.Location = new System.Drawing.Point(146, 69);
            this.NumberTextBox.MaxLength = 50;
            this.NumberTextBox.Name = "NumberTextBox";
            this.NumberTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NumberTextBox.Size = new System.Drawing.Size(347, 32);
            this.NumberTextBox.TabIndex = 1;
            this.NumberTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NumberTextBox.UseGenericBorderPaint = true;
            ((Telerik.WinControls.VisualElement)(this.NumberTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // BankTitleLabel
            // 
            this.BankTitleLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BankTitleLabel.Font = new System.Drawing.Font("IRANSans", 9.5F);
            this.BankTitleLabel.Location = new System.Drawing.Point(496, 70);
            this.BankTitleLabel.Name = "BankTitleLabel";
            this.BankTitleLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.BankTitleLabel.Size = new System.Drawing.Size(64, 25);
            this.BankTitleLabel.TabIndex = 24;
            this.BankTitleLabel.Text = "شماره نامه:";
            this.BankTitleLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // ListGridView
            // 
            this.ListGridView.AutoSizeRows = true;
            this.ListGridView.BackColor = System.Drawing.SystemColors.Control;
            this.ListGridView.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditOnKeystroke;
            this.ListGridView.Cursor = System.Windows.Forms.Cursors.Default;
            this.ListGridView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ListGridView.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextRow;
            this.ListGridView.Font = new System.Drawing.Font("B Yekan", 10F);
            this.ListGridView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ListGridView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ListGridView.Location = new System.Drawing.Point(0, 121);
            this.ListGridView.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.ListGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.ListGridView.MasterTemplate.AllowAddNewRow = false;
            this.ListGridView.MasterTemplate.AllowDeleteRow = false;
            this.ListGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            RowNumberColumn.AllowSort = false;
            RowNumberColumn.EnableExpressionEditor = false;
            RowNumberColumn.FieldName = "Line";
            RowNumberColumn.HeaderText = "#";
            RowNumberColumn.Name = "RowNumberColumn";
            RowNumberColumn.ReadOnly = true;
            RowNumberColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            RowNumberColumn.Width = 30;
            UnionDateColumn.EnableExpressionEditor = false;
            UnionDateColumn.FieldName = "BudgetConfirmUnionDate";
            UnionDateColumn.HeaderText = "تاریخ اتحادیه";
            UnionDateColumn.Name = "UnionDateColumn";
            UnionDateColumn.ReadOnly = true;
            UnionDateColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            UnionDateColumn.Width = 105;
            UnionNumberColumn.AllowSort = false;
            UnionNumberColumn.EnableExpressionEditor = false;
            UnionNumberColumn.FieldName = "BudgetConfirmUnionNumber";
            UnionNumberColumn.HeaderText = "شماره نامه اتحادیه";
            UnionNumberColumn.Name = "UnionNumberColumn";
            UnionNumberColumn.ReadOnly = true;
            UnionNumberColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            UnionNumberColumn.Width = 135;
            RoomDateColumn.EnableExpressionEditor = false;
            RoomDateColumn.FieldName = "BudgetConfirmRoomDate";
            RoomDateColumn.HeaderText = "تاریخ مصوبه اتاق";
            RoomDateColumn.Name = "RoomDateColumn";
            RoomDateColumn.Width = 98;
            RoomNumberColumn.AllowSort = false;
            RoomNumberColumn.EnableExpressionEditor = false;
            RoomNumberColumn.FieldName = "BudgetConfirmRoomNumber";
            RoomNumberColumn.HeaderText = "مصوبه اتاق";
            RoomNumberColumn.Name = "RoomNumberColumn";
            RoomNumberColumn.ReadOnly = true;
            RoomNumberColumn.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            RoomNumberColumn.Width = 146;
            IDColumn.EnableExpressionEditor = false;
            IDColumn.FieldName = "BudgetConfirmId";
            IDColumn.IsVisible = false;
            IDColumn.Name = "IDColumn";
            IDColumn.ReadOnly = true;
            DelColumn.AllowResize = false;
            DelColumn.AllowSort = false;
            DelColumn.EnableExpressionEditor = false;
            DelColumn.HeaderText = "حذف";
            DelColumn.Name = "DelColumn";
            DelColumn.Width = 46;
            this.ListGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            RowNumberColumn,
            UnionDateColumn,
            UnionNumberColumn,
            RoomDateColumn,
            RoomNumberColumn,
            IDColumn,
            DelColumn});
            this.ListGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.ListGridView.MasterTemplate.EnableFiltering = true;
            this.ListGridView.MasterTemplate.EnableGrouping = false;
            this.ListGridView.MasterTemplate.ShowFilteringRow = false;
            this.ListGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.ListGridView.Name = "ListGridView";
            this.ListGridView.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.EnterMovesToNextCell;
            this.ListGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ListGridView.Size = new System.Drawing.Size(576, 154);
            this.ListGridView.StandardTab = true;
            this.ListGridView.TabIndex = 23;
            this.ListGridView.ThemeName = "Office2010Silver";
            this.ListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.ListGridView_CellFormatting);
            this.ListGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.ListGridView_CellDoubleClick);
            this.ListGridView.CommandCellClick += new Telerik.WinControls.UI.CommandCellClickEventHandler(this.MasterTemplate_CommandCellClick);
            // 
            // BudgetConfirmationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Navy;
            this.ClientSize = new System.Drawing.Size(582, 281);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("IRANSans", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BudgetConfirmationForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CloseButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConfirmationDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherDateFromLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumberTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BankTitleLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Panel panel1;

        private Telerik.WinControls.UI.RadGridView ListGridView;
        private Telerik.WinControls.UI.RadTextBox NumberTextBox;
        private Telerik.WinControls.UI.RadLabel BankTitleLabel;
        private Telerik.WinControls.UI.RadDateTimePicker ConfirmationDateTimePicker;
        private Telerik.WinControls.UI.RadLabel SearchByVoucherDateFromLabel;
        private Telerik.WinControls.UI.RadButton SaveButton;
        private System.Windows.Forms.Label BudgetConfirmTitleLabel;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadButton CloseButton;
    }
}
