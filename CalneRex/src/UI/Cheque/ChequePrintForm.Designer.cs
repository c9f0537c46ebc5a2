namespace CalneRex.UI.Cheque
{
    partial class ChequePrintForm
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChequePrintForm));
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.ChequeNoTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.ChequeGridView = new Telerik.WinControls.UI.RadGridView();
            this.ChequePrintStiReport = new Stimulsoft.Report.StiReport();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Nationalcodelabel = new System.Windows.Forms.Label();
            this.PayTolabel = new System.Windows.Forms.Label();
            this.AmountInStringlabel = new System.Windows.Forms.Label();
            this.DateInStringlabel = new System.Windows.Forms.Label();
            this.D1label = new System.Windows.Forms.Label();
            this.D2label = new System.Windows.Forms.Label();
            this.D3label = new System.Windows.Forms.Label();
            this.D5label = new System.Windows.Forms.Label();
            this.D6label = new System.Windows.Forms.Label();
            this.D7label = new System.Windows.Forms.Label();
            this.D4label = new System.Windows.Forms.Label();
            this.D8label = new System.Windows.Forms.Label();
            this.A1label = new System.Windows.Forms.Label();
            this.A2label = new System.Windows.Forms.Label();
            this.A3label = new System.Windows.Forms.Label();
            this.A5label = new System.Windows.Forms.Label();
            this.A6label = new System.Windows.Forms.Label();
            this.A7label = new System.Windows.Forms.Label();
            this.A4label = new System.Windows.Forms.Label();
            this.A9label = new System.Windows.Forms.Label();
            this.A10label = new System.Windows.Forms.Label();
            this.A11label = new System.Windows.Forms.Label();
            this.A8label = new System.Windows.Forms.Label();
            this.A13label = new System.Windows.Forms.Label();
            this.A14label = new System.Windows.Forms.Label();
            this.A15label = new System.Windows.Forms.Label();
            this.A12label = new System.Windows.Forms.Label();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.PrintButton = new Telerik.WinControls.UI.RadButton();
            this.ChequeConfigDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.DetailsAccountHeadingLabel = new Telerik.WinControls.UI.RadLabel();
            this.ChequeConfigAddButton = new Telerik.WinControls.UI.RadButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeNoTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeGridView.MasterTemplate)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeConfigDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsAccountHeadingLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeConfigAddButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.SearchButton);
            this.panel1.Controls.Add(this.ChequeNoTextBox);
            this.panel1.Controls.Add(this.radLabel2);
            this.panel1.Controls.Add(this.ChequeGridView);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(610, 275);
            this.panel1.TabIndex = 0;
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SearchButton.Image = global::CalneRex.Properties.Resources.search2;
            this.SearchButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.SearchButton.Location = new System.Drawing.Point(329, 9);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(36, 31);
            this.SearchButton.TabIndex = 44;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.SearchButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.search2;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SearchButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // ChequeNoTextBox
            // 
            this.ChequeNoTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChequeNoTextBox.Font = new System.Drawing.Font("B Yekan", 10F);
            this.ChequeNoTextBox.Location = new System.Drawing.Point(367, 9);
            this.ChequeNoTextBox.MaxLength = 20;
            this.ChequeNoTextBox.Name = "ChequeNoTextBox";
            this.ChequeNoTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChequeNoTextBox.Size = new System.Drawing.Size(172, 30);
            this.ChequeNoTextBox.TabIndex = 41;
            this.ChequeNoTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ChequeNoTextBox.UseGenericBorderPaint = true;
            // 
            // radLabel2
            // 
            this.radLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel2.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.radLabel2.Location = new System.Drawing.Point(537, 14);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel2.Size = new System.Drawing.Size(61, 23);
            this.radLabel2.TabIndex = 42;
            this.radLabel2.Text = "شماره چک:";
            this.radLabel2.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // ChequeGridView
            // 
            this.ChequeGridView.AutoSizeRows = true;
            this.ChequeGridView.BackColor = System.Drawing.SystemColors.Control;
            this.ChequeGridView.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditOnKeystroke;
            this.ChequeGridView.Cursor = System.Windows.Forms.Cursors.Default;
            this.ChequeGridView.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ChequeGridView.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextRow;
            this.ChequeGridView.Font = new System.Drawing.Font("B Yekan", 10F);
            this.ChequeGridView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChequeGridView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ChequeGridView.Location = new System.Drawing.Point(0, 50);
            // 
            // 
            // 
            this.ChequeGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.ChequeGridView.MasterTemplate.AllowAddNewRow = false;
            this.ChequeGridView.MasterTemplate.AllowDeleteRow = false;
            this.ChequeGridView.MasterTemplate.AllowEditRow = false;
            this.ChequeGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "GuildID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "GuildIdColumn";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 75;
            gridViewTextBoxColumn2.AllowSort = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "Line";
            gridViewTextBoxColumn2.HeaderText = "#";
            gridViewTextBoxColumn2.Name = "RowNumberColumn";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.Width = 26;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "ChequeNo";
            gridViewTextBoxColumn3.HeaderText = "شماره چک";
            gridViewTextBoxColumn3.Name = "ChequeNoColumn";
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 103;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "IssueDate";
            gridViewTextBoxColumn4.HeaderText = "تاریخ سر رسید";
            gridViewTextBoxColumn4.Name = "ChequeIssuDateColumn";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 87;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "PayTo";
            gridViewTextBoxColumn5.HeaderText = "در وجه";
            gridViewTextBoxColumn5.Name = "ChequePayColumn";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 164;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "PaymentReason";
            gridViewTextBoxColumn6.HeaderText = "بابت";
            gridViewTextBoxColumn6.Name = "ChequeReasonColumn";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 115;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "Amount";
            gridViewTextBoxColumn7.HeaderText = "مبلغ";
            gridViewTextBoxColumn7.Name = "ChequeAmountColumn";
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn7.Width = 99;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "nationalcode";
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "nationalcodeColumn";
            gridViewTextBoxColumn8.Width = 46;
            this.ChequeGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8});
            this.ChequeGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.ChequeGridView.MasterTemplate.EnableFiltering = true;
            this.ChequeGridView.MasterTemplate.EnableGrouping = false;
            this.ChequeGridView.MasterTemplate.ShowFilteringRow = false;
            this.ChequeGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.ChequeGridView.Name = "ChequeGridView";
            this.ChequeGridView.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.EnterMovesToNextCell;
            this.ChequeGridView.ReadOnly = true;
            this.ChequeGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChequeGridView.Size = new System.Drawing.Size(610, 225);
            this.ChequeGridView.StandardTab = true;
            this.ChequeGridView.TabIndex = 1;
            this.ChequeGridView.ThemeName = "Office2010Silver";
            this.ChequeGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.ChequeGridView_CellFormatting);
            this.ChequeGridView.Click += new System.EventHandler(this.ChequeGridView_Click);
            // 
            // ChequePrintStiReport
            // 
            this.ChequePrintStiReport.CookieContainer = null;
            this.ChequePrintStiReport.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ChequePrintStiReport.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.ChequePrintStiReport.ReportAlias = "Report";
            this.ChequePrintStiReport.ReportGuid = "23c8636148794636a0a6164d8bc5637e";
            this.ChequePrintStiReport.ReportImage = null;
            this.ChequePrintStiReport.ReportName = "Report";
            this.ChequePrintStiReport.ReportSource = resources.GetString("ChequePrintStiReport.ReportSource");
            this.ChequePrintStiReport.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ChequePrintStiReport.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.ChequePrintStiReport.UseProgressInThread = false;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::CalneRex.Properties.Resources.sayad;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel2.Controls.Add(this.Nationalcodelabel);
            this.panel2.Controls.Add(this.PayTolabel);
            this.panel2.Controls.Add(this.AmountInStringlabel);
            this.panel2.Controls.Add(this.DateInStringlabel);
            this.panel2.Controls.Add(this.D1label);
            this.panel2.Controls.Add(this.D2label);
            this.panel2.Controls.Add(this.D3label);
            this.panel2.Controls.Add(this.D5label);
            this.panel2.Controls.Add(this.D6label);
            this.panel2.Controls.Add(this.D7label);
            this.panel2.Controls.Add(this.D4label);
            this.panel2.Controls.Add(this.D8label);
            this.panel2.Controls.Add(this.A1label);
            this.panel2.Controls.Add(this.A2label);
            this.panel2.Controls.Add(this.A3label);
            this.panel2.Controls.Add(this.A5label);
            this.panel2.Controls.Add(this.A6label);
            this.panel2.Controls.Add(this.A7label);
            this.panel2.Controls.Add(this.A4label);
            this.panel2.Controls.Add(this.A9label);
            this.panel2.Controls.Add(this.A10label);
            this.panel2.Controls.Add(this.A11label);
            this.panel2.Controls.Add(this.A8label);
            this.panel2.Controls.Add(this.A13label);
            this.panel2.Controls.Add(this.A14label);
            this.panel2.Controls.Add(this.A15label);
            this.panel2.Controls.Add(this.A12label);
            this.panel2.Location = new System.Drawing.Point(12, 281);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(473, 234);
            this.panel2.TabIndex = 1;
            // 
            // Nationalcodelabel
            // 
            this.Nationalcodelabel.BackColor = System.Drawing.Color.Transparent;
            this.Nationalcodelabel.Font = new System.Drawing.Font("B Nazanin", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Nationalcodelabel.ForeColor = System.Drawing.Color.BlueViolet;
            this.Nationalcodelabel.Location = new System.Drawing.Point(108, 102);
            this.Nationalcodelabel.Name = "Nationalcodelabel";
            this.Nationalcodelabel.Size = new System.Drawing.Size(104, 23);
            this.Nationalcodelabel.TabIndex = 26;
            this.Nationalcodelabel.Text = " ";
            this.Nationalcodelabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PayTolabel
            // 
            this.PayTolabel.BackColor = System.Drawing.Color.Transparent;
            this.PayTolabel.Font = new System.Drawing.Font("B Nazanin", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PayTolabel.ForeColor = System.Drawing.Color.Maroon;
            this.PayTolabel.Location = new System.Drawing.Point(260, 103);
            this.PayTolabel.Name = "PayTolabel";
            this.PayTolabel.Size = new System.Drawing.Size(172, 23);
            this.PayTolabel.TabIndex = 25;
            this.PayTolabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AmountInStringlabel
            // 
            this.AmountInStringlabel.BackColor = System.Drawing.Color.Transparent;
            this.AmountInStringlabel.Font = new System.Drawing.Font("B Nazanin", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.AmountInStringlabel.ForeColor = System.Drawing.Color.Green;
            this.AmountInStringlabel.Location = new System.Drawing.Point(55, 74);
            this.AmountInStringlabel.Name = "AmountInStringlabel";
            this.AmountInStringlabel.Size = new System.Drawing.Size(297, 23);
            this.AmountInStringlabel.TabIndex = 24;
            this.AmountInStringlabel.Text = " ";
            this.AmountInStringlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DateInStringlabel
            // 
            this.DateInStringlabel.BackColor = System.Drawing.Color.Transparent;
            this.DateInStringlabel.Font = new System.Drawing.Font("B Nazanin", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DateInStringlabel.ForeColor = System.Drawing.Color.Red;
            this.DateInStringlabel.Location = new System.Drawing.Point(215, 43);
            this.DateInStringlabel.Name = "DateInStringlabel";
            this.DateInStringlabel.Size = new System.Drawing.Size(172, 23);
            this.DateInStringlabel.TabIndex = 23;
            this.DateInStringlabel.Text = " ";
            this.DateInStringlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // D1label
            // 
            this.D1label.BackColor = System.Drawing.Color.Transparent;
            this.D1label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D1label.Location = new System.Drawing.Point(388, 25);
            this.D1label.Name = "D1label";
            this.D1label.Size = new System.Drawing.Size(13, 23);
            this.D1label.TabIndex = 22;
            this.D1label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // D2label
            // 
            this.D2label.BackColor = System.Drawing.Color.Transparent;
            this.D2label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D2label.Location = new System.Drawing.Point(383, 25);
            this.D2label.Name = "D2label";
            this.D2label.Size = new System.Drawing.Size(12, 23);
            this.D2label.TabIndex = 21;
            this.D2label.Text = " ";
            this.D2label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // D3label
            // 
            this.D3label.BackColor = System.Drawing.Color.Transparent;
            this.D3label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D3label.Location = new System.Drawing.Point(366, 25);
            this.D3label.Name = "D3label";
            this.D3label.Size = new System.Drawing.Size(13, 23);
            this.D3label.TabIndex = 20;
            this.D3label.Text = " ";
            this.D3label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // D5label
            // 
            this.D5label.BackColor = System.Drawing.Color.Transparent;
            this.D5label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D5label.Location = new System.Drawing.Point(343, 25);
            this.D5label.Name = "D5label";
            this.D5label.Size = new System.Drawing.Size(13, 23);
            this.D5label.TabIndex = 18;
            this.D5label.Text = " ";
            this.D5label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // D6label
            // 
            this.D6label.BackColor = System.Drawing.Color.Transparent;
            this.D6label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D6label.Location = new System.Drawing.Point(337, 25);
            this.D6label.Name = "D6label";
            this.D6label.Size = new System.Drawing.Size(12, 23);
            this.D6label.TabIndex = 17;
            this.D6label.Text = " ";
            this.D6label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // D7label
            // 
            this.D7label.BackColor = System.Drawing.Color.Transparent;
            this.D7label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D7label.Location = new System.Drawing.Point(322, 25);
            this.D7label.Name = "D7label";
            this.D7label.Size = new System.Drawing.Size(13, 23);
            this.D7label.TabIndex = 16;
            this.D7label.Text = " ";
            this.D7label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // D4label
            // 
            this.D4label.BackColor = System.Drawing.Color.Transparent;
            this.D4label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D4label.Location = new System.Drawing.Point(360, 25);
            this.D4label.Name = "D4label";
            this.D4label.Size = new System.Drawing.Size(12, 23);
            this.D4label.TabIndex = 19;
            this.D4label.Text = " ";
            this.D4label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // D8label
            // 
            this.D8label.BackColor = System.Drawing.Color.Transparent;
            this.D8label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.D8label.Location = new System.Drawing.Point(313, 25);
            this.D8label.Name = "D8label";
            this.D8label.Size = new System.Drawing.Size(12, 23);
            this.D8label.TabIndex = 15;
            this.D8label.Text = " ";
            this.D8label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // A1label
            // 
            this.A1label.BackColor = System.Drawing.Color.Transparent;
            this.A1label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.A1label.Location = new System.Drawing.Point(193, 150);
            this.A1label.Name = "A1label";
            this.A1label.Size = new System.Drawing.Size(13, 23);
            this.A1label.TabIndex = 14;
            this.A1label.Text = " ";
            this.A1label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // A2label
            // 
            this.A2label.BackColor = System.Drawing.Color.Transparent;
            this.A2label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.A2label.Location = new System.Drawing.Point(187, 150);
            this.A2label.Name = "A2label";
            this.A2label.Size = new System.Drawing.Size(12, 23);
            this.A2label.TabIndex = 13;
            this.A2label.Text = " ";
            this.A2label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // A3label
            // 
            this.A3label.BackColor = System.Drawing.Color.Transparent;
            this.A3label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.A3label.Location = new System.Drawing.Point(171, 150);
            this.A3label.Name = "A3label";
            this.A3label.Size = new System.Drawing.Size(13, 23);
            this.A3label.TabIndex = 12;
            this.A3label.Text = " ";
            this.A3label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // A5label
            // 
            this.A5label.BackColor = System.Drawing.Color.Transparent;
            this.A5label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.A5label.Location = new System.Drawing.Point(147, 150);
            this.A5label.Name = "A5label";
            this.A5label.Size = new System.Drawing.Size(13, 23);
            this.A5label.TabIndex = 10;
            this.A5label.Text = " ";
            this.A5label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // A6label
            // 
            this.A6label.BackColor = System.Drawing.Color.Transparent;
            this.A6label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.A6label.Location = new System.Drawing.Point(141, 150);
            this.A6label.Name = "A6label";
            this.A6label.Size = new System.Drawing.Size(12, 23);
            this.A6label.TabIndex = 9;
            this.A6label.Text = " ";
            this.A6label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // A7label
            // 
            this.A7label.BackColor = System.Drawing.Color.Transparent;
            this.A7label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.A7label.Location = new System.Drawing.Point(125, 150);
            this.A7label.Name = "A7label";
            this.A7label.Size = new System.Drawing.Size(13, 23);
            this.A7label.TabIndex = 8;
            this.A7label.Text = " ";
            this.A7label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // A4label
            // 
            this.A4label.BackColor = System.Drawing.Color.Transparent;
            this.A4label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.A4label.Location = new System.Drawing.Point(165, 150);
            this.A4label.Name = "A4label";
            this.A4label.Size = new System.Drawing.Size(12, 23);
            this.A4label.TabIndex = 11;
            this.A4label.Text = " ";
            this.A4label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // A9label
            // 
            this.A9label.BackColor = System.Drawing.Color.Transparent;
            this.A9label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.A9label.Location = new System.Drawing.Point(102, 150);
            this.A9label.Name = "A9label";
            this.A9label.Size = new System.Drawing.Size(13, 23);
            this.A9label.TabIndex = 8;
            this.A9label.Text = " ";
            this.A9label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // A10label
            // 
            this.A10label.BackColor = System.Drawing.Color.Transparent;
            this.A10label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.A10label.Location = new System.Drawing.Point(95, 150);
            this.A10label.Name = "A10label";
            this.A10label.Size = new System.Drawing.Size(12, 23);
            this.A10label.TabIndex = 9;
            this.A10label.Text = " ";
            this.A10label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // A11label
            // 
            this.A11label.BackColor = System.Drawing.Color.Transparent;
            this.A11label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.A11label.Location = new System.Drawing.Point(79, 150);
            this.A11label.Name = "A11label";
            this.A11label.Size = new System.Drawing.Size(13, 23);
            this.A11label.TabIndex = 4;
            this.A11label.Text = " ";
            this.A11label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // A8label
            // 
            this.A8label.BackColor = System.Drawing.Color.Transparent;
            this.A8label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.A8label.Location = new System.Drawing.Point(118, 150);
            this.A8label.Name = "A8label";
            this.A8label.Size = new System.Drawing.Size(12, 23);
            this.A8label.TabIndex = 7;
            this.A8label.Text = " ";
            this.A8label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // A13label
            // 
            this.A13label.BackColor = System.Drawing.Color.Transparent;
            this.A13label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.A13label.Location = new System.Drawing.Point(56, 150);
            this.A13label.Name = "A13label";
            this.A13label.Size = new System.Drawing.Size(13, 23);
            this.A13label.TabIndex = 2;
            this.A13label.Text = " ";
            this.A13label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // A14label
            // 
            this.A14label.BackColor = System.Drawing.Color.Transparent;
            this.A14label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.A14label.Location = new System.Drawing.Point(50, 150);
            this.A14label.Name = "A14label";
            this.A14label.Size = new System.Drawing.Size(12, 23);
            this.A14label.TabIndex = 1;
            this.A14label.Text = " ";
            this.A14label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // A15label
            // 
            this.A15label.BackColor = System.Drawing.Color.Transparent;
            this.A15label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.A15label.Location = new System.Drawing.Point(33, 150);
            this.A15label.Name = "A15label";
            this.A15label.Size = new System.Drawing.Size(13, 23);
            this.A15label.TabIndex = 0;
            this.A15label.Text = " ";
            this.A15label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // A12label
            // 
            this.A12label.BackColor = System.Drawing.Color.Transparent;
            this.A12label.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.A12label.Location = new System.Drawing.Point(73, 150);
            this.A12label.Name = "A12label";
            this.A12label.Size = new System.Drawing.Size(12, 23);
            this.A12label.TabIndex = 3;
            this.A12label.Text = " ";
            this.A12label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CancelButton
            // 
            this.CancelButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CancelButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CancelButton.Image = global::CalneRex.Properties.Resources.Enseraf;
            this.CancelButton.Location = new System.Drawing.Point(0, 0);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CancelButton.Size = new System.Drawing.Size(94, 46);
            this.CancelButton.TabIndex = 111;
            this.CancelButton.TabStop = false;
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Enseraf;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.HelpBtn);
            this.panel3.Controls.Add(this.PrintButton);
            this.panel3.Controls.Add(this.ChequeConfigDropDownList);
            this.panel3.Controls.Add(this.CancelButton);
            this.panel3.Controls.Add(this.DetailsAccountHeadingLabel);
            this.panel3.Controls.Add(this.ChequeConfigAddButton);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 527);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(610, 48);
            this.panel3.TabIndex = 112;
            // 
            // HelpBtn
            // 
            this.HelpBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.HelpBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.HelpBtn.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.HelpBtn.Location = new System.Drawing.Point(188, 0);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(40, 46);
            this.HelpBtn.TabIndex = 114;
            this.HelpBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.help;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.HelpBtn.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // PrintButton
            // 
            this.PrintButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.PrintButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.PrintButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PrintButton.Image = global::CalneRex.Properties.Resources.print2;
            this.PrintButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PrintButton.Location = new System.Drawing.Point(94, 0);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PrintButton.Size = new System.Drawing.Size(94, 46);
            this.PrintButton.TabIndex = 113;
            this.PrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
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
            // ChequeConfigDropDownList
            // 
            this.ChequeConfigDropDownList.AllowShowFocusCues = true;
            this.ChequeConfigDropDownList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChequeConfigDropDownList.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ChequeConfigDropDownList.AutoSize = false;
            this.ChequeConfigDropDownList.Font = new System.Drawing.Font("B Yekan", 9.75F);
            radListDataItem1.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem1.Text = "مرد";
            radListDataItem2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem2.Text = "زن";
            this.ChequeConfigDropDownList.Items.Add(radListDataItem1);
            this.ChequeConfigDropDownList.Items.Add(radListDataItem2);
            this.ChequeConfigDropDownList.Location = new System.Drawing.Point(288, 6);
            this.ChequeConfigDropDownList.Name = "ChequeConfigDropDownList";
            this.ChequeConfigDropDownList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChequeConfigDropDownList.Size = new System.Drawing.Size(227, 29);
            this.ChequeConfigDropDownList.TabIndex = 24;
            this.ChequeConfigDropDownList.ThemeName = "Office2010Silver";
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.ChequeConfigDropDownList.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.ChequeConfigDropDownList.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ChequeConfigDropDownList.GetChildAt(0).GetChildAt(0))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            ((Telerik.WinControls.UI.RadDropDownListEditableAreaElement)(this.ChequeConfigDropDownList.GetChildAt(0).GetChildAt(2).GetChildAt(0))).DrawText = false;
            ((Telerik.WinControls.UI.RadDropDownTextBoxElement)(this.ChequeConfigDropDownList.GetChildAt(0).GetChildAt(2).GetChildAt(0).GetChildAt(0))).Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // DetailsAccountHeadingLabel
            // 
            this.DetailsAccountHeadingLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailsAccountHeadingLabel.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.DetailsAccountHeadingLabel.Location = new System.Drawing.Point(514, 10);
            this.DetailsAccountHeadingLabel.Name = "DetailsAccountHeadingLabel";
            this.DetailsAccountHeadingLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DetailsAccountHeadingLabel.Size = new System.Drawing.Size(95, 23);
            this.DetailsAccountHeadingLabel.TabIndex = 23;
            this.DetailsAccountHeadingLabel.Text = "تنظیمات چاپ چک:";
            this.DetailsAccountHeadingLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // ChequeConfigAddButton
            // 
            this.ChequeConfigAddButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ChequeConfigAddButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ChequeConfigAddButton.Image = global::CalneRex.Properties.Resources.add;
            this.ChequeConfigAddButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ChequeConfigAddButton.Location = new System.Drawing.Point(258, 6);
            this.ChequeConfigAddButton.Name = "ChequeConfigAddButton";
            this.ChequeConfigAddButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ChequeConfigAddButton.Size = new System.Drawing.Size(28, 29);
            this.ChequeConfigAddButton.TabIndex = 25;
            this.ChequeConfigAddButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ChequeConfigAddButton.Click += new System.EventHandler(this.ChequeConfigAddButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ChequeConfigAddButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.add;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ChequeConfigAddButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ChequeConfigAddButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ChequeConfigAddButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ChequeConfigAddButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.SizeToFit;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ChequeConfigAddButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(16, 16);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ChequeConfigAddButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(16, 16);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ChequeConfigAddButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // ChequePrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 578);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("IRANSans", 8.25F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(624, 569);
            this.Name = "ChequePrintForm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "لیست چک های پرداختی";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.ChequePrintForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeNoTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeGridView)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeConfigDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsAccountHeadingLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChequeConfigAddButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label A1label;
        private System.Windows.Forms.Label A2label;
        private System.Windows.Forms.Label A3label;
        private System.Windows.Forms.Label A5label;
        private System.Windows.Forms.Label A6label;
        private System.Windows.Forms.Label A7label;
        private System.Windows.Forms.Label A4label;
        private System.Windows.Forms.Label A9label;
        private System.Windows.Forms.Label A10label;
        private System.Windows.Forms.Label A11label;
        private System.Windows.Forms.Label A8label;
        private System.Windows.Forms.Label A13label;
        private System.Windows.Forms.Label A14label;
        private System.Windows.Forms.Label A15label;
        private System.Windows.Forms.Label A12label;
        private Stimulsoft.Report.StiReport ChequePrintStiReport;
        private System.Windows.Forms.Label Nationalcodelabel;
        private System.Windows.Forms.Label PayTolabel;
        private System.Windows.Forms.Label AmountInStringlabel;
        private System.Windows.Forms.Label DateInStringlabel;
        private System.Windows.Forms.Label D1label;
        private System.Windows.Forms.Label D2label;
        private System.Windows.Forms.Label D3label;
        private System.Windows.Forms.Label D5label;
        private System.Windows.Forms.Label D6label;
        private System.Windows.Forms.Label D7label;
        private System.Windows.Forms.Label D4label;
        private System.Windows.Forms.Label D8label;
        private Telerik.WinControls.UI.RadGridView ChequeGridView;
        private Telerik.WinControls.UI.RadTextBox ChequeNoTextBox;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private Telerik.WinControls.UI.RadButton CancelButton;
        private System.Windows.Forms.Panel panel3;
        private Telerik.WinControls.UI.RadLabel DetailsAccountHeadingLabel;
        private Telerik.WinControls.UI.RadButton ChequeConfigAddButton;
        private Telerik.WinControls.UI.RadDropDownList ChequeConfigDropDownList;
        private Telerik.WinControls.UI.RadButton HelpBtn;
        private Telerik.WinControls.UI.RadButton PrintButton;
    }
}
