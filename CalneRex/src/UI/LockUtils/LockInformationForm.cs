/*
 * Shows a borderless dialog describing the hardware lock: its serial, whether the lock and the
 * running application act as server or client, the server name and instance read from server.txt,
 * this machine's name and IP, and the used and remaining lock days. The constructor builds the
 * controls first, then fills them from CommonBll and CommonUtile. Buttons copy the serial, delete
 * lock info after a permission check, open FillCustomerInfoInSiteForm or close the form. Clicking
 * the expiry notice calls GetActivationByWs. StyleLabel and StyleButtonElement recolour and size
 * parts of the Telerik element tree by child index.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.Common;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;

namespace CalneRex.UI.LockUtils
{
    public class LockInformationForm : RadForm
    {
        private PictureBox pictureBox1;
        private RadLabel LockSerialLabel;
        private Label pcNamelabel;
        private Label pcIplabel;
        private Label ServerInstanceLabel;
        private Label SeverNamelabel;
        private RadLabel AppKindLabel;
        private RadLabel expireLabel;
        private RadLabel radLabel2;
        private RadButton copyButton;
        private RadButton ExitButton;
        private RadButton ActivateButton;
        private RadLabel Label1;
        private RadLabel dayLabel3;
        private RadLabel Label4;
        private RadLabel LockKindLabel;
        private RadLabel radLabel1;
        private RadLabel usedDayLabel;
        private RadButton radButton1;
        private IContainer components = null;

        public LockInformationForm()
        {
            InitializeComponent();
            // Both fill steps write into controls created by InitializeComponent, so they must run
            // after it.
            Initilize();
            SetLockExpire();
        }

        private void Initilize()
        {
            var lockIdes = CommonBll.HardwareLockSerial.Split('-');
            // Shows the dash-separated segments in reverse, so "A-B-C" displays as "C-B-A"; fewer
            // than three segments throws IndexOutOfRangeException, and segments beyond the third
            // are dropped.
            LockSerialLabel.Text = lockIdes[2] + "-" + lockIdes[1] + "-" + lockIdes[0];
            LockKindLabel.Text = CommonBll.UnionLockIsServer ? "سرور" : "کلاینت";
            AppKindLabel.Text = $"نرم افزار به صورت {(CommonBll.IsSystemClient ? "کلاینت" : "سرور")} اجرا می باشد";
            string serverPath = File.ReadAllText(CommonBll.WorkingPath + "\\server.txt");
            // Collapses doubled separators before splitting, so text ".\\\\INST" becomes
            // ".\\INST", giving server "(local)" and instance "INST".
            serverPath = serverPath.Replace("\\\\", "\\");
            string[] tmpSplit = { "", "" };
            tmpSplit = serverPath.Split('\\');
            SeverNamelabel.Text = tmpSplit[0].Equals(".") ? "(local)" : tmpSplit[0];
            // With no backslash the instance stays empty; anything after a second backslash is
            // ignored.
            ServerInstanceLabel.Text = tmpSplit.Length > 1 ? tmpSplit[1] : "";
            pcNamelabel.Text = Environment.MachineName;
            pcIplabel.Text = CommonUtile.GetLocalIpAddress();
        }

        private void SetLockExpire()
        {
            usedDayLabel.Text = CommonBll.LockUsedDaysCount.ToString();
            var hasExpired = CommonUtile.IsLockExpire();
            // An expired lock shows only the expiry notice; otherwise the remaining-days label,
            // its unit and its caption are shown instead.
            expireLabel.Visible = hasExpired;
            Label1.Visible = !hasExpired;
            Label4.Visible = !hasExpired;
            dayLabel3.Visible = !hasExpired;
            // Displays the stored count plus one, so 5 shows 6, while 0 shows a word instead of a
            // number.
            dayLabel3.Text = CommonBll.LockExpireDaysCount == 0 ? "آخرین" : (CommonBll.LockExpireDaysCount + 1).ToString();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ActivateButton_Click(object sender, EventArgs e)
        {
            // Returns without deleting anything when HavePermission refuses this form's request.
            if (!CommonUtile.HavePermission(Name, 5, ActivateButton))
                return;
            
            CommonUtile.DeleteLockInfo(1);
        }

        private void LockInformationForm_Load(object sender, EventArgs e)
        {
            Icon = Icon.ExtractAssociatedIcon(Application.ExecutablePath);
        }

        private void HelpBtn_Click(object sender, EventArgs e)
        {
        }

        private void copyButton_Click(object sender, EventArgs e)
        {
            // Copies the serial in its stored segment order, not the reversed order shown in
            // LockSerialLabel.
            Clipboard.SetText(CommonBll.HardwareLockSerial);
        }

        private void expireLabel_Click(object sender, EventArgs e)
        {
            CommonUtile.GetActivationByWs();
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            new FillCustomerInfoInSiteForm().ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static void StyleLabel(RadLabel label, Color fillColor, Color innerColor)
        {
            var borderColor = Color.FromArgb(238, 245, 222);
            // Casts assume the theme's element layout; a different child type throws
            // InvalidCastException. Text and alignment are copied so the inner element matches the
            // control.
            var element = (RadLabelElement)label.GetChildAt(0);
            element.TextAlignment = label.TextAlignment;
            element.Text = label.Text;

            var fill = (FillPrimitive)element.GetChildAt(0);
            fill.BackColor2 = fillColor;
            fill.BackColor3 = fillColor;
            fill.BackColor4 = fillColor;
            fill.BackColor = fillColor;

            // Labels keep their border at child index 1; all edge, shadow and inner colours are
            // set so no default theme colour shows through.
            var border = (BorderPrimitive)element.GetChildAt(1);
            border.FitToSizeMode = RadFitToSizeMode.FitToParentBounds;
            border.LeftColor = borderColor;
            border.TopColor = borderColor;
            border.RightColor = borderColor;
            border.BottomColor = borderColor;
            border.LeftShadowColor = borderColor;
            border.TopShadowColor = borderColor;
            border.RightShadowColor = borderColor;
            border.BottomShadowColor = borderColor;
            border.ForeColor2 = innerColor;
            border.ForeColor3 = innerColor;
            border.ForeColor4 = innerColor;
            border.InnerColor = innerColor;
            border.InnerColor2 = innerColor;
            border.InnerColor3 = innerColor;
            border.InnerColor4 = innerColor;
            border.SmoothingMode = SmoothingMode.Default;
            border.ForeColor = innerColor;
            border.BackColor = innerColor;
        }

        private static ImagePrimitive StyleButtonElement(RadButton button)
        {
            var element = (RadButtonElement)button.GetChildAt(0);
            element.Image = button.Image;
            element.TextImageRelation = button.TextImageRelation;
            element.ImageAlignment = button.ImageAlignment;
            element.Text = button.Text;

            // The image primitive sits under the element's second child; scaling is turned off and
            // size pinned to 32×32, and it is returned so callers can adjust its layout further.
            var image = (ImagePrimitive)element.GetChildAt(1).GetChildAt(0);
            image.ImageScaling = ImageScaling.None;
            image.MinSize = new Size(32, 32);
            image.MaxSize = new Size(32, 32);
            return image;
        }

        private static void SetupInfoLabel(Label label, string name, Point location, int width, int tabIndex)
        {
            label.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label.Font = new Font("Vazir FD", 9f);
            label.ForeColor = Color.Black;
            label.Location = location;
            label.Name = name;
            label.Size = new Size(width, 24);
            label.TabIndex = tabIndex;
            // Placeholder text that Initilize overwrites with real values.
            label.Text = "pcName";
            label.TextAlign = ContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Every control implementing ISupportInitialize, plus the form, gets BeginInit before its
        /// properties are set and EndInit at the end, with layout suspended between. copyButton's
        /// border is taken from child index 2, unlike labels. pictureBox1 is added last, so it sits
        /// behind the labels drawn on top of it.
        /// </summary>
        private void InitializeComponent()
        {
            var lightGreen = Color.FromArgb(238, 245, 222);
            var lightOrange = Color.FromArgb(254, 232, 214);

            pictureBox1 = new PictureBox();
            LockSerialLabel = new RadLabel();
            pcNamelabel = new Label();
            pcIplabel = new Label();
            ServerInstanceLabel = new Label();
            SeverNamelabel = new Label();
            AppKindLabel = new RadLabel();
            expireLabel = new RadLabel();
            radLabel2 = new RadLabel();
            copyButton = new RadButton();
            ExitButton = new RadButton();
            ActivateButton = new RadButton();
            Label1 = new RadLabel();
            dayLabel3 = new RadLabel();
            Label4 = new RadLabel();
            LockKindLabel = new RadLabel();
            radLabel1 = new RadLabel();
            usedDayLabel = new RadLabel();
            radButton1 = new RadButton();

            var initializables = new ISupportInitialize[]
            {
                pictureBox1, LockSerialLabel, AppKindLabel, expireLabel, radLabel2, copyButton, ExitButton,
                ActivateButton, Label1, dayLabel3, Label4, LockKindLabel, radLabel1, usedDayLabel, radButton1,
                (ISupportInitialize)this
            };
            foreach (var item in initializables)
                item.BeginInit();
            SuspendLayout();

            // pictureBox1
            pictureBox1.Image = Properties.Resources.computerImage;
            pictureBox1.Location = new Point(1, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(677, 371);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 478;
            pictureBox1.TabStop = false;

            // LockSerialLabel
            LockSerialLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            LockSerialLabel.AutoSize = false;
            LockSerialLabel.BackColor = lightGreen;
            LockSerialLabel.Font = new Font("Vazir FD", 16f, FontStyle.Bold);
            LockSerialLabel.ForeColor = Color.Green;
            LockSerialLabel.Location = new Point(166, 34);
            LockSerialLabel.Name = "LockSerialLabel";
            LockSerialLabel.Padding = new Padding(0, 2, 0, 0);
            LockSerialLabel.RightToLeft = RightToLeft.No;
            LockSerialLabel.Size = new Size(292, 38);
            LockSerialLabel.TabIndex = 480;
            LockSerialLabel.Text = "2514-9854-1024";
            LockSerialLabel.TextAlignment = ContentAlignment.MiddleCenter;
            StyleLabel(LockSerialLabel, lightGreen, lightGreen);
            ((RadLabelElement)LockSerialLabel.GetChildAt(0)).Padding = new Padding(0, 2, 0, 0);

            // pcNamelabel, pcIplabel, ServerInstanceLabel, SeverNamelabel
            SetupInfoLabel(pcNamelabel, "pcNamelabel", new Point(32, 160), 221, 481);
            SetupInfoLabel(pcIplabel, "pcIplabel", new Point(32, 190), 221, 482);
            SetupInfoLabel(ServerInstanceLabel, "ServerInstanceLabel", new Point(32, 218), 195, 483);
            SetupInfoLabel(SeverNamelabel, "SeverNamelabel", new Point(31, 250), 221, 484);

            // AppKindLabel
            AppKindLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            AppKindLabel.AutoSize = false;
            AppKindLabel.BackColor = lightOrange;
            AppKindLabel.Font = new Font("Vazir FD", 10f, FontStyle.Bold);
            AppKindLabel.Location = new Point(359, 160);
            AppKindLabel.Name = "AppKindLabel";
            AppKindLabel.RightToLeft = RightToLeft.Yes;
            AppKindLabel.Size = new Size(243, 33);
            AppKindLabel.TabIndex = 485;
            AppKindLabel.Text = " نرم افزار به صورت سرور اجرا می باشد.";
            AppKindLabel.TextAlignment = ContentAlignment.MiddleCenter;
            StyleLabel(AppKindLabel, lightOrange, lightOrange);

            // expireLabel
            expireLabel.AutoSize = false;
            expireLabel.BackColor = Color.White;
            expireLabel.Font = new Font("Vazir FD", 8f, FontStyle.Bold);
            expireLabel.ForeColor = Color.DarkRed;
            expireLabel.Location = new Point(339, 216);
            expireLabel.Name = "expireLabel";
            expireLabel.Size = new Size(288, 19);
            expireLabel.TabIndex = 486;
            expireLabel.Text = "نرم افزر شما منقضی است، نسبت به فعال سازی آن اقدام فرمایید.";
            expireLabel.TextAlignment = ContentAlignment.TopRight;
            expireLabel.Click += expireLabel_Click;
            StyleLabel(expireLabel, Color.White, lightOrange);

            // radLabel2
            radLabel2.BackColor = Color.White;
            radLabel2.Font = new Font("Vazir FD", 9f, FontStyle.Bold);
            radLabel2.Location = new Point(433, 251);
            radLabel2.Name = "radLabel2";
            radLabel2.Size = new Size(194, 22);
            radLabel2.TabIndex = 487;
            radLabel2.Text = "تعداد روز های استفاده شده از نرم افزار:";
            radLabel2.TextAlignment = ContentAlignment.TopRight;
            StyleLabel(radLabel2, Color.White, lightOrange);

            // copyButton
            copyButton.BackColor = lightGreen;
            copyButton.Font = new Font("B Yekan", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 178);
            copyButton.Image = Properties.Resources.letterCopyimg;
            copyButton.ImageAlignment = ContentAlignment.MiddleCenter;
            copyButton.Location = new Point(126, 34);
            copyButton.Name = "copyButton";
            copyButton.Padding = new Padding(10, 10, 0, 0);
            copyButton.Size = new Size(40, 38);
            copyButton.TabIndex = 488;
            copyButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            copyButton.Click += copyButton_Click;
            var copyImage = StyleButtonElement(copyButton);
            ((RadButtonElement)copyButton.GetChildAt(0)).Padding = new Padding(10, 10, 0, 0);
            var copyFill = (FillPrimitive)copyButton.GetChildAt(0).GetChildAt(0);
            copyFill.BackColor2 = lightGreen;
            copyFill.BackColor3 = lightGreen;
            copyFill.BackColor4 = lightGreen;
            copyImage.ImageLayout = ImageLayout.None;
            copyImage.AutoSize = true;
            copyImage.AutoSizeMode = RadAutoSizeMode.WrapAroundChildren;
            var copyBorder = (BorderPrimitive)copyButton.GetChildAt(0).GetChildAt(2);
            copyBorder.LeftColor = lightGreen;
            copyBorder.TopColor = lightGreen;
            copyBorder.RightColor = lightGreen;
            copyBorder.BottomColor = lightGreen;
            copyBorder.ForeColor2 = lightGreen;
            copyBorder.ForeColor3 = lightGreen;
            copyBorder.ForeColor4 = lightGreen;
            copyBorder.InnerColor = lightGreen;
            copyBorder.InnerColor2 = lightGreen;
            copyBorder.InnerColor3 = lightGreen;
            copyBorder.InnerColor4 = lightGreen;
            copyBorder.ForeColor = lightGreen;

            // ExitButton
            ExitButton.BackColor = SystemColors.ControlLightLight;
            ExitButton.DialogResult = DialogResult.Cancel;
            ExitButton.Font = new Font("Vazir FD", 10f);
            ExitButton.Image = Properties.Resources.Enseraf;
            ExitButton.ImageAlignment = ContentAlignment.MiddleRight;
            ExitButton.Location = new Point(40, 297);
            ExitButton.Name = "ExitButton";
            ExitButton.RightToLeft = RightToLeft.Yes;
            ExitButton.Size = new Size(96, 42);
            ExitButton.TabIndex = 489;
            ExitButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            ExitButton.Click += ExitButton_Click;
            StyleButtonElement(ExitButton);

            // ActivateButton
            ActivateButton.BackColor = SystemColors.ControlLightLight;
            ActivateButton.DialogResult = DialogResult.Cancel;
            ActivateButton.Font = new Font("Vazir FD", 10f);
            ActivateButton.Image = Properties.Resources.activeLock;
            ActivateButton.ImageAlignment = ContentAlignment.MiddleRight;
            ActivateButton.Location = new Point(138, 297);
            ActivateButton.Name = "ActivateButton";
            ActivateButton.RightToLeft = RightToLeft.Yes;
            ActivateButton.Size = new Size(160, 42);
            ActivateButton.TabIndex = 491;
            ActivateButton.TextImageRelation = TextImageRelation.TextBeforeImage;
            ActivateButton.Click += ActivateButton_Click;
            StyleButtonElement(ActivateButton);

            // Label1
            Label1.BackColor = Color.White;
            Label1.Font = new Font("Vazir FD", 8f);
            Label1.ForeColor = Color.Black;
            Label1.Location = new Point(431, 216);
            Label1.Name = "Label1";
            Label1.Size = new Size(196, 20);
            Label1.TabIndex = 492;
            Label1.Text = "تعداد روز های باقیمانده تا فعال سازی مجدد:";
            Label1.TextAlignment = ContentAlignment.TopRight;
            StyleLabel(Label1, Color.White, lightOrange);

            // dayLabel3
            dayLabel3.AutoSize = false;
            dayLabel3.BackColor = Color.White;
            dayLabel3.Font = new Font("Vazir FD", 10f, FontStyle.Bold);
            dayLabel3.ForeColor = Color.ForestGreen;
            dayLabel3.Location = new Point(376, 216);
            dayLabel3.Name = "dayLabel3";
            dayLabel3.Size = new Size(50, 25);
            dayLabel3.TabIndex = 493;
            dayLabel3.Text = "400";
            dayLabel3.TextAlignment = ContentAlignment.TopRight;
            StyleLabel(dayLabel3, Color.White, lightOrange);

            // Label4
            Label4.BackColor = Color.White;
            Label4.Font = new Font("Vazir FD", 9f, FontStyle.Bold);
            Label4.Location = new Point(350, 216);
            Label4.Name = "Label4";
            Label4.Size = new Size(21, 22);
            Label4.TabIndex = 494;
            Label4.Text = "روز";
            Label4.TextAlignment = ContentAlignment.TopRight;
            StyleLabel(Label4, Color.White, lightOrange);

            // LockKindLabel
            LockKindLabel.AutoSize = false;
            LockKindLabel.BackColor = lightGreen;
            LockKindLabel.Font = new Font("Vazir FD", 11f, FontStyle.Bold);
            LockKindLabel.ForeColor = Color.Green;
            LockKindLabel.Location = new Point(47, 37);
            LockKindLabel.Name = "LockKindLabel";
            LockKindLabel.Padding = new Padding(0, 2, 0, 0);
            LockKindLabel.Size = new Size(64, 33);
            LockKindLabel.TabIndex = 495;
            LockKindLabel.Text = "سرور";
            LockKindLabel.TextAlignment = ContentAlignment.TopRight;
            StyleLabel(LockKindLabel, lightGreen, lightGreen);
            ((RadLabelElement)LockKindLabel.GetChildAt(0)).Padding = new Padding(0, 2, 0, 0);

            // radLabel1
            radLabel1.BackColor = Color.White;
            radLabel1.Font = new Font("Vazir FD", 9f, FontStyle.Bold);
            radLabel1.Location = new Point(350, 251);
            radLabel1.Name = "radLabel1";
            radLabel1.Size = new Size(21, 22);
            radLabel1.TabIndex = 497;
            radLabel1.Text = "روز";
            radLabel1.TextAlignment = ContentAlignment.TopRight;
            StyleLabel(radLabel1, Color.White, lightOrange);

            // usedDayLabel
            usedDayLabel.AutoSize = false;
            usedDayLabel.BackColor = Color.White;
            usedDayLabel.Font = new Font("Vazir FD", 10f, FontStyle.Bold);
            usedDayLabel.ForeColor = Color.ForestGreen;
            usedDayLabel.Location = new Point(376, 250);
            usedDayLabel.Name = "usedDayLabel";
            usedDayLabel.Size = new Size(50, 25);
            usedDayLabel.TabIndex = 496;
            usedDayLabel.Text = "400";
            usedDayLabel.TextAlignment = ContentAlignment.TopRight;
            StyleLabel(usedDayLabel, Color.White, lightOrange);

            // radButton1
            radButton1.BackColor = SystemColors.ControlLightLight;
            radButton1.Font = new Font("Vazir FD", 9f, FontStyle.Bold);
            radButton1.ForeColor = Color.Black;
            radButton1.Image = Properties.Resources.editletterImage;
            radButton1.ImageAlignment = ContentAlignment.MiddleRight;
            radButton1.Location = new Point(476, 297);
            radButton1.Name = "radButton1";
            radButton1.Padding = new Padding(0, 3, 0, 0);
            radButton1.RightToLeft = RightToLeft.Yes;
            radButton1.Size = new Size(160, 42);
            radButton1.TabIndex = 498;
            radButton1.Text = "تکمیل اطلاعات قفل";
            radButton1.TextImageRelation = TextImageRelation.TextBeforeImage;
            radButton1.Click += radButton1_Click;
            var customerImage = StyleButtonElement(radButton1);
            ((RadButtonElement)radButton1.GetChildAt(0)).Padding = new Padding(0, 3, 0, 0);
            customerImage.ImageLayout = ImageLayout.None;
            customerImage.AutoSize = true;
            customerImage.Padding = new Padding(10, 5, 0, 0);

            // LockInformationForm
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ControlLightLight;
            ClientSize = new Size(680, 372);
            Controls.AddRange(new Control[]
            {
                radButton1, radLabel1, usedDayLabel, LockKindLabel, Label4, dayLabel3, Label1, ActivateButton,
                ExitButton, copyButton, radLabel2, expireLabel, AppKindLabel, SeverNamelabel, ServerInstanceLabel,
                pcIplabel, pcNamelabel, LockSerialLabel, pictureBox1
            });
            Font = new Font("Vazir FD", 10f);
            FormBorderStyle = FormBorderStyle.None;
            KeyPreview = true;
            MinimumSize = new Size(528, 240);
            Name = "LockInformationForm";
            RightToLeft = RightToLeft.Yes;
            RootElement.ApplyShapeToControl = true;
            RootElement.MaxSize = new Size(0, 0);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "اطلاعات قفل";
            ThemeName = "Office2010Silver";
            Load += LockInformationForm_Load;

            foreach (var item in initializables)
                item.EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
