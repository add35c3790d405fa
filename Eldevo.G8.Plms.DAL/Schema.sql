-- The loan management database: applied by DbHelperSQLite the first time a connection finds no
-- tables. Dates are kept as the text they were given; money and rates are DECIMAL.
CREATE TABLE SystemInfo (sId INTEGER PRIMARY KEY AUTOINCREMENT, sCode TEXT, sKey TEXT, sValue TEXT, remark TEXT);
-- 自动备份：1关闭 2每天 3每周（星期六）4每月（月底最后一天）
INSERT INTO SystemInfo (sCode, sValue) VALUES ('AutoBak', '1');

CREATE TABLE bs_Customs (cId INTEGER PRIMARY KEY AUTOINCREMENT, cType TEXT, cName TEXT, cStatus TEXT,
    photoPath TEXT, sex TEXT, age INTEGER, idCard TEXT, tel TEXT, phone TEXT, homeAddress TEXT, vocation TEXT,
    position TEXT, workUnit TEXT, unitAddress TEXT, unitTel TEXT, cRemark TEXT, isEnable INTEGER DEFAULT 1,
    applyDate TEXT, updateDate TEXT, cLevel TEXT DEFAULT '未评级');

CREATE TABLE bs_Guarantee (aId INTEGER PRIMARY KEY AUTOINCREMENT, cId INTEGER, aName TEXT, sex TEXT,
    aRelation TEXT, idCard TEXT, tel TEXT, phone TEXT, homeAddress TEXT, vocation TEXT, position TEXT,
    workUnit TEXT, unitAddress TEXT, unitTel TEXT, aRemark TEXT, isEnable INTEGER DEFAULT 1,
    applyDate TEXT, updateDate TEXT);

CREATE TABLE bs_LoanInfos (lId INTEGER PRIMARY KEY AUTOINCREMENT, cId INTEGER, cNo TEXT, lcStatus TEXT,
    lMoney DECIMAL, lUse TEXT, lType TEXT, startTime TEXT, loanCycle INTEGER, returnTime TEXT, rate DECIMAL,
    interest DECIMAL, total DECIMAL, returnType TEXT, havePledge TEXT, pledgeInfo TEXT, haveDeal TEXT,
    lRemark TEXT, isEnable INTEGER DEFAULT 1, applyDate TEXT, updateDate TEXT, Bkid INTEGER, Bkname TEXT);

CREATE TABLE bs_Files (fId INTEGER PRIMARY KEY AUTOINCREMENT, cId INTEGER, lId INTEGER, cNo TEXT, fType TEXT,
    fName TEXT, fPath TEXT, fRemark TEXT, isEnable INTEGER DEFAULT 1, applyDate TEXT, updateDate TEXT);

CREATE TABLE bs_Refund (rId INTEGER PRIMARY KEY AUTOINCREMENT, cId INTEGER, lId INTEGER, cNo TEXT, rType TEXT,
    rDate TEXT, rMoney DECIMAL, htMoney DECIMAL, remark TEXT, isEnable INTEGER DEFAULT 1, applyDate TEXT,
    lastDate TEXT);

CREATE TABLE bs_ZqTable (zqid INTEGER PRIMARY KEY AUTOINCREMENT, cId INTEGER, lId INTEGER, cNo TEXT,
    zqType TEXT, startTime TEXT, zqMoney DECIMAL, zqCycle INTEGER, zqCycleType TEXT, rate DECIMAL,
    returnTime TEXT, total DECIMAL, remark TEXT, isEnable INTEGER DEFAULT 1, applyDate TEXT, lastDate TEXT);

CREATE TABLE bs_BlackList (id INTEGER PRIMARY KEY AUTOINCREMENT, cId INTEGER, cName TEXT, remark TEXT,
    isEnable INTEGER DEFAULT 1, applyDate TEXT, lastDate TEXT);

CREATE TABLE bs_BankAccount (baId INTEGER PRIMARY KEY AUTOINCREMENT, bankName TEXT, hkBank TEXT,
    accountName TEXT, accountNo TEXT, sumMoney DECIMAL, bankType TEXT DEFAULT '默认');

CREATE TABLE bs_BankDetails (id INTEGER PRIMARY KEY AUTOINCREMENT, bankId INTEGER, no TEXT, createDate TEXT,
    useMoney DECIMAL, nowMoney DECIMAL, usePeople TEXT, remark TEXT);

CREATE TABLE bs_MoneyDetails (mdId INTEGER PRIMARY KEY AUTOINCREMENT, mdType TEXT, mdMoney DECIMAL,
    baId INTEGER, lId INTEGER, applyDate TEXT, remark TEXT);

CREATE VIEW v_Contract AS
SELECT c.cName, f.* FROM bs_Files f LEFT JOIN bs_Customs c ON c.cId = f.cId;

CREATE VIEW v_ZqTable AS
SELECT c.cName, z.* FROM bs_ZqTable z LEFT JOIN bs_Customs c ON c.cId = z.cId;

CREATE VIEW v_JieKuan AS
SELECT l.*, c.cName, c.sex, c.age, c.phone,
    CAST(julianday(date(l.returnTime)) - julianday(date('now', 'localtime')) AS INTEGER) AS days
FROM bs_LoanInfos l LEFT JOIN bs_Customs c ON c.cId = l.cId;

CREATE VIEW v_FkCustoms AS
SELECT l.lId, l.cNo, l.cId, c.cName, c.phone, c.cLevel, l.startTime, l.lMoney, l.loanCycle, l.lType, l.rate,
    l.interest, l.total,
    CASE WHEN EXISTS (SELECT 1 FROM bs_LoanInfos p WHERE p.cId = l.cId AND p.lId < l.lId) THEN '是' ELSE '否' END AS isOld,
    l.lcStatus AS step
FROM bs_LoanInfos l LEFT JOIN bs_Customs c ON c.cId = l.cId;

CREATE VIEW v_HisList AS
SELECT l.lId, l.cNo, l.cId, c.cName, c.phone, c.cLevel, l.lMoney, l.interest,
    (SELECT count(1) FROM bs_LoanInfos a WHERE a.cId = l.cId) AS lCount,
    (SELECT ifnull(sum(a.interest), 0) FROM bs_LoanInfos a WHERE a.cId = l.cId) AS allInterest
FROM bs_LoanInfos l LEFT JOIN bs_Customs c ON c.cId = l.cId;

CREATE VIEW v_HistoryCustoms AS
SELECT c.cId, c.cName, c.phone, c.cLevel, count(l.lId) AS allCount,
    ifnull(sum(l.lMoney), 0) AS allMoney, ifnull(sum(l.total), 0) AS allTotal
FROM bs_Customs c LEFT JOIN bs_LoanInfos l ON l.cId = c.cId GROUP BY c.cId;

CREATE VIEW v_BlackList AS
SELECT b.id, b.remark, b.cId, c.cName, c.phone, c.sex, c.age, l.lId, l.cNo, l.startTime, l.lMoney, l.returnTime,
    l.lUse, l.lType, l.loanCycle, l.interest, l.total, l.returnType, r.rId, r.rMoney, r.rDate
FROM bs_BlackList b LEFT JOIN bs_Customs c ON c.cId = b.cId
    LEFT JOIN bs_LoanInfos l ON l.cId = b.cId LEFT JOIN bs_Refund r ON r.lId = l.lId;
