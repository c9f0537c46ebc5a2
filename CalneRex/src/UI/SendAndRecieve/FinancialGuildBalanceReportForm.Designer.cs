namespace CalneRex.UI.SendAndRecieve
{
    partial class FinancialGuildBalanceReportForm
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            this.label1 = new System.Windows.Forms.Label();
            this.CreditListGridView = new Telerik.WinControls.UI.RadGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CreditAmountLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.DebitAmountLabel = new System.Windows.Forms.Label();
            this.DebitListGridView = new Telerik.WinControls.UI.RadGridView();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.label2 = new System.Windows.Forms.Label();
            this.GuildNameDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            ((System.ComponentModel.ISupportInitialize)(this.CreditListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditListGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DebitListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DebitListGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildNameDropDownList)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightSkyBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("b elm", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(169)))), ((int)(((byte)(223)))));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(953, 115);
            this.label1.TabIndex = 11;
            this.label1.Text = "صورت وضعیت مالی صندوق اصناف";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CreditListGridView
            // 
            this.CreditListGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CreditListGridView.EnableAlternatingRowColor = true;
            this.CreditListGridView.Location = new System.Drawing.Point(3, 34);
            // 
            // 
            // 
            this.CreditListGridView.MasterTemplate.AutoGenerateColumns = false;
            this.CreditListGridView.MasterTemplate.ColumnHeaderHeight = 35;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "ParentID";
            gridViewTextBoxColumn2.HeaderText = "ParentID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "ParentIDColumn";
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "AccountHeaddingsName";
            gridViewTextBoxColumn3.HeaderText = "عنوان حساب";
            gridViewTextBoxColumn3.Name = "NameColumn";
            gridViewTextBoxColumn3.Width = 220;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "credit";
            gridViewTextBoxColumn4.HeaderText = "بستانکار";
            gridViewTextBoxColumn4.Name = "CreditColumn";
            gridViewTextBoxColumn4.Width = 150;
            this.CreditListGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4});
            this.CreditListGridView.MasterTemplate.ShowFilteringRow = false;
            this.CreditListGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.CreditListGridView.Name = "CreditListGridView";
            this.CreditListGridView.Size = new System.Drawing.Size(447, 380);
            this.CreditListGridView.TabIndex = 7;
            this.CreditListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.DebitListGridView_CellFormatting);
            this.CreditListGridView.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.DebitListGridView_RowFormatting);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.CreditAmountLabel);
            this.panel2.Controls.Add(this.CreditListGridView);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(64)))), ((int)(((byte)(98)))));
            this.panel2.Location = new System.Drawing.Point(0, 147);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(3, 34, 3, 3);
            this.panel2.Size = new System.Drawing.Size(453, 437);
            this.panel2.TabIndex = 16;
            // 
            // CreditAmountLabel
            // 
            this.CreditAmountLabel.BackColor = System.Drawing.Color.Transparent;
            this.CreditAmountLabel.Font = new System.Drawing.Font("b elm", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.CreditAmountLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(169)))), ((int)(((byte)(223)))));
            this.CreditAmountLabel.Location = new System.Drawing.Point(3, 3);
            this.CreditAmountLabel.Name = "CreditAmountLabel";
            this.CreditAmountLabel.Size = new System.Drawing.Size(447, 31);
            this.CreditAmountLabel.TabIndex = 8;
            this.CreditAmountLabel.Text = "1354145345292100500878945100001";
            this.CreditAmountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CreditAmountLabel.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(64)))), ((int)(((byte)(98)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Font = new System.Drawing.Font("B yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.panel1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.panel1.Location = new System.Drawing.Point(0, 115);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(2, 469);
            this.panel1.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("b elm", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(64)))), ((int)(((byte)(98)))));
            this.label5.Location = new System.Drawing.Point(538, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 16);
            this.label5.TabIndex = 55;
            this.label5.Text = "حقوقی:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DebitAmountLabel
            // 
            this.DebitAmountLabel.AutoSize = true;
            this.DebitAmountLabel.Font = new System.Drawing.Font("b yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DebitAmountLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(64)))), ((int)(((byte)(98)))));
            this.DebitAmountLabel.Location = new System.Drawing.Point(599, 122);
            this.DebitAmountLabel.Name = "DebitAmountLabel";
            this.DebitAmountLabel.Size = new System.Drawing.Size(17, 16);
            this.DebitAmountLabel.TabIndex = 58;
            this.DebitAmountLabel.Text = "...";
            this.DebitAmountLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.DebitAmountLabel.Visible = false;
            // 
            // DebitListGridView
            // 
            this.DebitListGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DebitListGridView.Location = new System.Drawing.Point(3, 34);
            // 
            // 
            // 
            this.DebitListGridView.MasterTemplate.AutoGenerateColumns = false;
            this.DebitListGridView.MasterTemplate.ColumnHeaderHeight = 35;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "Line";
            gridViewTextBoxColumn5.HeaderText = "#";
            gridViewTextBoxColumn5.Name = "RowNumberColumn";
            gridViewTextBoxColumn5.AllowSort = false;
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn5.Width = 40;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "ParentID";
            gridViewTextBoxColumn6.HeaderText = "ParentID";
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "ParentIDColumn";
            gridViewTextBoxColumn6.Width = 100;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "AccountHeaddingsName";
            gridViewTextBoxColumn7.HeaderText = "عنوان حساب";
            gridViewTextBoxColumn7.Name = "NameColumn";
            gridViewTextBoxColumn7.Width = 220;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "debit";
            gridViewTextBoxColumn8.HeaderText = "بدهکار";
            gridViewTextBoxColumn8.Name = "DebitColumn";
            gridViewTextBoxColumn8.Width = 150;
            this.DebitListGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8});
            this.DebitListGridView.MasterTemplate.ShowFilteringRow = false;
            this.DebitListGridView.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.DebitListGridView.Size = new System.Drawing.Size(4, 380);
            this.DebitListGridView.TabIndex = 7;
            this.DebitListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.DebitListGridView_CellFormatting);
            this.DebitListGridView.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.DebitListGridView_RowFormatting);
            // 
            // panel7
            // 
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(455, 115);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(498, 2);
            this.panel7.TabIndex = 59;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(951, 115);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(2, 469);
            this.panel4.TabIndex = 60;
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 579);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(955, 6);
            this.panel6.TabIndex = 61;
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.AutoSize = true;
            this.ButtonsPanel.Controls.Add(this.HelpBtn);
            this.ButtonsPanel.Controls.Add(this.SearchButton);
            this.ButtonsPanel.Controls.Add(this.radGroupBox1);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Location = new System.Drawing.Point(0, 585);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new System.Drawing.Size(955, 48);
            this.ButtonsPanel.TabIndex = 6;
            // 
            // HelpBtn
            // 
            this.HelpBtn.Image = global::Lorlavo.Properties.Resources.HelpIcon;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.HelpBtn.Location = new System.Drawing.Point(810, 8);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(110, 30);
            this.HelpBtn.TabIndex = 123;
            this.HelpBtn.Text = "         <u>ر</u>اهنما";
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            // 
            // SearchButton
            // 
            this.SearchButton.Image = global::Lorlavo.Properties.Resources.SearchIcon;
            this.SearchButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SearchButton.Location = new System.Drawing.Point(694, 8);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(110, 30);
            this.SearchButton.TabIndex = 122;
            this.SearchButton.Text = "         <u>م</u>شاهده ";
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.radGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGroupBox1.Location = new System.Drawing.Point(350, 0);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(455, 48);
            this.radGroupBox1.TabIndex = 20;
            // 
            // ExitButton
            // 
            this.ExitButton.Image = global::Lorlavo.Properties.Resources.CloseIcon;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Location = new System.Drawing.Point(12, 8);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(110, 30);
            this.ExitButton.TabIndex = 1;
            this.ExitButton.Text = "       <u>ب</u>ستن";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(914, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 14);
            this.label2.TabIndex = 72;
            this.label2.Text = "گروه:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GuildNameDropDownList
            // 
            this.GuildNameDropDownList.AutoSize = false;
            this.GuildNameDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.GuildNameDropDownList.Location = new System.Drawing.Point(753, 48);
            this.GuildNameDropDownList.Name = "GuildNameDropDownList";
            this.GuildNameDropDownList.Size = new System.Drawing.Size(155, 28);
            this.GuildNameDropDownList.TabIndex = 73;
            // 
            // FinancialGuildBalanceReportForm
            // 
            this.AutoSize = false;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(955, 633);
            this.Controls.Add(this.GuildNameDropDownList);
            this.Controls.Add(this.DebitListGridView);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DebitAmountLabel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ButtonsPanel);
            this.Controls.Add(this.panel4);
            this.Name = "FinancialGuildBalanceReportForm";
            this.Text = "صورت وضعیت مالی";
            ((System.ComponentModel.ISupportInitialize)(this.CreditListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditListGridView)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DebitListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DebitListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuildNameDropDownList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadGridView CreditListGridView;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label CreditAmountLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label DebitAmountLabel;
        private Telerik.WinControls.UI.RadGridView DebitListGridView;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadDropDownList GuildNameDropDownList;
        private Telerik.WinControls.UI.RadButton HelpBtn;




    }
}
