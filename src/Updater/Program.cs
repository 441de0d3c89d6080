/*
 * Entry point. It installs a crash handler and a resolver for DLLs embedded as resources, then
 * runs the main window. Both handlers are attached before the window is created, so startup
 * failures and missing assemblies are covered.
 */
using HUDupdater.Properties;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace HUDupdater
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
            {
                // Resources are named "HUDupdater.Resources.<assembly name>.dll"; when none
                // matches, null is returned and the normal load failure follows.
                var dllResource = "HUDupdater.Resources." + new AssemblyName(args.Name).Name + ".dll";

                using (Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(dllResource))
                {
                    if (resourceStream == null)
                        return null;

                    // The whole resource is read into memory and loaded from bytes.
                    var data = new byte[resourceStream.Length];
                    resourceStream.Read(data, 0, data.Length);
                    return Assembly.Load(data);
                }
            };
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainWindow());
        }

        /// <summary>
        /// Shows the exception message and stack trace, then exits; the finally block exits even
        /// when showing it fails, such as when the object is not an Exception and the cast throws.
        /// </summary>
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                var ex = (Exception)e.ExceptionObject;
                MessageBox.Show("You broke it, didn't you." +
                    "\nCongratulations, now report back with this:\n\n" +
                    ex.Message + ex.StackTrace,
                    "No cake for you", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                Application.Exit();
            }
        }
    }
}
