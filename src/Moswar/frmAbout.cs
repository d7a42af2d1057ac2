using System.Windows.Forms;

namespace Moswar
{
    /// <summary>
    /// Has no members of its own; all behaviour comes from Form.
    /// </summary>
    public class frmAbout : Form
    {
    }
}
