/*
 * Shows stock-count (盘点) bills in one grid, in a layout picked by five radio buttons: one row per
 * bill, one row per scanned item, only duplicated barcodes, or totals per goods with or without
 * their attributes. Every layout is built in DataLoad by formatting SQL text with the date range
 * and the filter boxes, storing the first result table in DataSource and binding its DefaultView
 * to grdList. It then names and shows the columns that layout uses and hides all others. DataLoad
 * runs on Refresh, when a barcode box finishes input, and after each cancel or delete. Cancel and
 * delete read c_Code or ID from the selected rows, so they work only in layouts that return those
 * columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonAll;
using CommonAll.CommonFun;
using CommonAll.DataDB;
using CommonAll.MyControl;
using CommonAll.MyForm;
using DevComponents.DotNetBar;
using Model.Common;

namespace Model.BillList.PD
{
	public partial class FrmList_PD : FrmV1_List
    {
        /// <summary>
        /// InitializeComponent must run first, because every line after it uses controls that the
        /// designer part creates.
        /// </summary>
        public FrmList_PD()
        {
            this.InitializeComponent();

            // These base-form flags are set before anything loads, so the grid stays empty until
            // DataLoad is called by a button or a barcode input.
            this.UAutoDataLoad = false;
			this.UIsPage = false;

            // This tag is the key StyleLoad uses at the end of DataLoad to look up the saved grid
            // style. A layout stored under this key is tied to this exact string.
            this.grdList.Tag = "Model.BillList.BarCode.Package.FrmList_PD";
            this.grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // Begin and end are both set to the current moment, so the first load covers today
            // only. Every query compares whole days, so the time of day has no effect.
            this.ctDate.m_dtBegin = DateTime.Now;
            this.ctDate.m_dtEnd = DateTime.Now;

            // Finishing input in either barcode box reloads at once. Only the detail and duplicate
            // layouts read these boxes, so in the other layouts the reload returns the same rows.
            this.txtBarCode_Package.u_InputFinsh += new CtData.U_InputFinsh(txtBarCode_Package_u_InputFinsh);
            this.txtBarCode_Goods.u_InputFinsh += new CtData.U_InputFinsh(txtBarCode_Goods_u_InputFinsh);
        }

        /// <summary>
        /// Runs when goods-barcode input is finished and reloads the grid with the current mode and
        /// filters.
        /// </summary>
        void txtBarCode_Goods_u_InputFinsh(CtData obj)
        {
            this.DataLoad();
        }

        /// <summary>
        /// Runs when package-barcode input is finished and reloads the grid with the current mode
        /// and filters.
        /// </summary>
        void txtBarCode_Package_u_InputFinsh(CtData obj)
        {
            this.DataLoad();
        }

        /// <summary>
        /// 初始化按钮
        /// </summary>
        protected override void InitButton()
        {
            // The same variable is reused for each button. Only the refresh, cancel, delete and
            // exit buttons get handlers here; the standard buttons are given grdList to act on.
            ButtonItem btn = null;

            // Refresh only calls DataLoad, so it always uses the radio button and filter values as
            // they are now.
            btn = BizToolBar.AddButton(this.barMain, MyRes.刷新, "刷新");
            btn.Click += new EventHandler(this.btnRef_Click);

            btn = BizToolBar.AddButton(this.barMain, ToolBarButtons.btnQuery, this.grdList);
            btn = BizToolBar.AddButton(this.barMain, ToolBarButtons.btnSelect, this.grdList);
            btn = BizToolBar.AddButton(this.barMain, ToolBarButtons.btnFileExport, this.grdList);
            btn = BizToolBar.AddButton(this.barMain, ToolBarButtons.btnPrint, this.grdList);
            btn = BizToolBar.AddButton(this.barMain, ToolBarButtons.btnSetting, this.grdList);
            btn = BizToolBar.AddButton(this.barMain, ToolBarButtons.btnStyle, this.grdList);

            // Cancel works on whole bills, through the c_Code of the selected rows.
            btn = BizToolBar.AddButton(this.barMain, MyRes.删除, "作废整单");
            btn.Click += new EventHandler(this.btnCancel_Click);

            // Delete removes single detail rows by their ID, so it needs a layout that returns ID.
            btn = BizToolBar.AddButton(this.barMain, MyRes.删除, "删除单行");
            btn.Click += new EventHandler(this.btnDel_Click);

            btn = BizToolBar.AddButton(this.barMain, MyRes.退出, "退出");
            btn.Click += new EventHandler(this.btnExit_Click);
        }

		/// <summary>
		/// 数据加载(根据ucond)
		/// </summary>
		protected override void DataLoad()
		{
            // The grid is cleared before the query runs. If anything throws, the catch below
            // leaves the grid empty and shows no message.
            try
            {
                this.grdList.DataSource = null;
                this.grdList.Rows.Clear();

                string strSQL = "";



                // The first checked radio button picks the query. rbDJ is checked by default, so
                // on the first load this branch runs.
                if(this.rbDJ.Checked)
				{
                    // One row per bill whose status is '新建'. Detail rows with a goods code are
                    // summed as i_Qty_CH, and rows with an empty goods code (package scans) are
                    // summed as i_Qty_BZ. Both are LEFT JOINs, so a bill with no rows of one kind
                    // shows NULL there, not 0. The DATEDIFF pair keeps both ends of the range by
                    // whole day: begin and end on the same day let through any CreateDate on that
                    // day.
                    strSQL = @"
SELECT	A.c_Code
		,A.CreateDate
		,A.c_CreateMan
		,B.i_Qty AS i_Qty_CH
		,C.i_Qty AS i_Qty_BZ
FROM	T_PD_Main AS A WITH(NOLOCK)
LEFT JOIN 
(SELECT SUM(i_Qty) AS i_Qty,c_PCode FROM T_PD_Detail WITH(NOLOCK) WHERE c_GoodsCode <> '' GROUP BY c_PCode) AS B ON A.c_Code = B.c_PCode
LEFT JOIN 
(SELECT SUM(i_Qty) AS i_Qty,c_PCode FROM T_PD_Detail WITH(NOLOCK) WHERE c_GoodsCode = '' GROUP BY c_PCode) AS C ON A.c_Code = C.c_PCode
WHERE DATEDIFF(DAY,'{0}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{1}')>=0
AND ('{2}' = '' OR A.c_Code LIKE '%{2}%')
AND A.BillStatus = '新建'
";
                    // Only the date range and the bill number filter this layout; the barcode and
                    // name boxes are ignored. Single quotes are doubled so a quote in the text
                    // stays inside the SQL string. The bill number is not trimmed, so spaces
                    // around it become part of the LIKE pattern.
                    strSQL = string.Format(strSQL
					                                 , this.ctDate.m_dtBegin.ToString("yyyy-MM-dd")
					                                 , this.ctDate.m_dtEnd.ToString("yyyy-MM-dd")
					                                 , this.txtCode.CtValue.ToString().Replace("'", "''"));

                    // Only the first table of the result is used. DataSource holds it for later
                    // code, and the grid binds to its DefaultView.
                    this.DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSQL).Tables[0];

                    this.grdList.DataSource = null;
                    this.grdList.DataSource = this.DataSource.DefaultView;

                    // Every column is made read-only. Only columns named in the switch get a
                    // header and stay visible; any other column the query returns is hidden.
                    foreach (DataGridViewColumn item in grdList.Columns)
                    {
                        item.ReadOnly = true;
                        switch (item.Name)
                        {
                            case "c_Code":
                                item.HeaderText = "单据编号";
                                break;
                            case "CreateDate":
                                item.HeaderText = "单据日期";
                                item.Tag = "M";
                                break;
                            case "BillStatus":
                                item.HeaderText = "单据状态";
                                break;
                            case "c_BarCode_Package":
                                item.HeaderText = "包装条码";
                                break;
                            case "i_Qty":
                                item.HeaderText = "数量";
                                break;
                            case "c_BarCode_Goods":
                                item.HeaderText = "存货条码";
                                break;
                            case "i_Qty_BZ":
                                item.HeaderText = "包装";
                                break;
                            case "i_Qty_CH":
                                item.HeaderText = "存货";
                                break;
                            case "c_GoodsName":
                                item.HeaderText = "存货名称";
                                break;
                            case "c_CreateMan":
                                item.HeaderText = "制单人";
                                break;
                            default:
                                item.Visible = false;
                                break;
                        }
                    }
                }
                else if(this.rbTM.Checked)
				{
                    // Builds #T1 in two passes, one row per scanned item, each with i_Qty fixed at
                    // 1. The first pass takes package scans (empty goods code) and expands each
                    // one through a package in status '新建' into its goods barcodes. A package
                    // holding 3 goods therefore gives 3 rows with the same detail ID. The second
                    // pass adds direct goods scans with an empty package barcode. Because of AND
                    // '{2}' = '', this pass is skipped when a package barcode filter is given.
                    strSQL = @"
SELECT	A.c_Code
		,B.ID
		,A.c_CreateMan
		,A.CreateDate
		,F.c_GoodsCode
		,F.c_GoodsName
		,G.cInvCode AS c_GoodsCodeUF
		,G.cInvName AS c_GoodsNameUF
		,CAST(1 AS DECIMAL(18,2)) AS i_Qty
				,c_YSName
		,c_CSJName
		,c_PZ
		,i_MJ
		,c_CC
        ,F.c_Memo
		,E.c_BarCode_Goods
		,B.c_BarCode AS c_BarCode_Package
  
INTO #T1
FROM	T_PD_Main AS A WITH(NOLOCK)
INNER JOIN T_PD_Detail AS B WITH(NOLOCK) ON (A.c_Code = B.c_PCode AND B.c_GoodsCode = '')
LEFT JOIN T_Package_Main AS C WITH(NOLOCK) ON (B.c_BarCode = C.c_BarCode_Package AND C.BillStatus = '新建')
LEFT JOIN T_Package_Detail AS D WITH(NOLOCK) ON (C.c_Code = D.c_PCode)
LEFT JOIN T_BarCode_Goods_Detail AS E WITH(NOLOCK) ON D.c_BarCode_Goods = E.c_BarCode_Goods
LEFT JOIN T_BarCode_Goods_Main AS F WITH(NOLOCK) ON E.c_PCode = F.c_Code
LEFT JOIN V_UF_Goods AS G WITH(NOLOCK) ON D.c_GoodsCodeUF = G.cInvCode
WHERE A.BillStatus = '新建'
AND DATEDIFF(DAY,'{0}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{1}')>=0
AND ('{2}' = ''  OR B.c_BarCode LIKE '%{2}%')
AND ('{3}' = '' OR E.c_BarCode_Goods LIKE '%{3}%')
AND ('{4}' = '' OR F.c_GoodsName LIKE '%{4}%')
AND ('{5}' = '' OR A.c_Code LIKE '%{5}%')


INSERT INTO #T1(
		c_Code
		,ID
		,c_CreateMan
		,CreateDate
		,c_GoodsCode
		,c_GoodsName
		,c_GoodsCodeUF
		,c_GoodsNameUF
		,i_Qty
		,c_YSName
		,c_CSJName
		,c_PZ
		,i_MJ
		,c_CC
        ,c_Memo
		,c_BarCode_Goods
		,c_BarCode_Package
)
SELECT	A.c_Code
		,B.ID
		,A.c_CreateMan
		,A.CreateDate
		,F.c_GoodsCode
		,F.c_GoodsName
		,G.cInvCode AS c_GoodsCodeUF
		,G.cInvName AS c_GoodsNameUF
		,CAST(1 AS DECIMAL(18,2)) AS i_Qty
		,c_YSName
		,c_CSJName
		,c_PZ
		,i_MJ
		,c_CC
        ,F.c_Memo
		,E.c_BarCode_Goods
		,CAST('' AS VARCHAR(50)) AS c_BarCode_Package

FROM	T_PD_Main AS A WITH(NOLOCK)
INNER JOIN T_PD_Detail AS B WITH(NOLOCK) ON (A.c_Code = B.c_PCode AND B.c_GoodsCode <> '')
LEFT JOIN T_BarCode_Goods_Detail AS E WITH(NOLOCK) ON B.c_BarCode = E.c_BarCode_Goods
LEFT JOIN T_BarCode_Goods_Main AS F WITH(NOLOCK) ON E.c_PCode = F.c_Code
LEFT JOIN V_UF_Goods AS G WITH(NOLOCK) ON B.c_GoodsCodeUF = G.cInvCode
WHERE A.BillStatus = '新建'
AND DATEDIFF(DAY,'{0}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{1}')>=0
AND ('{3}' = ''  OR B.c_BarCode LIKE '%{3}%')
AND ('{4}' = '' OR F.c_GoodsName LIKE '%{4}%')
AND ('{5}' = '' OR A.c_Code LIKE '%{5}%')
AND '{2}' = ''

SELECT	*
FROM	#T1

DROP TABLE #T1
";
                    // Placeholders 0–5 are begin date, end date, package barcode, goods barcode,
                    // goods name and bill number. The same numbers appear in both passes, so this
                    // argument order must match the SQL text.
                    strSQL = string.Format(strSQL
					                                 , this.ctDate.m_dtBegin.ToString("yyyy-MM-dd")
					                                 , this.ctDate.m_dtEnd.ToString("yyyy-MM-dd")
					                                 , this.txtBarCode_Package.CtValue.ToString().Trim().Replace("'", "''")
					                                 , this.txtBarCode_Goods.CtValue.ToString().Trim().Replace("'", "''")
					                                 , this.txtGoodsName.CtValue.ToString().Trim().Replace("'", "''")
					                                 , this.txtCode.CtValue.ToString().Replace("'", "''"));

                    // The temporary table is created and dropped inside one batch. Only the last
                    // SELECT's rows are expected to come back as the first table.
                    this.DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSQL).Tables[0];

                    this.grdList.DataSource = null;                                 
                    this.grdList.DataSource = this.DataSource.DefaultView;

                    // The detail layout shows goods and attribute columns and the barcode columns.
                    // ID stays hidden, but delete still reads it from the bound rows.
                    foreach (DataGridViewColumn item in grdList.Columns)
                    {
                        item.ReadOnly = true;
                        switch (item.Name)
                        {
                            case "c_Code":
                                item.HeaderText = "单据编号";
                                break;
                            case "c_CreateMan":
                                item.HeaderText = "制单人";
                                break;
                            case "CreateDate":
                                item.HeaderText = "单据日期";
                                item.Tag = "M";
                                break;
                            case "c_GoodsCode":
                                item.HeaderText = "存货编码";
                                break;
                            case "c_GoodsName":
                                item.HeaderText = "存货名称";
                                break;
                            case "c_GoodsCodeUF":
                                item.HeaderText = "存货编码(用友)";
                                break;
                            case "c_GoodsNameUF":
                                item.HeaderText = "存货名称(用友)";
                                break;
                            case "i_Qty":
                                item.HeaderText = "数量";
                                break;
                            case "c_YSName":
                                item.HeaderText = "颜色";
                                break;
                            case "c_CSJName":
                                item.HeaderText = "出水距";
                                break;
                            case "c_PZ":
                                item.HeaderText = "配置";
                                break;
                            case "i_MJ":
                                item.HeaderText = "面积";
                                break;
                            case "c_CC":
                                item.HeaderText = "尺寸";
                                break;
                            case "c_Memo":
                                item.HeaderText = "说明";
                                break;
                            case "c_BarCode_Goods":
                                item.HeaderText = "存货条码";
                                break;
                            case "c_BarCode_Package":
                                item.HeaderText = "包装条码";
                                break;
                            default:
                                item.Visible = false;
                                break;
                        }
                        
                    }
                }
                else if (this.rbCF.Checked)
				{
                    // Fills #T1 the same way as the detail layout, without attributes. It then
                    // returns only duplicated rows, each labelled in c_Res. A goods barcode counts
                    // as duplicated when it appears more than once in #T1. A NULL barcode from a
                    // failed join is not counted and does not match in the join. A package barcode
                    // is counted over distinct (ID, barcode) pairs: one package scanned in detail
                    // rows 5 and 9 counts 2 and is listed. One scan of a package holding 3 goods
                    // counts 1 and is not listed. UNION ALL lets one row appear under both labels.
                    strSQL = @"
SELECT	A.c_Code
		,B.ID
		,A.c_CreateMan
		,A.CreateDate
		,F.c_GoodsCode
		,F.c_GoodsName
		,E.c_BarCode_Goods
		,B.c_BarCode AS c_BarCode_Package
INTO #T1
FROM	T_PD_Main AS A WITH(NOLOCK)
INNER JOIN T_PD_Detail AS B WITH(NOLOCK) ON (A.c_Code = B.c_PCode AND B.c_GoodsCode = '')
LEFT JOIN T_Package_Main AS C WITH(NOLOCK) ON (B.c_BarCode = C.c_BarCode_Package AND C.BillStatus = '新建')
LEFT JOIN T_Package_Detail AS D WITH(NOLOCK) ON (C.c_Code = D.c_PCode)
LEFT JOIN T_BarCode_Goods_Detail AS E WITH(NOLOCK) ON D.c_BarCode_Goods = E.c_BarCode_Goods
LEFT JOIN T_BarCode_Goods_Main AS F WITH(NOLOCK) ON E.c_PCode = F.c_Code
WHERE A.BillStatus = '新建'
AND DATEDIFF(DAY,'{0}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{1}')>=0
AND ('{2}' = ''  OR B.c_BarCode LIKE '%{2}%')
AND ('{3}' = '' OR E.c_BarCode_Goods LIKE '%{3}%')
AND ('{4}' = '' OR F.c_GoodsName LIKE '%{4}%')
AND ('{5}' = '' OR A.c_Code LIKE '%{5}%')

INSERT INTO #T1(
		c_Code
		,ID
		,c_CreateMan
		,CreateDate
		,c_GoodsCode
		,c_GoodsName
		,c_BarCode_Goods
		,c_BarCode_Package
)
SELECT	A.c_Code
		,B.ID
		,A.c_CreateMan
		,A.CreateDate
		,F.c_GoodsCode
		,F.c_GoodsName
		,E.c_BarCode_Goods
		,CAST('' AS VARCHAR(50)) AS c_BarCode_Package
FROM	T_PD_Main AS A WITH(NOLOCK)
INNER JOIN T_PD_Detail AS B WITH(NOLOCK) ON (A.c_Code = B.c_PCode AND B.c_GoodsCode <> '')
LEFT JOIN T_BarCode_Goods_Detail AS E WITH(NOLOCK) ON B.c_BarCode = E.c_BarCode_Goods
LEFT JOIN T_BarCode_Goods_Main AS F WITH(NOLOCK) ON E.c_PCode = F.c_Code
LEFT JOIN V_UF_Goods AS G WITH(NOLOCK) ON B.c_GoodsCodeUF = G.cInvCode
WHERE A.BillStatus = '新建'
AND DATEDIFF(DAY,'{0}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{1}')>=0
AND ('{3}' = ''  OR B.c_BarCode LIKE '%{3}%')
AND ('{4}' = '' OR F.c_GoodsName LIKE '%{4}%')
AND ('{5}' = '' OR A.c_Code LIKE '%{5}%')
AND '{2}' = ''
SELECT	'存货条码重复' AS c_Res,A.*
FROM	#T1 AS A 
INNER JOIN 
(
	SELECT	c_BarCode_Goods
	FROM	#T1
	GROUP BY c_BarCode_Goods
	HAVING COUNT(c_BarCode_Goods) > 1
) AS B ON A.c_BarCode_Goods = B.c_BarCode_Goods
UNION ALL
SELECT	'包装条码重复' AS c_Res,A.*
FROM	#T1 AS A
INNER JOIN 
(
	SELECT	c_BarCode_Package
	FROM
	(
		SELECT DISTINCT ID,c_BarCode_Package
		FROM	#T1
		WHERE c_BarCode_Package <> ''
	) AS C
	GROUP BY c_BarCode_Package
	HAVING COUNT(c_BarCode_Package) > 1
) AS B ON A.c_BarCode_Package = B.c_BarCode_Package

DROP TABLE #T1
";
                    // The arguments are in the same order as the detail layout, and both passes
                    // use the same placeholder numbers.
                    strSQL = string.Format(strSQL
					                                 , this.ctDate.m_dtBegin.ToString("yyyy-MM-dd")
					                                 , this.ctDate.m_dtEnd.ToString("yyyy-MM-dd")
					                                 , this.txtBarCode_Package.CtValue.ToString().Trim().Replace("'", "''")
					                                 , this.txtBarCode_Goods.CtValue.ToString().Trim().Replace("'", "''")
					                                 , this.txtGoodsName.CtValue.ToString().Trim().Replace("'", "''")
					                                 , this.txtCode.CtValue.ToString().Replace("'", "''"));

                    this.DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSQL).Tables[0];

                    this.grdList.DataSource = null;
                    this.grdList.DataSource = this.DataSource.DefaultView;
                    // c_Res is shown as the explanation column, so the user can see why each row
                    // is listed.
                    foreach (DataGridViewColumn item in grdList.Columns)
                    {
                        item.ReadOnly = true;
                        switch (item.Name)
                        {
                            case "c_Code":
                                item.HeaderText = "单据编号";
                                break;
                            case "c_Res":
                                item.HeaderText = "说明";
                                break;
                            case "c_CreateMan":
                                item.HeaderText = "制单人";
                                break;
                            case "CreateDate":
                                item.HeaderText = "单据日期";
                                item.Tag = "M";
                                break;
                            case "c_GoodsCode":
                                item.HeaderText = "存货编码";
                                break;
                            case "c_GoodsName":
                                item.HeaderText = "存货名称";
                                break;
                            case "c_BarCode_Goods":
                                item.HeaderText = "存货条码";
                                break;
                            case "c_BarCode_Package":
                                item.HeaderText = "包装条码";
                                break;
                            default:
                                item.Visible = false;
                                break;
                        }

                    }
                }
                else if (this.rbHZ1.Checked)
                {
                    // Builds #T1 like the detail layout, then groups by goods code, name, the two
                    // code/name columns from V_UF_Goods and the five attribute columns. Because
                    // each row's i_Qty is 1, the sum is a count of scanned items: 3 rows of the
                    // same goods with the same attributes give one row with i_Qty 3. The barcode
                    // boxes are not used here. The grouped result has no c_Code or ID, which is
                    // why cancel and delete refuse this layout.
                    strSQL = @"
SELECT	A.c_Code
		,B.ID
		,A.c_CreateMan
		,A.CreateDate
		,F.c_GoodsCode
		,F.c_GoodsName
		,G.cInvCode AS c_GoodsCodeUF
		,G.cInvName AS c_GoodsNameUF
		,CAST(1 AS DECIMAL(18,2)) AS i_Qty
			,c_YSName
		,c_CSJName
		,c_PZ
		,i_MJ
		,c_CC
		,E.c_BarCode_Goods
		,B.c_BarCode AS c_BarCode_Package
INTO #T1
FROM	T_PD_Main AS A WITH(NOLOCK)
INNER JOIN T_PD_Detail AS B WITH(NOLOCK) ON (A.c_Code = B.c_PCode AND B.c_GoodsCode = '')
LEFT JOIN T_Package_Main AS C WITH(NOLOCK) ON (B.c_BarCode = C.c_BarCode_Package AND C.BillStatus = '新建')
LEFT JOIN T_Package_Detail AS D WITH(NOLOCK) ON (C.c_Code = D.c_PCode)
LEFT JOIN T_BarCode_Goods_Detail AS E WITH(NOLOCK) ON D.c_BarCode_Goods = E.c_BarCode_Goods
LEFT JOIN T_BarCode_Goods_Main AS F WITH(NOLOCK) ON E.c_PCode = F.c_Code
LEFT JOIN V_UF_Goods AS G WITH(NOLOCK) ON D.c_GoodsCodeUF = G.cInvCode
WHERE A.BillStatus = '新建'
AND DATEDIFF(DAY,'{0}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{1}')>=0
AND ('{2}' = '' OR F.c_GoodsName LIKE '%{2}%')
AND ('{3}' = '' OR A.c_Code LIKE '%{3}%')

INSERT INTO #T1(
		c_Code
		,ID
		,c_CreateMan
		,CreateDate
		,c_GoodsCode
		,c_GoodsName
		,c_GoodsCodeUF
		,c_GoodsNameUF
		,i_Qty
			,c_YSName
		,c_CSJName
		,c_PZ
		,i_MJ
		,c_CC
		,c_BarCode_Goods
		,c_BarCode_Package
)
SELECT	A.c_Code
		,B.ID
		,A.c_CreateMan
		,A.CreateDate
		,F.c_GoodsCode
		,F.c_GoodsName
		,G.cInvCode AS c_GoodsCodeUF
		,G.cInvName AS c_GoodsNameUF
		,CAST(1 AS DECIMAL(18,2)) AS i_Qty
			,c_YSName
		,c_CSJName
		,c_PZ
		,i_MJ
		,c_CC
		,E.c_BarCode_Goods
		,CAST('' AS VARCHAR(50)) AS c_BarCode_Package

FROM	T_PD_Main AS A WITH(NOLOCK)
INNER JOIN T_PD_Detail AS B WITH(NOLOCK) ON (A.c_Code = B.c_PCode AND B.c_GoodsCode <> '')
LEFT JOIN T_BarCode_Goods_Detail AS E WITH(NOLOCK) ON B.c_BarCode = E.c_BarCode_Goods
LEFT JOIN T_BarCode_Goods_Main AS F WITH(NOLOCK) ON E.c_PCode = F.c_Code
LEFT JOIN V_UF_Goods AS G WITH(NOLOCK) ON B.c_GoodsCodeUF = G.cInvCode
WHERE A.BillStatus = '新建'
AND DATEDIFF(DAY,'{0}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{1}')>=0
AND ('{2}' = '' OR F.c_GoodsName LIKE '%{2}%')
AND ('{3}' = '' OR A.c_Code LIKE '%{3}%')

SELECT	c_GoodsCode
		,c_GoodsName
		,c_GoodsCodeUF
		,c_GoodsNameUF
		,SUM(i_Qty) AS i_Qty
			,c_YSName
		,c_CSJName
		,c_PZ
		,i_MJ
		,c_CC
FROM	#T1
GROUP BY c_GoodsCode
		,c_GoodsName
		,c_GoodsCodeUF
		,c_GoodsNameUF
			,c_YSName
		,c_CSJName
		,c_PZ
		,i_MJ
		,c_CC

DROP TABLE #T1
";
                    // Here placeholder 2 is the goods name and 3 is the bill number, unlike the
                    // detail and duplicate layouts. This list must stay in step with the SQL
                    // above.
                    strSQL = string.Format(strSQL
					                                 , this.ctDate.m_dtBegin.ToString("yyyy-MM-dd")
					                                 , this.ctDate.m_dtEnd.ToString("yyyy-MM-dd")
					                                 , this.txtGoodsName.CtValue.ToString().Trim().Replace("'", "''")
					                                 , this.txtCode.CtValue.ToString().Replace("'", "''"));

                    this.DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSQL).Tables[0];

                    this.grdList.DataSource = null;
                    this.grdList.DataSource = this.DataSource.DefaultView;

                    foreach (DataGridViewColumn item in grdList.Columns)
                    {
                        item.ReadOnly = true;
                        switch (item.Name)
                        {
                            case "c_Code":
                                item.HeaderText = "单据编号";
                                break;
                            case "c_GoodsCode":
                                item.HeaderText = "存货编码";
                                break;
                            case "c_GoodsName":
                                item.HeaderText = "存货名称";
                                break;
                            case "c_GoodsCodeUF":
                                item.HeaderText = "存货编码(用友)";
                                break;
                            case "c_GoodsNameUF":
                                item.HeaderText = "存货名称(用友)";
                                break;
                            case "i_Qty":
                                item.HeaderText = "数量";
                                break;
                            case "c_YSName":
                                item.HeaderText = "颜色";
                                break;
                            case "c_CSJName":
                                item.HeaderText = "出水距";
                                break;
                            case "c_PZ":
                                item.HeaderText = "配置";
                                break;
                            case "i_MJ":
                                item.HeaderText = "面积";
                                break;
                            case "c_CC":
                                item.HeaderText = "尺寸";
                                break;
                            default:
                                item.Visible = false;
                                break;
                        }

                    }
                }
                else if (this.rbHZ2.Checked)
                {
                    // Same as the summary above, but it groups only by the goods code and name
                    // columns. Items of one goods that differ in color, size or other attributes
                    // are added into one row. For example, 2 rows in one color and 1 in another
                    // give i_Qty 3.
                    strSQL = @"
SELECT	A.c_Code
		,B.ID
		,A.c_CreateMan
		,A.CreateDate
		,F.c_GoodsCode
		,F.c_GoodsName
		,G.cInvCode AS c_GoodsCodeUF
		,G.cInvName AS c_GoodsNameUF
		,CAST(1 AS DECIMAL(18,2)) AS i_Qty
		,c_YSName
		,c_CSJName
		,c_PZ
		,i_MJ
		,c_CC

		,E.c_BarCode_Goods
		,B.c_BarCode AS c_BarCode_Package
INTO #T1
FROM	T_PD_Main AS A WITH(NOLOCK)
INNER JOIN T_PD_Detail AS B WITH(NOLOCK) ON (A.c_Code = B.c_PCode AND B.c_GoodsCode = '')
LEFT JOIN T_Package_Main AS C WITH(NOLOCK) ON (B.c_BarCode = C.c_BarCode_Package AND C.BillStatus = '新建')
LEFT JOIN T_Package_Detail AS D WITH(NOLOCK) ON (C.c_Code = D.c_PCode)
LEFT JOIN T_BarCode_Goods_Detail AS E WITH(NOLOCK) ON D.c_BarCode_Goods = E.c_BarCode_Goods
LEFT JOIN T_BarCode_Goods_Main AS F WITH(NOLOCK) ON E.c_PCode = F.c_Code
LEFT JOIN V_UF_Goods AS G WITH(NOLOCK) ON D.c_GoodsCodeUF = G.cInvCode
WHERE A.BillStatus = '新建'
AND DATEDIFF(DAY,'{0}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{1}')>=0
AND ('{2}' = '' OR F.c_GoodsName LIKE '%{2}%')
AND ('{3}' = '' OR A.c_Code LIKE '%{3}%')

INSERT INTO #T1(
		c_Code
		,ID
		,c_CreateMan
		,CreateDate
		,c_GoodsCode
		,c_GoodsName
		,c_GoodsCodeUF
		,c_GoodsNameUF
		,i_Qty
			,c_YSName
		,c_CSJName
		,c_PZ
		,i_MJ
		,c_CC
		,c_BarCode_Goods
		,c_BarCode_Package
)
SELECT	A.c_Code
		,B.ID
		,A.c_CreateMan
		,A.CreateDate
		,F.c_GoodsCode
		,F.c_GoodsName
		,G.cInvCode AS c_GoodsCodeUF
		,G.cInvName AS c_GoodsNameUF
		,CAST(1 AS DECIMAL(18,2)) AS i_Qty
		,c_YSName
		,c_CSJName
		,c_PZ
		,i_MJ
		,c_CC
		,E.c_BarCode_Goods
		,CAST('' AS VARCHAR(50)) AS c_BarCode_Package

FROM	T_PD_Main AS A WITH(NOLOCK)
INNER JOIN T_PD_Detail AS B WITH(NOLOCK) ON (A.c_Code = B.c_PCode AND B.c_GoodsCode <> '')
LEFT JOIN T_BarCode_Goods_Detail AS E WITH(NOLOCK) ON B.c_BarCode = E.c_BarCode_Goods
LEFT JOIN T_BarCode_Goods_Main AS F WITH(NOLOCK) ON E.c_PCode = F.c_Code
LEFT JOIN V_UF_Goods AS G WITH(NOLOCK) ON B.c_GoodsCodeUF = G.cInvCode
WHERE A.BillStatus = '新建'
AND DATEDIFF(DAY,'{0}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{1}')>=0
AND ('{2}' = '' OR F.c_GoodsName LIKE '%{2}%')
AND ('{3}' = '' OR A.c_Code LIKE '%{3}%')

SELECT	c_GoodsCode
		,c_GoodsName
		,c_GoodsCodeUF
		,c_GoodsNameUF
		,SUM(i_Qty) AS i_Qty
FROM	#T1
GROUP BY c_GoodsCode
		,c_GoodsName
		,c_GoodsCodeUF
		,c_GoodsNameUF
DROP TABLE #T1
";
                    // Uses the same placeholder order as the first summary layout: date range,
                    // goods name, bill number.
                    strSQL = string.Format(strSQL
					                                 , this.ctDate.m_dtBegin.ToString("yyyy-MM-dd")
					                                 , this.ctDate.m_dtEnd.ToString("yyyy-MM-dd")
					                                 , this.txtGoodsName.CtValue.ToString().Trim().Replace("'", "''")
					                                 , this.txtCode.CtValue.ToString().Replace("'", "''"));

                    this.DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSQL).Tables[0];

                    this.grdList.DataSource = null;
                    this.grdList.DataSource = this.DataSource.DefaultView;

                    foreach (DataGridViewColumn item in grdList.Columns)
                    {
                        item.ReadOnly = true;
                        switch (item.Name)
                        {
                            case "c_Code":
                                item.HeaderText = "单据编号";
                                break;
                            case "c_GoodsCode":
                                item.HeaderText = "存货编码";
                                break;
                            case "c_GoodsName":
                                item.HeaderText = "存货名称";
                                break;
                            case "c_GoodsCodeUF":
                                item.HeaderText = "存货编码(用友)";
                                break;
                            case "c_GoodsNameUF":
                                item.HeaderText = "存货名称(用友)";
                                break;
                            case "i_Qty":
                                item.HeaderText = "数量";
                                break;
                            default:
                                item.Visible = false;
                                break;
                        }

                    }
                }
                else
				{
                    // Reached only when no radio button is checked. The grid stays empty and the
                    // column refresh, select-box and style steps are skipped.
                    return;
				}

               // These steps run after whichever branch filled the grid. The select check column
               // is added here, and cancel and delete read the selected rows through it.
               FunCommon.RefreshColumns(this.grdList);
               CommonAll.GridTools.BizCommon.AddColumnChk_IsSelect(grdList);
               // The saved style is looked up by the Tag set in the constructor, so changing that
               // string loses any stored layout.
               CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString()); 
            }
            catch (Exception)
            {

            }		
		}

		#region 列表:增删改查/导出/打印/批处理/样式
		#region 刷新
		/// <summary>
		/// 刷新
		/// </summary>
		private void btnRef_Click(object sender, EventArgs e)
		{
			// The current radio button and filters decide what is loaded, as on every other
			// reload.
			this.DataLoad();
        }

        #endregion

        #region 作废
        /// <summary>
        /// 作废
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The two summary layouts return no c_Code column, so the rows could not be traced
            // back to a bill.
            if(this.rbHZ1.Checked)
			{
                MessageBox.Show("请选择 单据，明细，重复！");
                return;
			}
            else if (this.rbHZ2.Checked)
            {
                MessageBox.Show("请选择 单据，明细，重复！");
                return;
            }

            // The question is asked before the selection is read. If nothing is selected, the
            // method returns without a message after the user confirms.
            if (!CommonAll.CommonFun.BizMessage.ShowQuestion("确定作废整张单据？"))
            {
                return;
            }

            // Several selected rows can belong to one bill, so bill numbers are collected without
            // duplicates. Each bill is then updated once.
            List<DataRow> lstDataRow = CommonAll.GridTools.BizCommon.GetSelectRowList(this.grdList);
            if (lstDataRow == null || lstDataRow.Count == 0)
            {
                return;
            }

            List<string> lstPD = new List<string>();
            foreach (DataRow item in lstDataRow)
            {
                if (!lstPD.Contains(item["c_Code"].ToString()))
                {
                     lstPD.Add(item["c_Code"].ToString());
                }
            }

            foreach (string item in lstPD)
            {
                // Status '作废' takes the bill out of every layout, because each query keeps only
                // status '新建'.
                CommonAll.DataDB.BizCommon.SQLSearchNo(BizString.SQLFormat("UPDATE T_PD_Main SET BillStatus = '作废' WHERE c_Code = '{0}'", item));
            }

            // Reloading drops the cancelled bills from the grid.
            this.DataLoad();
        }
        #endregion

        #region 删除
        /// <summary>
        /// 删除
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Only the detail and duplicate layouts return an ID per detail row, so delete is
            // refused in the bill and summary layouts.
            if (this.rbDJ.Checked)
            {
                MessageBox.Show("请选择 明细，重复！");
                return;
            }
            else if (this.rbHZ1.Checked)
            {
                MessageBox.Show("请选择 明细，重复！");
                return;
            }
            else if (this.rbHZ2.Checked)
            {
                MessageBox.Show("请选择 明细，重复！");
                return;
            }

            if (!CommonAll.CommonFun.BizMessage.ShowQuestion("确定删除选中行？"))
            {
                return;
            }

            // The question is asked first here too. An empty selection then returns with no
            // message.
            List<DataRow> lstDataRow = CommonAll.GridTools.BizCommon.GetSelectRowList(this.grdList);
            if (lstDataRow == null || lstDataRow.Count == 0)
            {
                return;
            }

            // In the detail layout, one package scan is shown as several rows with the same ID,
            // and the duplicate layout can list a row twice. IDs are therefore collected without
            // duplicates. Selecting any one goods row of package ID 7 deletes ID 7, and all its
            // rows go after the reload.
            List<string> lstPD = new List<string>();
            foreach (DataRow item in lstDataRow)
            {
                if (!lstPD.Contains(item["ID"].ToString()))
                {
                    lstPD.Add(item["ID"].ToString());
                }
            }
            string strSQL = "";
            foreach (string item in lstPD)
            {
                // ID is put into the statement without quotes, so the column is expected to hold a
                // number.
                strSQL = "DELETE FROM T_PD_Detail WHERE ID = {0}";
                strSQL = string.Format(strSQL, item);
                CommonAll.DataDB.BizCommon.SQLSearchNo(strSQL);
            }

            // Reloading shows the remaining detail rows with the same mode and filters.
            this.DataLoad();
        }
        #endregion

        #region 退出
        /// <summary>
		/// 退出
		/// </summary>
		private void btnExit_Click(object sender, EventArgs e)
		{          
			// Closes the form. Dispose in the designer part then releases the components
			// container.
			this.Close();
		}
		#endregion
		#endregion
	}


}
