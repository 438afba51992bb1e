-- Year database (CommanFunctions.access): one file per company and financial year.
-- The start runs this whole script once on a new file.
-- Types: INT = Access Long Integer (read back as Int32), INTEGER PRIMARY KEY AUTOINCREMENT =
-- AutoNumber, DOUBLE = amounts and quantities, DATETIME = Date/Time (kept as text
-- 'yyyy-MM-dd HH:mm:ss'), TEXT COLLATE NOCASE = Text/Memo (compared without
-- case, as in Access).
-- Column order matters where the code reads SELECT * by position:
--   tb_AcMaster: 0 Ac_ID, 1 sub_Acc_ID, 2 Account_Name, 9 Mobile
--   tb_field_settings: 2 label, 3 visible, 7 field serial

CREATE TABLE tb_AcMaster (
    Ac_ID                 INT,
    sub_Acc_ID            INT,
    Account_Name          TEXT COLLATE NOCASE,
    Under                 TEXT COLLATE NOCASE,
    Area                  TEXT COLLATE NOCASE,
    Opening_Balance       DOUBLE,
    CRDR                  TEXT COLLATE NOCASE,
    Detailed_Address      TEXT COLLATE NOCASE,
    Phone                 TEXT COLLATE NOCASE,
    Mobile                TEXT COLLATE NOCASE,
    ST_Reg_No             TEXT COLLATE NOCASE,
    Remark                TEXT COLLATE NOCASE,
    Contact_Person        TEXT COLLATE NOCASE,
    Supplier_type         TEXT COLLATE NOCASE,
    Place_of_supply       TEXT COLLATE NOCASE,
    Bank_Account_No       TEXT COLLATE NOCASE,
    Bank_Ac_Type          TEXT COLLATE NOCASE,
    ifsc_code             TEXT COLLATE NOCASE,
    Date_of_Birth         DATETIME,
    Date_of_Join          DATETIME,
    Monthly_Basic_Payment DOUBLE,
    Qualification         TEXT COLLATE NOCASE,
    Designation           TEXT COLLATE NOCASE,
    Department            TEXT COLLATE NOCASE,
    imgUrl                TEXT COLLATE NOCASE,
    Commission_Per        DOUBLE
);

CREATE TABLE tb_AreaMaster (
    id    INTEGER PRIMARY KEY AUTOINCREMENT,
    Area  TEXT COLLATE NOCASE
);

CREATE TABLE tb_SupplyPlaces (
    id     INTEGER PRIMARY KEY AUTOINCREMENT,
    place  TEXT COLLATE NOCASE
);

CREATE TABLE tb_department (
    id        INTEGER PRIMARY KEY AUTOINCREMENT,
    dep_Name  TEXT COLLATE NOCASE
);

-- Only page_id is named by the code. Rows are read by position: 2 the caption, 3 'True' or
-- 'False' (Convert.ToBoolean), 7 the field serial. 4 to 6 are not read.
CREATE TABLE tb_field_settings (
    id           INTEGER PRIMARY KEY AUTOINCREMENT,
    page_id      INT,
    field_label  TEXT COLLATE NOCASE,
    visible      TEXT COLLATE NOCASE,
    Res1         TEXT COLLATE NOCASE,
    Res2         TEXT COLLATE NOCASE,
    Res3         TEXT COLLATE NOCASE,
    field_srno   INT
);

CREATE TABLE tb_Ledger (
    EntryNo    INTEGER PRIMARY KEY AUTOINCREMENT,
    ManualNo   INT,
    SrNo       INT,
    EntryType  TEXT COLLATE NOCASE,
    EntryDate  DATETIME,
    RefNo      TEXT COLLATE NOCASE,
    AC_ID      INT,
    DR         DOUBLE,
    CR         DOUBLE,
    Narration  TEXT COLLATE NOCASE,
    IsClere    TEXT COLLATE NOCASE,
    TrascType  TEXT COLLATE NOCASE,
    trNo       INT
);

CREATE TABLE tb_transactions (
    Tr_no           INT,
    Tr_id           INT,
    Ref_id          TEXT COLLATE NOCASE,
    Ac_id           INT,
    Acc_Name        TEXT COLLATE NOCASE,
    contact         TEXT COLLATE NOCASE,
    address         TEXT COLLATE NOCASE,
    Total_Amount    DOUBLE,
    Net_Amount      DOUBLE,
    Taxable_Amount  DOUBLE,
    Charges         DOUBLE,
    cgst            DOUBLE,
    sgst            DOUBLE,
    igst            DOUBLE,
    totalGst        DOUBLE,
    Round_Off       DOUBLE,
    Gross_Amount    DOUBLE,
    paid            DOUBLE,
    Remaining       DOUBLE,
    trType          TEXT COLLATE NOCASE,
    trMode          TEXT COLLATE NOCASE,
    trDate          DATETIME,
    Note            TEXT COLLATE NOCASE,
    DCID            TEXT COLLATE NOCASE,
    dcstatus        TEXT COLLATE NOCASE,
    discount        DOUBLE,
    PurchaseRefNo   TEXT COLLATE NOCASE,
    Res3            DOUBLE,
    Res4            DOUBLE,
    cashPay         DOUBLE,
    onlinePay       DOUBLE,
    pointsUsed      DOUBLE
);

CREATE TABLE tb_trPerticular (
    tr_no             INT,
    ref_no            TEXT COLLATE NOCASE,
    item_id           INT,
    item_description  TEXT COLLATE NOCASE,
    stock_Id          INT,
    sub_stock_id      INT,
    hsn               TEXT COLLATE NOCASE,
    rate              DOUBLE,
    quantity          DOUBLE,
    total             DOUBLE,
    dis_per           DOUBLE,
    dis_amt           DOUBLE,
    taxable           DOUBLE,
    cgst_per          DOUBLE,
    cgst_amt          DOUBLE,
    sgst_per          DOUBLE,
    sgst_amt          DOUBLE,
    igst_per          DOUBLE,
    igst_amt          DOUBLE,
    totalGSt          DOUBLE
);

CREATE TABLE tb_trTaxes (
    tr_id        TEXT COLLATE NOCASE,
    ref_id       TEXT COLLATE NOCASE,
    ac_id        INT,
    charge_Name  TEXT COLLATE NOCASE,
    charge_on    TEXT COLLATE NOCASE,
    Tr_type      TEXT COLLATE NOCASE,
    per          DOUBLE,
    amt          DOUBLE,
    cgst_per     DOUBLE,
    cgst_amt     DOUBLE,
    sgst_per     DOUBLE,
    sgst_amt     DOUBLE,
    igst_per     DOUBLE,
    igst_amt     DOUBLE,
    totalGst     DOUBLE
);

CREATE TABLE tb_paymentMode (
    ac_id    INT,
    paymode  TEXT COLLATE NOCASE,
    amount   DOUBLE,
    tr_id    INT,
    ref_id   TEXT COLLATE NOCASE
);

CREATE TABLE tb_stock_summary (
    sr_no             INT,
    stock_id          INT,
    sub_stock_id      INT,
    item_id           INT,
    item_description  TEXT COLLATE NOCASE,
    sizeGroup         TEXT COLLATE NOCASE,
    size              TEXT COLLATE NOCASE,
    pur_rate          DOUBLE,
    inWard            DOUBLE,
    outWard           DOUBLE,
    Narration         TEXT COLLATE NOCASE,
    mrp               DOUBLE,
    dis_per           DOUBLE,
    dis_amt           DOUBLE,
    sell_price        DOUBLE,
    inStock           DOUBLE,
    gst_per           DOUBLE,
    gst_amt           DOUBLE,
    gst_type          TEXT COLLATE NOCASE,
    trNO              INT,
    trType            TEXT COLLATE NOCASE,
    trDate            DATETIME,
    refNo             TEXT COLLATE NOCASE,
    pur_total         DOUBLE,
    pur_dis           DOUBLE,
    pur_dis_amt       DOUBLE,
    pur_taxable       DOUBLE,
    pur_NetAmt        DOUBLE,
    Colors            TEXT COLLATE NOCASE,
    Godown_id         INT,
    Godown            TEXT COLLATE NOCASE
);

CREATE TABLE tb_Stocks (
    sr_no             INT,
    item_name         TEXT COLLATE NOCASE,
    item_description  TEXT COLLATE NOCASE,
    item_id           INT,
    item_code         TEXT COLLATE NOCASE,
    quantity          DOUBLE,
    sellOut           DOUBLE,
    trType            TEXT COLLATE NOCASE,
    entryType         TEXT COLLATE NOCASE,
    trDate            DATETIME,
    InstockID         DOUBLE,
    stock_id          INT,
    sub_stock_id      INT,
    refNo             TEXT COLLATE NOCASE,
    trID              INT
);

-- Bill lines. trNo holds tb_transactions.Tr_id.
CREATE TABLE tb_transactionGrid (
    srNo                INT,
    trNo                INT,
    trType              TEXT COLLATE NOCASE,
    itemNo              INT,
    Item_ID             INT,
    Item_description    TEXT COLLATE NOCASE,
    Colors              TEXT COLLATE NOCASE,
    mrp                 DOUBLE,
    qty                 DOUBLE,
    dis_per             DOUBLE,
    dis_amt             DOUBLE,
    taxable             DOUBLE,
    sell_rate           DOUBLE,
    gst_per             DOUBLE,
    gst_amt             DOUBLE,
    gst_type            TEXT COLLATE NOCASE,
    total               DOUBLE,
    st_no               TEXT COLLATE NOCASE,
    emp_code            INT,
    stock_id            INT,
    sub_stock_id        INT,
    hsn                 TEXT COLLATE NOCASE,
    commissionPer       DOUBLE,
    commission          DOUBLE,
    AdjustedRate        DOUBLE,
    AdjustedCommission  DOUBLE
);

CREATE TABLE tb_salesman_info (
    empID               INT,
    refID               TEXT COLLATE NOCASE,
    trNo                INT,
    itemID              INT,
    itemDescription     TEXT COLLATE NOCASE,
    GrossAmount         DOUBLE,
    trDate              DATETIME,
    commissionPercent   DOUBLE,
    commissionAmount    DOUBLE,
    adjustedAmt         DOUBLE,
    adjustedCommission  DOUBLE,
    trType              TEXT COLLATE NOCASE
);

CREATE TABLE tb_SaleReturnTransaction (
    trno          INT,
    refNo         TEXT COLLATE NOCASE,
    ReturnAmount  DOUBLE,
    usedAmount    DOUBLE,
    usedMode      TEXT COLLATE NOCASE,
    refRefno      TEXT COLLATE NOCASE,
    BillingDate   DATETIME,
    acID          INT
);

CREATE TABLE tb_Coupon (
    couponCode    TEXT COLLATE NOCASE,
    acID          INT,
    couponDate    DATETIME,
    expiryDate    DATETIME,
    ValidityDays  INT,
    couponAmount  DOUBLE,
    BillAmount    DOUBLE,
    PaidAmount    DOUBLE,
    Status        TEXT COLLATE NOCASE,
    ReedeemNo     TEXT COLLATE NOCASE
);

CREATE TABLE tb_Reward_Points (
    trNo        INT,
    usedPoints  DOUBLE
);

CREATE TABLE tb_reward_settings (
    srno         INTEGER PRIMARY KEY AUTOINCREMENT,
    category     TEXT COLLATE NOCASE,
    Percent      DOUBLE,
    slabAmout    DOUBLE,
    offerAmount  DOUBLE
);

CREATE TABLE tb_Reward_Limit (
    srno         INTEGER PRIMARY KEY AUTOINCREMENT,
    uptoPercent  DOUBLE,
    uptoAmount   DOUBLE
);

CREATE TABLE tb_checkboxSale (
    srno     INT PRIMARY KEY,
    checked  TEXT COLLATE NOCASE
);

CREATE TABLE tb_templates (
    srno          INT PRIMARY KEY,
    Server        TEXT COLLATE NOCASE,
    category      TEXT COLLATE NOCASE,
    msg           TEXT COLLATE NOCASE,
    instance_id   TEXT COLLATE NOCASE,
    access_token  TEXT COLLATE NOCASE,
    enabled       TEXT COLLATE NOCASE,
    api           TEXT COLLATE NOCASE
);

CREATE TABLE tb_Prints_Settings (
    srno       INT PRIMARY KEY,
    SetValues  TEXT COLLATE NOCASE
);

CREATE TABLE tb_items (
    item_id           INT,
    item_name         TEXT COLLATE NOCASE,
    cat_name          TEXT COLLATE NOCASE,
    item_description  TEXT COLLATE NOCASE
);

CREATE TABLE tb_item_names (
    _id        INTEGER PRIMARY KEY AUTOINCREMENT,
    item_name  TEXT COLLATE NOCASE
);

CREATE TABLE tb_brand (
    brand_id    INTEGER PRIMARY KEY AUTOINCREMENT,
    brand_name  TEXT COLLATE NOCASE
);

CREATE TABLE tb_category (
    ID     INTEGER PRIMARY KEY AUTOINCREMENT,
    _name  TEXT COLLATE NOCASE
);

CREATE TABLE tb_fit (
    id       INTEGER PRIMARY KEY AUTOINCREMENT,
    fitName  TEXT COLLATE NOCASE
);

CREATE TABLE tb_colors (
    colorName  TEXT COLLATE NOCASE
);

CREATE TABLE tb_hsn (
    id   INTEGER PRIMARY KEY AUTOINCREMENT,
    hsn  TEXT COLLATE NOCASE
);

CREATE TABLE tb_designNo (
    id        INTEGER PRIMARY KEY AUTOINCREMENT,
    designNo  TEXT COLLATE NOCASE
);

-- Also read from this file with no WHERE (purchase and purchase-return prints take the first row).
CREATE TABLE tb_companyinfo (
    srno           INT PRIMARY KEY,
    CmpCode        TEXT COLLATE NOCASE,
    comapanyName   TEXT COLLATE NOCASE,
    mobile1        TEXT COLLATE NOCASE,
    mobile2        TEXT COLLATE NOCASE,
    address1       TEXT COLLATE NOCASE,
    address2       TEXT COLLATE NOCASE,
    address3       TEXT COLLATE NOCASE,
    address4       TEXT COLLATE NOCASE,
    gstin          TEXT COLLATE NOCASE,
    pan            TEXT COLLATE NOCASE,
    PrintTopLine   TEXT COLLATE NOCASE,
    tandc          TEXT COLLATE NOCASE,
    logo           TEXT COLLATE NOCASE,
    qr             TEXT COLLATE NOCASE,
    EnableMessage  TEXT COLLATE NOCASE,
    backupPath     TEXT COLLATE NOCASE
);

-- ------------------------------------------------------------ saved queries
-- Only their output columns are known from the code.

CREATE VIEW query_CouponList AS
SELECT couponCode, acID, couponDate, expiryDate, ValidityDays, couponAmount,
       BillAmount, PaidAmount, Status, ReedeemNo
FROM tb_Coupon;

-- Same Dr/CR shape that the day book builds from tb_transactions for the other bill types.
CREATE VIEW query_dayBook AS
SELECT trDate, trType, Ref_id, Ac_id, Gross_Amount AS Dr, paid AS CR, Tr_id
FROM tb_transactions;

-- Purchased stock with its current quantity in hand, one row per stock / sub-stock.
CREATE VIEW query_purchaseStock AS
SELECT s.stock_id, s.sub_stock_id, s.item_id, s.item_description, s.mrp, s.sell_price,
       s.pur_rate, s.pur_dis, s.pur_dis_amt, s.pur_taxable, s.gst_per, s.gst_amt,
       s.trNO, s.refNo, s.trType, s.trDate, k.InstockID
FROM tb_stock_summary s
INNER JOIN tb_Stocks k ON s.stock_id = k.stock_id AND s.sub_stock_id = k.sub_stock_id
WHERE s.trType IN ('Purchase', 'Purchase DC');

-- One row per sale line: its taxable value less the purchase rate of the stock sold.
CREATE VIEW query_salePurchaseSummary AS
SELECT t.Tr_id, t.trDate, t.trType, g.stock_id, g.sub_stock_id, g.qty, g.taxable,
       g.taxable - g.qty * IFNULL((SELECT MAX(s.pur_rate) FROM tb_stock_summary s
                                   WHERE s.stock_id = g.stock_id AND s.sub_stock_id = g.sub_stock_id
                                     AND s.trType IN ('Purchase', 'Purchase DC', 'Opening Stock')), 0) AS ProfitAmount
FROM tb_transactionGrid g
INNER JOIN tb_transactions t ON g.trNo = t.Tr_id
WHERE t.trType = 'Sale';

-- ------------------------------------------------------------ seed rows

-- Settings read one by one by srno.
INSERT INTO tb_Prints_Settings (srno, SetValues) VALUES
    (1,  '38 X 25'),        -- barcode size: '38 X 25' | '50 X 25' | '50 X 38'
    (2,  '1'),              -- barcode template: '1' | '2'
    (3,  'Single Sticker'), -- roll type: 'Double Sticker' or other
    (4,  'Offer Price'),    -- offer label text
    (5,  'A4'),             -- sale print category: 'A4' | 'A5' | 'Thermal' | 'Thermal 2'
    (6,  'yes'),            -- 6..12: thermal bill shows Size, Brand, Fit, Category,
    (7,  'yes'),            --        Design, Color, HSN (read as a list by position)
    (8,  'yes'),
    (9,  'yes'),
    (10, 'yes'),
    (11, 'yes'),
    (12, 'yes'),
    (16, 'PDF'),            -- sale-return receipt printer
    (17, 'PDF'),            -- voucher printer
    (18, 'Preview'),        -- voucher print method: 'Direct Print' or preview
    (19, 'A4'),             -- voucher print category: 'A4' | 'Thermal'
    (20, '8');              -- sale template id ('8' is the A4 bill)

INSERT INTO tb_checkboxSale (srno, checked) VALUES
    (1, '0'),               -- reward method: 0 none, 1 Percent Wise, 2 Slab Wise
    (4, '0');               -- add date of birth on the sale screen: '1' | '0'

INSERT INTO tb_templates (srno, Server, category, msg, instance_id, access_token, enabled, api) VALUES
    (1, '1', NULL,            NULL, NULL, NULL, NULL, 'http://127.0.0.1:8765/api/send'),  -- messaging server '1'..'4' and the send API (the stand-in)
    (2, NULL, 'Coupon Expiry', '',  '',   '',   'No', ''),    -- coupon expiry message
    (3, NULL, 'Sale Return',   '',  '',   '',   'No', '');    -- sale-return message

INSERT INTO tb_companyinfo (srno, CmpCode, comapanyName, mobile1, mobile2, address1, address2,
                            address3, address4, gstin, pan, PrintTopLine, tandc, logo, qr,
                            EnableMessage, backupPath)
VALUES (1, 'C001', 'Company', '', '', '', '', '', '', '', '', '', '', '', '', NULL, '');

INSERT INTO tb_department (id, dep_Name) VALUES
    (1, 'Sales'), (2, 'Store'), (3, 'Accounts');

-- Place of supply, stored by list position. The customer and supplier forms select index 25.
INSERT INTO tb_SupplyPlaces (id, place) VALUES
    (1, '01-Jammu and Kashmir'), (2, '02-Himachal Pradesh'), (3, '03-Punjab'),
    (4, '04-Chandigarh'), (5, '05-Uttarakhand'), (6, '06-Haryana'), (7, '07-Delhi'),
    (8, '08-Rajasthan'), (9, '09-Uttar Pradesh'), (10, '10-Bihar'), (11, '11-Sikkim'),
    (12, '12-Arunachal Pradesh'), (13, '13-Nagaland'), (14, '14-Manipur'), (15, '15-Mizoram'),
    (16, '16-Tripura'), (17, '17-Meghalaya'), (18, '18-Assam'), (19, '19-West Bengal'),
    (20, '20-Jharkhand'), (21, '21-Odisha'), (22, '22-Chhattisgarh'), (23, '23-Madhya Pradesh'),
    (24, '24-Gujarat'), (25, '26-Dadra and Nagar Haveli and Daman and Diu'), (26, '27-Maharashtra'),
    (27, '29-Karnataka'), (28, '30-Goa'), (29, '31-Lakshadweep'), (30, '32-Kerala'),
    (31, '33-Tamil Nadu'), (32, '34-Puducherry'), (33, '35-Andaman and Nicobar Islands'),
    (34, '36-Telangana'), (35, '37-Andhra Pradesh'), (36, '38-Ladakh'), (37, '97-Other Territory');

-- Accounts whose ids the postings use as fixed numbers.
INSERT INTO tb_AcMaster (Ac_ID, sub_Acc_ID, Account_Name, Under, Opening_Balance, CRDR) VALUES
    (3,  1, 'Cash',                 'Cash-in-hand',      0, 'Dr'),
    (6,  1, 'Purchase',             'Purchase Accounts', 0, 'Dr'),
    (7,  1, 'Sales Return',         'Sales Accounts',    0, 'Dr'),
    (8,  1, 'IGST on Returns',      'Duties & Taxes',    0, 'Dr'),
    (9,  2, 'CGST on Returns',      'Duties & Taxes',    0, 'Dr'),
    (10, 3, 'SGST on Returns',      'Duties & Taxes',    0, 'Dr'),
    (11, 4, 'Input IGST',           'Duties & Taxes',    0, 'Dr'),
    (12, 5, 'Input CGST',           'Duties & Taxes',    0, 'Dr'),
    (13, 6, 'Input SGST',           'Duties & Taxes',    0, 'Dr'),
    (20, 1, 'Round Off',            'Indirect Incomes',  0, 'Dr'),
    (28, 2, 'Discount on Sale',     'Sales Accounts',    0, 'Dr'),
    (29, 2, 'Discount on Purchase', 'Purchase Accounts', 0, 'Dr');

-- Field captions of the masters (page 2 supplier, 3 customer, 4 bank, 6 employee), one row per
-- field serial. The masters show the caption followed by ':'.
INSERT INTO tb_field_settings (page_id, field_label, visible, field_srno) VALUES
    (2, 'AC ID ', 'True', 1),
    (2, 'Supplier Name ', 'True', 2),
    (2, 'Under ', 'True', 3),
    (2, 'Area ', 'True', 4),
    (2, 'Opening Balance ', 'True', 5),
    (2, 'CR / DR ', 'True', 6),
    (2, 'Address ', 'True', 7),
    (2, 'Phone No ', 'True', 8),
    (2, 'Mobile No ', 'True', 9),
    (2, 'GST Reg No ', 'True', 10),
    (2, 'Place Of Supply ', 'True', 11),
    (2, 'Supplier Type ', 'True', 12),
    (2, 'Remark ', 'True', 13),
    (2, 'Contact Person ', 'True', 14),
    (3, 'AC ID ', 'True', 1),
    (3, 'Customer Name ', 'True', 2),
    (3, 'Under ', 'True', 3),
    (3, 'Area ', 'True', 4),
    (3, 'Opening Balance ', 'True', 5),
    (3, 'CR / DR ', 'True', 6),
    (3, 'Address ', 'True', 7),
    (3, 'Phone No ', 'True', 8),
    (3, 'Mobile No ', 'True', 9),
    (3, 'GST Reg No ', 'True', 10),
    (3, 'Place Of Supply ', 'True', 11),
    (3, 'Customer Type ', 'True', 12),
    (3, 'Remark ', 'True', 13),
    (3, 'Contact Person ', 'True', 14),
    (4, 'AC ID ', 'True', 1),
    (4, 'Bank Name ', 'True', 2),
    (4, 'Under ', 'True', 3),
    (4, 'Area ', 'True', 4),
    (4, 'Opening Balance ', 'True', 5),
    (4, 'CR / DR ', 'True', 6),
    (4, 'Account No.', 'True', 7),
    (4, 'IFSC Code ', 'True', 8),
    (4, 'Acc Type ', 'True', 9),
    (6, 'No of Employee', 'True', 1),
    (6, 'Employee Name ', 'True', 2),
    (6, 'Under ', 'True', 3),
    (6, 'Area ', 'True', 4),
    (6, 'Opening Balance ', 'True', 5),
    (6, 'CR / DR ', 'True', 6),
    (6, 'Address ', 'True', 7),
    (6, 'Phone No ', 'True', 8),
    (6, 'Mobile No ', 'True', 9),
    (6, 'Bank Acc No ', 'True', 10),
    (6, 'Bank Acc. Type ', 'True', 11),
    (6, 'Date_of_Birth ', 'True', 12),
    (6, 'Date of Join ', 'True', 13),
    (6, 'Basic Paymet', 'True', 14),
    (6, 'Qualification ', 'True', 15),
    (6, 'Designation ', 'True', 16),
    (6, 'Department ', 'True', 17),
    (6, 'Remark ', 'True', 18);
