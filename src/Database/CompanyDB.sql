-- Company database (CommanFunctions.access2): the company row and the user rights.
-- The start runs this whole script once on a new file. Types as in YearDB.sql.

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
    EnableMessage  TEXT COLLATE NOCASE,  -- paid messaging expiry date, empty = messaging off
    backupPath     TEXT COLLATE NOCASE
);

-- Rows with Enabled = '0' disable the menu item subPageID (1-39) for userID.
-- The users that frmUserMaster keeps; their rights are the tb_Rights rows of their userID.
CREATE TABLE tb_Users (
    userID    INT PRIMARY KEY,
    userName  TEXT COLLATE NOCASE
);

CREATE TABLE tb_Rights (
    userID     INT,
    subPageID  INT,
    Enabled    TEXT COLLATE NOCASE
);

-- srno is CommanFunctions.cmpID, CmpCode the company code of the start.
INSERT INTO tb_companyinfo (srno, CmpCode, comapanyName, mobile1, mobile2, address1, address2,
                            address3, address4, gstin, pan, PrintTopLine, tandc, logo, qr,
                            EnableMessage, backupPath)
VALUES (1, 'C001', 'Company', '', '', '', '', '', '', '', '', '', '', '', '', NULL, '');
