/*
 * Lets only one copy run by means of a named mutex; a later copy finds it already created and
 * exits at once.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Updater
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            bool createdAndOwned;
            using (Mutex mutex = new Mutex(true, "BrateNix.NetBalancer.Updater.Mutex", out createdAndOwned))
            {
                if (createdAndOwned)
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    UpdaterForm form = new UpdaterForm();
                    form.Show();
                    // Blocks until the update ends, pumping window messages meanwhile, so the form
                    // stays responsive.
                    UpdaterForm.Update(args);
                    form.Close();
                }
            }
        }
    }
}
