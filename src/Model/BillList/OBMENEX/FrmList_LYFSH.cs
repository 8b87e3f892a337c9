/*
 * Shows a grid of bill detail lines, filtered by date, text fields and status, and marks the lines
 * picked in the grid as received. The constructor sets both dates to today and hooks every filter
 * field's input-finished event to DataLoad. DataLoad builds one SQL batch from all filter values,
 * binds the result to grdList and renames or hides columns. The receive button asks for a
 * warehouse, sends the selected line IDs as XML to a stored procedure and reloads the grid when it
 * answers "Y". grdList and DataSource are the state these steps share.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonAll.GridTools;
using CommonAll.CommonFun;
using CommonAll.MyControl;
using System.Data;
using DevComponents.DotNetBar;

namespace Model.BillList.OBMENEX
{
    public partial class FrmList_LYFSH : CommonAll.MyForm.FrmV1_List
    {
        public FrmList_LYFSH()
        {
            InitializeComponent();

            UAutoDataLoad = false;
            UIsPage = false;
            grdList.Tag = "Model.BillList.OBMENEX.FrmList_LYFSH";

            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;


            // Both ends of the date range start as today, so the first query returns only bills
            // created today.
            this.ctDate.m_dtBegin = DateTime.Now;
            this.ctDate.m_dtEnd = DateTime.Now;

            // Each filter field reruns the whole query as soon as its input is finished; there is
            // no separate search step.
            this.txtCode.u_InputFinsh += new CtData.U_InputFinsh(txtCode_u_InputFinsh);
            this.txtCus.u_InputFinsh += new CtData.U_InputFinsh(txtCus_u_InputFinsh);
            this.txtXSCode.u_InputFinsh += new CtData.U_InputFinsh(txtXSCode_u_InputFinsh);
            this.txtSup.u_InputFinsh += new CtData.U_InputFinsh(txtSup_u_InputFinsh);
            this.txtCGCode.u_InputFinsh += new CtData.U_InputFinsh(txtCGCode_u_InputFinsh);
            this.txtBSC.u_InputFinsh += new CtData.U_InputFinsh(txtBSC_u_InputFinsh);
            this.txtGoods.u_InputFinsh += new CtData.U_InputFinsh(txtGoods_u_InputFinsh);
            this.txtBarCode.u_InputFinsh += new CtData.U_InputFinsh(txtBarCode_u_InputFinsh);
            this.txtBarCode1.u_InputFinsh += new CtData.U_InputFinsh(txtBarCode1_u_InputFinsh);

            // The status control builds ctStatus.USQLIn from this list, and DataLoad puts that
            // text into the IN clause as placeholder {12}.
            ctStatus.UStatusList = "包装~,收货";

        }


        protected override void InitButton()
        {
            ButtonItem btn = null;
            // Only refresh, receive and exit get click handlers here; the other buttons get the
            // grid passed in at creation.
            btn = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, MyRes.刷新, "刷新");
            btn.Click += new EventHandler(btnRef_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, CommonAll.CommonFun.ToolBarButtons.Line, this.grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, CommonAll.CommonFun.ToolBarButtons.菜单, this.grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, CommonAll.CommonFun.ToolBarButtons.列表锁定, this.grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, CommonAll.CommonFun.ToolBarButtons.保存配置, this.grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, CommonAll.CommonFun.ToolBarButtons.导出, this.grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, CommonAll.CommonFun.ToolBarButtons.打印, this.grdList);

            btn = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, MyRes.审核, "收货");
            btn.Click += new EventHandler(btnIncept_Click);

            btn = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, MyRes.退出, "退出");
            btn.Click += new EventHandler(btnExit_Click);
        }


        //刷新
        protected override void DataLoad()
        {
            try
            {
                // The grid is unbound and its rows cleared first, so columns from the previous
                // result do not linger when the new table is bound.
                grdList.DataSource = null;
                grdList.Rows.Clear();

                // #T1 holds the item codes of type '03' for the current user; the inner join on
                // D.c_SupCode keeps only lines whose supplier code is in that list. The two
                // DATEDIFF tests make the range inclusive by whole day, so begin 2024-01-01 and
                // end 2024-01-01 match any time that day. Each text filter is skipped when its
                // value is empty. i_MJ is the line area divided by i_Qty1, so area 2.4 over
                // quantity 4 gives 0.6. The status CASE appears twice because a SELECT alias
                // cannot be used in WHERE.
                string strSQL = @"
SELECT DISTINCT c_ItemCode AS c_Code INTO #T1 FROM B_SysItem WHERE c_Type = '03' AND c_User = '{0}'

SELECT A.c_Code
,A.CreateDate
,F.c_Name AS c_CreateName
,CASE WHEN A.BillStatus = '提交' AND B.BillStatus = '新建' THEN '包装'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '收货' THEN '收货'
	ELSE '' END AS BillStatus
,D.c_CusName
,D.c_SOCode
,D.c_SupName
,D.c_PurCode
,D.c_BSCName
,D.c_GoodsName
,CAST(1 AS DECIMAL(18,3))/D.i_Qty1*D.i_MJ AS i_MJ
,D.c_GoodsModel
,D.c_FB
,C.c_BarCode
,C.c_BarCode1
,B.SHDate
,B.SHName
,B.ID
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
	ELSE '' END IN ({12})
DROP TABLE #T1
";

                // Every user-typed value has its single quotes doubled so it stays inside its
                // quoted SQL literal. Dates are passed as yyyy-MM-dd text, so the time part of
                // ctDate is ignored.
                strSQL = string.Format(strSQL
                                     , Convert.ToString(CommonAll.UserSys.UserInfo.UserCode).Replace("'", "''")
                                     , ctDate.m_dtBegin.ToString("yyyy-MM-dd")
                                     , ctDate.m_dtEnd.ToString("yyyy-MM-dd")
                                     , txtCode.CtValue.ToString().Replace("'", "''")
                                     , txtCus.CtValue.ToString().Replace("'", "''")
                                     , txtXSCode.CtValue.ToString().Replace("'", "''")
                                     , txtSup.CtValue.ToString().Replace("'", "''")
                                     , txtCGCode.CtValue.ToString().Replace("'", "''")
                                     , txtBSC.CtValue.ToString().Replace("'", "''")
                                     , txtGoods.CtValue.ToString().Replace("'", "''")
                                     , txtBarCode.CtValue.ToString().Replace("'", "''")
                                     , txtBarCode1.CtValue.ToString().Replace("'", "''")
                                     , ctStatus.USQLIn);
                // The first table of the result set becomes DataSource, and the grid binds to its
                // default view.
                DataSource = xx.SqlData.x.getds(strSQL).Tables[0];




                //设置grid
                grdList.DataSource = DataSource.DefaultView;

                //设置列
                foreach (DataGridViewColumn col in grdList.Columns)
                {
                    // Every column is read-only. Columns not named in the switch, such as ID, stay
                    // in the table but are hidden, so btnIncept_Click can still read ID from the
                    // selected rows.
                    col.ReadOnly = true;
                    switch (col.Name)
                    {
                        case "c_Code":
                            col.HeaderText = "单据编号";
                            break;
                        case "CreateDate":
                            col.HeaderText = "制单时间";
                            col.Tag = "M";
                            break;
                        case "c_CreateName":
                            col.HeaderText = "制单人";
                            break;
                        case "BillStatus":
                            col.HeaderText = "状态";
                            break;
                        case "c_SupName":
                            col.HeaderText = "供应商";
                            break;
                        case "c_PurCode":
                            col.HeaderText = "采购单号";
                            break;
                        case "c_CusName":
                            col.HeaderText = "客户";
                            break;
                        case "c_SOCode":
                            col.HeaderText = "销售单号";
                            break;
                        case "c_BSCName":
                            col.HeaderText = "办事处";
                            break;
                        case "c_GoodsName":
                            col.HeaderText = "存货";
                            break;
                        case "c_GoodsModel":
                            col.HeaderText = "型号";
                            break;
                        case "c_FB":
                            col.HeaderText = "非标";
                            break;
                        case "i_MJ":
                            col.HeaderText = "面积";
                            col.Tag = "F3";
                            break;
                        case "c_BarCode":
                            col.HeaderText = "条形码";
                            break;
                        case "c_BarCode1":
                            col.HeaderText = "二维码";
                            break;
                        case "SHDate":
                            col.HeaderText = "收货时间";
                            col.Tag = "M";
                            break;
                        case "SHName":
                            col.HeaderText = "收货人";
                            break;
                        case "FHDate":
                            col.HeaderText = "发货时间";
                            col.Tag = "M";
                            break;
                        case "FHName":
                            col.HeaderText = "发货人";
                            break;
                        default:
                            col.Visible = false;
                            break;
                    }

                }

                // These calls run after binding and relabelling, so the select column and the
                // saved layout apply to the final column set.
                FunCommon.RefreshColumns(grdList);
                CommonAll.GridTools.BizCommon.AddColumnChk_IsSelect(grdList);
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                // Any failure in building, querying or binding is shown to the user as a message,
                // and the grid stays empty.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        //刷新
        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }

        
        /// <summary>
        /// 收货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnIncept_Click(object sender, EventArgs e)
        {
            // The warehouse is chosen before the selection is checked. A null row means the picker
            // was closed without a choice, and nothing else happens.
            FrmS_WH obj = new FrmS_WH();
            DataRow rowWH = obj.ShowForm_One();
            if (rowWH == null)
                return;

            // If no grid rows are selected, the method returns without a message after the
            // warehouse was chosen.
            List<DataRow> rows = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            if (rows == null || rows.Count == 0)
                return;

            // The procedure gets the IDs as the XML of a one-column DataSet whose table is named
            // "Table1", so that name and the ID column are part of the format P_LYFSH reads.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(Int32));
            ds.Tables.Add(dt);
            ds.Tables[0].TableName = "Table1";

            //增加一行
            DataRow dr;
            foreach (DataRow rd in rows)
            {
                // An ID is added only if the table does not hold it yet, so selected rows with IDs
                // 5, 5, 7 give two XML rows, 5 and 7.
                if (ds.Tables[0].Select("ID =" + rd["ID"].ToString()).Length == 0)
                {
                    dr = dt.NewRow();
                    dr["ID"] = rd["ID"].ToString();
                    dt.Rows.Add(dr);
                }

            }//end

            // The arguments, in order, are the ID XML, the current user's name and the chosen
            // warehouse's c_Code, each with its quotes doubled.
            string strSQL = "EXEC P_LYFSH '{0}','{1}','{2}'";
            strSQL = string.Format(strSQL, ds.GetXml().Replace("'", "''"), Convert.ToString(CommonAll.UserSys.UserInfo.UserName).Replace("'", "''"), rowWH["c_Code"].ToString().Replace("'", "''"));

            string strResult = xx.SqlData.x.getstring(strSQL);

            // Only the exact string "Y" counts as success and triggers a reload; any other result
            // is shown as an error message and the grid is left as it was.
            if (strResult == "Y")
            {
                System.Windows.Forms.MessageBox.Show("成功!");
                this.DataLoad();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(strResult);
            }

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This handler and the eight like it below all do the same thing: rerun the query with
        /// every current filter value, not just the field that changed.
        /// </summary>
        private void txtGoods_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        private void txtCode_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        private void txtBSC_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        private void txtCGCode_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        private void txtSup_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        private void txtXSCode_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        private void txtCus_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        private void txtBarCode1_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        private void txtBarCode_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

    }
}
