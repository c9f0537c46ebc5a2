namespace CalneRex.UI.Salary
{
    partial class SalaryPaymentReportForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalaryPaymentReportForm));
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.CopyButton = new Telerik.WinControls.UI.RadButton();
            this.IdentifierVoucherButton = new Telerik.WinControls.UI.RadButton();
            this.PrintButton = new Telerik.WinControls.UI.RadButton();
            this.ExcellExportButton = new Telerik.WinControls.UI.RadButton();
            this.DeleteButton = new Telerik.WinControls.UI.RadButton();
            this.EditButton = new Telerik.WinControls.UI.RadButton();
            this.NewButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.FilterPanel = new Telerik.WinControls.UI.RadPanel();
            this.ToDateSetNowButton = new Telerik.WinControls.UI.RadButton();
            this.ToDateClearDateButton = new Telerik.WinControls.UI.RadButton();
            this.ToDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.FromDateTimePicker = new Telerik.WinControls.UI.RadDateTimePicker();
            this.SearchByVoucherDateFromLabel = new Telerik.WinControls.UI.RadLabel();
            this.SaerchByVoucherDateToLabel = new Telerik.WinControls.UI.RadLabel();
            this.NameTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.SearchButton = new Telerik.WinControls.UI.RadButton();
            this.SearchByVoucherItemDescriptionLabel = new Telerik.WinControls.UI.RadLabel();
            this.PersonSlipStiReport = new Stimulsoft.Report.StiReport();
            this.ExcellprogressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.PaymentListGridView = new Telerik.WinControls.UI.RadGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.insertMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.excellMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voucherMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CopyButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdentifierVoucherButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterPanel)).BeginInit();
            this.FilterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateSetNowButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateClearDateButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherDateFromLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaerchByVoucherDateToLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherItemDescriptionLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentListGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentListGridView.MasterTemplate)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.HelpBtn);
            this.ButtonsPanel.Controls.Add(this.CopyButton);
            this.ButtonsPanel.Controls.Add(this.IdentifierVoucherButton);
            this.ButtonsPanel.Controls.Add(this.PrintButton);
            this.ButtonsPanel.Controls.Add(this.ExcellExportButton);
            this.ButtonsPanel.Controls.Add(this.DeleteButton);
            this.ButtonsPanel.Controls.Add(this.EditButton);
            this.ButtonsPanel.Controls.Add(this.NewButton);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Location = new System.Drawing.Point(0, 601);
            this.ButtonsPanel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Size = new System.Drawing.Size(1000, 49);
            this.ButtonsPanel.TabIndex = 50;
            this.ButtonsPanel.TabStop = false;
            // 
            // HelpBtn
            // 
            this.HelpBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.HelpBtn.Dock = System.Windows.Forms.DockStyle.Right;
            this.HelpBtn.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.HelpBtn.Location = new System.Drawing.Point(245, 3);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(45, 43);
            this.HelpBtn.TabIndex = 493;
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
            // CopyButton
            // 
            this.CopyButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CopyButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.CopyButton.Font = new System.Drawing.Font("Vazir FD", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CopyButton.ForeColor = System.Drawing.Color.Black;
            this.CopyButton.Image = global::CalneRex.Properties.Resources.imgsmallcopy2;
            this.CopyButton.ImageAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.CopyButton.Location = new System.Drawing.Point(290, 3);
            this.CopyButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.CopyButton.Name = "CopyButton";
            this.CopyButton.Padding = new System.Windows.Forms.Padding(15, 0, 0, 8);
            this.CopyButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CopyButton.Size = new System.Drawing.Size(112, 43);
            this.CopyButton.TabIndex = 121;
            this.CopyButton.Text = "کپی حقوق";
            this.CopyButton.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.CopyButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.CopyButton.Click += new System.EventHandler(this.CopyButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.CopyButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.imgsmallcopy2;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CopyButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CopyButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.BottomRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CopyButton.GetChildAt(0))).TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CopyButton.GetChildAt(0))).Text = "کپی حقوق";
            ((Telerik.WinControls.UI.RadButtonElement)(this.CopyButton.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(15, 0, 0, 8);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CopyButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CopyButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CopyButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).AutoSize = true;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CopyButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.Auto;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CopyButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).FitToSizeMode = Telerik.WinControls.RadFitToSizeMode.FitToParentPadding;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CopyButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CopyButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            // 
            // IdentifierVoucherButton
            // 
            this.IdentifierVoucherButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.IdentifierVoucherButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.IdentifierVoucherButton.Font = new System.Drawing.Font("Vazir FD", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.IdentifierVoucherButton.ForeColor = System.Drawing.Color.Black;
            this.IdentifierVoucherButton.Image = global::CalneRex.Properties.Resources.identifierVoucherPic;
            this.IdentifierVoucherButton.ImageAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.IdentifierVoucherButton.Location = new System.Drawing.Point(402, 3);
            this.IdentifierVoucherButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.IdentifierVoucherButton.Name = "IdentifierVoucherButton";
            this.IdentifierVoucherButton.Padding = new System.Windows.Forms.Padding(15, 0, 0, 8);
            this.IdentifierVoucherButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.IdentifierVoucherButton.Size = new System.Drawing.Size(164, 43);
            this.IdentifierVoucherButton.TabIndex = 120;
            this.IdentifierVoucherButton.Text = "صدور سند(شناسایی)";
            this.IdentifierVoucherButton.TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.IdentifierVoucherButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.IdentifierVoucherButton.Click += new System.EventHandler(this.IdentifierVoucherButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.IdentifierVoucherButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.identifierVoucherPic;
            ((Telerik.WinControls.UI.RadButtonElement)(this.IdentifierVoucherButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.IdentifierVoucherButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.BottomRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.IdentifierVoucherButton.GetChildAt(0))).TextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.IdentifierVoucherButton.GetChildAt(0))).Text = "صدور سند(شناسایی)";
            ((Telerik.WinControls.UI.RadButtonElement)(this.IdentifierVoucherButton.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(15, 0, 0, 8);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.IdentifierVoucherButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.IdentifierVoucherButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.IdentifierVoucherButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).AutoSize = true;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.IdentifierVoucherButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.Auto;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.IdentifierVoucherButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).FitToSizeMode = Telerik.WinControls.RadFitToSizeMode.FitToParentPadding;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.IdentifierVoucherButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.IdentifierVoucherButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            // 
            // PrintButton
            // 
            this.PrintButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.PrintButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.PrintButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PrintButton.Image = global::CalneRex.Properties.Resources.print2;
            this.PrintButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.PrintButton.Location = new System.Drawing.Point(566, 3);
            this.PrintButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Padding = new System.Windows.Forms.Padding(5, 0, 0, 4);
            this.PrintButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PrintButton.Size = new System.Drawing.Size(106, 43);
            this.PrintButton.TabIndex = 119;
            this.PrintButton.TabStop = false;
            this.PrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.print2;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).Padding = new System.Windows.Forms.Padding(5, 0, 0, 4);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.Center;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // ExcellExportButton
            // 
            this.ExcellExportButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ExcellExportButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ExcellExportButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ExcellExportButton.Image = global::CalneRex.Properties.Resources.smallexcell;
            this.ExcellExportButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ExcellExportButton.Location = new System.Drawing.Point(672, 3);
            this.ExcellExportButton.Name = "ExcellExportButton";
            this.ExcellExportButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExcellExportButton.Size = new System.Drawing.Size(43, 43);
            this.ExcellExportButton.TabIndex = 7;
            this.ExcellExportButton.TabStop = false;
            this.ExcellExportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ExcellExportButton.Click += new System.EventHandler(this.ExcellExportButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExcellExportButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.smallexcell;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExcellExportButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExcellExportButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExcellExportButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExcellExportButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.Center;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExcellExportButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExcellExportButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExcellExportButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            // 
            // DeleteButton
            // 
            this.DeleteButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.DeleteButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.DeleteButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DeleteButton.Image = global::CalneRex.Properties.Resources.deletered;
            this.DeleteButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DeleteButton.Location = new System.Drawing.Point(715, 3);
            this.DeleteButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DeleteButton.Size = new System.Drawing.Size(94, 43);
            this.DeleteButton.TabIndex = 2;
            this.DeleteButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.DeleteButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.deletered;
            ((Telerik.WinControls.UI.RadButtonElement)(this.DeleteButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.DeleteButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.DeleteButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.DeleteButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.Center;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.DeleteButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.DeleteButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.DeleteButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            // 
            // EditButton
            // 
            this.EditButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.EditButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.EditButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.EditButton.Image = global::CalneRex.Properties.Resources.pen_512;
            this.EditButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.EditButton.Location = new System.Drawing.Point(809, 3);
            this.EditButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.EditButton.Name = "EditButton";
            this.EditButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditButton.Size = new System.Drawing.Size(94, 43);
            this.EditButton.TabIndex = 1;
            this.EditButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.EditButton.Click += new System.EventHandler(this.EditButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.EditButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.pen_512;
            ((Telerik.WinControls.UI.RadButtonElement)(this.EditButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.EditButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.EditButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.EditButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.Center;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.EditButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.EditButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.EditButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            // 
            // NewButton
            // 
            this.NewButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.NewButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.NewButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.NewButton.Image = global::CalneRex.Properties.Resources.add_md;
            this.NewButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.NewButton.Location = new System.Drawing.Point(903, 3);
            this.NewButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.NewButton.Name = "NewButton";
            this.NewButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NewButton.Size = new System.Drawing.Size(94, 43);
            this.NewButton.TabIndex = 0;
            this.NewButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.NewButton.Click += new System.EventHandler(this.NewButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.NewButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.add_md;
            ((Telerik.WinControls.UI.RadButtonElement)(this.NewButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.NewButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.NewButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.NewButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageLayout = System.Windows.Forms.ImageLayout.Center;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.NewButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.NewButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.NewButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            // 
            // ExitButton
            // 
            this.ExitButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ExitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Location = new System.Drawing.Point(3, 3);
            this.ExitButton.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExitButton.Size = new System.Drawing.Size(94, 43);
            this.ExitButton.TabIndex = 4;
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.exit;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExitButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            // 
            // FilterPanel
            // 
            this.FilterPanel.Controls.Add(this.radLabel4);
            this.FilterPanel.Controls.Add(this.ToDateSetNowButton);
            this.FilterPanel.Controls.Add(this.ToDateClearDateButton);
            this.FilterPanel.Controls.Add(this.ToDateTimePicker);
            this.FilterPanel.Controls.Add(this.FromDateTimePicker);
            this.FilterPanel.Controls.Add(this.SearchByVoucherDateFromLabel);
            this.FilterPanel.Controls.Add(this.SaerchByVoucherDateToLabel);
            this.FilterPanel.Controls.Add(this.NameTextBox);
            this.FilterPanel.Controls.Add(this.SearchButton);
            this.FilterPanel.Controls.Add(this.SearchByVoucherItemDescriptionLabel);
            this.FilterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FilterPanel.Location = new System.Drawing.Point(0, 0);
            this.FilterPanel.MinimumSize = new System.Drawing.Size(1000, 142);
            this.FilterPanel.Name = "FilterPanel";
            this.FilterPanel.RootElement.MinSize = new System.Drawing.Size(1000, 142);
            this.FilterPanel.Size = new System.Drawing.Size(1000, 142);
            this.FilterPanel.TabIndex = 51;
            this.FilterPanel.TabStop = false;
            // 
            // ToDateSetNowButton
            // 
            this.ToDateSetNowButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToDateSetNowButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ToDateSetNowButton.Image = ((System.Drawing.Image)(resources.GetObject("ToDateSetNowButton.Image")));
            this.ToDateSetNowButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ToDateSetNowButton.Location = new System.Drawing.Point(782, 59);
            this.ToDateSetNowButton.Name = "ToDateSetNowButton";
            this.ToDateSetNowButton.Size = new System.Drawing.Size(28, 31);
            this.ToDateSetNowButton.TabIndex = 75;
            this.ToDateSetNowButton.TabStop = false;
            this.ToDateSetNowButton.Click += new System.EventHandler(this.ToDateSetNowButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ToDateSetNowButton.GetChildAt(0))).Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            ((Telerik.WinControls.UI.RadButtonElement)(this.ToDateSetNowButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ToDateSetNowButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // ToDateClearDateButton
            // 
            this.ToDateClearDateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToDateClearDateButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ToDateClearDateButton.Image = global::CalneRex.Properties.Resources.Erase;
            this.ToDateClearDateButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.ToDateClearDateButton.Location = new System.Drawing.Point(751, 59);
            this.ToDateClearDateButton.Name = "ToDateClearDateButton";
            this.ToDateClearDateButton.Size = new System.Drawing.Size(30, 31);
            this.ToDateClearDateButton.TabIndex = 74;
            this.ToDateClearDateButton.TabStop = false;
            this.ToDateClearDateButton.Click += new System.EventHandler(this.ToDateClearDateButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ToDateClearDateButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Erase;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ToDateClearDateButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ToDateClearDateButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // ToDateTimePicker
            // 
            this.ToDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ToDateTimePicker.AutoSize = false;
            this.ToDateTimePicker.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ToDateTimePicker.Location = new System.Drawing.Point(597, 59);
            this.ToDateTimePicker.MinDate = new System.DateTime(622, 3, 22, 0, 0, 0, 0);
            this.ToDateTimePicker.Name = "ToDateTimePicker";
            this.ToDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ToDateTimePicker.Size = new System.Drawing.Size(130, 31);
            this.ToDateTimePicker.TabIndex = 71;
            this.ToDateTimePicker.TabStop = false;
            this.ToDateTimePicker.Text = "2018/04/01";
            this.ToDateTimePicker.ThemeName = "Office2010Silver";
            this.ToDateTimePicker.Value = new System.DateTime(2018, 4, 1, 14, 45, 19, 288);
            ((Telerik.WinControls.UI.RadDateTimePickerElement)(this.ToDateTimePicker.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ToDateTimePicker.GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // FromDateTimePicker
            // 
            this.FromDateTimePicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FromDateTimePicker.AutoSize = false;
            this.FromDateTimePicker.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FromDateTimePicker.Location = new System.Drawing.Point(811, 59);
            this.FromDateTimePicker.MinDate = new System.DateTime(622, 3, 22, 0, 0, 0, 0);
            this.FromDateTimePicker.Name = "FromDateTimePicker";
            this.FromDateTimePicker.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FromDateTimePicker.Size = new System.Drawing.Size(129, 31);
            this.FromDateTimePicker.TabIndex = 70;
            this.FromDateTimePicker.TabStop = false;
            this.FromDateTimePicker.Text = "2018/04/01";
            this.FromDateTimePicker.ThemeName = "Office2010Silver";
            this.FromDateTimePicker.Value = new System.DateTime(2018, 4, 1, 14, 45, 0, 0);
            ((Telerik.WinControls.UI.RadDateTimePickerElement)(this.FromDateTimePicker.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.UI.RadDateTimePickerElement)(this.FromDateTimePicker.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.FromDateTimePicker.GetChildAt(0).GetChildAt(1))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // SearchByVoucherDateFromLabel
            // 
            this.SearchByVoucherDateFromLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchByVoucherDateFromLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.SearchByVoucherDateFromLabel.Location = new System.Drawing.Point(938, 62);
            this.SearchByVoucherDateFromLabel.Name = "SearchByVoucherDateFromLabel";
            this.SearchByVoucherDateFromLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherDateFromLabel.Size = new System.Drawing.Size(46, 24);
            this.SearchByVoucherDateFromLabel.TabIndex = 72;
            this.SearchByVoucherDateFromLabel.Text = "تاریخ از:";
            this.SearchByVoucherDateFromLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // SaerchByVoucherDateToLabel
            // 
            this.SaerchByVoucherDateToLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SaerchByVoucherDateToLabel.Font = new System.Drawing.Font("IRANSans", 9F);
            this.SaerchByVoucherDateToLabel.Location = new System.Drawing.Point(727, 62);
            this.SaerchByVoucherDateToLabel.Name = "SaerchByVoucherDateToLabel";
            this.SaerchByVoucherDateToLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SaerchByVoucherDateToLabel.Size = new System.Drawing.Size(17, 24);
            this.SaerchByVoucherDateToLabel.TabIndex = 73;
            this.SaerchByVoucherDateToLabel.Text = "تا:";
            this.SaerchByVoucherDateToLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // NameTextBox
            // 
            this.NameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NameTextBox.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.NameTextBox.Location = new System.Drawing.Point(597, 24);
            this.NameTextBox.MaxLength = 100;
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.NameTextBox.Size = new System.Drawing.Size(343, 29);
            this.NameTextBox.TabIndex = 0;
            this.NameTextBox.UseGenericBorderPaint = true;
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.NameTextBox.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // SearchButton
            // 
            this.SearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SearchButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.SearchButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchButton.Image = global::CalneRex.Properties.Resources.Search;
            this.SearchButton.Location = new System.Drawing.Point(12, 88);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SearchButton.Size = new System.Drawing.Size(96, 43);
            this.SearchButton.TabIndex = 18;
            this.SearchButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.SearchButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.Search;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SearchButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SearchButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.RadButtonElement)(this.SearchButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.SearchButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            // 
            // SearchByVoucherItemDescriptionLabel
            // 
            this.SearchByVoucherItemDescriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchByVoucherItemDescriptionLabel.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.SearchByVoucherItemDescriptionLabel.Location = new System.Drawing.Point(938, 28);
            this.SearchByVoucherItemDescriptionLabel.Name = "SearchByVoucherItemDescriptionLabel";
            this.SearchByVoucherItemDescriptionLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchByVoucherItemDescriptionLabel.Size = new System.Drawing.Size(26, 23);
            this.SearchByVoucherItemDescriptionLabel.TabIndex = 16;
            this.SearchByVoucherItemDescriptionLabel.Text = "نام:";
            this.SearchByVoucherItemDescriptionLabel.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // PersonSlipStiReport
            // 
            this.PersonSlipStiReport.CookieContainer = null;
            this.PersonSlipStiReport.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.PersonSlipStiReport.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.PersonSlipStiReport.ReportAlias = "Report";
            this.PersonSlipStiReport.ReportGuid = "6aadca9cee0f40ec9050ba17988b85c7";
            this.PersonSlipStiReport.ReportImage = null;
            this.PersonSlipStiReport.ReportName = "Report";
            this.PersonSlipStiReport.ReportSource = resources.GetString("PersonSlipStiReport.ReportSource");
            this.PersonSlipStiReport.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.PersonSlipStiReport.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.PersonSlipStiReport.UseProgressInThread = false;
            // 
            // ExcellprogressBar
            // 
            this.ExcellprogressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ExcellprogressBar.Location = new System.Drawing.Point(0, 589);
            this.ExcellprogressBar.Name = "ExcellprogressBar";
            this.ExcellprogressBar.Size = new System.Drawing.Size(1000, 12);
            this.ExcellprogressBar.TabIndex = 122;
            this.ExcellprogressBar.Visible = false;
            // 
            // PaymentListGridView
            // 
            this.PaymentListGridView.AutoSizeRows = true;
            this.PaymentListGridView.BackColor = System.Drawing.SystemColors.Control;
            this.PaymentListGridView.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditOnKeystroke;
            this.PaymentListGridView.ContextMenuStrip = this.contextMenuStrip1;
            this.PaymentListGridView.Cursor = System.Windows.Forms.Cursors.Default;
            this.PaymentListGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PaymentListGridView.EnterKeyMode = Telerik.WinControls.UI.RadGridViewEnterKeyMode.EnterMovesToNextRow;
            this.PaymentListGridView.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.PaymentListGridView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PaymentListGridView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PaymentListGridView.Location = new System.Drawing.Point(0, 142);
            this.PaymentListGridView.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            // 
            // 
            // 
            this.PaymentListGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.PaymentListGridView.MasterTemplate.AllowAddNewRow = false;
            this.PaymentListGridView.MasterTemplate.AllowCellContextMenu = false;
            this.PaymentListGridView.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.PaymentListGridView.MasterTemplate.AllowDeleteRow = false;
            this.PaymentListGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 24;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "PersonName";
            gridViewTextBoxColumn2.HeaderText = "نام شخص";
            gridViewTextBoxColumn2.Name = "PersonNameColumn";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 129;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "SalaryPaymentDate";
            gridViewTextBoxColumn3.HeaderText = "تاریخ پرداخت";
            gridViewTextBoxColumn3.Name = "SalaryPaymentDateColumn";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 69;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "WageYear";
            gridViewTextBoxColumn4.HeaderText = "سال";
            gridViewTextBoxColumn4.Name = "WageYearColumn";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 39;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.HeaderText = "ماه";
            gridViewTextBoxColumn5.Name = "WageMonthNameColumn";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 69;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "PersonWork";
            gridViewTextBoxColumn6.HeaderText = "کارکرد شخص";
            gridViewTextBoxColumn6.Name = "PersonWorkColumn";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 64;
            gridViewTextBoxColumn6.WrapText = true;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "MonthWage";
            gridViewTextBoxColumn7.HeaderText = "پایه حقوق ماهیانه";
            gridViewTextBoxColumn7.Name = "MonthWageColumn";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 76;
            gridViewTextBoxColumn7.WrapText = true;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "ExtraAmount";
            gridViewTextBoxColumn8.HeaderText = "اضافات و کسورات ";
            gridViewTextBoxColumn8.Name = "ExtraAmountColumn";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 85;
            gridViewTextBoxColumn8.WrapText = true;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "InsurenceAmount";
            gridViewTextBoxColumn9.HeaderText = "بیمه";
            gridViewTextBoxColumn9.Name = "InsurenceAmountColumn";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 63;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "TaxAmount";
            gridViewTextBoxColumn10.HeaderText = "مالیات";
            gridViewTextBoxColumn10.Name = "TaxAmountColumn";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.Width = 52;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "FinalWageAmount";
            gridViewTextBoxColumn11.HeaderText = "قابل پرداخت";
            gridViewTextBoxColumn11.Name = "FinalWageAmountColumn";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.Width = 95;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "SalaryPaymentHedearId";
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "SalaryPaymentHedearIdColumn";
            gridViewTextBoxColumn12.Width = 42;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "IdentificationVoucherNo";
            gridViewTextBoxColumn13.HeaderText = "سند حقوق (شناسایی)";
            gridViewTextBoxColumn13.Name = "IdentificationVoucherIdColumn";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.Width = 63;
            gridViewTextBoxColumn13.WrapText = true;
            gridViewCheckBoxColumn1.AllowResize = false;
            gridViewCheckBoxColumn1.AllowSort = false;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.EnableHeaderCheckBox = true;
            gridViewCheckBoxColumn1.IsPinned = true;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "SelectedCol";
            gridViewCheckBoxColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewCheckBoxColumn1.Width = 22;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "WageMonth";
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "WageMonthColumn";
            gridViewTextBoxColumn14.ReadOnly = true;
            gridViewTextBoxColumn14.Width = 43;
            gridViewTextBoxColumn15.AllowSort = false;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "PersonBankAccount";
            gridViewTextBoxColumn15.HeaderText = "شماره حساب بانکی";
            gridViewTextBoxColumn15.Name = "PersonBankAccountColumn";
            gridViewTextBoxColumn15.ReadOnly = true;
            gridViewTextBoxColumn15.Width = 68;
            gridViewTextBoxColumn15.WrapText = true;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "PersonID";
            gridViewTextBoxColumn16.HeaderText = "کد ملی";
            gridViewTextBoxColumn16.Name = "PersonNamtionalCodeColumn";
            gridViewTextBoxColumn16.ReadOnly = true;
            gridViewTextBoxColumn16.Width = 75;
            this.PaymentListGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16});
            this.PaymentListGridView.MasterTemplate.EnableAlternatingRowColor = true;
            this.PaymentListGridView.MasterTemplate.EnableGrouping = false;
            this.PaymentListGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.PaymentListGridView.Name = "PaymentListGridView";
            this.PaymentListGridView.NewRowEnterKeyMode = Telerik.WinControls.UI.RadGridViewNewRowEnterKeyMode.EnterMovesToNextCell;
            this.PaymentListGridView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PaymentListGridView.Size = new System.Drawing.Size(1000, 447);
            this.PaymentListGridView.StandardTab = true;
            this.PaymentListGridView.TabIndex = 123;
            this.PaymentListGridView.TabStop = false;
            this.PaymentListGridView.ThemeName = "Office2010Silver";
            this.PaymentListGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.PaymentListGridView_CellFormatting);
            this.PaymentListGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.PaymentListGridView_CellDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertMenuItem,
            this.editMenuItem,
            this.deleteMenuItem,
            this.excellMenuItem,
            this.printMenuItem,
            this.copyMenuItem,
            this.voucherMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(141, 158);
            // 
            // insertMenuItem
            // 
            this.insertMenuItem.Image = global::CalneRex.Properties.Resources.add;
            this.insertMenuItem.Name = "insertMenuItem";
            this.insertMenuItem.Size = new System.Drawing.Size(140, 22);
            this.insertMenuItem.Text = "درج";
            this.insertMenuItem.Click += new System.EventHandler(this.insertMenuItem_Click);
            // 
            // editMenuItem
            // 
            this.editMenuItem.Image = global::CalneRex.Properties.Resources.edit_small;
            this.editMenuItem.Name = "editMenuItem";
            this.editMenuItem.Size = new System.Drawing.Size(140, 22);
            this.editMenuItem.Text = "ویرایش";
            this.editMenuItem.Click += new System.EventHandler(this.editMenuItem_Click);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Image = global::CalneRex.Properties.Resources.DeleteMenu;
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.Size = new System.Drawing.Size(140, 22);
            this.deleteMenuItem.Text = "حذف";
            this.deleteMenuItem.Click += new System.EventHandler(this.deleteMenuItem_Click);
            // 
            // excellMenuItem
            // 
            this.excellMenuItem.Image = global::CalneRex.Properties.Resources.smallexcell;
            this.excellMenuItem.Name = "excellMenuItem";
            this.excellMenuItem.Size = new System.Drawing.Size(140, 22);
            this.excellMenuItem.Text = "خروجی اکسل";
            this.excellMenuItem.Click += new System.EventHandler(this.excellMenuItem_Click);
            // 
            // printMenuItem
            // 
            this.printMenuItem.Image = global::CalneRex.Properties.Resources.smallPrint2;
            this.printMenuItem.Name = "printMenuItem";
            this.printMenuItem.Size = new System.Drawing.Size(140, 22);
            this.printMenuItem.Text = "چاپ";
            this.printMenuItem.Click += new System.EventHandler(this.printMenuItem_Click);
            // 
            // copyMenuItem
            // 
            this.copyMenuItem.Image = global::CalneRex.Properties.Resources.paste;
            this.copyMenuItem.Name = "copyMenuItem";
            this.copyMenuItem.Size = new System.Drawing.Size(140, 22);
            this.copyMenuItem.Text = "کپی حقوق";
            this.copyMenuItem.Click += new System.EventHandler(this.copyMenuItem_Click);
            // 
            // voucherMenuItem
            // 
            this.voucherMenuItem.Image = global::CalneRex.Properties.Resources.viewletterimage;
            this.voucherMenuItem.Name = "voucherMenuItem";
            this.voucherMenuItem.Size = new System.Drawing.Size(140, 22);
            this.voucherMenuItem.Text = "مشاهده سند";
            this.voucherMenuItem.Click += new System.EventHandler(this.voucherMenuItem_Click);
            // 
            // radLabel4
            // 
            this.radLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radLabel4.Font = new System.Drawing.Font("Vazir FD", 9F, System.Drawing.FontStyle.Bold);
            this.radLabel4.ForeColor = System.Drawing.Color.Maroon;
            this.radLabel4.Location = new System.Drawing.Point(114, 109);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel4.Size = new System.Drawing.Size(180, 22);
            this.radLabel4.TabIndex = 410;
            this.radLabel4.Text = "امکانات بیشتر، کلیک راست رو ردیف";
            this.radLabel4.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // SalaryPaymentReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.PaymentListGridView);
            this.Controls.Add(this.ExcellprogressBar);
            this.Controls.Add(this.FilterPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("Vazir FD", 9.5F);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1008, 680);
            this.Name = "SalaryPaymentReportForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "لیست حقوق ";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.SalaryPaymentReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CopyButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdentifierVoucherButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellExportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterPanel)).EndInit();
            this.FilterPanel.ResumeLayout(false);
            this.FilterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateSetNowButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateClearDateButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromDateTimePicker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherDateFromLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaerchByVoucherDateToLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchByVoucherItemDescriptionLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExcellprogressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentListGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentListGridView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton ExcellExportButton;
        private Telerik.WinControls.UI.RadButton DeleteButton;
        private Telerik.WinControls.UI.RadButton EditButton;
        private Telerik.WinControls.UI.RadButton NewButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadPanel FilterPanel;
        private Telerik.WinControls.UI.RadTextBox NameTextBox;
        private Telerik.WinControls.UI.RadButton SearchButton;
        private Telerik.WinControls.UI.RadLabel SearchByVoucherItemDescriptionLabel;
        private Telerik.WinControls.UI.RadButton ToDateSetNowButton;
        private Telerik.WinControls.UI.RadButton ToDateClearDateButton;
        private Telerik.WinControls.UI.RadDateTimePicker ToDateTimePicker;
        private Telerik.WinControls.UI.RadDateTimePicker FromDateTimePicker;
        private Telerik.WinControls.UI.RadLabel SearchByVoucherDateFromLabel;
        private Telerik.WinControls.UI.RadLabel SaerchByVoucherDateToLabel;
        private Telerik.WinControls.UI.RadButton PrintButton;
        private Stimulsoft.Report.StiReport PersonSlipStiReport;
        private Telerik.WinControls.UI.RadButton IdentifierVoucherButton;
        private Telerik.WinControls.UI.RadProgressBar ExcellprogressBar;
        private Telerik.WinControls.UI.RadGridView PaymentListGridView;
        private Telerik.WinControls.UI.RadButton CopyButton;
        private Telerik.WinControls.UI.RadButton HelpBtn;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem insertMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteMenuItem;
        private System.Windows.Forms.ToolStripMenuItem excellMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyMenuItem;
        private System.Windows.Forms.ToolStripMenuItem voucherMenuItem;
        private Telerik.WinControls.UI.RadLabel radLabel4;
    }
}
