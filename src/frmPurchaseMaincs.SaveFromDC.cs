/*
 * Saves a purchase that is built from one or more DC references, in a single OleDb transaction on
 * the Access database. First it writes the charge rows from DtOnTotal, DtOnnet and DtonTaxable to
 * tb_trTaxes and the payment rows from DtPayments to tb_paymentMode. It then writes double-entry
 * rows to tb_Ledger, numbered by one running SrNo counter, and finally marks the referenced
 * transactions with dcstatus 'Paid'. Every statement must affect at least one row, or the method
 * returns before the commit. The remaining handlers toggle IGST mode, open a debug view of
 * perticularDt and highlight controls on focus.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;

namespace SyviRen
{
    public partial class frmPurchaseMaincs : System.Windows.Forms.Form
    {

        #region insert

        /// <summary>
        /// Runs in a fixed order: tax and charge rows, payment modes, the supplier credit, three
        /// GST rows, the taxable total, an optional round-off, the discount, ledger rows for each
        /// charge table, payment pairs, and the DC status update. Everything reads the form's
        /// current state (text boxes, labels, the DataTables and fields such as roundof and
        /// TAXABLEamount), so those must be filled before this is called. Nothing is written
        /// permanently until t.Commit at the end.
        /// </summary>
        private void insertPerticulars_from_DC()
        {

            // Becomes true only when a success or error message has already been shown (after the
            // commit, after the rollback branch, or in the catch). The finally block uses it to
            // show a generic error only for the early-return paths.
            bool isTR = false;
            // Connection string shared through CommanFunctions. Every statement in this method
            // uses this one connection and its one transaction.
            string oLEDbPath = CommanFunctions.access;
            string insertStock = "Insert INTO tb_stock_summary" +
                "(sr_no,stock_id,sub_stock_id,item_id,item_description,sizeGroup,[size],pur_rate,inWard,outWard,Narration,mrp,dis_per,sell_price,inStock,gst_per,gst_amt,gst_type,trNO,trType,trDate,refNo,pur_total,pur_dis,pur_dis_amt,pur_taxable,pur_NetAmt,Godown_id,Godown) " +
                "values(@aa,@a,@b,@c,@d,@e,@f,@g,@h,@j,@k,@l,@m,@n,@p,@q,@r,@s,@t,@u,@v,@w,@x,@y,@z,@ab,@ac,@ad)";

            string insertStockDetailQuery = "Insert INTO tb_Stocks(sr_no,item_name,item_description,item_id,item_code,quantity,sellOut,trType,entryType,trDate,InstockID,stock_id,sub_stock_id,refNo,trID) values(@aa,@a,@b,@c,@d,@e,@f,@g,@h,@i,@jj,@j,@k,@l,@M,@n)";
            string insertTransactionQuery = "Insert INTO tb_transactions (Tr_no,Tr_id,Ref_id,Ac_id,Acc_Name,contact,address,Total_Amount,Net_Amount,Taxable_Amount,Charges,cgst,sgst,igst,totalGst,Round_Off,Gross_Amount,paid,Remaining,trType,trMode,trDate) values(@a,@b,@c,@d,@e,@f,@g,@h,@i,@j,@k,@l,@m,@n,@O,@p,@q,@r,@s,@t,@u,@v)";
            string insertPerticularQuery = "Insert INTO tb_trPerticular (tr_no,ref_no,item_id,item_description,stock_Id,sub_stock_id,rate,quantity,total,dis_per,dis_amt,taxable,cgst_per,cgst_amt,sgst_per,sgst_amt,igst_per,igst_amt,totalGSt) values(@a,@b,@c,@d,@e,ff,@f,@g,@h,@i,@j,@k,@l,@m,@n,@O,@p,@q,@r)";
            string insertLedgerQuery = "Insert INTO tb_Ledger(ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo) " +
                " values(@b,@c,@d,@e,@f,@g,@h,@i,@j,@k,@l,@Z)";
            // Used for all three charge tables. It has fifteen placeholders, and OleDb binds
            // parameters by position, not by name, so the AddWithValue calls below must keep this
            // exact column order.
            string inserttrTaxes = "Insert INTO tb_trTaxes (tr_id,ref_id,ac_id,charge_Name,charge_on,Tr_type,per,amt,cgst_per,cgst_amt,sgst_per,sgst_amt,igst_per,igst_amt,totalGst) " +
                " values(@a,@b,@c,@d,@e,@f,@g,@h,@i,@j,@k,@l,@m,@n,@O)";
            // One row per DtPayments entry. tr_id and ref_id take the form's transaction number
            // and reference text, so these rows can be matched back to this purchase.
            string updatetbPaymentMode = "Insert INTO tb_paymentMode (ac_id,paymode,amount,tr_id,ref_id) values(@a,@b,@c,@d,@e)";

            using (OleDbConnection con = new OleDbConnection(oLEDbPath))
            {
                con.Open();
                // Every command below is enlisted in this transaction. A commit happens only when
                // the end of the try block is reached, so any early return or exception leaves all
                // the inserts uncommitted.
                using (OleDbTransaction t = con.BeginTransaction())
                {
                    try
                    {
                        // A single command object is reused for every statement. Each step resets
                        // CommandText and clears Parameters first, so values from a previous
                        // statement cannot leak into the next one.
                        using (OleDbCommand cmd = new OleDbCommand("", con, t))
                        {
                            // Running serial number for tb_Ledger rows. Each ledger step adds one
                            // before it inserts, so the supplier row gets 1 and the three GST rows
                            // get 2, 3 and 4. Each payment pair shares one number.
                            int sr_no = 0;
                           
                            bool iserror_SubLedger = false; // Flag to track if an error occurred during the loop
                            bool iserror_taxledger = false; // Flag to track if an error occurred during the loop
                            bool iserror_mainLedger = false; // Flag to track if an error occurred during the loop
                            bool iserror_taxesLedegr = false; // Flag to track if an error occurred during the loop
                            bool iserror_Account = false; // Flag to track if an error occurred during the loop
                            bool iserror_Taxes = false; // Flag to track if an error occurred during the loop
                            bool iserror_payments = false; // Flag to track if an error occurred during the loop
                            bool iserror_OtherAcc_payments = false; // Flag to track if an error occurred during the loop
                            bool dcerror = false;
                            // Insert into tbTaxes
                            for (int addRow = 0; addRow < DtOnTotal.Rows.Count; addRow++)
                            {
                                // The parameters are cleared on each pass. Without this, the list
                                // would grow by fifteen values per row and the positional binding
                                // would send the previous row's values.
                                cmd.Parameters.Clear();
                                cmd.CommandText = inserttrTaxes;
                                // The transaction number and the reference text are the same for
                                // every charge row. They tie the tb_trTaxes rows to this purchase.
                                cmd.Parameters.AddWithValue("@a", txtTrNo.Text);
                                cmd.Parameters.AddWithValue("@b", txtrefNo.Text);
                                cmd.Parameters.AddWithValue("@c", DtOnTotal.Rows[addRow]["ac_id"].ToString());
                                cmd.Parameters.AddWithValue("@d", DtOnTotal.Rows[addRow]["description"].ToString());
                                // charge_on records which base the charge applies to. The three
                                // loops are identical except for this tag and their source table:
                                // "Total Amount", "Net Amount" or "Total Taxable".
                                cmd.Parameters.AddWithValue("@e", "Total Amount");
                                // Only the exact text "+ Plus" maps to Tr_type "Paid". Any other
                                // nature value, including an empty one, is stored as "Received".
                                if (DtOnTotal.Rows[addRow]["nature"].ToString() == "+ Plus")
                                {
                                    cmd.Parameters.AddWithValue("@f", "Paid");
                                }
                                else
                                {
                                    cmd.Parameters.AddWithValue("@f", "Received");
                                }
                                // Each numeric cell is parsed and re-formatted with the current
                                // culture. An empty or DBNull cell gives an empty string, which
                                // makes double.Parse throw FormatException. That jumps to the
                                // catch, and the transaction is left uncommitted.
                                cmd.Parameters.AddWithValue("@g", double.Parse(DtOnTotal.Rows[addRow]["percentage"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@h", double.Parse(DtOnTotal.Rows[addRow]["amt2"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@i", double.Parse(DtOnTotal.Rows[addRow]["cgst"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@j", double.Parse(DtOnTotal.Rows[addRow]["cgstAmt"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@k", double.Parse(DtOnTotal.Rows[addRow]["sgst"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@l", double.Parse(DtOnTotal.Rows[addRow]["sgstAmt"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@m", double.Parse(DtOnTotal.Rows[addRow]["igst"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@n", double.Parse(DtOnTotal.Rows[addRow]["igstAmt"].ToString()).ToString());
                                string totalamt = double.Parse(DtOnTotal.Rows[addRow]["totalamt"].ToString()).ToString();
                                // The name differs in case from @O in the SQL text. This does not
                                // matter, because OleDb matches parameters by position only, and
                                // this is the fifteenth value for the fifteenth column, totalGst.
                                cmd.Parameters.AddWithValue("@o", double.Parse(DtOnTotal.Rows[addRow]["totalAmt"].ToString()).ToString());

                                // Counts as success only when at least one row is inserted. A
                                // result of zero takes the early-return path described below.
                                int rowsAffected = cmd.ExecuteNonQuery();

                                if (rowsAffected > 0)
                                {
                                    // Data successfully inserted into tbTaxes
                                }
                                else
                                {
                                    iserror_taxesLedegr = true;
                                    // Returning here skips the commit and the message below. The
                                    // transaction is still uncommitted when the using block
                                    // disposes it, and disposing an uncommitted OleDbTransaction
                                    // rolls it back. So a zero-row insert discards everything
                                    // written so far, and the finally below shows an error.
                                    return;
                                }
                            }

                            // Same insert as the previous loop, but the rows come from DtOnnet and
                            // are tagged "Net Amount". The same "+ Plus" rule decides between Paid
                            // and Received, and any failed insert stops the whole save.
                            for (int addRow = 0; addRow < DtOnnet.Rows.Count; addRow++)
                            {
                                cmd.Parameters.Clear();
                                cmd.CommandText = inserttrTaxes;
                                cmd.Parameters.AddWithValue("@a", txtTrNo.Text);
                                cmd.Parameters.AddWithValue("@b", txtrefNo.Text);
                                cmd.Parameters.AddWithValue("@c", DtOnnet.Rows[addRow]["ac_id"].ToString());
                                cmd.Parameters.AddWithValue("@d", DtOnnet.Rows[addRow]["description"].ToString());
                                cmd.Parameters.AddWithValue("@e", "Net Amount");
                                if (DtOnnet.Rows[addRow]["nature"].ToString() == "+ Plus")
                                {
                                    cmd.Parameters.AddWithValue("@f", "Paid");
                                }
                                else
                                {
                                    cmd.Parameters.AddWithValue("@f", "Received");
                                }
                                cmd.Parameters.AddWithValue("@g", double.Parse(DtOnnet.Rows[addRow]["percentage"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@h", double.Parse(DtOnnet.Rows[addRow]["amt2"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@i", double.Parse(DtOnnet.Rows[addRow]["cgst"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@j", double.Parse(DtOnnet.Rows[addRow]["cgstAmt"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@k", double.Parse(DtOnnet.Rows[addRow]["sgst"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@l", double.Parse(DtOnnet.Rows[addRow]["sgstAmt"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@m", double.Parse(DtOnnet.Rows[addRow]["igst"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@n", double.Parse(DtOnnet.Rows[addRow]["igstAmt"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@o", double.Parse(DtOnnet.Rows[addRow]["totalAmt"].ToString()).ToString());
                                int rowsAffected = cmd.ExecuteNonQuery();
                                if (rowsAffected > 0)
                                {
                                    // Data successfully inserted into tbTaxes
                                }
                                else
                                {
                                    iserror_taxesLedegr = true;
                                    return;
                                }
                            }
                            // Third charge table, tagged "Total Taxable". An empty table simply
                            // skips the loop and writes nothing.
                            for (int addRow = 0; addRow < DtonTaxable.Rows.Count; addRow++)
                            {
                                cmd.Parameters.Clear();
                                cmd.CommandText = inserttrTaxes;
                                cmd.Parameters.AddWithValue("@a", txtTrNo.Text);
                                cmd.Parameters.AddWithValue("@b", txtrefNo.Text);
                                cmd.Parameters.AddWithValue("@c", DtonTaxable.Rows[addRow]["ac_id"].ToString());
                                cmd.Parameters.AddWithValue("@d", DtonTaxable.Rows[addRow]["description"].ToString());
                                cmd.Parameters.AddWithValue("@e", "Total Taxable");
                                if (DtonTaxable.Rows[addRow]["nature"].ToString() == "+ Plus")
                                {
                                    cmd.Parameters.AddWithValue("@f", "Paid");
                                }
                                else
                                {
                                    cmd.Parameters.AddWithValue("@f", "Received");
                                }
                                cmd.Parameters.AddWithValue("@g", double.Parse(DtonTaxable.Rows[addRow]["percentage"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@h", double.Parse(DtonTaxable.Rows[addRow]["amt2"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@i", double.Parse(DtonTaxable.Rows[addRow]["cgst"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@j", double.Parse(DtonTaxable.Rows[addRow]["cgstAmt"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@k", double.Parse(DtonTaxable.Rows[addRow]["sgst"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@l", double.Parse(DtonTaxable.Rows[addRow]["sgstAmt"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@m", double.Parse(DtonTaxable.Rows[addRow]["igst"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@n", double.Parse(DtonTaxable.Rows[addRow]["igstAmt"].ToString()).ToString());
                                cmd.Parameters.AddWithValue("@o", double.Parse(DtonTaxable.Rows[addRow]["totalAmt"].ToString()).ToString());

                                int rowsAffected = cmd.ExecuteNonQuery();

                                if (rowsAffected > 0)
                                {
                                    // Data successfully inserted into tbTaxes
                                }
                                else
                                {
                                    iserror_taxesLedegr = true;
                                    return;
                                }
                            }
                            // Amounts here are passed as the cell text without parsing. The
                            // database therefore receives exactly what the DataTable holds in
                            // "amt", and any conversion happens on the database side.
                            for (int addRow = 0; addRow < DtPayments.Rows.Count; addRow++)
                            {
                                cmd.Parameters.Clear();
                                cmd.CommandText = updatetbPaymentMode;
                                cmd.Parameters.AddWithValue("@a", DtPayments.Rows[addRow]["ac_id"].ToString());
                                cmd.Parameters.AddWithValue("@b", DtPayments.Rows[addRow]["mode"].ToString());
                                cmd.Parameters.AddWithValue("@c", DtPayments.Rows[addRow]["amt"].ToString());
                                cmd.Parameters.AddWithValue("@d", txtTrNo.Text);
                                cmd.Parameters.AddWithValue("@e", txtrefNo.Text);
                                int rowsAffected = cmd.ExecuteNonQuery();

                                if (rowsAffected > 0)
                                {
                                }
                                else
                                {
                                    iserror_payments = true;
                                    return;
                                }
                            }
                            //Insert Main Ledger
                            cmd.Parameters.Clear();
                            // The supplier row is the first ledger entry, so it always gets SrNo
                            // 1. It credits the supplier account in lblaccID with the gross amount
                            // shown on the form.
                            sr_no = sr_no + 1;
                            string mrno = txtTrNo.Text;
                            string maualno = string.Empty;
                            string sr = sr_no.ToString();
                            string entrytype = "Purchase";
                            // The date is placed into the SQL text as an Access #yyyy-MM-dd#
                            // literal, not as a parameter. Because of this, the placeholders @v0
                            // to @v9 skip the EntryDate column and bind to the other ten columns
                            // in order.
                            string entrydate = $"#{dateTimePicker1.Value.ToString("yyyy-MM-dd")}#";
                            string refno = txtrefNo.Text;
                            string acid = lblaccID.Text;
                            string dr = "0";
                            // The credit is taken from the label text as it is displayed. It must
                            // therefore hold a value the database can convert to a number for the
                            // CR column.
                            string cr = lblGrossAmount.Text;
                            string narration = "Purchase DC Entry Nos: " + txtrefNo.Text; ;
                            string clear = "Yes";
                            string triscType = string.Empty;
                            string ins_Main_ledger = $"Insert INTO tb_Ledger(SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)" +
                                               $" values(@v0,@v1,{entrydate},@v2,@v3,@v4,@v5,@v6,@v7,@v8,@v9)";
                            cmd.CommandText = ins_Main_ledger;
                            // The ten values must follow the column order SrNo, EntryType, RefNo,
                            // AC_ID, DR, CR, Narration, IsClere, TrascType, trNo. AddLedgerValues
                            // names them @v0 to @v9 in the order they are passed.
                            AddLedgerValues(cmd, sr, entrytype, refno, acid, dr, cr, narration, clear, triscType, mrno);
                            int ins_main = cmd.ExecuteNonQuery();
                            if (ins_main > 0)
                            {
                            }
                            else
                            {
                                iserror_mainLedger = true;
                                return;
                            }
                            // Writes exactly three debit rows, one each for accounts 11, 12 and
                            // 13. Their SrNo values follow on from the supplier row: 2, 3 and 4.
                            for (int liabilities = 11; liabilities < 14; liabilities++)
                            {

                                decimal tax = 0;
                                // Each pass adds a sum over the purchase lines (perticularDt) to a
                                // sum over the charge GST table (dtGst), using the column names
                                // given here. For example, line IGST of 18 plus charge IGST of 2
                                // gives a debit of 20 on account 11.
                                if(liabilities == 11) // igsttotal
                                {
                                    decimal purchase_igstAmt = CalculateColumnSum(perticularDt, "igst");
                                    decimal charges_igstAmt = CalculateColumnSum(dtGst, "igstAmt");
                                     tax = purchase_igstAmt + charges_igstAmt;
                                }
                                else if(liabilities == 12) // cgstTotal
                                {
                                    decimal purchase_igstAmt = CalculateColumnSum(perticularDt, "cgst");
                                    decimal charges_cgstAmt = CalculateColumnSum(dtGst, "cgtAmt");
                                    tax = purchase_igstAmt + charges_cgstAmt;
                                }
                                else if(liabilities == 13) // sgstTotal
                                {
                                    decimal purchase_igstAmt = CalculateColumnSum(perticularDt, "cgst");
                                    decimal charges_cgstAmt = CalculateColumnSum(dtGst, "cgtAmt");
                                    tax = purchase_igstAmt + charges_cgstAmt;
                                }

                                // Insert Main Ledger   //total GST
                                cmd.Parameters.Clear();
                                sr_no = sr_no + 1;
                                 mrno = txtTrNo.Text;
                                  maualno = string.Empty;
                                  sr = sr_no.ToString();
                                  entrytype = "Purchase";
                                  entrydate = $"#{dateTimePicker1.Value.ToString("yyyy-MM-dd")}#";
                                  refno = txtrefNo.Text;
                                  // The loop counter is also the account id. Changing the loop
                                  // bounds therefore changes which accounts are debited.
                                  acid = liabilities.ToString();
                                  // The GST amount goes in the debit column and the credit is
                                  // fixed at "0". This mirrors the supplier row, which has the
                                  // opposite sides.
                                  dr = tax.ToString();
                                  cr = "0";
                                  narration = "Purchase Entry No: " + txtTrNo.Text; ;
                                 clear = "Yes";
                                  triscType = string.Empty;
                                  ins_Main_ledger = $"Insert INTO tb_Ledger(SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)" +
                                                   $" values(@v0,@v1,{entrydate},@v2,@v3,@v4,@v5,@v6,@v7,@v8,@v9)";
                                cmd.CommandText = ins_Main_ledger;
                                AddLedgerValues(cmd, sr, entrytype, refno, acid, dr, cr, narration, clear, triscType, mrno);
                                int ins_igst_total = cmd.ExecuteNonQuery();
                                if (ins_igst_total > 0)
                                {
                                }
                                else
                                {
                                    iserror_mainLedger = true;
                                    return;
                                }
                            }

                            //Insert Main Ledger   //total amount
                            cmd.Parameters.Clear();
                            // The taxable total is debited to account id 6. With three GST rows
                            // before it, this row always gets SrNo 5.
                            sr_no = sr_no + 1;
                            mrno = txtTrNo.Text;
                            maualno = "0";
                            sr = sr_no.ToString();
                            entrytype = "Purchase";
                            entrydate = $"#{dateTimePicker1.Value.ToString("yyyy-MM-dd")}#";
                            refno = txtrefNo.Text;
                            acid = "6";
                            // TAXABLEamount is a form field that must already hold the taxable
                            // total. It is converted with its default ToString.
                            dr = TAXABLEamount.ToString();
                            cr = "0";
                            narration = "Purchase Entry No: " + txtTrNo.Text;
                            clear = "Yes";
                            triscType = string.Empty;
                            // This is the only ledger insert that also fills ManualNo. That gives
                            // eleven placeholders, @v0 to @v10, which are still bound by position
                            // around the date literal.
                            ins_Main_ledger = $"Insert INTO tb_Ledger(ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)" +
                                               $" values(@v0,@v1,@v2,{entrydate},@v3,@v4,@v5,@v6,@v7,@v8,@v9,@v10)";
                            cmd.CommandText = ins_Main_ledger;
                            // maualno is passed first because ManualNo is the first column in this
                            // insert. The other ten values keep the same order as in the other
                            // ledger rows.
                            AddLedgerValues(cmd, maualno, sr, entrytype, refno, acid, dr, cr, narration, clear, triscType, mrno);
                            int ins_total = cmd.ExecuteNonQuery();
                            if (ins_total > 0)
                            {
                            }
                            else
                            {
                                iserror_mainLedger = true;
                                return;
                            }


                            // A round-off of exactly zero writes no row and does not advance
                            // sr_no. The discount row's SrNo is then one lower than it would be
                            // with a round-off.
                            if (roundof != 0)
                            {
                                // A positive round-off is credited to account 20. For example,
                                // roundof 0.4 writes DR "0" and CR "0.4".
                                if (roundof > 0)
                                {
                                    cmd.Parameters.Clear();
                                    sr_no = sr_no + 1;
                                    string mno = txtTrNo.Text;
                                    string manualno = string.Empty;
                                    string sor = sr_no.ToString();
                                    string entrytyp = "Purchase";
                                    string entrydat = $"#{dateTimePicker1.Value.ToString("yyyy-MM-dd")}#";
                                    string refns = txtrefNo.Text;
                                    string acids = "20";
                                    string dro = "0";
                                    string cro = roundof.ToString();
                                    string narens = "Purchase Entry No: " + txtTrNo.Text;
                                    string cler = "Yes";
                                    string triscTyp = string.Empty;
                                    string ins_Main_ledgers = $"Insert INTO tb_Ledger(SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)" +
                                                       $" values(@v0,@v1,{entrydat},@v2,@v3,@v4,@v5,@v6,@v7,@v8,@v9)";
                                    cmd.CommandText = ins_Main_ledgers;
                                    AddLedgerValues(cmd, sor, entrytyp, refns, acids, dro, cro, narens, cler, triscTyp, mno);
                                    int ins_fixedassets = cmd.ExecuteNonQuery();
                                    if (ins_fixedassets > 0)
                                    {
                                    }
                                    else
                                    {
                                        iserror_mainLedger = true;
                                        return;
                                    }
                                }
                                else
                                {
                                    // A negative round-off goes to the debit side of account 20
                                    // with its sign kept. For example, -0.4 writes DR "-0.4" and
                                    // CR "0".
                                    cmd.Parameters.Clear();
                                    sr_no = sr_no + 1;
                                    string mno = txtTrNo.Text;
                                    string manualno = string.Empty;
                                    string sor = sr_no.ToString();
                                    string entrytyp = "Purchase";
                                    string entrydat = $"#{dateTimePicker1.Value.ToString("yyyy-MM-dd")}#";
                                    string refns = txtrefNo.Text;
                                    string acids = "20";
                                    string dro = roundof.ToString();
                                    string cro = "0";
                                    string narens = "Purchase Dc No: " + txtrefNo.Text;
                                    string cler = "Yes";
                                    string triscTyp = string.Empty;
                                    string ins_Main_ledgers = $"Insert INTO tb_Ledger(SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)" +
                                                       $" values(@v0,@v1,{entrydat},@v2,@v3,@v4,@v5,@v6,@v7,@v8,@v9)";
                                    cmd.CommandText = ins_Main_ledgers;
                                    AddLedgerValues(cmd, sor, entrytyp, refns, acids, dro, cro, narens, cler, triscTyp, mno);
                                    int ins_fixedassets = cmd.ExecuteNonQuery();
                                    if (ins_fixedassets > 0)
                                    {
                                    }
                                    else
                                    {
                                        iserror_mainLedger = true;
                                        return;
                                    }
                                }

                            }

                            // The discount is the CalculateColumnSum result for perticularDt's
                            // "dis1Amt" column. It is credited to account 29 below.
                            decimal disamt = 0;
                            disamt = CalculateColumnSum(perticularDt, "dis1Amt");
                            //Insert Main Ledger   //discount amount
                            cmd.Parameters.Clear();
                            sr_no = sr_no + 1;
                            string mnoa = txtTrNo.Text;
                            string manualnoa = string.Empty;
                            string sora = sr_no.ToString();
                            string entrytypa = "Purchase";
                            string entrydata = $"#{dateTimePicker1.Value.ToString("yyyy-MM-dd")}#";
                            string refnsa = txtrefNo.Text;
                            string acidsa = "29";
                            string droa = "0";
                            // The discount row is written even when the sum is zero, so a
                            // zero-credit row on account 29 appears in every save.
                            string croa = disamt.ToString();
                            string nareana = "Purchase DC No: " + txtrefNo.Text;
                            string cleaer = "Yes";
                            string triscTypa = string.Empty;
                            string ins_account_ledger = $"Insert INTO tb_Ledger(SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)" +
                                               $" values(@v0,@v1,{entrydata},@v2,@v3,@v4,@v5,@v6,@v7,@v8,@v9)";
                            cmd.CommandText = ins_account_ledger;
                            AddLedgerValues(cmd, sora, entrytypa, refnsa, acidsa, droa, croa, nareana, cleaer, triscTypa, mnoa);
                            int ins_account = cmd.ExecuteNonQuery();
                            if (ins_account > 0)
                            {
                            }
                            else
                            {
                                iserror_mainLedger = true;
                                return;
                            }

                            // Writes one ledger row per DtOnTotal charge, each with its own SrNo.
                            // "+ Plus" charges debit the charge account with amt2, and the others
                            // credit it with amt2.
                            if (DtOnTotal.Rows.Count > 0)
                            {
                                for (int payment = 0; payment < DtOnTotal.Rows.Count; payment++)
                                {
                                    // The nature is read here by column position 3, while the
                                    // tb_trTaxes loop read it by the name "nature". Column 3 of
                                    // this table must therefore hold that same text for the
                                    // branches to agree.
                                    if (DtOnTotal.Rows[payment][3].ToString() == "+ Plus")
                                    {
                                        // Insert Main Ledger   //account amount
                                        cmd.Parameters.Clear();
                                        sr_no = sr_no + 1;
                                        string mnoa1 = txtTrNo.Text;
                                        string manualnoa1 = string.Empty;
                                        string sora1 = sr_no.ToString();
                                        string entrytypa1 = "Purchase";
                                        string entrydata1 = $"#{dateTimePicker1.Value.ToString("yyyy-MM-dd")}#";
                                        string refnsa1 = txtrefNo.Text;
                                        // Both the account and the amount come straight from the
                                        // row's ac_id and amt2 text, without being parsed.
                                        string acidsa1 = DtOnTotal.Rows[payment]["ac_id"].ToString();
                                        string droa1 = DtOnTotal.Rows[payment]["amt2"].ToString();
                                        string croa1 = "0";
                                        string nareana1 = "Purchase DC No: " + txtTrNo.Text;
                                        string cleaer1 = "Yes";
                                        string triscTypa1 = string.Empty;
                                        string ins_account_ledger1 = $"Insert INTO tb_Ledger(SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)" +
                                                           $" values(@v0,@v1,{entrydata1},@v2,@v3,@v4,@v5,@v6,@v7,@v8,@v9)";
                                        cmd.CommandText = ins_account_ledger1;
                                        AddLedgerValues(cmd, sora1, entrytypa1, refnsa1, acidsa1, droa1, croa1, nareana1, cleaer1, triscTypa1, mnoa1);
                                        int ins_account1 = cmd.ExecuteNonQuery();
                                        if (ins_account1 > 0)
                                        {
                                        }
                                        else
                                        {
                                            iserror_mainLedger = true;
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // Insert Main Ledger   //account amount
                                        cmd.Parameters.Clear();
                                        sr_no = sr_no + 1;
                                        string mnoa2 = txtTrNo.Text;
                                        string manualnoa2 = string.Empty;
                                        string sora2 = sr_no.ToString();
                                        string entrytypa2 = "Purchase";
                                        string entrydata2 = $"#{dateTimePicker1.Value.ToString("yyyy-MM-dd")}#";
                                        string refnsa2 = txtrefNo.Text;
                                        string acidsa2 = DtOnTotal.Rows[payment]["ac_id"].ToString();
                                        string droa2 = "0";
                                        string croa2 = DtOnTotal.Rows[payment]["amt2"].ToString();
                                        string nareana2 = "Purchase DC No: " + txtrefNo.Text;
                                        string cleaer2 = "Yes";
                                        string triscTypa2 = string.Empty;
                                        string ins_account_ledger2 = $"Insert INTO tb_Ledger(SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)" +
                                                           $" values(@v0,@v1,{entrydata2},@v2,@v3,@v4,@v5,@v6,@v7,@v8,@v9)";
                                        cmd.CommandText = ins_account_ledger2;
                                        AddLedgerValues(cmd, sora2, entrytypa2, refnsa2, acidsa2, droa2, croa2, nareana2, cleaer2, triscTypa2, mnoa2);
                                        int ins_account2 = cmd.ExecuteNonQuery();
                                        if (ins_account2 > 0)
                                        {
                                        }
                                        else
                                        {

                                            iserror_mainLedger = true;
                                            return;
                                        }
                                    }
                                }
                            }
                            // Same debit or credit split as the DtOnTotal block, applied to the
                            // net-amount charges. Column position 3 again decides the side.
                            if (DtOnnet.Rows.Count > 0)
                            {
                                for (int payment = 0; payment < DtOnnet.Rows.Count; payment++)
                                {
                                    if (DtOnnet.Rows[payment][3].ToString() == "+ Plus")
                                    {
                                        // Insert Main Ledger   //account amount
                                        cmd.Parameters.Clear();
                                        sr_no = sr_no + 1;
                                        string mnoa1 = txtTrNo.Text;
                                        string manualnoa1 = string.Empty;
                                        string sora1 = sr_no.ToString();
                                        string entrytypa1 = "Purchase";
                                        string entrydata1 = $"#{dateTimePicker1.Value.ToString("yyyy-MM-dd")}#";
                                        string refnsa1 = txtrefNo.Text;
                                        string acidsa1 = DtOnnet.Rows[payment]["ac_id"].ToString();
                                        string droa1 = DtOnnet.Rows[payment]["amt2"].ToString();
                                        string croa1 = "0";
                                        string nareana1 = "Purchase DC No: " + txtrefNo.Text;
                                        string cleaer1 = "Yes";
                                        string triscTypa1 = string.Empty;
                                        string ins_account_ledger1 = $"Insert INTO tb_Ledger(SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)" +
                                                           $" values(@v0,@v1,{entrydata1},@v2,@v3,@v4,@v5,@v6,@v7,@v8,@v9)";
                                        cmd.CommandText = ins_account_ledger1;
                                        AddLedgerValues(cmd, sora1, entrytypa1, refnsa1, acidsa1, droa1, croa1, nareana1, cleaer1, triscTypa1, mnoa1);
                                        int ins_account1 = cmd.ExecuteNonQuery();
                                        if (ins_account1 > 0)
                                        {
                                        }
                                        else
                                        {
                                            iserror_mainLedger = true;
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // Insert Main Ledger   //account amount
                                        cmd.Parameters.Clear();
                                        sr_no = sr_no + 1;
                                        string mnoa2 = txtTrNo.Text;
                                        string manualnoa2 = string.Empty;
                                        string sora2 = sr_no.ToString();
                                        string entrytypa2 = "Purchase";
                                        string entrydata2 = $"#{dateTimePicker1.Value.ToString("yyyy-MM-dd")}#";
                                        string refnsa2 = txtrefNo.Text;
                                        string acidsa2 = DtOnnet.Rows[payment]["ac_id"].ToString();
                                        string droa2 = "0";
                                        string croa2 = DtOnnet.Rows[payment]["amt2"].ToString();
                                        string nareana2 = "Purchase DC No: " + txtrefNo.Text;
                                        string cleaer2 = "Yes";
                                        string triscTypa2 = string.Empty;
                                        string ins_account_ledger2 = $"Insert INTO tb_Ledger(SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)" +
                                                           $" values(@v0,@v1,{entrydata2},@v2,@v3,@v4,@v5,@v6,@v7,@v8,@v9)";
                                        cmd.CommandText = ins_account_ledger2;
                                        AddLedgerValues(cmd, sora2, entrytypa2, refnsa2, acidsa2, droa2, croa2, nareana2, cleaer2, triscTypa2, mnoa2);
                                        int ins_account2 = cmd.ExecuteNonQuery();
                                        if (ins_account2 > 0)
                                        {
                                        }
                                        else
                                        {
                                            iserror_mainLedger = true;
                                            return;
                                        }
                                    }
                                }
                            }

                            // Same split for the taxable-base charges. An empty DtonTaxable writes
                            // no rows and leaves sr_no unchanged.
                            if (DtonTaxable.Rows.Count > 0)
                            {
                                for (int payment = 0; payment < DtonTaxable.Rows.Count; payment++)
                                {
                                    if (DtonTaxable.Rows[payment][3].ToString() == "+ Plus")
                                    {
                                        // Insert Main Ledger   //account amount
                                        cmd.Parameters.Clear();
                                        sr_no = sr_no + 1;
                                        string mnoa1 = txtTrNo.Text;
                                        string manualnoa1 = string.Empty;
                                        string sora1 = sr_no.ToString();
                                        string entrytypa1 = "Purchase";
                                        string entrydata1 = $"#{dateTimePicker1.Value.ToString("yyyy-MM-dd")}#";
                                        string refnsa1 = txtrefNo.Text;
                                        string acidsa1 = DtonTaxable.Rows[payment]["ac_id"].ToString();
                                        string droa1 = DtonTaxable.Rows[payment]["amt2"].ToString();
                                        string croa1 = "0";
                                        string nareana1 = "Purchase DC No: " + txtrefNo.Text;
                                        string cleaer1 = "Yes";
                                        string triscTypa1 = string.Empty;
                                        string ins_account_ledger1 = $"Insert INTO tb_Ledger(SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)" +
                                                           $" values(@v0,@v1,{entrydata1},@v2,@v3,@v4,@v5,@v6,@v7,@v8,@v9)";
                                        cmd.CommandText = ins_account_ledger1;
                                        AddLedgerValues(cmd, sora1, entrytypa1, refnsa1, acidsa1, droa1, croa1, nareana1, cleaer1, triscTypa1, mnoa1);
                                        int ins_account1 = cmd.ExecuteNonQuery();
                                        if (ins_account1 > 0)
                                        {
                                        }
                                        else
                                        {
                                            iserror_mainLedger = true;
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        // Insert Main Ledger   //account amount
                                        cmd.Parameters.Clear();
                                        sr_no = sr_no + 1;
                                        string mnoa2 = txtTrNo.Text;
                                        string manualnoa2 = string.Empty;
                                        string sora2 = sr_no.ToString();
                                        string entrytypa2 = "Purchase";
                                        string entrydata2 = $"#{dateTimePicker1.Value.ToString("yyyy-MM-dd")}#";
                                        string refnsa2 = txtrefNo.Text;
                                        string acidsa2 = DtonTaxable.Rows[payment]["ac_id"].ToString();
                                        string droa2 = "0";
                                        string croa2 = DtonTaxable.Rows[payment]["amt2"].ToString();
                                        string nareana2 = "Purchase DC No: " + txtrefNo.Text;
                                        string cleaer2 = "Yes";
                                        string triscTypa2 = string.Empty;
                                        string ins_account_ledger2 = $"Insert INTO tb_Ledger(SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)" +
                                                           $" values(@v0,@v1,{entrydata2},@v2,@v3,@v4,@v5,@v6,@v7,@v8,@v9)";
                                        cmd.CommandText = ins_account_ledger2;
                                        AddLedgerValues(cmd, sora2, entrytypa2, refnsa2, acidsa2, droa2, croa2, nareana2, cleaer2, triscTypa2, mnoa2);
                                        int ins_account2 = cmd.ExecuteNonQuery();
                                        if (ins_account2 > 0)
                                        {
                                        }
                                        else
                                        {
                                            iserror_mainLedger = true;
                                            return;
                                        }

                                    }
                                }
                            }


                            // Each payment writes two ledger rows with the same SrNo and the same
                            // amount. The first credits the payment row's account, and the
                            // second debits the supplier account in lblaccID.
                            if (DtPayments.Rows.Count > 0)
                            {
                                // DtPayments must have the columns ac_id, amt and paymode here, as
                                // well as "mode", which the tb_paymentMode insert used. A missing
                                // column throws and sends control to the catch.
                                for (int payment = 0; payment < DtPayments.Rows.Count; payment++)
                                {

                                    // Insert Main Ledger   //account amount
                                    cmd.Parameters.Clear();
                                    sr_no = sr_no + 1;
                                    string mnoa1 = txtTrNo.Text;
                                    string manualnoa1 = string.Empty;
                                    string sora1 = sr_no.ToString();
                                    string entrytypa1 = "Purchase";
                                    string entrydata1 = $"#{dateTimePicker1.Value.ToString("yyyy-MM-dd")}#";
                                    string refnsa1 = txtrefNo.Text;
                                    string acidsa1 = DtPayments.Rows[payment]["ac_id"].ToString();
                                    string droa1 = DtPayments.Rows[payment]["amt"].ToString();
                                    string croa1 = "0";
                                    // The narration combines the mode text with the amount text.
                                    // For example, paymode "Cash" and amt "500" give "From Cash
                                    // Account :500".
                                    string nareana1 = "From " + DtPayments.Rows[payment]["paymode"].ToString() + " Account :" + droa1;
                                    string cleaer1 = "Yes";
                                    string triscTypa1 = string.Empty;
                                    string otheracid = lblaccID.Text;

                                    string ins_account_ledger1 = $"Insert INTO tb_Ledger(SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)" +
                                                       $" values(@v0,@v1,{entrydata1},@v2,@v3,@v4,@v5,@v6,@v7,@v8,@v9)";
                                    cmd.CommandText = ins_account_ledger1;
                                    // croa1 and droa1 are passed in swapped positions, so this
                                    // row's DR is "0" and its CR is the payment amount. For
                                    // example, 500 paid from account 3 gives AC_ID 3, DR 0, CR
                                    // 500.
                                    AddLedgerValues(cmd, sora1, entrytypa1, refnsa1, acidsa1, croa1, droa1, nareana1, cleaer1, triscTypa1, mnoa1);
                                    int ins_account1 = cmd.ExecuteNonQuery();
                                    if (ins_account1 > 0)
                                    {
                                    }
                                    else
                                    {
                                        iserror_mainLedger = true;
                                        return;
                                    }

                                    string ins_account_ledger2 = $"Insert INTO tb_Ledger(SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)" +
                                                      $" values(@v0,@v1,{entrydata1},@v2,@v3,@v4,@v5,@v6,@v7,@v8,@v9)";
                                    cmd.CommandText = ins_account_ledger2;
                                    // The second row of the pair uses the unswapped order.
                                    // Continuing the example, the lblaccID account gets DR 500 and
                                    // CR 0, under the same SrNo as the first row.
                                    AddLedgerValues(cmd, sora1, entrytypa1, refnsa1, otheracid, droa1, croa1, nareana1, cleaer1, triscTypa1, mnoa1);
                                    int ins_account2 = cmd.ExecuteNonQuery();
                                    if (ins_account2 > 0)
                                    {
                                    }
                                    else
                                    {
                                        iserror_mainLedger = true;
                                        return;
                                    }
                                }
                            }

                            // Marks the source DC transactions as settled. This runs last, after
                            // every ledger insert has succeeded.
                            cmd.Parameters.Clear();
                            // The reference text is split on commas, and each part is trimmed of
                            // spaces and single quotes. For example, "12, '15'" gives "12" and
                            // "15", which are bound to @r0 and @r1, making "Tr_no IN (@r0,@r1)".
                            string[] refNos = txtrefNo.Text.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            string[] refParams = new string[refNos.Length];
                            // @acid is added before the @r parameters because it appears first in
                            // the WHERE clause. OleDb binds by position, so this order must match
                            // the SQL text.
                            cmd.Parameters.AddWithValue("@acid", lblaccID.Text);
                            for (int r = 0; r < refNos.Length; r++)
                            {
                                refParams[r] = "@r" + r;
                                cmd.Parameters.AddWithValue(refParams[r], refNos[r].Trim(' ', '\''));
                            }
                            string UPDATEQURY = "UPDATE tb_transactions SET dcstatus = 'Paid' WHERE Ac_ID = @acid AND  Tr_no IN (" + string.Join(",", refParams) + ")";
                            cmd.CommandText = UPDATEQURY;
                            int UPDATEQURYROW = cmd.ExecuteNonQuery();
                            // At least one matching row for this supplier must be updated. If none
                            // match, the method returns through the same uncommitted path as the
                            // failed inserts.
                            if (UPDATEQURYROW > 0)
                            {

                            }
                            else
                            {
                                dcerror = true;
                                return;
                            }

                            // Check if an error occurred during the loop
                            if (iserror_SubLedger || iserror_Taxes || iserror_payments || iserror_Account || iserror_taxesLedegr || iserror_mainLedger|| dcerror)
                            {
                                t.Rollback(); // Rollback the transaction if any error occurred
                                isTR = true;
                                frmMsgError obj = new frmMsgError("Sorry.. Something Went wrong, please try again");
                                obj.ShowDialog();
                                
                            }
                            else
                            {
                                // Only after this call do all the inserts and the status update
                                // become permanent. The log entry and the success dialog come
                                // after the commit, so they are not part of the transaction.
                                t.Commit(); // Commit the transaction if all operations succeeded
                                isTR = true;
                                frmMsgOk obj = new frmMsgOk("All Stock Details Saved Successfully");
                                // The log call receives the action name, the screen name and the
                                // transaction number joined to the reference text with "--".
                                cf.UpdateLog("Insert - Purchase From DC","Purchase Entry",txtTrNo.Text+"--"+txtrefNo.Text);
                                obj.ShowDialog();
                               
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception, such as a parse failure, a missing column or a database
                        // error, ends up here with the transaction never committed. Setting isTR
                        // stops the finally block from showing a second, generic message on top of
                        // the exception text.
                        isTR = true;
                        System.Windows.Forms.MessageBox.Show(ex.ToString());
                    }
                    finally
                    {
                        // isTR is still false only when the try block left through one of the
                        // early returns. In that case, no message has been shown yet, so this is
                        // where the user learns that the save failed.
                        if (!isTR)
                        {
                            frmMsgError err = new frmMsgError("Sorry.. Something Went wrong, please try again");
                            err.ShowDialog();
                        }
                    }
                }
            }
        }

        private static void AddLedgerValues(OleDbCommand cmd, params string[] values)
        {
            cmd.Parameters.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                // The names match the placeholders only for readability. OleDb uses the order of
                // addition to bind them.
                cmd.Parameters.AddWithValue("@v" + i, values[i] ?? string.Empty);
            }
        }
        #endregion

        /// <summary>
        /// Opens FrmTestDT with the current purchase-line table, perticularDt, as a modal dialog.
        /// </summary>
        private void label5_Click(object sender, EventArgs e)
        {
            FrmTestDT fm = new FrmTestDT(perticularDt);
            fm.ShowDialog();
        }

        private void gridSupplier_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Keeps the IsIgst flag and the label text in step with the checkbox: checked shows "IGST"
        /// and sets the flag, and unchecked shows "GST" and clears it.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {

            if (checkBox3.Checked)
            {
                IsIgst = true;
                lblgst.Text = "IGST";
            }
            else
            {
                IsIgst = false;
                lblgst.Text = "GST";

            }
        }

        /// <summary>
        /// Highlights button5 in yellow while it has focus. button5_Leave sets it back to white.
        /// </summary>
        private void button5_Enter(object sender, EventArgs e)
        {
            button5.BackColor = Color.Yellow;
        }

        private void button5_Leave(object sender, EventArgs e)
        {
            button5.BackColor = Color.White;
        }

        /// <summary>
        /// Colours supB1 while the reference box has focus. txtrefNo_Leave sets it back to
        /// transparent.
        /// </summary>
        private void txtrefNo_Enter(object sender, EventArgs e)
        {
            supB1.BackColor = Color.SteelBlue;
        }

        /// <summary>
        /// Colours supB2 while the date picker has focus. dateTimePicker1_Leave sets it back to
        /// transparent.
        /// </summary>
        private void dateTimePicker1_Enter(object sender, EventArgs e)
        {
            supB2.BackColor = Color.SteelBlue;
        }

        private void txtrefNo_Leave(object sender, EventArgs e)
        {
            supB1.BackColor= Color.Transparent;
        }

        private void dateTimePicker1_Leave(object sender, EventArgs e)
        {
            supB2.BackColor= Color.Transparent;
        }

        /// <summary>
        /// Colours supb3 in steel blue when textBox2 receives focus.
        /// </summary>
        private void textBox2_Enter_2(object sender, EventArgs e)
        {
            supb3.BackColor= Color.SteelBlue;
        }
    }
}
