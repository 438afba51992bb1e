using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Modal error message with one OK button. The text may hold line breaks.
    /// </summary>
    public partial class frmMsgError : Form
    {
        public frmMsgError(string msg)
        {
            InitializeComponent();
            lblMessage.Text = msg;
        }
    }
}
