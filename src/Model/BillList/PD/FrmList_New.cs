/*
 * Shows bills from T_APP_PD_Main and their scanned detail rows in grdList, in one of five query
 * shapes chosen by the radio buttons rbDJ, rbTM, rbCF, rbHZ1 and rbHZ2. DataLoad is the single
 * loader: it reads the date range, text filters, current user and ctStatus, formats a SQL batch,
 * binds the result to the grid and its DataSource field, then relabels or hides columns. The two
 * toolbar actions that change data, whole-bill cancel and single-detail delete, read back the
 * grid's selected rows and the columns of DataSource. They only work for the views whose result
 * carries the key they need, and both call DataLoad again afterwards. Filtering by the creator's
 * office rights is applied in every view through a temp table built from fn_Right_Office.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonAll.CommonFun;
using CommonAll.MyForm;
using CommonAll.GridTools;
using System.Data;

namespace Model.BillList.PD
{
    public partial class FrmList_New : FrmV1_List
    {
        /// <summary>
        /// Sets up filters, event wiring and the status list after the designer has created the
        /// controls, so every line below depends on InitializeComponent running first.
        /// </summary>
        public FrmList_New()
        {
            InitializeComponent();

            // With both base-class flags cleared, loading in this class is started by the two
            // barcode handlers and the refresh button.
            UAutoDataLoad = false;
            UIsPage = false;

            // This string is the key passed to StyleLoad at the end of DataLoad to apply the
            // user's saved grid layout, so it must stay non-null.
            grdList.Tag = "Model.BillList.BarCode.Package.FrmList_New";
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // Both ends default to the current moment, so the first load covers today only; the
            // queries compare by DATEDIFF(DAY), so the time part does not matter.
            ctDate.m_dtBegin = DateTime.Now;
            ctDate.m_dtEnd = DateTime.Now;

            // Finishing input in either barcode box reloads at once; the bill-code and goods-name
            // boxes have no such handler here and take effect on the next refresh.
            txtBarCode_Package.u_InputFinsh += txtBarCode_Package_u_InputFinsh;
            txtBarCode_Goods.u_InputFinsh += txtBarCode_Goods_u_InputFinsh;

            // ctStatus turns this list into USQLIn, which every query splices into its BillStatus
            // IN (...) clause.
            ctStatus.UStatusList = "新建,审核~";
        }
        /// <summary>
        /// The control argument is ignored; any finished entry triggers a full reload with all
        /// current filters.
        /// </summary>
        void txtBarCode_Goods_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        /// <summary>
        /// Same as the goods-barcode handler: the whole query is re-run, not just this filter.
        /// </summary>
        void txtBarCode_Package_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        /// <summary>
        /// Grid tools such as find, copy, export and print are bound to grdList directly, while the
        /// captioned buttons are wired to the handlers in this class.
        /// </summary>
        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btnItem = null;
            btnItem = BizToolBar.AddButton(barMain, MyRes.刷新, "刷新");
            btnItem.Click += new EventHandler(btnRef_Click);
            btnItem = BizToolBar.AddButton(barMain, ToolBarButtons.查找, this.grdList);
            btnItem = BizToolBar.AddButton(barMain, ToolBarButtons.复制, this.grdList);
            btnItem = BizToolBar.AddButton(barMain, ToolBarButtons.导出Excel表, this.grdList);
            btnItem = BizToolBar.AddButton(barMain, ToolBarButtons.打印预览, this.grdList);
            btnItem = BizToolBar.AddButton(barMain, ToolBarButtons.列定义, this.grdList);
            btnItem = BizToolBar.AddButton(barMain, ToolBarButtons.打印, this.grdList);
            btnItem = BizToolBar.AddButton(barMain, MyRes.删除, "作废整单");
            btnItem.Click += new EventHandler(btnCancel_Click);
            btnItem = BizToolBar.AddButton(barMain, MyRes.删除, "删除单行");
            btnItem.Click += new EventHandler(btnDel_Click);
            btnItem = BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            btnItem.Click += new EventHandler(btnExit_Click);
        }

        /// <summary>
        /// Clears the grid, runs the query for whichever view radio is checked, then applies column
        /// labels, the selection checkbox column and saved styles. Any exception is caught and
        /// shown as a message box, leaving the grid empty.
        /// </summary>
        protected override void DataLoad()
        {
            try
            {
                // The grid is emptied before the query so that a failing query or an unchecked
                // view leaves no stale rows behind.
                grdList.DataSource = null;
                grdList.Rows.Clear();
                string strSql = "";
                if (rbDJ.Checked)
                {
                    #region 单据
                    // Builds #T1 with the codes of users whose department is among the offices
                    // fn_Right_Office returns for the current user, then lists one row per bill.
                    // i_Qty_CH counts detail rows whose barcode does not start with X and i_Qty_BZ
                    // counts those that do. Being LEFT JOINs, a bill with no such details shows
                    // NULL rather than 0.
                    strSql = @"
SELECT A.c_Code
INTO #T1
FROM B_SysUser AS A WITH(NOLOCK)
INNER JOIN (SELECT * FROM fn_Right_Office('{3}')) AS B ON A.c_DepCode = B.c_Code

SELECT	A.c_Code
		,A.CreateDate
		,A.c_CreateMan
        ,A.c_JXS
        ,D.c_Name
		,B.i_Qty AS i_Qty_CH
		,C.i_Qty AS i_Qty_BZ
FROM T_APP_PD_Main AS A WITH(NOLOCK)
LEFT JOIN 
(SELECT COUNT(*) AS i_Qty,c_PCode FROM T_APP_PD_Detail WITH(NOLOCK) WHERE c_BarCode NOT LIKE 'X%' GROUP BY c_PCode) AS B ON A.c_Code = B.c_PCode
LEFT JOIN 
(SELECT COUNT(*) AS i_Qty,c_PCode FROM T_APP_PD_Detail WITH(NOLOCK) WHERE c_BarCode LIKE 'X%' GROUP BY c_PCode) AS C ON A.c_Code = C.c_PCode
LEFT JOIN B_SysUser AS D WITH(NOLOCK) ON A.c_CreateMan = D.c_Code
WHERE DATEDIFF(DAY,'{0}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{1}')>=0
AND ('{2}' = '' OR A.c_Code LIKE '%{2}%')
AND (A.c_CreateMan IN (SELECT c_Code FROM #T1))
AND A.BillStatus IN ({4})

DROP TABLE #T1
";
                    // Placeholders are {0} begin date, {1} end date, {2} bill code, {3} user code
                    // and {4} the status IN list. Single quotes in the code are doubled, so ab'c
                    // becomes ab''c inside the literal. An empty code makes '{2}' = '' true and
                    // disables that filter.
                    strSql = string.Format(strSql, this.ctDate.m_dtBegin.ToString("yyyy-MM-dd"),
                                ctDate.m_dtEnd.ToString("yyyy-MM-dd")
                                , ((object)txtCode.CtValue).ToString().Replace("'", "''")
                                , CommonAll.UserSys.UserInfo.UserCode
                                , this.ctStatus.USQLIn);
                    // The table is kept in DataSource because the cancel and delete handlers check
                    // its columns to decide whether they can act.
                    DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSql).Tables[0];
                    grdList.DataSource = null;
                    grdList.DataSource = DataSource.DefaultView;
                    // Every column is made read-only; names listed here get a caption and anything
                    // else is hidden.
                    foreach (DataGridViewColumn col in grdList.Columns)
                    {
                        col.ReadOnly = true;
                        switch (col.Name)
                        {
                            case "c_Code":
                                col.HeaderText = "单据编号";
                                break;
                            case "CreateDate":
                                col.HeaderText = "单据日期";
                                col.Tag = "M";
                                break;
                            case "BillStatus":
                                col.HeaderText = "单据状态";
                                break;
                            case "c_JXS":
                                col.HeaderText = "经销商";
                                break;
                            case "c_BarCode_Package":
                                col.HeaderText = "包装条码";
                                break;
                            case "i_Qty":
                                col.HeaderText = "数量";
                                break;
                            case "c_BarCode_Goods":
                                col.HeaderText = "存货条码";
                                break;
                            case "i_Qty_BZ":
                                col.HeaderText = "包装";
                                break;
                            case "i_Qty_CH":
                                col.HeaderText = "存货";
                                break;
                            case "c_GoodsName":
                                col.HeaderText = "存货名称";
                                break;
                            case "c_CreateMan":
                                col.HeaderText = "制单人编号";
                                break;
                            case "c_Name":
                                col.HeaderText = "制单人";
                                break;
                            default:
                                col.Visible = false;
                                break;
                        }
                    }
                    #endregion
                }
                else if (rbTM.Checked)
                {
                    #region 明细
                    // One row per detail in T_APP_PD_Details with i_Qty fixed at 1. This is the
                    // only view that returns the detail ID, which btnDel_Click needs. Here {6} is
                    // the user code and {7} the status list.
                    strSql = @"
SELECT A.c_Code
INTO #T1
FROM B_SysUser AS A WITH(NOLOCK)
INNER JOIN (SELECT c_Code FROM fn_Right_Office('{6}')) AS B ON A.c_DepCode = B.c_Code

SELECT	A.c_Code
		,B.ID
		,A.c_CreateMan
        ,H.c_Name
        
		,A.CreateDate
        ,A.c_JXS
		,B.c_GoodsCode
		,B.c_GoodsName
        ,B.c_ProCode
        ,B.c_FB
		,CAST(1 AS DECIMAL(18,2)) AS i_Qty

		,B.c_BarCode AS c_BarCode_Goods
		,B.c_BarCode_P AS c_BarCode_Package

FROM	T_APP_PD_Main AS A WITH(NOLOCK)
INNER JOIN T_APP_PD_Details AS B WITH(NOLOCK) ON A.c_Code = B.c_PCode
LEFT JOIN B_SysUser AS H WITH(NOLOCK) ON A.c_CreateMan = H.c_Code
WHERE 
 DATEDIFF(DAY,'{0}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{1}')>=0
AND ('{2}' = ''  OR B.c_BarCode_P LIKE '%{2}%')
AND ('{3}' = '' OR B.c_BarCode LIKE '%{3}%')
AND ('{4}' = '' OR B.c_GoodsName LIKE '%{4}%')
AND ('{5}' = '' OR A.c_Code LIKE '%{5}%')
AND (A.c_CreateMan IN (SELECT c_Code FROM #T1))
AND A.BillStatus IN ({7})

DROP TABLE #T1
";
                    // Order is begin {0}, end {1}, package barcode {2}, goods barcode {3}, goods
                    // name {4}, bill code {5}, user {6}, status {7}; the three detail filters are
                    // trimmed, the bill code is not.
                    strSql = string.Format(strSql, this.ctDate.m_dtBegin.ToString("yyyy-MM-dd"),
                                ctDate.m_dtEnd.ToString("yyyy-MM-dd")
                                , ((object)txtBarCode_Package.CtValue).ToString().Trim().Replace("'", "''")
                                , ((object)txtBarCode_Goods.CtValue).ToString().Trim().Replace("'", "''")
                                , ((object)txtGoodsName.CtValue).ToString().Trim().Replace("'", "''")
                                , ((object)txtCode.CtValue).ToString().Replace("'", "''")
                                , CommonAll.UserSys.UserInfo.UserCode
                                , this.ctStatus.USQLIn);
                    DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSql).Tables[0];
                    grdList.DataSource = null;
                    grdList.DataSource = DataSource.DefaultView;
                    // Captions cover both the selected columns and goods attribute names; any
                    // column without a case stays hidden.
                    foreach (DataGridViewColumn col in grdList.Columns)
                    {
                        col.ReadOnly = true;
                        switch (col.Name)
                        {
                            case "c_Code":
                                col.HeaderText = "单据编号";
                                break;
                            case "c_CreateMan":
                                col.HeaderText = "制单人编号";
                                break;
                            case "c_Name":
                                col.HeaderText = "制单人";
                                break;
                            case "CreateDate":
                                col.HeaderText = "单据日期";
                                col.Tag = "M";
                                break;
                            case "c_JXS":
                                col.HeaderText = "经销商";
                                break;
                            case "c_GoodsCode":
                                col.HeaderText = "存货编码";
                                break;
                            case "c_GoodsName":
                                col.HeaderText = "存货名称";
                                break;
                            case "c_GoodsCodeUF":
                                col.HeaderText = "存货编码(用友)";
                                break;
                            case "c_GoodsNameUF":
                                col.HeaderText = "存货名称(用友)";
                                break;
                            case "i_Qty":
                                col.HeaderText = "数量";
                                break;
                            case "c_YSName":
                                col.HeaderText = "颜色";
                                break;
                            case "c_CSJName":
                                col.HeaderText = "出水距";
                                break;
                            case "c_PZ":
                                col.HeaderText = "配置";
                                break;
                            case "i_MJ":
                                col.HeaderText = "面积";
                                break;
                            case "c_CC":
                                col.HeaderText = "尺寸";
                                break;
                            case "c_Memo":
                                col.HeaderText = "说明";
                                break;
                            case "c_BarCode_Goods":
                                col.HeaderText = "存货条码";
                                break;
                            case "c_BarCode_Package":
                                col.HeaderText = "包装条码";
                                break;
                            case "c_ProCode":
                                col.HeaderText = "项目";
                                break;
                            case "c_FB":
                                col.HeaderText = "非标";
                                break;
                            default:
                                col.Visible = false;
                                break;
                        }
                    }
                    #endregion
                }
                else if (rbCF.Checked)
                {
                    #region 重复
                    // Returns each barcode that occurs in more than one detail row of the bills in
                    // range, for example a code scanned into two bills counts twice and is listed
                    // once. Only c_BarCode comes back, so neither cancel nor delete can act on
                    // this view.
                    strSql = @"
SELECT A.c_Code
INTO #T1
FROM B_SysUser AS A WITH(NOLOCK)
INNER JOIN (SELECT c_Code FROM fn_Right_Office('{3}')) AS B ON A.c_DepCode = B.c_Code

SELECT	c_BarCode
FROM	T_APP_PD_Main AS A WITH(NOLOCK)
INNER JOIN T_APP_PD_Detail AS B WITH(NOLOCK) ON A.c_Code = B.c_PCode
WHERE  DATEDIFF(DAY,'{0}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{1}')>=0
AND A.BillStatus IN ({2})
AND (A.c_CreateMan IN (SELECT c_Code FROM #T1))
GROUP BY c_BarCode
HAVING COUNT(c_BarCode) > 1

DROP TABLE #T1
";
                    // In this view {2} is the status list and {3} the user code, the reverse of
                    // the other branches, so the argument order must match the template.
                    strSql = string.Format(strSql, this.ctDate.m_dtBegin.ToString("yyyy-MM-dd"),
                                ctDate.m_dtEnd.ToString("yyyy-MM-dd")
                                , this.ctStatus.USQLIn
                                , CommonAll.UserSys.UserInfo.UserCode);
                    DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSql).Tables[0];
                    grdList.DataSource = null;
                    grdList.DataSource = DataSource.DefaultView;
                    // Only the barcode column is shown; the checkbox column is still added after
                    // the branches.
                    foreach (DataGridViewColumn col in grdList.Columns)
                    {
                        col.ReadOnly = true;
                        switch (col.Name)
                        {
                            case "c_BarCode":
                                col.HeaderText = "重复条码";
                                break;
                            default:
                                col.Visible = false;
                                break;
                        }
                    }
                    #endregion
                }
                else if (rbHZ1.Checked)
                {
                    #region 明细汇总
                    // Groups detail rows by goods and their attributes from T_BarCode_Goods_Main,
                    // with SUM(1) counting rows per group. The INNER JOINs drop any detail whose
                    // barcode has no match in T_BarCode_Goods_Detail, so totals can be lower than
                    // the detail view.
                    strSql = @"
SELECT A.c_Code
INTO #T1
FROM B_SysUser AS A WITH(NOLOCK)
INNER JOIN (SELECT c_Code FROM fn_Right_Office('{4}')) AS B ON A.c_DepCode = B.c_Code

SELECT	B.c_GoodsCode
		,B.c_GoodsName
		,SUM(1) AS i_Qty
		,D.c_YSName
		,D.c_CSJName
		,D.c_PZ
		,D.i_MJ
		,D.c_CC 
FROM T_APP_PD_Main AS A WITH(NOLOCK)
INNER JOIN T_APP_PD_Details AS B WITH(NOLOCK) ON A.c_Code = B.c_PCode
INNER JOIN T_BarCode_Goods_Detail AS C WITH(NOLOCK) ON B.c_BarCode = C.c_BarCode_Goods
INNER JOIN T_BarCode_Goods_Main AS D WITH(NOLOCK) ON C.c_PCode =D.c_Code
WHERE  DATEDIFF(DAY,'{0}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{1}')>=0
AND ('{2}' = '' OR B.c_GoodsName LIKE '%{2}%')
AND ('{3}' = '' OR A.c_Code LIKE '%{3}%')
AND (A.c_CreateMan IN (SELECT c_Code FROM #T1))
AND A.BillStatus IN ({5})
GROUP BY B.c_GoodsCode,B.c_GoodsName,D.c_YSName,D.c_CSJName
		,D.c_PZ,D.i_MJ,D.c_CC 

DROP TABLE #T1

";
                    // Arguments are begin, end, goods name, bill code, user code and status,
                    // matching {0} to {5} in the template.
                    strSql = string.Format(strSql, this.ctDate.m_dtBegin.ToString("yyyy-MM-dd"),
                                    ctDate.m_dtEnd.ToString("yyyy-MM-dd")
                                    , ((object)txtGoodsName.CtValue).ToString().Trim().Replace("'", "''")
                                    , ((object)txtCode.CtValue).ToString().Replace("'", "''")
                                    , CommonAll.UserSys.UserInfo.UserCode
                                    , this.ctStatus.USQLIn);
                    DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSql).Tables[0];
                    grdList.DataSource = null;
                    grdList.DataSource = DataSource.DefaultView;
                    // Captions include bill code and the goods attributes; columns not named in
                    // the cases are hidden.
                    foreach (DataGridViewColumn col in grdList.Columns)
                    {
                        col.ReadOnly = true;
                        switch (col.Name)
                        {
                            case "c_Code":
                                col.HeaderText = "单据编号";
                                break;
                            case "c_GoodsCode":
                                col.HeaderText = "存货编码";
                                break;
                            case "c_GoodsName":
                                col.HeaderText = "存货名称";
                                break;
                            case "c_GoodsCodeUF":
                                col.HeaderText = "存货编码(用友)";
                                break;
                            case "c_GoodsNameUF":
                                col.HeaderText = "存货名称(用友)";
                                break;
                            case "i_Qty":
                                col.HeaderText = "数量";
                                break;
                            case "c_YSName":
                                col.HeaderText = "颜色";
                                break;
                            case "c_CSJName":
                                col.HeaderText = "出水距";
                                break;
                            case "c_PZ":
                                col.HeaderText = "配置";
                                break;
                            case "i_MJ":
                                col.HeaderText = "面积";
                                break;
                            case "c_CC":
                                col.HeaderText = "尺寸";
                                break;
                            default:
                                col.Visible = false;
                                break;
                        }
                    }
                    #endregion
                }
                else if (rbHZ2.Checked)
                {
                    #region 单据汇总
                    // Same joins and filters as rbHZ1 but grouped only by goods code and name, so
                    // attribute variants of one goods item merge into one count.
                    strSql = @"
SELECT A.c_Code
INTO #T1
FROM B_SysUser AS A WITH(NOLOCK)
INNER JOIN (SELECT c_Code FROM fn_Right_Office('{4}')) AS B ON A.c_DepCode = B.c_Code

SELECT	B.c_GoodsCode
		,B.c_GoodsName
		,SUM(1) AS i_Qty
	
FROM T_APP_PD_Main AS A WITH(NOLOCK)
INNER JOIN T_APP_PD_Details AS B WITH(NOLOCK) ON A.c_Code = B.c_PCode
INNER JOIN T_BarCode_Goods_Detail AS C WITH(NOLOCK) ON B.c_BarCode = C.c_BarCode_Goods
INNER JOIN T_BarCode_Goods_Main AS D WITH(NOLOCK) ON C.c_PCode =D.c_Code
WHERE  DATEDIFF(DAY,'{0}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{1}')>=0
AND ('{2}' = '' OR B.c_GoodsName LIKE '%{2}%')
AND ('{3}' = '' OR A.c_Code LIKE '%{3}%')
AND (A.c_CreateMan IN (SELECT c_Code FROM #T1))
AND A.BillStatus IN ({5})
GROUP BY B.c_GoodsCode,B.c_GoodsName

DROP TABLE #T1
";
                    // Same argument order as rbHZ1, since both templates use {0} to {5}
                    // identically.
                    strSql = string.Format(strSql, this.ctDate.m_dtBegin.ToString("yyyy-MM-dd"),
                                    ctDate.m_dtEnd.ToString("yyyy-MM-dd")
                                    , ((object)txtGoodsName.CtValue).ToString().Trim().Replace("'", "''")
                                    , ((object)txtCode.CtValue).ToString().Replace("'", "''")
                                    , CommonAll.UserSys.UserInfo.UserCode
                                    , this.ctStatus.USQLIn);
                    DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSql).Tables[0];
                    grdList.DataSource = null;
                    grdList.DataSource = DataSource.DefaultView;
                    // Only goods code, name and count are captioned; anything else is hidden.
                    foreach (DataGridViewColumn col in grdList.Columns)
                    {
                        col.ReadOnly = true;
                        switch (col.Name)
                        {
                            case "c_GoodsCode":
                                col.HeaderText = "存货编码";
                                break;
                            case "c_GoodsName":
                                col.HeaderText = "存货名称";
                                break;
                            case "i_Qty":
                                col.HeaderText = "数量";
                                break;
                            default:
                                col.Visible = false;
                                break;
                        }
                    }
                    #endregion
                }
                else
                {
                    // With no view checked the grid stays empty and the column refresh, checkbox
                    // and style steps that follow are skipped.
                    return;
                }
                //操作字段的特殊属性处理
                FunCommon.RefreshColumns(grdList);
                //加入‘选择’字段
                CommonAll.GridTools.BizCommon.AddColumnChk_IsSelect(grdList);

                //用户个性化设置应用
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                // Errors from the query or grid binding end up here; the grid was already cleared,
                // so nothing from a previous load remains.
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Re-runs DataLoad with the current view and filters.
        /// </summary>
        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }
       
        /// <summary>
        /// Cancels every bill that has at least one selected row, after confirmation.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The summary views return no c_Code column, so they are turned away with a prompt
            // before asking for confirmation.
            if (this.rbHZ1.Checked)
            {
                MessageBox.Show("请选择 单据，明细，重复！");
                return;

            }
            else if (this.rbHZ2.Checked)
            {
                MessageBox.Show("请选择 单据，明细，重复！");
                return;

            }
            // Confirmation comes before reading the selection, so the question is asked even when
            // nothing is selected.
            if (CommonAll.CommonFun.BizMessage.ShowQuestion("确定作废整张单据？") == false)
                return;
            // Rows are taken from the checkbox column added by AddColumnChk_IsSelect during
            // DataLoad.
            List<DataRow> drs = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            // In the rbCF view DataSource has no c_Code, so the handler returns here without a
            // message.
            if (drs == null || drs.Count == 0 || !DataSource.Columns.Contains("c_Code"))
                return;
            // In the detail view several selected rows can belong to one bill; for example three
            // details of the same bill give one entry and one Cancel call.
            List<string> IDs = new List<string>();
            foreach (DataRow dr in drs)
            {
                if (!IDs.Contains(dr["c_Code"].ToString()))
                {
                    IDs.Add(dr["c_Code"].ToString());
                }
            }
            foreach (string id in IDs)
            {
                BizCommon.Cancel(id);
            }
            // Reloads so cancelled bills reflect their new state under the current status filter.
            DataLoad();
        }
        /// <summary>
        /// Deletes the selected detail rows from T_APP_PD_Details by ID, after confirmation.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Bill and summary views carry no ID column, so they are rejected before confirmation.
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
            if (CommonAll.CommonFun.BizMessage.ShowQuestion("确定删除选中行？") == false)
                return;
            List<DataRow> drs = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            // Only the rbTM query selects ID; in the rbCF view this check ends the handler
            // silently after the confirmation.
            if (drs == null || drs.Count == 0 || !DataSource.Columns.Contains("ID"))
                return;
            // IDs are de-duplicated so each detail is deleted once even if it is selected more
            // than once.
            List<string> IDs = new List<string>();
            foreach (DataRow dr in drs)
            {
                if (!IDs.Contains(dr["ID"].ToString()))
                {
                    IDs.Add(dr["ID"].ToString());
                }
            }
            string strSql = "";
            foreach (string id in IDs)
            {
                // Each ID is placed unquoted into the statement, so it relies on ID values coming
                // back from the detail query.
                strSql = "DELETE FROM T_APP_PD_Details WHERE ID = {0}";
                strSql = string.Format(strSql, id);
                CommonAll.DataDB.BizCommon.SQLSearchNo(strSql);
            }
            // Reloads so deleted details disappear and bill counts are re-queried.
            DataLoad();
        }

        /// <summary>
        /// Closes the form; no pending state is kept, since each action already wrote its change
        /// and reloaded.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
