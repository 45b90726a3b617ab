/*
 * Starts a separate repeater program under mono on a free loopback UDP port and lets tests connect
 * the CPS program to it through its network dialog. The constructor waits for a first output line
 * containing "listening" and then drains the rest on a background thread. Dispose kills the
 * process if it is still running.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace BRAVEBEX.Repeater.CPS.Tests
{
    /// <summary>
    /// Runs the repeater stand-in (stubs/RepeaterStandIn) as its own process on a free loopback
    /// port, and connects the program to it the way a user does.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        private readonly Process process;
        public readonly int Port;

        public StandIn()
        {
            // The port is released when the probe closes, and the child process binds it
            // afterwards.
            Port = FreePort();
            // CodeBase is a URI, so it becomes a local path before the folder of the test assembly
            // is taken; the executable is expected beside it.
            string exe = Path.Combine(Path.GetDirectoryName(new Uri(typeof(StandIn).Assembly.CodeBase).LocalPath), "RepeaterStandIn.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + Port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            string first = process.StandardOutput.ReadLine();
            // Null means the process closed its output without writing a line; its error output is
            // added to the exception.
            if (first == null || !first.Contains("listening"))
            {
                throw new InvalidOperationException("the stand-in did not start: " + first + process.StandardError.ReadToEnd());
            }
            // Drain its one line per request, so it never blocks on a full pipe.
            new Thread(() => process.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();
        }

        public static int FreePort()
        {
            // Binding port 0 lets the operating system choose an unused port.
            using (UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                return ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
        }

        /// <summary>Settings > network connection, typing 127.0.0.1; returns the message shown.</summary>
        public static string Connect(int port, string address = "127.0.0.1")
        {
            FrmMain main = Ui.Main;
            // Set before the dialog opens, so the connect uses this process's port.
            PublicVar.RepeaterPort = port;
            WaitHandle click = Ui.Click(Ui.Get<ToolStripMenuItem>(main, "mitSettingNet"));
            FrmConnectionNet dialog = Ui.Form<FrmConnectionNet>();
            Ui.Do(() => Ui.Get<TextBox>(dialog, "txtConnIP").Text = address);
            // Not awaited; Message waits for the result box and answers it.
            Ui.Click(Ui.Get<Button>(dialog, "btnConn"));
            string message = Ui.Message();
            // The dialog may already have closed itself after a connect.
            Ui.Do(() => { if (!dialog.IsDisposed) dialog.Close(); });
            Ui.Finished(click);
            return message;
        }

        public string Connect()
        {
            return Connect(Port);
        }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.Kill();
            }
            // Waits after Kill so the process has ended before the next test starts another.
            process.WaitForExit();
        }
    }
}
