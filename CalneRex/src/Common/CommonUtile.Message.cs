using System;
using System.Drawing;
using System.Windows.Forms;
using CalneRex.Bll;
using CalneRex.UI;
using Telerik.WinControls;

namespace CalneRex.Common
{
    /// <summary>
    /// Messages: the program's own MessageBoxForm and balloons next to controls.
    /// </summary>
    public static partial class CommonUtile
    {
        #region Codes read as CommonUtile.X (first position: picture, second: buttons)

        public enum Buttons
        {
            OkOnly = (int)CommonBll.MsgType.MtError,
            YesNo = (int)CommonBll.MsgType.MtConfirmation
        }

        public enum Icons
        {
            Stop = (int)CommonBll.MsgBtnType.MbtOk,
            Question = (int)CommonBll.MsgBtnType.MbtYesNo
        }

        public enum MessageBoxButtons
        {
            Ok = (int)CommonBll.MsgType.MtError,
            YesNo = (int)CommonBll.MsgType.MtConfirmation
        }

        public enum MessageBoxDefaultButtons
        {
            Button1 = (int)CommonBll.MsgBtnType.MbtOk,
            Button2 = (int)CommonBll.MsgBtnType.MbtYesNo
        }

        public enum MessageIcon
        {
            Question = (int)CommonBll.MsgBtnType.MbtYesNo
        }

        /// <summary>Answers: 2 is the No button.</summary>
        public enum MessageresultIcon
        {
            No = Constant.MrNo
        }

        public enum Result
        {
            No = Constant.MrNo
        }

        #endregion

        #region Message box

        /// <summary>
        /// Shows MessageBoxForm and returns its DialogResult as a number: 1 Yes, 2 No (or the
        /// window closed), 3 Cancel. msgType picks the picture (CommonBll.MsgType: 1 warning,
        /// 2 error, 3 information, 4 confirmation), msgBtnType the buttons (CommonBll.MsgBtnType:
        /// 1 OK, 2 Yes/No, 3 Yes/No/Cancel).
        /// </summary>
        public static int ShowMessageBox(int msgType, int msgBtnType, string inputMessage, string captionMessage, bool isLongMessage = false)
        {
            using (var form = new MessageBoxForm(msgType, msgBtnType, inputMessage, captionMessage, isLongMessage))
            {
                return (int)form.ShowDialog();
            }
        }

        /// <summary>The same with the picture named by a MessageType.</summary>
        public static int ShowMessageBox(MessageType messageType, int msgBtnType, string inputMessage, string captionMessage, bool isLongMessage = false)
        {
            return ShowMessageBox((int)messageType, msgBtnType, inputMessage, captionMessage, isLongMessage);
        }

        /// <summary>The same with the picture named by a Windows Forms icon.</summary>
        public static int ShowMessageBox(System.Windows.Forms.MessageBoxIcon icon, int msgBtnType, string inputMessage, string captionMessage)
        {
            return ShowMessageBox(PictureOf(icon), msgBtnType, inputMessage, captionMessage);
        }

        /// <summary>
        /// Windows Forms form of the call: buttons and icon as System.Windows.Forms names, and the
        /// answer as MessageBox.Show gives it (Yes/No for a Yes/No box).
        /// </summary>
        public static DialogResult ShowMessageBox(System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon, string inputMessage, string captionMessage)
        {
            bool yesNo = buttons == System.Windows.Forms.MessageBoxButtons.YesNo || buttons == System.Windows.Forms.MessageBoxButtons.YesNoCancel;
            switch ((DialogResult)ShowMessageBox(PictureOf(icon), ButtonsCodeOf(buttons), inputMessage, captionMessage))
            {
                case DialogResult.OK:
                    return yesNo ? DialogResult.Yes : DialogResult.OK;
                case DialogResult.Abort:
                    return DialogResult.Cancel;
                case DialogResult.None:
                    return DialogResult.OK;
                default:
                    return yesNo ? DialogResult.No : DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Windows Forms buttons first and a Telerik icon second; the form's own DialogResult comes
        /// back as it is (Yes is OK, No is Cancel).
        /// </summary>
        public static DialogResult ShowMessageBox(System.Windows.Forms.MessageBoxButtons buttons, RadMessageIcon icon, string inputMessage, string captionMessage, bool isLongMessage)
        {
            int picture = icon == RadMessageIcon.Question ? (int)CommonBll.MsgType.MtConfirmation : (int)CommonBll.MsgType.MtInformation;
            return (DialogResult)ShowMessageBox(picture, ButtonsCodeOf(buttons), inputMessage, captionMessage, isLongMessage);
        }

        private static int ButtonsCodeOf(System.Windows.Forms.MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case System.Windows.Forms.MessageBoxButtons.OK:
                    return (int)CommonBll.MsgBtnType.MbtOk;
                case System.Windows.Forms.MessageBoxButtons.YesNoCancel:
                    return (int)CommonBll.MsgBtnType.MbtYesNoCancel;
                default:
                    return (int)CommonBll.MsgBtnType.MbtYesNo;
            }
        }

        private static int PictureOf(System.Windows.Forms.MessageBoxIcon icon)
        {
            switch (icon)
            {
                case System.Windows.Forms.MessageBoxIcon.Error:
                    return (int)CommonBll.MsgType.MtError;
                case System.Windows.Forms.MessageBoxIcon.Warning:
                    return (int)CommonBll.MsgType.MtWarning;
                case System.Windows.Forms.MessageBoxIcon.Question:
                    return (int)CommonBll.MsgType.MtConfirmation;
                default:
                    return (int)CommonBll.MsgType.MtInformation;
            }
        }

        #endregion

        #region Balloons

        /// <summary>How long a balloon stays, in milliseconds.</summary>
        private const int BallonDuration = 3000;

        private static ToolTip ballon;

        /// <summary>
        /// Shows the message in a balloon pointing at the middle of the control's lower edge. The
        /// icon also picks the title (error, warning, or attention for the rest). A new balloon
        /// replaces the one still showing.
        /// </summary>
        public static void ShowBallon(this Control control, string message, ToolTipIcon icon = ToolTipIcon.Info)
        {
            if (control == null || control.IsDisposed) return;
            ToolTip tip = NewBallon(icon);
            tip.Show(message ?? "", control, control.Width / 2, control.Height, BallonDuration);
        }

        /// <summary>
        /// Shows the balloon at a point on the screen (a control's PointToScreen), over the active
        /// form.
        /// </summary>
        public static void ShowBallon(Point screenPoint, string message, ToolTipIcon icon)
        {
            Form form = Form.ActiveForm;
            if (form == null || form.IsDisposed) return;
            ToolTip tip = NewBallon(icon);
            Point point = form.PointToClient(screenPoint);
            tip.Show(message ?? "", form, point.X, point.Y, BallonDuration);
        }

        private static ToolTip NewBallon(ToolTipIcon icon)
        {
            if (ballon != null)
                ballon.Dispose();
            ballon = new ToolTip
            {
                IsBalloon = true,
                UseFading = true,
                ToolTipIcon = icon,
                ToolTipTitle = icon == ToolTipIcon.Error ? CommonBll.Error
                    : icon == ToolTipIcon.Warning ? CommonBll.Warning
                    : CommonBll.Attention
            };
            return ballon;
        }

        #endregion
    }
}
