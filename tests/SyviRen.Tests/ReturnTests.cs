/*
 * Tests for the sale-return and purchase-return screens, plus their quantity dialogs and the
 * message sender, driven without a user. Each database test starts from TestApp.Fresh, seeds a
 * sale or a purchase with SQL, and works the screens by calling their event handlers by name
 * through TestApp.Call. Every dialog the screens open is handled inside TestApp.Dialogs, and the
 * texts it collects are checked. The tests then read the saved rows back with SQL to check
 * transactions, lines, stock and ledger. Several tests save a return first and then reopen it, so
 * those helpers must run in the order shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace SyviRen.Tests
{
    public class ReturnTests
    {
        /// <summary>
        /// Searches the whole control tree under parent, nested children included, and returns the
        /// first match; a missing name throws on the [0] index rather than returning null.
        /// </summary>
        static T C<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Returns the first column of the first row as text, which suits COUNT and single-value
        /// queries; a query with no rows throws instead of yielding a value.
        /// </summary>
        static string Value(string sql)
        {
            return TestApp.Sql(sql).Rows[0][0].ToString();
        }

        /// <summary>A customer, a sale (Tr_id 1) of 2 shirts at 900 with 12% GST inside, and its stock.</summary>
        static void SeedSale()
        {
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, Account_Name, Under, Mobile) VALUES (50, 'Ravi', 'Sundry Debtors', '9876543210')");
            // The sale gets Tr_id 1, the bill number later typed into the return screen;
            // Total_Amount 1800 is 2 pieces at a sell rate of 900.
            TestApp.Exec("INSERT INTO tb_transactions (Tr_no, Tr_id, Ref_id, Ac_id, Acc_Name, Total_Amount, Gross_Amount, trType, trMode, trDate) VALUES (1, 1, 'S1', 50, 'Ravi', 1800, 1800, 'Sale', 'Cash', #12/01/2026#)");
            // The line's amounts work out as follows: mrp 1000 less 10% gives 900 a piece, and 2
            // pieces come to 1800 with GST included; the taxable part is 1800 / 1.12 = 1607.14,
            // and the GST is 1800 - 1607.14 = 192.86. stock_id 5 and sub_stock_id 1 tie the line
            // to the stock row below.
            TestApp.Exec("INSERT INTO tb_transactionGrid (srNo, trNo, trType, itemNo, Item_ID, Item_description, Colors, mrp, qty, dis_per, dis_amt, taxable, sell_rate, gst_per, gst_amt, gst_type, total, st_no, stock_id, sub_stock_id, hsn, commissionPer, commission, AdjustedRate, AdjustedCommission) " +
                "VALUES (1, 1, 'Sale', 1, 7, 'Shirt-Men-Brandx-Slim-D1-XL', 'Blue', 1000, 2, 10, 200, 1607.14, 900, 12, 192.86, 'GST', 1800, '', 5, 1, '6205', 0, 0, 0, 0)");
            // The return tests measure stock by InstockID, starting at 3 here: one piece returned
            // raises it to 4, and two raise it to 5.
            TestApp.Exec("INSERT INTO tb_Stocks (stock_id, sub_stock_id, item_id, quantity, sellOut, InstockID) VALUES (5, 1, 7, 5, 2, 3)");
        }

        /// <summary>
        /// Ticks the select cell on every listed row before pressing the confirm button, so the
        /// whole bill is taken over into the calling screen.
        /// </summary>
        static void TickAll(Form d, string grid, string button)
        {
            foreach (DataGridViewRow r in C<DataGridView>(d, grid).Rows)
            {
                r.Cells["select"].Value = true;
            }
            C<Button>(d, button).PerformClick();
        }

        static void PickFirst(Form d)
        {
            DataGridView g = C<DataGridView>(d, "dataGridView1");
            // Clearing the selection first leaves only row 0 selected when the double-click
            // handler reads the picked row.
            g.ClearSelection();
            g.Rows[0].Selected = true;
            TestApp.Call(d, "dataGridView1_DoubleClick");
        }

        static void ChangeSaleQty(frmSaleReturn f, string qty)
        {
            DataGridView g = C<DataGridView>(f, "searchGrid");
            // The Return key on searchGrid acts on the current cell, so row 0 is made current
            // before the key is sent.
            g.CurrentCell = g.Rows[0].Cells["col1"];
            TestApp.Dialogs(() => TestApp.Call(f, "searchGrid_KeyDown", g, new KeyEventArgs(Keys.Return)), d =>
            {
                C<TextBox>(d, "txtQty").Text = qty;
                C<Button>(d, "btnOk").PerformClick();
            });
        }

        static frmSaleReturn OpenSaleReturn()
        {
            frmSaleReturn f = new frmSaleReturn();
            // Showing the form goes through Dialogs because its load may open dialogs that would
            // otherwise block the test.
            TestApp.Dialogs(() => f.Show());
            return f;
        }

        /// <summary>Bill 1 typed, its line picked, 1 of the 2 pieces returned, saved.</summary>
        static void SaveSaleReturn()
        {
            frmSaleReturn f = OpenSaleReturn();
            C<TextBox>(f, "textBox1").Text = "1";
            // Enter on the bill number opens the bill's item list (dgvMain); ticking all rows and
            // pressing button7 brings the single sale line into searchGrid.
            TestApp.Dialogs(() => TestApp.Call(f, "textBox1_KeyDown", null, new KeyEventArgs(Keys.Return)), d => TickAll(d, "dgvMain", "button7"));
            ChangeSaleQty(f, "1");
            // Saving must report success among the collected dialog texts, or the database checks
            // below would be testing nothing.
            Assert.Contains(TestApp.Dialogs(() => TestApp.Call(f, "button1_Click")), t => t.Contains("Sale Return Recorded Successfully"));
            f.Close();
        }

        static frmSaleReturn ReopenSaleReturn()
        {
            frmSaleReturn f = OpenSaleReturn();
            // Ctrl+F opens the list of saved returns, and PickFirst loads the one return created
            // by SaveSaleReturn.
            TestApp.Dialogs(() => TestApp.Call(f, "frmSaleReturn_KeyDown", null, new KeyEventArgs(Keys.Control | Keys.F)), PickFirst);
            return f;
        }

        [Fact]
        public void SaleReturnOfPickedLineSavesCreditAndStock()
        {
            TestApp.Fresh();
            SeedSale();
            SaveSaleReturn();

            // The return takes Tr_id 2, the next number after the seeded sale, while Ref_id holds
            // the sale's Tr_id "1" rather than its 'S1' reference.
            DataRow tr = TestApp.Sql("SELECT * FROM tb_transactions WHERE trType = 'Sale Return'").Rows[0];
            Assert.Equal("2", tr["Tr_id"].ToString());
            Assert.Equal("1", tr["Ref_id"].ToString());
            Assert.Equal("50", tr["Ac_id"].ToString());
            Assert.Equal(900.0, Convert.ToDouble(tr["Total_Amount"]));
            DataRow line = TestApp.Sql("SELECT * FROM tb_trPerticular WHERE tr_no = 2").Rows[0];
            Assert.Equal(1.0, Convert.ToDouble(line["quantity"]));
            // One of the two pieces is 900 with GST included, so its taxable part is 900 / 1.12 =
            // 803.57.
            Assert.Equal(803.57, Convert.ToDouble(line["taxable"]));
            Assert.Equal("1", Value("SELECT COUNT(*) FROM tb_transactionGrid WHERE trNo = 2 AND trType = 'Sale Return'"));
            Assert.Equal("1", Value("SELECT inWard FROM tb_stock_summary WHERE trNO = 2 AND trType = 'Sale Return'"));
            // Stock starts at InstockID 3; the returned piece raises it to 4.
            Assert.Equal("4", Value("SELECT InstockID FROM tb_Stocks WHERE stock_id = 5 AND sub_stock_id = 1"));
            // The customer is credited with the full 900 of the returned piece.
            Assert.Equal(900.0, Convert.ToDouble(Value("SELECT CR FROM tb_Ledger WHERE trNo = 2 AND AC_ID = 50 AND TrascType = 'Sale Return'")));
            Assert.Equal("Exchange", Value("SELECT usedMode FROM tb_SaleReturnTransaction WHERE trno = 2"));
        }

        [Fact]
        public void SaleReturnReopenedChangedThenDeleted()
        {
            TestApp.Fresh();
            SeedSale();
            SaveSaleReturn();
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, Account_Name, Under) VALUES (70, 'HDFC', 'Bank Accounts')");

            frmSaleReturn f = ReopenSaleReturn();
            // The label shows 2, the Tr_id of the saved return, which proves the existing return
            // was loaded rather than a new one started.
            Assert.Equal("2", C<Label>(f, "lbltrNO").Text);
            ChangeSaleQty(f, "2");
            // The rest of the credit is refunded from the bank, which is credited as cash would be.
            C<ComboBox>(f, "CmbPayMode").SelectedValue = "70";
            Assert.Contains(TestApp.Dialogs(() => TestApp.Call(f, "button1_Click")), t => t.Contains("Sale Return Recorded Successfully"));
            f.Close();
            // Saving again updates the same return's line to 2 pieces rather than adding a second
            // line.
            Assert.Equal(2.0, Convert.ToDouble(Value("SELECT quantity FROM tb_trPerticular WHERE tr_no = 2")));
            Assert.Equal(new[] { 0.0, 900.0 }, TestApp.Sql("SELECT DR, CR FROM tb_Ledger WHERE trNo = 2 AND AC_ID = 70").Rows[0].ItemArray.Select(Convert.ToDouble));
            // Stock rises from 4 to 5 for the second piece, so the update adds only the
            // difference.
            Assert.Equal("5", Value("SELECT InstockID FROM tb_Stocks WHERE stock_id = 5 AND sub_stock_id = 1"));

            f = ReopenSaleReturn();
            // Deleting the reopened return must remove its transaction and ledger rows and give
            // back the stock it added, taking InstockID from 5 back to the seeded 3.
            TestApp.Dialogs(() => TestApp.Call(f, "button2_Click"));
            f.Close();
            Assert.Equal("0", Value("SELECT COUNT(*) FROM tb_transactions WHERE trType = 'Sale Return'"));
            Assert.Equal("0", Value("SELECT COUNT(*) FROM tb_Ledger WHERE trNo = 2"));
            Assert.Equal("3", Value("SELECT InstockID FROM tb_Stocks WHERE stock_id = 5 AND sub_stock_id = 1"));
        }

        [Fact]
        public void SaleReturnPickedAgainThroughItsBillIsUpdatedNotSavedTwice()
        {
            TestApp.Fresh();
            SeedSale();
            SaveSaleReturn();

            frmSaleReturn f = OpenSaleReturn();
            // button6 goes through the sale bill: the transaction picker selects the first row,
            // the item list is cancelled, and any other dialog is answered.
            TestApp.Dialogs(() => TestApp.Call(f, "button6_Click"), d =>
            {
                if (d is frmViewTr)
                {
                    PickFirst(d);
                }
                else if (d is frmShowSaleItems)
                {
                    d.DialogResult = DialogResult.Cancel;
                }
                else
                {
                    TestApp.Answer(d);
                }
            });
            // Picking the already-returned bill loads the existing return number 2 instead of
            // starting a new return.
            Assert.Equal("2", C<Label>(f, "lbltrNO").Text);
            Assert.Contains(TestApp.Dialogs(() => TestApp.Call(f, "button1_Click")), t => t.Contains("Sale Return Recorded Successfully"));
            f.Close();
            // Exactly one return row remains after the second save, so the save updated the row
            // instead of inserting a duplicate.
            Assert.Equal("1", Value("SELECT COUNT(*) FROM tb_transactions WHERE trType = 'Sale Return'"));
        }

        [Fact]
        public void SaleReturnCreditNotePrintsAndShowsItsUsage()
        {
            TestApp.Fresh();
            SeedSale();
            SaveSaleReturn();
            frmSaleReturn f = ReopenSaleReturn();

            int pages = 0;
            // SellPrintCategory is static and shared with other tests, so it is saved here and
            // restored in the finally block even if printing throws.
            string category = CommanFunctions.SellPrintCategory;
            CommanFunctions.SellPrintCategory = "Thermal";
            try
            {
                TestApp.Dialogs(() => TestApp.Call(f, "btnPrint_Click"), d =>
                {
                    PrintDocument doc = ((PrintPreviewDialog)d).Document;
                    // PreviewPrintController renders the pages in memory without a printer, so the
                    // page count can be read after Print returns.
                    PreviewPrintController preview = new PreviewPrintController();
                    doc.PrintController = preview;
                    doc.Print();
                    pages = preview.GetPreviewPageInfo().Length;
                    TestApp.Answer(d);
                });
            }
            finally
            {
                CommanFunctions.SellPrintCategory = category;
            }
            Assert.Equal(1, pages);

            // button4 opens the usage panel, which lists the one return saved for this credit
            // note.
            TestApp.Call(f, "button4_Click");
            Assert.True(C<Panel>(f, "pnlUsage").Visible);
            Assert.Equal(1, C<DataGridView>(f, "dataGridView1").Rows.Count);
            f.Close();
        }

        [Fact]
        public void ChangeQtyRefusesMoreThanSoldAndWorksOutAmounts()
        {
            TestApp.Fresh();
            SeedSale();
            frmSaleReturn f = OpenSaleReturn();
            C<TextBox>(f, "textBox1").Text = "1";
            TestApp.Dialogs(() => TestApp.Call(f, "textBox1_KeyDown", null, new KeyEventArgs(Keys.Return)), d => TickAll(d, "dgvMain", "button7"));

            DataGridViewRow row = C<DataGridView>(f, "searchGrid").Rows[0];
            // The dialog is built by hand with isSaleReturn and the sale's trID so that it checks
            // the typed quantity against the 2 pieces sold.
            frmChangeQty dialog = new frmChangeQty { isSaleReturn = true, trID = "1", selectedDr = row };
            dialog.Show();
            C<TextBox>(dialog, "txtQty").Text = "3";
            // Asking for 3 of 2 sold is refused with a message, and the dialog result stays not
            // OK, so the row is left unchanged.
            Assert.Contains(TestApp.Dialogs(() => TestApp.Call(dialog, "btnOk_Click")), t => t.Contains("not more than the sold quantity (2)"));
            Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
            dialog.Close();

            // Through the screen's own path, a quantity of 1 is accepted and the row's amounts are
            // worked out again from it.
            ChangeSaleQty(f, "1");
            Assert.Equal("1", row.Cells["Qty"].Value.ToString());
            // For 1 piece at 900 with GST included: taxable is 900 / 1.12 = 803.57, GST is 900 -
            // 803.57 = 96.43, and the discount is 10% of the 1000 mrp, which is 100.00.
            Assert.Equal("96.43", row.Cells["gst_amt"].Value.ToString());
            Assert.Equal(900.0, Convert.ToDouble(row.Cells["total"].Value));
            Assert.Equal(803.57, Convert.ToDouble(row.Cells["taxable"].Value));
            Assert.Equal("100.00", row.Cells["dis_amt"].Value.ToString());
            f.Close();
        }

        [Fact]
        public void SaleBillThatDoesNotExistListsNothingAndWritesNothing()
        {
            TestApp.Fresh();
            SeedSale();
            frmSaleReturn f = OpenSaleReturn();
            C<TextBox>(f, "textBox1").Text = "99";
            // The value starts at -1 so that a list dialog that never opens cannot pass for an
            // empty list.
            int listed = -1;
            TestApp.Dialogs(() => TestApp.Call(f, "textBox1_KeyDown", null, new KeyEventArgs(Keys.Return)), d =>
            {
                listed = C<DataGridView>(d, "dgvMain").Rows.Count;
                d.DialogResult = DialogResult.Cancel;
            });
            // Bill 99 matches no sale, so the list is empty, nothing reaches searchGrid, and no
            // return row is written.
            Assert.Equal(0, listed);
            Assert.Equal(0, C<DataGridView>(f, "searchGrid").Rows.Count);
            f.Close();
            Assert.Equal("0", Value("SELECT COUNT(*) FROM tb_transactions WHERE trType = 'Sale Return'"));
        }

        /// <summary>A supplier, a purchase (Tr_id 1) of 4 shirts in two sizes at 500 + 12% GST, their stock and the supplier's credit.</summary>
        static void SeedPurchase()
        {
            TestApp.Exec("INSERT INTO tb_AcMaster (Ac_ID, Account_Name, Under, Mobile, ST_Reg_No) VALUES (60, 'Textile Co', 'Sundry Creditors', '9812345678', '08ABCDE1234F1Z5')");
            TestApp.Exec("INSERT INTO tb_transactions (Tr_no, Tr_id, Ref_id, Ac_id, Acc_Name, Gross_Amount, trType, trDate) VALUES (1, 1, 'P1', 60, 'Textile Co', 4480, 'Purchase', #12/01/2026#)");
            TestApp.Exec("INSERT INTO tb_items (item_id, item_name, cat_name) VALUES (7, 'Shirt', 'Men')");
            foreach (int sub in new[] { 1, 2 })
            {
                // Both sizes share stock_id 5 and are told apart by sub_stock_id: 1 is size XL and
                // 2 is size L. Each has 4 pieces at a rate of 500, so it is taxable 2000 with 240
                // GST.
                TestApp.Exec("INSERT INTO tb_stock_summary (sr_no, stock_id, sub_stock_id, item_id, item_description, pur_rate, inWard, outWard, mrp, sell_price, gst_per, gst_amt, trNO, trType, trDate, refNo, pur_dis, pur_dis_amt, pur_taxable) " +
                    "VALUES (" + sub + ", 5, " + sub + ", 7, 'Shirt-Men-Brandx-Slim-D1-" + (sub == 1 ? "XL" : "L") + "', 500, 4, 0, 1000, 900, 12, 240, 1, 'Purchase', #12/01/2026#, 'P1', 0, 0, 2000)");
                TestApp.Exec("INSERT INTO tb_Stocks (stock_id, sub_stock_id, item_id, quantity, sellOut, InstockID) VALUES (5, " + sub + ", 7, 4, 0, 4)");
            }
            // The supplier is credited 4480, which is 2 × (2000 + 240), matching the purchase's
            // Gross_Amount.
            TestApp.Exec("INSERT INTO tb_Ledger (SrNo, EntryType, EntryDate, AC_ID, DR, CR, TrascType, trNo) VALUES (1, 'Purchase', #12/01/2026#, 60, 0, 4480, 'Purchase', 1)");
        }

        /// <summary>
        /// Size XL through the bill picker, size L through the item search, a typed duplicate,
        /// 2 pieces of XL to return, L removed, 100 paid in cash, saved.
        /// </summary>
        static System.Collections.Generic.List<string> SavePurchaseReturn()
        {
            frmPurchaseReturn f = new frmPurchaseReturn();
            TestApp.Dialogs(() => f.Show());
            // button2 picks the purchase bill in the transaction picker, and the item dialog that
            // follows ticks only row 0, size XL.
            TestApp.Dialogs(() => TestApp.Call(f, "button2_Click"), d =>
            {
                if (d is frmViewTr)
                {
                    PickFirst(d);
                }
                else
                {
                    C<DataGridView>(d, "dgvMain").Rows[0].Cells["select"].Value = true;
                    C<Button>(d, "btnOk").PerformClick();
                }
            });
            // button1 opens the item search, and Enter on its list fills dgvStock with that item's
            // stock rows.
            TestApp.Dialogs(() => TestApp.Call(f, "button1_Click"), d => TestApp.Call(d, "dgvItems_KeyDown", null, new KeyEventArgs(Keys.Return)));
            DataGridView stock = C<DataGridView>(f, "dgvStock");
            // Makes current the dgvStock row whose second cell is sub-stock "2", size L, before
            // Enter adds it.
            stock.CurrentCell = stock.Rows.Cast<DataGridViewRow>().First(r => r.Cells[1].Value.ToString() == "2").Cells[3];
            TestApp.Call(f, "dgvStock_KeyDown", null, new KeyEventArgs(Keys.Return));
            // Typing 5/1 (stock_id/sub_stock_id) names size XL again; the screen refuses it as
            // already listed, and that text is kept for the calling test.
            C<TextBox>(f, "textBox1").Text = "5/1";
            System.Collections.Generic.List<string> texts = TestApp.Dialogs(() => TestApp.Call(f, "textBox1_KeyDown", null, new KeyEventArgs(Keys.Return)));

            DataGridView grid = C<DataGridView>(f, "searchGrid");
            // Two rows, XL and L, show that the typed duplicate was not added.
            Assert.Equal(2, grid.Rows.Count);
            // Enter on row 0 opens the return-quantity dialog for XL, where 2 pieces are entered.
            grid.CurrentCell = grid.Rows[0].Cells["Column3"];
            grid.Rows[0].Selected = true;
            TestApp.Dialogs(() => TestApp.Call(f, "searchGrid_KeyDown", null, new KeyEventArgs(Keys.Return)), d =>
            {
                C<TextBox>(d, "txtQty").Text = "2";
                C<Button>(d, "btnOk").PerformClick();
            });
            // Clicking Column14 on row 1 removes the L row, so only XL is returned.
            TestApp.Dialogs(() => TestApp.Call(f, "searchGrid_CellClick", null, new DataGridViewCellEventArgs(grid.Columns["Column14"].Index, 1)));
            // Two XL pieces at 500 make 1000, and 12% GST brings this to 1120.
            Assert.Equal("1120", C<TextBox>(f, "txtNetAmts").Text);

            // Payment account 3 receives the 100 paid; the calling test checks that the ledger
            // debits it to the same account.
            C<ComboBox>(f, "cbPaymentMode").SelectedValue = 3;
            C<TextBox>(f, "txtPayAmt").Text = "100";
            TestApp.Call(f, "btPayAdd_Click");
            // Save texts are appended to the duplicate warning, so the caller can check both.
            texts.AddRange(TestApp.Dialogs(() => TestApp.Call(f, "button8_Click")));
            f.Close();
            return texts;
        }

        [Fact]
        public void PurchaseReturnOfPickedLinesSavesDebitNoteStockAndPayment()
        {
            TestApp.Fresh();
            SeedPurchase();
            System.Collections.Generic.List<string> texts = SavePurchaseReturn();

            // These are the duplicate warning from the typed 5/1 and the success text of the save.
            Assert.Contains("Item already added to List", texts);
            Assert.Contains("Operation Successfull", texts);
            DataRow tr = TestApp.Sql("SELECT * FROM tb_transactions WHERE trType = 'Purchase Return'").Rows[0];
            Assert.Equal("60", tr["Ac_id"].ToString());
            Assert.Equal(1120.0, Convert.ToDouble(tr["Gross_Amount"]));
            Assert.Equal("1", Value("SELECT COUNT(*) FROM tb_trPerticular WHERE tr_no = 2"));
            // The stock summary records the return at purchase cost without GST: 2 × 500 = 1000.
            Assert.Equal(1000.0, Convert.ToDouble(Value("SELECT pur_total FROM tb_stock_summary WHERE trType = 'Purchase Return'")));
            // XL falls from 4 to 2, while L keeps 4 because its row was removed before saving.
            Assert.Equal("2", Value("SELECT InstockID FROM tb_Stocks WHERE stock_id = 5 AND sub_stock_id = 1"));
            Assert.Equal("4", Value("SELECT InstockID FROM tb_Stocks WHERE stock_id = 5 AND sub_stock_id = 2"));
            Assert.Equal(1120.0, Convert.ToDouble(Value("SELECT DR FROM tb_Ledger WHERE trNo = 2 AND AC_ID = 60 AND DR > 0")));
            // The supplier is debited the full 1120, and payment account 3 is debited the 100
            // paid.
            Assert.Equal(100.0, Convert.ToDouble(Value("SELECT DR FROM tb_Ledger WHERE trNo = 2 AND AC_ID = 3")));
        }

        [Fact]
        public void PurchaseReturnReopenedPrintsThenDeletes()
        {
            TestApp.Fresh();
            SeedPurchase();
            SavePurchaseReturn();
            // A small bitmap is written so that the company's logo and QR paths point at a real
            // image when the note is printed.
            string image = Path.Combine(Directory.GetCurrentDirectory(), "logo.png");
            using (Bitmap b = new Bitmap(20, 20))
            {
                b.Save(image);
            }
            // The path is put into the SQL text as it stands, so it must not contain a quote.
            TestApp.Exec("UPDATE tb_companyinfo SET logo = '" + image + "', qr = '" + image + "'");

            frmPurchaseReturn f = new frmPurchaseReturn();
            TestApp.Dialogs(() => f.Show());
            TestApp.Dialogs(() => TestApp.Call(f, "button7_Click"), PickFirst);
            Assert.Equal("Textile Co", C<Label>(f, "lblpartyName").Text);
            // Only the whole part is compared, since the paid amount may be shown with decimals.
            Assert.Equal("100", C<TextBox>(f, "txtPaidAmt").Text.Split('.')[0]);

            int pages = 0;
            TestApp.Dialogs(() => TestApp.Call(f, "button9_Click"), d =>
            {
                PrintDocument doc = ((PrintPreviewDialog)d).Document;
                PreviewPrintController preview = new PreviewPrintController();
                doc.PrintController = preview;
                doc.Print();
                pages = preview.GetPreviewPageInfo().Length;
                TestApp.Answer(d);
            });
            Assert.Equal(1, pages);

            Assert.Contains("Purchase Return Record Deleted succefully", TestApp.Dialogs(() => TestApp.Call(f, "button10_Click")));
            f.Close();
            Assert.Equal("0", Value("SELECT COUNT(*) FROM tb_transactions WHERE trType = 'Purchase Return'"));
            // Deleting the return gives the 2 XL pieces back, taking InstockID from 2 to 4.
            Assert.Equal("4", Value("SELECT InstockID FROM tb_Stocks WHERE stock_id = 5 AND sub_stock_id = 1"));
        }

        [Fact]
        public void PurchaseReturnWithUnknownStockOrNoLinesWritesNothing()
        {
            TestApp.Fresh();
            SeedPurchase();
            frmPurchaseReturn f = new frmPurchaseReturn();
            TestApp.Dialogs(() => f.Show());
            // Stock 9/9 has no purchase entry, so the screen refuses it and no party gets chosen.
            C<TextBox>(f, "textBox1").Text = "9/9";
            Assert.Contains("Sorry, this item cannot be selected as no purchase entry exists", TestApp.Dialogs(() => TestApp.Call(f, "textBox1_KeyDown", null, new KeyEventArgs(Keys.Return))));
            // Saving with no party chosen is refused, and no Purchase Return row is written.
            Assert.Contains("No party selected for purchase Return...", TestApp.Dialogs(() => TestApp.Call(f, "button8_Click")));
            f.Close();
            Assert.Equal("0", Value("SELECT COUNT(*) FROM tb_transactions WHERE trType = 'Purchase Return'"));
        }

        [Fact]
        public void ReturnQtyRefusesMoreThanAvailableAndWorksOutAmounts()
        {
            // Runs with no database: the labels stand in for the line's available quantity 4, rate
            // 500, discount 10% and GST 12%.
            frmReturnQty d = new frmReturnQty();
            d.lblQty.Text = "4";
            d.lblrate.Text = "500";
            d.lblDiscount.Text = "10";
            d.lblgst.Text = "12";
            // A quantity of 5 is more than the 4 available, so it is refused and the dialog result
            // stays not OK.
            d.txtQty.Text = "5";
            Assert.Contains(TestApp.Dialogs(() => TestApp.Call(d, "btnOk_Click")), t => t.Contains("not more than the available quantity (4)"));
            Assert.NotEqual(DialogResult.OK, d.DialogResult);

            d.txtQty.Text = "3";
            TestApp.Call(d, "btnOk_Click");
            Assert.Equal(DialogResult.OK, d.DialogResult);
            // Three pieces at 500 come to 1500; 10% off is 150, leaving 1350 taxable; 12% GST on
            // that is 162, and the net is 1350 + 162 = 1512.
            Assert.Equal(150m, d.DISCOUNTAMT);
            Assert.Equal(1350m, d.TAXABLEAMT);
            Assert.Equal(162m, d.GSTAMT);
            Assert.Equal(1512m, d.NETAMT);
        }

        [Fact]
        public void MessageSenderSendsTheUrlAndShowsTheReply()
        {
            HttpListener server = new HttpListener();
            // A local listener on a port from 20000 to 39999 stands in for the messaging service,
            // so no outside network is used.
            int port = new Random().Next(20000, 40000);
            server.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.Start();
            string asked = null;
            // Serves one request on a worker thread: it records the query string and answers with
            // a small JSON body, which HTTP sends with status 200.
            Task.Run(() =>
            {
                HttpListenerContext c = server.GetContext();
                asked = c.Request.Url.Query;
                byte[] body = System.Text.Encoding.UTF8.GetBytes("{\"status\":\"sent\"}");
                c.Response.OutputStream.Write(body, 0, body.Length);
                c.Response.Close();
            });
            // The form sends to urlstring when shown and writes the status and body it gets back
            // into txtReply.
            frmMessageSender f = new frmMessageSender { urlstring = "http://127.0.0.1:" + port + "/send?number=919876543210&message=Hi" };
            f.Show();
            TextBox reply = C<TextBox>(f, "txtReply");
            // The UI thread is pumped, for at most 20 seconds, until the reply arrives; the
            // asserts after it report a timeout as a failure.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!reply.Text.Contains("sent") && DateTime.Now < end)
            {
                Application.DoEvents();
            }
            server.Stop();
            f.Close();
            Assert.Equal("?number=919876543210&message=Hi", asked);
            Assert.Contains("200", reply.Text);
            Assert.Contains("{\"status\":\"sent\"}", reply.Text);
        }
    
        [Fact]
        public void SaleReturnUpdateSendsItsMessageThroughTheMessagingServer()
        {
            // Fresh returns the test folder, under whose Data folder the messaging server writes
            // messages.log.
            string folder = TestApp.Fresh();
            SeedSale();
            SaveSaleReturn();
            string log = Path.Combine(folder, "Data", "messages.log");
            // Template row 3 is switched on with a message and a token, so saving the return sends
            // through the messaging server instead of a live service.
            CommanFunctions.messagingServer = "1";
            TestApp.Exec("UPDATE tb_templates SET msg = 'Return noted', enabled = 'Yes', access_token = 'local-token' WHERE srno = 3");

            frmSaleReturn f = ReopenSaleReturn();
            ChangeSaleQty(f, "2");
            // The save sends asynchronously, so Pump waits until the log file appears before the
            // form is closed.
            TestApp.Dialogs(() => { TestApp.Call(f, "button1_Click"); Pump(() => File.Exists(log)); });
            f.Close();
            // The log line is the seeded mobile with 91 in front, a tab, then the template
            // message.
            Assert.Equal("919876543210\tReturn noted" + Environment.NewLine, File.ReadAllText(log));

            // A token the server does not accept makes the send fail, and the screen reports the
            // failure in a message box.
            TestApp.Exec("UPDATE tb_templates SET access_token = 'wrong' WHERE srno = 3");
            f = ReopenSaleReturn();
            bool answered = false;
            // Pumping stops as soon as a MessageBoxForm is seen; each dialog is still answered so
            // that none is left open.
            var shown = TestApp.Dialogs(() => { TestApp.Call(f, "button1_Click"); Pump(() => answered); }, d => { answered |= d.GetType().Name == "MessageBoxForm"; TestApp.Answer(d); });
            f.Close();
            Assert.Contains(shown, t => t.StartsWith("Failed: Unauthorized"));
        }

        /// <summary>Lets the screen's awaited send run on this (window) thread until done, for ten seconds at most.</summary>
        static void Pump(Func<bool> done)
        {
            // At most 1000 rounds of 10 ms each; on timeout it returns quietly and leaves the
            // failure to the caller's asserts.
            for (int i = 0; i < 1000 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
