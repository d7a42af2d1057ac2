/*
 * Process entry point with a LicenseManager check for Launcher in both the static constructor and
 * Main. Unless eE3VfG2kcc(508) holds, Main stops when too many copies of this executable are
 * running. It then routes unhandled exceptions to a log file, registers restart and recovery on
 * Windows Vista or later, and runs frmMain. Logging an exception also restarts the bot instance if
 * its thread has been started.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
namespace App.Startup
{
    [LicenseProvider(typeof(eTXgEx3D84Cv5hOXl6.AppCore))]
    internal static class Launcher
    {
        static Launcher()
        {
            LicenseManager.Validate(typeof(Launcher));
        }

        [STAThread]
        static void Main()
        {
            if (!ekNgiVcW2iNYsONrc4.Strings.eE3VfG2kcc(508))
            {
                int runningCount = 0;
                foreach (Process process in Process.GetProcessesByName(Application.ProductName))
                {
                    if (process.MainModule.FileName == Application.ExecutablePath)
                    {
                        runningCount++;
                    }
                    // The count includes this process, and the check runs inside the loop, so the
                    // kill fires as soon as a third matching copy is counted. At most two copies
                    // can keep running.
                    if (runningCount > 2)
                    {
                        Process.GetCurrentProcess().Kill();
                    }
                }

                Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);
                // Automatic lets the application configuration decide whether UI-thread exceptions
                // reach OnThreadException. The AppDomain handler below receives exceptions from
                // other threads.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.Automatic);
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(OnUnhandledException);
                if (Environment.OSVersion.Version.Major >= 6)
                {
                    Moswar.clsAppRestartManager.RegisterAppRestart(ekNgiVcW2iNYsONrc4.Strings.evxVPHj08C(237942));
                    Moswar.clsAppRestartManager.RegisterAppRecovery();
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                LicenseManager.Validate(typeof(Launcher));
                Application.Run(new Moswar.frmMain());
            }
        }

        static void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            LogException(e.Exception);
        }

        static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            LogException((Exception)e.ExceptionObject);
        }

        static void LogException(Exception e)
        {
            // The name puts the current time, in a stored format, between two stored strings. Two
            // errors with the same formatted time get the same name, and the later one overwrites
            // the file.
            System.IO.StreamWriter writer = new System.IO.StreamWriter(ekNgiVcW2iNYsONrc4.Strings.evxVPHj08C(237964) + System.DateTime.Now.ToString(ekNgiVcW2iNYsONrc4.Strings.evxVPHj08C(238002)) + ekNgiVcW2iNYsONrc4.Strings.evxVPHj08C(238044));
            writer.WriteLine(e);
            writer.Close();
            // An unstarted thread means the bot never ran, so there is nothing to restart.
            if (Moswar.frmMain.BotThread.ThreadState != System.Threading.ThreadState.Unstarted)
            {
                Moswar.frmMain.Bot.RestartBotInstance(true);
            }
        }
    }
}
