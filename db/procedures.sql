-- Stored procedures that the module calls, in MariaDB's SQL (they stand in for the SQL Server ones).
-- Loaded into database ZENLEREN; those of the linked server DDXT are made in ZENLEREN_DDXT.
-- Callers pass every argument as a quoted string ('a','b'), in the order declared here. Answers come back
-- as result sets: 'Y' or an error text as first value, label rows for printing, U8 voucher tables.
-- XML arguments are DataSet.GetXml() texts: <NewDataSet><Table1><col>value</col>...</Table1>...</NewDataSet>.
SET NAMES utf8mb4;
DELIMITER $$

-- ================================================================ helpers
-- Cuts an XML argument into its <Table1> rows: temporary table tmp_Xml(i, x), one row per <Table1>...</Table1>.
CREATE PROCEDURE P_Sys_XmlRows(IN p_Xml LONGTEXT)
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
CREATE FUNCTION fn_Sys_XmlVal(p_Row TEXT, p_Name VARCHAR(100)) RETURNS VARCHAR(4000) DETERMINISTIC
BEGIN
  RETURN TRIM(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(
           IFNULL(ExtractValue(p_Row, CONCAT('/Table1/', p_Name)), ''),
           '&lt;', '<'), '&gt;', '>'), '&quot;', '"'), '&apos;', ''''), '&#xD;', '\r'), '&#xA;', '\n'), '&amp;', '&'));
END$$

-- n written with at least p_Width digits.
CREATE FUNCTION fn_Sys_Pad(p_Num BIGINT, p_Width INT) RETURNS VARCHAR(30) DETERMINISTIC
BEGIN
  RETURN IF(LENGTH(p_Num) >= p_Width, CAST(p_Num AS CHAR), LPAD(p_Num, p_Width, '0'));
END$$

-- Takes p_Qty numbers from the counter p_Key in Sys_BillNo (i_Num = last number given); p_First = the first.
CREATE PROCEDURE P_Sys_Num(IN p_Key VARCHAR(100), IN p_Qty INT, OUT p_First INT)
BEGIN
  INSERT INTO Sys_BillNo (c_Key, i_Num) VALUES (p_Key, p_Qty) ON DUPLICATE KEY UPDATE i_Num = i_Num + p_Qty;
  SELECT i_Num - p_Qty + 1 INTO p_First FROM Sys_BillNo WHERE c_Key = p_Key;
END$$

-- Next document number of the kind the forms use: p_Prefix + p_Width digits (same counter as BizBillNo).
CREATE FUNCTION fn_Sys_BillNo(p_Prefix VARCHAR(50), p_Width INT) RETURNS VARCHAR(80) NOT DETERMINISTIC MODIFIES SQL DATA
BEGIN
  DECLARE n INT;
  CALL P_Sys_Num(p_Prefix, 1, n);
  RETURN CONCAT(p_Prefix, fn_Sys_Pad(n, p_Width));
END$$

-- p_Qty new barcodes p_Prefix + number (p_Width digits, counter per prefix) into tmp_BarCode(seq, c_BarCode).
CREATE PROCEDURE P_Sys_BarCodes(IN p_Prefix VARCHAR(100), IN p_Qty INT, IN p_Width INT)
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
CREATE FUNCTION fn_Sys_ToNum(p_Text VARCHAR(100)) RETURNS DECIMAL(18,3) DETERMINISTIC
BEGIN
  RETURN IF(TRIM(p_Text) REGEXP '^[+-]?([0-9]+[.]?[0-9]*|[.][0-9]+)([eE][+-]?[0-9]+)?$', CAST(CAST(TRIM(p_Text) AS DOUBLE) AS DECIMAL(18,3)), NULL);
END$$

-- A decimal without trailing zeros ('' for NULL).
CREATE FUNCTION fn_Sys_Dec(p_Num DECIMAL(18,3)) RETURNS VARCHAR(30) DETERMINISTIC
BEGIN
  RETURN IF(p_Num IS NULL, '', TRIM(TRAILING '.' FROM TRIM(TRAILING '0' FROM CAST(p_Num AS CHAR))));
END$$

-- Imports label documents from the rows of an Excel sheet (XML of table Table1, one row = one document with
-- 数量 barcodes). p_Kind: '' goods labels, 'OBMENEX' shower room, 'SJ' stone base, 'GC' engineering.
-- Sheet columns (absent ones are empty): 分类 存货编码 数量 打印张数 包装件数 尺寸 面积 检验 订单号 金额 发往
-- 收货地址 顾客地址 打印方向 项目 房间户型 配件包数 总件数 备注.
-- Answers 'Y' and the rows it could not take (goods code unknown, no class, quantity < 1) as (c_Code, i_Qty);
-- or an error text.
CREATE PROCEDURE P_Sys_DR_Goods(IN p_Xml LONGTEXT, IN p_User VARCHAR(100), IN p_Kind VARCHAR(20))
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
CREATE PROCEDURE P_Get_BarCode_Goods(IN p_Prefix VARCHAR(100), IN p_Qty VARCHAR(20))
BEGIN
  CALL P_Sys_BarCodes(p_Prefix, CAST(p_Qty AS SIGNED), 6);
  SELECT c_BarCode AS c_BarCode_Goods FROM tmp_BarCode ORDER BY seq;
END$$

-- Voids a goods label document.
CREATE PROCEDURE P_BarCode_Goods_Cancel(IN p_Code VARCHAR(50), IN p_User VARCHAR(50))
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

-- Label rows of goods label documents ('DJ': <c_Code> of whole documents; 'TM': <ID> of T_BarCode_Goods_Detail),
-- one per barcode, with the fields of the template chosen by c_Class (see Print.cs); marks them printed.
CREATE PROCEDURE P_Print_BarCode_Goods(IN p_Type VARCHAR(10), IN p_Xml LONGTEXT)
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
CREATE PROCEDURE P_Print_DR_Print(IN p_Xml LONGTEXT, IN p_User VARCHAR(100))
BEGIN
  CALL P_Sys_DR_Goods(p_Xml, p_User, '');
END$$

-- ================================================================ F_List_BZDY: package labels
-- p_Qty new package barcodes p_Prefix ('X-') + 8 digits.
CREATE PROCEDURE P_Get_BarCode_Package(IN p_Prefix VARCHAR(100), IN p_Qty VARCHAR(20))
BEGIN
  CALL P_Sys_BarCodes(p_Prefix, CAST(p_Qty AS SIGNED), 8);
  SELECT c_BarCode AS c_BarCode_Package FROM tmp_BarCode ORDER BY seq;
END$$

-- Voids a package label document.
CREATE PROCEDURE P_BarCode_Package_Cancel(IN p_Code VARCHAR(50), IN p_User VARCHAR(50))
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
CREATE PROCEDURE P_Print_BarCode_Package(IN p_Type VARCHAR(10), IN p_Xml LONGTEXT)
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
CREATE PROCEDURE P_CPRK_GetData(IN p_Code VARCHAR(50))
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
CREATE PROCEDURE P_CPRK_Cancel(IN p_Code VARCHAR(50), IN p_User VARCHAR(50))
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
CREATE PROCEDURE P_Package_Cancel(IN p_Code VARCHAR(50), IN p_User VARCHAR(50))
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
-- Steps a document of table p_Table back one status (审核 -> 新建 -> 作废), or sets p_Status when given.
CREATE PROCEDURE ZENLEREN_DDXT.PW_Status_New(IN p_Table VARCHAR(64), IN p_Code VARCHAR(50), IN p_Status VARCHAR(20)
  , IN p_Memo VARCHAR(200), IN p_User VARCHAR(50))
BEGIN
  DECLARE v_New VARCHAR(20);
  IF p_Table NOT REGEXP '^[A-Za-z0-9_]+$' THEN
    SELECT CONCAT('错误：表', p_Table, '无效!') AS c_Res;
  ELSE
    SET @pw_Code = p_Code, @pw_Old = NULL;
    SET @pw_Sql = CONCAT('SELECT MAX(BillStatus) INTO @pw_Old FROM ', p_Table, ' WHERE c_Code = ?');
    PREPARE pw_Stmt FROM @pw_Sql;
    EXECUTE pw_Stmt USING @pw_Code;
    DEALLOCATE PREPARE pw_Stmt;
    SET v_New = IF(p_Status <> '', p_Status, CASE @pw_Old WHEN '审核' THEN '新建' WHEN '新建' THEN '作废' END);
    IF @pw_Old IS NULL THEN
      SELECT CONCAT('错误：单据', p_Code, '不存在!') AS c_Res;
    ELSEIF v_New IS NULL THEN
      SELECT CONCAT('错误：单据', p_Code, '状态为', @pw_Old, ',不能退回!') AS c_Res;
    ELSE
      SET @pw_New = v_New;
      SET @pw_Sql = CONCAT('UPDATE ', p_Table, ' SET BillStatus = ? WHERE c_Code = ?');
      PREPARE pw_Stmt FROM @pw_Sql;
      EXECUTE pw_Stmt USING @pw_New, @pw_Code;
      DEALLOCATE PREPARE pw_Stmt;
      SELECT 'Y' AS c_Res;
    END IF;
  END IF;
END$$

DELIMITER ;
