namespace CalneRex.UI.Enroll
{
    partial class EnrollReportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton EditButton;
        private Telerik.WinControls.UI.RadButton NewButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadButton DeleteButton;
        private Telerik.WinControls.UI.RadButton EnrollDetailButton;
        private System.Windows.Forms.Panel panel4;
        private Telerik.WinControls.UI.RadGridView EnrollListGridView;
        private Telerik.WinControls.UI.RadButton HelpBtn;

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
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EnrollReportForm));
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.EnrollDetailButton = new Telerik.WinControls.UI.RadButton();
            this.DeleteButton = new Telerik.WinControls.UI.RadButton();
            this.EditButton = new Telerik.WinControls.UI.RadButton();
            this.NewButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.EnrollListGridView = new Telerik.WinControls.UI.RadGridView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnrollDetailButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EnrollListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnrollListGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.HelpBtn);
            this.ButtonsPanel.Controls.Add(this.EnrollDetailButton);
            this.ButtonsPanel.Controls.Add(this.DeleteButton);
            this.ButtonsPanel.Controls.Add(this.EditButton);
            this.ButtonsPanel.Controls.Add(this.NewButton);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Location = new System.Drawing.Point(0, 467);
            this.ButtonsPanel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new System.Drawing.Size(847, 48);
            this.ButtonsPanel.TabIndex = 40;
            ((Telerik.WinControls.VisualElement)(this.ButtonsPanel.GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // HelpBtn
            // 
            this.HelpBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.HelpBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.HelpBtn.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.HelpBtn.Location = new System.Drawing.Point(344, 0);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(40, 48);
            this.HelpBtn.TabIndex = 11;
            this.HelpBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.HelpBtn.Click += new System.EventHandler(this.HelpBtn_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.help;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.HelpBtn.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.RadItem)(this.HelpBtn.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0)).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0)).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)this.HelpBtn.GetChildAt(0).GetChildAt(1).GetChildAt(0)).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.VisualElement)(this.HelpBtn.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // EnrollDetailButton
            // 
            this.EnrollDetailButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EnrollDetailButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.EnrollDetailButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.EnrollDetailButton.Image = global::CalneRex.Properties.Resources.detailEnrol;
            this.EnrollDetailButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.EnrollDetailButton.Location = new System.Drawing.Point(384, 0);
            this.EnrollDetailButton.Name = "EnrollDetailButton";
            this.EnrollDetailButton.Size = new System.Drawing.Size(121, 48);
            this.EnrollDetailButton.TabIndex = 10;
            this.EnrollDetailButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.EnrollDetailButton.Click += new System.EventHandler(this.EnrollDetailButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.EnrollDetailButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.detailEnrol;
            ((Telerik.WinControls.UI.RadButtonElement)(this.EnrollDetailButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.EnrollDetailButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.RadItem)(this.EnrollDetailButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)this.EnrollDetailButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)this.EnrollDetailButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)this.EnrollDetailButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.VisualElement)(this.EnrollDetailButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // DeleteButton
            // 
            this.DeleteButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.DeleteButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.DeleteButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DeleteButton.Image = global::CalneRex.Properties.Resources.deletered;
            this.DeleteButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DeleteButton.Location = new System.Drawing.Point(505, 0);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(94, 48);
            this.DeleteButton.TabIndex = 9;
            this.DeleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.DeleteButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.deletered;
            ((Telerik.WinControls.UI.RadButtonElement)(this.DeleteButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.DeleteButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.RadItem)(this.DeleteButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)this.DeleteButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)this.DeleteButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)this.DeleteButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.VisualElement)(this.DeleteButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // EditButton
            // 
            this.EditButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.EditButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.EditButton.Image = global::CalneRex.Properties.Resources.editEnrol;
            this.EditButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.EditButton.Location = new System.Drawing.Point(599, 0);
            this.EditButton.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.EditButton.Name = "EditButton";
            this.EditButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditButton.Size = new System.Drawing.Size(124, 48);
            this.EditButton.TabIndex = 7;
            this.EditButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.EditButton.Click += new System.EventHandler(this.EditButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.EditButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.editEnrol;
            ((Telerik.WinControls.UI.RadButtonElement)(this.EditButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.EditButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.RadItem)(this.EditButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)this.EditButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).ImageLayout = System.Windows.Forms.ImageLayout.Center;
            ((Telerik.WinControls.Primitives.ImagePrimitive)this.EditButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)this.EditButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)this.EditButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.VisualElement)(this.EditButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // NewButton
            // 
            this.NewButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.NewButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.NewButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.NewButton.Image = global::CalneRex.Properties.Resources.newEnrol;
            this.NewButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.NewButton.Location = new System.Drawing.Point(723, 0);
            this.NewButton.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.NewButton.Name = "NewButton";
            this.NewButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NewButton.Size = new System.Drawing.Size(124, 48);
            this.NewButton.TabIndex = 6;
            this.NewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.NewButton.Click += new System.EventHandler(this.NewButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.NewButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.newEnrol;
            ((Telerik.WinControls.UI.RadButtonElement)(this.NewButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.NewButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.RadItem)(this.NewButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)this.NewButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).ImageLayout = System.Windows.Forms.ImageLayout.Center;
            ((Telerik.WinControls.Primitives.ImagePrimitive)this.NewButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)this.NewButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)this.NewButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.VisualElement)(this.NewButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // ExitButton
            // 
            this.ExitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ExitButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ExitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ExitButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Location = new System.Drawing.Point(4, 3);
            this.ExitButton.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExitButton.Size = new System.Drawing.Size(94, 42);
            this.ExitButton.TabIndex = 4;
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.exit;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.RadItem)(this.ExitButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.VisualElement)(this.ExitButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.EnrollListGridView);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(847, 467);
            this.panel4.TabIndex = 42;
            // 
            // EnrollListGridView
            // 
            this.EnrollListGridView.AutoSizeRows = true;
            this.EnrollListGridView.BackColor = System.Drawing.SystemColors.Control;
            this.EnrollListGridView.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditOnKeystroke;
            this.EnrollListGridView.Cursor = System.Windows.Forms.Cursors.Default;
            this.EnrollListGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EnrollListGridView.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextRow;
            this.EnrollListGridView.Font = new System.Drawing.Font("B Yekan", 10F);
            this.EnrollListGridView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.EnrollListGridView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.EnrollListGridView.Location = new System.Drawing.Point(0, 0);
            this.EnrollListGridView.Margin = new System.Windows.Forms.Padding(3, 14, 3, 14);
            // 
            // EnrollListGridView
            // 
            this.EnrollListGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.EnrollListGridView.MasterTemplate.AllowAddNewRow = false;
            this.EnrollListGridView.MasterTemplate.AllowDeleteRow = false;
            this.EnrollListGridView.MasterTemplate.AllowEditRow = false;
            this.EnrollListGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.EnrollListGridView.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { AllowSort = false, EnableExpressionEditor = false, FieldName = "Line", HeaderText = "#", Name = "RowNumberColumn", ReadOnly = true, TextAlignment = System.Drawing.ContentAlignment.MiddleCenter, Width = 40 });
            this.EnrollListGridView.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { AllowSort = false, EnableExpressionEditor = false, FieldName = "EnrolChequeDate", HeaderText = "تاریخ", IsVisible = false, Name = "EnrolChequeDateColumn", ReadOnly = true, TextAlignment = System.Drawing.ContentAlignment.MiddleCenter, Width = 51 });
            this.EnrollListGridView.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewImageColumn()
            {
                EnableExpressionEditor = false, HeaderText = "وضعیت", Name = "ImageColumn", TextAlignment = System.Drawing.ContentAlignment.MiddleCenter, Width=54});
            this.EnrollListGridView.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { EnableExpressionEditor = false, FieldName = "VoucherNo", HeaderText = "سند", Name = "VoucherNoColumn", ReadOnly = true, TextAlignment = System.Drawing.ContentAlignment.MiddleCenter, Width = 62 });
            this.EnrollListGridView.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { AllowSort = false, EnableExpressionEditor = false, FieldName = "EnrolChequeSerial", HeaderText = "سریال چک", Name = "EnrolChequeSerialColumn", ReadOnly = true, TextAlignment = System.Drawing.ContentAlignment.MiddleRight, Width = 97 });
            this.EnrollListGridView.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { AllowSort = false, EnableExpressionEditor = false, FieldName = "EnrolFromDate", HeaderText = "تاریخ شروع", Name = "FromDateColumn", ReadOnly = true, TextAlignment = System.Drawing.ContentAlignment.MiddleCenter, Width = 104 });
            this.EnrollListGridView.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { EnableExpressionEditor = false, FieldName = "EnrolAmount", HeaderText = "مبلغ", Name = "AmountColumn", ReadOnly = true, TextAlignment = System.Drawing.ContentAlignment.MiddleCenter, Width = 165 });
            this.EnrollListGridView.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { EnableExpressionEditor = false, FieldName = "detailAmount", HeaderText = "سرجمع هزینه ها", Name = "DetailAmountcolumn", TextAlignment = System.Drawing.ContentAlignment.MiddleCenter, Width = 144 });
            this.EnrollListGridView.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { AllowSort = false, EnableExpressionEditor = false, FieldName = "Name", HeaderText = "تنخواه گردان", Name = "NameColumn", ReadOnly = true, TextAlignment = System.Drawing.ContentAlignment.MiddleCenter, Width = 165 });
            this.EnrollListGridView.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { EnableExpressionEditor = false, FieldName = "EnrolID", HeaderText = "column1", IsVisible = false, Name = "IDColumn", ReadOnly = true, Width = 70 });
            this.EnrollListGridView.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { EnableExpressionEditor = false, FieldName = "EnrolFinished", IsVisible = false, Name = "EnrolFinishedColumn", Width = 48 });
            this.EnrollListGridView.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn() { EnableExpressionEditor = false, FieldName = "VerificationStatusLID", IsVisible = false, Name = "VerificationStatusLIDColumn", ReadOnly = true, Width = 42 });
            this.EnrollListGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.EnrollListGridView.MasterTemplate.EnableGrouping = false;
            this.EnrollListGridView.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.EnrollListGridView.Name = "EnrollListGridView";
            this.EnrollListGridView.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.EnterMovesToNextCell;
            this.EnrollListGridView.ReadOnly = true;
            this.EnrollListGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EnrollListGridView.Size = new System.Drawing.Size(845, 465);
            this.EnrollListGridView.StandardTab = true;
            this.EnrollListGridView.TabIndex = 40;
            this.EnrollListGridView.ThemeName = "Office2010Silver";
            this.EnrollListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            this.EnrollListGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.EnrollListGridView_CellDoubleClick);
            this.EnrollListGridView.SortChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.MasterTemplate_SortChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "cm.png");
            this.imageList1.Images.SetKeyName(1, "re.png");
            this.imageList1.Images.SetKeyName(2, "ex.png");
            this.imageList1.Images.SetKeyName(3, "temp.png");
            // 
            // EnrollReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 515);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("IRANSans", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.MinimumSize = new System.Drawing.Size(855, 555);
            this.Name = "EnrollReportForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "لیست تنخواه";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.EnrollReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnrollDetailButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EnrollListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnrollListGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
    }
}
