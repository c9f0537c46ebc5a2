namespace CalneRex.UI
{
    partial class SystemSettingForm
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn2 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.SettingsTabControl = new System.Windows.Forms.TabControl();
            this.SystemTabPage = new System.Windows.Forms.TabPage();
            this.SettingsGridView = new Telerik.WinControls.UI.RadGridView();
            this.SecretariatTabPage = new System.Windows.Forms.TabPage();
            this.SecretariatGridView = new Telerik.WinControls.UI.RadGridView();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.SubmitButton = new Telerik.WinControls.UI.RadButton();
            this.SelectPictureButton = new Telerik.WinControls.UI.RadButton();
            this.RemovePictureButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.SettingsTabControl.SuspendLayout();
            this.SystemTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsGridView.MasterTemplate)).BeginInit();
            this.SecretariatTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SecretariatGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecretariatGridView.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPictureButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemovePictureButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // SettingsTabControl
            // 
            this.SettingsTabControl.Controls.Add(this.SystemTabPage);
            this.SettingsTabControl.Controls.Add(this.SecretariatTabPage);
            this.SettingsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SettingsTabControl.Name = "SettingsTabControl";
            this.SettingsTabControl.RightToLeftLayout = true;
            this.SettingsTabControl.SelectedIndex = 0;
            this.SettingsTabControl.Size = new System.Drawing.Size(760, 479);
            this.SettingsTabControl.TabIndex = 0;
            // 
            // SystemTabPage
            // 
            this.SystemTabPage.Controls.Add(this.SettingsGridView);
            this.SystemTabPage.Name = "SystemTabPage";
            this.SystemTabPage.Text = "تنظیمات سیستم";
            // 
            // SecretariatTabPage
            // 
            this.SecretariatTabPage.Controls.Add(this.SecretariatGridView);
            this.SecretariatTabPage.Name = "SecretariatTabPage";
            this.SecretariatTabPage.Text = "تنظیمات دبیرخانه";
            // 
            // SettingsGridView
            // 
            this.SettingsGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "Title";
            gridViewTextBoxColumn2.HeaderText = "عنوان";
            gridViewTextBoxColumn2.Name = "TitleColumn";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 220;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Value";
            gridViewTextBoxColumn3.HeaderText = "مقدار";
            gridViewTextBoxColumn3.Name = "ValueColumn";
            gridViewTextBoxColumn3.Width = 300;
            gridViewImageColumn1.EnableExpressionEditor = false;
            gridViewImageColumn1.FieldName = "Picture";
            gridViewImageColumn1.HeaderText = "تصویر";
            gridViewImageColumn1.Name = "PictureColumn";
            gridViewImageColumn1.ReadOnly = true;
            gridViewImageColumn1.Width = 100;
            this.SettingsGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewImageColumn1});
            this.SettingsGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.SettingsGridView.MasterTemplate.AllowAddNewRow = false;
            this.SettingsGridView.MasterTemplate.AllowDeleteRow = false;
            this.SettingsGridView.MasterTemplate.AutoGenerateColumns = false;
            this.SettingsGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.SettingsGridView.MasterTemplate.EnableGrouping = false;
            this.SettingsGridView.ShowGroupPanel = false;
            this.SettingsGridView.Name = "SettingsGridView";
            this.SettingsGridView.Size = new System.Drawing.Size(752, 441);
            this.SettingsGridView.TabIndex = 0;
            this.SettingsGridView.ThemeName = "Office2010Silver";
            this.SettingsGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.SettingsGridView_CellFormatting);
            // 
            // SecretariatGridView
            // 
            this.SecretariatGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.HeaderText = "#";
            gridViewTextBoxColumn4.Name = "RowNumberColumn";
            gridViewTextBoxColumn4.AllowSort = false;
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 40;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "Title";
            gridViewTextBoxColumn5.HeaderText = "عنوان";
            gridViewTextBoxColumn5.Name = "TitleColumn";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 220;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "Value";
            gridViewTextBoxColumn6.HeaderText = "مقدار";
            gridViewTextBoxColumn6.Name = "ValueColumn";
            gridViewTextBoxColumn6.Width = 300;
            gridViewImageColumn2.EnableExpressionEditor = false;
            gridViewImageColumn2.FieldName = "Picture";
            gridViewImageColumn2.HeaderText = "تصویر";
            gridViewImageColumn2.Name = "PictureColumn";
            gridViewImageColumn2.ReadOnly = true;
            gridViewImageColumn2.Width = 100;
            this.SecretariatGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewImageColumn2});
            this.SecretariatGridView.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.SecretariatGridView.MasterTemplate.AllowAddNewRow = false;
            this.SecretariatGridView.MasterTemplate.AllowDeleteRow = false;
            this.SecretariatGridView.MasterTemplate.AutoGenerateColumns = false;
            this.SecretariatGridView.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.SecretariatGridView.MasterTemplate.EnableGrouping = false;
            this.SecretariatGridView.ShowGroupPanel = false;
            this.SecretariatGridView.Name = "SecretariatGridView";
            this.SecretariatGridView.Size = new System.Drawing.Size(752, 441);
            this.SecretariatGridView.TabIndex = 0;
            this.SecretariatGridView.ThemeName = "Office2010Silver";
            this.SecretariatGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.SettingsGridView_CellFormatting);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.RemovePictureButton);
            this.ButtonsPanel.Controls.Add(this.SelectPictureButton);
            this.ButtonsPanel.Controls.Add(this.SubmitButton);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new System.Drawing.Size(760, 51);
            // 
            // SubmitButton
            // 
            this.SubmitButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SubmitButton.Image = global::CalneRex.Properties.Resources.save;
            this.SubmitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SubmitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Size = new System.Drawing.Size(100, 45);
            this.SubmitButton.TabIndex = 1;
            this.SubmitButton.Text = "ذخیره";
            this.SubmitButton.ThemeName = "Office2010Silver";
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            // 
            // SelectPictureButton
            // 
            this.SelectPictureButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.SelectPictureButton.Image = global::CalneRex.Properties.Resources.add_md;
            this.SelectPictureButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.SelectPictureButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SelectPictureButton.Name = "SelectPictureButton";
            this.SelectPictureButton.Size = new System.Drawing.Size(120, 45);
            this.SelectPictureButton.TabIndex = 2;
            this.SelectPictureButton.Text = "انتخاب تصویر";
            this.SelectPictureButton.ThemeName = "Office2010Silver";
            this.SelectPictureButton.Click += new System.EventHandler(this.SelectPictureButton_Click);
            // 
            // RemovePictureButton
            // 
            this.RemovePictureButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.RemovePictureButton.Image = global::CalneRex.Properties.Resources.deletered;
            this.RemovePictureButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.RemovePictureButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.RemovePictureButton.Name = "RemovePictureButton";
            this.RemovePictureButton.Size = new System.Drawing.Size(120, 45);
            this.RemovePictureButton.TabIndex = 3;
            this.RemovePictureButton.Text = "حذف تصویر";
            this.RemovePictureButton.ThemeName = "Office2010Silver";
            this.RemovePictureButton.Click += new System.EventHandler(this.RemovePictureButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(100, 45);
            this.ExitButton.TabIndex = 4;
            this.ExitButton.Text = "خروج";
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // SystemSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(760, 530);
            this.Controls.Add(this.SettingsTabControl);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemSettingForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات سیستم";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.SystemSettingForm_Load);
            this.SettingsTabControl.ResumeLayout(false);
            this.SystemTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SettingsGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsGridView)).EndInit();
            this.SecretariatTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SecretariatGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecretariatGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectPictureButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RemovePictureButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl SettingsTabControl;
        private System.Windows.Forms.TabPage SystemTabPage;
        private Telerik.WinControls.UI.RadGridView SettingsGridView;
        private System.Windows.Forms.TabPage SecretariatTabPage;
        private Telerik.WinControls.UI.RadGridView SecretariatGridView;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadButton SubmitButton;
        private Telerik.WinControls.UI.RadButton SelectPictureButton;
        private Telerik.WinControls.UI.RadButton RemovePictureButton;
        private Telerik.WinControls.UI.RadButton ExitButton;
    }
}
