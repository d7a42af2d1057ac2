using System;
using System.Runtime.InteropServices;

namespace Moswar
{
    /// <summary>
    /// Registers with Windows' application restart and recovery API.
    /// </summary>
    public static class clsAppRestartManager
    {
        delegate int RecoveryCallback(IntPtr parameter);

        // Held here so that the delegate that Windows calls back is not collected.
        static RecoveryCallback recoveryCallback;

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        static extern int RegisterApplicationRestart(string pwzCommandline, int dwFlags);

        [DllImport("kernel32.dll")]
        static extern int RegisterApplicationRecoveryCallback(RecoveryCallback pRecoveryCallback, IntPtr pvParameter, int dwPingInterval, int dwFlags);

        [DllImport("kernel32.dll")]
        static extern void ApplicationRecoveryFinished(bool bSuccess);

        public static void RegisterAppRestart(string commandLine)
        {
            RegisterApplicationRestart(commandLine, 0);
        }

        public static void RegisterAppRecovery()
        {
            recoveryCallback = new RecoveryCallback(OnRecovery);
            // Kept in the static field before registering, so the delegate stays alive as long as
            // Windows may call it. Ping interval 0 uses the system default.
            RegisterApplicationRecoveryCallback(recoveryCallback, IntPtr.Zero, 0, 0);
        }

        /// <summary>
        /// Saves nothing and reports success at once, so Windows can finish the crash handling
        /// without waiting.
        /// </summary>
        static int OnRecovery(IntPtr parameter)
        {
            ApplicationRecoveryFinished(true);
            return 0;
        }
    }
}
