namespace LorlavoUpdate.Message
{
    partial class MessageBoxForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageBoxForm));
            this.OkPanel = new System.Windows.Forms.Panel();
            this.OkButton = new System.Windows.Forms.Button();
            this.YesNoPanel = new System.Windows.Forms.Panel();
            this.No2Button = new System.Windows.Forms.Button();
            this.Yes2Button = new System.Windows.Forms.Button();
            this.MessagePictureBox = new System.Windows.Forms.PictureBox();
            this.MessageLabel = new System.Windows.Forms.RichTextBox();
            this.OkPanel.SuspendLayout();
            this.YesNoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MessagePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // OkPanel
            // 
            this.OkPanel.Controls.Add(this.OkButton);
            this.OkPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.OkPanel.Location = new System.Drawing.Point(0, 98);
            this.OkPanel.Name = "OkPanel";
            this.OkPanel.Size = new System.Drawing.Size(372, 42);
            this.OkPanel.TabIndex = 7;
            this.OkPanel.Visible = false;
            // 
            // OkButton
            // 
            this.OkButton.Image = global::LorlavoUpdate.Properties.Resources.OK;
            this.OkButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.OkButton.Location = new System.Drawing.Point(130, 2);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(100, 37);
            this.OkButton.TabIndex = 5;
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // YesNoPanel
            // 
            this.YesNoPanel.Controls.Add(this.No2Button);
            this.YesNoPanel.Controls.Add(this.Yes2Button);
            this.YesNoPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.YesNoPanel.Location = new System.Drawing.Point(0, 140);
            this.YesNoPanel.Name = "YesNoPanel";
            this.YesNoPanel.Size = new System.Drawing.Size(372, 42);
            this.YesNoPanel.TabIndex = 9;
            this.YesNoPanel.Visible = false;
            // 
            // No2Button
            // 
            this.No2Button.Image = global::LorlavoUpdate.Properties.Resources.No;
            this.No2Button.Location = new System.Drawing.Point(70, 4);
            this.No2Button.Name = "No2Button";
            this.No2Button.Size = new System.Drawing.Size(89, 35);
            this.No2Button.TabIndex = 8;
            this.No2Button.UseVisualStyleBackColor = true;
            this.No2Button.Click += new System.EventHandler(this.No2Button_Click);
            // 
            // Yes2Button
            // 
            this.Yes2Button.Image = global::LorlavoUpdate.Properties.Resources.yes;
            this.Yes2Button.Location = new System.Drawing.Point(215, 3);
            this.Yes2Button.Name = "Yes2Button";
            this.Yes2Button.Size = new System.Drawing.Size(89, 35);
            this.Yes2Button.TabIndex = 7;
            this.Yes2Button.UseVisualStyleBackColor = true;
            this.Yes2Button.Click += new System.EventHandler(this.Yes2Button_Click);
            // 
            // MessagePictureBox
            // 
            this.MessagePictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.MessagePictureBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.MessagePictureBox.Image = global::LorlavoUpdate.Properties.Resources.mtConfirmation;
            this.MessagePictureBox.Location = new System.Drawing.Point(0, 0);
            this.MessagePictureBox.Name = "MessagePictureBox";
            this.MessagePictureBox.Size = new System.Drawing.Size(372, 51);
            this.MessagePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.MessagePictureBox.TabIndex = 8;
            this.MessagePictureBox.TabStop = false;
            // 
            // MessageLabel
            // 
            this.MessageLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.MessageLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MessageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MessageLabel.Font = new System.Drawing.Font("IRANSans", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MessageLabel.Location = new System.Drawing.Point(0, 51);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.ReadOnly = true;
            this.MessageLabel.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.MessageLabel.Size = new System.Drawing.Size(372, 47);
            this.MessageLabel.TabIndex = 10;
            this.MessageLabel.Text = "نمایش پیام خطا 15";
            // 
            // MessageBoxForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ClientSize = new System.Drawing.Size(372, 182);
            this.Controls.Add(this.MessageLabel);
            this.Controls.Add(this.OkPanel);
            this.Controls.Add(this.YesNoPanel);
            this.Controls.Add(this.MessagePictureBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBoxForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.OkPanel.ResumeLayout(false);
            this.YesNoPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MessagePictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel OkPanel;
        private System.Windows.Forms.Panel YesNoPanel;
        private System.Windows.Forms.PictureBox MessagePictureBox;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button No2Button;
        private System.Windows.Forms.Button Yes2Button;
        private System.Windows.Forms.RichTextBox MessageLabel;
    }
}
