/*
 * Starts the built program as a separate Mono process in a scratch copy of the test's own output
 * folder, then watches the X display through the xdotool command until the lock message window
 * appears. Windows are found by polling xdotool's list of named windows every 250 ms, and each
 * title is read with a separate xdotool call. The test dismisses the message with the Return key
 * and expects the process to end with code 0. The scratch folder is removed afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using CalneRex.Bll;
using Xunit;

namespace CalneRex.Tests
{
    /// <summary>
    /// The start of the program on this machine, which has no TINY dongle: Program.Main reads no
    /// lock serial, shows the lock-not-found message and ends once it is dismissed. The program
    /// runs as its own process (its forced close ends the process) under the test's X display.
    /// </summary>
    public class LockCheckTests
    {
        [Fact]
        public void StartWithoutTheDongleShowsTheLockMessageAndEnds()
        {
            // A fresh folder per run, so the program's working directory holds only the copied
            // assemblies and server.txt.
            var dir = Path.Combine(Path.GetTempPath(), "calnerex-start-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (var file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            File.WriteAllText(Path.Combine(dir, "server.txt"), ".");

            var program = Process.Start(new ProcessStartInfo("mono", "CalneRex.exe")
            {
                WorkingDirectory = dir,
                UseShellExecute = false
            });
            try
            {
                // WaitForWindow returns xdotool's window id, or null after 60 seconds with no
                // window titled exactly CommonBll.Attention.
                var messageBox = WaitForWindow(CommonBll.Attention, TimeSpan.FromSeconds(60));
                Assert.NotNull(messageBox);
                Assert.Contains(WindowNames().Values, name => name.Contains("قفل سخت افزاری"));
                // The process must still be running while the message is up, so the exit checked
                // below comes from dismissing it.
                Assert.False(program.HasExited);

                Run("xdotool", "key --window " + messageBox + " Return");
                // Waits up to 15 seconds after Return for the process to end.
                Assert.True(program.WaitForExit(15000));
                Assert.Equal(0, program.ExitCode);
            }
            finally
            {
                // Kills a program still running after a failed assertion, so no process outlives
                // the test before its folder is deleted.
                if (!program.HasExited) program.Kill();
                Directory.Delete(dir, true);
            }
        }

        private static string WaitForWindow(string name, TimeSpan timeout)
        {
            var end = DateTime.Now + timeout;
            while (DateTime.Now < end)
            {
                // FirstOrDefault on the dictionary yields a default pair whose Key is null when no
                // title matches, which is the "not yet" case.
                var found = WindowNames().FirstOrDefault(w => w.Value == name).Key;
                if (found != null) return found;
                Thread.Sleep(250);
            }
            return null;
        }

        private static Dictionary<string, string> WindowNames()
        {
            var names = new Dictionary<string, string>();
            // "search --name ." matches every window whose name has at least one character and
            // prints one id per line.
            foreach (var id in Run("xdotool", "search --name .").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                names[id] = Run("xdotool", "getwindowname " + id).TrimEnd('\n');
            return names;
        }

        private static string Run(string command, string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo(command, arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            }))
            {
                // Standard output is read to its end before waiting, so a full pipe cannot keep
                // the child from exiting.
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }
    }
}
