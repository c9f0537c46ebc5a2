namespace CalneRex.UI
{
    partial class LookUpForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.OkButton = new Telerik.WinControls.UI.RadButton();
            this.AddVoucherDescriptionButton = new Telerik.WinControls.UI.RadButton();
            this.EditVoucherDescriptionButton = new Telerik.WinControls.UI.RadButton();
            this.DeleteVoucherDescriptionButton = new Telerik.WinControls.UI.RadButton();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.LookupListView = new Telerik.WinControls.UI.RadListView();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddVoucherDescriptionButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditVoucherDescriptionButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteVoucherDescriptionButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookupListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Controls.Add(this.DeleteVoucherDescriptionButton);
            this.ButtonsPanel.Controls.Add(this.EditVoucherDescriptionButton);
            this.ButtonsPanel.Controls.Add(this.AddVoucherDescriptionButton);
            this.ButtonsPanel.Controls.Add(this.OkButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ButtonsPanel.Size = new System.Drawing.Size(520, 52);
            // 
            // OkButton
            // 
            this.OkButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.OkButton.Image = global::CalneRex.Properties.Resources.OK;
            this.OkButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.OkButton.Name = "OkButton";
            this.OkButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.OkButton.Size = new System.Drawing.Size(110, 52);
            this.OkButton.TabIndex = 0;
            this.OkButton.Text = "تایید";
            this.OkButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.OkButton.ThemeName = "Office2010Silver";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // AddVoucherDescriptionButton
            // 
            this.AddVoucherDescriptionButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.AddVoucherDescriptionButton.Image = global::CalneRex.Properties.Resources.add_md;
            this.AddVoucherDescriptionButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.AddVoucherDescriptionButton.Name = "AddVoucherDescriptionButton";
            this.AddVoucherDescriptionButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.AddVoucherDescriptionButton.Size = new System.Drawing.Size(110, 52);
            this.AddVoucherDescriptionButton.TabIndex = 1;
            this.AddVoucherDescriptionButton.Text = "جدید";
            this.AddVoucherDescriptionButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.AddVoucherDescriptionButton.ThemeName = "Office2010Silver";
            this.AddVoucherDescriptionButton.Click += new System.EventHandler(this.AddVoucherDescriptionButton_Click);
            // 
            // EditVoucherDescriptionButton
            // 
            this.EditVoucherDescriptionButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.EditVoucherDescriptionButton.Image = global::CalneRex.Properties.Resources.pen_512;
            this.EditVoucherDescriptionButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.EditVoucherDescriptionButton.Name = "EditVoucherDescriptionButton";
            this.EditVoucherDescriptionButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EditVoucherDescriptionButton.Size = new System.Drawing.Size(110, 52);
            this.EditVoucherDescriptionButton.TabIndex = 2;
            this.EditVoucherDescriptionButton.Text = "ویرایش";
            this.EditVoucherDescriptionButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.EditVoucherDescriptionButton.ThemeName = "Office2010Silver";
            this.EditVoucherDescriptionButton.Click += new System.EventHandler(this.EditVoucherDescriptionButton_Click);
            // 
            // DeleteVoucherDescriptionButton
            // 
            this.DeleteVoucherDescriptionButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.DeleteVoucherDescriptionButton.Image = global::CalneRex.Properties.Resources.deletered;
            this.DeleteVoucherDescriptionButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.DeleteVoucherDescriptionButton.Name = "DeleteVoucherDescriptionButton";
            this.DeleteVoucherDescriptionButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DeleteVoucherDescriptionButton.Size = new System.Drawing.Size(110, 52);
            this.DeleteVoucherDescriptionButton.TabIndex = 3;
            this.DeleteVoucherDescriptionButton.Text = "حذف";
            this.DeleteVoucherDescriptionButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DeleteVoucherDescriptionButton.ThemeName = "Office2010Silver";
            this.DeleteVoucherDescriptionButton.Click += new System.EventHandler(this.DeleteVoucherDescriptionButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.ExitButton.Image = global::CalneRex.Properties.Resources.exit;
            this.ExitButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExitButton.Size = new System.Drawing.Size(100, 52);
            this.ExitButton.TabIndex = 4;
            this.ExitButton.Text = "خروج";
            this.ExitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ExitButton.ThemeName = "Office2010Silver";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // LookupListView
            // 
            this.LookupListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LookupListView.Name = "LookupListView";
            this.LookupListView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LookupListView.Size = new System.Drawing.Size(520, 408);
            this.LookupListView.TabIndex = 5;
            this.LookupListView.ThemeName = "Office2010Silver";
            this.LookupListView.ItemMouseDoubleClick += new Telerik.WinControls.UI.ListViewItemEventHandler(this.VoucherItemDescriptionListView_ItemMouseDoubleClick);
            this.LookupListView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VoucherItemDescriptionListView_KeyDown);
            // 
            // LookUpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 460);
            this.Controls.Add(this.LookupListView);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("Vazir FD", 9F);
            this.KeyPreview = true;
            this.Name = "LookUpForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "شرح سند حسابداری";
            this.ThemeName = "Office2010Silver";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VoucherDescriptionForm_KeyDown);
            this.Load += new System.EventHandler(this.LookUpForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddVoucherDescriptionButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EditVoucherDescriptionButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeleteVoucherDescriptionButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookupListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
