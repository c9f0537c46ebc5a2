/*
 * Shows a themed right-to-left message dialog with a caption, an icon picked by a numeric message
 * type, trimmed message text and one of three button rows picked by a numeric button type. The
 * constructor builds the controls, stores its arguments and then lays out the form in one pass, so
 * changing the fields afterwards has no effect. Each button click sets DialogResult and closes the
 * form, and the caller reads that result once the form is closed.
 */
using Telerik.WinControls.UI;

namespace CalneRex.UI
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class MessageBoxForm : RadForm
    {
        private int TopPanelImage;
        private int ButtonPanel;
        private string inputMessage;
        private string captionMessage;
        private bool isLongMessage;
        private Panel YesNoCanclePanel;
        private Panel panel1;
        private RichTextBox MessageLabel;
        private Panel OkPanel;
        private Panel YesNoPanel;
        private PictureBox MessagePictureBox;
        private IContainer components = null;
        private Telerik.WinControls.Themes.Office2010SilverTheme office2010SilverTheme1;
        private RadButton OkButton;
        private RadButton No2Button;
        private RadButton Yes2Button;
        private RadButton radButton1;
        private RadButton Yes3Button;
        private RadButton cancleButton;


        /// <summary>
        /// SetComponentPosition must run after InitializeComponent because it reads and sizes the
        /// controls. msgType values other than 1 to 4 keep the designer's picture. msgBtnType
        /// values other than 1 to 3 leave all three button panels hidden.
        /// </summary>
        public MessageBoxForm(int msgType, int msgBtnType, string inputMessage, string captionMessage, bool isLongMessage)
        {
            this.InitializeComponent();
            this.TopPanelImage = msgType;
            this.ButtonPanel = msgBtnType;
            this.inputMessage = inputMessage;
            this.captionMessage = captionMessage;
            this.isLongMessage = isLongMessage;
            this.SetComponentPosition();
        }

        /// <summary>
        /// Yes2Button and Yes3Button both map to OK.
        /// </summary>
        private void Yes2Button_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;

            this.Close();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.None;

            this.Close();
        }

        /// <summary>
        /// No2Button and radButton1 both map to Cancel.
        /// </summary>
        private void No2Button_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            this.Close();
        }

        /// <summary>
        /// Abort lets callers tell this third choice apart from the No buttons, which return
        /// Cancel.
        /// </summary>
        private void cancleButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.Close();
        }

        /// <summary>
        /// Scroll bars are off, so the box follows its content height each time the text changes.
        /// </summary>
        private void MessageLabel_ContentsResized(object sender, ContentsResizedEventArgs e)
        {
            MessageLabel.Height = e.NewRectangle.Height;
        }

        private void MessageBoxForm_Load(object sender, EventArgs e)
        {
            this.Icon = System.Drawing.Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void SetComponentPosition()
        {
            switch (this.TopPanelImage)
            {
                case 1:
                    this.MessagePictureBox.Image = Properties.Resources.mtWarning;
                    break;
                case 2:
                    this.MessagePictureBox.Image = Properties.Resources.mtDelete;
                    break;
                case 3:
                    this.MessagePictureBox.Image = Properties.Resources.mtInformation;
                    break;
                case 4:
                    this.MessagePictureBox.Image = Properties.Resources.mtConfirmation;
                    break;
            }

            // The appended newline gives the text a trailing line break.
            this.MessageLabel.Text = inputMessage.Trim() + Environment.NewLine;
            this.Text = captionMessage;
            if (isLongMessage)
            {
                // Only line breaks count here, not wrapped lines. For example, three lines at a
                // font height of 20 give 60 px.
                int height = this.MessageLabel.Lines.Length * MessageLabel.Font.Height;

                MessageLabel.Height = height;
                this.panel1.Height = MessageLabel.Height + MessagePictureBox.Height + YesNoPanel.Height;
                // With a 60 px label this gives 60 + 51 + 39 + 10 = 160. MaximumSize still caps
                // the height at 274.
                this.Height = MessageLabel.Height + MessagePictureBox.Height + YesNoPanel.Height + 10;
            }
            switch (this.ButtonPanel)
            {
                case 1:
                    this.OkPanel.Visible = true;
                    this.YesNoPanel.Visible = false;
                    this.YesNoCanclePanel.Visible = false;
                    this.ActiveControl = this.OkButton;
                    break;
                case 2:
                    this.OkPanel.Visible = false;
                    this.YesNoPanel.Visible = true;
                    this.YesNoCanclePanel.Visible = false;
                    this.ActiveControl = this.No2Button;
                    break;

                case 3:
                    this.OkPanel.Visible = false;
                    this.YesNoPanel.Visible = false;
                    this.YesNoCanclePanel.Visible = true;
                    this.ActiveControl = this.cancleButton;
                    break;
            }

            // Short messages use the label height that ContentsResized set when Text was assigned.
            if (!isLongMessage)
                this.Height = MessageLabel.Height + MessagePictureBox.Height + YesNoPanel.Height + 10;
            // The width stays within the 380 px maximum size.
            this.Width = 383;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All three button panels dock to the bottom and start hidden, so SetComponentPosition
        /// decides which one shows.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageBoxForm));
            this.YesNoCanclePanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.MessageLabel = new System.Windows.Forms.RichTextBox();
            this.OkPanel = new System.Windows.Forms.Panel();
            this.YesNoPanel = new System.Windows.Forms.Panel();
            this.office2010SilverTheme1 = new Telerik.WinControls.Themes.Office2010SilverTheme();
            this.OkButton = new Telerik.WinControls.UI.RadButton();
            this.MessagePictureBox = new System.Windows.Forms.PictureBox();
            this.No2Button = new Telerik.WinControls.UI.RadButton();
            this.Yes2Button = new Telerik.WinControls.UI.RadButton();
            this.cancleButton = new Telerik.WinControls.UI.RadButton();
            this.radButton1 = new Telerik.WinControls.UI.RadButton();
            this.Yes3Button = new Telerik.WinControls.UI.RadButton();
            this.YesNoCanclePanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.OkPanel.SuspendLayout();
            this.YesNoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MessagePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.No2Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Yes2Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancleButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Yes3Button)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // YesNoCanclePanel
            // 
            this.YesNoCanclePanel.Controls.Add(this.cancleButton);
            this.YesNoCanclePanel.Controls.Add(this.radButton1);
            this.YesNoCanclePanel.Controls.Add(this.Yes3Button);
            this.YesNoCanclePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.YesNoCanclePanel.Location = new System.Drawing.Point(0, 195);
            this.YesNoCanclePanel.Name = "YesNoCanclePanel";
            this.YesNoCanclePanel.Size = new System.Drawing.Size(366, 39);
            this.YesNoCanclePanel.TabIndex = 7;
            this.YesNoCanclePanel.Visible = false;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.MessageLabel);
            this.panel1.Controls.Add(this.OkPanel);
            this.panel1.Controls.Add(this.MessagePictureBox);
            this.panel1.Controls.Add(this.YesNoPanel);
            this.panel1.Controls.Add(this.YesNoCanclePanel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(366, 234);
            this.panel1.TabIndex = 10;
            // 
            // MessageLabel
            // 
            this.MessageLabel.BackColor = System.Drawing.Color.White;
            this.MessageLabel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MessageLabel.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.MessageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MessageLabel.Font = new System.Drawing.Font("Vazir FD", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MessageLabel.Location = new System.Drawing.Point(0, 51);
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.ReadOnly = true;
            this.MessageLabel.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.MessageLabel.Size = new System.Drawing.Size(366, 66);
            this.MessageLabel.TabIndex = 10;
            this.MessageLabel.Text = "";
            this.MessageLabel.ContentsResized += new System.Windows.Forms.ContentsResizedEventHandler(this.MessageLabel_ContentsResized);
            // 
            // OkPanel
            // 
            this.OkPanel.BackColor = System.Drawing.Color.Transparent;
            this.OkPanel.Controls.Add(this.OkButton);
            this.OkPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.OkPanel.Location = new System.Drawing.Point(0, 117);
            this.OkPanel.Name = "OkPanel";
            this.OkPanel.Size = new System.Drawing.Size(366, 39);
            this.OkPanel.TabIndex = 0;
            this.OkPanel.Visible = false;
            // 
            // YesNoPanel
            // 
            this.YesNoPanel.Controls.Add(this.No2Button);
            this.YesNoPanel.Controls.Add(this.Yes2Button);
            this.YesNoPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.YesNoPanel.Location = new System.Drawing.Point(0, 156);
            this.YesNoPanel.Name = "YesNoPanel";
            this.YesNoPanel.Size = new System.Drawing.Size(366, 39);
            this.YesNoPanel.TabIndex = 5;
            this.YesNoPanel.Visible = false;
            // 
            // OkButton
            // 
            this.OkButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.OkButton.Image = global::CalneRex.Properties.Resources.newOk;
            this.OkButton.ImageAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.OkButton.Location = new System.Drawing.Point(140, 2);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(85, 34);
            this.OkButton.TabIndex = 5;
            this.OkButton.ThemeName = "Office2010Silver";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // MessagePictureBox
            // 
            this.MessagePictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.MessagePictureBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.MessagePictureBox.Image = ((System.Drawing.Image)(resources.GetObject("MessagePictureBox.Image")));
            this.MessagePictureBox.Location = new System.Drawing.Point(0, 0);
            this.MessagePictureBox.Name = "MessagePictureBox";
            this.MessagePictureBox.Size = new System.Drawing.Size(366, 51);
            this.MessagePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.MessagePictureBox.TabIndex = 2;
            this.MessagePictureBox.TabStop = false;
            // 
            // No2Button
            // 
            this.No2Button.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.No2Button.Image = global::CalneRex.Properties.Resources.newNO;
            this.No2Button.ImageAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.No2Button.Location = new System.Drawing.Point(70, 2);
            this.No2Button.Name = "No2Button";
            this.No2Button.Size = new System.Drawing.Size(87, 34);
            this.No2Button.TabIndex = 8;
            this.No2Button.ThemeName = "Office2010Silver";
            this.No2Button.Click += new System.EventHandler(this.No2Button_Click);
            // 
            // Yes2Button
            // 
            this.Yes2Button.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Yes2Button.Image = global::CalneRex.Properties.Resources.newYes;
            this.Yes2Button.ImageAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.Yes2Button.Location = new System.Drawing.Point(218, 2);
            this.Yes2Button.Name = "Yes2Button";
            this.Yes2Button.Size = new System.Drawing.Size(87, 34);
            this.Yes2Button.TabIndex = 7;
            this.Yes2Button.ThemeName = "Office2010Silver";
            this.Yes2Button.Click += new System.EventHandler(this.Yes2Button_Click);
            // 
            // cancleButton
            // 
            this.cancleButton.BackColor = System.Drawing.Color.Transparent;
            this.cancleButton.Font = new System.Drawing.Font("Vazir FD", 8.25F);
            this.cancleButton.Image = global::CalneRex.Properties.Resources.newCircle;
            this.cancleButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cancleButton.Location = new System.Drawing.Point(21, 2);
            this.cancleButton.Name = "cancleButton";
            this.cancleButton.Size = new System.Drawing.Size(87, 34);
            this.cancleButton.TabIndex = 11;
            this.cancleButton.Text = "انصراف";
            this.cancleButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cancleButton.ThemeName = "Office2010Silver";
            this.cancleButton.Click += new System.EventHandler(this.cancleButton_Click);
            // 
            // radButton1
            // 
            this.radButton1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.radButton1.Image = global::CalneRex.Properties.Resources.newNO;
            this.radButton1.ImageAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.radButton1.Location = new System.Drawing.Point(140, 2);
            this.radButton1.Name = "radButton1";
            this.radButton1.Size = new System.Drawing.Size(87, 34);
            this.radButton1.TabIndex = 10;
            this.radButton1.ThemeName = "Office2010Silver";
            this.radButton1.Click += new System.EventHandler(this.No2Button_Click);
            // 
            // Yes3Button
            // 
            this.Yes3Button.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.Yes3Button.Image = global::CalneRex.Properties.Resources.newYes;
            this.Yes3Button.ImageAlignment = System.Drawing.ContentAlignment.BottomRight;
            this.Yes3Button.Location = new System.Drawing.Point(259, 2);
            this.Yes3Button.Name = "Yes3Button";
            this.Yes3Button.Size = new System.Drawing.Size(87, 34);
            this.Yes3Button.TabIndex = 9;
            this.Yes3Button.ThemeName = "Office2010Silver";
            this.Yes3Button.Click += new System.EventHandler(this.Yes2Button_Click);
            // 
            // MessageBoxForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(372, 240);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(380, 274);
            this.MinimizeBox = false;
            this.Name = "MessageBoxForm";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.MaxSize = new System.Drawing.Size(380, 274);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.ThemeName = "Office2010Silver";
            this.Load += new System.EventHandler(this.MessageBoxForm_Load);
            this.YesNoCanclePanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.OkPanel.ResumeLayout(false);
            this.YesNoPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OkButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MessagePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.No2Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Yes2Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancleButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Yes3Button)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
