/*
 * Writes a message into a RichTextBox in a color chosen by message type and can show a matching
 * system icon in a PictureBox. ShowMessage clears the box and then does what AppendMessage does:
 * set the selection color and icon, append the text, optionally add a newline, then scroll to the
 * caret. The color is set before AppendText so that the new text is written in it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Helpers
{
    public static class FormMessageHelper
    {
        public static void ShowMessage(MessageType message_type, string message, RichTextBox rtb_message, PictureBox pic_message = null, bool with_newline = true)
        {
            rtb_message.Text = "";
            AppendMessage(message_type, message, rtb_message, pic_message, with_newline);
        }

        public static void AppendMessage(MessageType message_type, string message, RichTextBox rtb_message, PictureBox pic_message = null, bool with_newline = true)
        {
            ColorAndIconForMessage(message_type, rtb_message, pic_message);

            rtb_message.AppendText(message);

            NewlineAndScrollToEndForMessage(with_newline, rtb_message);
        }



        /// <summary>
        /// Picks a color and an icon handle for each type. Info and Details change only the color,
        /// and None changes nothing. Any value not in the switch keeps the current color and icon.
        /// </summary>
        private static void ColorAndIconForMessage(MessageType message_type, RichTextBox rtb_message, PictureBox pic_message)
        {
            Color c = rtb_message.SelectionColor;
            IntPtr icon_handle = IntPtr.Zero;

            switch (message_type)
            {
                case MessageType.Fatal:
                    c = Color.Maroon;
                    icon_handle = SystemIcons.Error.Handle;
                    break;
                case MessageType.Error:
                    c = Color.Red;
                    icon_handle = SystemIcons.Error.Handle;
                    break;
                case MessageType.Warning:
                    c = Color.Orange;
                    icon_handle = SystemIcons.Warning.Handle;
                    break;
                case MessageType.Question:
                    c = Color.DarkGoldenrod;
                    icon_handle = SystemIcons.Question.Handle;
                    break;
                case MessageType.Success:
                    c = Color.Green;
                    icon_handle = SystemIcons.Shield.Handle;
                    break;
                case MessageType.Notice:
                    c = Color.Blue;
                    icon_handle = SystemIcons.Information.Handle;
                    break;
                case MessageType.News:
                    c = Color.DarkBlue;
                    icon_handle = SystemIcons.Application.Handle;
                    break;
                case MessageType.Item:
                    c = Color.SkyBlue;
                    icon_handle = SystemIcons.Application.Handle;
                    break;
                case MessageType.Info:
                    c = Color.Black;
                    break;
                case MessageType.Details:
                    c = Color.DarkGray;
                    break;
                case MessageType.None:
                    break;
            }
            if (c != rtb_message.SelectionColor)
            {
                rtb_message.SelectionColor = c;
            }
            // The picture is changed only when one was passed and a handle was chosen. The
            // Application handle, used by News and Item, clears the image instead of showing an
            // icon.
            if (pic_message != null && icon_handle != IntPtr.Zero)
            {
                pic_message.Image = icon_handle != SystemIcons.Application.Handle ? Bitmap.FromHicon(icon_handle) : null;
            }

        }

        private static void NewlineAndScrollToEndForMessage(bool with_newline, RichTextBox rtb_message)
        {
            // The scroll runs whether or not the newline is added.
            if (with_newline)
                rtb_message.AppendText(Environment.NewLine);
            rtb_message.ScrollToCaret();
        }
    }
}
