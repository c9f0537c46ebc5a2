namespace CalneRex.UI.Scanner
{
    partial class ListAttachedFileForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.PagePictureBox = new System.Windows.Forms.PictureBox();
            this.PagesGridView = new Telerik.WinControls.UI.RadGridView();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.AttachButton = new Telerik.WinControls.UI.RadButton();
            this.AttachFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.PagePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PagesGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PagesGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // PagePictureBox
            // 
            this.PagePictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PagePictureBox.BackColor = System.Drawing.Color.White;
            this.PagePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PagePictureBox.TabStop = false;
            this.PagePictureBox.Name = "PagePictureBox";
            this.PagePictureBox.Size = new System.Drawing.Size(580, 450);
            // 
            // PagesGridView
            // 
            this.PagesGridView.Dock = System.Windows.Forms.DockStyle.Right;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.HeaderText = "صفحه";
            gridViewTextBoxColumn1.Name = "PageColumn";
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 150;
            this.PagesGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1});
            this.PagesGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.PagesGridView.MasterTemplate.AllowAddNewRow = false;
            this.PagesGridView.MasterTemplate.AllowDeleteRow = false;
            this.PagesGridView.MasterTemplate.AllowEditRow = false;
            this.PagesGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.PagesGridView.MasterTemplate.EnableGrouping = false;
            this.PagesGridView.MasterTemplate.EnableSorting = false;
            this.PagesGridView.ReadOnly = true;
            this.PagesGridView.ShowGroupPanel = false;
            this.PagesGridView.Name = "PagesGridView";
            this.PagesGridView.Size = new System.Drawing.Size(180, 450);
            this.PagesGridView.TabIndex = 0;
            this.PagesGridView.ThemeName = "Office2010Silver";
            this.PagesGridView.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.PagesGridView_CellClick);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Controls.Add(this.AttachButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new System.Drawing.Size(760, 51);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(100, 45);
            this.ExitButton.TabIndex = 1;
            this.ExitButton.Text = "خروج";
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // AttachButton
            // 
            this.AttachButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.AttachButton.Image = global::CalneRex.Properties.Resources.add;
            this.AttachButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AttachButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.AttachButton.Name = "AttachButton";
            this.AttachButton.Size = new System.Drawing.Size(120, 45);
            this.AttachButton.TabIndex = 0;
            this.AttachButton.Text = "پیوست فایل";
            this.AttachButton.ThemeName = "Office2010Silver";
            this.AttachButton.Click += new System.EventHandler(this.AttachButton_Click);
            // 
            // AttachFileDialog
            // 
            this.AttachFileDialog.Filter = "تصاویر|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.tif;*.tiff";
            this.AttachFileDialog.Title = "انتخاب فایل ";
            // 
            // ListAttachedFileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(760, 500);
            this.Controls.Add(this.PagePictureBox);
            this.Controls.Add(this.PagesGridView);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Name = "ListAttachedFileForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فایل های پیوست";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.ListAttachedFileForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PagePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PagesGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PagesGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AttachButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox PagePictureBox;
        private Telerik.WinControls.UI.RadGridView PagesGridView;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadButton AttachButton;
        private System.Windows.Forms.OpenFileDialog AttachFileDialog;
    }
}
