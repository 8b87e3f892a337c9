-- Tables and views that the module names, for MariaDB 10.11 (stands in for the SQL Server database).
-- Loaded into database ZENLEREN; the objects of the linked server DDXT live in ZENLEREN_DDXT, the order
-- system's tables in CRM. Views of the outside ERPs (V_Info_*, V_UF_*, V_U9_*) are plain tables here.
-- Columns are nullable with defaults, so that inserts which set only some columns work; tables saved
-- through DataSave have ID INT AUTO_INCREMENT (new rows arrive with ID 0).
SET NAMES utf8mb4;

-- ---------------------------------------------------------------- framework storage
CREATE TABLE Sys_BillNo (c_Key VARCHAR(100) NOT NULL PRIMARY KEY, i_Num INT NOT NULL DEFAULT 0);
CREATE TABLE Sys_GridStyle (c_UserCode VARCHAR(50) NOT NULL, c_Key VARCHAR(200) NOT NULL, c_Style LONGTEXT,
  PRIMARY KEY (c_UserCode, c_Key));
CREATE TABLE Sys_UserRight (c_UserCode VARCHAR(50) NOT NULL, c_RightCode VARCHAR(50) NOT NULL,
  PRIMARY KEY (c_UserCode, c_RightCode));

-- ---------------------------------------------------------------- users and master data
CREATE TABLE B_SysUser (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_Code VARCHAR(50) NOT NULL UNIQUE,
  c_Name VARCHAR(100),
  c_Pwd VARCHAR(50),
  c_Status VARCHAR(20) DEFAULT '正常',
  c_UFCode VARCHAR(50), c_UFName VARCHAR(100),
  c_DepCode VARCHAR(50), c_DepName VARCHAR(100),
  c_WHCode VARCHAR(50), c_WHName VARCHAR(100),
  c_SupCode VARCHAR(50), c_SupName VARCHAR(100),
  i_BZ INT DEFAULT 0
);
INSERT INTO B_SysUser (c_Code, c_Name, c_Pwd, c_Status)
VALUES ('welremex', 'welremex', 'E10ADC3949BA59ABBE56E057F20F883E', '正常');

-- per-user visibility lists: c_Type '01' = creators (c_ItemCode user code, c_ItemName user name), '03' = suppliers
CREATE TABLE B_SysItem (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_User VARCHAR(50), c_Type VARCHAR(10), c_ItemCode VARCHAR(50), c_ItemName VARCHAR(100),
  KEY (c_User, c_Type)
);

CREATE TABLE B_Info_Bz (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_Code VARCHAR(50), c_Name1 VARCHAR(200), c_Name2 VARCHAR(200), c_Model VARCHAR(200), c_Memo VARCHAR(500),
  c_CreateMan VARCHAR(100), CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP, c_Status VARCHAR(20) DEFAULT '正常',
  KEY (c_Code)
);
CREATE TABLE B_Info_XL (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_Code VARCHAR(50), c_Name VARCHAR(200), c_Class VARCHAR(50),
  c_CreateMan VARCHAR(100), CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  KEY (c_Code)
);
CREATE TABLE B_Info_XM (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_Code VARCHAR(50), c_Name VARCHAR(200), c_HX VARCHAR(200),
  c_CreateMan VARCHAR(100), CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  KEY (c_Code)
);
CREATE TABLE B_Info_Sup (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_Code VARCHAR(50), c_Name VARCHAR(200),
  KEY (c_Code)
);
CREATE TABLE B_Sup_OBMENEX (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_Code VARCHAR(50), c_Name VARCHAR(200),
  KEY (c_Code)
);
-- offices (办事处); c_IsZF 'N' = goods go to the office address
CREATE TABLE B_U9_BSC (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_Code VARCHAR(50), c_Name VARCHAR(200), c_IsZF VARCHAR(1) DEFAULT 'N', c_Address VARCHAR(500),
  KEY (c_Code)
);
CREATE TABLE T_GB (
  c_GoodsCode VARCHAR(50) NOT NULL PRIMARY KEY,
  c_GB VARCHAR(500), c_PL VARCHAR(500)
);
CREATE TABLE T_3C_Goods (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_cpmc VARCHAR(200), c_cpxh VARCHAR(200), c_eddy VARCHAR(100), c_edpl VARCHAR(100), c_eddl VARCHAR(100),
  c_fsdj VARCHAR(100), c_glys VARCHAR(100), c_djgl VARCHAR(100), c_cwgl VARCHAR(100)
);

-- ---------------------------------------------------------------- goods label documents
CREATE TABLE T_BarCode_Goods_Main (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_Code VARCHAR(50),
  d_Date DATETIME, CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP, c_CreateMan VARCHAR(100),
  BillStatus VARCHAR(20) DEFAULT '新建', IsPrint INT DEFAULT 0,
  c_Class VARCHAR(50),
  c_GoodsCode VARCHAR(50), c_GoodsName VARCHAR(200), c_GoodsCodeUF VARCHAR(50),
  i_Qty INT DEFAULT 0, c_Memo VARCHAR(500), c_IsGB VARCHAR(1) DEFAULT 'Y',
  i_ZS INT DEFAULT 1, i_BZJS INT DEFAULT 0,
  c_CSJCode VARCHAR(50), c_CSJName VARCHAR(100),
  c_CusCode VARCHAR(50), c_CusName VARCHAR(200),
  c_JY VARCHAR(100), c_CC VARCHAR(100), c_PZ VARCHAR(100), c_GG VARCHAR(200), c_Type VARCHAR(50),
  c_SJ VARCHAR(100), c_FW VARCHAR(200), c_SHDZ VARCHAR(500), c_GKDZ VARCHAR(500),
  i_MJ DECIMAL(18,3) DEFAULT 0,
  c_YSCode VARCHAR(50), c_YSName VARCHAR(100),
  c_SupCode VARCHAR(50), c_SupName VARCHAR(200),
  c_CodeCRM VARCHAR(100), c_IDCRM VARCHAR(100),
  c_YSL VARCHAR(50), c_YSL1 VARCHAR(50),
  i_Money DECIMAL(18,2) DEFAULT 0,
  c_XLName VARCHAR(200), c_DYFX VARCHAR(20) DEFAULT '纵向',
  c_DDH VARCHAR(100), i_PJBS INT DEFAULT 0, i_ZJS INT DEFAULT 0,
  c_XMCode VARCHAR(50), c_XMName VARCHAR(200), c_HX VARCHAR(200),
  c_OfficeCode VARCHAR(50), c_OfficeName VARCHAR(200),
  KEY (c_Code)
);
CREATE TABLE T_BarCode_Goods_Detail (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_PCode VARCHAR(50), c_BarCode_Goods VARCHAR(100), IsPrint INT DEFAULT 0, i_IsNew INT DEFAULT 0,
  KEY (c_PCode), KEY (c_BarCode_Goods)
);
-- packing list of an engineering (工程) label document: box i_XH, line i_RowNo (1..8)
CREATE TABLE T_BarCode_Goods_Details (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_PCode VARCHAR(50), i_XH INT DEFAULT 0, i_RowNo INT DEFAULT 0,
  c_Name VARCHAR(200), c_Model VARCHAR(200), c_Qty VARCHAR(50),
  KEY (c_PCode)
);

-- ---------------------------------------------------------------- shower-room documents from U9 orders
CREATE TABLE T_BarCode_OBMENEX_Main (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_Code VARCHAR(50), c_CreateCode VARCHAR(50), c_CreateName VARCHAR(100),
  d_Date DATETIME, CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  BillStatus VARCHAR(20) DEFAULT '新建', c_IsTM VARCHAR(1) DEFAULT 'N', IsPrint INT DEFAULT 0,
  KEY (c_Code)
);
CREATE TABLE T_BarCode_OBMENEX_Detail1 (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_PCode VARCHAR(50),
  d_PurDate DATETIME, c_PurCode VARCHAR(50), c_SupCode VARCHAR(50), c_SupName VARCHAR(200),
  i_PurRowNo INT, i_PurDID BIGINT,
  c_GoodsCode VARCHAR(50), c_GoodsName VARCHAR(200),
  i_Qty1 DECIMAL(18,3) DEFAULT 0, i_Qty2 DECIMAL(18,3) DEFAULT 0, i_MJ DECIMAL(18,3) DEFAULT 0,
  i_QtyBZ INT DEFAULT 0, i_QtyZS INT DEFAULT 2,
  c_GoodsModel VARCHAR(200), c_FB VARCHAR(500),
  c_SOCode VARCHAR(50), i_SORowNo INT, i_SODID BIGINT,
  c_CusAddress VARCHAR(500), c_CusCode VARCHAR(50), c_CusName VARCHAR(200),
  c_BSCName VARCHAR(200), c_BSCAddress VARCHAR(500),
  i_PriceSO DECIMAL(18,2) DEFAULT 0,
  c_Type VARCHAR(50), c_ProCode VARCHAR(100), c_TaxCode VARCHAR(50), c_Class VARCHAR(50),
  KEY (c_PCode), KEY (i_PurDID)
);
CREATE TABLE T_BarCode_OBMENEX_Detail2 (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_PCode VARCHAR(50), i_PID INT, c_BarCode VARCHAR(100), c_BarCode1 VARCHAR(200),
  i_QtyBZ INT DEFAULT 0, i_QtyZS INT DEFAULT 0,
  KEY (c_PCode), KEY (c_BarCode)
);
CREATE TABLE T_BarCode_OBMENEX_Detail3 (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_PCode VARCHAR(50), i_PID INT, c_BarCode VARCHAR(100), IsPrint INT DEFAULT 0,
  KEY (c_PCode), KEY (c_BarCode)
);

-- ---------------------------------------------------------------- package labels, packing, stock taking
CREATE TABLE T_BarCode_Package_Main (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_Code VARCHAR(50), d_Date DATETIME, CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP, c_CreateMan VARCHAR(100),
  BillStatus VARCHAR(20) DEFAULT '新建', c_SupCode VARCHAR(50), c_SupName VARCHAR(200),
  c_Memo VARCHAR(500), i_Qty INT DEFAULT 0, IsPrint INT DEFAULT 0,
  KEY (c_Code)
);
CREATE TABLE T_BarCode_Package_Detail (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_PCode VARCHAR(50), c_BarCode_Package VARCHAR(100), IsPrint INT DEFAULT 0,
  KEY (c_PCode)
);
CREATE TABLE T_Package_Main (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_Code VARCHAR(50), CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP, BillStatus VARCHAR(20) DEFAULT '新建',
  c_CreateMan VARCHAR(100), c_BarCode_Package VARCHAR(100),
  KEY (c_Code)
);
CREATE TABLE T_Package_Detail (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_PCode VARCHAR(50), c_GoodsName VARCHAR(200), c_BarCode_Goods VARCHAR(100), c_GoodsCodeUF VARCHAR(50),
  KEY (c_PCode)
);
CREATE TABLE T_PD_Main (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_Code VARCHAR(50), CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP, c_CreateMan VARCHAR(100),
  BillStatus VARCHAR(20) DEFAULT '新建',
  KEY (c_Code)
);
-- c_GoodsCode '' = the row is a package barcode
CREATE TABLE T_PD_Detail (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_PCode VARCHAR(50), c_GoodsCode VARCHAR(50) DEFAULT '', c_BarCode VARCHAR(100), c_GoodsCodeUF VARCHAR(50),
  i_Qty DECIMAL(18,2) DEFAULT 1,
  KEY (c_PCode)
);
-- stock taking from the handheld app (T_APP_PD_Main itself is in ZENLEREN_DDXT, see below)
CREATE TABLE T_APP_PD_Detail (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_PCode VARCHAR(50), c_BarCode VARCHAR(100),
  KEY (c_PCode)
);
CREATE TABLE T_APP_PD_Details (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_PCode VARCHAR(50), c_GoodsCode VARCHAR(50), c_GoodsName VARCHAR(200), c_ProCode VARCHAR(100),
  c_FB VARCHAR(500), c_BarCode VARCHAR(100), c_BarCode_P VARCHAR(100),
  KEY (c_PCode)
);

-- ---------------------------------------------------------------- shower-room scanning: submit, receive, ship
CREATE TABLE T_APP_OBMENEX_Main (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_Code VARCHAR(50), CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP, c_CreateMan VARCHAR(50),
  BillStatus VARCHAR(20) DEFAULT '新建',
  KEY (c_Code)
);
-- package barcodes (= T_BarCode_OBMENEX_Detail3.c_BarCode)
CREATE TABLE T_APP_OBMENEX_Detail (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_PCode VARCHAR(50), c_BarCode VARCHAR(100),
  KEY (c_PCode)
);
-- goods barcodes (= T_BarCode_OBMENEX_Detail2.c_BarCode); c_WHCode = warehouse chosen on receipt
CREATE TABLE T_APP_OBMENEX_Details (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_PCode VARCHAR(50), c_BarCode VARCHAR(100), BillStatus VARCHAR(20) DEFAULT '新建',
  SHDate DATETIME, SHName VARCHAR(100), FHDate DATETIME, FHName VARCHAR(100), c_WHCode VARCHAR(50),
  KEY (c_PCode)
);

-- ---------------------------------------------------------------- goods receipts
CREATE TABLE T_CPRK_Main (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_Code VARCHAR(50), BillStatus VARCHAR(20) DEFAULT '新建', c_CreateMan VARCHAR(100),
  CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  KEY (c_Code)
);
CREATE TABLE T_CPRK_Detail (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_PCode VARCHAR(50), c_BarCode VARCHAR(100), c_GoodsCode VARCHAR(50), c_GoodsName VARCHAR(200),
  c_GoodsCodeUF VARCHAR(50),
  KEY (c_PCode)
);
CREATE TABLE Mid_BarCode (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  packageCode VARCHAR(100), barCode VARCHAR(100), createtime DATETIME DEFAULT CURRENT_TIMESTAMP
);

-- ---------------------------------------------------------------- views of the outside ERPs (plain tables here)
CREATE TABLE V_Info_Goods (
  c_Code VARCHAR(50) NOT NULL PRIMARY KEY, c_Name VARCHAR(200),
  c_TypeName VARCHAR(20), c_YSCode VARCHAR(50), c_YSName VARCHAR(100), c_CSJCode VARCHAR(50), c_CSJName VARCHAR(100),
  c_ZYQCode VARCHAR(50), c_ZYQName VARCHAR(100), c_XL VARCHAR(200), c_GG VARCHAR(200),
  c_GoodsCode VARCHAR(50), c_GoodsName VARCHAR(200), c_GoodsModel VARCHAR(200), c_ClassCode VARCHAR(50)
);
CREATE TABLE V_Info_Sup (c_Code VARCHAR(50) NOT NULL PRIMARY KEY, c_Name VARCHAR(200));
CREATE TABLE V_Info_Cus (c_Code VARCHAR(50) NOT NULL PRIMARY KEY, c_Name VARCHAR(200));
CREATE TABLE V_Info_CSJ (c_Code VARCHAR(50) NOT NULL PRIMARY KEY, c_Name VARCHAR(200));
CREATE TABLE V_Info_YS (c_Code VARCHAR(50) NOT NULL PRIMARY KEY, c_Name VARCHAR(200));
CREATE TABLE V_Info_Dep (c_Code VARCHAR(50) NOT NULL PRIMARY KEY, c_Name VARCHAR(200));
CREATE TABLE V_Info_WH (c_Code VARCHAR(50) NOT NULL PRIMARY KEY, c_Name VARCHAR(200));
-- U8
CREATE TABLE V_UF_Goods (cInvCode VARCHAR(50) NOT NULL PRIMARY KEY, cInvName VARCHAR(200));
CREATE TABLE V_UF_Rdrecord10 (
  ID INT AUTO_INCREMENT PRIMARY KEY, cCode VARCHAR(50), cdefine14 VARCHAR(100)
);
-- U9
CREATE TABLE V_U9_PM_PurchaseOrder (
  ID BIGINT NOT NULL PRIMARY KEY, BusinessDate DATETIME, DocNo VARCHAR(50),
  Supplier_Code VARCHAR(50), Supplier_ShortName VARCHAR(200)
);
CREATE TABLE V_U9_PM_POLine (
  ID BIGINT NOT NULL PRIMARY KEY, purchaseorder BIGINT, DocLineNo INT,
  ItemInfo_ItemCode VARCHAR(50), ItemInfo_ItemName VARCHAR(200),
  PurQtyTU DECIMAL(18,3) DEFAULT 0, PurQtyPU DECIMAL(18,3) DEFAULT 0,
  DescFlexSegments_PrivateDescSeg13 VARCHAR(50) DEFAULT '', DescFlexSegments_PrivateDescSeg6 VARCHAR(50) DEFAULT ''
);
CREATE TABLE V_U9_SM_SOLine (
  ID BIGINT NOT NULL PRIMARY KEY, SO BIGINT, DocLineNo INT,
  DescFlexField_PrivateDescSeg5 VARCHAR(500) DEFAULT '', DescFlexField_PrivateDescSeg2 VARCHAR(50) DEFAULT '',
  DescFlexField_PrivateDescSeg4 VARCHAR(100) DEFAULT '', FinallyPriceTC DECIMAL(18,2) DEFAULT 0, TaxSchedule BIGINT
);
CREATE TABLE V_U9_CBO_TaxSchedule (ID BIGINT NOT NULL PRIMARY KEY, Code VARCHAR(50));
CREATE TABLE V_U9_SM_SO (
  ID BIGINT NOT NULL PRIMARY KEY, DocNo VARCHAR(50), OrderBy_Customer BIGINT,
  DescFlexField_PrivateDescSeg5 VARCHAR(200) DEFAULT '', DescFlexField_PrivateDescSeg6 VARCHAR(200) DEFAULT '',
  DescFlexField_PrivateDescSeg7 VARCHAR(200) DEFAULT ''
);
CREATE TABLE V_U9_CBO_Customer (
  ID BIGINT NOT NULL PRIMARY KEY, Code VARCHAR(50), ShortName VARCHAR(200), DescFlexField_PrivateDescSeg5 VARCHAR(50)
);
CREATE TABLE V_U9_CBO_Wh (ID BIGINT NOT NULL PRIMARY KEY, Code VARCHAR(50));
CREATE TABLE V_U9_CBO_Wh_Trl (ID BIGINT NOT NULL PRIMARY KEY, Name VARCHAR(200));

-- ---------------------------------------------------------------- the app database behind the linked server DDXT
CREATE TABLE ZENLEREN_DDXT.T_APP_PD_Main (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_Code VARCHAR(50), CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP, c_CreateMan VARCHAR(50), c_JXS VARCHAR(200),
  BillStatus VARCHAR(20) DEFAULT '新建',
  KEY (c_Code)
);
-- purchase receipts scanned by suppliers (CGRK)
CREATE TABLE ZENLEREN_DDXT.T_APP_OBMENEX_Main (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_Code VARCHAR(50), BillStatus VARCHAR(20) DEFAULT '新建', c_CreateMan VARCHAR(50),
  CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP, c_SupCode VARCHAR(50), c_SupName VARCHAR(200),
  KEY (c_Code)
);
CREATE TABLE ZENLEREN_DDXT.T_APP_OBMENEX_Details (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_PCode VARCHAR(50), c_BarCode VARCHAR(100), c_GoodsCode VARCHAR(50), c_GoodsName VARCHAR(200),
  i_Money DECIMAL(18,2) DEFAULT 0,
  KEY (c_PCode)
);
CREATE TABLE ZENLEREN_DDXT.T_APP_FYD_Main (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_Code VARCHAR(50), c_CreateMan VARCHAR(50), CreateDate DATETIME DEFAULT CURRENT_TIMESTAMP,
  c_FYDCode VARCHAR(50), BillStatus VARCHAR(20) DEFAULT '新建',
  KEY (c_Code)
);
CREATE TABLE ZENLEREN_DDXT.T_APP_FYD_Detail (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  c_PCode VARCHAR(50), c_BarCode VARCHAR(100),
  KEY (c_PCode)
);
CREATE TABLE ZENLEREN_DDXT.V_UF_Rdrecord01 (
  ID INT AUTO_INCREMENT PRIMARY KEY, cCode VARCHAR(50), cdefine14 VARCHAR(100)
);

-- ---------------------------------------------------------------- the order system (CRM, reached through WebService_MySql)
CREATE TABLE CRM.ms_order (
  id INT AUTO_INCREMENT PRIMARY KEY,
  code VARCHAR(50), addr_name VARCHAR(200), address VARCHAR(500), consignee VARCHAR(100), consignee_tel VARCHAR(50),
  KEY (code)
);
CREATE TABLE CRM.ms_order_line (
  id INT AUTO_INCREMENT PRIMARY KEY,
  order_code VARCHAR(50), created_date DATETIME DEFAULT CURRENT_TIMESTAMP, bus_code VARCHAR(50),
  pro_name VARCHAR(200), num DECIMAL(18,2) DEFAULT 0, remark VARCHAR(500), markup_remark VARCHAR(500),
  line VARCHAR(50),
  KEY (order_code)
);

-- ---------------------------------------------------------------- views
-- the app's stock-taking documents are kept in the app database; the local name reads them there
CREATE VIEW T_APP_PD_Main AS SELECT * FROM ZENLEREN_DDXT.T_APP_PD_Main;

-- project picker: c_Memo carries the room type (房间户型)
CREATE VIEW V_Info_XM AS SELECT c_Code, c_Name, c_HX AS c_Memo FROM B_Info_XM;

-- fn_Right_Office('<user code>') (a table-valued function in SQL Server): the departments whose users'
-- documents the user may see: his own department; the administrator sees every department.
-- The data layer reads it as (SELECT c_Code FROM fn_Right_Office WHERE c_UserCode = '<user code>').
CREATE VIEW fn_Right_Office AS
SELECT DISTINCT U.c_Code AS c_UserCode, D.c_DepCode AS c_Code
FROM B_SysUser AS U
INNER JOIN B_SysUser AS D ON (U.c_Code = 'welremex' OR D.c_DepCode = U.c_DepCode)
WHERE D.c_DepCode IS NOT NULL AND D.c_DepCode <> '';
