using System.Windows.Forms;

namespace SyviRen
{
    public partial class FrmJournalEntry : Form
    {
        public FrmJournalEntry()
        {
            InitializeComponent();
        }
    }
}
