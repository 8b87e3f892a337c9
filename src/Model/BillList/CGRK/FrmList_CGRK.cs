/*
 * Lists bill headers joined with their detail lines from a linked database, filtered by the
 * controls in the top panel. It lets the user change a bill's supplier, send a bill to an external
 * system, delete a detail line or cancel a bill. Automatic loading and paging are turned off, so
 * rows appear only when DataLoad runs. DataLoad stores the query result in DataSource and binds it
 * to grdList, and each handler reads the selected DataRow from that grid. The send, delete and
 * cancel handlers call DataLoad afterwards, while the supplier edit changes the bound row in
 * place.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Model.BillList.CGRK
{
    public partial class FrmList_CGRK : CommonAll.MyForm.FrmV1_List
    {
        public FrmList_CGRK()
        {
            InitializeComponent();
            // With both base flags off, the grid stays empty until the refresh button or another
            // handler calls DataLoad.
            base.UAutoDataLoad = false;
            base.UIsPage = false;
            // DataLoad passes this string to StyleLoad as the grid's style key, so changing it
            // gives the grid a separate saved layout.
            grdList.Tag = "Model.BillList.CGRK.FrmList_CGRK";
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Both ends default to today, so the first query returns only bills created today,
            // because the SQL compares whole days with DATEDIFF and includes both ends.
            ctDate.m_dtBegin = DateTime.Now;
            ctDate.m_dtEnd = DateTime.Now;
            // Entries are separated by "~,"; the control's USQLIn value later fills the BillStatus
            // IN (...) clause of DataLoad's query.
            ctStatus.UStatusList = "新建~,审核~,作废";

            this.grdList.CellMouseDoubleClick += grdList_CellMouseDoubleClick;
        }

        /// <summary>
        /// Acts only on the supplier code or name column. The chosen supplier is written to the
        /// header row of the bill, and then copied into the bound DataRow so the grid shows it
        /// without a reload. Other grid rows of the same bill keep the old supplier until the next
        /// DataLoad.
        /// </summary>
        private void grdList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataRow dr = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (dr == null) return;
            // Header clicks give index -1. Column 0 is skipped as well.
            if (e.ColumnIndex <= 0) return;
            string sStr = grdList.Columns[e.ColumnIndex].Name.ToString();
            if (sStr == "c_SupCode" || sStr == "c_SupName")
            {
                // The {0} placeholder is used twice, so the typed text is matched against both
                // supplier code and name. A null result means nothing was chosen.
                DataRow dr1 = CommonAll.CommonFun.BizForm.ShowSelcetOne("B_Info_Sup", "AND c_Code LIKE '%{0}%' OR c_Name LIKE '%{0}%'");
                if (dr1 == null) return;
                string SQL = @"UPDATE DDXT.ZENLEREN_DDXT.dbo.T_APP_OBMENEX_Main
SET c_SupCode = '{0}'
,c_SupName ='{1}'
WHERE c_Code = '{2}'
";
                // Single quotes are doubled so that each value stays inside its SQL string
                // literal.
                SQL = string.Format(SQL, dr1["c_Code"].ToString().Replace("'", "''"), dr1["c_Name"].ToString().Replace("'", "''"), dr["c_Code"].ToString().Replace("'", "''"));
                CommonAll.DataDB.BizCommon.SQLSearchNo(SQL);

                dr["c_SupCode"] = dr1["c_Code"].ToString();
                dr["c_SupName"] = dr1["c_Name"].ToString();
            }

        }

        /// <summary>
        /// 初始化工具按钮
        /// </summary>
        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem bi = null;
            bi = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, MyRes.刷新, "刷新");
            bi.Click += new EventHandler(btnRef_Click);
            bi = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.ToExcel, this.grdList);
            bi = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.Style, this.grdList);
            bi = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.SelectAll, this.grdList);
            bi = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.添加, "同步到用友采购入库单");
            bi.Click += new EventHandler(btnTB_Click);
            bi = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.删除, "删除");
            bi.Click += new EventHandler(btnDel_Click);
            bi = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.删除, "作废");
            bi.Click += new EventHandler(btnCancel_Click);

            bi = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            bi.Click += new EventHandler(btnExit_Click);
        }

        /// <summary>
        /// Fetches the selected bill's data through a stored procedure as two result sets and sends
        /// them out in one of two ways. If wuf.Url is empty, it goes through the Eai importer at
        /// the configured EaiUrl; otherwise it goes through wuf.UF_CGRK.
        /// </summary>
        private void btnTB_Click(object sender,EventArgs e)
        {
            try
            {
                DataRow dr = CommonAll.GridTools.BizCommon.GridSelectRow(this.grdList);
                if (dr == null) return;
                string SQL = "EXEC DDXT.ZENLEREN_DDXT.dbo.P_CG_RK_GetData '{0}'";
                SQL = string.Format(SQL, dr["c_Code"].ToString().Replace("'", "''"));

                DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(SQL);
                // The first two result sets are renamed here. If the procedure returns fewer than
                // two, this throws and the catch below shows the message.
                ds.Tables[0].TableName = "ufinterface/storein/header,1";
                ds.Tables[1].TableName = "ufinterface/storein/body/entry,2";
                string Str = "";
                if (FunCommon.wuf.Url.ToString() == "")
                {
                    xx.Eai.x.url = Model.Properties.Settings.Default.EaiUrl;
                    // Import fills Str through ref, and both outcomes show that text.
                    if (xx.Eai.x.Import(ds, MyRes.CGRK, "key", ref Str))
                    {
                        MessageBox.Show(Str);
                    }
                    else
                    {
                        MessageBox.Show(Str);
                    }
                }
                else
                {
                    if (FunCommon.wuf.UF_CGRK(FunCommon.dtDr,ds, ref Str))
                    {
                        MessageBox.Show(Str);
                    }
                    else
                    {
                        // On failure the Str from UF_CGRK is not shown; a fixed message is shown
                        // instead.
                        MessageBox.Show("失败，请检查后重新生成!");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Sits outside the try, so the list reloads after success, failure or an exception.
            this.DataLoad();
        }

        /// <summary>
        /// 加载列表数据
        /// </summary>
        protected override void DataLoad()
        {
            // Runs in two stages. #T1 collects the current user's item codes of type '01' from
            // B_SysItem. #T2 joins headers to details with every filter applied, plus a visibility
            // rule: one fixed user code sees everything, and any other user sees their own bills
            // and those whose creator is listed in #T1. The final select adds the order code and
            // i_Qty from the barcode tables.
            try
            {
                 
                grdList.DataSource = null;
                grdList.Rows.Clear();
                string SQL = "";
                #region 查询
                // Placeholders: {0}/{1} are the date range, {2} creator, {3} goods name or code,
                // {4} external bill code, {5} barcode, {6} status list, {7} user code, {8} order
                // code, {9} supplier name. An empty text field turns its condition into a no-op
                // through the "'' = ''" test.
                SQL = @"
SELECT c_ItemCode INTO #T1  FROM  B_SysItem WHERE c_Type = '01'  AND c_User = '{7}'
SELECT	C.cCode AS c_CodeUF
        ,A.c_Code
        ,A.BillStatus
      
		,A.c_CreateMan
		,A.CreateDate
        ,A.c_SupCode
        ,A.c_SupName
		,B.c_BarCode
		,B.c_GoodsCode
		,B.c_GoodsName
        ,B.i_Money
        ,B.ID
       
INTO #T2
FROM	DDXT.ZENLEREN_DDXT.dbo.T_APP_OBMENEX_Main AS A
INNER JOIN DDXT.ZENLEREN_DDXT.dbo.T_APP_OBMENEX_Details AS B ON A.c_Code =B.c_PCode
LEFT JOIN DDXT.ZENLEREN_DDXT.dbo.V_UF_Rdrecord01 AS C ON A.c_Code = ISNULL(C.cdefine14,'')
WHERE
DATEDIFF(DAY,'{0}',A.CreateDate) >=0
AND DATEDIFF(DAY,A.CreateDate,'{1}')>=0
AND ('{2}' = '' OR A.c_CreateMan LIKE '%{2}%')
AND ( '{7}' = 'welremex' OR A.c_CreateMan = '{7}' OR EXISTS(SELECT * FROM #t1 AS B WHERE a.c_CreateMan = B.c_ItemCode))
AND ('{3}' = '' OR B.c_GoodsName LIKE '%{3}%' OR B.c_GoodsCode LIKE '%{3}%')
AND ('{4}' = '' OR C.cCode LIKE '%{4}%')
AND ('{5}' = '' OR B.c_BarCode LIKE '%{5}%')
AND A.BillStatus IN ({6})



SELECT a.c_CodeUF
        ,A.c_Code
        ,A.BillStatus
      
		,A.c_CreateMan
		,A.CreateDate
        ,A.c_SupCode
        ,A.c_SupName
      ,E.c_CodeCRM
		,a.c_BarCode
		,a.c_GoodsCode
		,a.c_GoodsName
        ,a.i_Money
        ,a.ID
        ,case when e.c_class like '%淋浴房%' then isnull(e.i_mj,0)
                when e.c_class like '%石基%' then isnull(e.i_mj,0)
            else cast(0 as decimal(18,2)) end as i_Qty
FROM #T2 as a
LEFT JOIN T_BarCode_Goods_Detail AS D WITH(NOLOCK) ON (a.c_BarCode = D.c_BarCode_Goods AND ISNULL(D.i_IsNew,0) = 1)
LEFT JOIN T_BarCode_Goods_Main AS E WITH(NOLOCK) ON D.c_PCode = E.c_Code
WHERE ('{8}' = '' OR E.c_CodeCRM LIKE '%{8}%')
AND ('{9}' = '' OR A.c_SupName LIKE '%{9}%')

drop table #t1

drop table #t2
";
                // i_Qty takes e.i_mj (null becomes 0) when the barcode's class contains either of
                // the two keywords, and 0 otherwise. A non-empty {8} filter drops rows with no
                // barcode match, because E is left-joined.
                SQL = string.Format(SQL,
                   ctDate.m_dtBegin.ToString("yyyy-MM-dd")
                   , ctDate.m_dtEnd.ToString("yyyy-MM-dd")
                   , txtCreateMan.CtValue.ToString().Replace("'", "''")
                   , txtGoodsCode.CtValue.ToString().Replace("'", "''")
                   , txtUF.CtValue.ToString().Replace("'", "''")
                   , txtBarCode.CtValue.ToString().Replace("'", "''")
                   , ctStatus.USQLIn
                   , CommonAll.UserSys.UserInfo.UserCode.Replace("'", "''")
                   , txtCRM.CtValue.ToString().Replace("'", "''")
                   ,txtSup.CtValue.ToString().Replace("'", "''")
                   );
                // SELECT INTO returns no result set, so Tables[0] is the final select.
                this.DataSource = CommonAll.DataDB.BizCommon.SQLSearch(SQL).Tables[0];

                #endregion 
                grdList.DataSource = this.DataSource.DefaultView;
                // Every column is made read-only. Columns without a case are hidden, such as ID,
                // which stays in each DataRow for the delete handler.
                foreach (DataGridViewColumn col in grdList.Columns)
                {
                    col.ReadOnly = true;
                    switch (col.Name)
                    {
                        case "c_CodeUF":
                            col.HeaderText = "用友单号";
                            break;
                        case "c_Code":
                            col.HeaderText = "单号";
                            break;
                        
                        case "BillStatus":
                            col.HeaderText = "状态";
                            break;
                        case "c_CreateMan":
                            col.HeaderText = "制单人";
                            break;
                        case "CreateDate":
                            col.HeaderText = "制单日期";
                            break;
                        case "c_CodeCRM":
                            col.HeaderText = "CRM订单号";
                            break;
                        case "c_BarCode":
                            col.HeaderText = "条形码";
                            break;
                        case "c_GoodsCode":
                            col.HeaderText = "存货编号";
                            break;
                        case "c_GoodsName":
                            col.HeaderText = "存货名称";
                            break;
                        case "c_GoodsCodeUF":
                            col.HeaderText = "用友编号";
                            break;
                        case "i_Money":
                            col.HeaderText = "金额";
                            col.Tag = "N2";
                            break;
                        case "i_Qty":
                            col.HeaderText = "数量";
                            col.Tag = "F2";
                            break;
                        // These two supplier columns are the ones the double-click handler reacts
                        // to.
                        case "c_SupCode":
                            col.HeaderText = "供应商编号";
                            col.Tag = "~";
                            break;
                        case "c_SupName":
                            col.HeaderText = "供应商名称";
                            col.Tag = "~";
                            break;
                        default:
                            col.Visible = false;
                            break;
                    }
                }
                FunCommon.RefreshColumns(this.grdList);
                CommonAll.GridTools.BizCommon.StyleLoad(this.grdList, grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 刷新按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRef_Click(object sender, EventArgs e)
        {
            this.DataLoad();
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Deletes only the selected detail line, found by its ID. ID is numeric, so it is
            // inserted without quotes, and the bill header is left in place.
            DataRow dr = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (dr == null) return;

            string SQL = "DELETE FROM DDXT.ZENLEREN_DDXT.dbo.T_APP_OBMENEX_Details WHERE ID = {0}";
            SQL = string.Format(SQL, dr["ID"].ToString());
            CommonAll.DataDB.BizCommon.SQLSearchNo(SQL);
            DataLoad();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DataRow dr = CommonAll.GridTools.BizCommon.GridSelectRow(this.grdList);
            if (dr == null) return;
            // The procedure receives the bill code and the current user's code. SQLFormat fills
            // the two quoted placeholders.
            string SQL = "EXEC P_CGRK_Cancel '{0}','{1}'";
            SQL = CommonAll.CommonFun.BizString.SQLFormat(SQL, dr["c_Code"].ToString(), CommonAll.UserSys.UserInfo.UserCode);
            CommonAll.DataDB.BizCommon.SQLSearchNo(SQL);
            DataLoad();
        }


        /// <summary>
        /// 退出按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


    }
}
