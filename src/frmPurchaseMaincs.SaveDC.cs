/*
 * Saves a purchase delivery challan (DC) from the form's grid and header fields into the database
 * inside one OleDb transaction. The method runs its inserts in a fixed order: one tb_stock_summary
 * row per grid row, one tb_Stocks row per grid row, one tb_transactions header row, then one
 * tb_trPerticular row per grid row. Every stage reads the same `perticularDt` rows and the same
 * header controls (`txtTrNo`, `txtrefNo`, `lblstockID`, `dateTimePicker1`), so the rows it writes
 * share transaction, reference and stock identifiers. The work is committed only after all stages
 * have run, and a success dialog is then shown.
 */
using System;
using System.Windows.Forms;

namespace SyviRen
{
    public partial class frmPurchaseMaincs : Form
    {
        void insertPerticulars_PurchaseDC()
        {
            // Failure flags, one per stage. Each flag is set just before the method returns early
            // from the stage whose insert affected no rows.
            bool perticularSaveError = false, stockSaveError = false, transSaveError = false, ledgerError = false;
            //Stock Detail Insertion
            string myConnection = CommanFunctions.access;
            // Stock detail insert for tb_stock_summary. OleDb binds parameters by the order they
            // are added, not by their names, so the AddWithValue calls below must follow this
            // column order exactly.
            string query_stockDetail = "Insert INTO tb_stock_summary(sr_no,stock_id,sub_stock_id,item_id,item_description,sizeGroup,[size],pur_rate,inWard,Narration,mrp,dis_per,sell_price,inStock,gst_per,gst_amt,gst_type,trNO,trType,trDate,refNo,pur_total,pur_dis,pur_dis_amt,pur_taxable,pur_NetAmt,Godown_id,Godown) values(@aa,@a,@b,@c,@d,@e,@f,@g,@h,@j,@k,@l,@m,@n,@p,@q,@r,@s,@t,@u,@v,@w,@x,@y,@z,@ab,@ac,@ad)";
            // Stock movement insert for tb_Stocks. Its parameters are also bound by position, in
            // the order they are added in the second loop.
            string query_stockSummary = "Insert INTO tb_Stocks(sr_no,item_name,item_description,item_id,item_code,quantity,sellOut,trType,entryType,trDate,InstockID,stock_id,sub_stock_id,refNo,trID) values(@aa,@a,@b,@c,@d,@e,@f,@g,@h,@i,@j,@k,@l,@M,@n)";
            // Header row for tb_transactions. It is written once per DC, and Ref_id and DCID both
            // carry the reference number.
            string query_Transaction = "Insert INTO tb_transactions (Tr_no,Tr_id,Ref_id,Ac_id,Acc_Name,contact,address,Total_Amount,Net_Amount,Taxable_Amount,Charges,cgst,sgst,igst,totalGst,Round_Off,Gross_Amount,trType,trDate,DCID,dcstatus) values(@a,@b,@c,@d,@e,@f,@g,@h,@i,@j,@k,@l,@m,@n,@O,@p,@q,@t,@v,@w,@x)";
            // Line item insert for tb_trPerticular. It is written once per grid row, after the
            // header row has been inserted.
            string query_Perticuler = "Insert INTO tb_trPerticular (tr_no,ref_no,item_id,item_description,stock_Id,sub_stock_id,rate,quantity,total,dis_per,dis_amt,taxable,cgst_per,cgst_amt,sgst_per,sgst_amt,igst_per,igst_amt,totalGSt) values(@a,@b,@c,@d,@e,ff,@f,@g,@h,@i,@j,@k,@l,@m,@n,@O,@p,@q,@r)";
            string query_Ledger = "Insert INTO tb_Ledger(ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)  values(@b,@c,@d,@e,@f,@g,@h,@i,@j,@k,@l,@Z)";
            string query_taxes = "Insert INTO tb_trTaxes (tr_id,ref_id,ac_id,charge_Name,charge_on,Tr_type,per,amt,cgst_per,cgst_amt,sgst_per,sgst_amt,igst_per,igst_amt,totalGst)  values(@a,@b,@c,@d,@e,@f,@g,@h,@i,@j,@k,@l,@m,@n,@O)";
            string query_paymentMode = "Insert INTO tb_paymentMode (ac_id,paymode,amount,tr_id,ref_id) values(@a,@b,@c,@d,@e)";

            // The connection string comes from `CommanFunctions.access`. The using block disposes
            // the connection when the method leaves it, whether through the end of the block, an
            // early return or the catch.
            using (System.Data.OleDb.OleDbConnection connection = new System.Data.OleDb.OleDbConnection(myConnection))
            {
                connection.Open();
                System.Data.OleDb.OleDbTransaction transaction;
                // A single transaction covers every insert below, so the stock, header and line
                // rows for a DC are committed together by the single Commit near the end.
                transaction = connection.BeginTransaction();
                // Start a local transaction
                try
                {
                    // One command object is reused for every insert, and only its CommandText and
                    // parameters change between inserts. OleDb requires a command on a connection
                    // with a pending transaction to have that transaction assigned, which is why
                    // it is passed to the constructor here.
                    using (System.Data.OleDb.OleDbCommand myCommand = new System.Data.OleDb.OleDbCommand("", connection, transaction))
                    {
                        // Command text, parameter name, value.
                        int res;
                        //Stock detail Insertion
                        for (int i = 0; i < perticularDt.Rows.Count; i++)
                        {
                            // The GST rate and type are derived from the row. For example, with
                            // cgstPer "9" the rate is 9 * 2 = 18 and the type is "GST", because
                            // SGST is taken to equal CGST. With cgstPer "0" and igstPer "18", the
                            // rate is 18 and the type is "IGST". The test compares text, so a
                            // value such as "0.00" takes the GST branch and gives 0.
                            decimal gstData = 0;
                            string gstTy = "GST";
                            if (perticularDt.Rows[i]["cgstPer"].ToString() != "0")
                            {
                                gstData = decimal.Parse(perticularDt.Rows[i]["cgstPer"].ToString()) * 2;
                            }
                            else
                            {
                                gstData = decimal.Parse(perticularDt.Rows[i]["igstPer"].ToString());
                                gstTy = "IGST";
                            }

                            //Stock Detail
                            myCommand.Parameters.Clear();
                            myCommand.CommandText = query_stockDetail;
                            // sr_no is the row index i added to `SrNOStockDetail`, which gives
                            // each grid row its own serial within this save.
                            myCommand.Parameters.AddWithValue("@aa", (SrNOStockDetail + i).ToString());
                            // The stock_id and sub_stock_id pair, taken from `lblstockID` and the
                            // row's srNo, is written the same way into tb_Stocks and
                            // tb_trPerticular. That shared pair is what ties the three tables'
                            // rows for an item together.
                            myCommand.Parameters.AddWithValue("@a", lblstockID.Text);
                            myCommand.Parameters.AddWithValue("@b", perticularDt.Rows[i]["srNo"].ToString());
                            myCommand.Parameters.AddWithValue("@c", perticularDt.Rows[i]["item_id"].ToString());//item_id
                            myCommand.Parameters.AddWithValue("@d", perticularDt.Rows[i]["item_description"].ToString());//item_description
                            myCommand.Parameters.AddWithValue("@e", perticularDt.Rows[i]["sizeGroup"].ToString());//sizeGroup
                            myCommand.Parameters.AddWithValue("@f", perticularDt.Rows[i]["size"].ToString());//size
                            // Each amount passes through Double.Parse and ToString, which
                            // reformats it as numeric text. An empty or non-numeric cell throws a
                            // FormatException, and the catch below handles it before anything is
                            // committed. Parsing uses the current culture.
                            myCommand.Parameters.AddWithValue("@g", Double.Parse(perticularDt.Rows[i]["purchaseRate"].ToString()).ToString());//pur_rate
                            // Both inWard and inStock (@n) receive the row quantity, so a newly
                            // received line starts with its full quantity in stock.
                            myCommand.Parameters.AddWithValue("@h", perticularDt.Rows[i]["qty"].ToString());//inWard
                            myCommand.Parameters.AddWithValue("@j", "Purchase DC No. " + txtorderNO.Text);//Narration                            
                            myCommand.Parameters.AddWithValue("@k", Double.Parse(perticularDt.Rows[i]["MRP"].ToString()).ToString());//mrp
                            myCommand.Parameters.AddWithValue("@l", Double.Parse(perticularDt.Rows[i]["S_Discount_per"].ToString()).ToString());//dis_per
                            myCommand.Parameters.AddWithValue("@m", Double.Parse(perticularDt.Rows[i]["sell_rate"].ToString()).ToString());//sell_price
                            myCommand.Parameters.AddWithValue("@n", perticularDt.Rows[i]["qty"].ToString());//instock
                            myCommand.Parameters.AddWithValue("@p", gstData.ToString());//gst_per
                            myCommand.Parameters.AddWithValue("@q", Double.Parse(perticularDt.Rows[i]["totalGst"].ToString()).ToString());//gst_amt
                            myCommand.Parameters.AddWithValue("@r", gstTy);//gst_type
                            myCommand.Parameters.AddWithValue("@s", txtTrNo.Text);//trNO
                            myCommand.Parameters.AddWithValue("@t", "Purchase DC");//trType
                            // The date is stored as yyyy-MM-dd text rather than as a DateTime
                            // parameter. The same format is used in every table this method
                            // writes.
                            myCommand.Parameters.AddWithValue("@u", dateTimePicker1.Value.ToString("yyyy-MM-dd"));//trDate
                            myCommand.Parameters.AddWithValue("@v", txtrefNo.Text);//refNo
                            myCommand.Parameters.AddWithValue("@w", Double.Parse(perticularDt.Rows[i]["subTotal"].ToString()).ToString());//pur_total
                            myCommand.Parameters.AddWithValue("@x", Double.Parse(perticularDt.Rows[i]["dis1Percent"].ToString()).ToString());//pur_dis
                            myCommand.Parameters.AddWithValue("@y", Double.Parse(perticularDt.Rows[i]["dis1Amt"].ToString()).ToString());//pur_dis_amt
                            myCommand.Parameters.AddWithValue("@z", Double.Parse(perticularDt.Rows[i]["taxable"].ToString()).ToString());//pur_taxable
                            myCommand.Parameters.AddWithValue("@ab", Double.Parse(perticularDt.Rows[i]["NetAmount"].ToString()).ToString());//pur_NetAmt
                            // Every line is booked to a fixed godown, with id "1" and name
                            // "Godown".
                            myCommand.Parameters.AddWithValue("@ac", "1");//Godown_id
                            myCommand.Parameters.AddWithValue("@ad", "Godown");//Godown

                            //Insert OleDB
                            res = myCommand.ExecuteNonQuery();
                            // ExecuteNonQuery returns the number of affected rows, so 0 means the
                            // row was not inserted. The method then sets the flag and returns
                            // before the Commit is reached.
                            if (res <= 0)
                            {
                                transSaveError = true;
                                return;
                            }
                        }
                        //Stock Summary
                        for (int i = 0; i < perticularDt.Rows.Count; i++)
                        {
                            //Stock Summary Query
                            myCommand.Parameters.Clear();
                            myCommand.CommandText = query_stockSummary;
                            // Same serial scheme as the stock detail loop, offset from `srStocks`
                            // by the row index.
                            myCommand.Parameters.AddWithValue("@aa", (srStocks + i).ToString());
                            // Item name, item code and entry type are written empty and sellOut is
                            // written as "0". The row quantity goes into both quantity and
                            // InstockID. This table's trType is "Purchase", while the other tables
                            // use "Purchase DC".
                            myCommand.Parameters.AddWithValue("@a", "");
                            myCommand.Parameters.AddWithValue("@b", perticularDt.Rows[i]["item_description"].ToString());
                            myCommand.Parameters.AddWithValue("@c", perticularDt.Rows[i]["item_id"].ToString());
                            myCommand.Parameters.AddWithValue("@d", "");
                            myCommand.Parameters.AddWithValue("@e", perticularDt.Rows[i]["qty"].ToString());
                            myCommand.Parameters.AddWithValue("@f", "0");
                            myCommand.Parameters.AddWithValue("@g", "Purchase");
                            myCommand.Parameters.AddWithValue("@h", "");
                            myCommand.Parameters.AddWithValue("@i", dateTimePicker1.Value.ToString("yyyy-MM-dd"));
                            myCommand.Parameters.AddWithValue("@j", perticularDt.Rows[i]["qty"].ToString());
                            myCommand.Parameters.AddWithValue("@k", lblstockID.Text);
                            myCommand.Parameters.AddWithValue("@l", perticularDt.Rows[i]["srNo"].ToString());
                            myCommand.Parameters.AddWithValue("@M", txtrefNo.Text);
                            myCommand.Parameters.AddWithValue("@n", txtTrNo.Text);

                            //Insert OleDB
                            res = myCommand.ExecuteNonQuery();
                            if (res <= 0)
                            {
                                stockSaveError = true;
                                return;
                            }
                        }
                        //Transaction Insertion
                        myCommand.Parameters.Clear();
                        myCommand.CommandText = query_Transaction;                        
                        // Tr_no takes the form's `transaction_No` value. Tr_id and Ref_id take the
                        // transaction and reference text boxes that also key the stock and line
                        // rows.
                        myCommand.Parameters.AddWithValue("@a", transaction_No);//Tr_no
                        myCommand.Parameters.AddWithValue("@b", txtTrNo.Text);//Tr_id
                        myCommand.Parameters.AddWithValue("@c", txtrefNo.Text);//Ref_id
                        myCommand.Parameters.AddWithValue("@d", lblaccID.Text);//Ac_id
                        myCommand.Parameters.AddWithValue("@e", textBox1.Text);//Acc_Name
                        // Contact and address are stored empty in the header row.
                        myCommand.Parameters.AddWithValue("@f", "");
                        myCommand.Parameters.AddWithValue("@g", "");
                        myCommand.Parameters.AddWithValue("@h", TOTALamount.ToString());
                        myCommand.Parameters.AddWithValue("@i", NETamount.ToString());
                        myCommand.Parameters.AddWithValue("@j", TAXABLEamount.ToString());
                        myCommand.Parameters.AddWithValue("@k", CHARGESamount.ToString());

                        //gst
                        decimal gst1Cgst, gst1Igst, gst1Total, gst2Cgst, gst2Igst, gst2Total, onGst;

                        // GST totals are built from two tables: the item grid (`perticularDt`) and
                        // the charge GST table (`dtGst`). The CGST and IGST values from each are
                        // then added pairwise below.
                        gst1Cgst = CalculateColumnSum(perticularDt, "cgst");
                        gst1Igst = CalculateColumnSum(perticularDt, "igst");
                        gst1Total = CalculateColumnSum(perticularDt, "totalGst");

                        gst2Cgst = CalculateColumnSum(dtGst, "cgtAmt");
                        gst2Igst = CalculateColumnSum(dtGst, "igstAmt");
                        gst2Total = CalculateColumnSum(dtGst, "totalAmt");

                        onGst = sum_OnGST();

                        decimal gstTotCgst, gstTotIgst, gstTotTOT;
                        gstTotCgst = gst1Cgst + gst2Cgst;
                        gstTotIgst = gst1Igst + gst2Igst;
                        gstTotTOT = gst1Total + gst2Total;

                        //tb_transaction
                        myCommand.Parameters.AddWithValue("@l", gstTotCgst.ToString());//@cgst
                        // The sgst column receives the CGST total, consistent with SGST being
                        // treated as equal to CGST.
                        myCommand.Parameters.AddWithValue("@m", gstTotCgst.ToString());//@sgst
                        myCommand.Parameters.AddWithValue("@n", gstTotIgst.ToString());//@igst
                        // The totalGst column receives the `sum_OnGST()` result.
                        myCommand.Parameters.AddWithValue("@o", onGst.ToString());//@totalGst
                        // Round_Off is stored as the label's display text, without parsing.
                        myCommand.Parameters.AddWithValue("@p",lblroundOffAmount.Text);//Round_Off
                        myCommand.Parameters.AddWithValue("@q", GROSSamount.ToString());//Gross_Amount
                        myCommand.Parameters.AddWithValue("@t", "Purchase DC");//trType
                        myCommand.Parameters.AddWithValue("@v", dateTimePicker1.Value.ToString("yyyy-MM-dd"));//trDate
                        myCommand.Parameters.AddWithValue("@w", txtrefNo.Text);//DCID
                        // A newly saved DC is given the status "Pending".
                        myCommand.Parameters.AddWithValue("@x", "Pending");
                        //paid amt
                        string paidType = "Cash";
                        if (decimal.Parse(txtPaidAmt.Text) > 0 && decimal.Parse(txtCredit.Text) > 0)
                        {
                            paidType = "Cash/Credit";
                        }
                        else if (decimal.Parse(txtPaidAmt.Text) == 0 && decimal.Parse(txtCredit.Text) > 0)
                        {
                            paidType = "Credit";
                        }
                        else if (decimal.Parse(txtPaidAmt.Text) > 0 && decimal.Parse(txtCredit.Text) == 0)
                        {
                            paidType = "Cash";
                        }
                        res = myCommand.ExecuteNonQuery();
                        // A failed header insert sets `ledgerError` and returns before the
                        // particulars loop and the Commit.
                        if (res <= 0)
                        {
                            ledgerError = true;
                            return;
                        }

                        //Perticulars Insertion   
                        for (int i = 0; i < perticularDt.Rows.Count; i++)
                        {

                            //perticular                                                
                            myCommand.Parameters.Clear();
                            // Unlike the transaction header, each line keeps its own CGST, SGST
                            // and IGST rates and amounts straight from the grid row.
                            myCommand.CommandText = query_Perticuler;
                            myCommand.Parameters.AddWithValue("@a", txtTrNo.Text);
                            myCommand.Parameters.AddWithValue("@b", txtrefNo.Text);
                            myCommand.Parameters.AddWithValue("@c", perticularDt.Rows[i]["item_id"].ToString());
                            myCommand.Parameters.AddWithValue("@d", perticularDt.Rows[i]["item_description"].ToString());
                            myCommand.Parameters.AddWithValue("@e", lblstockID.Text);
                            // sub_stock_id takes the grid row's srNo, the same value used for
                            // sub_stock_id in the two stock tables.
                            myCommand.Parameters.AddWithValue("@ff", perticularDt.Rows[i]["srNo"].ToString());
                           
                            myCommand.Parameters.AddWithValue("@f", Double.Parse(perticularDt.Rows[i]["purchaseRate"].ToString()).ToString());//rate
                            myCommand.Parameters.AddWithValue("@g", perticularDt.Rows[i]["qty"].ToString());//quantity
                            myCommand.Parameters.AddWithValue("@h", Double.Parse(perticularDt.Rows[i]["subTotal"].ToString()).ToString());//total
                            myCommand.Parameters.AddWithValue("@i", Double.Parse(perticularDt.Rows[i]["dis1Percent"].ToString()).ToString());//dis_per
                            myCommand.Parameters.AddWithValue("@j", Double.Parse(perticularDt.Rows[i]["dis1Amt"].ToString()).ToString());//dis_amt
                            myCommand.Parameters.AddWithValue("@k", Double.Parse(perticularDt.Rows[i]["taxable"].ToString()).ToString());//taxable
                            // Rates and amounts are parsed and reformatted like the stock detail
                            // amounts, so an unparsable cell here also ends in the catch before
                            // commit.
                            myCommand.Parameters.AddWithValue("@l", Double.Parse(perticularDt.Rows[i]["cgstPer"].ToString()).ToString());//cgst_per
                            myCommand.Parameters.AddWithValue("@m", Double.Parse(perticularDt.Rows[i]["cgst"].ToString()).ToString());//cgst_amt
                            myCommand.Parameters.AddWithValue("@n", Double.Parse(perticularDt.Rows[i]["sgstPer"].ToString()).ToString());//sgst_per
                            myCommand.Parameters.AddWithValue("@o", Double.Parse(perticularDt.Rows[i]["sgst"].ToString()).ToString());//sgst_amt
                            myCommand.Parameters.AddWithValue("@p", Double.Parse(perticularDt.Rows[i]["igstPer"].ToString()).ToString());//igst_per
                            myCommand.Parameters.AddWithValue("@q", Double.Parse(perticularDt.Rows[i]["igst"].ToString()).ToString());//igst_amt
                            myCommand.Parameters.AddWithValue("@r", Double.Parse(perticularDt.Rows[i]["totalGst"].ToString()).ToString());//totalGSt
                            //Insert OleDB
                            res = myCommand.ExecuteNonQuery();
                            if (res <= 0)
                            {
                                perticularSaveError = true;
                                return;
                            }
                        }

                        myCommand.Parameters.Clear();

                        if (perticularSaveError || stockSaveError || transSaveError || ledgerError)
                        {
                            transaction.Rollback();
                            frmMsgError es = new frmMsgError("Sorry.. Something Went wrong, please try again");
                            es.ShowDialog();
                        }
                        else
                        {
                            // The Commit is reached only after every insert in every stage has
                            // reported at least one affected row. The confirmation dialog is then
                            // shown modally.
                            transaction.Commit();
                            frmMsgOk c = new frmMsgOk("All Stock Details Saved Successfully");
                            c.ShowDialog();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is shown as its full text in a message box, and the method
                    // then ends without a Commit. This includes a parse failure in the grid or
                    // paid/credit fields, or a database error.
                    MessageBox.Show(ex.ToString());
                }
            }
        }
    }
}
