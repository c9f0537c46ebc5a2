/*
 * Shows a notice image with an acceptance checkbox. When the user ticks the box and presses OK, it
 * asks a web service to record use of expired software for the current hardware lock. On a success
 * reply it stores an MD5 value against that serial in the HardwareLock table and closes. Otherwise
 * it shows the service's text or the exception.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;

namespace CalneRex.UI.LockUtils
{
    public class WhyActivationForm : Telerik.WinControls.UI.RadForm
    {
        private Panel panel2;
        private Telerik.WinControls.UI.RadButton ExitButton;
        private Telerik.WinControls.UI.RadButton OkButton;
        private Telerik.WinControls.UI.RadCheckBox DoneCheckBox;
        private PictureBox pictureBox1;
        private IContainer components = null;

        public WhyActivationForm()
        {
            InitializeComponent();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void WhyActivationForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Pressing OK without ticking the checkbox does nothing and shows no message.
            if (!DoneCheckBox.IsChecked) return;

            try
            {
                var pcc = new WelnotixProduct(CommonBll.HardwareLockSerial, CommonBll.ActivationCodeInDb);
                var resultUploadData = pcc.SetUseExpiredSoftwareByWs();
                // The reply is comma-separated, with a status in the first field and an error text
                // in the second. A reply without a comma makes split[1] throw, which the outer
                // catch handles.
                var split = resultUploadData.Split(',');
                if (CommonUtile.MyStrToInt(split[0]) == 1)
                {
                    try
                    {
                        // The hashed text joins a fixed prefix, the flag 1 and the lock serial, so
                        // the stored value is tied to that serial.
                        var md5 = CommonUtile.GetMd5("SALT_PLACEHOLDER|1|" + CommonBll.HardwareLockSerial);
                        // Single quotes are doubled because the serial is spliced into the SQL
                        // text, and a null serial becomes empty.
                        var serial = (CommonBll.HardwareLockSerial ?? string.Empty).Replace("'", "''");
                        var sql =
                          $"update [CommonDBAccounting].[dbo].[HardwareLock] set UseExpireSoftware = '{md5}' where Serial = '{serial}'";
                        CommonUtile.RunQueryByCommonDb(sql);

                        CommonUtile.ShowBallon(OkButton, CommonBll.SuccessfulMessage, ToolTipIcon.Info);
                        Close();
                    }
                    catch (Exception ex)
                    {
                        // A database or hashing failure is reported here and leaves the form open
                        // for another try.
                        CommonUtile.ShowBallon(OkButton, CommonBll.UnSuccessfulMessage + Environment.NewLine + ex.Message, ToolTipIcon.Error);
                    }
                }
                else
                    CommonUtile.ShowBallon(OkButton, split[1], ToolTipIcon.Error);
            }
            catch (Exception ex)
            {
                // Failures of the web call or of parsing its reply end here as a connection error
                // message.
                CommonUtile.ShowMessageBox(2, 1,
                  "خطا در ارتباط با سایت رخ داده است" + Environment.NewLine + ex.Message, CommonBll.Error, false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            panel2 = new Panel();
            DoneCheckBox = new Telerik.WinControls.UI.RadCheckBox();
            pictureBox1 = new PictureBox();
            OkButton = new Telerik.WinControls.UI.RadButton();
            ExitButton = new Telerik.WinControls.UI.RadButton();
            panel2.SuspendLayout();
            ((ISupportInitialize)DoneCheckBox).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)OkButton).BeginInit();
            ((ISupportInitialize)ExitButton).BeginInit();
            ((ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.Controls.Add(OkButton);
            panel2.Controls.Add(ExitButton);
            panel2.Dock = DockStyle.Bottom;
            panel2.Location = new Point(0, 532);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(3);
            panel2.Size = new Size(534, 55);
            panel2.TabIndex = 22;
            // 
            // DoneCheckBox
            // 
            DoneCheckBox.Font = new Font("IRANSans", 8.25F);
            DoneCheckBox.ForeColor = Color.FromArgb(192, 64, 0);
            DoneCheckBox.Location = new Point(145, 486);
            DoneCheckBox.Name = "DoneCheckBox";
            DoneCheckBox.Size = new Size(232, 22);
            DoneCheckBox.TabIndex = 23;
            DoneCheckBox.Text = "موارد فوق را خوانده و مسئولیت آن را می پذیرم.";
            // 
            // pictureBox1
            // 
            pictureBox1.Dock = DockStyle.Top;
            pictureBox1.Image = Properties.Resources.imgwhyactivation;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(534, 508);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 24;
            pictureBox1.TabStop = false;
            // 
            // OkButton
            // 
            OkButton.Dock = DockStyle.Right;
            OkButton.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 178);
            OkButton.Image = Properties.Resources.Confirmation;
            OkButton.ImageAlignment = ContentAlignment.MiddleRight;
            OkButton.Location = new Point(437, 3);
            OkButton.Margin = new Padding(3, 4, 3, 4);
            OkButton.Name = "OkButton";
            OkButton.Size = new Size(94, 49);
            OkButton.TabIndex = 13;
            OkButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            OkButton.ThemeName = "Office2010Silver";
            OkButton.Click += new EventHandler(OkButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)OkButton.GetChildAt(0)).Image = Properties.Resources.Confirmation;
            ((Telerik.WinControls.UI.RadButtonElement)OkButton.GetChildAt(0)).TextImageRelation = TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)OkButton.GetChildAt(0)).ImageAlignment = ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)OkButton.GetChildAt(0)).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)OkButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).ImageLayout = ImageLayout.Center;
            ((Telerik.WinControls.Primitives.ImagePrimitive)OkButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)OkButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).MinSize = new Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)OkButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).MaxSize = new Size(32, 32);
            ((Telerik.WinControls.Primitives.BorderPrimitive)OkButton.GetChildAt(0).GetChildAt(2)).InnerColor = Color.Transparent;
            ((Telerik.WinControls.Primitives.BorderPrimitive)OkButton.GetChildAt(0).GetChildAt(2)).ForeColor = Color.FromArgb(187, 187, 187);
            // 
            // ExitButton
            // 
            ExitButton.BackColor = SystemColors.ButtonFace;
            ExitButton.DialogResult = DialogResult.Cancel;
            ExitButton.Dock = DockStyle.Left;
            ExitButton.Font = new Font("B Yekan", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 178);
            ExitButton.Image = Properties.Resources.exit;
            ExitButton.ImageAlignment = ContentAlignment.MiddleRight;
            ExitButton.Location = new Point(3, 3);
            ExitButton.Margin = new Padding(3, 5, 3, 5);
            ExitButton.Name = "ExitButton";
            ExitButton.RightToLeft = RightToLeft.Yes;
            ExitButton.Size = new Size(94, 49);
            ExitButton.TabIndex = 12;
            ExitButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            ExitButton.Click += new EventHandler(ExitButton_Click);
            ((Telerik.WinControls.UI.RadButtonElement)ExitButton.GetChildAt(0)).Image = Properties.Resources.exit;
            ((Telerik.WinControls.UI.RadButtonElement)ExitButton.GetChildAt(0)).TextImageRelation = TextImageRelation.TextBeforeImage;
            ((Telerik.WinControls.UI.RadButtonElement)ExitButton.GetChildAt(0)).ImageAlignment = ContentAlignment.MiddleRight;
            ((Telerik.WinControls.UI.RadButtonElement)ExitButton.GetChildAt(0)).Text = "";
            ((Telerik.WinControls.Primitives.ImagePrimitive)ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None;
            ((Telerik.WinControls.Primitives.ImagePrimitive)ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).MinSize = new Size(32, 32);
            ((Telerik.WinControls.Primitives.ImagePrimitive)ExitButton.GetChildAt(0).GetChildAt(1).GetChildAt(0)).MaxSize = new Size(32, 32);
            // 
            // WhyActivationForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = ExitButton;
            ClientSize = new Size(534, 587);
            Controls.Add(DoneCheckBox);
            Controls.Add(pictureBox1);
            Controls.Add(panel2);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "WhyActivationForm";
            RightToLeft = RightToLeft.Yes;
            RootElement.ApplyShapeToControl = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "چرا فعال سازی";
            ThemeName = "Office2010Silver";
            Load += new EventHandler(WhyActivationForm_Load);
            panel2.ResumeLayout(false);
            ((ISupportInitialize)DoneCheckBox).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)OkButton).EndInit();
            ((ISupportInitialize)ExitButton).EndInit();
            ((ISupportInitialize)this).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
