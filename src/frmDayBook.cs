/*
 * Builds a one-day book of entries in a grid for the date in dateTimePicker2, filtered by the
 * voucher type chosen in cmbPaymentMode. Each refresh starts a fresh DtAllTrasactions through
 * setDatatable. It then appends rows from tb_transactions, tb_Ledger or query_dayBook, adds a
 * blank row and a "Total :" row, and binds the table to dataGridView1. Refreshes run from Load,
 * from a type change or from the Show button, and the last two do nothing until isLoaded is set.
 * Pressing Enter on a row opens the matching entry form inside pnlRedirectForm over the grid, and
 * Escape or a "Finish" callback hides it again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmDayBook : Form
    {
        /// <summary>
        /// The constructor must build the controls before the table, so the grid and the date
        /// picker exist when the first refresh runs in Load.
        /// </summary>
        public frmDayBook()
        {


            InitializeComponent();
            // This creates the first empty DtAllTrasactions. Load then appends to it directly,
            // without resetting it first.
            setDatatable();
        }

        /// <summary>
        /// This is the callback every hosted entry form is wired to. Only the exact string "Finish"
        /// hides the overlay panel, and any other value leaves it shown.
        /// </summary>
        private void Mg_OnReturnValue(string obj)
        {
            // The comparison is case-sensitive, so "finish" or "Finish " would not close the
            // panel.
            if (obj == "Finish")
            {
                pnlRedirectForm.Visible = false;
            }
        }

        /// <summary>
        /// DtAllTrasactions is the table the grid shows. It is replaced by setDatatable on each
        /// refresh, so any reference kept from an earlier refresh no longer matches the grid.
        /// </summary>
        DataTable DtAllTrasactions, DtSale, DtPurchase, DtStock, DtPaymentReciept, DtCreditDebitNote, PettyCash;

        public string fromPage = "";

        /// <summary>
        /// This helper runs the SQL text and sums columns. Each refresh in this form goes through
        /// it.
        /// </summary>
        CommanFunctions cf = new CommanFunctions();

        #region FromLoad
        /// <summary>
        /// This replaces DtAllTrasactions with a new table of nine string columns. The previous
        /// table and its rows are dropped rather than cleared.
        /// </summary>
        private void setDatatable()
        {
            DtAllTrasactions = new DataTable();
            // Rows are added positionally everywhere in this form, so the column order here is a
            // contract. The positions run SrNo 0, Entry_Date 1, EntryType 2, EntryNo 3, Perticular
            // 4, Debit 5, Credit 6, Ac_ID 7 and TrNo 8. The Enter handler reads cells 2, 3 and 8
            // by these indexes.
            DtAllTrasactions.Columns.Add("SrNo");
            DtAllTrasactions.Columns.Add("Entry_Date");
            DtAllTrasactions.Columns.Add("EntryType");
            DtAllTrasactions.Columns.Add("EntryNo");
            DtAllTrasactions.Columns.Add("Perticular");
            DtAllTrasactions.Columns.Add("Debit");
            DtAllTrasactions.Columns.Add("Credit");
            DtAllTrasactions.Columns.Add("Ac_ID");
            // TrNo holds Tr_id for tb_transactions rows only. Ledger rows pass eight values, which
            // leaves this ninth column null.
            DtAllTrasactions.Columns.Add("TrNo");
        }

        /// <summary>
        /// This appends every section for the picked date to the current DtAllTrasactions and does
        /// not clear it first. Callers other than Load call setDatatable beforehand so rows do not
        /// pile up across refreshes.
        /// </summary>
        private void PrepareAllTtransactions()
        {
            // The date is written as an Access-style #...# literal in month/day/year order, so the
            // day and month are not swapped by the database. The query selects sales only, with
            // the gross amount read as debit and the paid amount as credit.
            string cmdtext = "SELECT trDate,trType,Ref_id,Ac_id,Gross_Amount as Dr,paid as CR,Tr_id from tb_transactions  WHERE trDate = #" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "#  and trType IN ('Sale')";
            DataTable Dt = cf.fillcombobox(cmdtext);

            // For purchases the two amounts are swapped, with paid as debit and gross as credit,
            // so a purchase's gross amount shows under Credit.
            cmdtext = "SELECT trDate,trType,Ref_id,Ac_id,paid as Dr,Gross_Amount as CR,Tr_id from tb_transactions  WHERE trDate = #" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "#  and trType IN ('Purchase')";
            DataTable Dt1 = cf.fillcombobox(cmdtext);

            // Petty cash and journal rows come from tb_Ledger. That table has its own column names
            // (EntryDate, EntryType, ManualNo), which is why their loops below read different
            // fields.
            cmdtext = "SELECT EntryDate,EntryType,ManualNo,Narration,Dr,Cr,AC_ID from tb_Ledger where EntryDate = #" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "# and EntryType = 'Petty Cash'";
            DataTable DtPettyCash = cf.fillcombobox(cmdtext);

            cmdtext = "SELECT EntryDate,EntryType,ManualNo,Narration,Dr,Cr,AC_ID from tb_Ledger where EntryDate = #" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "# AND EntryType = 'Journal'";
            DataTable DtJournal = cf.fillcombobox(cmdtext);

            // Credit notes, debit notes, sale returns and purchase returns all use the sale layout
            // here, with gross as debit and paid as credit.
            cmdtext = "SELECT trDate,trType,Ref_id,Ac_id,Gross_Amount as Dr,paid as CR,Tr_id from tb_transactions  WHERE trDate = #" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "#  and trType IN ('Credit Note')";
            DataTable DtCN = cf.fillcombobox(cmdtext);

            cmdtext = "SELECT trDate,trType,Ref_id,Ac_id,Gross_Amount as Dr,paid as CR,Tr_id from tb_transactions  WHERE trDate = #" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "#  and trType IN ('Debit Note')";
            DataTable DtDN = cf.fillcombobox(cmdtext);

            cmdtext = "SELECT trDate,trType,Ref_id,Ac_id,Gross_Amount as Dr,paid as CR,Tr_id from tb_transactions  WHERE trDate = #" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "#  and trType IN ('Sale Return')";
            DataTable DtSr = cf.fillcombobox(cmdtext);

            cmdtext = "SELECT trDate,trType,Ref_id,Ac_id,Gross_Amount as Dr,paid as CR,Tr_id from tb_transactions  WHERE trDate = #" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "#  and trType IN ('Purchase Return')";
            DataTable DtPr = cf.fillcombobox(cmdtext);


            // Rows are numbered from the table's running count, so numbering continues across the
            // sections: with three sales, the first purchase gets SrNo 4. Sections appear in loop
            // order (sales, purchases, petty cash, journal, vouchers, credit notes, debit notes, sale
            // returns, purchase returns), not in time order.
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                // Each query aliases its paid or gross column as CR, while the loops read "Cr" and
                // "Ac_ID". DataRow lookup falls back to a case-insensitive match, so both names
                // resolve.
                string trDate = Dt.Rows[i]["trDate"].ToString();
                string trType = Dt.Rows[i]["trType"].ToString();
                string refId = Dt.Rows[i]["Ref_id"].ToString();
                string acId = Dt.Rows[i]["Ac_ID"].ToString();
                string Dr = Dt.Rows[i]["Dr"].ToString();
                string Cr = Dt.Rows[i]["Cr"].ToString();
                string trNo = Dt.Rows[i]["Tr_id"].ToString();
                // Perticular is left empty for transaction rows. Only the vouchers added by
                // AddLedgerVouchers fill it, with their Narration.
                DtAllTrasactions.Rows.Add(DtAllTrasactions.Rows.Count + 1, trDate, trType, refId, "", Dr, Cr, acId, trNo);
            }

            for (int i = 0; i < Dt1.Rows.Count; i++)
            {
                string trDate = Dt1.Rows[i]["trDate"].ToString();
                string trType = Dt1.Rows[i]["trType"].ToString();
                string refId = Dt1.Rows[i]["Ref_id"].ToString();
                string acId = Dt1.Rows[i]["Ac_ID"].ToString();
                string Dr = Dt1.Rows[i]["Dr"].ToString();
                string Cr = Dt1.Rows[i]["Cr"].ToString();
                string trNo = Dt1.Rows[i]["Tr_id"].ToString();
                DtAllTrasactions.Rows.Add(DtAllTrasactions.Rows.Count + 1, trDate, trType, refId, "", Dr, Cr, acId, trNo);
            }

            // Petty cash rows carry ManualNo in EntryNo and no TrNo. The Enter handler opens them
            // by cell 3 for that reason.
            for (int i = 0; i < DtPettyCash.Rows.Count; i++)
            {
                string trDate = DtPettyCash.Rows[i]["EntryDate"].ToString();
                string trType = DtPettyCash.Rows[i]["EntryType"].ToString();
                string refId = DtPettyCash.Rows[i]["ManualNo"].ToString();
                string acId = DtPettyCash.Rows[i]["AC_ID"].ToString();
                string Dr = DtPettyCash.Rows[i]["Dr"].ToString();
                string Cr = DtPettyCash.Rows[i]["Cr"].ToString();
                // Only eight values are passed here, so TrNo stays null for this row.
                DtAllTrasactions.Rows.Add(DtAllTrasactions.Rows.Count + 1, trDate, trType, refId, "", Dr, Cr, acId);
            }


            for (int i = 0; i < DtJournal.Rows.Count; i++)
            {
                string trDate = DtJournal.Rows[i]["EntryDate"].ToString();
                string trType = DtJournal.Rows[i]["EntryType"].ToString();
                string refId = DtJournal.Rows[i]["ManualNo"].ToString();
                string acId = DtJournal.Rows[i]["AC_ID"].ToString();
                string Dr = DtJournal.Rows[i]["Dr"].ToString();
                string Cr = DtJournal.Rows[i]["Cr"].ToString();
                DtAllTrasactions.Rows.Add(DtAllTrasactions.Rows.Count + 1, trDate, trType, refId, "", Dr, Cr, acId);
            }

            // Payment, Receipt, Bank Entry and Expense Voucher rows are inserted here. They
            // therefore appear between the journal section and the credit notes, each group
            // ordered by the query's ORDER BY.
            AddLedgerVouchers("Payment", "Receipt", "Bank Entry", "Expense Voucher");

            for (int i = 0; i < DtCN.Rows.Count; i++)
            {
                string trDate = DtCN.Rows[i]["trDate"].ToString();
                string trType = DtCN.Rows[i]["trType"].ToString();
                string refId = DtCN.Rows[i]["Ref_id"].ToString();
                string acId = DtCN.Rows[i]["Ac_ID"].ToString();
                string Dr = DtCN.Rows[i]["Dr"].ToString();
                string Cr = DtCN.Rows[i]["Cr"].ToString();
                string trNo = DtCN.Rows[i]["Tr_id"].ToString();
                DtAllTrasactions.Rows.Add(DtAllTrasactions.Rows.Count + 1, trDate, trType, refId, "", Dr, Cr, acId, trNo);
            }



            for (int i = 0; i < DtDN.Rows.Count; i++)
            {
                string trDate = DtDN.Rows[i]["trDate"].ToString();
                string trType = DtDN.Rows[i]["trType"].ToString();
                string refId = DtDN.Rows[i]["Ref_id"].ToString();
                string acId = DtDN.Rows[i]["Ac_ID"].ToString();
                string Dr = DtDN.Rows[i]["Dr"].ToString();
                string Cr = DtDN.Rows[i]["Cr"].ToString();
                string trNo = DtDN.Rows[i]["Tr_id"].ToString();
                DtAllTrasactions.Rows.Add(DtAllTrasactions.Rows.Count + 1, trDate, trType, refId, "", Dr, Cr, acId, trNo);
            }

            for (int i = 0; i < DtSr.Rows.Count; i++)
            {
                string trDate = DtSr.Rows[i]["trDate"].ToString();
                string trType = DtSr.Rows[i]["trType"].ToString();
                string refId = DtSr.Rows[i]["Ref_id"].ToString();
                string acId = DtSr.Rows[i]["Ac_ID"].ToString();
                string Dr = DtSr.Rows[i]["Dr"].ToString();
                string Cr = DtSr.Rows[i]["Cr"].ToString();
                string trNo = DtSr.Rows[i]["Tr_id"].ToString();
                DtAllTrasactions.Rows.Add(DtAllTrasactions.Rows.Count + 1, trDate, trType, refId, "", Dr, Cr, acId, trNo);
            }


            for (int i = 0; i < DtPr.Rows.Count; i++)
            {
                string trDate = DtPr.Rows[i]["trDate"].ToString();
                string trType = DtPr.Rows[i]["trType"].ToString();
                string refId = DtPr.Rows[i]["Ref_id"].ToString();
                string acId = DtPr.Rows[i]["Ac_ID"].ToString();
                string Dr = DtPr.Rows[i]["Dr"].ToString();
                string Cr = DtPr.Rows[i]["Cr"].ToString();
                string trNo = DtPr.Rows[i]["Tr_id"].ToString();
                DtAllTrasactions.Rows.Add(DtAllTrasactions.Rows.Count + 1, trDate, trType, refId, "", Dr, Cr, acId, trNo);
            }

            // The blank row separates the entries from the total. It is added before the sums are
            // taken, so it is part of the rows CalculateColumnSum receives.
            DataRow blR = DtAllTrasactions.NewRow();
            DtAllTrasactions.Rows.Add(blR);
            DataRow dr = DtAllTrasactions.NewRow();
            dr["Entry_Date"] = "Total :";
            // The total row is created before it is added, so its own Debit and Credit cells are
            // not part of the sums it shows.
            dr["Debit"] = cf.CalculateColumnSum(DtAllTrasactions, "Debit");
            dr["Credit"] = cf.CalculateColumnSum(DtAllTrasactions, "Credit");
            DtAllTrasactions.Rows.Add(dr);
            // Binding a new table rebuilds the grid's columns from it, so grid cell indexes follow
            // the column order set in setDatatable.
            dataGridView1.DataSource = DtAllTrasactions;


        }

        /// <summary>
        /// Appends the tb_Ledger rows of the given voucher types dated on the picked date, each
        /// with its ManualNo in the EntryNo column, as the petty cash rows are added.
        /// </summary>
        private void AddLedgerVouchers(params string[] types)
        {
            // Value.Date drops the picker's time of day, so only the calendar date is matched
            // against EntryDate.
            Dictionary<string, object> values = new Dictionary<string, object> { { "@date", dateTimePicker2.Value.Date } };
            for (int i = 0; i < types.Length; i++)
            {
                values.Add("@t" + i, types[i]);
            }
            // One ? is generated per type. With four types the clause is "IN (?,?,?,?)" and the
            // dictionary holds @date, @t0, @t1, @t2 and @t3, added in the same order as the
            // question marks appear.
            string cmdtext = "SELECT EntryDate,EntryType,ManualNo,Narration,Dr,Cr,AC_ID from tb_Ledger where EntryDate = ? AND EntryType IN (" + string.Join(",", types.Select(t => "?")) + ") ORDER BY EntryType, ManualNo, SrNo";
            foreach (DataRow row in cf.ExecuteParameterizedQuery(cmdtext, values).Rows)
            {
                // These rows fill Perticular with Narration and, like the other ledger rows, leave
                // TrNo null. SrNo continues from the table's current count.
                DtAllTrasactions.Rows.Add(DtAllTrasactions.Rows.Count + 1, row["EntryDate"].ToString(), row["EntryType"].ToString(), row["ManualNo"].ToString(), row["Narration"].ToString(), row["Dr"].ToString(), row["Cr"].ToString(), row["AC_ID"].ToString());
            }
        }

        bool isLoaded = false;
        /// <summary>
        /// This is the first refresh. It uses the table the constructor made and whatever date the
        /// picker starts on.
        /// </summary>
        private void frmDayBook_Load(object sender, EventArgs e)
        {
            // isLoaded is still false here, so nothing else is rebuilding the table while this
            // first pass appends to it.
            PrepareAllTtransactions();
            isLoaded = true;
            // isLoaded is already true when the index is set, so when this changes the selection,
            // the change handler resets the table and builds the "All Transactions" view again.
            cmbPaymentMode.SelectedIndex = 0;

        }

        private void getDayTransactions()
        {

        }
        #endregion

        /// <summary>
        /// This rebuilds the grid for the newly chosen type and the current picker date. The date
        /// picker has no change handler, so a new date shows only after this or the Show button
        /// runs.
        /// </summary>
        private void cmbPaymentMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During InitializeComponent and the first Load pass isLoaded is false, so selection
            // changes made then are ignored.
            if(isLoaded)
            {
                // The table is rebuilt before any branch runs, so even an unmatched type ends with
                // a fresh table holding only the blank row and the total row.
                DtAllTrasactions = null;
                setDatatable();
                string cmdtext = "";
                // The branches match the combo box text exactly. Text typed into the box that
                // matches no item leaves cmdtext empty and loads no entries.
                if (cmbPaymentMode.Text != "All Transactions")
                {
                    if (cmbPaymentMode.Text == "Sale")
                    {
                        cmdtext = "SELECT trDate,trType,Ref_id,Ac_id,Gross_Amount as Dr,Paid as CR,Tr_id from tb_transactions " +
                        " WHERE trDate = #" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "# AND trType = '" + cmbPaymentMode.Text + "'";
                    }
                    else if (cmbPaymentMode.Text == "Purchase")
                    {
                        cmdtext = "SELECT trDate,trType,Ref_id,Ac_id,paid as Dr,Gross_Amount as CR,Tr_id from tb_transactions " +
                        " WHERE trDate = #" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "# AND trType = '" + cmbPaymentMode.Text + "'";
                    }
                    else if (cmbPaymentMode.Text == "Sale Return")
                    {
                        cmdtext = "SELECT trDate,trType,Ref_id,Ac_id,paid as Dr,Gross_Amount as CR,Tr_id from tb_transactions " +
                        " WHERE trDate = #" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "# AND trType = '" + cmbPaymentMode.Text + "'";
                    }
                    else if (cmbPaymentMode.Text == "Purchase Return")
                    {
                        // Purchase returns in this view come from query_dayBook, which is expected
                        // to expose Dr and CR columns directly rather than aliasing
                        // tb_transactions amounts.
                        cmdtext = "SELECT trDate,trType,Ref_id,Ac_id, Dr, CR,Tr_id from query_dayBook " +
                        " WHERE trDate = #" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "# AND trType = '" + cmbPaymentMode.Text + "'";
                    }
                    else if (cmbPaymentMode.Text == "Petty Cash")
                    {
                        cmdtext = "SELECT EntryDate,EntryType,ManualNo,Narration,Dr,Cr,AC_ID from tb_Ledger where EntryDate = #" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "# and EntryType = 'Petty Cash'";
                    }
                    else if (cmbPaymentMode.Text == "Credit Note")
                    {
                        cmdtext = "SELECT trDate,trType,Ref_id,Ac_id,Gross_Amount as Dr,Paid as CR,Tr_id from tb_transactions " +
                        " WHERE trDate = #" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "# AND trType = '" + cmbPaymentMode.Text + "'";
                    }
                    else if (cmbPaymentMode.Text == "Debit Note")
                    {
                        cmdtext = "SELECT trDate,trType,Ref_id,Ac_id,Gross_Amount as Dr,Paid as CR,Tr_id from tb_transactions " +
                        " WHERE trDate = #" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "# AND trType = '" + cmbPaymentMode.Text + "'";
                    }
                    else if (cmbPaymentMode.Text == "Payment" || cmbPaymentMode.Text == "Receipt")
                    {
                        // A single type yields "IN (?)". The rows go straight into
                        // DtAllTrasactions, with Narration in Perticular.
                        AddLedgerVouchers(cmbPaymentMode.Text);
                    }

                    // Payment and Receipt rows are already added, and leave cmdtext empty.
                    DataTable Dt4 = cmdtext == "" ? new DataTable() : cf.fillcombobox(cmdtext);

                    // Only petty cash uses the tb_Ledger column names. Every other filled Dt4 has
                    // the tb_transactions shape read in the else branch.
                    if (cmbPaymentMode.Text == "Petty Cash")
                    {
                        for (int i = 0; i < Dt4.Rows.Count; i++)
                        {
                        
                            string trDate = Dt4.Rows[i]["EntryDate"].ToString();
                            string trType = Dt4.Rows[i]["EntryType"].ToString();
                            string refId = Dt4.Rows[i]["ManualNo"].ToString();
                            string acId = Dt4.Rows[i]["AC_ID"].ToString();
                            string Dr = Dt4.Rows[i]["Dr"].ToString();
                            string Cr = Dt4.Rows[i]["Cr"].ToString();
                            DtAllTrasactions.Rows.Add(DtAllTrasactions.Rows.Count + 1, trDate, trType, refId, "", Dr, Cr, acId);
                        }
                    }
                    else
                    {
                        // For Payment and Receipt, Dt4 is an empty table with no columns. The loop
                        // body never runs, so the missing trDate and Tr_id columns are never read.
                        for (int i = 0; i < Dt4.Rows.Count; i++)
                        {
                            string trDate = Dt4.Rows[i]["trDate"].ToString();
                            string trType = Dt4.Rows[i]["trType"].ToString();
                            string refId = Dt4.Rows[i]["Ref_id"].ToString();
                            string acId = Dt4.Rows[i]["Ac_ID"].ToString();
                            string Dr = Dt4.Rows[i]["Dr"].ToString();
                            string Cr = Dt4.Rows[i]["Cr"].ToString();
                            // "tr_id" resolves to the Tr_id column through the case-insensitive
                            // fallback of DataRow lookup.
                            string trNo = Dt4.Rows[i]["tr_id"].ToString();
                            DtAllTrasactions.Rows.Add(DtAllTrasactions.Rows.Count + 1, trDate, trType, refId, "", Dr, Cr, acId, trNo);
                        }
                    }
                 

                    // This is the same blank-then-total tail as PrepareAllTtransactions, so the
                    // sums cover only the type shown.
                    DataRow blR = DtAllTrasactions.NewRow();
                    DtAllTrasactions.Rows.Add(blR);
                    DataRow dr = DtAllTrasactions.NewRow();
                    dr["Entry_Date"] = "Total :";
                    dr["Debit"] = cf.CalculateColumnSum(DtAllTrasactions, "Debit");
                    dr["Credit"] = cf.CalculateColumnSum(DtAllTrasactions, "Credit");
                    DtAllTrasactions.Rows.Add(dr);
                    dataGridView1.DataSource = DtAllTrasactions;

                }
                else
                {
                    // The table was already reset above, so the full rebuild appends to an empty
                    // table.
                    PrepareAllTtransactions();
                }
            }
          
        }

        /// <summary>
        /// This is the Show button, and it repeats the type-change refresh for the current type and
        /// date. It is the direct way to apply a newly picked date.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (isLoaded)
            {
                DtAllTrasactions = null;
                setDatatable();
                string cmdtext = "";
                if (cmbPaymentMode.Text != "All Transactions")
                {
                    if (cmbPaymentMode.Text == "Sale")
                    {
                        cmdtext = "SELECT trDate,trType,Ref_id,Ac_id,Gross_Amount as Dr,Paid as CR,Tr_id from tb_transactions " +
                        " WHERE trDate = #" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "# AND trType = '" + cmbPaymentMode.Text + "'";
                    }
                    else if (cmbPaymentMode.Text == "Purchase")
                    {
                        cmdtext = "SELECT trDate,trType,Ref_id,Ac_id,paid as Dr,Gross_Amount as CR,Tr_id from tb_transactions " +
                        " WHERE trDate = #" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "# AND trType = '" + cmbPaymentMode.Text + "'";
                    }
                    else if (cmbPaymentMode.Text == "Sale Return")
                    {
                        cmdtext = "SELECT trDate,trType,Ref_id,Ac_id,paid as Dr,Gross_Amount as CR,Tr_id from tb_transactions " +
                        " WHERE trDate = #" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "# AND trType = '" + cmbPaymentMode.Text + "'";
                    }
                    else if (cmbPaymentMode.Text == "Purchase Return")
                    {
                        cmdtext = "SELECT trDate,trType,Ref_id,Ac_id, Dr, CR,Tr_id from query_dayBook " +
                        " WHERE trDate = #" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "# AND trType = '" + cmbPaymentMode.Text + "'";
                    }
                    else if (cmbPaymentMode.Text == "Petty Cash")
                    {
                        cmdtext = "SELECT EntryDate,EntryType,ManualNo,Narration,Dr,Cr,AC_ID from tb_Ledger where EntryDate = #" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "# and EntryType = 'Petty Cash'";
                    }
                    else if (cmbPaymentMode.Text == "Credit Note")
                    {
                        cmdtext = "SELECT trDate,trType,Ref_id,Ac_id,Gross_Amount as Dr,Paid as CR,Tr_id from tb_transactions " +
                        " WHERE trDate = #" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "# AND trType = '" + cmbPaymentMode.Text + "'";
                    }
                    else if (cmbPaymentMode.Text == "Debit Note")
                    {
                        cmdtext = "SELECT trDate,trType,Ref_id,Ac_id,Gross_Amount as Dr,Paid as CR,Tr_id from tb_transactions " +
                        " WHERE trDate = #" + dateTimePicker2.Value.ToString("MM/dd/yyyy") + "# AND trType = '" + cmbPaymentMode.Text + "'";
                    }
                    else if (cmbPaymentMode.Text == "Payment" || cmbPaymentMode.Text == "Receipt")
                    {
                        AddLedgerVouchers(cmbPaymentMode.Text);
                    }

                    // Payment and Receipt rows are already added, and leave cmdtext empty.
                    DataTable Dt4 = cmdtext == "" ? new DataTable() : cf.fillcombobox(cmdtext);

                    if (cmbPaymentMode.Text == "Petty Cash")
                    {
                        for (int i = 0; i < Dt4.Rows.Count; i++)
                        {

                            string trDate = Dt4.Rows[i]["EntryDate"].ToString();
                            string trType = Dt4.Rows[i]["EntryType"].ToString();
                            string refId = Dt4.Rows[i]["ManualNo"].ToString();
                            string acId = Dt4.Rows[i]["AC_ID"].ToString();
                            string Dr = Dt4.Rows[i]["Dr"].ToString();
                            string Cr = Dt4.Rows[i]["Cr"].ToString();
                            DtAllTrasactions.Rows.Add(DtAllTrasactions.Rows.Count + 1, trDate, trType, refId, "", Dr, Cr, acId);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < Dt4.Rows.Count; i++)
                        {
                            string trDate = Dt4.Rows[i]["trDate"].ToString();
                            string trType = Dt4.Rows[i]["trType"].ToString();
                            string refId = Dt4.Rows[i]["Ref_id"].ToString();
                            string acId = Dt4.Rows[i]["Ac_ID"].ToString();
                            string Dr = Dt4.Rows[i]["Dr"].ToString();
                            string Cr = Dt4.Rows[i]["Cr"].ToString();
                            string trNo = Dt4.Rows[i]["tr_id"].ToString();
                            DtAllTrasactions.Rows.Add(DtAllTrasactions.Rows.Count + 1, trDate, trType, refId, "", Dr, Cr, acId, trNo);
                        }
                    }


                    DataRow blR = DtAllTrasactions.NewRow();
                    DtAllTrasactions.Rows.Add(blR);
                    DataRow dr = DtAllTrasactions.NewRow();
                    dr["Entry_Date"] = "Total :";
                    dr["Debit"] = cf.CalculateColumnSum(DtAllTrasactions, "Debit");
                    dr["Credit"] = cf.CalculateColumnSum(DtAllTrasactions, "Credit");
                    DtAllTrasactions.Rows.Add(dr);
                    dataGridView1.DataSource = DtAllTrasactions;

                }
                else
                {
                    PrepareAllTtransactions();
                }
            }
        }

        /// <summary>
        /// Enter on a grid row opens the entry behind it in a form hosted inside pnlRedirectForm.
        /// Rows whose type has no branch below, such as Payment, Receipt or Journal, open nothing.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DataGridViewCell dgvc = dataGridView1.CurrentCell;
                if (dgvc != null)
                {
                    // The blank and total rows have no EntryType, so their Type reads as an empty
                    // string and no form opens for them.
                    int rowIndex = dgvc.RowIndex;
                    int columnIndex = dgvc.ColumnIndex;
                    string Id = "";
                    string Type = "";
                    // With the nine-column table, cell 2 is EntryType and cell 8 is TrNo. A
                    // current cell in column 0 (SrNo) leaves Type empty, so Enter there does
                    // nothing.
                    if (columnIndex > 0 && columnIndex < 10)
                    {
                        Type = dataGridView1.Rows[rowIndex].Cells[2].Value.ToString();
                        Id = dataGridView1.Rows[rowIndex].Cells[8].Value.ToString();
                    }
                    else if (columnIndex > 10 && columnIndex < 20)
                    {
                        Type = dataGridView1.Rows[rowIndex].Cells[16].Value.ToString();
                        Id = dataGridView1.Rows[rowIndex].Cells[17].Value.ToString();
                    }
                    // Each branch follows the same steps. It stores the id in GlobalData before
                    // creating the form, clears the panel, embeds the new form borderless and
                    // non-top-level, docks it, and shows the panel over the grid.
                    if (Type == "Sale")
                    {
                        // Sales are keyed by TrNo, the Tr_id of the tb_transactions row.
                        GlobalData.ledgerValue = Id;
                        pnlRedirectForm.Controls.Clear();

                        frmSalesMain f = new frmSalesMain();
                        f.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        // A Form must have TopLevel set to false before it can be added as a child
                        // control of the panel.
                        f.TopLevel = false;
                        f.fromPage = "Stock Report";
                        f.OnReturnValue += Mg_OnReturnValue;
                        pnlRedirectForm.Controls.Add(f);
                        // The panel was cleared just above, so Controls[0] is the form that was
                        // added.
                        pnlRedirectForm.Controls[0].Dock = DockStyle.Fill;
                        pnlRedirectForm.Controls[0].Visible = true;
                        // The panel is anchored on all four sides and covers the whole form.
                        // Showing it hides the grid until Escape or a "Finish" callback hides it.
                        pnlRedirectForm.Visible = true;


                    }
                    else if (Type == "Purchase")
                    {
                        GlobalData.ledgerValue = Id;
                        pnlRedirectForm.Controls.Clear();

                        frmPurchaseMaincs f = new frmPurchaseMaincs();
                        f.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        f.TopLevel = false;
                        f.fromPage = "Stock Report";
                        f.OnReturnValue += Mg_OnReturnValue;
                        pnlRedirectForm.Controls.Add(f);
                        pnlRedirectForm.Controls[0].Dock = DockStyle.Fill;
                        pnlRedirectForm.Controls[0].Visible = true;
                        pnlRedirectForm.Visible = true;
                    }
                    else if (Type == "Petty Cash")
                    {
                        // Petty cash rows have no TrNo, so the entry is looked up by EntryNo
                        // (ManualNo), which is cell 3.
                        string Id1 = dataGridView1.Rows[rowIndex].Cells[3].Value.ToString();
                        GlobalData.ledgerValue = Id1;
                        pnlRedirectForm.Controls.Clear();

                        frmPettyCash f = new frmPettyCash();
                        f.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        f.TopLevel = false;
                        f.fromPage = "Ledger";
                        f.OnReturnValue += Mg_OnReturnValue;
                        pnlRedirectForm.Controls.Add(f);
                        pnlRedirectForm.Controls[0].Dock = DockStyle.Fill;
                        pnlRedirectForm.Controls[0].Visible = true;
                        pnlRedirectForm.Visible = true;
                    }
                    else if (Type == "Sale Return")
                    {
                        GlobalData.ledgerValue = Id;
                        pnlRedirectForm.Controls.Clear();

                        frmSaleReturn f = new frmSaleReturn();
                        f.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        f.TopLevel = false;
                        f.fromPage = "Ledger";
                        f.OnReturnValue += Mg_OnReturnValue;
                        pnlRedirectForm.Controls.Add(f);
                        pnlRedirectForm.Controls[0].Dock = DockStyle.Fill;
                        pnlRedirectForm.Controls[0].Visible = true;
                        pnlRedirectForm.Visible = true;
                    }
                    else if (Type == "Purchase Return")
                    {
                        GlobalData.ledgerValue = Id;
                        // Purchase returns also pass the row's type through
                        // GlobalData.transactionReportType, alongside the Tr_id.
                        GlobalData.transactionReportType = Type;
                        pnlRedirectForm.Controls.Clear();

                        frmPurchaseReturn f = new frmPurchaseReturn();
                        f.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        f.TopLevel = false;
                        f.fromPage = "Report";
                        f.OnReturnValue += Mg_OnReturnValue;
                        pnlRedirectForm.Controls.Add(f);
                        pnlRedirectForm.Controls[0].Dock = DockStyle.Fill;
                        pnlRedirectForm.Controls[0].Visible = true;
                        pnlRedirectForm.Visible = true;
                    }
                    else if (Type == "Credit Note")
                    {
                        // Credit notes are opened by EntryNo (the Ref_id in cell 3), not by TrNo.
                        string Id1 = dataGridView1.Rows[rowIndex].Cells[3].Value.ToString();
                        GlobalData.ledgerValue = Id1;
                        pnlRedirectForm.Controls.Clear();

                        frmDebitCreditNote f = new frmDebitCreditNote();
                        f.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        f.TopLevel = false;
                        f.fromPage = "Ledger";
                        // The same form serves both note kinds, and voucherType tells it which one
                        // it is handling.
                        f.voucherType = "Credit Note";
                        f.OnReturnValue += Mg_OnReturnValue;
                        pnlRedirectForm.Controls.Add(f);
                        pnlRedirectForm.Controls[0].Dock = DockStyle.Fill;
                        pnlRedirectForm.Controls[0].Visible = true;
                        pnlRedirectForm.Visible = true;
                    }
                    else if (Type == "Debit Note")
                    {
                        string Id1 = dataGridView1.Rows[rowIndex].Cells[3].Value.ToString();
                        GlobalData.ledgerValue = Id1;
                        pnlRedirectForm.Controls.Clear();

                        frmDebitCreditNote f = new frmDebitCreditNote();
                        f.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                        f.TopLevel = false;
                        f.fromPage = "Ledger";
                        f.voucherType = "Debit Note";
                        f.OnReturnValue += Mg_OnReturnValue;
                        pnlRedirectForm.Controls.Add(f);
                        pnlRedirectForm.Controls[0].Dock = DockStyle.Fill;
                        pnlRedirectForm.Controls[0].Visible = true;
                        pnlRedirectForm.Visible = true;
                    }

                  
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees Escape before the focused control does. Escape closes
        /// a hosted entry form and does nothing when none is shown.
        /// </summary>
        private void frmDayBook_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (pnlRedirectForm.Visible)
                {
                    // Clearing removes the hosted form from the panel, so the next Enter starts
                    // again with an empty panel.
                    pnlRedirectForm.Controls.Clear();
                    pnlRedirectForm.Visible = false;
                }
            }
        }
    }
}
