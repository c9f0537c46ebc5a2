namespace CalneRex.UI
{
    partial class CostDetailBudgetForm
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostDetailBudgetForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.CostDetailListGridView = new Telerik.WinControls.UI.RadGridView();
            this.AccountNameLabel = new System.Windows.Forms.Label();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.AccountDescLabel = new System.Windows.Forms.Label();
            this.PrintButton = new Telerik.WinControls.UI.RadButton();
            this.label5 = new System.Windows.Forms.Label();
            this.CostCoulmnSumLabel = new System.Windows.Forms.Label();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            this.OkButton = new Telerik.WinControls.UI.RadButton();
            this.DetailBudgetStiReport = new Stimulsoft.Report.StiReport();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CostDetailListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostDetailListGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Maroon;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.CostDetailListGridView);
            this.panel1.Controls.Add(this.AccountNameLabel);
            this.panel1.Controls.Add(this.ButtonsPanel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(597, 429);
            this.panel1.TabIndex = 0;
            // 
            // CostDetailListGridView
            // 
            this.CostDetailListGridView.AutoSizeRows = true;
            this.CostDetailListGridView.BackColor = System.Drawing.SystemColors.Control;
            this.CostDetailListGridView.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditOnKeystroke;
            this.CostDetailListGridView.Cursor = System.Windows.Forms.Cursors.Default;
            this.CostDetailListGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CostDetailListGridView.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextCell;
            this.CostDetailListGridView.Font = new System.Drawing.Font("B Yekan", 10F);
            this.CostDetailListGridView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CostDetailListGridView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CostDetailListGridView.Location = new System.Drawing.Point(0, 33);
            this.CostDetailListGridView.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            // 
            // 
            // 
            this.CostDetailListGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.CostDetailListGridView.MasterTemplate.AllowAddNewRow = false;
            this.CostDetailListGridView.MasterTemplate.AllowDeleteRow = false;
            this.CostDetailListGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 43;
            gridViewTextBoxColumn2.AllowSort = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "Name";
            gridViewTextBoxColumn2.HeaderText = "شرح هزینه";
            gridViewTextBoxColumn2.Name = "NameColumn";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 217;
            gridViewTextBoxColumn3.AllowSort = false;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Count";
            gridViewTextBoxColumn3.HeaderText = "تعداد ";
            gridViewTextBoxColumn3.Name = "CountColumn";
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 99;
            gridViewTextBoxColumn4.AllowSort = false;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "MonthlyAmount";
            gridViewTextBoxColumn4.HeaderText = "ماهیانه";
            gridViewTextBoxColumn4.Name = "AmountMonthColumn";
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 94;
            gridViewTextBoxColumn5.AllowSort = false;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "YearlyAmount";
            gridViewTextBoxColumn5.HeaderText = "سالانه";
            gridViewTextBoxColumn5.Name = "AmountYearColumn";
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn5.Width = 125;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "AccountHeaddingsID";
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "IDColumn";
            gridViewTextBoxColumn6.Width = 45;
            this.CostDetailListGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6});
            this.CostDetailListGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.CostDetailListGridView.MasterTemplate.EnableFiltering = true;
            this.CostDetailListGridView.MasterTemplate.EnableGrouping = false;
            this.CostDetailListGridView.MasterTemplate.ShowFilteringRow = false;
            this.CostDetailListGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.CostDetailListGridView.Name = "CostDetailListGridView";
            this.CostDetailListGridView.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.EnterMovesToNextCell;
            this.CostDetailListGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CostDetailListGridView.Size = new System.Drawing.Size(595, 327);
            this.CostDetailListGridView.StandardTab = true;
            this.CostDetailListGridView.TabIndex = 24;
            this.CostDetailListGridView.ThemeName = "Office2010Silver";
            this.CostDetailListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            this.CostDetailListGridView.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.CostDetailListGridView_CellBeginEdit);
            this.CostDetailListGridView.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.CostDetailListGridView_CellEditorInitialized);
            this.CostDetailListGridView.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.CostDetailListGridView_CellEndEdit);
            this.CostDetailListGridView.Click += new System.EventHandler(this.CostDetailListGridView_Click);
            // 
            // AccountNameLabel
            // 
            this.AccountNameLabel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.AccountNameLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AccountNameLabel.Font = new System.Drawing.Font("IRANSans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.AccountNameLabel.ForeColor = System.Drawing.Color.Navy;
            this.AccountNameLabel.Location = new System.Drawing.Point(0, 0);
            this.AccountNameLabel.Name = "AccountNameLabel";
            this.AccountNameLabel.Size = new System.Drawing.Size(595, 33);
            this.AccountNameLabel.TabIndex = 23;
            this.AccountNameLabel.Text = "هزینه حقوق کارمندان";
            this.AccountNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ButtonsPanel.Controls.Add(this.AccountDescLabel);
            this.ButtonsPanel.Controls.Add(this.PrintButton);
            this.ButtonsPanel.Controls.Add(this.label5);
            this.ButtonsPanel.Controls.Add(this.CostCoulmnSumLabel);
            this.ButtonsPanel.Controls.Add(this.CancelButton);
            this.ButtonsPanel.Controls.Add(this.OkButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Location = new System.Drawing.Point(0, 360);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new System.Drawing.Size(595, 67);
            this.ButtonsPanel.TabIndex = 6;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ButtonsPanel.GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(33, 34, 35);
            // 
            // AccountDescLabel
            // 
            this.AccountDescLabel.Font = new System.Drawing.Font("IRANSans", 8F, System.Drawing.FontStyle.Bold);
            this.AccountDescLabel.ForeColor = System.Drawing.Color.Maroon;
            this.AccountDescLabel.Location = new System.Drawing.Point(72, 1);
            this.AccountDescLabel.Name = "AccountDescLabel";
            this.AccountDescLabel.Size = new System.Drawing.Size(517, 16);
            this.AccountDescLabel.TabIndex = 33;
            this.AccountDescLabel.Text = "عدد محاسبه شده در ستون سالیانه از ضرب ستون ماهیانه در عدد 12 (یک سال) به دست می آید.";
            // 
            // PrintButton
            // 
            this.PrintButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.PrintButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.PrintButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.PrintButton.Image = global::CalneRex.Properties.Resources.print;
            this.PrintButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PrintButton.Location = new System.Drawing.Point(402, 21);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(94, 42);
            this.PrintButton.TabIndex = 32;
            this.PrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.print;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("IRANSans", 9.5F);
            this.label5.Location = new System.Drawing.Point(162, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 22);
            this.label5.TabIndex = 31;
            this.label5.Text = "جمع کل »»";
            // 
            // CostCoulmnSumLabel
            // 
            this.CostCoulmnSumLabel.Font = new System.Drawing.Font("B Yekan", 15F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 178);
            this.CostCoulmnSumLabel.ForeColor = System.Drawing.Color.Navy;
            this.CostCoulmnSumLabel.Location = new System.Drawing.Point(4, 26);
            this.CostCoulmnSumLabel.Name = "CostCoulmnSumLabel";
            this.CostCoulmnSumLabel.Size = new System.Drawing.Size(152, 37);
            this.CostCoulmnSumLabel.TabIndex = 30;
            this.CostCoulmnSumLabel.Text = "0";
            this.CostCoulmnSumLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.CancelButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.CancelButton.Image = global::CalneRex.Properties.Resources.Enseraf;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Location = new System.Drawing.Point(307, 21);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(94, 42);
            this.CancelButton.TabIndex = 6;
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Enseraf;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // OkButton
            // 
            this.OkButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.OkButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.OkButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.OkButton.Image = global::CalneRex.Properties.Resources.save;
            this.OkButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.OkButton.Location = new System.Drawing.Point(497, 21);
            this.OkButton.Name = "OkButton";
            this.OkButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OkButton.Size = new System.Drawing.Size(94, 42);
            this.OkButton.TabIndex = 4;
            this.OkButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.OkButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.save;
            ((Telerik.WinControls.UI.RadButtonElement)(this.OkButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.OkButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.OkButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.OkButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.OkButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.OkButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.OkButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // DetailBudgetStiReport
            // 
            this.DetailBudgetStiReport.CookieContainer = null;
            this.DetailBudgetStiReport.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.DetailBudgetStiReport.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.DetailBudgetStiReport.ReportAlias = "Report";
            this.DetailBudgetStiReport.ReportGuid = "74fe572f271747bcbefda08304153940";
            this.DetailBudgetStiReport.ReportImage = null;
            this.DetailBudgetStiReport.ReportName = "Report";
            this.DetailBudgetStiReport.ReportSource = resources.GetString("DetailBudgetStiReport.ReportSource");
            this.DetailBudgetStiReport.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.DetailBudgetStiReport.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.DetailBudgetStiReport.UseProgressInThread = false;
            // 
            // CostDetailBudgetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Maroon;
            this.ClientSize = new System.Drawing.Size(597, 429);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.Maroon;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(605, 463);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(605, 463);
            this.Name = "CostDetailBudgetForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.MaxSize = new System.Drawing.Size(605, 463);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "هزینه حقوق کارمندان";
            this.ThemeName = "Office2010Silver";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CostDetailBudgetForm_FormClosing);
            this.Load += new System.EventHandler(this.CostDetailBudgetForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CostDetailBudgetForm_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CostDetailBudgetForm_KeyPress);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CostDetailListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostDetailListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton OkButton;
        private new Telerik.WinControls.UI.RadButton CancelButton;
        private System.Windows.Forms.Label AccountNameLabel;
        private Telerik.WinControls.UI.RadGridView CostDetailListGridView;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label CostCoulmnSumLabel;
        private Telerik.WinControls.UI.RadButton PrintButton;
        private Stimulsoft.Report.StiReport DetailBudgetStiReport;
        private System.Windows.Forms.Label AccountDescLabel;
    }
}
