namespace CalneRex.Calculator
{
    partial class CalculatorForm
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
            this.MainPanel = new Telerik.WinControls.UI.RadPanel();
            this.ButtonsPanel = new Telerik.WinControls.UI.RadPanel();
            this.ExpressionTextBoxLabel = new Telerik.WinControls.UI.RadLabel();
            this.ExpressionTextBox = new Telerik.WinControls.UI.RadTextBox();
            this.ResultLabelLabel = new Telerik.WinControls.UI.RadLabel();
            this.ResultLabel = new Telerik.WinControls.UI.RadLabel();
            this.OkButton = new Telerik.WinControls.UI.RadButton();
            this.CancelButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).BeginInit();
            this.ButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExpressionTextBoxLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpressionTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResultLabelLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResultLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.ExpressionTextBoxLabel);
            this.MainPanel.Controls.Add(this.ExpressionTextBox);
            this.MainPanel.Controls.Add(this.ResultLabelLabel);
            this.MainPanel.Controls.Add(this.ResultLabel);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Name = "MainPanel";
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Controls.Add(this.OkButton);
            this.ButtonsPanel.Controls.Add(this.CancelButton);
            this.ButtonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Padding = new System.Windows.Forms.Padding(3);
            this.ButtonsPanel.Size = new System.Drawing.Size(380, 51);
            // 
            // ExpressionTextBoxLabel
            // 
            this.ExpressionTextBoxLabel.Location = new System.Drawing.Point(300, 15);
            this.ExpressionTextBoxLabel.Name = "ExpressionTextBoxLabel";
            this.ExpressionTextBoxLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ExpressionTextBoxLabel.Size = new System.Drawing.Size(70, 22);
            this.ExpressionTextBoxLabel.TabIndex = 0;
            this.ExpressionTextBoxLabel.Text = "محاسبه:";
            this.ExpressionTextBoxLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ExpressionTextBoxLabel.AutoSize = false;
            // 
            // ExpressionTextBox
            // 
            this.ExpressionTextBox.Location = new System.Drawing.Point(10, 12);
            this.ExpressionTextBox.Name = "ExpressionTextBox";
            this.ExpressionTextBox.Size = new System.Drawing.Size(284, 28);
            this.ExpressionTextBox.TabIndex = 1;
            this.ExpressionTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ExpressionTextBox.MaxLength = 200;
            this.ExpressionTextBox.TextChanged += new System.EventHandler(this.ExpressionTextBox_TextChanged);
            this.ExpressionTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ExpressionTextBox_KeyDown);
            // 
            // ResultLabelLabel
            // 
            this.ResultLabelLabel.Location = new System.Drawing.Point(300, 49);
            this.ResultLabelLabel.Name = "ResultLabelLabel";
            this.ResultLabelLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ResultLabelLabel.Size = new System.Drawing.Size(70, 22);
            this.ResultLabelLabel.TabIndex = 2;
            this.ResultLabelLabel.Text = "نتیجه:";
            this.ResultLabelLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ResultLabelLabel.AutoSize = false;
            // 
            // ResultLabel
            // 
            this.ResultLabel.Location = new System.Drawing.Point(10, 49);
            this.ResultLabel.Name = "ResultLabel";
            this.ResultLabel.AutoSize = false;
            this.ResultLabel.Size = new System.Drawing.Size(284, 22);
            this.ResultLabel.TabIndex = 3;
            this.ResultLabel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ResultLabel.Text = "0";
            this.ResultLabel.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.ResultLabel.ForeColor = System.Drawing.Color.Green;
            // 
            // OkButton
            // 
            this.OkButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.OkButton.Image = global::CalneRex.Properties.Resources.OK;
            this.OkButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(100, 45);
            this.OkButton.TabIndex = 4;
            this.OkButton.Text = "تایید";
            this.OkButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.OkButton.ThemeName = "Office2010Silver";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.CancelButton.Image = global::CalneRex.Properties.Resources.Enseraf;
            this.CancelButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(100, 45);
            this.CancelButton.TabIndex = 5;
            this.CancelButton.Text = "انصراف";
            this.CancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.CancelButton.ThemeName = "Office2010Silver";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // CalculatorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 141);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalculatorForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ماشین حساب";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.CalculatorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonsPanel)).EndInit();
            this.ButtonsPanel.ResumeLayout(false);
            this.ButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExpressionTextBoxLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpressionTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResultLabelLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResultLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadPanel MainPanel;
        private Telerik.WinControls.UI.RadPanel ButtonsPanel;
        private Telerik.WinControls.UI.RadLabel ExpressionTextBoxLabel;
        private Telerik.WinControls.UI.RadTextBox ExpressionTextBox;
        private Telerik.WinControls.UI.RadLabel ResultLabelLabel;
        private Telerik.WinControls.UI.RadLabel ResultLabel;
        private Telerik.WinControls.UI.RadButton OkButton;
        private Telerik.WinControls.UI.RadButton CancelButton;
    }
}
