using System.Threading;
using System.Windows.Forms;

namespace Moswar
{
    /// <summary>
    /// The main window. The worker's thread is created unstarted and is never null.
    /// </summary>
    public class frmMain : Form
    {
        public static clsBot Bot = new clsBot();
        public static Thread BotThread = new Thread(Bot.Run);
    }
}
