using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Modal information message with one OK button. The text may hold line breaks.
    /// </summary>
    public partial class frmMsgOk : Form
    {
        public frmMsgOk(string msg)
        {
            InitializeComponent();
            lblMessage.Text = msg;
        }
    }
}
