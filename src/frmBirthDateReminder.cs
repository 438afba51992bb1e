using System;
using System.Windows.Forms;

namespace SyviRen
{
    /// <summary>
    /// Lists the customers whose birthday is today; frmMain opens it at the start when there are any.
    /// </summary>
    public partial class frmBirthDateReminder : Form
    {
        CommanFunctions cf = new CommanFunctions();

        public frmBirthDateReminder()
        {
            InitializeComponent();
        }

        private void frmBirthDateReminder_Load(object sender, EventArgs e)
        {
            dataGridView1.DataSource = cf.ExecuteParameterizedQuery("SELECT AC_ID,Account_Name as Customer_Name,Mobile,Area from tb_AcMaster where FORMAT(Date_of_Birth,'MM/dd') = ?",
                new System.Collections.Generic.Dictionary<string, object> { { "@today", DateTime.Now.ToString("MM/dd") } });
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
