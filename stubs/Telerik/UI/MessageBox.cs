// Stand-in for Telerik UI for WinForms: RadMessageBox, a modal message box whose button texts come from
// RadMessageLocalizationProvider.CurrentProvider and which follows the current culture's reading order.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum RadMessageIcon { None, Info, Question, Exclamation, Error }

    public static class RadMessageBox
    {
        public static string ThemeName { get; set; }
        public static void SetThemeName(string themeName) => ThemeName = themeName;

        public static DialogResult Show(string text) => Show(null, text, "", MessageBoxButtons.OK, RadMessageIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption) => Show(null, text, caption, MessageBoxButtons.OK, RadMessageIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => Show(null, text, caption, buttons, RadMessageIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon) => Show(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon, MessageBoxDefaultButton defaultButton) => Show(null, text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window parent, string text) => Show(parent, text, "", MessageBoxButtons.OK, RadMessageIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window parent, string text, string caption) => Show(parent, text, caption, MessageBoxButtons.OK, RadMessageIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window parent, string text, string caption, MessageBoxButtons buttons) => Show(parent, text, caption, buttons, RadMessageIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window parent, string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon) => Show(parent, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);

        public static DialogResult Show(IWin32Window parent, string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon, MessageBoxDefaultButton defaultButton)
        {
            using (var form = new MessageForm(text ?? "", caption ?? "", buttons, icon, defaultButton))
                return parent != null ? form.ShowDialog(parent) : form.ShowDialog();
        }

        private sealed class MessageForm : Form
        {
            public MessageForm(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon, MessageBoxDefaultButton defaultButton)
            {
                bool rtl = CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft || CultureInfo.CurrentCulture.TextInfo.IsRightToLeft;
                Text = caption;
                FormBorderStyle = FormBorderStyle.FixedDialog;
                MinimizeBox = MaximizeBox = false;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.CenterParent;
                RightToLeft = rtl ? RightToLeft.Yes : RightToLeft.No;
                RightToLeftLayout = rtl;
                AutoScaleMode = AutoScaleMode.Font;
                Padding = new Padding(12);

                var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2, AutoSize = true };
                layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                Icon systemIcon = IconOf(icon);
                if (systemIcon != null)
                    layout.Controls.Add(new PictureBox { Image = systemIcon.ToBitmap(), SizeMode = PictureBoxSizeMode.AutoSize, Margin = new Padding(0, 0, 12, 0) }, 0, 0);
                var label = new Label { Text = text, AutoSize = true, MaximumSize = new Size(480, 0), Margin = new Padding(0, 4, 0, 12) };
                layout.Controls.Add(label, 1, 0);

                var panel = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, Dock = DockStyle.Fill, WrapContents = false };
                var results = ResultsOf(buttons);
                Button[] made = new Button[results.Length];
                for (int i = results.Length - 1; i >= 0; i--)
                {
                    var b = new Button { Text = TextOf(results[i]), DialogResult = results[i], AutoSize = true, MinimumSize = new Size(80, 28) };
                    made[i] = b;
                    panel.Controls.Add(b);
                }
                layout.Controls.Add(panel, 0, 1);
                layout.SetColumnSpan(panel, 2);
                Controls.Add(layout);
                AutoSize = true;
                AutoSizeMode = AutoSizeMode.GrowAndShrink;

                int defaultIndex = defaultButton == MessageBoxDefaultButton.Button2 ? 1 : defaultButton == MessageBoxDefaultButton.Button3 ? 2 : 0;
                if (defaultIndex >= made.Length) defaultIndex = 0;
                AcceptButton = made[defaultIndex];
                ActiveControl = made[defaultIndex];
                foreach (Button b in made)
                    if (b.DialogResult == DialogResult.Cancel || b.DialogResult == DialogResult.No && made.Length == 2) CancelButton = b;
            }

            private static DialogResult[] ResultsOf(MessageBoxButtons buttons)
            {
                switch (buttons)
                {
                    case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                    case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                    case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                    case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                    case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                    default: return new[] { DialogResult.OK };
                }
            }

            private static string TextOf(DialogResult result)
            {
                string id = result == DialogResult.OK ? "OK" : result.ToString();
                string text = RadMessageLocalizationProvider.CurrentProvider.GetLocalizedString(id);
                return string.IsNullOrEmpty(text) ? id : text;
            }

            private static Icon IconOf(RadMessageIcon icon)
            {
                switch (icon)
                {
                    case RadMessageIcon.Info: return SystemIcons.Information;
                    case RadMessageIcon.Question: return SystemIcons.Question;
                    case RadMessageIcon.Exclamation: return SystemIcons.Exclamation;
                    case RadMessageIcon.Error: return SystemIcons.Error;
                    default: return null;
                }
            }
        }
    }
}

namespace Telerik.WinControls.Themes
{
    /// <summary>A theme component the designers place on forms; this stand-in draws with the system look.</summary>
    public class Office2010SilverTheme : System.ComponentModel.Component
    {
        public string ThemeName => "Office2010Silver";
    }
}
