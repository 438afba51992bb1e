namespace SyviRen
{
    /// <summary>
    /// Cash book: the ledger statement (frmLedger) of the cash account(s), group 'Cash-in-hand'
    /// (account 3), as frmBankBook is the bank's.
    /// </summary>
    public partial class frmCashBook : frmLedger
    {
        public frmCashBook()
        {
            accountQuery = "SELECT Ac_ID,Account_Name from tb_AcMaster where Under = 'Cash-in-hand' ORDER BY Ac_ID";
            InitializeComponent();
        }
    }
}
