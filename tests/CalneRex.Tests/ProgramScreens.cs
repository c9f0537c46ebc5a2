using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CalneRex.Common;
using CalneRex.UI;
using Telerik.WinControls.UI;

namespace CalneRex.Tests
{
    /// <summary>Reaching the program's screens and state the way the program itself sets them.</summary>
    internal static class ProgramScreens
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Find<T>(Control owner, string name) where T : Control =>
            (T)owner.Controls.Find(name, true).Single();

        public static void SetField(object owner, string name, object value) =>
            (owner as Type ?? owner.GetType()).GetField(name, Any).SetValue(owner is Type ? null : owner, value);

        public static object Call(object owner, string method, params object[] args) =>
            owner.GetType().GetMethod(method, Any).Invoke(owner, args);

        /// <summary>The balloon CommonUtile.ShowBallon showed last (null when none), and its text.</summary>
        public static ToolTip LastBallon() =>
            (ToolTip)typeof(CommonUtile).GetField("ballon", Any).GetValue(null);

        public static string BallonText(ToolTip ballon) =>
            ((Control)typeof(ToolTip).GetField("tooltip_window", Any).GetValue(ballon)).Text;

        /// <summary>A value typed into a cell of the grid, and the edit ended.</summary>
        public static void Edit(RadGridView grid, GridViewRowInfo row, string column, string text)
        {
            grid.CurrentRow = row;
            grid.CurrentColumn = grid.Columns[column];
            grid.BeginEdit();
            grid.ActiveEditor.Value = text;
            grid.EndEdit();
        }

        /// <summary>The user's mouse or keys on the X display, through xdotool.</summary>
        public static void XdoTool(string arguments)
        {
            using (var xdotool = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false }))
                xdotool.WaitForExit();
        }

        /// <summary>A mouse click on a cell of the grid as it is shown.</summary>
        public static void ClickCell(RadGridView grid, string column, int row)
        {
            var cells = grid.Controls.OfType<DataGridView>().Single();
            var cell = cells.GetCellDisplayRectangle(cells.Columns[column].Index, row, false);
            var point = cells.PointToScreen(new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
            XdoTool("mousemove " + point.X + " " + point.Y + " click 1");
        }

        public static void Pump(Func<bool> done, int milliseconds)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }

    /// <summary>
    /// The Persian culture Program.ChangeCulture gives the program's thread (Persian calendar,
    /// yyyy/MM/dd), for the test's duration.
    /// </summary>
    internal sealed class ProgramCulture : IDisposable
    {
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        private readonly CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;

        public ProgramCulture() =>
            typeof(MessageBoxForm).Assembly.GetType("CalneRex.Program")
                .GetMethod("ChangeCulture", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = uiCulture;
        }
    }

    /// <summary>
    /// Answers every program message box (MessageBoxForm) opened while it lives by clicking the
    /// named button (OkButton, No2Button, Yes2Button), and keeps each box's text.
    /// </summary>
    internal sealed class MessageBoxAnswers : IDisposable
    {
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        public readonly List<string> Texts = new List<string>();

        public MessageBoxAnswers(string button)
        {
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.OfType<MessageBoxForm>().Where(f => f.Visible).ToList())
                {
                    Texts.Add(ProgramScreens.Find<RichTextBox>(box, "MessageLabel").Text.Trim());
                    ProgramScreens.Find<Button>(box, button).PerformClick();
                }
            };
            timer.Start();
        }

        public void Dispose() => timer.Dispose();
    }
}
