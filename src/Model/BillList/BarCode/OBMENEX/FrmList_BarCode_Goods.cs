/*
 * Lists shower-enclosure barcode bills and lets the user create, copy, modify, void, import and
 * print them. DataLoad builds one of two SQL queries depending on the radio buttons: one row per
 * bill in bill mode, or one row per barcode detail in barcode mode. It filters by date range,
 * code, goods name, print status and creator, then binds the result to grdList. The toolbar
 * handlers read the checked grid rows, gather unique bill codes or detail IDs, and pass them as
 * DataSet XML to stored procedures. Print, void and import handlers call DataLoad again when they
 * finish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using CommonAll.PrintRelated.BarCode;
using System.IO;
using CommonAll.CommonFun;
namespace Model.BillList.BarCode.OBMENEX
{
    public partial class FrmList_BarCode_Goods : CommonAll.MyForm.FrmV1_List
    {
        /// <summary>
        /// Sets up the form: turns off the base list's auto-load and paging flags, gives the grid a
        /// style key, sets both dates to today, and fills the status options. DataLoad runs from
        /// the refresh button, from finishing input in either text box, and after void, print and
        /// import.
        /// </summary>
        public FrmList_BarCode_Goods()
        {
            InitializeComponent();
            this.UAutoDataLoad = false;
            this.UIsPage = false;
            // StyleLoad in DataLoad uses this string as its key, so changing it changes which
            // saved grid style is loaded.
            grdList.Tag = "Model.BillList.BarCode.Goods.OBMENEX.FrmList_BarCode_Goods";
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Both ends default to the current day, so the first query covers only today's bills.
            ctDate.m_dtBegin = DateTime.Now;
            ctDate.m_dtEnd = DateTime.Now;
            this.ctStatus.UStatusList = "未打印~,已打印";
            // Finishing input in the bill-code or goods box reloads the list at once.
            this.txtCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtCode_u_InputFinsh);
            this.txtGoods.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtGoods_u_InputFinsh);
        }
        /// <summary>
        /// Only buttons given a Click handler here run code from this form; the separator, select,
        /// select-all, invert, clear and export buttons are built from grdList by the toolbar
        /// helper.
        /// </summary>
        protected override void InitButton()//初始化按钮
        {
            ButtonItem btn = null;
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.刷新, "刷新");
            btn.Click += new EventHandler(btnRef_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.分隔, grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.选择, grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.全选, grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.反选, grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.清空选择, grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.导出, grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.更新, "导入模板下载");
            btn.Click += new EventHandler(this.btnDown_Click);
            // The button labelled 导入 (import) reuses the print icon but runs the Excel import
            // handler.
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.打印, "导入");
            btn.Click += new EventHandler(this.btnPrint_DR_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.添加, "新建");
            btn.Click += new EventHandler(btnNew_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.s新建, "复制");
            btn.Click += new EventHandler(btnCopy_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.编辑, "修改");
            btn.Click += new EventHandler(btnModify_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.打印, "整单打印");
            btn.Click += new EventHandler(this.btnPrint_DJ_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.打印, "条码打印");
            btn.Click += new EventHandler(this.btnPrint_TM_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            btn.Click += new EventHandler(btnExit_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.弃审, "作废");
            btn.Click += new EventHandler(btnCancel_Click);
            // Voiding is enabled only when the current user passes the right check for this right
            // code.
            btn.Enabled = CommonAll.UserSys.UserInfo.RightCheck("010102");
        }
        /// <summary>
        /// Rebuilds the grid. It clears old data, picks a query from the radio buttons, runs it,
        /// and then sets column headers, the select checkbox column and the saved style.
        /// </summary>
        protected override void DataLoad()
        {
            try
            {
                // The grid is emptied first, so if neither radio button is checked, the method
                // returns and leaves an empty grid.
                grdList.DataSource = null;
                grdList.Rows.Clear();

                String strSQL = "";

                if (this.rbDJ.Checked)
                {
                    // Bill mode returns one row per bill. #T1 holds names from B_SysItem rows of
                    // type '01' for the current user code, and a bill is shown when its creator is
                    // the current user name or appears in #T1. Both DATEDIFF tests compare
                    // calendar days, so the range is inclusive at both ends and ignores the time
                    // of day.
                    strSQL = @"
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

                    // Placeholders: {0}/{1} date range as yyyy-MM-dd, {2}/{3} trimmed code and
                    // goods text with single quotes doubled, {4} the status control's IN list, {5}
                    // user code, {6} user name. An empty {2} or {3} makes its test pass for every
                    // row.
                    strSQL = String.Format(strSQL,
                        this.ctDate.m_dtBegin.ToString("yyyy-MM-dd"),
                        this.ctDate.m_dtEnd.ToString("yyyy-MM-dd"),
                        this.txtCode.CtValue.ToString().Trim().Replace("'", "''"),
                        this.txtGoods.CtValue.ToString().Trim().Replace("'", "''"),
                        this.ctStatus.USQLIn,
                        Convert.ToString(CommonAll.UserSys.UserInfo.UserCode).Replace("'", "''"),
                        Convert.ToString(CommonAll.UserSys.UserInfo.UserName).Replace("'", "''"));
                }
                else if (this.rbTM.Checked)
                {
                    // Barcode mode inner-joins the detail table, so a bill with three barcodes
                    // gives three rows sharing one c_Code. Print status here comes from each
                    // detail row's IsPrint, not the bill's. The detail ID column is what
                    // btnPrint_TM_Click deduplicates on.
                    strSQL = @"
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
                strSQL = String.Format(strSQL,
                        this.ctDate.m_dtBegin.ToString("yyyy-MM-dd"),
                        this.ctDate.m_dtEnd.ToString("yyyy-MM-dd"),
                        this.txtCode.CtValue.ToString().Trim().Replace("'", "''"),
                        this.txtGoods.CtValue.ToString().Trim().Replace("'", "''"),
                        this.ctStatus.USQLIn,
                        Convert.ToString(CommonAll.UserSys.UserInfo.UserCode).Replace("'", "''"),
                        Convert.ToString(CommonAll.UserSys.UserInfo.UserName).Replace("'", "''"));
                }
                else
                {
                    return;
                }

                // The query result is kept in this.DataSource, and the grid binds to its
                // DefaultView.
                this.DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSQL).Tables[0];
                grdList.DataSource = this.DataSource.DefaultView;
                // Every column is made read-only. Columns without a case below are hidden but stay
                // in the bound row, so the detail ID column stays hidden yet is still read when
                // printing barcodes.
                foreach (DataGridViewColumn dgvc in grdList.Columns)
                {
                    dgvc.ReadOnly = true;
                    switch (dgvc.Name)
                    {
                        case "c_Code":
                            dgvc.HeaderText = "单据编号";
                            break;
                        case "d_Date":
                            dgvc.HeaderText = "单据日期";
                            break;
                        case "BillStatus":
                            dgvc.HeaderText = "单据状态";
                            break;
                        case "c_GoodsCode":
                            dgvc.HeaderText = "存货编号";
                            break;
                        case "c_GoodsName":
                            dgvc.HeaderText = "存货名称";
                            break;
                        case "c_Class":
                            dgvc.HeaderText = "分类";
                            break;
                        case "i_Qty":
                            dgvc.HeaderText = "数量";
                            // The column Tag holds the numeric format string N0, which shows whole
                            // numbers with no decimals.
                            dgvc.Tag = "N0";
                            break;
                        case "c_CreateMan":
                            dgvc.HeaderText = "制单人";
                            break;
                        case "CreateDate":
                            dgvc.HeaderText = "制单时间";
                            break;
                        case "c_BarCode_Goods":
                            dgvc.HeaderText = "存货条码";
                            break;
                        case "IsPrint":
                            dgvc.HeaderText = "打印?";
                            break;
                        case "c_Memo":
                            dgvc.HeaderText = "备注";
                            break;
                        default:
                            dgvc.Visible = false;
                            break;
                    }

                }
                // The checkbox column is added after the headers and hiding are set, and the saved
                // style is loaded last.
                FunCommon.RefreshColumns(grdList);
                CommonAll.GridTools.BizCommon.AddColumnChk_IsSelect(grdList);
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                // Any query or binding error is shown as a message rather than raised.
                MessageBox.Show(ex.Message);
            }
        }
        void btnRef_Click(object sender, EventArgs e)
        {
            this.DataLoad();
        }
        void btnNew_Click(object sender, EventArgs e)
        {
            // Opens an empty editor form to create a new bill.
            FrmSet_BarCode_Goods ufrm = new FrmSet_BarCode_Goods();
            CommonAll.CommonFun.BizForm.FormOpenSet(ufrm);
            ufrm.ShowForm();
        }
        /// <summary>
        /// Copies the selected bill into a new editor. It reads the full main-table row, replaces
        /// the editor's main row with it, and resets ID to 0, code to empty, date to now and
        /// IsPrint to 0.
        /// </summary>
        void btnCopy_Click(object sender, EventArgs e)
        {
            DataRow drShow = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);

            // Nothing happens when no row is selected.
            if (drShow == null) return;

            string strSQL = "SELECT * FROM T_BarCode_Goods_Main WHERE c_Code = '{0}'";
            strSQL = String.Format(strSQL, drShow["c_Code"].ToString().Replace("'", "''"));

            DataSet myDataSet = CommonAll.DataDB.BizCommon.SQLSearch(strSQL);
            // Returns quietly when the bill no longer exists in the main table.
            if (myDataSet == null || myDataSet.Tables[0].Rows.Count == 0) return;
            FrmSet_BarCode_Goods ufrm = new FrmSet_BarCode_Goods();
            CommonAll.CommonFun.BizForm.FormOpenSet(ufrm);
            ufrm.ShowForm();
            ufrm.ctMain.DataSource.Table.Rows.Clear();
            // Rows.Add with an ItemArray fills fields by position, so the SELECT * column order
            // must match the editor's main table.
            DataRow myDataRow = ufrm.ctMain.DataSource.Table.Rows.Add(myDataSet.Tables[0].Rows[0].ItemArray);
            myDataRow["ID"] = 0;
            myDataRow["c_Code"] = "";
            myDataRow["d_Date"] = DateTime.Now;
            myDataRow["IsPrint"] = 0;
            // The edited row is then assigned back and DataLoad is called on ctMain, so the
            // editor's controls show the copied values.
            ufrm.ctMain.DataSource = myDataRow;
            ufrm.ctMain.DataLoad();
        }
        void btnModify_Click(object sender, EventArgs e)
        {
            // Opens the editor on the selected row's bill code.
            DataRow drShow = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (drShow == null) return;
            FrmSet_BarCode_Goods ufrm = new FrmSet_BarCode_Goods();
            CommonAll.CommonFun.BizForm.FormOpenSet(ufrm);
            ufrm.ShowForm(drShow["c_Code"].ToString());
        }
        void btnCancel_Click(object sender, EventArgs e)
        {
            // Voids every checked bill once. In barcode mode several checked rows can share a bill
            // code, so codes are deduplicated before BizCommon.Cancel is called for each one.
            List<DataRow> drSelect_List = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);

            if (drSelect_List == null || drSelect_List.Count == 0) return;

            List<String> bList = new List<String>();
            foreach (DataRow drTemp in drSelect_List)
            {
                if (!bList.Contains(drTemp["c_Code"].ToString()))
                {
                    bList.Add(drTemp["c_Code"].ToString());
                }
            }
            // Example: checked rows with codes A, A, B give two Cancel calls, one for A and one
            // for B.
            foreach (String id in bList)
            {
                BizCommon.Cancel(id);
            }
            this.DataLoad();
            MessageBox.Show("操作完成!");
        }
        void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Prints whole bills. The unique checked codes go into a table named Table1, and its XML
        /// (NewDataSet/Table1/c_Code) is passed to P_Print_BarCode_Goods with mode 'DJ'.
        /// </summary>
        void btnPrint_DJ_Click(object sender, EventArgs e)
        {
            List<DataRow> drSelect_List = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);

            if (drSelect_List == null || drSelect_List.Count == 0) return;

            DataSet myDataSet = new DataSet();
            DataTable myDataTable = new DataTable();
            myDataTable.Columns.Add("c_Code", typeof(String));
            myDataSet.Tables.Add(myDataTable);
            myDataSet.Tables[0].TableName = "Table1";

            DataRow myDataRow;
            foreach (DataRow drTemp in drSelect_List)
            {
                // Skips a code already added, with quotes doubled so the Select filter string
                // stays valid.
                if (myDataSet.Tables[0].Select("c_Code ='" + drTemp["c_Code"].ToString().Replace("'", "''") + "'").Length == 0)
                {
                    myDataRow = myDataTable.NewRow();
                    myDataRow["c_Code"] = drTemp["c_Code"].ToString();
                    myDataTable.Rows.Add(myDataRow);
                }
            }

            String strSQL = @"EXEC P_Print_BarCode_Goods 'DJ','{0}'";
            // Single quotes in the XML are doubled so it fits inside the SQL string literal.
            strSQL = String.Format(strSQL, myDataSet.GetXml().Replace("'", "''"));
            DataSet ds_Print = CommonAll.DataDB.BizCommon.SQLSearch(strSQL);

            if (ds_Print == null || ds_Print.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("获取打印数据失败!");
            }
            else
            {
                // One Print object is set up once and reused for every label. Only returned rows
                // whose c_Class contains 淋浴房 are printed, each i_ZS times, so i_ZS = 3 gives three
                // PrintNowEx calls and 0 gives none.
                Print print = new Print();
                print.Init();
                foreach (DataRow drPrint in ds_Print.Tables[0].Rows)
                {
                    if (drPrint["c_Class"].ToString().Contains("淋浴房"))
                    {
                        for (int i = 0; i < CommonAll.CommonFun.BizDataConvert.ToInt(drPrint["i_ZS"]); i++)
                        {
                            print.PrintNowEx(drPrint, drPrint["c_Class"].ToString());
                        }
                    }
                }
                // The list is reloaded only when print data came back.
                this.DataLoad();
            }
        }
        /// <summary>
        /// Prints chosen barcode lines. It works only in barcode mode, because only that query
        /// returns the detail ID column. Unique IDs with their bill codes go to
        /// P_Print_BarCode_Goods with mode 'TM'.
        /// </summary>
        void btnPrint_TM_Click(object sender, EventArgs e)
        {
            List<DataRow> drSelect_List = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);

            if (drSelect_List == null || drSelect_List.Count == 0 || !this.rbTM.Checked) return;

            DataSet myDataSet = new DataSet();
            DataTable myDataTable = new DataTable();
            myDataTable.Columns.Add("c_Code", typeof(String));
            myDataTable.Columns.Add("ID", typeof(int));
            myDataSet.Tables.Add(myDataTable);
            myDataSet.Tables[0].TableName = "Table1";

            DataRow myDataRow;


            foreach (DataRow drTemp in drSelect_List)
            {
                // Deduplicates by detail ID, so checked rows with IDs 7, 7 and 9 send two entries.
                if (myDataSet.Tables[0].Select("ID =" + drTemp["ID"].ToString()).Length == 0)
                {
                    myDataRow = myDataTable.NewRow();
                    myDataRow["c_Code"] = drTemp["c_Code"].ToString();
                    myDataRow["ID"] = drTemp["ID"].ToString();
                    myDataTable.Rows.Add(myDataRow);
                }
            }

            String strSQL = @"EXEC P_Print_BarCode_Goods 'TM','{0}'";
            strSQL = String.Format(strSQL, myDataSet.GetXml().Replace("'", "''"));
            DataSet ds_Print = CommonAll.DataDB.BizCommon.SQLSearch(strSQL);

            if (ds_Print == null || ds_Print.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("获取打印数据失败!");
            }
            else
            {
                Print print = new Print();
                print.Init();
                foreach (DataRow drPrint in ds_Print.Tables[0].Rows)
                {
                    if (drPrint["c_Class"].ToString().Contains("淋浴房"))
                    {
                        for (int i = 0; i < CommonAll.CommonFun.BizDataConvert.ToInt(drPrint["i_ZS"]); i++)
                        {
                            print.PrintNowEx(drPrint, drPrint["c_Class"].ToString());
                        }
                    }
                }
                this.DataLoad();
            }
        }
        /// <summary>
        /// Imports label rows from Excel. It takes the first sheet whose name contains 导入, renamed
        /// Table1, and sends it as XML with the current user name to P_Print_DR_Print_OBMENEX.
        /// </summary>
        void btnPrint_DR_Click(object sender, EventArgs e)
        {
            try
            {
                Com_Excel excel = new Com_Excel();

                DataSet ds = excel.Import();
                if (ds == null || ds.Tables.Count == 0)
                {
                    MessageBox.Show("数据导入失败!");
                    return;
                }
                DataTable dt = new DataTable();
                foreach (DataTable dtTemp in ds.Tables)
                {
                    if (dtTemp.TableName.Contains("导入"))
                    {
                        // The sheet is copied because a DataTable that already belongs to one
                        // DataSet cannot be added to another.
                        dt = dtTemp.Copy();
                        dt.TableName = "Table1";
                        break;
                    }
                }


                // dt starts as an empty table, so when no sheet matches, this count check shows
                // the failure message.
                if (dt == null || dt.Rows.Count == 0)
                {
                    MessageBox.Show("数据导入失败!");
                    return;
                }
                DataSet dsNew = new DataSet();
                dsNew.Tables.Add(dt);
                String strSQL = @"EXEC P_Print_DR_Print_OBMENEX '{0}','{1}'";
                strSQL = String.Format(strSQL, dsNew.GetXml().Replace("'", "''"), Convert.ToString(CommonAll.UserSys.UserInfo.UserName).Replace("'", "''"));

                DataSet dsResult = CommonAll.DataDB.BizCommon.SQLSearch(strSQL);

                if (dsResult == null || dsResult.Tables.Count == 0)
                {
                    MessageBox.Show("数据获取失败!");
                    return;
                }
                // The first cell of the first result table is the status, and only Y counts as
                // success. On success, rows in the second result table are shown in FrmList_Res
                // before the list reloads.
                string strResult = dsResult.Tables[0].Rows[0][0].ToString();
                if (strResult == "Y")
                {
                    if(dsResult.Tables[1].Rows.Count != 0)
                    {
                        FrmList_Res ufrm = new FrmList_Res();
                        ufrm.ShowForm(dsResult.Tables[1]);
                    }
                    DataLoad();
                }
                else
                {
                    MessageBox.Show("保存失败!");
                }
            }
            catch (Exception E)
            {
                // Errors from the import, the procedure call or reading the result are shown here.
                MessageBox.Show(E.Message);
            }
        }
        void txtGoods_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            this.DataLoad();
        }
        /// <summary>
        /// Saves the embedded import template to a path the user picks, overwriting any file
        /// already there.
        /// </summary>
        void btnDown_Click(object sender, EventArgs e)
        {
            // 设置保存文件对话框的标题
            SaveFileDialog df = new SaveFileDialog();
            df.Title = "淋浴房标签导入模板下载";
            df.FileName = "淋浴房标签导入模板.xlsx";
            // 如果用户选择确认按钮，则保存文件
            if (df.ShowDialog() == DialogResult.OK)
            {
                if (df.FileName.Trim().Length > 0)
                {
                    // sepIndex is the position just after the last separator. For C:\a\b.xlsx it
                    // is 5, giving the folder C:\a\. With no separator it is 0, the folder is
                    // empty, and the Exists check shows the path message.
                    int sepIndex = df.FileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1;
                    if (sepIndex >= 0)
                    {
                        // 目标文件夹
                        String dirPath = df.FileName.Substring(0, sepIndex);
                        if (System.IO.Directory.Exists(dirPath))
                        {
                            //写文件
                            byte[] bf = MyRes.淋浴房标签导入模板;
                            System.IO.FileStream fs = new System.IO.FileStream(df.FileName, FileMode.Create);
                            fs.Write(bf, 0, bf.Length);
                            fs.Close();
                            fs.Dispose();
                        }
                        else
                        {
                            MessageBox.Show("路径不存在，请检查。");
                        }
                    }
                    else
                    {
                        MessageBox.Show("路径错误。");
                    }

                }
                else
                {
                    MessageBox.Show("请选择路径。");
                }
            }
        }
        void txtCode_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            this.DataLoad();
        }
    }
}
