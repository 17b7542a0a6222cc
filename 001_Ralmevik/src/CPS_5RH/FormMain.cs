using System.Drawing;
using System.Windows.Forms;

namespace CPS_5RH
{
    /// <summary>
    /// The main window.
    /// </summary>
    public class FormMain : Form
    {
        public FormMain()
        {
            Text = "CPS";
            ClientSize = new Size(1024, 700);
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
