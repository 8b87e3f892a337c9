/*
 * Queries bill detail rows and shows each row's derived progress status, filtered by a date range,
 * nine text fields and a status picker. The constructor sets the date range to today, fills the
 * status choices and hooks every text field's input-finished event to DataLoad, so each finished
 * field re-runs the whole query, as the Refresh button does. DataLoad builds one SQL batch with
 * string.Format, binds the result table to grdList, relabels the columns and applies the saved
 * grid style. The batch limits rows to suppliers linked to the logged-in user through a temporary
 * table it creates and drops itself.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonAll.BizPrint;
using CommonAll.BizReport;
using CommonAll.CommonFun;
using CommonAll.DA;
using CommonAll.GridTools;
using CommonAll.MyControl;
using CommonAll.MyForm;
using CommonAll.SqlData;
using CommonAll.UserSys;
using DevComponents.DotNetBar;
using Microsoft.Office.Interop.Excel;

namespace Model.BillList.OBMENEX
{
    public partial class FrmList_LYFZT : FrmV1_List
    {
        #region 字段..

        private Model.Common.ctDate ctDate;
        private CommonAll.MyControl.CtData_Status ctStatus;
        private CommonAll.MyControl.CtData_Txt txtBSC;
        private CommonAll.MyControl.CtData_Txt txtCGCode;
        private CommonAll.MyControl.CtData_Txt txtSup;
        private CommonAll.MyControl.CtData_Txt txtXSCode;
        private CommonAll.MyControl.CtData_Txt txtCus;
        private CommonAll.MyControl.CtData_Txt txtBarCode1;
        private CommonAll.MyControl.CtData_Txt txtBarCode;
        private CommonAll.MyControl.CtData_Txt txtGoods;
        private CommonAll.MyControl.CtData_Txt txtCode;

        #endregion

        public FrmList_LYFZT()
        {
            InitializeComponent();
            this.UAutoDataLoad = false;
            this.UIsPage = false;

            // DataLoad passes this tag as the key to StyleLoad through Tag.ToString(), so it must
            // stay set.
            grdList.Tag = "Model.BillList.OBMENEX.FrmList_LYFZT";
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            //初始化
            ctDate.m_dtBegin = DateTime.Now;
            // Both ends start at the current day, so the date filter covers today only until the
            // user changes it.
            ctDate.m_dtEnd = DateTime.Now;
            txtCode.u_InputFinsh += new CtData.U_InputFinsh(txtCode_u_InputFinsh);
            txtCus.u_InputFinsh += new CtData.U_InputFinsh(txtCus_u_InputFinsh);
            txtXSCode.u_InputFinsh += new CtData.U_InputFinsh(txtXSCode_u_InputFinsh);
            txtSup.u_InputFinsh += new CtData.U_InputFinsh(txtSup_u_InputFinsh);
            txtCGCode.u_InputFinsh += new CtData.U_InputFinsh(txtCGCode_u_InputFinsh);
            txtBSC.u_InputFinsh += new CtData.U_InputFinsh(txtBSC_u_InputFinsh);
            txtGoods.u_InputFinsh += new CtData.U_InputFinsh(txtGoods_u_InputFinsh);
            txtBarCode.u_InputFinsh += new CtData.U_InputFinsh(txtBarCode_u_InputFinsh);
            txtBarCode1.u_InputFinsh += new CtData.U_InputFinsh(txtBarCode1_u_InputFinsh);
            // The three choices match the three values the status CASE in DataLoad can yield.
            ctStatus.UStatusList = "包装~,收货~,发货~";
        }

        protected override void InitButton()
        {
            // Only Refresh and Exit get handlers here; the Edit, Find and Preview buttons are
            // built from grdList by BizToolBar.
            ButtonItem btnItem = null;

            //刷新
            btnItem = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, MyRes.刷新, "刷新");
            btnItem.Click += new EventHandler(btnRef_Click);

            //通用按钮
            btnItem = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, ToolBarButtons.btEdit, this.grdList);
            //工具按钮
            btnItem = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, ToolBarButtons.btFind, this.grdList);

            //通用按钮
            btnItem = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, ToolBarButtons.btPreview, this.grdList);

            //退出
            btnItem = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, MyRes.退出, "退出");
            btnItem.Click += new EventHandler(btnExit_Click);
        }

        /// <summary>
        /// 载入数据
        /// </summary>
        protected override void DataLoad()
        {
            try
            {
                // The grid is unbound before Rows.Clear, because WinForms throws when clearing
                // rows of a data-bound grid.
                this.grdList.DataSource = null;
                this.grdList.Rows.Clear();

                // Placeholders: {0} is the user code, {1} and {2} the date bounds, {3} to {11} the
                // text filters, and {12} the IN list of statuses. A blank filter makes its "'' =
                // ''" test true and drops that condition. DATEDIFF by DAY keeps both end days
                // whole: with both bounds today, a row created today at 15:00 gives 0 on both
                // tests and passes. The status CASE is repeated in WHERE because the BillStatus
                // alias is not visible there. For i_MJ, i_Qty1 = 4 and i_MJ = 10 give 1/4*10 =
                // 2.5.
                string sql = @"
SELECT DISTINCT c_ItemCode AS c_Code INTO #T1 FROM B_SysItem WHERE c_Type = '03' AND c_User = '{0}'

SELECT A.c_Code
,A.CreateDate
,F.c_Name AS c_CreateName
,CASE WHEN A.BillStatus = '提交' AND B.BillStatus = '新建' THEN '包装'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '收货' THEN '收货'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '发货' THEN '发货'
	ELSE '' END AS BillStatus
,D.c_SupName
,D.c_PurCode
,D.c_CusName
,D.c_SOCode
,D.c_BSCName
,D.c_GoodsName
,CAST(1 AS DECIMAL(18,3))/D.i_Qty1*D.i_MJ AS i_MJ
,D.c_GoodsModel
,D.c_FB
,C.c_BarCode
,C.c_BarCode1
,B.SHDate
,B.SHName
,B.FHDate
,B.FHName
FROM T_APP_OBMENEX_Main AS A
INNER JOIN T_APP_OBMENEX_Details AS B ON A.c_Code = B.c_PCode
INNER JOIN T_BarCode_OBMENEX_Detail2 AS C ON B.c_BarCode = C.c_BarCode
INNER JOIN T_BarCode_OBMENEX_Detail1 AS D ON C.i_PID = D.ID
INNER JOIN #T1 AS E ON D.c_SupCode = E.c_Code
INNER JOIN B_SysUser AS F ON A.c_CreateMan = F.c_Code
WHERE DATEDIFF(DAY,'{1}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{2}')>=0
AND ('{3}'= '' OR A.c_Code LIKE '%{3}%')
AND ('{4}'= '' OR D.c_CusName LIKE '%{4}%')
AND ('{5}'= '' OR D.c_SOCode LIKE '%{5}%')
AND ('{6}'= '' OR D.c_SupName LIKE '%{6}%')
AND ('{7}'= '' OR D.c_PurCode LIKE '%{7}%')
AND ('{8}'= '' OR D.c_BSCName LIKE '%{8}%')
AND ('{9}'= '' OR D.c_GoodsName LIKE '%{9}%')
AND ('{10}'= '' OR C.c_BarCode LIKE '%{10}%')
AND ('{11}'= '' OR C.c_BarCode1 LIKE '%{11}%')
AND CASE WHEN A.BillStatus = '提交' AND B.BillStatus = '新建' THEN '包装'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '收货' THEN '收货'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '发货' THEN '发货'
	ELSE '' END IN ({12})
DROP TABLE #T1
";
                // SqlText doubles single quotes in the text values, so "O'Brien" becomes
                // "O''Brien" inside its quoted literal; the status list from ctStatus.USQLIn goes
                // in as given.
                sql = string.Format(sql, UserInfo.UserCode, this.ctDate.m_dtBegin.ToString("yyyy-MM-dd"), this.ctDate.m_dtEnd.ToString("yyyy-MM-dd"), SqlText(txtCode.CtValue), SqlText(txtCus.CtValue), SqlText(txtXSCode.CtValue), SqlText(txtSup.CtValue), SqlText(txtCGCode.CtValue), SqlText(txtBSC.CtValue), SqlText(txtGoods.CtValue), SqlText(txtBarCode.CtValue), SqlText(txtBarCode1.CtValue), this.ctStatus.USQLIn);

                // The result table is kept in DataSource and the grid is bound to its DefaultView.
                this.DataSource = xx.SqlData.x.getds(sql).Tables[0];
                this.grdList.DataSource = this.DataSource.DefaultView;

                // All columns are made read-only; a column added to the SELECT without a case
                // below would fall to the default and be hidden.
                foreach (DataGridViewColumn dgc in grdList.Columns)
                {
                    dgc.ReadOnly = true;
                    switch (dgc.Name)
                    {
                        case "c_Code":
                            dgc.HeaderText = "单据编号";
                            break;
                        case "CreateDate":
                            dgc.HeaderText = "制单时间";
                            dgc.Tag = "M";
                            break;
                        case "c_CreateName":
                            dgc.HeaderText = "制单人";
                            break;
                        case "BillStatus":
                            dgc.HeaderText = "状态";
                            break;
                        case "c_SupName":
                            dgc.HeaderText = "供应商";
                            break;
                        case "c_PurCode":
                            dgc.HeaderText = "采购单号";
                            break;
                        case "c_CusName":
                            dgc.HeaderText = "客户";
                            break;
                        case "c_SOCode":
                            dgc.HeaderText = "销售单号";
                            break;
                        case "c_BSCName":
                            dgc.HeaderText = "办事处";
                            break;
                        case "c_GoodsName":
                            dgc.HeaderText = "存货";
                            break;
                        case "c_GoodsModel":
                            dgc.HeaderText = "型号";
                            break;
                        case "c_FB":
                            dgc.HeaderText = "非标";
                            break;
                        case "i_MJ":
                            dgc.HeaderText = "面积";
                            dgc.Tag = "F3";
                            break;
                        case "c_BarCode":
                            dgc.HeaderText = "条形码";
                            break;
                        case "c_BarCode1":
                            dgc.HeaderText = "二维码";
                            break;
                        case "SHDate":
                            dgc.HeaderText = "收货时间";
                            dgc.Tag = "M";
                            break;
                        case "SHName":
                            dgc.HeaderText = "收货人";
                            break;
                        case "FHDate":
                            dgc.HeaderText = "发货时间";
                            dgc.Tag = "M";
                            break;
                        case "FHName":
                            dgc.HeaderText = "发货人";
                            break;
                        default:
                            dgc.Visible = false;
                            break;
                    }
                }
                // The helpers run after the headers and tags are set, so they see the final column
                // setup.
                FunCommon.RefreshColumns(grdList);
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                // Any failure, in building the query or loading the rows, shows its message and
                // leaves the grid empty, since it was cleared first.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Null becomes an empty string, which the query treats as no filter.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        private void btnRef_Click(object sender, EventArgs e)
        {
            this.DataLoad();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Like the other input-finished handlers below, this reloads with all current filter
        /// values, not just this field's.
        /// </summary>
        private void txtGoods_u_InputFinsh(CtData obj)
        {
            this.DataLoad();
        }

        private void txtCode_u_InputFinsh(CtData obj)
        {
            this.DataLoad();
        }

        private void txtBSC_u_InputFinsh(CtData obj)
        {
            this.DataLoad();
        }

        private void txtCGCode_u_InputFinsh(CtData obj)
        {
            this.DataLoad();
        }

        private void txtSup_u_InputFinsh(CtData obj)
        {
            this.DataLoad();
        }

        private void txtXSCode_u_InputFinsh(CtData obj)
        {
            this.DataLoad();
        }

        private void txtCus_u_InputFinsh(CtData obj)
        {
            this.DataLoad();
        }

        private void txtBarCode1_u_InputFinsh(CtData obj)
        {
            this.DataLoad();
        }

        private void txtBarCode_u_InputFinsh(CtData obj)
        {
            this.DataLoad();
        }
    }
}
