/*
 * Runs UpdaterForm.Update on throwaway folders under the temp path and checks the files left
 * behind afterwards. Each folder is filled with the stub programs, an UpdaterForm is shown, and
 * the folder is passed as a "dir:" argument.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Updater;
using Xunit;

public class UpdaterTests
{
    [Fact]
    public void UpdateRunsTheInstallAndStartsBothPrograms()
    {
        string dir = InstallFolder();
        Directory.CreateDirectory(Path.Combine(dir, "drv"));
        // An empty CertMgr.exe is placed under drv so the test can check that the update removes
        // it.
        File.WriteAllText(Path.Combine(dir, "drv", "CertMgr.exe"), "");

        RunUpdate(dir);

        string started = File.ReadAllText(Path.Combine(dir, "started.log"));
        Assert.Contains(".UI.exe started", started);
        Assert.Contains(".Tray.exe started", started);
        Assert.False(File.Exists(Path.Combine(dir, "drv", "CertMgr.exe")));
    }

    [Fact]
    public void UpdateWaitsForTheInstallWhenStartedFromAnotherFolder()
    {
        // The working directory is process-wide, so it is saved and restored in finally to keep
        // other tests unaffected.
        string dir = InstallFolder(), cwd = Environment.CurrentDirectory;
        // The marker text "old" lets the final check tell that the update replaced the file.
        File.WriteAllText(Path.Combine(dir, "Updater.exe"), "old");
        Environment.CurrentDirectory = Path.GetTempPath();
        try
        {
            RunUpdate(dir);
        }
        finally
        {
            Environment.CurrentDirectory = cwd;
        }
        Assert.StartsWith("updated", File.ReadAllText(Path.Combine(dir, "Updater.exe")));
    }

    [Fact]
    public void UpdateStopsWhenTheDownloadFails()
    {
        // No stubs are copied into this folder, unlike in InstallFolder.
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(dir);
        bool errorShown = false;
        // A WinForms timer ticks only while a message loop runs, such as the modal loop of the
        // error box.
        using (var timer = new Timer { Interval = 500 })
        {
            // Closes the error box that the failed download opens, as a user would.
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                    if (!(open is UpdaterForm)) { errorShown = true; open.BeginInvoke((MethodInvoker)open.Close); }
            };
            timer.Start();
            RunUpdate(dir);
        }
        Assert.True(errorShown);
    }

    static string InstallFolder()
    {
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(dir);
        // The stubs folder is found four levels above the test binary's base directory.
        foreach (var stub in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs")))
            File.Copy(stub, Path.Combine(dir, Path.GetFileName(stub)));
        return dir;
    }

    static void RunUpdate(string dir)
    {
        using (var form = new UpdaterForm())
        {
            form.Show();
            UpdaterForm.Update(new[] { "dir:" + dir });
        }
    }
}
