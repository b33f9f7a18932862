/*
 * Runs an update in the directory named by a "dir:" argument: it runs nbcmd.exe there, waits until
 * the install writes a newer Updater.exe and drv\CertMgr.exe is gone, then starts whichever UI and
 * tray programs are present. DoInThread runs each step on a worker while the calling thread keeps
 * pumping window messages. SetStatus shows progress on the form the constructor stored, so status
 * appears only if a form was created before Update runs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Updater
{
    public partial class UpdaterForm : Form
    {
        /// <summary>
        /// Last constructed form; SetStatus writes here and does nothing while it is null.
        /// </summary>
        static UpdaterForm statusForm;

        public UpdaterForm()
        {
            InitializeComponent();
            statusForm = this;
        }

        public static void Update(String[] args)
        {
            DoInThread(() =>
            {
                // GetDir yields null without a "dir:" argument, so EndsWith throws here and
                // DoInThread shows the message in an error box, ending the update.
                string dir = GetDir(args);
                if (!dir.EndsWith(@"\")) dir += @"\";
                SetStatus("Downloading the new version...");

                bool downloaded = false;
                // Nested worker, so this thread waits for Execute; only exit code 0 counts as
                // success, and any failure leaves downloaded false.
                DoInThread(() =>
                {
                    downloaded = Execute(dir + "nbcmd.exe", "au 10 force", 1, 0);
                });
                // A failed download was shown in its error box; there is no install to wait for.
                if (!downloaded) return;

                SetStatus("Installing...");
                // The timestamp of Updater.exe in dir is taken before the wait so that only a newer
                // Updater.exe written by the install counts as replaced.
                DateTime lastUpdate = new FileInfo(dir + "Updater.exe").LastWriteTimeUtc;

                try
                {
                    // Polls once a second with no time limit; if Updater.exe was missing
                    // beforehand its time is the minimum file time, so any written file then
                    // counts. An exception ends the wait early and the update goes on.
                    while (!(File.Exists(dir + "Updater.exe") &&
                           new FileInfo(dir + "Updater.exe").LastWriteTimeUtc > lastUpdate &&
                           !File.Exists(dir + @"drv\CertMgr.exe")))
                    {
                        Thread.Sleep(1000);
                    }
                }
                catch (Exception ex)
                {
                    SetStatus(ex.Message);
                }
                // Gives the install three more seconds however the wait ended.
                Thread.Sleep(3000);

                SetStatus("Starting...");
                try
                {
                    string uiPath = dir + "BrateNix.NetBalancer.UI.exe";
                    string trayPath = dir + "BrateNix.NetBalancer.Tray.exe";

                    // Each program starts only if its file is present; a start failure is shown
                    // for a second before the final status.
                    if (File.Exists(uiPath)) Process.Start(uiPath);
                    if (File.Exists(trayPath)) Process.Start(trayPath);
                }
                catch (Exception ex)
                {
                    SetStatus(ex.Message);
                    Thread.Sleep(1000);
                }

                SetStatus("Update done.");
            });
        }

        private static string GetDir(String[] args)
        {
            foreach (var arg in args)
            {
                // The first argument with the prefix wins, returned as is: "dir:C:\Tools" yields
                // C:\Tools.
                if (arg.StartsWith("dir:"))
                    return arg.Substring("dir:".Length);
            }
            return null;
        }

        private static void DoInThread(ThreadStart ts)
        {
            Thread t = new Thread(() =>
            {
                try
                {
                    ts();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error");
                }
            });
            t.Start();

            // Waits on the calling thread without freezing its message queue, checking every 10
            // ms; exceptions from the work are caught on the worker and shown in a box, so they
            // never reach the caller.
            while (t.IsAlive)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static void SetStatus(string str)
        {
            if (statusForm != null)
            {
                // A call from a worker is marshalled to the form's thread with Invoke, which
                // waits, and re-enters this method there.
                if (statusForm.InvokeRequired)
                {
                    statusForm.Invoke((MethodInvoker)(() =>
                    {
                        SetStatus(str);
                    }));
                }
                else
                {
                    if (statusForm.Visible)
                        statusForm.label1.Text = str;
                }
            }
        }

        private static bool Execute(string exe, string pars, int stage, params int[] acceptableExitCodes)
        {
            Process p = null;
            try
            {
                var psi =
                new ProcessStartInfo(exe, pars)
                {
                    CreateNoWindow = true,
                    ErrorDialog = true,
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    WorkingDirectory = Directory.GetParent(exe).FullName
                };

                //run as admin on vista or win7 with enabled uac
                if (Environment.OSVersion.Version.Major >= 6) psi.Verb = "runas";

                p = Process.Start(psi);
                string cout = "";
                // Output is read to its end before the exit wait, so a full pipe cannot stall the
                // child; the text is kept for the error message.
                using (var stdOut = p.StandardOutput)
                {
                    cout += stdOut.ReadToEnd();
                    Console.WriteLine(cout);
                }
                bool hasExit = false;
                while (!hasExit)
                {
                    p.WaitForExit(100);
                    hasExit = p.HasExited;
                    Application.DoEvents(); //process UI messages
                }

                //HasExited must be called first (above) to fill in ExitCode property
                if (acceptableExitCodes.Length > 0)
                {
                    // ExitCode is checked against every accepted code; with the single code 0 that
                    // Update passes, exit code 2 throws "Exit code at stage 1: 2" followed by the
                    // output.
                    bool acceptable = false;
                    foreach (int code in acceptableExitCodes)
                    {
                        if (code == p.ExitCode) acceptable = true;
                    }

                    if (!acceptable)
                        throw new Exception(
                            String.Format("Exit code at stage {3}: {0}{1}{2}",
                            p.ExitCode, Environment.NewLine, cout, stage));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error");
                return false;
            }
            finally
            {
                if (p != null) p.Dispose();
            }
            return true;
        }
    }
}
