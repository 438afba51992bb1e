/*
 * Saves a purchase from the form to the database through OleDb inside one transaction. It first
 * removes everything stored earlier under the same transaction number and takes the old item
 * quantities back out of tb_Stocks. It then writes stock summary rows, stock quantities, the
 * transaction header, item rows, charge rows, payment modes and debit/credit ledger rows. Input
 * comes from form controls, in-memory tables such as perticularDt, DtOnTotal, DtOnnet,
 * DtonTaxable, DtPayments and dtGst, and total fields filled elsewhere on the form. A single
 * command object is reused for every statement, and AddLedgerParameters binds the values for the
 * ledger inserts. Commit happens only after the last ledger row; early returns and caught
 * exceptions leave without reaching it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Data.OleDb;


namespace SyviRen
{
	public partial class frmPurchaseMaincs : Form
	{
		/// <summary>
		/// Rebuilds one purchase in the database from the form's current state. The same path
		/// serves a new and an edited purchase: the delete-first steps remove nothing for a new
		/// number and the old rows for an existing one, so every later insert starts from an empty
		/// slate for txtTrNo.Text. It takes no arguments and returns nothing, and it reports its
		/// outcome only through dialogs.
		/// </summary>
		private void insertPerticulars()
		{
			bool aa = false;
            // The connection string is the shared CommanFunctions.access value. Each call opens
            // its own connection, which the using block below closes at the end.
            string connet = CommanFunctions.access;
			// Thirty columns and thirty placeholders; the stock summary loop below adds exactly
			// thirty values in this order. OleDb binds parameters by position, not by name, so the
			// gaps in the placeholder letters have no effect. Adding or removing a column here
			// needs the same change in that loop.
			string insertPerticular = "Insert INTO tb_stock_summary(sr_no,stock_id,sub_stock_id,item_id,item_description,sizeGroup,[size],pur_rate,inWard,outWard,Narration,mrp,dis_per,sell_price,inStock,gst_per,gst_amt,gst_type,trNO,trType,trDate,refNo,pur_total,pur_dis,pur_dis_amt,pur_taxable,pur_NetAmt,Colors,Godown_id,Godown) values(@aa,@a,@b,@c,@d,@e,@f,@g,@h,@h2,@j,@k,@l,@m,@n,@p,@q,@r,@s,@t,@u,@v,@w,@x,@y,@z,@ab,@ac,@ad,@ae)";
			string instockDetail = "Insert INTO tb_Stocks(sr_no,item_name,item_description,item_id,item_code,quantity,sellOut,trType,entryType,trDate,InstockID,stock_id,sub_stock_id,refNo,trID) values(@aa,@a,@b,@c,@d,@e,@f,@g,@h,@i,@j,@k,@l,@M,@n)";

			if (button8.Text.ToLower() == "update")
			{
				instockDetail = "UPDATE tb_Stocks(SET sr_no,item_name,item_description,item_id,item_code,quantity,sellOut,trType,entryType,trDate,InstockID,stock_id,sub_stock_id,refNo,trID) values(@aa,@a,@b,@c,@d,@e,@f,@g,@h,@i,@j,@k,@l,@M,@n)";
			}
			else
			{
				instockDetail = "Insert INTO tb_Stocks(sr_no,item_name,item_description,item_id,item_code,quantity,sellOut,trType,entryType,trDate,InstockID,stock_id,sub_stock_id,refNo,trID) values(@aa,@a,@b,@c,@d,@e,@f,@g,@h,@i,@j,@k,@l,@M,@n)";
			}

			// Twenty-three columns; the header insert below adds twenty-three values in this same
			// order, ending with the note built from payGrid.
			string inTransaction = "Insert INTO tb_transactions (Tr_no,Tr_id,Ref_id,Ac_id,Acc_Name,contact,address,Total_Amount,Net_Amount,Taxable_Amount,Charges,cgst,sgst,igst,totalGst,Round_Off,Gross_Amount,paid,Remaining,trType,trMode,trDate,[Note]) values(@a,@b,@c,@d,@e,@f,@g,@h,@i,@j,@k,@l,@m,@n,@O,@p,@q,@r,@s,@t,@u,@v,@vv)";
			string inTrPerticulars = "Insert INTO tb_trPerticular (tr_no,ref_no,item_id,item_description,stock_Id,sub_stock_id,rate,quantity,total,dis_per,dis_amt,taxable,cgst_per,cgst_amt,sgst_per,sgst_amt,igst_per,igst_amt,totalGSt) values(@a,@b,@c,@d,@e,ff,@f,@g,@h,@i,@j,@k,@l,@m,@n,@O,@p,@q,@r)";
			string insertLedger = "Insert INTO tb_Ledger(SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)  values(@c,@d,@e,@f,@g,@h,@i,@j,@k,@l,@Z)";
			string inTrTaxes = "Insert INTO tb_trTaxes (tr_id,ref_id,ac_id,charge_Name,charge_on,Tr_type,per,amt,cgst_per,cgst_amt,sgst_per,sgst_amt,igst_per,igst_amt,totalGst)  values(@a,@b,@c,@d,@e,@f,@g,@h,@i,@j,@k,@l,@m,@n,@O)";
			// tb_paymentMode gets one row per DtPayments row, tied back to the purchase by tr_id
			// and ref_id.
			string inPayments = "Insert INTO tb_paymentMode (ac_id,paymode,amount,tr_id,ref_id) values(@a,@b,@c,@d,@e)";

			using (OleDbConnection conn = new OleDbConnection(connet))
			{
				conn.Open();

				// Every delete, stock adjustment and insert below runs inside this one
				// transaction. A purchase therefore becomes permanent only when Commit is called,
				// and then all of it at once.
				using (OleDbTransaction transaction = conn.BeginTransaction())
				{
					try
					{
						// The command is created with the transaction because OleDb refuses to
						// execute a command on a connection with a pending local transaction
						// unless the command carries that transaction. This one command object is
						// reused for every statement that follows.
						using (OleDbCommand cmd = new OleDbCommand("", conn, transaction))
						{
							// Ledger serial counter for this purchase. It is incremented before
							// each ledger row is written, so the ledger rows get SrNo 1, 2, 3 and
							// so on in writing order.
							int lSrno = 0;
							// These flags are tested just before Commit. Each one is set right
							// before the early return of the step it belongs to.
							bool _saveStockSummary = false;
							bool save_instockDetail = false;
							bool save_inTransaction = false;
							bool save_trPerticulars = false;
							bool save_inTrTaxes = false;
							bool save_OnTotal = false;
							bool save_OnNet = false;
							bool save_OnTaxable = false;
							bool save_inPayments = false;

							// The save begins by removing what was stored earlier under this
							// transaction number, starting with the stock summary rows. Without
							// this step, re-saving an edited purchase would duplicate its rows.
							string deleTrPerticular = "DELETE FROM tb_stock_summary WHERE trNO = @tr_id";
							cmd.CommandText = deleTrPerticular;
							cmd.Parameters.AddWithValue("@tr_id", txtTrNo.Text);
							cmd.Parameters.AddWithValue("@ref_id", txtrefNo.Text);
							int dels_tre = cmd.ExecuteNonQuery();
							// A new purchase has nothing to delete, so ExecuteNonQuery returns 0,
							// which is accepted. Only a negative count stops the save, and the
							// early return leaves before Commit.
							if (dels_tre < 0)
							{
								_saveStockSummary = true;
								return;
							}
							// Every statement shares this command, and binding is by position. A
							// parameter left over from the previous statement would fill the next
							// statement's placeholders, so the list is cleared before each new set
							// of values.
							cmd.Parameters.Clear(); // Clear parameters after each query
							DataTable dt = new DataTable();
							// The old item rows are read before tb_trPerticular is cleared further
							// down. After that delete, their quantities could no longer be taken
							// back out of stock.
							cmd.CommandText = "SELECT * from tb_trPerticular where tr_no = ?";
							cmd.Parameters.AddWithValue("@tr_no", txtTrNo.Text);
							// The adapter uses cmd as its select command. The read therefore runs
							// on the same connection and inside the same transaction as the
							// deletes.
							new OleDbDataAdapter(cmd).Fill(dt);
							cmd.Parameters.Clear();
							if (dt.Rows.Count > 0)
							{
								for (int i = 0; i < dt.Rows.Count; i++)
								{
									string quantity = dt.Rows[i]["quantity"].ToString();
									string stock_id = dt.Rows[i]["stock_id"].ToString();
									string sub_stock_id = dt.Rows[i]["sub_stock_id"].ToString();
									// Reverses the stock effect of the earlier save of this
									// purchase. Example: an item stored with quantity 10 against a
									// stock row holding 25 brings that row to 15 here. If the
									// edited purchase now has 12, the re-add loop below raises it
									// to 27.
									string delStockOld = "UPDATE tb_stocks SET  quantity = quantity - ?, InstockID = InstockID - ? WHERE stock_id = ? and sub_stock_id = ?";
									cmd.Parameters.Clear();
									cmd.CommandText = delStockOld;
									// decimal.Parse throws on an empty or non-numeric quantity; a
									// null column's ToString gives empty text. The exception lands
									// in the outer catch, which shows it without committing.
									cmd.Parameters.AddWithValue("@qty", decimal.Parse(quantity));
									cmd.Parameters.AddWithValue("@instock", decimal.Parse(quantity));
									cmd.Parameters.AddWithValue("@stock_id", stock_id);
									cmd.Parameters.AddWithValue("@sub_stock_id", sub_stock_id);
									int delStock = cmd.ExecuteNonQuery();
									// A stock row that no longer exists matches nothing and
									// returns 0, which is accepted; only a negative count stops
									// the save.
									if (delStock < 0)
									{
										_saveStockSummary = true;
										return;
									}
								}
							}
							cmd.Parameters.Clear(); // Clear parameters after each query
							// The header row is found through Tr_id, which the header insert below
							// fills with txtTrNo.Text.
							string deleTransaction = "DELETE FROM tb_transactions WHERE Tr_id = @tr_id";
							cmd.CommandText = deleTransaction;
							cmd.Parameters.AddWithValue("@tr_id", txtTrNo.Text);
							dels_tre = cmd.ExecuteNonQuery();
							if (dels_tre < 0)
							{
								_saveStockSummary = true;
								return;
							}
							cmd.Parameters.Clear(); // Clear parameters after each query
							// The remaining deletes clear item rows, ledger rows, charge rows and
							// payment rows for the same number, in that order. Each accepts zero
							// deleted rows, just like the first delete.
							string deleTrPerticularMst = "DELETE FROM tb_trPerticular WHERE tr_no = @tr_id ";
							cmd.CommandText = deleTrPerticularMst;
							cmd.Parameters.AddWithValue("@tr_id", txtTrNo.Text);
							cmd.Parameters.AddWithValue("@ref_id", txtrefNo.Text);
							dels_tre = cmd.ExecuteNonQuery();
							if (dels_tre < 0)
							{
								_saveStockSummary = true;
								return;
							}
							cmd.Parameters.Clear(); // Clear parameters after each query
							// Ledger rows are matched on trNo, which every ledger insert below
							// fills with txtTrNo.Text as its last positional value.
							string deletLegderNew = "DELETE FROM tb_Ledger WHERE  trNo = @tr_id";
							cmd.CommandText = deletLegderNew;
							cmd.Parameters.AddWithValue("@tr_id", txtTrNo.Text);
							cmd.Parameters.AddWithValue("@ref_id", txtrefNo.Text);
							dels_tre = cmd.ExecuteNonQuery();
							if (dels_tre < 0)
							{
								_saveStockSummary = true;
								return;
							}
							cmd.Parameters.Clear(); // Clear parameters after each query
							string deletTrTaxes = "DELETE FROM tb_trTaxes WHERE tr_id = @tr_id";
							cmd.CommandText = deletTrTaxes;
							cmd.Parameters.AddWithValue("@tr_id", txtTrNo.Text);
							cmd.Parameters.AddWithValue("@ref_id", txtrefNo.Text);
							dels_tre = cmd.ExecuteNonQuery();
							if (dels_tre < 0)
							{
								_saveStockSummary = true;
								return;
							}
							cmd.Parameters.Clear(); // Clear parameters after each query
							string deletPayments = "DELETE FROM tb_paymentMode WHERE tr_id = @tr_id";
							cmd.CommandText = deletPayments;
							cmd.Parameters.AddWithValue("@tr_id", txtTrNo.Text);
							cmd.Parameters.AddWithValue("@ref_id", txtrefNo.Text);
							dels_tre = cmd.ExecuteNonQuery();
							if (dels_tre < 0)
							{
								_saveStockSummary = true;
								return;
							}



							// Writes one stock summary row per item row of perticularDt. An empty
							// table writes none, and the method goes on to the stock quantities
							// and the header.
							for (int i = 0; i < perticularDt.Rows.Count; i++)
							{
								// Works out the item's GST percent and type. When cgstPer is
								// anything other than the exact text "0", the combined rate is
								// twice the CGST rate and the type is "GST": cgstPer "9" gives 18.
								// Otherwise the IGST rate is used and the type is "IGST". The test
								// compares text, so a value written as "0.00" takes the GST branch
								// and gives 0.
								decimal GstPer = 0;
								string OnFleg = "GST";
								if (perticularDt.Rows[i]["cgstPer"].ToString() != "0")
								{
									GstPer = decimal.Parse(perticularDt.Rows[i]["cgstPer"].ToString()) * 2;
								}
								else
								{
									GstPer = decimal.Parse(perticularDt.Rows[i]["igstPer"].ToString());
									OnFleg = "IGST";
								}

								cmd.Parameters.Clear(); // Clear parameters after each query
								cmd.CommandText = insertPerticular;
								// Serial numbers continue from the form's SrNOStockDetail value.
								// Starting at 100 with three item rows gives 100, 101 and 102.
								cmd.Parameters.AddWithValue("@aa", (SrNOStockDetail + i).ToString());// sr_no
								// The stock id comes from the form label and the sub stock id from
								// the row's srNo. The item-row insert further down stores the same
								// pair in tb_trPerticular, and the reversal loop reads it back on
								// the next save.
								cmd.Parameters.AddWithValue("@a", lblstockID.Text);// stock_id
								cmd.Parameters.AddWithValue("@b", perticularDt.Rows[i]["srNo"].ToString());// sub_stock_id
								cmd.Parameters.AddWithValue("@c", perticularDt.Rows[i]["item_id"].ToString());// item_id
								cmd.Parameters.AddWithValue("@d", perticularDt.Rows[i]["item_description"].ToString());// item_description
								cmd.Parameters.AddWithValue("@e", perticularDt.Rows[i]["sizeGroup"].ToString());// sizeGroup
								cmd.Parameters.AddWithValue("@f", perticularDt.Rows[i]["size"].ToString());// size
								// Parsing and reformatting normalises the number text, so "12.50"
								// becomes "12.5". A blank or non-numeric cell throws and ends in
								// the catch block.
								cmd.Parameters.AddWithValue("@g", (double.Parse(perticularDt.Rows[i]["purchaseRate"].ToString())).ToString());// pur_rate
								// Inward and in-stock both start at the purchased quantity, and
								// outward is fixed at "0".
								cmd.Parameters.AddWithValue("@h", perticularDt.Rows[i]["qty"].ToString());// inWard
								cmd.Parameters.AddWithValue("@h2", "0");// outWard
								cmd.Parameters.AddWithValue("@j", "Purchase No. " + txtTrNo.Text);// Narration
								cmd.Parameters.AddWithValue("@k", (double.Parse(perticularDt.Rows[i]["MRP"].ToString())).ToString());// mrp
								cmd.Parameters.AddWithValue("@l", (double.Parse(perticularDt.Rows[i]["S_Discount_per"].ToString())).ToString());// dis_per
								cmd.Parameters.AddWithValue("@m", (double.Parse(perticularDt.Rows[i]["sell_rate"].ToString())).ToString());// sell_price
								cmd.Parameters.AddWithValue("@n", perticularDt.Rows[i]["qty"].ToString());// inStock
								cmd.Parameters.AddWithValue("@p", GstPer.ToString());// gst_per
								cmd.Parameters.AddWithValue("@q", (double.Parse(perticularDt.Rows[i]["totalGst"].ToString())).ToString()); // gst_amt
								cmd.Parameters.AddWithValue("@r", OnFleg);// gst_type
								cmd.Parameters.AddWithValue("@s", txtTrNo.Text);// trNO
								cmd.Parameters.AddWithValue("@t", transactionType);// trType
								// Dates are written as yyyy-MM-dd text taken from the picker's
								// Value, whatever format the picker displays.
								cmd.Parameters.AddWithValue("@u", dateTimePicker1.Value.ToString("yyyy-MM-dd"));// trDate
								cmd.Parameters.AddWithValue("@v", txtrefNo.Text);// refNo
								cmd.Parameters.AddWithValue("@w", (double.Parse(perticularDt.Rows[i]["subTotal"].ToString())).ToString());// pur_total
								cmd.Parameters.AddWithValue("@x", (double.Parse(perticularDt.Rows[i]["dis1Percent"].ToString())).ToString());// pur_dis
								cmd.Parameters.AddWithValue("@y", (double.Parse(perticularDt.Rows[i]["dis1Amt"].ToString())).ToString());// pur_dis_amt
								cmd.Parameters.AddWithValue("@z", (double.Parse(perticularDt.Rows[i]["taxable"].ToString())).ToString());// pur_taxable
								cmd.Parameters.AddWithValue("@ab", (double.Parse(perticularDt.Rows[i]["NetAmount"].ToString())).ToString());// pur_NetAmt
								cmd.Parameters.AddWithValue("@ac", perticularDt.Rows[i]["colors"].ToString()); // Colors
								// Every summary row goes to godown id "1" named "Counter".
								cmd.Parameters.AddWithValue("@ad", "1"); // Godown_id
								cmd.Parameters.AddWithValue("@ae", "Counter");  // Godown

								int _insertStockSummary = cmd.ExecuteNonQuery();

								// Unlike the deletes above, a zero count fails here, because each
								// insert must add exactly one row.
								if (_insertStockSummary <= 0)
								{
									save_instockDetail = true;
									return;
								}


							}
							//for adding qauntity
							for (int i = 0; i < perticularDt.Rows.Count; i++)
							{

								// The row's own stock_id and sub_stock_id decide whether an
								// existing tb_Stocks row is topped up or a new one is created.
								string stockId = perticularDt.Rows[i]["stock_id"].ToString();
								string subStockId = perticularDt.Rows[i]["sub_stock_id"].ToString();

								// Both ids must be non-empty for an update. A missing or null
								// value, whose text is empty, falls to the insert branch. The SQL
								// is chosen per row, so one purchase can mix updates and inserts.
								bool updateExisting = stockId != string.Empty && subStockId != string.Empty;
								if (updateExisting)
								{
									// Adds the purchased quantity to both quantity and InstockID
									// of the matching stock row. This mirrors the subtraction done
									// in the reversal loop.
									instockDetail = " UPDATE tb_Stocks SET quantity = quantity + ?,trDate = ?,InstockID = InstockID + ? WHERE stock_id = ? and sub_stock_id = ?";
								}
								else
								{
									instockDetail = "Insert INTO tb_Stocks(sr_no,item_name,item_description,item_id,item_code,quantity,sellOut,trType,entryType,trDate,InstockID,stock_id,sub_stock_id,refNo,trID) values(@aa,@a,@b,@c,@d,@e,@f,@g,@h,@i,@j,@k,@l,@M,@n)";
								}
								cmd.Parameters.Clear(); // Clear parameters after each query
								cmd.CommandText = instockDetail;
								if (updateExisting)
								{
									// Values go in the order of the five ? marks: quantity, date,
									// in-stock amount, stock_id, sub_stock_id.
									string purQty = perticularDt.Rows[i]["qty"].ToString();
									cmd.Parameters.AddWithValue("@qty", decimal.Parse(purQty));
									// This date is the picker's displayed text, not the yyyy-MM-dd
									// form the other statements use. Its format therefore follows
									// the picker's format settings.
									cmd.Parameters.AddWithValue("@trDate", dateTimePicker1.Text);
									cmd.Parameters.AddWithValue("@instock", decimal.Parse(purQty));
									cmd.Parameters.AddWithValue("@stock_id", stockId);
									cmd.Parameters.AddWithValue("@sub_stock_id", subStockId);
								}
								else
								{
								// New stock rows are numbered from srStocks in the same way as the
								// summary rows. Item name, code and entry type are left empty, and
								// sellOut is "0".
								cmd.Parameters.AddWithValue("@aa", (srStocks + i).ToString());// sr_no
								cmd.Parameters.AddWithValue("@a", "");// item_name
								cmd.Parameters.AddWithValue("@b", perticularDt.Rows[i]["item_description"].ToString());// item_description
								cmd.Parameters.AddWithValue("@c", perticularDt.Rows[i]["item_id"].ToString());// item_id
								cmd.Parameters.AddWithValue("@d", "");// item_code
								cmd.Parameters.AddWithValue("@e", perticularDt.Rows[i]["qty"].ToString());// quantity
								cmd.Parameters.AddWithValue("@f", "0"); // sellOut
								cmd.Parameters.AddWithValue("@g", "Purchase");  // trType
								cmd.Parameters.AddWithValue("@h", ""); // entryType
								cmd.Parameters.AddWithValue("@i", dateTimePicker1.Value.ToString("yyyy-MM-dd"));// trDate
								cmd.Parameters.AddWithValue("@j", perticularDt.Rows[i]["qty"].ToString());// InstockID
								cmd.Parameters.AddWithValue("@k", lblstockID.Text); // stock_id
								cmd.Parameters.AddWithValue("@l", perticularDt.Rows[i]["srNo"].ToString()); // sub_stock_id
								cmd.Parameters.AddWithValue("@M", txtrefNo.Text); // refNo
								cmd.Parameters.AddWithValue("@n", txtTrNo.Text); // trID
								}

								int _insertStocks = cmd.ExecuteNonQuery();

								// An update that matches no stock row returns 0 and, like a failed
								// insert, stops the save.
								if (_insertStocks <= 0)
								{
									save_instockDetail = true;
									return;
								}


							}
							cmd.Parameters.Clear(); // Clear parameters after each query
							cmd.CommandText = inTransaction;
							// Tr_no receives the form's transaction_No field, while Tr_id receives
							// the number typed in txtTrNo.
							cmd.Parameters.AddWithValue("@a", transaction_No);  // Tr_no
							cmd.Parameters.AddWithValue("@b", txtTrNo.Text);    // Tr_id
							cmd.Parameters.AddWithValue("@c", txtrefNo.Text);   // Ref_id
							cmd.Parameters.AddWithValue("@d", lblaccID.Text);   // Ac_id
							cmd.Parameters.AddWithValue("@e", textBox1.Text);   // Acc_Name
							cmd.Parameters.AddWithValue("@f", "");   // contact
							cmd.Parameters.AddWithValue("@g", "");   // address
							cmd.Parameters.AddWithValue("@h", TOTALamount.ToString());  // Total_Amount
							cmd.Parameters.AddWithValue("@i", NETamount.ToString());    // Net_Amount
							cmd.Parameters.AddWithValue("@j", TAXABLEamount.ToString());    // Taxable_Amount
							cmd.Parameters.AddWithValue("@k", CHARGESamount.ToString());  // Charges
							// The tax totals combine item rows with charge rows: item cgst from
							// perticularDt plus charge cgtAmt from dtGst. Example: items 45 and
							// charges 9 give 54, which is written below to both the cgst and sgst
							// columns.
							decimal grdTtlCgst = CalculateColumnSum(perticularDt, "cgst");
							decimal grdTtligst = CalculateColumnSum(perticularDt, "igst");
							decimal grdTtlTaxAmt = CalculateColumnSum(perticularDt, "totalGst");
							decimal totalCgst = CalculateColumnSum(dtGst, "cgtAmt");
							decimal totalIgst = CalculateColumnSum(dtGst, "igstAmt");
							decimal totalTaxAmt = CalculateColumnSum(dtGst, "totalAmt");
							decimal totalonGSt = sum_OnGST();
							decimal totalCgstAmt = grdTtlCgst + totalCgst;
							decimal totalIgstAmt = grdTtligst + totalIgst;
							decimal totlaTax = grdTtlTaxAmt + totalTaxAmt;

							// @o here and @O in the SQL differ only in case, which has no effect
							// because OleDb matches by position. The totalGst column takes the
							// value returned by sum_OnGST.
							cmd.Parameters.AddWithValue("@l", totalCgstAmt.ToString());    // cgst
							cmd.Parameters.AddWithValue("@m", totalCgstAmt.ToString());    // sgst
							cmd.Parameters.AddWithValue("@n", totalIgstAmt.ToString());   // igst
							cmd.Parameters.AddWithValue("@o", totalonGSt.ToString());    // totalGst
							// Round-off, paid and remaining are copied as text straight from the
							// form controls.
							cmd.Parameters.AddWithValue("@p", lblroundOffAmount.Text);    // Round_Off
							cmd.Parameters.AddWithValue("@q", GROSSamount.ToString());    // Gross_Amount
							cmd.Parameters.AddWithValue("@r", txtPaidAmt.Text);    // paid
							cmd.Parameters.AddWithValue("@s", txtCredit.Text);    // Remaining
							cmd.Parameters.AddWithValue("@t", "Purchase");    // trType
																			  // trMode
							string _trmode = "Cash";
							// Sets the payment mode from paid and credit. Paid 300 with credit 200
							// gives "Cash/Credit", and paid 0 with credit 500 gives "Credit".
							// Every other combination, including both zero, keeps the "Cash"
							// default. Decimal.Parse throws on an empty box.
							if (Decimal.Parse(txtPaidAmt.Text) > 0 && Decimal.Parse(txtCredit.Text) > 0)
							{
								_trmode = "Cash/Credit";
							}
							else if (Decimal.Parse(txtPaidAmt.Text) == 0 && Decimal.Parse(txtCredit.Text) > 0)
							{
								_trmode = "Credit";
							}
							else if (Decimal.Parse(txtPaidAmt.Text) > 0 && Decimal.Parse(txtCredit.Text) == 0)
							{
								_trmode = "Cash";
							}


							cmd.Parameters.AddWithValue("@u", _trmode);
							cmd.Parameters.AddWithValue("@v", dateTimePicker1.Value.ToString("yyyy-MM-dd"));    // trDate
							string note = "";
							// The note lists payGrid's third and fourth cells for each row, such
							// as "Cash: 500,UPI: 200,", with a trailing comma. An empty grid gives
							// an empty note.
							for (int i = 0; i < payGrid.Rows.Count; i++)
							{
								note = note + payGrid.Rows[i].Cells[2].Value.ToString() + ": " + payGrid.Rows[i].Cells[3].Value.ToString() + ",";
							}
							cmd.Parameters.AddWithValue("@vv", note);    // Note
																		 // Execute the command
							int _insertTable = cmd.ExecuteNonQuery();

							if (_insertTable <= 0)
							{
								save_inTransaction = true;
								return;
							}
							// Writes one tb_trPerticular row per item, with the stock id from the
							// label and the sub stock id from srNo. These are the rows the
							// reversal loop reads on the next save of this number.
							for (int i = 0; i < perticularDt.Rows.Count; i++)
							{


								cmd.Parameters.Clear(); // Clear parameters after each query
								cmd.CommandText = inTrPerticulars;
								cmd.Parameters.AddWithValue("@a", txtTrNo.Text);    // tr_no
								cmd.Parameters.AddWithValue("@b", txtrefNo.Text);  // ref_no
								cmd.Parameters.AddWithValue("@c", perticularDt.Rows[i]["item_id"].ToString());  // item_id
								cmd.Parameters.AddWithValue("@d", perticularDt.Rows[i]["item_description"].ToString());    // item_description
								cmd.Parameters.AddWithValue("@e", lblstockID.Text);   // stock_id
								cmd.Parameters.AddWithValue("@ff", perticularDt.Rows[i]["srNo"].ToString());    // sub_stock_id
								// Values follow the column order of inTrPerticulars, since binding
								// is positional.
								cmd.Parameters.AddWithValue("@f", (double.Parse(perticularDt.Rows[i]["purchaseRate"].ToString())).ToString());  // rate
								cmd.Parameters.AddWithValue("@g", perticularDt.Rows[i]["qty"].ToString());    // quantity
								cmd.Parameters.AddWithValue("@h", (double.Parse(perticularDt.Rows[i]["subTotal"].ToString())).ToString());  // total
								cmd.Parameters.AddWithValue("@i", (double.Parse(perticularDt.Rows[i]["dis1Percent"].ToString())).ToString());   // dis_per
								cmd.Parameters.AddWithValue("@j", (double.Parse(perticularDt.Rows[i]["dis1Amt"].ToString())).ToString()); // dis_amt
								cmd.Parameters.AddWithValue("@k", (double.Parse(perticularDt.Rows[i]["taxable"].ToString())).ToString());    // taxable
								cmd.Parameters.AddWithValue("@l", (double.Parse(perticularDt.Rows[i]["cgstPer"].ToString())).ToString()); // cgst_per
								cmd.Parameters.AddWithValue("@m", (double.Parse(perticularDt.Rows[i]["cgst"].ToString())).ToString());    // cgst_amt
								cmd.Parameters.AddWithValue("@n", (double.Parse(perticularDt.Rows[i]["sgstPer"].ToString())).ToString());    // sgst_per
								cmd.Parameters.AddWithValue("@o", (double.Parse(perticularDt.Rows[i]["sgst"].ToString())).ToString());  // sgst_amt
								cmd.Parameters.AddWithValue("@p", (double.Parse(perticularDt.Rows[i]["igstPer"].ToString())).ToString());    // igst_per
								cmd.Parameters.AddWithValue("@q", (double.Parse(perticularDt.Rows[i]["igst"].ToString())).ToString());    // igst_amt
								cmd.Parameters.AddWithValue("@r", (double.Parse(perticularDt.Rows[i]["totalGst"].ToString())).ToString()); // totalGSt

								int _trPerticulars = cmd.ExecuteNonQuery();

								if (_trPerticulars <= 0)
								{
									save_trPerticulars = true;
									return;
								}

							}

							// Charges come from three tables according to what they apply to. Each
							// is written to tb_trTaxes with charge_on set to "Total Amount", "Net
							// Amount" or "Total Taxable", so the three sources stay apart.
							for (int i = 0; i < DtOnTotal.Rows.Count; i++)
							{
								cmd.Parameters.Clear(); // Clear parameters after each query
								cmd.CommandText = inTrTaxes;
								cmd.Parameters.AddWithValue("@a", txtTrNo.Text);    // tr_id
								cmd.Parameters.AddWithValue("@b", txtrefNo.Text);  // ref_id
								cmd.Parameters.AddWithValue("@c", DtOnTotal.Rows[i]["ac_id"].ToString());   // ac_id
								cmd.Parameters.AddWithValue("@d", DtOnTotal.Rows[i]["description"].ToString()); // charge_Name
								cmd.Parameters.AddWithValue("@e", "Total Amount");  // charge_on
								// Only the exact text "+ Plus" gives "Paid"; any other nature,
								// blank included, is recorded as "Received".
								if (DtOnTotal.Rows[i]["nature"].ToString() == "+ Plus")
								{
									cmd.Parameters.AddWithValue("@f", "Paid"); // Tr_type  
								}
								else
								{
									cmd.Parameters.AddWithValue("@f", "Received");
								}

								cmd.Parameters.AddWithValue("@g", (double.Parse(DtOnTotal.Rows[i]["percentage"].ToString())).ToString());    // per
								// amt2 is the charge amount. The cgst, sgst and igst columns hold
								// rates, and the matching Amt columns hold amounts.
								cmd.Parameters.AddWithValue("@h", (double.Parse(DtOnTotal.Rows[i]["amt2"].ToString())).ToString());  // amt
								string tot = (DtOnTotal.Rows[i]["cgst"].ToString()).ToString();
								cmd.Parameters.AddWithValue("@i", (double.Parse(DtOnTotal.Rows[i]["cgst"].ToString())).ToString());    // cgst_per
								cmd.Parameters.AddWithValue("@j", (double.Parse(DtOnTotal.Rows[i]["cgstAmt"].ToString())).ToString());  // cgst_amt
								cmd.Parameters.AddWithValue("@k", (double.Parse(DtOnTotal.Rows[i]["sgst"].ToString())).ToString());    // sgst_per
								cmd.Parameters.AddWithValue("@l", (double.Parse(DtOnTotal.Rows[i]["sgstAmt"].ToString())).ToString());    // sgst_amt
								cmd.Parameters.AddWithValue("@m", (double.Parse(DtOnTotal.Rows[i]["igst"].ToString())).ToString());  // igst_per
								cmd.Parameters.AddWithValue("@n", (double.Parse(DtOnTotal.Rows[i]["igstAmt"].ToString())).ToString()); // igst_amt
								string tot2 = (double.Parse(DtOnTotal.Rows[i]["totalamt"].ToString())).ToString();
								cmd.Parameters.AddWithValue("@o", (double.Parse(DtOnTotal.Rows[i]["totalAmt"].ToString())).ToString()); // totalGst

								int _insertTrTaxeTotal = cmd.ExecuteNonQuery();

								if (_insertTrTaxeTotal <= 0)
								{
									save_OnTotal = true;
									return;
								}



							}
							// Net-amount charges follow the same mapping, with charge_on "Net
							// Amount".
							for (int i = 0; i < DtOnnet.Rows.Count; i++)
							{
								cmd.Parameters.Clear(); // Clear parameters after each query
								cmd.CommandText = inTrTaxes;
								cmd.Parameters.AddWithValue("@a", txtTrNo.Text);    // tr_id
								cmd.Parameters.AddWithValue("@b", txtrefNo.Text);  // ref_id
								cmd.Parameters.AddWithValue("@c", DtOnnet.Rows[i]["ac_id"].ToString());   // ac_id
								cmd.Parameters.AddWithValue("@d", DtOnnet.Rows[i]["description"].ToString()); // charge_Name
								cmd.Parameters.AddWithValue("@e", "Net Amount");  // charge_on
								if (DtOnnet.Rows[i]["nature"].ToString() == "+ Plus")
								{
									cmd.Parameters.AddWithValue("@f", "Paid"); // Tr_type  
								}
								else
								{
									cmd.Parameters.AddWithValue("@f", "Received");
								}

								cmd.Parameters.AddWithValue("@g", (double.Parse(DtOnnet.Rows[i]["percentage"].ToString())).ToString());    // per
								cmd.Parameters.AddWithValue("@h", (double.Parse(DtOnnet.Rows[i]["amt2"].ToString())).ToString());  // amt
								cmd.Parameters.AddWithValue("@i", (double.Parse(DtOnnet.Rows[i]["cgst"].ToString())).ToString());    // cgst_per
								cmd.Parameters.AddWithValue("@j", (double.Parse(DtOnnet.Rows[i]["cgstAmt"].ToString())).ToString());  // cgst_amt
								cmd.Parameters.AddWithValue("@k", (double.Parse(DtOnnet.Rows[i]["sgst"].ToString())).ToString());    // sgst_per
								cmd.Parameters.AddWithValue("@l", (double.Parse(DtOnnet.Rows[i]["sgstAmt"].ToString())).ToString());    // sgst_amt
								cmd.Parameters.AddWithValue("@m", (double.Parse(DtOnnet.Rows[i]["igst"].ToString())).ToString());  // igst_per
								cmd.Parameters.AddWithValue("@n", (double.Parse(DtOnnet.Rows[i]["igstAmt"].ToString())).ToString()); // igst_amt
								cmd.Parameters.AddWithValue("@o", (double.Parse(DtOnnet.Rows[i]["totalAmt"].ToString())).ToString()); // totalGst

								int _insertTrTaxeNet = cmd.ExecuteNonQuery();

								if (_insertTrTaxeNet <= 0)
								{
									save_OnNet = true;
									return;
								}

							}
							// Taxable-based charges follow the same mapping, with charge_on "Total
							// Taxable".
							for (int i = 0; i < DtonTaxable.Rows.Count; i++)
							{
								cmd.Parameters.Clear(); // Clear parameters after each query
								cmd.CommandText = inTrTaxes;
								cmd.Parameters.AddWithValue("@a", txtTrNo.Text);    // tr_id
								cmd.Parameters.AddWithValue("@b", txtrefNo.Text);  // ref_id
								cmd.Parameters.AddWithValue("@c", DtonTaxable.Rows[i]["ac_id"].ToString());   // ac_id
								cmd.Parameters.AddWithValue("@d", DtonTaxable.Rows[i]["description"].ToString()); // charge_Name
								cmd.Parameters.AddWithValue("@e", "Total Taxable");  // charge_on
								if (DtonTaxable.Rows[i]["nature"].ToString() == "+ Plus")
								{
									cmd.Parameters.AddWithValue("@f", "Paid"); // Tr_type  
								}
								else
								{
									cmd.Parameters.AddWithValue("@f", "Received");
								}
								cmd.Parameters.AddWithValue("@g", (double.Parse(DtonTaxable.Rows[i]["percentage"].ToString())).ToString());    // per
								cmd.Parameters.AddWithValue("@h", (double.Parse(DtonTaxable.Rows[i]["amt2"].ToString())).ToString());  // amt
								cmd.Parameters.AddWithValue("@i", (double.Parse(DtonTaxable.Rows[i]["cgst"].ToString())).ToString());    // cgst_per
								cmd.Parameters.AddWithValue("@j", (double.Parse(DtonTaxable.Rows[i]["cgstAmt"].ToString())).ToString());  // cgst_amt
								cmd.Parameters.AddWithValue("@k", (double.Parse(DtonTaxable.Rows[i]["sgst"].ToString())).ToString());    // sgst_per
								cmd.Parameters.AddWithValue("@l", (double.Parse(DtonTaxable.Rows[i]["sgstAmt"].ToString())).ToString());    // sgst_amt
								cmd.Parameters.AddWithValue("@m", (double.Parse(DtonTaxable.Rows[i]["igst"].ToString())).ToString());  // igst_per
								cmd.Parameters.AddWithValue("@n", (double.Parse(DtonTaxable.Rows[i]["igstAmt"].ToString())).ToString()); // igst_amt
								cmd.Parameters.AddWithValue("@o", (double.Parse(DtonTaxable.Rows[i]["totalAmt"].ToString())).ToString()); // totalGst

								int _insertTrTaxeTotal = cmd.ExecuteNonQuery();

								if (_insertTrTaxeTotal <= 0)
								{
									save_OnTotal = true;
									return;
								}

							}

							// Payment amounts are passed as the raw cell text, without the
							// parse-and-format step used for the money columns above.
							for (int i = 0; i < DtPayments.Rows.Count; i++)
							{
								cmd.Parameters.Clear(); // Clear parameters after each query
								cmd.CommandText = inPayments;
								cmd.Parameters.AddWithValue("@a", DtPayments.Rows[i]["ac_id"].ToString());    // ac_id
								cmd.Parameters.AddWithValue("@b", DtPayments.Rows[i]["mode"].ToString());    // paymode
								cmd.Parameters.AddWithValue("@c", DtPayments.Rows[i]["amt"].ToString());  // amount
								cmd.Parameters.AddWithValue("@d", txtTrNo.Text); // tr_id
								cmd.Parameters.AddWithValue("@e", txtrefNo.Text); // ref_id

								int _insertPayModing = cmd.ExecuteNonQuery();

								if (_insertPayModing <= 0)
								{
									save_inPayments = true;
									return;
								}

							}

							cmd.Parameters.Clear(); // Clear parameters after each query

							// Ledger posting starts here, in a fixed order: supplier credit, tax
							// debits, round-off, taxable debit, discount credit, charges, then
							// payments. Example with no charges, no round-off and one payment:
							// SrNo 1 is the supplier, 2 to 4 the tax accounts, 5 the taxable
							// amount, 6 the discount, and 7 both payment rows.
							lSrno++;
							string manualNo = txtTrNo.Text;
							string accountId = string.Empty;
							string crsrNo = lSrno.ToString();
							string drCrEntryType = "Purchase";
							string trDate = dateTimePicker1.Value.ToString("yyyy-MM-dd");
							string trRef = txtrefNo.Text;
							// AC_ID for this first row is the supplier account from lblaccID,
							// credited with the gross amount shown in lblGrossAmount.
							string secondUser = lblaccID.Text;
							string dr = "0";
							string cr = lblGrossAmount.Text;
							string narrationStr = "Purchase Entry No: " + txtTrNo.Text;
							string lClearStr = "Yes";
							string whichBill = string.Empty;
							// Eleven columns take the eleven values passed below, in order.
							// TrascType therefore receives the empty whichBill and trNo receives
							// the transaction number; this insert has no ManualNo column.
							string insert2 = "Insert INTO tb_Ledger(SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)  values(?,?,?,?,?,?,?,?,?,?,?)";
							cmd.CommandText = insert2;
							AddLedgerParameters(cmd, crsrNo, drCrEntryType, trDate, trRef, secondUser, dr, cr, narrationStr, lClearStr, whichBill, manualNo);
							int rowsAffected2 = cmd.ExecuteNonQuery();

							if (rowsAffected2 <= 0)
							{
								save_OnTaxable = true;
								return;
							}
							// To get IGST & GST & CGST
							for (int ir44 = 11; ir44 < 14; ir44++)
							{
								decimal secondue = 0;
								// The loop index also serves as the ledger account id. Account 11
								// is debited with the IGST total, and accounts 12 and 13 each with
								// the CGST total (item cgst plus charge cgtAmt). This matches the
								// header, which stores the CGST total in both its cgst and sgst
								// columns.
								if (ir44 == 11)
								{
									grdTtligst = CalculateColumnSum(perticularDt, "igst");
									totalIgst = CalculateColumnSum(dtGst, "igstAmt");
									secondue = grdTtligst + totalIgst;
								}
								else if (ir44 == 12)
								{

									grdTtlCgst = CalculateColumnSum(perticularDt, "cgst");
									totalCgst = CalculateColumnSum(dtGst, "cgtAmt");
									secondue = grdTtlCgst + totalCgst;
								}
								else if (ir44 == 13)
								{

									grdTtlCgst = CalculateColumnSum(perticularDt, "cgst");
									totalCgst = CalculateColumnSum(dtGst, "cgtAmt");
									secondue = grdTtlCgst + totalCgst;
								}
								cmd.Parameters.Clear(); // Clear parameters after each query

								lSrno++;
								string manualNo2 = txtTrNo.Text;
								string accountId2 = string.Empty;
								string crsrNo2 = lSrno.ToString();
								string drCrEntryType2 = "Purchase";
								string trDate2 = dateTimePicker1.Value.ToString("yyyy-MM-dd");
								string trRef2 = txtrefNo.Text;
								// AC_ID is the loop number itself: 11, 12 or 13.
								string secondUser2 = ir44.ToString();
								string dr2 = secondue.ToString();
								string cr2 = "0";
								string narrationStr2 = "Purchase Entry No: " + txtTrNo.Text;
								string lClearStr2 = "Yes";
								string whichBill2 = string.Empty;
								string insert3 = "Insert INTO tb_Ledger(SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)  values(?,?,?,?,?,?,?,?,?,?,?)";
								cmd.CommandText = insert3;
								AddLedgerParameters(cmd, crsrNo2, drCrEntryType2, trDate2, trRef2, secondUser2, dr2, cr2, narrationStr2, lClearStr2, whichBill2, manualNo2);
								int rowsAffected3 = cmd.ExecuteNonQuery();

								if (rowsAffected3 <= 0)
								{
									save_OnTaxable = true;
									return;
								}

							}

							// A zero round-off writes no row. A positive amount is credited to
							// account 20. A negative one is written as a debit to account 20, its
							// minus sign kept in the text.
							if (roundof != 0)
							{
								if (roundof > 0)
								{
									cmd.Parameters.Clear(); // Clear parameters after each query

									lSrno++;
									string manualNo3 = txtTrNo.Text;
									string accountId3 = "0";
									string crsrNo3 = lSrno.ToString();
									string drCrEntryType3 = "Purchase";
									string trDate3 = dateTimePicker1.Value.ToString("yyyy-MM-dd");
									string trRef3 = txtrefNo.Text;
									string secondUser3 = "20";
									string dr3 = "0";
									string cr3 = roundof.ToString();
									string narrationStr3 = "Purchase Entry No: " + txtTrNo.Text;
									string lClearStr3 = "Yes";
									string whichBill3 = string.Empty;
									// Twelve columns here. The first value, accountId3 ("0"),
									// fills ManualNo, and the other eleven follow the same order
									// as the first ledger row.
									string insert4 = "Insert INTO tb_Ledger(ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)  values(?,?,?,?,?,?,?,?,?,?,?,?)";
									cmd.CommandText = insert4;
									AddLedgerParameters(cmd, accountId3, crsrNo3, drCrEntryType3, trDate3, trRef3, secondUser3, dr3, cr3, narrationStr3, lClearStr3, whichBill3, manualNo3);
									int rowsAffected4 = cmd.ExecuteNonQuery();

									if (rowsAffected4 <= 0)
									{
										save_OnTaxable = true;
										return;
									}

								}
								else
								{
									cmd.Parameters.Clear(); // Clear parameters after each query

									lSrno++;
									string manualNo4 = txtTrNo.Text;
									string accountId4 = "0";
									string crsrNo4 = lSrno.ToString();
									string drCrEntryType4 = "Purchase";
									string trDate4 = dateTimePicker1.Value.ToString("yyyy-MM-dd");
									string trRef4 = txtrefNo.Text;
									string secondUser4 = "20";
									string dr4 = roundof.ToString();
									string cr4 = "0";
									string narrationStr4 = "Purchase Entry No: " + txtTrNo.Text;
									string lClearStr4 = "Yes";
									string whichBill4 = string.Empty;
									string insert5 = "Insert INTO tb_Ledger(ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)  values(?,?,?,?,?,?,?,?,?,?,?,?)";
									cmd.CommandText = insert5;
									AddLedgerParameters(cmd, accountId4, crsrNo4, drCrEntryType4, trDate4, trRef4, secondUser4, dr4, cr4, narrationStr4, lClearStr4, whichBill4, manualNo4);
									int rowsAffected5 = cmd.ExecuteNonQuery();

									if (rowsAffected5 <= 0)
									{
										save_OnTaxable = true;
										return;
									}

								}
							}

							cmd.Parameters.Clear(); // Clear parameters after each query
													// To get Total Taxable
							lSrno++;
							string manualNo5 = txtTrNo.Text;
							string accountId5 = "0";
							string crsrNo5 = lSrno.ToString();
							string drCrEntryType5 = "Purchase";
							string trDate5 = dateTimePicker1.Value.ToString("yyyy-MM-dd");
							string trRef5 = txtrefNo.Text;
							// Account 6 is debited with the taxable total held in TAXABLEamount.
							string secondUser5 = "6";
							string dr5 = TAXABLEamount.ToString();
							string cr5 = "0";
							string narrationStr5 = "Purchase Entry No: " + txtTrNo.Text;
							string lClearStr5 = "Yes";
							string whichBill5 = string.Empty;
							string insert6 = "Insert INTO tb_Ledger(ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)  values(?,?,?,?,?,?,?,?,?,?,?,?)";
							cmd.CommandText = insert6;
							AddLedgerParameters(cmd, accountId5, crsrNo5, drCrEntryType5, trDate5, trRef5, secondUser5, dr5, cr5, narrationStr5, lClearStr5, whichBill5, manualNo5);
							int rowsAffected6 = cmd.ExecuteNonQuery();

							if (rowsAffected6 <= 0)
							{
								save_OnTaxable = true;
								return;
							}

							// To get Discount
							decimal getdiscount = 0;
							// The item discount amounts are summed and credited to account 29:
							// discounts of 20 and 30 give a credit of 50. This row is written even
							// when the sum is zero.
							getdiscount = CalculateColumnSum(perticularDt, "dis1Amt");

							cmd.Parameters.Clear(); // Clear parameters after each query

							lSrno++;
							string manualNo6 = txtTrNo.Text;
							string accountId6 = "0";
							string crsrNo6 = lSrno.ToString();
							string drCrEntryType6 = "Purchase";
							string trDate6 = dateTimePicker1.Value.ToString("yyyy-MM-dd");
							string trRef6 = txtrefNo.Text;
							string secondUser6 = "29";
							string dr6 = "0";
							string cr6 = getdiscount.ToString();
							string narrationStr6 = "Purchase Entry No: " + txtTrNo.Text;
							string lClearStr6 = "Yes";
							string whichBill6 = string.Empty;
							string insert7 = "Insert INTO tb_Ledger(ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)  values(?,?,?,?,?,?,?,?,?,?,?,?)";
							cmd.CommandText = insert7;
							AddLedgerParameters(cmd, accountId6, crsrNo6, drCrEntryType6, trDate6, trRef6, secondUser6, dr6, cr6, narrationStr6, lClearStr6, whichBill6, manualNo6);
							int rowsAffected7 = cmd.ExecuteNonQuery();

							if (rowsAffected7 <= 0)
							{
								save_OnTaxable = true;
								return;
							}



							// Each total-based charge is posted to its own ac_id: "+ Plus" charges
							// as a debit of amt2, all others as a credit. This test reads column
							// index 3 rather than the "nature" name used for tb_trTaxes, so it
							// depends on nature being the fourth column.
							if (DtOnTotal.Rows.Count > 0)
							{
								for (int ir = 0; ir < DtOnTotal.Rows.Count; ir++)
								{
									if (DtOnTotal.Rows[ir][3].ToString() == "+ Plus")
									{
										cmd.Parameters.Clear(); // Clear parameters after each query

										lSrno++;
										string manualNo7 = txtTrNo.Text;
										string accountId7 = "0";
										string crsrNo7 = lSrno.ToString();
										string drCrEntryType7 = "Purchase";
										string trDate7 = dateTimePicker1.Value.ToString("yyyy-MM-dd");
										string trRef7 = txtrefNo.Text;
										string secondUser7 = DtOnTotal.Rows[ir]["ac_id"].ToString();
										string dr7 = DtOnTotal.Rows[ir]["amt2"].ToString();
										string cr7 = "0";
										string narrationStr7 = "Purchase Entry No: " + txtTrNo.Text;
										string lClearStr7 = "Yes";
										string whichBill7 = string.Empty;
										string insert8 = "Insert INTO tb_Ledger(ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)  values(?,?,?,?,?,?,?,?,?,?,?,?)";
										cmd.CommandText = insert8;
										AddLedgerParameters(cmd, accountId7, crsrNo7, drCrEntryType7, trDate7, trRef7, secondUser7, dr7, cr7, narrationStr7, lClearStr7, whichBill7, manualNo7);
										int rowsAffected8 = cmd.ExecuteNonQuery();

										if (rowsAffected8 <= 0)
										{
											save_OnTaxable = true;
											return;
										}


									}
									else
									{
										cmd.Parameters.Clear(); // Clear parameters after each query

										lSrno++;
										string manualNo8 = txtTrNo.Text;
										string accountId8 = "0";
										string crsrNo8 = lSrno.ToString();
										string drCrEntryType8 = "Purchase";
										string trDate8 = dateTimePicker1.Value.ToString("yyyy-MM-dd");
										string trRef8 = txtrefNo.Text;
										string secondUser8 = DtOnTotal.Rows[ir]["ac_id"].ToString();
										string dr8 = "0";
										string cr8 = DtOnTotal.Rows[ir]["amt2"].ToString();
										string narrationStr8 = "Purchase Entry No: " + txtTrNo.Text;
										string lClearStr8 = "Yes";
										string whichBill8 = string.Empty;
										string insert9 = "Insert INTO tb_Ledger(ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)  values(?,?,?,?,?,?,?,?,?,?,?,?)";
										cmd.CommandText = insert9;
										AddLedgerParameters(cmd, accountId8, crsrNo8, drCrEntryType8, trDate8, trRef8, secondUser8, dr8, cr8, narrationStr8, lClearStr8, whichBill8, manualNo8);
										int rowsAffected9 = cmd.ExecuteNonQuery();

										if (rowsAffected9 <= 0)
										{
											save_OnTaxable = true;
											return;
										}

									}

								}
							}

							// Net-amount charges are posted the same way, again tested through
							// column index 3.
							if (DtOnnet.Rows.Count > 0)
							{
								for (int ir = 0; ir < DtOnnet.Rows.Count; ir++)
								{
									if (DtOnnet.Rows[ir][3].ToString() == "+ Plus")
									{
										cmd.Parameters.Clear(); // Clear parameters after each query

										lSrno++;
										string manualNo9 = txtTrNo.Text;
										string accountId9 = "0";
										string crsrNo9 = lSrno.ToString();
										string drCrEntryType9 = "Purchase";
										string trDate9 = dateTimePicker1.Value.ToString("yyyy-MM-dd");
										string trRef9 = txtrefNo.Text;
										string secondUser9 = DtOnnet.Rows[ir]["ac_id"].ToString();
										string dr9 = DtOnnet.Rows[ir]["amt2"].ToString();
										string cr9 = "0";
										string narrationStr9 = "Purchase Entry No: " + txtTrNo.Text;
										string lClearStr9 = "Yes";
										string whichBill9 = string.Empty;
										string insert10 = "Insert INTO tb_Ledger(ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)  values(?,?,?,?,?,?,?,?,?,?,?,?)";
										cmd.CommandText = insert10;
										AddLedgerParameters(cmd, accountId9, crsrNo9, drCrEntryType9, trDate9, trRef9, secondUser9, dr9, cr9, narrationStr9, lClearStr9, whichBill9, manualNo9);
										int rowsAffected10 = cmd.ExecuteNonQuery();

										if (rowsAffected10 <= 0)
										{
											save_OnTaxable = true;
											return;
										}



									}
									else
									{
										cmd.Parameters.Clear(); // Clear parameters after each query

										lSrno++;
										string manualNo10 = txtTrNo.Text;
										// This branch passes an empty string instead of "0" as the
										// first value, so ManualNo is empty for these rows.
										string accountId10 = string.Empty;
										string crsrNo10 = lSrno.ToString();
										string drCrEntryType10 = "Purchase";
										string trDate10 = dateTimePicker1.Value.ToString("yyyy-MM-dd");
										string trRef10 = txtrefNo.Text;
										string secondUser10 = DtOnnet.Rows[ir]["ac_id"].ToString();
										string dr10 = "0";
										string cr10 = DtOnnet.Rows[ir]["amt2"].ToString();
										string narrationStr10 = "Purchase Entry No: " + txtTrNo.Text;
										string lClearStr10 = "Yes";
										string whichBill10 = string.Empty;
										string insert11 = "Insert INTO tb_Ledger(ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)  values(?,?,?,?,?,?,?,?,?,?,?,?)";
										cmd.CommandText = insert11;
										AddLedgerParameters(cmd, accountId10, crsrNo10, drCrEntryType10, trDate10, trRef10, secondUser10, dr10, cr10, narrationStr10, lClearStr10, whichBill10, manualNo10);
										int rowsAffected11 = cmd.ExecuteNonQuery();

										if (rowsAffected11 <= 0)
										{
											save_OnTaxable = true;
											return;
										}

									}

								}
							}

							// Taxable-based charges are posted the same way: a debit for "+ Plus",
							// a credit otherwise.
							if (DtonTaxable.Rows.Count > 0)
							{
								for (int ir = 0; ir < DtonTaxable.Rows.Count; ir++)
								{
									if (DtonTaxable.Rows[ir][3].ToString() == "+ Plus")
									{
										cmd.Parameters.Clear(); // Clear parameters after each query

										lSrno++;
										string manualNo11 = txtTrNo.Text;
										string accountId11 = "0";
										string crsrNo11 = lSrno.ToString();
										string drCrEntryType11 = "Purchase";
										string trDate11 = dateTimePicker1.Value.ToString("yyyy-MM-dd");
										string trRef11 = txtrefNo.Text;
										string secondUser11 = DtonTaxable.Rows[ir]["ac_id"].ToString();
										string dr11 = DtonTaxable.Rows[ir]["amt2"].ToString();
										string cr11 = "0";
										string narrationStr11 = "Purchase Entry No: " + txtTrNo.Text;
										string lClearStr11 = "Yes";
										string whichBill11 = string.Empty;
										string insert12 = "Insert INTO tb_Ledger(ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)  values(?,?,?,?,?,?,?,?,?,?,?,?)";
										cmd.CommandText = insert12;
										AddLedgerParameters(cmd, accountId11, crsrNo11, drCrEntryType11, trDate11, trRef11, secondUser11, dr11, cr11, narrationStr11, lClearStr11, whichBill11, manualNo11);
										int rowsAffected12 = cmd.ExecuteNonQuery();

										if (rowsAffected12 <= 0)
										{
											save_OnTaxable = true;
											return;
										}

									}
									else
									{
										cmd.Parameters.Clear(); // Clear parameters after each query

										lSrno++;
										string manualNo12 = txtTrNo.Text;
										string accountId12 = "0";
										string crsrNo12 = lSrno.ToString();
										string drCrEntryType12 = "Purchase";
										string trDate12 = dateTimePicker1.Value.ToString("yyyy-MM-dd");
										string trRef12 = txtrefNo.Text;
										string secondUser12 = DtonTaxable.Rows[ir]["ac_id"].ToString();
										string dr12 = "0";
										string cr12 = DtonTaxable.Rows[ir]["amt2"].ToString();
										string narrationStr12 = "Purchase Entry No: " + txtTrNo.Text;
										string lClearStr12 = "Yes";
										string whichBill12 = string.Empty;
										string insert13 = "Insert INTO tb_Ledger(ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)  values(?,?,?,?,?,?,?,?,?,?,?,?)";
										cmd.CommandText = insert13;
										AddLedgerParameters(cmd, accountId12, crsrNo12, drCrEntryType12, trDate12, trRef12, secondUser12, dr12, cr12, narrationStr12, lClearStr12, whichBill12, manualNo12);
										int rowsAffected13 = cmd.ExecuteNonQuery();

										if (rowsAffected13 <= 0)
										{
											save_OnTaxable = true;
											return;
										}

									}

								}
							}

							// Each payment produces two ledger rows that share one SrNo. The first
							// credits the payment row's ac_id with amt. The second uses a column
							// list with CR before DR, so the same value order puts "0" in CR and
							// the amount in DR, and its AC_ID is the supplier from lblaccID.
							// Example: 500 paid from a cash account credits that account 500 and
							// debits the supplier 500.
							if (DtPayments.Rows.Count > 0)
							{
								for (int ir = 0; ir < DtPayments.Rows.Count; ir++)
								{
									cmd.Parameters.Clear(); // Clear parameters after each query

									lSrno++;
									string manualNo13 = txtTrNo.Text;
									string accountId13 = "0";
									string crsrNo13 = lSrno.ToString();
									string drCrEntryType13 = "Purchase";
									string trDate13 = dateTimePicker1.Value.ToString("yyyy-MM-dd");
									string trRef13 = txtrefNo.Text;
									string secondUser13 = DtPayments.Rows[ir]["ac_id"].ToString();
									string dr13 = "0";
									string cr13 = DtPayments.Rows[ir]["amt"].ToString();
									// The narration embeds dr13, which is "0", giving text such as
									// "From Cash Account: 0,Purchase Entry No: 12".
									string narrationStr13 = "From " + DtPayments.Rows[ir]["mode"].ToString() + " Account: " + dr13 + ",Purchase Entry No: " + txtTrNo.Text;
									string lClearStr13 = "Yes";
									string whichBill13 = string.Empty;
									string insert14 = "Insert INTO tb_Ledger(ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,DR,CR,Narration,IsClere,TrascType,trNo)  values(?,?,?,?,?,?,?,?,?,?,?,?)";
									cmd.CommandText = insert14;
									AddLedgerParameters(cmd, accountId13, crsrNo13, drCrEntryType13, trDate13, trRef13, secondUser13, dr13, cr13, narrationStr13, lClearStr13, whichBill13, manualNo13);
									int rowsAffected15 = cmd.ExecuteNonQuery();

									if (rowsAffected15 <= 0)
									{
										save_OnTaxable = true;
										return;
									}

									cmd.Parameters.Clear(); // Clear parameters after each query
									string insert15 = "Insert INTO tb_Ledger(ManualNo,SrNo,EntryType,EntryDate,RefNo,AC_ID,CR,DR,Narration,IsClere,TrascType,trNo)  values(?,?,?,?,?,?,?,?,?,?,?,?)";
									cmd.CommandText = insert15;
									AddLedgerParameters(cmd, accountId13, crsrNo13, drCrEntryType13, trDate13, trRef13, secondUser, dr13, cr13, narrationStr13, lClearStr13, whichBill13, manualNo13);
									int rowsAffected14 = cmd.ExecuteNonQuery();

									if (rowsAffected14 <= 0)
									{
										save_OnTaxable = true;
										return;
									}

								}
							}

							// Any raised flag rolls the transaction back and shows an error.
							// Otherwise Commit makes the deletes, stock changes and inserts
							// permanent together, and only then do the success dialogs appear.
							if (_saveStockSummary || save_instockDetail || save_inTransaction || save_trPerticulars || save_inTrTaxes || save_OnTotal || save_OnNet || save_OnTaxable || save_inPayments)
							{
								transaction.Rollback();
								frmMsgError msgBoxError = new frmMsgError("Sorry.. Something Went wrong, please try again");
								msgBoxError.ShowDialog();
							}
							else
							{
								// Commit the transaction if all operations succeed
								transaction.Commit();

								frmMsgOk msgBoxok = new frmMsgOk("All Stock Details Saved Successfully");
								msgBoxok.ShowDialog();

								// After a successful save, the user is asked whether to print
								// barcode stickers; the confirm form's temp field carries the
								// answer.
								frmConfirmMsg msgBoxConfirm = new frmConfirmMsg("Do you want to Print Barcode Sticker" + Environment.NewLine + "क्या आप बारकोड स्टिकर प्रिंट करना चाहेंगे ?");
								msgBoxConfirm.ShowDialog();

								if (msgBoxConfirm.temp)
								{
									// The label form receives the purchase number and "Purchase"
									// as its origin, and it opens modally, centred on its parent.
									fmStockLabel stockLabel = new fmStockLabel();
									stockLabel.FormBorderStyle = FormBorderStyle.FixedToolWindow;
									stockLabel.StartPosition = FormStartPosition.CenterParent;
									stockLabel.fromPage = "Purchase";
									stockLabel.trNo = txtTrNo.Text;
									stockLabel.ShowDialog();
								}


							}




						}

					}
					catch (Exception ex)
					{
						// Parse errors, database errors and any other exception land here. The
						// full exception text is shown, and the method ends without calling Commit
						// or Rollback itself.
						MessageBox.Show(ex.ToString());
					}
				}

			}


		}

		private static void AddLedgerParameters(OleDbCommand cmd, params string[] values)
		{
			for (int i = 0; i < values.Length; i++)
			{
				cmd.Parameters.AddWithValue("@p" + i, values[i]);
			}
		}



	}
}
