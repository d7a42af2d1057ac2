using System.Threading;

namespace Moswar
{
    /// <summary>
    /// The worker. Its own work is not part of these files.
    /// </summary>
    public class clsBot
    {
        public void Run()
        {
        }

        /// <summary>
        /// Puts a new worker and a new thread for it into frmMain, and starts that thread when
        /// start is true.
        /// </summary>
        public void RestartBotInstance(bool start)
        {
            frmMain.Bot = new clsBot();
            frmMain.BotThread = new Thread(frmMain.Bot.Run);
            if (start)
            {
                frmMain.BotThread.Start();
            }
        }
    }
}
