-- Stored procedures that the module calls, in MariaDB's SQL (they stand in for the SQL Server ones).
-- Loaded into database ZENLEREN; those of the linked server DDXT are made in ZENLEREN_DDXT.
-- Callers pass every argument as a quoted string ('a','b'), in the order declared here. Answers come back
-- as result sets: 'Y' or an error text as first value, label rows for printing, U8 voucher tables.
-- XML arguments are DataSet.GetXml() texts: <NewDataSet><Table1><col>value</col>...</Table1>...</NewDataSet>.
SET NAMES utf8mb4;
DELIMITER $$

-- ================================================================ helpers
-- Cuts an XML argument into its <Table1> rows: temporary table tmp_Xml(i, x), one row per <Table1>...</Table1>.
CREATE OR REPLACE PROCEDURE P_Sys_XmlRows(IN p_Xml LONGTEXT)
BEGIN
  DECLARE p, q, k INT DEFAULT 0;
  DROP TEMPORARY TABLE IF EXISTS tmp_Xml;
  CREATE TEMPORARY TABLE tmp_Xml (i INT PRIMARY KEY, x TEXT);
  SET p = LOCATE('<Table1>', IFNULL(p_Xml, ''));
  WHILE p > 0 DO
    SET q = LOCATE('</Table1>', p_Xml, p);
    IF q = 0 THEN
      SET p = 0;
    ELSE
      SET k = k + 1;
      INSERT INTO tmp_Xml VALUES (k, SUBSTRING(p_Xml, p, q + 9 - p));
      SET p = LOCATE('<Table1>', p_Xml, q);
    END IF;
  END WHILE;
END$$

-- Text of element p_Name of one <Table1> row ('' when absent), XML entities decoded.
CREATE OR REPLACE FUNCTION fn_Sys_XmlVal(p_Row TEXT, p_Name VARCHAR(100)) RETURNS VARCHAR(4000) DETERMINISTIC
BEGIN
  RETURN TRIM(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(
           IFNULL(ExtractValue(p_Row, CONCAT('/Table1/', p_Name)), ''),
           '&lt;', '<'), '&gt;', '>'), '&quot;', '"'), '&apos;', ''''), '&#xD;', '\r'), '&#xA;', '\n'), '&amp;', '&'));
END$$

-- n written with at least p_Width digits.
CREATE OR REPLACE FUNCTION fn_Sys_Pad(p_Num BIGINT, p_Width INT) RETURNS VARCHAR(30) DETERMINISTIC
BEGIN
  RETURN IF(LENGTH(p_Num) >= p_Width, CAST(p_Num AS CHAR), LPAD(p_Num, p_Width, '0'));
END$$

-- Takes p_Qty numbers from the counter p_Key in Sys_BillNo (i_Num = last number given); p_First = the first.
CREATE OR REPLACE PROCEDURE P_Sys_Num(IN p_Key VARCHAR(100), IN p_Qty INT, OUT p_First INT)
BEGIN
  INSERT INTO Sys_BillNo (c_Key, i_Num) VALUES (p_Key, p_Qty) ON DUPLICATE KEY UPDATE i_Num = i_Num + p_Qty;
  SELECT i_Num - p_Qty + 1 INTO p_First FROM Sys_BillNo WHERE c_Key = p_Key;
END$$

-- Next document number of the kind the forms use: p_Prefix + p_Width digits (same counter as BizBillNo).
CREATE OR REPLACE FUNCTION fn_Sys_BillNo(p_Prefix VARCHAR(50), p_Width INT) RETURNS VARCHAR(80) NOT DETERMINISTIC MODIFIES SQL DATA
BEGIN
  DECLARE n INT;
  CALL P_Sys_Num(p_Prefix, 1, n);
  RETURN CONCAT(p_Prefix, fn_Sys_Pad(n, p_Width));
END$$

-- p_Qty new barcodes p_Prefix + number (p_Width digits, counter per prefix) into tmp_BarCode(seq, c_BarCode).
CREATE OR REPLACE PROCEDURE P_Sys_BarCodes(IN p_Prefix VARCHAR(100), IN p_Qty INT, IN p_Width INT)
BEGIN
  DECLARE n INT DEFAULT 0;
  DROP TEMPORARY TABLE IF EXISTS tmp_BarCode;
  CREATE TEMPORARY TABLE tmp_BarCode (seq INT PRIMARY KEY, c_BarCode VARCHAR(100), n INT);
  IF p_Qty > 0 THEN
    CALL P_Sys_Num(CONCAT('TM:', p_Prefix), p_Qty, n);
    INSERT INTO tmp_BarCode
    SELECT S.seq, CONCAT(p_Prefix, fn_Sys_Pad(n + S.seq - 1, p_Width)), n + S.seq - 1
    FROM seq_1_to_1000000 AS S WHERE S.seq <= p_Qty;
  END IF;
END$$

-- A number written as text (as Excel and GetXml give it); NULL when it is not one.
CREATE OR REPLACE FUNCTION fn_Sys_ToNum(p_Text VARCHAR(100)) RETURNS DECIMAL(18,3) DETERMINISTIC
BEGIN
  RETURN IF(TRIM(p_Text) REGEXP '^[+-]?([0-9]+[.]?[0-9]*|[.][0-9]+)([eE][+-]?[0-9]+)?$', CAST(CAST(TRIM(p_Text) AS DOUBLE) AS DECIMAL(18,3)), NULL);
END$$

-- A decimal without trailing zeros ('' for NULL).
CREATE OR REPLACE FUNCTION fn_Sys_Dec(p_Num DECIMAL(18,3)) RETURNS VARCHAR(30) DETERMINISTIC
BEGIN
  RETURN IF(p_Num IS NULL, '', TRIM(TRAILING '.' FROM TRIM(TRAILING '0' FROM CAST(p_Num AS CHAR))));
END$$

-- Imports label documents from the rows of an Excel sheet (XML of table Table1, one row = one document with
-- 数量 barcodes). p_Kind: '' goods labels, 'OBMENEX' shower room, 'SJ' stone base, 'GC' engineering.
-- Sheet columns (absent ones are empty): 分类 存货编码 数量 打印张数 包装件数 尺寸 面积 检验 订单号 金额 发往
-- 收货地址 顾客地址 打印方向 项目 房间户型 配件包数 总件数 备注.
-- Answers 'Y' and the rows it could not take (goods code unknown, no class, quantity < 1) as (c_Code, i_Qty);
-- or an error text.
CREATE OR REPLACE PROCEDURE P_Sys_DR_Goods(IN p_Xml LONGTEXT, IN p_User VARCHAR(100), IN p_Kind VARCHAR(20))
BEGIN
  DECLARE k, n, v_Qty INT DEFAULT 0;
  DECLARE v_Code VARCHAR(50);
  DECLARE v_Prefix VARCHAR(100);
  CALL P_Sys_XmlRows(p_Xml);
  DROP TEMPORARY TABLE IF EXISTS tmp_DR;
  CREATE TEMPORARY TABLE tmp_DR AS
  SELECT i
    , CAST(CASE p_Kind WHEN 'SJ' THEN '石基' WHEN 'GC' THEN '工程'
        WHEN 'OBMENEX' THEN IF(fn_Sys_XmlVal(x,'分类') = '淋浴房(小)', '淋浴房(小)', '淋浴房(新)')
        ELSE fn_Sys_XmlVal(x,'分类') END AS CHAR(50)) AS c_Class
    , CAST(fn_Sys_XmlVal(x,'存货编码') AS CHAR(50)) AS c_GoodsCode
    , ROUND(fn_Sys_ToNum(fn_Sys_XmlVal(x,'数量'))) AS i_Qty
    , fn_Sys_ToNum(fn_Sys_XmlVal(x,'打印张数')) AS i_ZS
    , fn_Sys_ToNum(fn_Sys_XmlVal(x,'包装件数')) AS i_BZJS
    , CAST(fn_Sys_XmlVal(x,'尺寸') AS CHAR(100)) AS c_CC
    , fn_Sys_ToNum(fn_Sys_XmlVal(x,'面积')) AS i_MJ
    , CAST(fn_Sys_XmlVal(x,'检验') AS CHAR(100)) AS c_JY
    , CAST(fn_Sys_XmlVal(x,'订单号') AS CHAR(100)) AS c_CodeCRM
    , fn_Sys_ToNum(fn_Sys_XmlVal(x,'金额')) AS i_Money
    , CAST(fn_Sys_XmlVal(x,'发往') AS CHAR(200)) AS c_FW
    , CAST(fn_Sys_XmlVal(x,'收货地址') AS CHAR(255)) AS c_SHDZ
    , CAST(fn_Sys_XmlVal(x,'顾客地址') AS CHAR(255)) AS c_GKDZ
    , CAST(fn_Sys_XmlVal(x,'打印方向') AS CHAR(20)) AS c_DYFX
    , CAST(fn_Sys_XmlVal(x,'项目') AS CHAR(200)) AS c_XMName
    , CAST(fn_Sys_XmlVal(x,'房间户型') AS CHAR(200)) AS c_HX
    , fn_Sys_ToNum(fn_Sys_XmlVal(x,'配件包数')) AS i_PJBS
    , fn_Sys_ToNum(fn_Sys_XmlVal(x,'总件数')) AS i_ZJS
    , CAST(fn_Sys_XmlVal(x,'备注') AS CHAR(255)) AS c_Memo
    , 0 AS IsOK
  FROM tmp_Xml;
  UPDATE tmp_DR AS A INNER JOIN V_Info_Goods AS G ON A.c_GoodsCode = G.c_Code
  SET A.IsOK = 1 WHERE A.c_Class <> '' AND A.i_Qty > 0;

  IF NOT EXISTS (SELECT * FROM tmp_DR) THEN
    SELECT '错误：没有导入数据!' AS c_Res;
  ELSE
    SELECT MAX(i) INTO n FROM tmp_DR;
    WHILE k < n DO
      SET k = k + 1;
      IF EXISTS (SELECT * FROM tmp_DR WHERE i = k AND IsOK = 1) THEN
        SET v_Code = fn_Sys_BillNo(DATE_FORMAT(NOW(), '%Y%m%d'), 6);
        INSERT INTO T_BarCode_Goods_Main (c_Code, d_Date, CreateDate, c_CreateMan, BillStatus, IsPrint, c_Class
          , c_GoodsCode, c_GoodsName, c_GoodsCodeUF, i_Qty, c_Memo, c_IsGB, i_ZS, i_BZJS
          , c_CSJCode, c_CSJName, c_CC, c_PZ, c_GG, c_Type, c_JY, c_FW, c_SHDZ, c_GKDZ, i_MJ, c_YSCode, c_YSName
          , c_SupCode, c_SupName, c_CodeCRM, c_YSL, i_Money, c_XLName, c_DYFX, c_DDH, i_PJBS, i_ZJS
          , c_XMCode, c_XMName, c_HX)
        SELECT v_Code, NOW(), NOW(), p_User, '新建', 0, A.c_Class
          , G.c_Code, G.c_Name, G.c_Code, A.i_Qty, A.c_Memo, 'Y'
          , IF(A.i_ZS > 0, A.i_ZS, IF(p_Kind = 'GC', 2, 1)), IF(A.i_BZJS > 0, A.i_BZJS, 1)
          , G.c_CSJCode, G.c_CSJName, A.c_CC, G.c_ZYQName, G.c_GG, G.c_TypeName, A.c_JY, A.c_FW, A.c_SHDZ, A.c_GKDZ
          , IFNULL(A.i_MJ, 0), G.c_YSCode, G.c_YSName
          , (SELECT MAX(c_SupCode) FROM B_SysUser WHERE c_Name = p_User)
          , (SELECT MAX(c_SupName) FROM B_SysUser WHERE c_Name = p_User)
          , A.c_CodeCRM, IF(A.c_Class IN ('座便器', '陶瓷座便器', '陶瓷座便器(新)'), '二级', '')
          , IFNULL(A.i_Money, 0), G.c_XL, IF(A.c_DYFX = '', '纵向', A.c_DYFX), A.c_CodeCRM
          , IFNULL(A.i_PJBS, 0), IFNULL(A.i_ZJS, 0)
          , (SELECT MAX(c_Code) FROM B_Info_XM WHERE c_Name = A.c_XMName AND A.c_XMName <> '')
          , A.c_XMName
          , IF(A.c_HX <> '', A.c_HX, IFNULL((SELECT MAX(c_HX) FROM B_Info_XM WHERE c_Name = A.c_XMName AND A.c_XMName <> ''), ''))
        FROM tmp_DR AS A INNER JOIN V_Info_Goods AS G ON A.c_GoodsCode = G.c_Code
        WHERE A.i = k;
        SELECT IF(p_Kind IN ('OBMENEX', 'SJ'), CONCAT(c_GoodsCode, DATE_FORMAT(NOW(), '%y%m%d')), CONCAT(c_GoodsCode, '-'))
             , i_Qty INTO v_Prefix, v_Qty
        FROM tmp_DR WHERE i = k;
        CALL P_Sys_BarCodes(v_Prefix, v_Qty, IF(p_Kind IN ('OBMENEX', 'SJ'), 4, 6));
        INSERT INTO T_BarCode_Goods_Detail (c_PCode, c_BarCode_Goods, IsPrint, i_IsNew)
        SELECT v_Code, c_BarCode, 0, IF(p_Kind IN ('OBMENEX', 'SJ'), 1, 0) FROM tmp_BarCode ORDER BY seq;
      END IF;
    END WHILE;
    SELECT 'Y' AS c_Res;
    SELECT c_GoodsCode AS c_Code, i_Qty FROM tmp_DR WHERE IsOK = 0 ORDER BY i;
  END IF;
END$$

-- ================================================================ F_List_BQDY: goods labels
-- p_Qty new goods barcodes p_Prefix + 6 digits (the client stores them).
CREATE OR REPLACE PROCEDURE P_Get_BarCode_Goods(IN p_Prefix VARCHAR(100), IN p_Qty VARCHAR(20))
BEGIN
  CALL P_Sys_BarCodes(p_Prefix, CAST(p_Qty AS SIGNED), 6);
  SELECT c_BarCode AS c_BarCode_Goods FROM tmp_BarCode ORDER BY seq;
END$$

-- Voids a goods label document.
CREATE OR REPLACE PROCEDURE P_BarCode_Goods_Cancel(IN p_Code VARCHAR(50), IN p_User VARCHAR(50))
BEGIN
  IF NOT EXISTS (SELECT * FROM T_BarCode_Goods_Main WHERE c_Code = p_Code) THEN
    SELECT CONCAT('错误：单据', p_Code, '不存在!') AS c_Res;
  ELSEIF EXISTS (SELECT * FROM T_BarCode_Goods_Main WHERE c_Code = p_Code AND BillStatus = '作废') THEN
    SELECT CONCAT('错误：单据', p_Code, '已作废!') AS c_Res;
  ELSE
    UPDATE T_BarCode_Goods_Main SET BillStatus = '作废' WHERE c_Code = p_Code;
    SELECT 'Y' AS c_Res;
  END IF;
END$$

-- tmp_PrintID: the T_BarCode_Goods_Detail IDs to print ('DJ': of the documents <c_Code>; 'TM': <ID>), none of a void document.
CREATE OR REPLACE PROCEDURE P_Sys_PrintIDs_Goods(IN p_Type VARCHAR(10), IN p_Xml LONGTEXT)
BEGIN
  CALL P_Sys_XmlRows(p_Xml);
  DROP TEMPORARY TABLE IF EXISTS tmp_PrintID;
  CREATE TEMPORARY TABLE tmp_PrintID (ID INT PRIMARY KEY);
  IF p_Type = 'TM' THEN
    INSERT IGNORE INTO tmp_PrintID SELECT fn_Sys_ToNum(fn_Sys_XmlVal(x, 'ID')) FROM tmp_Xml;
  ELSE
    INSERT IGNORE INTO tmp_PrintID
    SELECT D.ID FROM tmp_Xml AS X
    INNER JOIN T_BarCode_Goods_Detail AS D ON D.c_PCode = fn_Sys_XmlVal(X.x, 'c_Code');
  END IF;
  DELETE P FROM tmp_PrintID AS P
  INNER JOIN T_BarCode_Goods_Detail AS D ON P.ID = D.ID
  INNER JOIN T_BarCode_Goods_Main AS M ON D.c_PCode = M.c_Code
  WHERE M.BillStatus = '作废';
END$$

-- Label rows of goods label documents ('DJ': <c_Code> of whole documents; 'TM': <ID> of T_BarCode_Goods_Detail),
-- one per barcode, with the fields of the template chosen by c_Class (see Print.cs); marks them printed.
CREATE OR REPLACE PROCEDURE P_Print_BarCode_Goods(IN p_Type VARCHAR(10), IN p_Xml LONGTEXT)
BEGIN
  CALL P_Sys_PrintIDs_Goods(p_Type, p_Xml);

  SELECT M.c_Code, D.ID, M.c_Class, M.i_ZS, M.i_BZJS, M.c_DYFX, D.c_BarCode_Goods, M.c_GoodsCode, M.c_GoodsName
    , M.c_GoodsName AS goodsname
    , '系列' AS mc0, IFNULL(M.c_XLName, '') AS nr0
    , '名称' AS mc1, '型号' AS mc2, '规格' AS mc3, '颜色' AS mc4, '配置' AS mc5
    , '尺寸' AS mc6, '面积' AS mc7, '坑距' AS mc8, '水效等级' AS mc9, '检验' AS mc10
    , IFNULL(M.c_GoodsName, '') AS nr1
    , CAST(CASE WHEN M.c_Class IN ('淋浴房(新)', '淋浴房(小)', '石基') THEN IFNULL(M.c_GG, '')
        ELSE IFNULL(M.c_GoodsCode, '') END AS CHAR(255)) AS nr2
    , CAST(CASE WHEN M.c_Class IN ('淋浴房(新)', '淋浴房(小)') THEN IFNULL(M.c_YSName, '')
        WHEN M.c_Class = '石基' THEN fn_Sys_Dec(M.i_MJ) ELSE IFNULL(M.c_GG, '') END AS CHAR(255)) AS nr3
    , CAST(CASE WHEN M.c_Class IN ('淋浴房(新)', '淋浴房(小)') THEN IFNULL(M.c_CC, '')
        WHEN M.c_Class = '石基' THEN IFNULL(M.c_CodeCRM, '') ELSE IFNULL(M.c_YSName, '') END AS CHAR(255)) AS nr4
    , CAST(CASE WHEN M.c_Class IN ('淋浴房(新)', '淋浴房(小)') THEN fn_Sys_Dec(M.i_MJ)
        WHEN M.c_Class = '石基' THEN IFNULL(M.c_FW, '') ELSE IFNULL(M.c_PZ, '') END AS CHAR(255)) AS nr5
    , CAST(CASE WHEN M.c_Class IN ('淋浴房(新)', '淋浴房(小)') THEN IFNULL(M.c_CodeCRM, '')
        WHEN M.c_Class = '石基' THEN IFNULL(M.c_SHDZ, '') ELSE IFNULL(M.c_CC, '') END AS CHAR(255)) AS nr6
    , CAST(CASE WHEN M.c_Class IN ('淋浴房(新)', '淋浴房(小)') THEN IFNULL(M.c_FW, '')
        WHEN M.c_Class = '石基' THEN IFNULL(M.c_GKDZ, '') ELSE fn_Sys_Dec(M.i_MJ) END AS CHAR(255)) AS nr7
    , CAST(CASE WHEN M.c_Class IN ('淋浴房(新)', '淋浴房(小)') THEN IFNULL(M.c_SHDZ, '')
        ELSE IFNULL(M.c_CSJName, '') END AS CHAR(255)) AS nr8
    , CAST(CASE WHEN M.c_Class IN ('淋浴房(新)', '淋浴房(小)') THEN IFNULL(M.c_GKDZ, '')
        ELSE IFNULL(M.c_YSL, '') END AS CHAR(255)) AS nr9
    , CAST(CASE WHEN M.c_Class IN ('淋浴房(新)', '淋浴房(小)') THEN IFNULL(M.i_BZJS, 1)
        ELSE IFNULL(M.c_JY, '') END AS CHAR(255)) AS nr10
    , D.c_BarCode_Goods AS barcode1
    , CAST(CONCAT_WS(' ', D.c_BarCode_Goods, M.c_GoodsCode, M.c_GoodsName) AS CHAR(400)) AS barcode2
  FROM tmp_PrintID AS P
  INNER JOIN T_BarCode_Goods_Detail AS D ON P.ID = D.ID
  INNER JOIN T_BarCode_Goods_Main AS M ON D.c_PCode = M.c_Code
  ORDER BY M.c_Code, D.ID;

  UPDATE T_BarCode_Goods_Detail AS D INNER JOIN tmp_PrintID AS P ON D.ID = P.ID SET D.IsPrint = 1;
  UPDATE T_BarCode_Goods_Main AS M
  INNER JOIN (SELECT DISTINCT D.c_PCode FROM T_BarCode_Goods_Detail AS D INNER JOIN tmp_PrintID AS P ON D.ID = P.ID) AS C
    ON M.c_Code = C.c_PCode
  SET M.IsPrint = 1;
END$$

-- Excel import of goods label documents (sheet columns: see P_Sys_DR_Goods).
CREATE OR REPLACE PROCEDURE P_Print_DR_Print(IN p_Xml LONGTEXT, IN p_User VARCHAR(100))
BEGIN
  CALL P_Sys_DR_Goods(p_Xml, p_User, '');
END$$

-- ================================================================ F_List_BZDY: package labels
-- p_Qty new package barcodes p_Prefix ('X-') + 8 digits.
CREATE OR REPLACE PROCEDURE P_Get_BarCode_Package(IN p_Prefix VARCHAR(100), IN p_Qty VARCHAR(20))
BEGIN
  CALL P_Sys_BarCodes(p_Prefix, CAST(p_Qty AS SIGNED), 8);
  SELECT c_BarCode AS c_BarCode_Package FROM tmp_BarCode ORDER BY seq;
END$$

-- Voids a package label document.
CREATE OR REPLACE PROCEDURE P_BarCode_Package_Cancel(IN p_Code VARCHAR(50), IN p_User VARCHAR(50))
BEGIN
  IF NOT EXISTS (SELECT * FROM T_BarCode_Package_Main WHERE c_Code = p_Code) THEN
    SELECT CONCAT('错误：单据', p_Code, '不存在!') AS c_Res;
  ELSEIF EXISTS (SELECT * FROM T_BarCode_Package_Main WHERE c_Code = p_Code AND BillStatus = '作废') THEN
    SELECT CONCAT('错误：单据', p_Code, '已作废!') AS c_Res;
  ELSE
    UPDATE T_BarCode_Package_Main SET BillStatus = '作废' WHERE c_Code = p_Code;
    SELECT 'Y' AS c_Res;
  END IF;
END$$

-- Package label rows ('DJ': <c_Code> of documents; 'TM': <ID> of T_BarCode_Package_Detail); marks them printed.
CREATE OR REPLACE PROCEDURE P_Print_BarCode_Package(IN p_Type VARCHAR(10), IN p_Xml LONGTEXT)
BEGIN
  CALL P_Sys_XmlRows(p_Xml);
  DROP TEMPORARY TABLE IF EXISTS tmp_PrintID;
  CREATE TEMPORARY TABLE tmp_PrintID (ID INT PRIMARY KEY);
  IF p_Type = 'TM' THEN
    INSERT IGNORE INTO tmp_PrintID SELECT fn_Sys_ToNum(fn_Sys_XmlVal(x, 'ID')) FROM tmp_Xml;
  ELSE
    INSERT IGNORE INTO tmp_PrintID
    SELECT D.ID FROM tmp_Xml AS X
    INNER JOIN T_BarCode_Package_Detail AS D ON D.c_PCode = fn_Sys_XmlVal(X.x, 'c_Code');
  END IF;
  DELETE P FROM tmp_PrintID AS P
  INNER JOIN T_BarCode_Package_Detail AS D ON P.ID = D.ID
  INNER JOIN T_BarCode_Package_Main AS M ON D.c_PCode = M.c_Code
  WHERE M.BillStatus = '作废';

  SELECT M.c_Code, D.ID, 'package' AS c_Class, 1 AS i_ZS, D.c_BarCode_Package, IFNULL(M.c_Memo, '') AS c_Memo
    , M.c_SupName, CAST(CONCAT_WS(' ', D.c_BarCode_Package, M.c_SupName, M.c_Memo) AS CHAR(400)) AS barcode2
  FROM tmp_PrintID AS P
  INNER JOIN T_BarCode_Package_Detail AS D ON P.ID = D.ID
  INNER JOIN T_BarCode_Package_Main AS M ON D.c_PCode = M.c_Code
  ORDER BY M.c_Code, D.ID;

  UPDATE T_BarCode_Package_Detail AS D INNER JOIN tmp_PrintID AS P ON D.ID = P.ID SET D.IsPrint = 1;
  UPDATE T_BarCode_Package_Main AS M
  INNER JOIN (SELECT DISTINCT D.c_PCode FROM T_BarCode_Package_Detail AS D INNER JOIN tmp_PrintID AS P ON D.ID = P.ID) AS C
    ON M.c_Code = C.c_PCode
  SET M.IsPrint = 1;
END$$

-- ================================================================ F_List_CPRK: finished-goods receipts to U8
-- The U8 EAI stock-in voucher (storein, vouchtype 10) of a receipt: table 1 the header, table 2 the lines
-- (one per U8 goods code, quantity = barcodes scanned); or one table of error texts (c_Res).
-- Warehouse and department are the creator's (B_SysUser by name); cdefine14 (define14) carries the receipt code.
CREATE OR REPLACE PROCEDURE P_CPRK_GetData(IN p_Code VARCHAR(50))
BEGIN
  DECLARE v_Man VARCHAR(100);
  DROP TEMPORARY TABLE IF EXISTS tmp_Err;
  CREATE TEMPORARY TABLE tmp_Err (c_Res VARCHAR(500));
  SELECT MAX(c_CreateMan) INTO v_Man FROM T_CPRK_Main WHERE c_Code = p_Code;
  IF NOT EXISTS (SELECT * FROM T_CPRK_Main WHERE c_Code = p_Code) THEN
    INSERT INTO tmp_Err VALUES (CONCAT('单据', p_Code, '不存在!'));
  ELSEIF EXISTS (SELECT * FROM T_CPRK_Main WHERE c_Code = p_Code AND BillStatus = '作废') THEN
    INSERT INTO tmp_Err VALUES (CONCAT('单据', p_Code, '已作废!'));
  ELSEIF EXISTS (SELECT * FROM V_UF_Rdrecord10 WHERE cdefine14 = p_Code) THEN
    INSERT INTO tmp_Err SELECT CONCAT('单据', p_Code, '已生成用友入库单', MAX(cCode), '!') FROM V_UF_Rdrecord10 WHERE cdefine14 = p_Code;
  ELSEIF NOT EXISTS (SELECT * FROM T_CPRK_Detail WHERE c_PCode = p_Code) THEN
    INSERT INTO tmp_Err VALUES (CONCAT('单据', p_Code, '没有明细!'));
  ELSE
    INSERT INTO tmp_Err SELECT CONCAT('条码', c_BarCode, '没有用友存货编码!')
    FROM T_CPRK_Detail WHERE c_PCode = p_Code AND IFNULL(c_GoodsCodeUF, '') = '';
    INSERT INTO tmp_Err SELECT CONCAT('制单人', v_Man, '没有设置仓库!')
    FROM DUAL WHERE NOT EXISTS (SELECT * FROM B_SysUser WHERE c_Name = v_Man AND IFNULL(c_WHCode, '') <> '');
  END IF;
  IF EXISTS (SELECT * FROM tmp_Err) THEN
    SELECT c_Res FROM tmp_Err;
  ELSE
    SELECT A.c_Code AS id, '1' AS receiveflag, '10' AS vouchtype, '成品入库' AS businesstype, '库存' AS source
      , U.c_WHCode AS warehousecode, DATE_FORMAT(A.CreateDate, '%Y-%m-%d') AS `date`, '' AS code
      , IFNULL(U.c_DepCode, '') AS departmentcode, IFNULL(NULLIF(U.c_UFName, ''), A.c_CreateMan) AS maker
      , '' AS memory, A.c_Code AS define14
    FROM T_CPRK_Main AS A
    INNER JOIN (SELECT * FROM B_SysUser WHERE c_Name = v_Man AND IFNULL(c_WHCode, '') <> '' LIMIT 1) AS U ON 1 = 1
    WHERE A.c_Code = p_Code;
    SELECT p_Code AS id, c_GoodsCodeUF AS inventorycode, COUNT(*) AS quantity
    FROM T_CPRK_Detail WHERE c_PCode = p_Code
    GROUP BY c_GoodsCodeUF ORDER BY c_GoodsCodeUF;
  END IF;
END$$

-- Voids a finished-goods receipt that has not gone to U8.
CREATE OR REPLACE PROCEDURE P_CPRK_Cancel(IN p_Code VARCHAR(50), IN p_User VARCHAR(50))
BEGIN
  IF NOT EXISTS (SELECT * FROM T_CPRK_Main WHERE c_Code = p_Code) THEN
    SELECT CONCAT('错误：单据', p_Code, '不存在!') AS c_Res;
  ELSEIF EXISTS (SELECT * FROM V_UF_Rdrecord10 WHERE cdefine14 = p_Code) THEN
    SELECT CONCAT('错误：单据', p_Code, '已生成用友入库单!') AS c_Res;
  ELSE
    UPDATE T_CPRK_Main SET BillStatus = '作废' WHERE c_Code = p_Code;
    SELECT 'Y' AS c_Res;
  END IF;
END$$

-- ================================================================ F_List_Package: packing
CREATE OR REPLACE PROCEDURE P_Package_Cancel(IN p_Code VARCHAR(50), IN p_User VARCHAR(50))
BEGIN
  IF NOT EXISTS (SELECT * FROM T_Package_Main WHERE c_Code = p_Code) THEN
    SELECT CONCAT('错误：单据', p_Code, '不存在!') AS c_Res;
  ELSEIF EXISTS (SELECT * FROM T_Package_Main WHERE c_Code = p_Code AND BillStatus = '作废') THEN
    SELECT CONCAT('错误：单据', p_Code, '已作废!') AS c_Res;
  ELSE
    UPDATE T_Package_Main SET BillStatus = '作废' WHERE c_Code = p_Code;
    SELECT 'Y' AS c_Res;
  END IF;
END$$

-- ================================================================ F_List_PD, F_List_PD_New: stock taking (app database)
-- Steps a stock count of the app (p_Table: its one caller passes T_APP_PD_Main) back one status: 审核 -> 新建 -> 作废.
CREATE OR REPLACE PROCEDURE ZENLEREN_DDXT.PW_Status_New(IN p_Table VARCHAR(64), IN p_Code VARCHAR(50), IN p_Status VARCHAR(20)
  , IN p_Memo VARCHAR(200), IN p_User VARCHAR(50))
BEGIN
  UPDATE T_APP_PD_Main SET BillStatus = CASE BillStatus WHEN '审核' THEN '新建' WHEN '新建' THEN '作废' ELSE BillStatus END
  WHERE c_Code = p_Code;
  SELECT 'Y' AS c_Res;
END$$

-- ================================================================ F_List_OBMENEX: shower-room labels from CRM orders
-- p_Qty new barcodes p_Prefix (goods code + yyMMdd) + 4 digits.
CREATE OR REPLACE PROCEDURE P_Get_BarCode_Goods_OBMENEX(IN p_Prefix VARCHAR(100), IN p_Qty VARCHAR(20))
BEGIN
  CALL P_Sys_BarCodes(p_Prefix, CAST(p_Qty AS SIGNED), 4);
  SELECT c_BarCode AS c_BarCode_Goods FROM tmp_BarCode ORDER BY seq;
END$$

-- Excel import of shower-room label documents, class 淋浴房(新) or 淋浴房(小) (sheet columns: see P_Sys_DR_Goods).
CREATE OR REPLACE PROCEDURE P_Print_DR_Print_OBMENEX(IN p_Xml LONGTEXT, IN p_User VARCHAR(100))
BEGIN
  CALL P_Sys_DR_Goods(p_Xml, p_User, 'OBMENEX');
END$$

-- ================================================================ F_List_SJ: stone-base labels
-- Excel import of stone-base label documents, class 石基 (sheet columns: see P_Sys_DR_Goods).
CREATE OR REPLACE PROCEDURE P_Print_DR_Print_SJ(IN p_Xml LONGTEXT, IN p_User VARCHAR(100))
BEGIN
  CALL P_Sys_DR_Goods(p_Xml, p_User, 'SJ');
END$$

-- ================================================================ F_List_GC: engineering labels
-- Label rows of engineering documents ('DJ': <c_Code>; 'TM': <ID> of T_BarCode_Goods_Detail), one per barcode,
-- with empty n1..n8, m1..m8, q1..q8 and xh that the client fills per box; table 2 = the packing lines of
-- those documents (T_BarCode_Goods_Details). Marks the barcodes printed.
CREATE OR REPLACE PROCEDURE P_Print_BarCode_GC(IN p_Type VARCHAR(10), IN p_Xml LONGTEXT)
BEGIN
  CALL P_Sys_PrintIDs_Goods(p_Type, p_Xml);
  DROP TEMPORARY TABLE IF EXISTS tmp_PrintCode;
  CREATE TEMPORARY TABLE tmp_PrintCode (c_Code VARCHAR(50) PRIMARY KEY);
  INSERT IGNORE INTO tmp_PrintCode
  SELECT D.c_PCode FROM tmp_PrintID AS P INNER JOIN T_BarCode_Goods_Detail AS D ON P.ID = D.ID;

  SELECT M.c_Code, D.ID, M.c_Class, M.i_ZS, M.i_BZJS, IFNULL(M.c_GoodsName, '') AS c_GoodsName
    , IFNULL(M.c_XMName, '') AS c_XMName, IFNULL(M.c_HX, '') AS c_HX, IFNULL(M.c_DDH, '') AS c_DDH, D.c_BarCode_Goods
    , CAST('' AS CHAR(200)) AS n1, CAST('' AS CHAR(200)) AS n2, CAST('' AS CHAR(200)) AS n3, CAST('' AS CHAR(200)) AS n4
    , CAST('' AS CHAR(200)) AS n5, CAST('' AS CHAR(200)) AS n6, CAST('' AS CHAR(200)) AS n7, CAST('' AS CHAR(200)) AS n8
    , CAST('' AS CHAR(200)) AS m1, CAST('' AS CHAR(200)) AS m2, CAST('' AS CHAR(200)) AS m3, CAST('' AS CHAR(200)) AS m4
    , CAST('' AS CHAR(200)) AS m5, CAST('' AS CHAR(200)) AS m6, CAST('' AS CHAR(200)) AS m7, CAST('' AS CHAR(200)) AS m8
    , CAST('' AS CHAR(50)) AS q1, CAST('' AS CHAR(50)) AS q2, CAST('' AS CHAR(50)) AS q3, CAST('' AS CHAR(50)) AS q4
    , CAST('' AS CHAR(50)) AS q5, CAST('' AS CHAR(50)) AS q6, CAST('' AS CHAR(50)) AS q7, CAST('' AS CHAR(50)) AS q8
    , CAST('' AS CHAR(50)) AS xh
  FROM tmp_PrintID AS P
  INNER JOIN T_BarCode_Goods_Detail AS D ON P.ID = D.ID
  INNER JOIN T_BarCode_Goods_Main AS M ON D.c_PCode = M.c_Code
  ORDER BY M.c_Code, D.ID;

  SELECT B.c_PCode, B.i_XH, B.i_RowNo AS i_rowno, IFNULL(B.c_Name, '') AS c_Name, IFNULL(B.c_Model, '') AS c_Model
    , IFNULL(B.c_Qty, '') AS c_Qty
  FROM T_BarCode_Goods_Details AS B INNER JOIN tmp_PrintCode AS C ON B.c_PCode = C.c_Code
  ORDER BY B.c_PCode, B.i_XH, B.i_RowNo;

  UPDATE T_BarCode_Goods_Detail AS D INNER JOIN tmp_PrintID AS P ON D.ID = P.ID SET D.IsPrint = 1;
  UPDATE T_BarCode_Goods_Main AS M INNER JOIN tmp_PrintCode AS C ON M.c_Code = C.c_Code SET M.IsPrint = 1;
END$$

-- Excel import of engineering label documents, class 工程 (sheet columns: see P_Sys_DR_Goods).
CREATE OR REPLACE PROCEDURE P_Print_DR_Print_GC(IN p_Xml LONGTEXT, IN p_User VARCHAR(100))
BEGIN
  CALL P_Sys_DR_Goods(p_Xml, p_User, 'GC');
END$$

-- ================================================================ F_List_OBMENEX_RK: purchase receipts to U8
-- Voids a purchase receipt of the app database that has not gone to U8.
CREATE OR REPLACE PROCEDURE P_CGRK_Cancel(IN p_Code VARCHAR(50), IN p_User VARCHAR(50))
BEGIN
  IF NOT EXISTS (SELECT * FROM ZENLEREN_DDXT.T_APP_OBMENEX_Main WHERE c_Code = p_Code) THEN
    SELECT CONCAT('错误：单据', p_Code, '不存在!') AS c_Res;
  ELSEIF EXISTS (SELECT * FROM ZENLEREN_DDXT.V_UF_Rdrecord01 WHERE cdefine14 = p_Code) THEN
    SELECT CONCAT('错误：单据', p_Code, '已生成用友入库单!') AS c_Res;
  ELSE
    UPDATE ZENLEREN_DDXT.T_APP_OBMENEX_Main SET BillStatus = '作废' WHERE c_Code = p_Code;
    SELECT 'Y' AS c_Res;
  END IF;
END$$

-- The U8 EAI stock-in voucher (storein, vouchtype 01 purchase) of a receipt scanned in the app: table 1 the
-- header (vendor = the receipt's supplier, warehouse and department = the creator's), table 2 the lines per goods
-- code: quantity = area of the shower-room / stone-base labels (as the receipt list counts it; 1 per barcode for
-- other goods), cost = amount. A voided, unknown or already imported receipt gives both tables empty.
CREATE OR REPLACE PROCEDURE ZENLEREN_DDXT.P_CG_RK_GetData(IN p_Code VARCHAR(50))
BEGIN
  DECLARE v_OK INT DEFAULT 0;
  SELECT COUNT(*) INTO v_OK FROM T_APP_OBMENEX_Main AS A
  WHERE A.c_Code = p_Code AND A.BillStatus <> '作废'
  AND NOT EXISTS (SELECT * FROM V_UF_Rdrecord01 WHERE cdefine14 = p_Code);

  SELECT A.c_Code AS id, '1' AS receiveflag, '01' AS vouchtype, '普通采购' AS businesstype, '库存' AS source
    , IFNULL(U.c_WHCode, '') AS warehousecode, DATE_FORMAT(A.CreateDate, '%Y-%m-%d') AS `date`, '' AS code
    , IFNULL(U.c_DepCode, '') AS departmentcode, IFNULL(A.c_SupCode, '') AS vendorcode
    , IFNULL(NULLIF(U.c_UFName, ''), IFNULL(U.c_Name, A.c_CreateMan)) AS maker, '' AS memory, A.c_Code AS define14
  FROM T_APP_OBMENEX_Main AS A
  LEFT JOIN ZENLEREN.B_SysUser AS U ON A.c_CreateMan = U.c_Code
  WHERE A.c_Code = p_Code AND v_OK > 0;

  SELECT p_Code AS id, B.c_GoodsCode AS inventorycode
    , SUM(CASE WHEN E.c_Class LIKE '%淋浴房%' OR E.c_Class LIKE '%石基%' THEN IFNULL(E.i_MJ, 0) ELSE 1 END) AS quantity
    , SUM(IFNULL(B.i_Money, 0)) AS cost
  FROM T_APP_OBMENEX_Details AS B
  LEFT JOIN ZENLEREN.T_BarCode_Goods_Detail AS D ON B.c_BarCode = D.c_BarCode_Goods AND IFNULL(D.i_IsNew, 0) = 1
  LEFT JOIN ZENLEREN.T_BarCode_Goods_Main AS E ON D.c_PCode = E.c_Code
  WHERE B.c_PCode = p_Code AND v_OK > 0
  GROUP BY B.c_GoodsCode ORDER BY B.c_GoodsCode;
END$$

-- ================================================================ F_List_Bz: packaging master
-- Excel import of packaging records (sheet columns 编码 名称1 名称2 规格 备注); a known 编码 is updated.
-- Answers 'Y' or an error text (then nothing is imported).
CREATE OR REPLACE PROCEDURE P_DR_Bz(IN p_Xml LONGTEXT, IN p_User VARCHAR(100))
BEGIN
  CALL P_Sys_XmlRows(p_Xml);
  DROP TEMPORARY TABLE IF EXISTS tmp_DR;
  CREATE TEMPORARY TABLE tmp_DR AS
  SELECT i, CAST(fn_Sys_XmlVal(x, '编码') AS CHAR(50)) AS c_Code, CAST(fn_Sys_XmlVal(x, '名称1') AS CHAR(200)) AS c_Name1
    , CAST(fn_Sys_XmlVal(x, '名称2') AS CHAR(200)) AS c_Name2, CAST(fn_Sys_XmlVal(x, '规格') AS CHAR(200)) AS c_Model
    , CAST(fn_Sys_XmlVal(x, '备注') AS CHAR(255)) AS c_Memo
  FROM tmp_Xml;
  IF NOT EXISTS (SELECT * FROM tmp_DR) THEN
    SELECT '错误：没有导入数据!' AS c_Res;
  ELSEIF EXISTS (SELECT * FROM tmp_DR WHERE c_Code = '') THEN
    SELECT CONCAT('错误：第', MIN(i), '行没有编码!') AS c_Res FROM tmp_DR WHERE c_Code = '';
  ELSE
    UPDATE B_Info_Bz AS B INNER JOIN tmp_DR AS A ON B.c_Code = A.c_Code
    SET B.c_Name1 = A.c_Name1, B.c_Name2 = A.c_Name2, B.c_Model = A.c_Model, B.c_Memo = A.c_Memo;
    INSERT INTO B_Info_Bz (c_Code, c_Name1, c_Name2, c_Model, c_Memo, c_CreateMan, CreateDate, c_Status)
    SELECT A.c_Code, A.c_Name1, A.c_Name2, A.c_Model, A.c_Memo, p_User, NOW(), '正常'
    FROM tmp_DR AS A
    WHERE A.i = (SELECT MIN(X.i) FROM tmp_DR AS X WHERE X.c_Code = A.c_Code)
    AND NOT EXISTS (SELECT * FROM B_Info_Bz AS B WHERE B.c_Code = A.c_Code);
    SELECT 'Y' AS c_Res;
  END IF;
END$$

-- ================================================================ F_List_WJ: hardware labels
-- p_Qty new barcodes for a hardware goods code (goods code + '-' + 6 digits), kept as a printed 五金 label document
-- of the user; one label row each with the goods name and its national-standard and category texts (T_GB).
CREATE OR REPLACE PROCEDURE P_Get_BarCode_WJ(IN p_Goods VARCHAR(50), IN p_Qty VARCHAR(20), IN p_User VARCHAR(50))
BEGIN
  DECLARE v_Code VARCHAR(50);
  DECLARE v_Goods VARCHAR(50);
  SELECT MAX(c_Code) INTO v_Goods FROM V_Info_Goods WHERE c_GoodsCode = p_Goods OR c_Code = p_Goods;
  CALL P_Sys_BarCodes(CONCAT(p_Goods, '-'), IF(v_Goods IS NULL, 0, CAST(p_Qty AS SIGNED)), 6);
  IF EXISTS (SELECT * FROM tmp_BarCode) THEN
    SET v_Code = fn_Sys_BillNo(DATE_FORMAT(NOW(), '%Y%m%d'), 6);
    INSERT INTO T_BarCode_Goods_Main (c_Code, d_Date, CreateDate, c_CreateMan, BillStatus, IsPrint, c_Class
      , c_GoodsCode, c_GoodsName, c_GoodsCodeUF, i_Qty, c_GG)
    SELECT v_Code, NOW(), NOW(), IFNULL((SELECT MAX(c_Name) FROM B_SysUser WHERE c_Code = p_User), p_User), '新建', 1, '五金'
      , p_Goods, IFNULL(G.c_GoodsName, G.c_Name), G.c_Code, (SELECT COUNT(*) FROM tmp_BarCode), G.c_GoodsModel
    FROM V_Info_Goods AS G WHERE G.c_Code = v_Goods;
    INSERT INTO T_BarCode_Goods_Detail (c_PCode, c_BarCode_Goods, IsPrint, i_IsNew)
    SELECT v_Code, c_BarCode, 1, 0 FROM tmp_BarCode ORDER BY seq;
  END IF;
  SELECT p_Goods AS c_GoodsCode, IFNULL(G.c_GoodsName, G.c_Name) AS c_GoodsName, B.c_BarCode AS c_BarCode_Goods
    , IFNULL(T.c_GB, '') AS c_GB, IFNULL(T.c_PL, '') AS c_PL
  FROM tmp_BarCode AS B
  INNER JOIN V_Info_Goods AS G ON G.c_Code = v_Goods
  LEFT JOIN T_GB AS T ON T.c_GoodsCode = p_Goods
  ORDER BY B.seq;
END$$

-- ================================================================ F_List_FY: shipping notes (app database)
CREATE OR REPLACE PROCEDURE ZENLEREN_DDXT.APP_FYD_Cancel(IN p_Code VARCHAR(50), IN p_User VARCHAR(50))
BEGIN
  IF NOT EXISTS (SELECT * FROM T_APP_FYD_Main WHERE c_Code = p_Code) THEN
    SELECT CONCAT('错误：单据', p_Code, '不存在!') AS c_Res;
  ELSEIF EXISTS (SELECT * FROM T_APP_FYD_Main WHERE c_Code = p_Code AND BillStatus = '作废') THEN
    SELECT CONCAT('错误：单据', p_Code, '已作废!') AS c_Res;
  ELSE
    UPDATE T_APP_FYD_Main SET BillStatus = '作废' WHERE c_Code = p_Code;
    SELECT 'Y' AS c_Res;
  END IF;
END$$

-- ================================================================ F_List_OBMENEX_U9: shower-room labels from U9 orders
-- p_Qty barcode pairs: c_BarCode = p_Prefix + 4 digits, c_BarCode1 (second code) = p_Prefix1 + '-' + the same digits.
CREATE OR REPLACE PROCEDURE P_Get_BarCode_OBMENEX(IN p_Prefix VARCHAR(100), IN p_Prefix1 VARCHAR(200), IN p_Qty VARCHAR(20))
BEGIN
  CALL P_Sys_BarCodes(p_Prefix, CAST(p_Qty AS SIGNED), 4);
  SELECT c_BarCode, CONCAT(p_Prefix1, '-', fn_Sys_Pad(n, 4)) AS c_BarCode1 FROM tmp_BarCode ORDER BY seq;
END$$

-- Package label rows of U9 shower-room documents ('DJ': <c_Code>; 'TM': <ID> of T_BarCode_OBMENEX_Detail3), one per
-- package barcode, class LU9 (淋浴房) or SU9 (石基), i_ZS = copies of the line; marks them printed.
-- LU9: nr1 customer, nr2 sales order, nr3 goods, nr4 model, nr5 special note, nr6 area per piece, nr7 office,
-- nr8 address, nr9 supplier, nr10 package n-i; SU9: nr1..nr4 the same, nr5 area, nr6 address, nr7 package n-i.
-- barcode1 = the package barcode, barcode2 = the second code of its goods barcode.
CREATE OR REPLACE PROCEDURE P_Print_BarCode_OBMENEX(IN p_Type VARCHAR(10), IN p_Xml LONGTEXT)
BEGIN
  CALL P_Sys_XmlRows(p_Xml);
  DROP TEMPORARY TABLE IF EXISTS tmp_PrintID;
  CREATE TEMPORARY TABLE tmp_PrintID (ID INT PRIMARY KEY);
  IF p_Type = 'TM' THEN
    INSERT IGNORE INTO tmp_PrintID SELECT fn_Sys_ToNum(fn_Sys_XmlVal(x, 'ID')) FROM tmp_Xml;
  ELSE
    INSERT IGNORE INTO tmp_PrintID
    SELECT D.ID FROM tmp_Xml AS X
    INNER JOIN T_BarCode_OBMENEX_Detail3 AS D ON D.c_PCode = fn_Sys_XmlVal(X.x, 'c_Code');
  END IF;

  SELECT M.c_Code, D3.ID, IF(D1.c_Class = '石基', 'SU9', 'LU9') AS c_Class, D2.i_QtyZS AS i_ZS
    , D1.c_GoodsName AS goodsname
    , IFNULL(D1.c_CusName, '') AS nr1, IFNULL(D1.c_SOCode, '') AS nr2, IFNULL(D1.c_GoodsName, '') AS nr3
    , IFNULL(D1.c_GoodsModel, '') AS nr4
    , CAST(IF(D1.c_Class = '石基', fn_Sys_Dec(D1.i_MJ / NULLIF(D1.i_Qty1, 0)), IFNULL(D1.c_FB, '')) AS CHAR(500)) AS nr5
    , CAST(IF(D1.c_Class = '石基', IF(IFNULL(D1.c_BSCAddress, '') <> '', D1.c_BSCAddress, IFNULL(D1.c_CusAddress, ''))
        , fn_Sys_Dec(D1.i_MJ / NULLIF(D1.i_Qty1, 0))) AS CHAR(500)) AS nr6
    , CAST(IF(D1.c_Class = '石基', CONCAT(D2.i_QtyBZ, '-', (SELECT COUNT(*) FROM T_BarCode_OBMENEX_Detail3 AS X
        WHERE X.i_PID = D3.i_PID AND X.ID <= D3.ID)), IFNULL(D1.c_BSCName, '')) AS CHAR(500)) AS nr7
    , CAST(IF(IFNULL(D1.c_BSCAddress, '') <> '', D1.c_BSCAddress, IFNULL(D1.c_CusAddress, '')) AS CHAR(500)) AS nr8
    , IFNULL(D1.c_SupName, '') AS nr9
    , CAST(CONCAT(D2.i_QtyBZ, '-', (SELECT COUNT(*) FROM T_BarCode_OBMENEX_Detail3 AS X
        WHERE X.i_PID = D3.i_PID AND X.ID <= D3.ID)) AS CHAR(50)) AS nr10
    , D3.c_BarCode AS barcode1, IFNULL(D2.c_BarCode1, '') AS barcode2
  FROM tmp_PrintID AS P
  INNER JOIN T_BarCode_OBMENEX_Detail3 AS D3 ON P.ID = D3.ID
  INNER JOIN T_BarCode_OBMENEX_Detail2 AS D2 ON D3.i_PID = D2.ID
  INNER JOIN T_BarCode_OBMENEX_Detail1 AS D1 ON D2.i_PID = D1.ID
  INNER JOIN T_BarCode_OBMENEX_Main AS M ON D3.c_PCode = M.c_Code
  ORDER BY M.c_Code, D1.ID, D2.ID, D3.ID;

  UPDATE T_BarCode_OBMENEX_Detail3 AS D INNER JOIN tmp_PrintID AS P ON D.ID = P.ID SET D.IsPrint = 1;
  UPDATE T_BarCode_OBMENEX_Main AS M
  INNER JOIN (SELECT DISTINCT D.c_PCode FROM T_BarCode_OBMENEX_Detail3 AS D INNER JOIN tmp_PrintID AS P ON D.ID = P.ID) AS C
    ON M.c_Code = C.c_PCode
  SET M.IsPrint = 1;
END$$

-- ================================================================ F_List_OBMENEX_SM: scanned shower-room packages
-- Submits a scan document: 新建 -> 提交; each goods barcode whose packages were scanned gets a line in
-- T_APP_OBMENEX_Details (status 新建 = packed, ready for receipt). Answers 'Y' or an error text.
CREATE OR REPLACE PROCEDURE APP_LYFFH_Incept(IN p_Code VARCHAR(50), IN p_User VARCHAR(50))
BEGIN
  IF NOT EXISTS (SELECT * FROM T_APP_OBMENEX_Main WHERE c_Code = p_Code) THEN
    SELECT CONCAT('错误：单据', p_Code, '不存在!') AS c_Res;
  ELSEIF NOT EXISTS (SELECT * FROM T_APP_OBMENEX_Main WHERE c_Code = p_Code AND BillStatus = '新建') THEN
    SELECT CONCAT('错误：单据', p_Code, '不是新建状态!') AS c_Res;
  ELSEIF NOT EXISTS (SELECT * FROM T_APP_OBMENEX_Detail AS B
      INNER JOIN T_BarCode_OBMENEX_Detail3 AS C ON B.c_BarCode = C.c_BarCode WHERE B.c_PCode = p_Code) THEN
    SELECT CONCAT('错误：单据', p_Code, '没有扫描包装条码!') AS c_Res;
  ELSE
    INSERT INTO T_APP_OBMENEX_Details (c_PCode, c_BarCode, BillStatus)
    SELECT DISTINCT p_Code, D2.c_BarCode, '新建'
    FROM T_APP_OBMENEX_Detail AS B
    INNER JOIN T_BarCode_OBMENEX_Detail3 AS D3 ON B.c_BarCode = D3.c_BarCode
    INNER JOIN T_BarCode_OBMENEX_Detail2 AS D2 ON D3.i_PID = D2.ID
    WHERE B.c_PCode = p_Code
    AND NOT EXISTS (SELECT * FROM T_APP_OBMENEX_Details AS X WHERE X.c_PCode = p_Code AND X.c_BarCode = D2.c_BarCode);
    UPDATE T_APP_OBMENEX_Main SET BillStatus = '提交' WHERE c_Code = p_Code;
    SELECT 'Y' AS c_Res;
  END IF;
END$$

-- Voids a scan document whose goods have not been received or shipped. Answers 'Y' or an error text.
CREATE OR REPLACE PROCEDURE APP_LYFFH_Cancel(IN p_Code VARCHAR(50), IN p_User VARCHAR(50))
BEGIN
  IF NOT EXISTS (SELECT * FROM T_APP_OBMENEX_Main WHERE c_Code = p_Code) THEN
    SELECT CONCAT('错误：单据', p_Code, '不存在!') AS c_Res;
  ELSEIF EXISTS (SELECT * FROM T_APP_OBMENEX_Main WHERE c_Code = p_Code AND BillStatus = '作废') THEN
    SELECT CONCAT('错误：单据', p_Code, '已作废!') AS c_Res;
  ELSEIF EXISTS (SELECT * FROM T_APP_OBMENEX_Details WHERE c_PCode = p_Code AND BillStatus IN ('收货', '发货')) THEN
    SELECT CONCAT('错误：单据', p_Code, '已收货,不能作废!') AS c_Res;
  ELSE
    UPDATE T_APP_OBMENEX_Main SET BillStatus = '作废' WHERE c_Code = p_Code;
    SELECT 'Y' AS c_Res;
  END IF;
END$$

-- ================================================================ F_List_OBMENEX_SH / _FH: receive and ship
-- Moves the lines <ID> of T_APP_OBMENEX_Details from p_From to p_To (收货 or 发货) with date, user and warehouse.
CREATE OR REPLACE PROCEDURE P_Sys_LYF(IN p_Xml LONGTEXT, IN p_User VARCHAR(100), IN p_WH VARCHAR(50), IN p_From VARCHAR(20)
  , IN p_To VARCHAR(20))
BEGIN
  CALL P_Sys_XmlRows(p_Xml);
  DROP TEMPORARY TABLE IF EXISTS tmp_LYF;
  CREATE TEMPORARY TABLE tmp_LYF (ID INT PRIMARY KEY);
  INSERT IGNORE INTO tmp_LYF SELECT fn_Sys_ToNum(fn_Sys_XmlVal(x, 'ID')) FROM tmp_Xml;
  IF NOT EXISTS (SELECT * FROM tmp_LYF) THEN
    SELECT '错误：没有选择条码!' AS c_Res;
  ELSEIF EXISTS (SELECT * FROM tmp_LYF AS P
      LEFT JOIN T_APP_OBMENEX_Details AS B ON P.ID = B.ID
      LEFT JOIN T_APP_OBMENEX_Main AS A ON B.c_PCode = A.c_Code
      WHERE B.ID IS NULL OR B.BillStatus <> p_From OR A.BillStatus <> '提交') THEN
    SELECT CONCAT('错误：条码', IFNULL(MIN(B.c_BarCode), MIN(P.ID)), '不是', IF(p_From = '新建', '包装', p_From), '状态!') AS c_Res
    FROM tmp_LYF AS P
    LEFT JOIN T_APP_OBMENEX_Details AS B ON P.ID = B.ID
    LEFT JOIN T_APP_OBMENEX_Main AS A ON B.c_PCode = A.c_Code
    WHERE B.ID IS NULL OR B.BillStatus <> p_From OR A.BillStatus <> '提交';
  ELSE
    UPDATE T_APP_OBMENEX_Details AS B INNER JOIN tmp_LYF AS P ON B.ID = P.ID
    SET B.BillStatus = p_To
      , B.SHDate = IF(p_To = '收货', NOW(), B.SHDate), B.SHName = IF(p_To = '收货', p_User, B.SHName)
      , B.FHDate = IF(p_To = '发货', NOW(), B.FHDate), B.FHName = IF(p_To = '发货', p_User, B.FHName)
      , B.c_WHCode = IF(p_WH <> '', p_WH, B.c_WHCode);
    SELECT 'Y' AS c_Res;
  END IF;
END$$

-- 收货: packed lines (新建) of submitted documents -> 收货 into warehouse p_WH.
CREATE OR REPLACE PROCEDURE P_LYFSH(IN p_Xml LONGTEXT, IN p_User VARCHAR(100), IN p_WH VARCHAR(50))
BEGIN
  CALL P_Sys_LYF(p_Xml, p_User, p_WH, '新建', '收货');
END$$

-- 发货: received lines -> 发货 from warehouse p_WH.
CREATE OR REPLACE PROCEDURE P_LYFFH(IN p_Xml LONGTEXT, IN p_User VARCHAR(100), IN p_WH VARCHAR(50))
BEGIN
  CALL P_Sys_LYF(p_Xml, p_User, p_WH, '收货', '发货');
END$$

DELIMITER ;
