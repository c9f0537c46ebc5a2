using Telerik.WinControls;

namespace CalneRex.UI
{
    partial class NewAccountHeaddingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewAccountHeaddingForm));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deletAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.useOldWayCheckBox = new System.Windows.Forms.CheckBox();
            this.InsertButton = new Telerik.WinControls.UI.RadButton();
            this.HelpBtn = new Telerik.WinControls.UI.RadButton();
            this.PrintButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            this.AccountingTreeStiReport = new Stimulsoft.Report.StiReport();
            this.ofdXmlFile = new System.Windows.Forms.OpenFileDialog();
            this.pBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.wProgressBar = new Telerik.WinControls.UI.RadProgressBar();
            this.AccountHeadingtreeView = new System.Windows.Forms.TreeView();
            this.ExportButton = new Telerik.WinControls.UI.RadButton();
            this.ImportButton = new Telerik.WinControls.UI.RadButton();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InsertButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openNewToolStripMenuItem,
            this.toolStripSeparator1,
            this.editToolStripMenuItem,
            this.deletAccountToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(179, 76);
            // 
            // openNewToolStripMenuItem
            // 
            this.openNewToolStripMenuItem.Image = global::CalneRex.Properties.Resources.add;
            this.openNewToolStripMenuItem.Name = "openNewToolStripMenuItem";
            this.openNewToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.openNewToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.openNewToolStripMenuItem.Text = "حساب جدید";
            this.openNewToolStripMenuItem.Click += new System.EventHandler(this.openNewToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(175, 6);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Image = global::CalneRex.Properties.Resources.EditMenu;
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.editToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.editToolStripMenuItem.Text = "ویرایش کد حساب";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // deletAccountToolStripMenuItem
            // 
            this.deletAccountToolStripMenuItem.Image = global::CalneRex.Properties.Resources.DeleteMenu;
            this.deletAccountToolStripMenuItem.Name = "deletAccountToolStripMenuItem";
            this.deletAccountToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.deletAccountToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.deletAccountToolStripMenuItem.Text = "حذف کد حساب";
            this.deletAccountToolStripMenuItem.Click += new System.EventHandler(this.deletAccountToolStripMenuItem_Click);
            // 
            // panel1
            //             
            this.panel1.Controls.Add(this.ImportButton);
            this.panel1.Controls.Add(this.ExportButton);
            this.panel1.Controls.Add(this.useOldWayCheckBox);
            this.panel1.Controls.Add(this.InsertButton);
            this.panel1.Controls.Add(this.HelpBtn);
            this.panel1.Controls.Add(this.PrintButton);
            this.panel1.Controls.Add(this.CancelButton);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 581);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(766, 52);
            this.panel1.TabIndex = 10;
            // 
            // useOldWayCheckBox
            // 
            this.useOldWayCheckBox.AutoSize = true;
            this.useOldWayCheckBox.Location = new System.Drawing.Point(236, 16);
            this.useOldWayCheckBox.Name = "useOldWayCheckBox";
            this.useOldWayCheckBox.Size = new System.Drawing.Size(129, 24);
            this.useOldWayCheckBox.TabIndex = 17;
            this.useOldWayCheckBox.Text = "استفاده از روش قدیم";
            this.useOldWayCheckBox.UseVisualStyleBackColor = true;
            this.useOldWayCheckBox.Visible = false;
            this.useOldWayCheckBox.Leave += new System.EventHandler(this.useOldWayCheckBox_Leave);
            // 
            // InsertButton
            // 
            this.InsertButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.InsertButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.InsertButton.Font = new System.Drawing.Font("IRANSans", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.InsertButton.ForeColor = System.Drawing.Color.Black;
            this.InsertButton.Image = global::CalneRex.Properties.Resources.accexport;
            this.InsertButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.InsertButton.Location = new System.Drawing.Point(631, 3);
            this.InsertButton.Name = "InsertButton";
            this.InsertButton.Size = new System.Drawing.Size(132, 46);
            this.InsertButton.TabIndex = 16;
            this.InsertButton.Text = "درج سرفصل جدید";
            this.InsertButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.InsertButton.Click += new System.EventHandler(this.InsertButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.InsertButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.accexport;
            ((Telerik.WinControls.UI.RadButtonElement)(this.InsertButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.InsertButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.InsertButton.GetChildAt(0))).Text = "درج سرفصل جدید";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.InsertButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.InsertButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.InsertButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.InsertButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // HelpBtn
            // 
            this.HelpBtn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.HelpBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.HelpBtn.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.HelpBtn.Image = global::CalneRex.Properties.Resources.help;
            this.HelpBtn.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.HelpBtn.Location = new System.Drawing.Point(191, 3);
            this.HelpBtn.Name = "HelpBtn";
            this.HelpBtn.Size = new System.Drawing.Size(43, 46);
            this.HelpBtn.TabIndex = 13;
            this.HelpBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.HelpBtn.Visible = false;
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
            this.PrintButton.Location = new System.Drawing.Point(97, 3);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(94, 46);
            this.PrintButton.TabIndex = 12;
            this.PrintButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.print2;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.PrintButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.PrintButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // CancelButton
            // 
            this.CancelButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CancelButton.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CancelButton.Image = global::CalneRex.Properties.Resources.exit;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Location = new System.Drawing.Point(3, 3);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(94, 46);
            this.CancelButton.TabIndex = 11;
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.exit;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.CancelButton.GetChildAt(0))).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.CancelButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // AccountingTreeStiReport
            // 
            this.AccountingTreeStiReport.CookieContainer = null;
            this.AccountingTreeStiReport.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.AccountingTreeStiReport.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.AccountingTreeStiReport.ReportAlias = "Report";
            this.AccountingTreeStiReport.ReportGuid = "96b122f3959c4b35b1c955e7104c4002";
            this.AccountingTreeStiReport.ReportImage = null;
            this.AccountingTreeStiReport.ReportName = "Report";
            this.AccountingTreeStiReport.ReportSource = resources.GetString("AccountingTreeStiReport.ReportSource");
            this.AccountingTreeStiReport.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.AccountingTreeStiReport.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.AccountingTreeStiReport.UseProgressInThread = false;
            // 
            // ofdXmlFile
            // 
            this.ofdXmlFile.FileName = "openFileDialog1";
            this.ofdXmlFile.Filter = "xml files|*.xml";
            this.ofdXmlFile.ReadOnlyChecked = true;
            this.ofdXmlFile.Title = "انتخاب فایل ";
            // 
            // wProgressBar
            // 
            this.wProgressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.wProgressBar.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.wProgressBar.Location = new System.Drawing.Point(0, 564);
            this.wProgressBar.Name = "wProgressBar";
            this.wProgressBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.wProgressBar.ShowProgressIndicators = true;
            this.wProgressBar.Size = new System.Drawing.Size(766, 17);
            this.wProgressBar.TabIndex = 64;
            this.wProgressBar.Text = "0 %";
            this.wProgressBar.Visible = false;
            ((Telerik.WinControls.UI.RadProgressBarElement)(this.wProgressBar.GetChildAt(0))).ShowProgressIndicators = true;
            ((Telerik.WinControls.RadItem)(this.wProgressBar.GetChildAt(0))).Text = "0 %";
            ((Telerik.WinControls.UI.UIItemBase)(this.wProgressBar.GetChildAt(0))).BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // AccountHeadingtreeView
            // 
            this.AccountHeadingtreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AccountHeadingtreeView.Font = new System.Drawing.Font("B Yekan", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.AccountHeadingtreeView.HideSelection = false;
            this.AccountHeadingtreeView.ItemHeight = 24;
            this.AccountHeadingtreeView.Location = new System.Drawing.Point(0, 0);
            this.AccountHeadingtreeView.Name = "AccountHeadingtreeView";
            this.AccountHeadingtreeView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AccountHeadingtreeView.RightToLeftLayout = true;
            this.AccountHeadingtreeView.Size = new System.Drawing.Size(766, 564);
            this.AccountHeadingtreeView.TabIndex = 65;
            // 
            // ExportButton
            // 
            this.ExportButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ExportButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ExportButton.Font = new System.Drawing.Font("IRANSans", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ExportButton.ForeColor = System.Drawing.Color.Black;
            this.ExportButton.Image = global::CalneRex.Properties.Resources.accexport;
            this.ExportButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExportButton.Location = new System.Drawing.Point(502, 3);
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.Size = new System.Drawing.Size(129, 46);
            this.ExportButton.TabIndex = 18;
            this.ExportButton.Text = "خروجی سرفصل ها";
            this.ExportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ExportButton.Click += new System.EventHandler(this.ExportButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExportButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.accexport;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExportButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExportButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ExportButton.GetChildAt(0))).Text = "خروجی سرفصل ها";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExportButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExportButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ExportButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ExportButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // ImportButton
            // 
            this.ImportButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ImportButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.ImportButton.Font = new System.Drawing.Font("IRANSans", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ImportButton.ForeColor = System.Drawing.Color.Black;
            this.ImportButton.Image = global::CalneRex.Properties.Resources.accimport;
            this.ImportButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ImportButton.Location = new System.Drawing.Point(373, 3);
            this.ImportButton.Name = "ImportButton";
            this.ImportButton.Size = new System.Drawing.Size(129, 46);
            this.ImportButton.TabIndex = 19;
            this.ImportButton.Text = "ورود سرفصل ها";
            this.ImportButton.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.ImportButton.Click += new System.EventHandler(this.ImportButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)(this.ImportButton.GetChildAt(0))).Image = global::CalneRex.Properties.Resources.accimport;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ImportButton.GetChildAt(0))).TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ImportButton.GetChildAt(0))).ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)(this.ImportButton.GetChildAt(0))).Text = "ورود سرفصل ها";
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ImportButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ImportButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MinSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)(this.ImportButton.GetChildAt(0).GetChildAt(1).GetChildAt(0))).MaxSize = new System.Drawing.Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)(this.ImportButton.GetChildAt(0).GetChildAt(2))).ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            // 
            // NewAccountHeaddingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 633);
            this.Controls.Add(this.AccountHeadingtreeView);
            this.Controls.Add(this.wProgressBar);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("IRANSans", 9F);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(635, 607);
            this.Name = "NewAccountHeaddingForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "سرفصل حسابداری";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.NewAccountHeaddingForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NewAccountHeaddingForm_KeyDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InsertButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HelpBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deletAccountToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem openNewToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadButton CancelButton;
        private Telerik.WinControls.UI.RadButton PrintButton;
        private Stimulsoft.Report.StiReport AccountingTreeStiReport;
        private Telerik.WinControls.UI.RadButton HelpBtn;
        private System.Windows.Forms.OpenFileDialog ofdXmlFile;
        private System.ComponentModel.BackgroundWorker pBackgroundWorker;
        private Telerik.WinControls.UI.RadButton InsertButton;
        private Telerik.WinControls.UI.RadProgressBar wProgressBar;
        private System.Windows.Forms.TreeView AccountHeadingtreeView;
        private System.Windows.Forms.CheckBox useOldWayCheckBox;
        private Telerik.WinControls.UI.RadButton ImportButton;
        private Telerik.WinControls.UI.RadButton ExportButton;
    }
}
