/*
 * A list form for barcode bills whose class is 淋浴房(新) or 淋浴房(小). It queries them in one of two
 * modes and drives creating, copying, editing, voiding, printing and Excel import. DataLoad builds
 * SQL text from the date range, code, goods and print-status filters and binds the result to
 * grdList. Every toolbar action that changes data calls DataLoad again afterwards. The print and
 * import actions pack the selected or imported rows into a DataSet named table "Table1" and send
 * it as XML to a stored procedure. They then act on the result sets that procedure returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonAll.MyForm;
using CommonAll.MyControl;
using System.Data;
using System.Data.SqlClient;
using CommonAll.DataDB;
using CommonAll.CommonFun;
using CommonAll.GridTools;
using CommonAll.Controller;
using CommonAll.UserSys;

namespace Model.BillList.BarCode.Goods_OBMENEX
{
    public partial class FrmList_BarCode_Goods : CommonAll.MyForm.FrmV1_List
    {
        public FrmList_BarCode_Goods()
        {
            InitializeComponent();

            // Turns off the base form's automatic loading and paging, so nothing is queried until
            // a filter or button calls DataLoad.
            UAutoDataLoad = false;
            UIsPage = false;
            // grdList.Tag is the key later passed to StyleLoad, so DataLoad depends on it being
            // set and non-null.
            grdList.Tag = "Model.BillList.BarCode.Goods.FrmList_BarCode_Goods";
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Begin and end both default to today, so the first load covers only today's bills.
            ctDate.m_dtBegin = System.DateTime.Now;
            ctDate.m_dtEnd = System.DateTime.Now;
            ctStatus.UStatusList = "未打印~,已打印";
            // Finishing input in either text filter re-runs DataLoad at once, so typing a code or
            // goods name filters without pressing refresh.
            txtCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtCode_u_InputFinsh);
            txtGoods.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtGoods_u_InputFinsh);
        }

        /// <summary>
        /// 初始化按钮
        /// </summary>
        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btn = null;
            // The standard Style, ViewFilter, ExcelIn, ExcelOut, Print and Search buttons below
            // are bound to grdList by passing it to AddButton, with no click handler attached
            // here.
            btn = BizToolBar.AddButton(barMain, MyRes.刷新, "刷新");
            btn.Click += new EventHandler(this.btnRef_Click);

            btn = BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.Style, grdList);
            btn = BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.ViewFilter, grdList);
            btn = BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.ExcelIn, grdList);
            btn = BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.ExcelOut, grdList);
            btn = BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.Print, grdList);
            btn = BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.Search, grdList);

            btn = BizToolBar.AddButton(barMain, MyRes.更新, "导入模板下载");
            btn.Click += new EventHandler(this.btnDown_Click);

            btn = BizToolBar.AddButton(barMain, MyRes.打印, "导入");
            btn.Click += new EventHandler(this.btnPrint_DR_Click);

            btn = BizToolBar.AddButton(barMain, MyRes.添加, "新建");
            btn.Click += new EventHandler(this.btnNew_Click);
            btn = BizToolBar.AddButton(barMain, MyRes.s新建, "复制");
            btn.Click += new EventHandler(this.btnCopy_Click);
            btn = BizToolBar.AddButton(barMain, MyRes.编辑, "修改");
            btn.Click += new EventHandler(this.btnModify_Click);
            btn = BizToolBar.AddButton(barMain, MyRes.打印, "整单打印");
            btn.Click += new EventHandler(this.btnPrint_DJ_Click);
            btn = BizToolBar.AddButton(barMain, MyRes.打印, "条码打印");
            btn.Click += new EventHandler(this.btnPrint_TM_Click);
            btn = BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            btn.Click += new EventHandler(this.btnExit_Click);

            btn = BizToolBar.AddButton(barMain, MyRes.弃审, "作废");
            btn.Click += new EventHandler(this.btnCancel_Click);
            // The void button is added for every user but can be clicked only when
            // UserInfo.RightCheck("010102") returns true.
            btn.Enabled = UserInfo.RightCheck("010102");
        }

        /// <summary>
        /// 数据加载
        /// </summary>
        protected override void DataLoad()
        {
            try
            {
                // Unbinding and clearing first keeps old rows and columns out of view when the new
                // query fails or the mode changes the column set.
                grdList.DataSource = null;
                grdList.Rows.Clear();
                string sSQL = "";

                // rbDJ lists one row per header in T_BarCode_Goods_Main. rbTM inner-joins
                // T_BarCode_Goods_Detail, so it lists one row per barcode and uses that detail's
                // IsPrint and ID. If neither button is checked, DataLoad returns with the grid
                // already emptied.
                if (rbDJ.Checked)
                {
                    // #T1 collects item names of type '01' belonging to the current user code. A
                    // row is kept when its creator is the current user name or appears in #T1. The
                    // two DATEDIFF tests compare whole days, so both ends of the range are
                    // inclusive whatever the time of day. The '{2}' = '' and '{3}' = '' tests skip
                    // the LIKE filters when a box is empty. IsPrint 0 maps to '未打印' and any other
                    // value to '已打印', and that label must be in the IN list.
                    sSQL = @"
SELECT c_ItemName INTO #T1  FROM  B_SysItem WHERE c_Type = '01'  AND c_User = '{5}'
SELECT c_Code
,d_Date
,c_CodeCRM
,c_CreateMan
,c_GoodsCode
,c_GoodsName
,c_Class
,i_Qty
,IsPrint
,c_Memo
FROM T_BarCode_Goods_Main AS A  WITH(NOLOCK)
LEFT JOIN #T1 AS B ON A.c_CreateMan = B.c_ItemName
WHERE BillStatus = '新建'
AND A.c_Class IN ('淋浴房(新)','淋浴房(小)')
AND (A.c_CreateMan = '{6}' OR B.c_ItemName IS NOT NULL)
AND DATEDIFF(DAY,'{0}',d_Date)>=0
AND DATEDIFF(DAY,d_Date,'{1}')>=0
AND ('{2}' = '' OR c_Code LIKE '%{2}%')
AND ('{3}' = '' OR c_GoodsName LIKE '%{3}%')
AND CASE WHEN IsPrint = 0 THEN '未打印'
ELSE '已打印' END IN ({4})
ORDER BY d_Date DESC
";

                    // Text values have single quotes doubled before string.Format places them
                    // inside quoted literals, so O'Neil becomes O''Neil. ctStatus.USQLIn is
                    // inserted as-is as the body of the IN (...) list.
                    sSQL = string.Format(sSQL, ctDate.m_dtBegin.ToString("yyyy-MM-dd"), ctDate.m_dtEnd.ToString("yyyy-MM-dd"), txtCode.CtValue.ToString().Trim().Replace("'", "''"), txtGoods.CtValue.ToString().Trim().Replace("'", "''"), ctStatus.USQLIn, Convert.ToString(UserInfo.UserCode).Replace("'", "''"), Convert.ToString(UserInfo.UserName).Replace("'", "''"));

                }
                else if (rbTM.Checked)
                {
                    sSQL = @"
SELECT c_ItemName INTO #T1  FROM  B_SysItem WHERE c_Type = '01'  AND c_User = '{5}'
SELECT 
A.c_Code
,A.d_Date
,c_CodeCRM
,A.c_CreateMan
,A.c_GoodsCode
,A.c_GoodsName
,A.c_Class
,A.i_Qty
,B.c_BarCode_Goods
,B.IsPrint
,B.ID
,A.c_Memo
FROM T_BarCode_Goods_Main AS A WITH(NOLOCK)
INNER JOIN T_BarCode_Goods_Detail AS B WITH(NOLOCK) ON A.c_Code = B.c_PCode
LEFT JOIN #T1 AS C ON A.c_CreateMan = C.c_ItemName
WHERE BillStatus = '新建'
AND A.c_Class IN ('淋浴房(新)','淋浴房(小)')
AND (A.c_CreateMan = '{6}' OR C.c_ItemName IS NOT NULL)
AND DATEDIFF(DAY,'{0}',A.d_Date)>=0
AND DATEDIFF(DAY,A.d_Date,'{1}')>=0
AND ('{2}' = '' OR A.c_Code LIKE '%{2}%')
AND ('{3}' = '' OR A.c_GoodsName LIKE '%{3}%')
AND CASE WHEN B.IsPrint = 0 THEN '未打印'
ELSE '已打印' END IN ({4})
ORDER BY d_Date DESC
";

                    sSQL = string.Format(sSQL, ctDate.m_dtBegin.ToString("yyyy-MM-dd"), ctDate.m_dtEnd.ToString("yyyy-MM-dd"), txtCode.CtValue.ToString().Trim().Replace("'", "''"), txtGoods.CtValue.ToString().Trim().Replace("'", "''"), ctStatus.USQLIn, Convert.ToString(UserInfo.UserCode).Replace("'", "''"), Convert.ToString(UserInfo.UserName).Replace("'", "''"));
                }
                else
                {
                    return;
                }
                

                // Only the first result table is used. The SELECT INTO produces no result set, so
                // that first table is the row list.
                DataSource = CommonAll.DataDB.BizCommon.SQLSearch(sSQL).Tables[0];
                grdList.DataSource = DataSource.DefaultView;

                // Every column is made read-only. Columns not named in the switch are hidden,
                // which hides ID in barcode mode while keeping it in the row data for printing.
                foreach (DataGridViewColumn col in grdList.Columns)
                {
                    col.ReadOnly = true;
                    switch (col.Name)
                    {
                        case "c_Code":
                            col.HeaderText = "单据编号";
                            break;
                        case "d_Date":
                            col.HeaderText = "单据日期";
                            break;
                        case "c_CodeCRM":
                            col.HeaderText = "订单号";
                            break;
                        case "BillStatus":
                            col.HeaderText = "单据状态";
                            break;
                        case "c_GoodsCode":
                            col.HeaderText = "存货编号";
                            break;
                        case "c_GoodsName":
                            col.HeaderText = "存货名称";
                            break;
                        case "c_Class":
                            col.HeaderText = "分类";
                            break;
                        case "i_Qty":
                            col.HeaderText = "数量";
                            // The "N0" tag puts a number format on the quantity column.
                            col.Tag = "N0";
                            break;
                        case "c_CreateMan":
                            col.HeaderText = "制单人";
                            break;
                        case "CreateDate":
                            col.HeaderText = "制单时间";
                            break;
                        case "c_BarCode_Goods":
                            col.HeaderText = "存货条码";
                            break;
                        case "IsPrint":
                            col.HeaderText = "打印?";
                            break;
                        case "c_Memo":
                            col.HeaderText = "备注";
                            break;
                        default:
                            col.Visible = false;
                            break;
                    }
                }
                FunCommon.RefreshColumns(grdList);

                // The selection checkbox column is added after the columns are renamed.
                // GetSelectRowList in the button handlers reads which rows are ticked.
                CommonAll.GridTools.BizCommon.AddColumnChk_IsSelect(grdList);
                // Saved column layout is applied last, keyed by the Tag string set in the
                // constructor.
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                // Any query or binding failure only shows its message; the grid stays empty.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            CommonAll.MyForm.FrmV1_Bill frmSet = new FrmSet_BarCode_Goods();
            BizForm.FormOpenSet(frmSet);
            frmSet.ShowForm();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Copying reads the full header row again with SELECT * instead of using the grid row,
            // which holds only the listed columns.
            DataRow dr = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (dr == null) return;

            string sql = "SELECT * FROM T_BarCode_Goods_Main WHERE c_Code = '{0}'";
            sql = string.Format(sql, dr["c_Code"].ToString().Replace("'", "''"));

            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            if (ds == null || ds.Tables[0].Rows.Count == 0) return;

            CommonAll.MyForm.FrmV1_Bill frmSet = new FrmSet_BarCode_Goods();
            BizForm.FormOpenSet(frmSet);
            // The form is shown first, and only then is its row replaced with the copy.
            frmSet.ShowForm();

            FrmSet_BarCode_Goods f = frmSet as FrmSet_BarCode_Goods;
            f.ctMain.DataSource.Table.Rows.Clear();
            // ItemArray is added by position, so the form's table needs the same column order as
            // SELECT * on T_BarCode_Goods_Main.
            DataRow dr1 = f.ctMain.DataSource.Table.Rows.Add(ds.Tables[0].Rows[0].ItemArray);
            // ID 0, an empty code, today's date and IsPrint 0 make the copy an unsaved, unprinted
            // new bill. The other header fields keep the source values.
            dr1["ID"] = 0;
            dr1["c_Code"] = "";
            dr1["d_Date"] = DateTime.Now;
            dr1["IsPrint"] = 0;
            f.ctMain.DataSource = dr1;
            f.ctMain.DataLoad();
        
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            DataRow drSelect = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (drSelect == null) return;
            FrmSet_BarCode_Goods frmSet = new FrmSet_BarCode_Goods();
            BizForm.FormOpenSet(frmSet);
            // The edit form is opened by bill code, so in barcode mode any detail row of a bill
            // opens the same bill.
            frmSet.ShowForm(drSelect["c_Code"].ToString());
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            List<DataRow> list = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            if (list == null || list.Count == 0) return;

            // In barcode mode several ticked rows can share one bill code. Codes are de-duplicated
            // so each bill is voided only once, for example three ticked barcodes of bill A give
            // one Cancel("A") call.
            List<string> listCode = new List<string>();

            foreach (DataRow dr in list)
            {
                if (!listCode.Contains(dr["c_Code"].ToString()))
                {
                    listCode.Add(dr["c_Code"].ToString());
                }
            }

            foreach (string s in listCode)
            {
                BizCommon.Cancel(s);
            }

            // The list is reloaded before the completion message, so the message appears over the
            // refreshed grid.
            DataLoad();

            MessageBox.Show("操作完成!");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 整单打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_DJ_Click(object sender, EventArgs e)
        {
            List<DataRow> list = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            if (list == null || list.Count == 0) return;

            // The selected bill codes are sent as XML from a DataSet whose table is named
            // "Table1". GetXml gives elements such as <Table1><c_Code>A</c_Code></Table1> under a
            // NewDataSet root.
            DataSet ds0 = new DataSet();
            DataTable dt0 = new DataTable();
            dt0.Columns.Add("c_Code",typeof(string));
            ds0.Tables.Add(dt0);
            ds0.Tables[0].TableName = "Table1";

            foreach (DataRow dr in list)
            {
                // Select on the table built so far skips codes already added, so each bill appears
                // once however many of its rows were ticked.
                if (ds0.Tables[0].Select("c_Code ='" + dr["c_Code"].ToString() + "'").Length == 0)
                {
                    DataRow dr0 = dt0.NewRow();
                    dr0["c_Code"] = dr["c_Code"].ToString();
                    dt0.Rows.Add(dr0);
                }
            }

            string sql = "EXEC P_Print_BarCode_Goods 'DJ','{0}'";
            // The whole XML is embedded as a quoted SQL literal, so its single quotes are doubled
            // first.
            sql = string.Format(sql,ds0.GetXml().Replace("'", "''"));

            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            // A null result or an empty first table stops here and prints nothing.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("获取打印数据失败!"); return;
            }
            else
            { 
                //打印
                Print p = new Print();
                p.Init();
                // Only result rows whose class contains 淋浴房 are printed. Each is printed i_ZS
                // times, so 3 gives three PrintNowEx calls and 0 or a negative value prints none.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr["c_Class"].ToString().Contains("淋浴房"))
                    {
                        for (int i = 0; i < CommonAll.CommonFun.BizDataConvert.ToInt(dr["i_ZS"]);i++ )
                        {
                            p.PrintNowEx(dr, dr["c_Class"].ToString());
                        }
                    }
                }

                DataLoad();
            }
        }

        /// <summary>
        /// 打印条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_TM_Click(object sender, EventArgs e)
        {
            List<DataRow> list = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            // Barcode printing works only in barcode mode, because the ID column it sends exists
            // only in the rbTM query. In bill mode the click does nothing.
            if (list == null || list.Count == 0 || !rbTM.Checked) return;

            DataSet ds0 = new DataSet();
            DataTable dt0 = new DataTable();
            dt0.Columns.Add("c_Code", typeof(string));
            dt0.Columns.Add("ID",typeof(int));
            ds0.Tables.Add(dt0);
            ds0.Tables[0].TableName = "Table1";
            foreach (DataRow dr in list)
            {
                // De-duplication here is by detail ID, not by bill code, so several barcodes of
                // one bill are each sent once.
                if (ds0.Tables[0].Select("ID =" + dr["ID"].ToString()).Length == 0)
                {
                    DataRow dr0 = dt0.NewRow();
                    dr0["c_Code"] = dr["c_Code"].ToString();
                    // ID comes from the grid as a string and is stored in the int column, so the
                    // DataTable converts it.
                    dr0["ID"] = dr["ID"].ToString();
                    dt0.Rows.Add(dr0);
                }
            }

            string sql = "EXEC P_Print_BarCode_Goods 'TM','{0}'";
            sql = string.Format(sql, ds0.GetXml().Replace("'", "''"));

            // The same stored procedure as bill printing is used with mode 'TM'. Its rows are
            // filtered and repeated by i_ZS in the same way.
            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("获取打印数据失败!"); return;
            }
            else
            {
                //打印
                Print p = new Print();
                p.Init();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr["c_Class"].ToString().Contains("淋浴房"))
                    {
                        for (int i = 0; i < CommonAll.CommonFun.BizDataConvert.ToInt(dr["i_ZS"]); i++)
                        {
                            p.PrintNowEx(dr, dr["c_Class"].ToString());
                        }
                    }
                }

                DataLoad();
            }
        }

        private void btnPrint_DR_Click(object sender, EventArgs e)
        {
            try
            {
                // Excel import sends the sheet to a stored procedure, which returns a status flag
                // and possibly a result table.
                Com_Excel excel = new Com_Excel();
                DataSet ds = excel.Import();
                if (ds == null || ds.Tables.Count == 0)
                {
                    MessageBox.Show("数据导入失败!"); return;
                }

                DataTable dt = new DataTable();
                // Only the first table whose name contains 导入 is used. It is copied so it can be
                // added to a new DataSet, and renamed "Table1" so the XML elements carry that
                // name.
                foreach (DataTable t in ds.Tables)
                {
                    if (t.TableName.Contains("导入"))
                    {
                        dt = t.Copy();
                        dt.TableName = "Table1";
                        break;
                    }
                }

                // dt starts as an empty table, so when no sheet name matches, the zero-row check
                // reports the failure.
                if (dt == null || dt.Rows.Count == 0)
                {
                    MessageBox.Show("数据导入失败!"); return;
                }

                DataSet ds0 = new DataSet();
                ds0.Tables.Add(dt);

                //查询数据
                string sql = "EXEC P_Print_DR_Print_OBMENEX '{0}','{1}'";
                // The procedure receives the sheet as XML and the current user name, both with
                // single quotes doubled.
                sql = string.Format(sql, ds0.GetXml().Replace("'", "''"), Convert.ToString(UserInfo.UserName).Replace("'", "''"));

                DataSet ds1 = CommonAll.DataDB.BizCommon.SQLSearch(sql);
                if (ds1 == null || ds1.Tables.Count == 0)
                {
                    MessageBox.Show("数据获取失败!"); return;
                }

                // The first cell of the first result table is a status flag, and only "Y" counts
                // as success. If that table has no rows, the indexer throws and the catch block
                // shows the error.
                string sRet = ds1.Tables[0].Rows[0][0].ToString();

                if (sRet == "Y")
                {
                    // On success a second result table, if it has rows, is shown in FrmList_Res
                    // before the list reloads.
                    if (ds1.Tables[1].Rows.Count != 0)
                    {
                        FrmList_Res f = new FrmList_Res();
                        f.ShowForm(ds1.Tables[1]);
                    }
                    DataLoad();
                }
                else
                {
                    MessageBox.Show("保存失败!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtGoods_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveExcel = new SaveFileDialog();

            saveExcel.Title = "淋浴房标签导入模板下载";
            saveExcel.FileName = "淋浴房标签导入模板.xlsx";
            if (saveExcel.ShowDialog() == DialogResult.OK)
            {
                if (saveExcel.FileName.Trim().Length > 0)
                {
                    // sepIndex is one past the last directory separator, so the Substring below
                    // keeps the trailing separator as part of dirPath.
                    int sepIndex = saveExcel.FileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1;
                    if (sepIndex < 0)
                    {
                        MessageBox.Show("路径错误。");
                    }
                    else
                    {
                        String dirPath = saveExcel.FileName.Substring(0, sepIndex);
                        // The folder is only checked for existence here; the file itself is
                        // written directly.
                        if (!System.IO.Directory.Exists(dirPath))
                        {
                            MessageBox.Show("路径不存在，请检查。");
                        }
                        else
                        {
                            // The template is written from embedded resource bytes.
                            // FileMode.Create replaces any file already at the chosen path.
                            byte[] templateBytes = MyRes.淋浴房标签导入模板;
                            System.IO.FileStream output = new System.IO.FileStream(saveExcel.FileName, System.IO.FileMode.Create);
                            output.Write(templateBytes, 0, templateBytes.Length);
                            output.Close();
                            output.Dispose();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("请选择路径。");
                }
            }  
        }

        /// <summary>
        /// Same as the goods filter: finishing input in the code box reloads the list.
        /// </summary>
        private void txtCode_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }
    }
}
