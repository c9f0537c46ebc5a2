using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Telerik.WinControls.UI;
using Telerik.WinControls.Enumerations;

using Telerik.WinControls;
using CalneRex.Bll;
using CalneRex.Dal;
using CalneRex.Common;

namespace CalneRex.UI.FreePayment
{
    partial class AccountMatchingForm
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
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountMatchingForm));
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition5 = new Telerik.WinControls.UI.TableViewDefinition();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.savedIdLabel = new Telerik.WinControls.UI.RadLabel();
            this.SharingPlanCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            this.ExitButton = new Telerik.WinControls.UI.RadButton();
            this.label4 = new System.Windows.Forms.Label();
            this.AccountHeadingAddButton = new Telerik.WinControls.UI.RadButton();
            this.DetailsAccountHeadingDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.DetailsAccountHeadingLabel = new Telerik.WinControls.UI.RadLabel();
            this.BaseAccountDropDownList = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.AddBaseButton = new Telerik.WinControls.UI.RadButton();
            this.SubmitButton = new Telerik.WinControls.UI.RadButton();
            this.MatchingGridView = new Telerik.WinControls.UI.RadGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.savedIdLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharingPlanCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountHeadingAddButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsAccountHeadingDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsAccountHeadingLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseAccountDropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddBaseButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatchingGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.ButtonsPanel.Controls.Add(this.savedIdLabel);
            this.ButtonsPanel.Controls.Add(this.SharingPlanCheckBox);
            this.ButtonsPanel.Controls.Add(this.ExitButton);
            this.ButtonsPanel.Controls.Add(this.label4);
            this.ButtonsPanel.Controls.Add(this.AccountHeadingAddButton);
            this.ButtonsPanel.Controls.Add(this.DetailsAccountHeadingDropDownList);
            this.ButtonsPanel.Controls.Add(this.DetailsAccountHeadingLabel);
            this.ButtonsPanel.Controls.Add(this.BaseAccountDropDownList);
            this.ButtonsPanel.Controls.Add(this.radLabel1);
            this.ButtonsPanel.Controls.Add(this.AddBaseButton);
            this.ButtonsPanel.Controls.Add(this.SubmitButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Location = new System.Drawing.Point(0, 473);
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new System.Drawing.Size(466, 42);
            this.ButtonsPanel.TabIndex = 14;
            // 
            // savedIdLabel
            // 
            this.savedIdLabel.Location = new System.Drawing.Point(276, 10);
            this.savedIdLabel.Name = "savedIdLabel";
            this.savedIdLabel.Size = new System.Drawing.Size(35, 21);
            this.savedIdLabel.TabIndex = 25;
            this.savedIdLabel.Text = "0";
            this.savedIdLabel.Visible = false;
            // 
            // SharingPlanCheckBox
            // 
            this.SharingPlanCheckBox.Checked = true;
            this.SharingPlanCheckBox.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Bold);
            this.SharingPlanCheckBox.Location = new System.Drawing.Point(13, 10);
            this.SharingPlanCheckBox.Name = "SharingPlanCheckBox";
            this.SharingPlanCheckBox.Size = new System.Drawing.Size(100, 21);
            this.SharingPlanCheckBox.TabIndex = 3;
            this.SharingPlanCheckBox.Text = "استفاده از طرح سهمیه";
            // 
            // ExitButton
            // 
            this.ExitButton.BackColor = System.Drawing.SystemColors.Control;
            this.ExitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ExitButton.Font = new System.Drawing.Font("Vazir FD", 8F);
            this.ExitButton.Location = new System.Drawing.Point(135, 6);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(138, 30);
            this.ExitButton.TabIndex = 4;
            this.ExitButton.Text = "خروج";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Vazir FD", 9.75F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(350, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 20);
            this.label4.TabIndex = 24;
            // 
            // AccountHeadingAddButton
            // 
            this.AccountHeadingAddButton.AccessibleDescription = "افزودن";
            this.AccountHeadingAddButton.BackColor = System.Drawing.SystemColors.Control;
            this.AccountHeadingAddButton.Font = new System.Drawing.Font("Vazir FD", 8F);
            this.AccountHeadingAddButton.Location = new System.Drawing.Point(898, 5);
            this.AccountHeadingAddButton.Name = "AccountHeadingAddButton";
            this.AccountHeadingAddButton.Size = new System.Drawing.Size(52, 30);
            this.AccountHeadingAddButton.TabIndex = 2;
            this.AccountHeadingAddButton.Text = "افزودن";
            this.AccountHeadingAddButton.Click += new System.EventHandler(this.AccountHeadingAddButton_Click);
            // 
            // DetailsAccountHeadingDropDownList
            // 
            this.DetailsAccountHeadingDropDownList.AutoCompleteAppend = ": ";
            this.DetailsAccountHeadingDropDownList.AutoCompleteDisplayMember = "Info";
            this.DetailsAccountHeadingDropDownList.Font = new System.Drawing.Font("Vazir FD", 8F);
            this.DetailsAccountHeadingDropDownList.Location = new System.Drawing.Point(360, 11);
            this.DetailsAccountHeadingDropDownList.Name = "DetailsAccountHeadingDropDownList";
            this.DetailsAccountHeadingDropDownList.Size = new System.Drawing.Size(530, 23);
            this.DetailsAccountHeadingDropDownList.TabIndex = 1;
            // 
            // DetailsAccountHeadingLabel
            // 
            this.DetailsAccountHeadingLabel.AutoSize = false;
            this.DetailsAccountHeadingLabel.Font = new System.Drawing.Font("Vazir FD", 8F);
            this.DetailsAccountHeadingLabel.Location = new System.Drawing.Point(898, 11);
            this.DetailsAccountHeadingLabel.Name = "DetailsAccountHeadingLabel";
            // 
            // 
            // 
            this.DetailsAccountHeadingLabel.RootElement.StringAlignment = System.Drawing.StringAlignment.Far;
            this.DetailsAccountHeadingLabel.Size = new System.Drawing.Size(30, 23);
            this.DetailsAccountHeadingLabel.TabIndex = 23;
            this.DetailsAccountHeadingLabel.Text = "طرف:";
            // 
            // BaseAccountDropDownList
            // 
            this.BaseAccountDropDownList.AutoCompleteAppend = ": ";
            this.BaseAccountDropDownList.AutoCompleteDisplayMember = "Info";
            this.BaseAccountDropDownList.Font = new System.Drawing.Font("Vazir FD", 8F);
            this.BaseAccountDropDownList.Location = new System.Drawing.Point(360, 11);
            this.BaseAccountDropDownList.Name = "BaseAccountDropDownList";
            this.BaseAccountDropDownList.Size = new System.Drawing.Size(530, 23);
            this.BaseAccountDropDownList.TabIndex = 1;
            this.BaseAccountDropDownList.Text = "radDropDownList1";
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = false;
            this.radLabel1.Font = new System.Drawing.Font("Vazir FD", 8F);
            this.radLabel1.Location = new System.Drawing.Point(898, 11);
            this.radLabel1.Name = "radLabel1";
            // 
            // 
            // 
            this.radLabel1.RootElement.StringAlignment = System.Drawing.StringAlignment.Far;
            this.radLabel1.Size = new System.Drawing.Size(30, 23);
            this.radLabel1.TabIndex = 17;
            this.radLabel1.Text = "مبدا:";
            // 
            // AddBaseButton
            // 
            this.AddBaseButton.AccessibleDescription = "افزودن";
            this.AddBaseButton.BackColor = System.Drawing.SystemColors.Control;
            this.AddBaseButton.Font = new System.Drawing.Font("Vazir FD", 8F);
            this.AddBaseButton.Location = new System.Drawing.Point(898, 5);
            this.AddBaseButton.Name = "AddBaseButton";
            this.AddBaseButton.Size = new System.Drawing.Size(52, 30);
            this.AddBaseButton.TabIndex = 2;
            this.AddBaseButton.Text = "افزودن";
            this.AddBaseButton.Click += new System.EventHandler(this.AddBaseButton_Click);
            // 
            // SubmitButton
            // 
            this.SubmitButton.BackColor = System.Drawing.SystemColors.Control;
            this.SubmitButton.Font = new System.Drawing.Font("Vazir FD", 8F);
            this.SubmitButton.Location = new System.Drawing.Point(315, 6);
            this.SubmitButton.Name = "SubmitButton";
            this.SubmitButton.Size = new System.Drawing.Size(138, 30);
            this.SubmitButton.TabIndex = 3;
            this.SubmitButton.Text = "تأیید";
            this.SubmitButton.Click += new System.EventHandler(this.SubmitButton_Click);
            // 
            // MatchingGridView
            // 
            this.MatchingGridView.AutoGenerateColumns = false;
            this.MatchingGridView.AutoScroll = true;
            this.MatchingGridView.BackColor = System.Drawing.Color.White;
            this.MatchingGridView.Cursor = System.Windows.Forms.Cursors.Default;
            this.MatchingGridView.Font = new System.Drawing.Font("Vazir FD", 8F);
            this.MatchingGridView.ForeColor = System.Drawing.Color.Black;
            this.MatchingGridView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MatchingGridView.Location = new System.Drawing.Point(0, 52);
            // 
            // 
            // 
            this.MatchingGridView.MasterTemplate.AllowAddNewRow = false;
            this.MatchingGridView.MasterTemplate.AllowRowResize = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Line";
            gridViewTextBoxColumn1.HeaderText = "#";
            gridViewTextBoxColumn1.Name = "RowNumberColumn";
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.Width = 40;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "lkpName";
            gridViewTextBoxColumn2.HeaderText = "مبدا";
            gridViewTextBoxColumn2.Name = "BaseAccountNameColumn";
            gridViewTextBoxColumn2.Width = 150;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "accName";
            gridViewTextBoxColumn3.HeaderText = "طرف";
            gridViewTextBoxColumn3.Name = "AccountHeaddingNameColumn";
            gridViewTextBoxColumn3.Width = 150;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "SharePlan";
            gridViewTextBoxColumn4.HeaderText = "SharePlan";
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "SharePlanValueColumn";
            gridViewTextBoxColumn4.Width = 60;
            gridViewImageColumn1.EnableExpressionEditor = false;
            gridViewImageColumn1.HeaderText = "طرح سهمیه";
            gridViewImageColumn1.Name = "SharePlanImageColumn";
            gridViewImageColumn1.Width = 80;
            this.MatchingGridView.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewImageColumn1});
            this.MatchingGridView.MasterTemplate.ShowFilteringRow = false;
            this.MatchingGridView.MasterTemplate.ShowRowHeaderColumn = false;
            this.MatchingGridView.MasterTemplate.ViewDefinition = tableViewDefinition5;
            this.MatchingGridView.Name = "MatchingGridView";
            this.MatchingGridView.ReadOnly = true;
            this.MatchingGridView.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.MatchingGridView.Size = new System.Drawing.Size(466, 420);
            this.MatchingGridView.TabIndex = 0;
            this.MatchingGridView.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.CadetBlue;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 50);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(466, 2);
            this.panel2.TabIndex = 2;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "checked_35x35iconf.png");
            this.imageList2.Images.SetKeyName(1, "delete_20X20icon.png");
            // 
            // AccountMatchingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(466, 515);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.ButtonsPanel);
            this.Controls.Add(this.MatchingGridView);
            this.Font = new System.Drawing.Font("Vazir FD", 8F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "AccountMatchingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تطابق حساب های مالی";
            this.Load += new System.EventHandler(this.AccountMatchingForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AccountMatchingForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.savedIdLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SharingPlanCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountHeadingAddButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsAccountHeadingDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailsAccountHeadingLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseAccountDropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddBaseButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubmitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatchingGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private RadPanel ButtonsPanel;
        private RadButton ExitButton;
        private System.Windows.Forms.Label label4;
        private RadButton AccountHeadingAddButton;
        private RadDropDownList DetailsAccountHeadingDropDownList;
        private RadLabel DetailsAccountHeadingLabel;
        private RadDropDownList BaseAccountDropDownList;
        private RadLabel radLabel1;
        private RadButton AddBaseButton;
        private RadButton SubmitButton;
        private RadGridView MatchingGridView;
        private System.Windows.Forms.Panel panel2;
        private RadLabel savedIdLabel;
        private RadCheckBox SharingPlanCheckBox;
        private System.Windows.Forms.ImageList imageList2;
    }
}
