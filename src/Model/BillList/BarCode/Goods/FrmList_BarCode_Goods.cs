/*
 * Lists barcode-goods bills in a grid, filtered by date range, bill code, goods name and print
 * status, either one row per bill or one row per barcode depending on which radio button is
 * checked. DataLoad builds one of two SQL texts, runs it, binds the first result table and hides
 * any column it does not name. The toolbar handlers open the edit form, void bills, send the
 * selected codes or detail IDs to print procedures as DataSet XML, and import an Excel sheet. Most
 * of them call DataLoad when they finish. The constructor does not load data itself, so rows
 * appear after a refresh, after input is finished in the code or goods box, or after one of these
 * actions.
 */
using CommonAll.MyControl;
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonAll;
using Model.Common;
namespace Model.BillList.BarCode.Goods
{
    public partial class FrmList_BarCode_Goods : CommonAll.MyForm.FrmV1_List
    {
        public FrmList_BarCode_Goods()
        {
            InitializeComponent();
            this.UAutoDataLoad = false;
            this.UIsPage = false;
            // DataLoad later passes this same Tag string to StyleLoad as the layout key, so it
            // must be set before the first load.
            grdList.Tag = "Model.BillList.BarCode.Goods.FrmList_BarCode_Goods";//表名称使用,作为读取表格式标识
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Begin and end are both set to today, and the query compares them by calendar day, so
            // the first query returns only bills dated today.
            ctDate.m_dtBegin = System.DateTime.Now;
            ctDate.m_dtEnd = System.DateTime.Now;
            // ctStatus.USQLIn fills the IN list at placeholder {4}. The query's CASE turns IsPrint
            // 0 into 未打印 and any other value into 已打印, so these entries must use the same two
            // labels or no row will match.
            ctStatus.UStatusList = "未打印~,已打印";
            // Finishing input in either text box runs DataLoad at once, so filters take effect
            // without pressing refresh.
            this.txtCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtCode_u_InputFinsh);
            this.txtGoods.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtGoods_u_InputFinsh);
        }
        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btn = null;
            // Only buttons given an explicit Click handler here run code from this form; the
            // column-selection, width and select-all buttons are passed grdList and get their
            // behaviour from AddButton.
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.刷新, "刷新");
            btn.Click += new System.EventHandler(btnRef_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.bt列选择, this.grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.bt保存列宽度, this.grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.bt显示读取列宽度, this.grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.bt全选, this.grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.bt全否, this.grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.更新, "导入模板下载");
            btn.Click += new System.EventHandler(this.btnDown_Click);
            // This button has the print icon but is labelled for import; it runs
            // btnPrint_DR_Click.
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.打印, "导入");
            btn.Click += new System.EventHandler(this.btnPrint_DR_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.添加, "新建");
            btn.Click += new System.EventHandler(btnNew_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.s新建, "复制");
            btn.Click += new System.EventHandler(btnCopy_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.编辑, "修改");
            btn.Click += new System.EventHandler(btnModify_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.打印, "整单打印");
            btn.Click += new System.EventHandler(btnPrint_DJ_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.打印, "条码打印");
            btn.Click += new System.EventHandler(btnPrint_TM_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            btn.Click += new System.EventHandler(btnExit_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.弃审, "作废");
            btn.Click += new System.EventHandler(btnCancel_Click);
            // The void button is created in every case and only enabled when RightCheck passes for
            // this right code.
            btn.Enabled = CommonAll.UserSys.UserInfo.RightCheck("010102");
        }
        protected override void DataLoad()
        {
            try
            {
                // DataGridView.Rows.Clear throws while a DataSource is bound, so the binding must
                // be removed first.
                grdList.DataSource = null;
                grdList.Rows.Clear();
                string sql = "";
                if (rbDJ.Checked)
                {
                    // #T1 holds the creator names linked to the current user code. The LEFT JOIN
                    // keeps only bills made by one of those creators, unless the user name equals
                    // the fixed name in the query. Only bills with status 新建 are listed. Each
                    // DATEDIFF counts day boundaries, so both ends of the range are inclusive
                    // whatever the time of day. An empty code or goods value turns its LIKE filter
                    // off.
                    sql = @"
SELECT c_ItemName INTO #T1  FROM  B_SysItem WHERE c_Type = '01'  AND c_User = '{5}'
SELECT c_Code
,d_Date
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
AND ('welremex' = '{6}' OR B.c_ItemName IS NOT NULL)
AND DATEDIFF(DAY,'{0}',d_Date)>=0
AND DATEDIFF(DAY,d_Date,'{1}')>=0
AND ('{2}' = '' OR c_Code LIKE '%{2}%')
AND ('{3}' = '' OR c_GoodsName LIKE '%{3}%')
AND CASE WHEN IsPrint = 0 THEN '未打印'
ELSE '已打印' END IN ({4})
ORDER BY d_Date DESC
";
                    // Placeholders are filled in order: {0}/{1} dates, {2} code, {3} goods name,
                    // {4} status list, {5} user code, {6} user name. Single quotes are doubled
                    // because every value sits inside a SQL string literal.
                    sql = string.Format(sql
                        , ctDate.m_dtBegin.ToString("yyyy-MM-dd")
                        , ctDate.m_dtEnd.ToString("yyyy-MM-dd")
                        , this.txtCode.CtValue.ToString().Trim().Replace("'", "''")
                        , this.txtGoods.CtValue.ToString().Trim().Replace("'", "''")
                        , ctStatus.USQLIn
                        , Convert.ToString(CommonAll.UserSys.UserInfo.UserCode).Replace("'", "''")
                        , Convert.ToString(CommonAll.UserSys.UserInfo.UserName).Replace("'", "''")
                        );
                }
                else if (rbTM.Checked)
                {
                    // The INNER JOIN to the detail table gives one row per barcode and drops bills
                    // that have no detail rows. IsPrint here comes from the detail row. The detail
                    // ID is selected so that btnPrint_TM_Click can read it from the grid rows.
                    sql = @"
SELECT c_ItemName INTO #T1  FROM  B_SysItem WHERE c_Type = '01'  AND c_User = '{5}'
SELECT 
A.c_Code
,A.d_Date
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
AND ( '{6}'='welremex' OR C.c_ItemName IS NOT NULL)
AND DATEDIFF(DAY,'{0}',A.d_Date)>=0
AND DATEDIFF(DAY,A.d_Date,'{1}')>=0
AND ('{2}' = '' OR A.c_Code LIKE '%{2}%')
AND ('{3}' = '' OR A.c_GoodsName LIKE '%{3}%')
AND CASE WHEN B.IsPrint = 0 THEN '未打印'
ELSE '已打印' END IN ({4})
ORDER BY d_Date DESC
";
                    sql = string.Format(sql
                        , ctDate.m_dtBegin.ToString("yyyy-MM-dd")
                        , ctDate.m_dtEnd.ToString("yyyy-MM-dd")
                        , this.txtCode.CtValue.ToString().Trim().Replace("'", "''")
                        , this.txtGoods.CtValue.ToString().Trim().Replace("'", "''")
                        , ctStatus.USQLIn
                        , Convert.ToString(CommonAll.UserSys.UserInfo.UserCode).Replace("'", "''")
                        , Convert.ToString(CommonAll.UserSys.UserInfo.UserName).Replace("'", "''")
                        );
                }
                else
                {
                    // With neither mode checked the grid stays empty, because it was cleared
                    // above.
                    return;
                }
                // SELECT INTO #T1 returns no result set, so Tables[0] is the list query.
                DataSource = CommonAll.DataDB.BizCommon.SQLSearch(sql).Tables[0];
                grdList.DataSource = DataSource.DefaultView;
                // Every column is made read-only. Any column without a case below, such as the
                // detail ID, is hidden but still kept in DataSource, where the print handlers can
                // read it.
                foreach (DataGridViewColumn clm in grdList.Columns)
                {
                    clm.ReadOnly = true;
                    switch (clm.Name)
                    {
                        case "c_Code":
                            clm.HeaderText = "单据编号";//名称
                            break;
                        case "d_Date":
                            clm.HeaderText = "单据日期";//名称
                            break;
                        case "BillStatus":
                            clm.HeaderText = "单据状态";//名称
                            break;
                        case "c_GoodsCode":
                            clm.HeaderText = "存货编号";//名称
                            break;
                        case "c_GoodsName":
                            clm.HeaderText = "存货名称";//名称
                            break;
                        case "c_Class":
                            clm.HeaderText = "分类";//名称
                            break;
                        case "i_Qty":
                            clm.HeaderText = "数量";//名称
                            clm.Tag = "N0";
                            break;
                        case "c_CreateMan":
                            clm.HeaderText = "制单人";//名称
                            break;
                        case "CreateDate":
                            clm.HeaderText = "制单时间";//名称
                            break;
                        case "c_BarCode_Goods":
                            clm.HeaderText = "存货条码";//名称
                            break;
                        case "IsPrint":
                            clm.HeaderText = "打印?";//名称
                            break;
                        case "c_Memo":
                            clm.HeaderText = "备注";//名称
                            break;
                        default:
                            clm.Visible = false;
                            break;
                    }
                }
                // The selection checkbox column is added after headers are set. The saved layout,
                // looked up by the grid's Tag, is applied last.
                FunCommon.RefreshColumns(grdList);
                CommonAll.GridTools.BizCommon.AddColumnChk_IsSelect(grdList);
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                // Any failure, including a failed query, ends in a message box and leaves the grid
                // cleared or half set up.
                MessageBox.Show(ex.Message);
            }
        }
        #region 编辑
        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            FrmSet_BarCode_Goods newForm = new FrmSet_BarCode_Goods();
            CommonAll.CommonFun.BizForm.FormOpenSet(newForm);
            newForm.ShowForm();
        }
        private void btnCopy_Click(object sender, System.EventArgs e)
        {
            // A copy needs every column of the main table, but the grid shows only a subset, so
            // the bill is read again by code.
            DataRow row =
               CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (row == null) return;
            string phSQL = "SELECT * FROM T_BarCode_Goods_Main WHERE c_Code = '{0}'";
            phSQL = string.Format(phSQL, row["c_Code"].ToString().Replace("'", "''"));
            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(phSQL);
            if (ds == null || ds.Tables[0].Rows.Count == 0) return;

            FrmSet_BarCode_Goods frmSet = new FrmSet_BarCode_Goods();
            CommonAll.CommonFun.BizForm.FormOpenSet(frmSet);

            // The copied row replaces the form's main-table rows only after ShowForm, so the
            // copied values are what the form holds at the end.
            frmSet.ShowForm();
            frmSet.ctMain.DataSource.Table.Rows.Clear();
            // Rows.Add with an ItemArray assigns values by position, so the form's table must have
            // the same columns in the same order as SELECT * on the main table.
            DataRow newRow = frmSet.ctMain.DataSource.Table.Rows.Add(ds.Tables[0].Rows[0].ItemArray);
            // ID 0, an empty code, today's date and IsPrint 0 turn the copy into a fresh unprinted
            // bill instead of a duplicate of the source.
            newRow["ID"] = 0;
            newRow["c_Code"] = "";
            newRow["d_Date"] = DateTime.Now;
            newRow["IsPrint"] = 0;
            frmSet.ctMain.DataSource = newRow;
            frmSet.ctMain.DataLoad();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            DataRow row = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (row == null) return;
            FrmSet_BarCode_Goods newForm=new FrmSet_BarCode_Goods();
            CommonAll.CommonFun.BizForm.FormOpenSet(newForm);
            // The edit form is opened by bill code only; the form loads the bill itself.
            newForm.ShowForm(row["c_Code"].ToString());
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            List<DataRow> rows 
                = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            if (rows == null || rows.Count == 0) return;
            // In barcode mode several selected rows can share one bill code. For example, three
            // barcodes from one bill lead to a single Cancel call.
            List<string> codes = new List<string>();
            foreach (DataRow r in rows)
            {
                if (!codes.Contains(r["c_Code"].ToString()))
                {
                    codes.Add(r["c_Code"].ToString());
                }
            }
            foreach (string s in codes)
            {
                BizCommon.Cancel(s);
            }
            // The list is reloaded before the message, so the grid already reflects the void when
            // the user sees "操作完成!".
            this.DataLoad();
            System.Windows.Forms.MessageBox.Show("操作完成!");
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //整单打印
        private void btnPrint_DJ_Click(object sender, EventArgs e)
        {                    
            List<DataRow> rows
              = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            if (rows == null || rows.Count == 0) return;
            // Builds a one-table DataSet named Table1 holding distinct bill codes. GetXml then
            // gives one Table1 element per code for the procedure to read.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add("c_Code", typeof(string));           
            ds.Tables.Add(dt);
            ds.Tables[0].TableName = "Table1";
            foreach (DataRow r in rows)
            {
                // The quote is doubled here as well because the code is embedded in a DataTable
                // filter expression.
                if (ds.Tables[0].Select("c_Code ='" + r["c_Code"].ToString().Replace("'", "''") + "'").Length == 0)
                {
                    DataRow newRow = dt.NewRow();
                    newRow["c_Code"] = r["c_Code"].ToString();                   
                    dt.Rows.Add(newRow);
                }
            }
            string sql = "EXEC P_Print_BarCode_Goods 'DJ','{0}'";
            // The whole XML document is passed as one SQL string literal, so its quotes are
            // doubled.
            sql = string.Format(sql, ds.GetXml().Replace("'", "''"));
            DataSet ds1 = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            if (ds1 == null || ds1.Tables[0].Rows.Count==0)
            {
                System.Windows.Forms.MessageBox.Show("获取打印数据失败!");
                return;
            }
            Print print = new Print();
            print.Init();
            foreach (DataRow r in ds1.Tables[0].Rows)
            {
                // Each returned row is printed on its own, with its c_Class value passed as the
                // second argument.
                print.PrintNowEx(r, r["c_Class"].ToString());//条码打印
            }
            this.DataLoad();
        }
        //条码打印
        private void btnPrint_TM_Click(object sender, EventArgs e)
        {
            List<DataRow> rows
              = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            if (rows == null || rows.Count == 0) return;
            // Only barcode mode selects the detail ID, so in bill mode this handler returns
            // without a message.
            if (!this.rbTM.Checked) return;
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add("c_Code", typeof(string));
            dt.Columns.Add("ID", typeof(int));
            ds.Tables.Add(dt);
            ds.Tables[0].TableName = "Table1";
            foreach (DataRow r in rows)
            {
                // Duplicates are skipped by detail ID, so each barcode is sent once even if it was
                // selected more than once.
                if (ds.Tables[0].Select("ID =" + r["ID"].ToString()).Length == 0)
                {
                    DataRow newRow = dt.NewRow();
                    newRow["c_Code"] = r["c_Code"].ToString();
                    newRow["ID"] = r["ID"].ToString();
                    dt.Rows.Add(newRow);
                }
            }
            string sql = "EXEC P_Print_BarCode_Goods 'TM','{0}'";
            sql = string.Format(sql, ds.GetXml().Replace("'", "''"));
            DataSet ds1 = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            if (ds1 == null || ds1.Tables[0].Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("获取打印数据失败!");
                return;
            }
            Print print = new Print();
            print.Init();
            foreach (DataRow r in ds1.Tables[0].Rows)
            {
                print.PrintNowEx(r, r["c_Class"].ToString());//条码打印
            }
            this.DataLoad();
        }
        //导入打印
        private void btnPrint_DR_Click(object sender, EventArgs e)
        {
            Com_Excel excel = new Com_Excel();
            // The first table whose name contains 导入 is used. Other sheets are ignored.
            DataSet ds = excel.Import();
            if (ds == null || ds.Tables.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("数据导入失败!");
                return;
            }
            DataTable dt = new DataTable();
            foreach (DataTable t in ds.Tables)
            {
                if (t.TableName.Contains("导入"))
                {
                    // A DataTable can belong to only one DataSet, so the sheet is copied before it
                    // is added to ds1. It is renamed Table1 so the XML element names match the
                    // other print procedures.
                    dt = t.Copy();
                    dt.TableName = "Table1";
                    break;
                }
            }
            // dt starts as a new empty table, so a workbook with no matching sheet also ends here.
            if (dt == null || dt.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("数据导入失败!");
                return;
            }
            DataSet ds1 = new DataSet();
            ds1.Tables.Add(dt);
            string sql = "EXEC P_Print_DR_Print '{0}','{1}'";
            // Along with the sheet XML, the procedure receives the current user name, with quotes
            // doubled.
            sql = string.Format(sql, ds1.GetXml().Replace("'", "''"), Convert.ToString(CommonAll.UserSys.UserInfo.UserName).Replace("'", "''"));
            DataSet ds2 = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            if (ds2 == null || ds2.Tables.Count==0)
            {
                System.Windows.Forms.MessageBox.Show("数据获取失败!");
                return;
            }
            // The procedure reports success as "Y" in the first cell of its first result. Any
            // other value is treated as a failed save.
            string strResult = ds2.Tables[0].Rows[0][0].ToString();
            if (strResult == "Y")
            {
                // A second result table with rows is shown in the result list form; the list is
                // reloaded either way.
                if (ds2.Tables[1].Rows.Count != 0)
                {
                    Goods_OBMENEX.FrmList_Res res = new Goods_OBMENEX.FrmList_Res();
                    res.ShowForm(ds2.Tables[1]);
                }
                this.DataLoad();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("保存失败!");
                return;
            }
        }
        private void txtGoods_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }
        private void btnDown_Click(object sender, EventArgs e)
        {
            // Writes the import template embedded in the resources to a file the user picks.
            System.Windows.Forms.SaveFileDialog fDialog = new System.Windows.Forms.SaveFileDialog();
            fDialog.Title = "标签导入模板下载";
            fDialog.FileName = "标签导入模板.xlsx";
            if (fDialog.ShowDialog() == DialogResult.OK)
            {
                if (!(fDialog.FileName.Trim().Length > 0))
                {
                    System.Windows.Forms.MessageBox.Show("请选择路径。");
                    return;
                }

                // lastI is the index just after the last directory separator, so the Substring
                // below keeps the folder part with its trailing separator.
                int lastI = fDialog.FileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1;
                if (lastI < 0)
                {
                    System.Windows.Forms.MessageBox.Show("路径错误。");
                    return;
                }
                string path = fDialog.FileName.Substring(0, lastI);
                if (!System.IO.Directory.Exists(path))
                {
                    System.Windows.Forms.MessageBox.Show("路径不存在，请检查。");
                    return;
                }
                byte[] buffer = MyRes.标签导入模板;
                System.IO.FileStream realFileToDownload =
                    new System.IO.FileStream(fDialog.FileName, System.IO.FileMode.Create);
                realFileToDownload.Write(buffer, 0, buffer.Length);
                realFileToDownload.Close();
                realFileToDownload.Dispose();
            }
        }
        #endregion
        /// <summary>
        /// Finishing input in the bill-code box reloads the list with the new filter.
        /// </summary>
        private void txtCode_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }
    }
}
