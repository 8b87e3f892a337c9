/*
 * A WinForms list screen for project-class (c_Class = '工程') barcode goods bills. It filters rows
 * by date range, bill code, goods name and print status, and shows them either one row per bill or
 * one row per barcode detail. DataLoad builds and runs the query and binds the result to grdList;
 * the toolbar handlers act on the rows selected there. Those handlers open FrmSet_BarCode_Goods to
 * add, copy or edit a bill, cancel bills, print labels through the P_Print_BarCode_GC stored
 * procedure, and import an Excel sheet through P_Print_DR_Print_GC. Cancel, print and import all
 * call DataLoad again when they finish, so the grid shows the current rows.
 */
using CommonAll;
using CommonAll.CommonFun;
using CommonAll.DataDB;
using CommonAll.GridTools;
using CommonAll.MyControl;
using CommonAll.MyForm;
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using xx.O;

namespace Model.BillList.BarCode.Goods_GC
{
    /// <summary>
    /// Inherits grdList, barMain, panTop, panBt, nPageNum, numPageCount and the DataSource field
    /// from FrmV1_List, and overrides its InitButton and DataLoad hooks.
    /// </summary>
    public class FrmList_BarCode_Goods : FrmV1_List
    {
        //必要请在Dispose中实现相应资源释放代码
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose (disposing true). base.Dispose
            // then releases the form and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the six filter controls and places them in panTop. Layout is suspended and the
        /// inherited numeric controls and bar are put in BeginInit until every property is set.
        /// rbDJ starts checked, so the first query runs in bill mode.
        /// </summary>
        private void InitializeComponent()
        {
            txtCode = new CtData_Txt();
            txtGoods = new CtData_Txt();
            ctDate = new Common.ctDate();
            rbDJ = new RadioButton();
            rbTM = new RadioButton();
            ctStatus = new CtData_Status();
            panBt.SuspendLayout();
            ((ISupportInitialize)nPageNum).BeginInit();
            panTop.SuspendLayout();
            ((ISupportInitialize)numPageCount).BeginInit();
            barMain.BeginInit();
            SuspendLayout();
            // 
            // panBt
            // 
            panBt.Location = new System.Drawing.Point(0, 467);
            panBt.Style.Alignment = StringAlignment.Center;
            panBt.Style.BackColor1.ColorSchemePart = eColorSchemePart.Bar2Background;
            panBt.Style.BackColor2.ColorSchemePart = eColorSchemePart.Bar2Background2;
            panBt.Style.Border = eBorderType.SingleLine;
            panBt.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
            panBt.Style.ForeColor.ColorSchemePart = eColorSchemePart.BarText;
            panBt.Style.GradientAngle = 90;
            panBt.Size = new System.Drawing.Size(1007, 29);
            // 
            // panTop
            // 
            panTop.Controls.Add(this.ctStatus);
            panTop.Controls.Add(this.rbTM);
            panTop.Controls.Add(this.rbDJ);
            panTop.Controls.Add(this.txtGoods);
            panTop.Controls.Add(this.ctDate);
            panTop.Controls.Add(this.txtCode);
            panTop.Location = new System.Drawing.Point(0, 29);
            panTop.Style.Alignment = StringAlignment.Center;
            panTop.Style.BackColor1.ColorSchemePart = eColorSchemePart.Bar2Background;
            panTop.Style.BackColor2.ColorSchemePart = eColorSchemePart.Bar2Background2;
            panTop.Style.Border = eBorderType.SingleLine;
            panTop.Style.BorderColor.ColorSchemePart = eColorSchemePart.BarDockedBorder;
            panTop.Style.ForeColor.ColorSchemePart = eColorSchemePart.BarText;
            panTop.Style.GradientAngle = 90;
            panTop.Size = new System.Drawing.Size(1007, 77);
            // 
            // barMain
            // 
            barMain.Size = new System.Drawing.Size(1007, 29);
            // 
            // txtCode
            // 
            txtCode.CtColumnCode = "c_Code";
            txtCode.CtColumnName = "c_Name";
            txtCode.CtEnable = true;
            txtCode.CtOrderIndex = 1;
            txtCode.CtReadOnly = false;
            txtCode.CtText = "";
            txtCode.CtTextColor = SystemColors.WindowText;
            txtCode.CtTitle = "单据编号";
            txtCode.CtValue = "";
            txtCode.CtValueType = DataValueType.String;
            txtCode.Location = new System.Drawing.Point(329, 10);
            txtCode.Name = "txtCode";
            txtCode.Size = new System.Drawing.Size(240, 21);
            txtCode.TabIndex = 7;
            txtCode.UStyle = true;
            txtCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            txtCode.UStyle_1_Width = 60;
            txtCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            txtCode.UStyleStatus = CtDataStatus.New;
            txtCode.UStyleVersion = StyleVersion.Standard;
            txtCode.UTableColumn = "c_Code";
            txtCode.UTableName = "";
            txtCode.UWhereFormat = " AND c_Code LIKE '%{0}%'";
            // 
            // txtGoods
            // 
            txtGoods.CtColumnCode = "c_Code";
            txtGoods.CtColumnName = "c_Name";
            txtGoods.CtEnable = true;
            txtGoods.CtOrderIndex = 1;
            txtGoods.CtReadOnly = false;
            txtGoods.CtText = "";
            txtGoods.CtTextColor = SystemColors.WindowText;
            txtGoods.CtTitle = "存    货";
            txtGoods.CtValue = "";
            txtGoods.CtValueType = DataValueType.String;
            txtGoods.Location = new System.Drawing.Point(575, 10);
            txtGoods.Name = "txtGoods";
            txtGoods.Size = new System.Drawing.Size(240, 21);
            txtGoods.TabIndex = 9;
            txtGoods.UStyle = true;
            txtGoods.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            txtGoods.UStyle_1_Width = 60;
            txtGoods.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            txtGoods.UStyleStatus = CtDataStatus.New;
            txtGoods.UStyleVersion = StyleVersion.Standard;
            txtGoods.UTableColumn = "c_Code";
            txtGoods.UTableName = "";
            txtGoods.UWhereFormat = " AND c_Code LIKE '%{0}%'";
            // 
            // ctDate
            // 
            ctDate.IsEnable = true;
            ctDate.Location = new System.Drawing.Point(12, 6);
            ctDate.m_dtBegin = new DateTime(2017, 6, 1, 15, 49, 55, 319);
            ctDate.m_dtEnd = new DateTime(2017, 6, 1, 15, 49, 55, 319);
            ctDate.m_Text = "单据日期";
            ctDate.Name = "ctDate";
            ctDate.Size = new System.Drawing.Size(311, 30);
            ctDate.TabIndex = 8;
            // 
            // rbDJ
            // 
            rbDJ.AutoSize = true;
            rbDJ.Checked = true;
            rbDJ.Location = new System.Drawing.Point(12, 42);
            rbDJ.Name = "rbDJ";
            rbDJ.Size = new System.Drawing.Size(47, 16);
            rbDJ.TabIndex = 10;
            rbDJ.TabStop = true;
            rbDJ.Text = "单据";
            rbDJ.UseVisualStyleBackColor = true;
            // 
            // rbTM
            // 
            rbTM.AutoSize = true;
            rbTM.Location = new System.Drawing.Point(75, 42);
            rbTM.Name = "rbTM";
            rbTM.Size = new System.Drawing.Size(47, 16);
            rbTM.TabIndex = 11;
            rbTM.Text = "条码";
            rbTM.UseVisualStyleBackColor = true;
            // 
            // ctStatus
            // 
            ctStatus.BackColor = System.Drawing.Color.Transparent;
            ctStatus.CtColumnCode = "c_Code";
            ctStatus.CtColumnName = "c_Name";
            ctStatus.CtEnable = true;
            ctStatus.CtOrderIndex = 1;
            ctStatus.CtReadOnly = true;
            ctStatus.CtText = "";
            ctStatus.CtTitle = "";
            ctStatus.CtValue = "";
            ctStatus.CtValueType = DataValueType.String;
            ctStatus.IsScroll = false;
            ctStatus.Location = new System.Drawing.Point(329, 37);
            ctStatus.Name = "ctStatus";
            ctStatus.Size = new System.Drawing.Size(486, 30);
            ctStatus.TabIndex = 12;
            ctStatus.UColorTitle = SystemColors.ControlText;
            ctStatus.UStatusList = "";
            ctStatus.UStyleStatus = CtDataStatus.New;
            ctStatus.UStyleVersion = StyleVersion.Standard;
            // 
            // FrmList_BarCode_Goods
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1007, 496);
            DoubleBuffered = true;
            Name = "FrmList_BarCode_Goods";
            Text = "工程条码列表";
            panBt.ResumeLayout(false);
            panBt.PerformLayout();
            ((ISupportInitialize)nPageNum).EndInit();
            panTop.ResumeLayout(false);
            panTop.PerformLayout();
            ((ISupportInitialize)numPageCount).EndInit();
            barMain.EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Designer container that Dispose releases. Nothing in this file assigns it after the null
        /// initializer.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Supplies m_dtBegin and m_dtEnd, which become placeholders {0} and {1} of both queries.
        /// </summary>
        private Common.ctDate ctDate;

        /// <summary>
        /// Its trimmed CtValue becomes {2}, a substring match on c_Code. An empty value turns the
        /// filter off.
        /// </summary>
        private CtData_Txt txtCode;
        /// <summary>
        /// Its CtValue becomes {3}. The queries match it against c_GoodsName, not the goods code.
        /// </summary>
        private CtData_Txt txtGoods;
        /// <summary>
        /// Its USQLIn text is placed inside the IN (...) clause as {4} without escaping.
        /// </summary>
        private CtData_Status ctStatus;
        /// <summary>
        /// Barcode mode: one grid row per T_BarCode_Goods_Detail row. This mode brings in the ID
        /// column that btnPrint_TM_Click needs.
        /// </summary>
        private RadioButton rbTM;
        /// <summary>
        /// Bill mode: one grid row per T_BarCode_Goods_Main row. rbDJ and rbTM share panTop, so
        /// checking one clears the other.
        /// </summary>
        private RadioButton rbDJ;

        public FrmList_BarCode_Goods()
        {
            // Must run first, because every line below uses controls that it creates.
            InitializeComponent();

            // Both flags belong to FrmV1_List. DataLoad here returns the whole result as one
            // unpaged table.
            UAutoDataLoad = false;
            UIsPage = false;

            // DataLoad passes this string to StyleLoad as the key for the grid's saved layout. It
            // must not be null, and changing it changes which saved style is looked up.
            grdList.Tag = "Model.BillList.BarCode.Goods.FrmList_BarCode_Goods";
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Begin and end both default to today. The inclusive DATEDIFF tests then let through
            // only bills dated today.
            ctDate.m_dtBegin = DateTime.Now;
            ctDate.m_dtEnd = DateTime.Now;
            // The two labels must match the strings that the CASE on IsPrint produces in both
            // queries. IsPrint 0 maps to 未打印 and any other value maps to 已打印.
            ctStatus.UStatusList = "未打印~,已打印";

            // Finishing input in either text box reruns DataLoad at once. Changing the radio
            // buttons does not.
            txtCode.u_InputFinsh += new CtData.U_InputFinsh(txtCode_u_InputFinsh);
            txtGoods.u_InputFinsh += new CtData.U_InputFinsh(txtGoods_u_InputFinsh);
        }

        /// <summary>
        /// Builds the toolbar in display order. The Index, Bizhistory, Export, ColumnSelect, Filter
        /// and Sum buttons are wired by BizToolBar against grdList; the rest get the click handlers
        /// below.
        /// </summary>
        protected override void InitButton()
        {
            ButtonItem buttonItem = null;

            buttonItem = BizToolBar.AddButton(barMain, MyRes.刷新, "刷新");
            buttonItem.Click += this.btnRef_Click;

            buttonItem = BizToolBar.AddButton(barMain, ToolBarButtons.Index, grdList);
            buttonItem = BizToolBar.AddButton(barMain, ToolBarButtons.Bizhistory, grdList);

            buttonItem = BizToolBar.AddButton(barMain, ToolBarButtons.Export, grdList);
            buttonItem = BizToolBar.AddButton(barMain, ToolBarButtons.ColumnSelect, grdList);
            buttonItem = BizToolBar.AddButton(barMain, ToolBarButtons.Filter, grdList);
            buttonItem = BizToolBar.AddButton(barMain, ToolBarButtons.Sum, grdList);

            // Template download and Excel import sit side by side. The import button reuses the
            // print icon.
            buttonItem = BizToolBar.AddButton(barMain, MyRes.更新, "导入模板下载");
            buttonItem.Click += btnDown_Click;
            buttonItem = BizToolBar.AddButton(barMain, MyRes.打印, "导入");
            buttonItem.Click += btnPrint_DR_Click;

            buttonItem = BizToolBar.AddButton(barMain, MyRes.添加, "新建");
            buttonItem.Click += this.btnNew_Click;

            buttonItem = BizToolBar.AddButton(barMain, MyRes.s新建, "复制");
            buttonItem.Click += this.btnCopy_Click;

            buttonItem = BizToolBar.AddButton(barMain, MyRes.编辑, "修改");
            buttonItem.Click += this.btnModify_Click;

            buttonItem = BizToolBar.AddButton(barMain, MyRes.打印, "整单打印");
            buttonItem.Click += btnPrint_DJ_Click;
            buttonItem = BizToolBar.AddButton(barMain, MyRes.打印, "条码打印");
            buttonItem.Click += btnPrint_TM_Click;
            
            buttonItem = BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            buttonItem.Click += this.btnExit_Click;

            buttonItem = BizToolBar.AddButton(barMain, MyRes.弃审, "作废");
            buttonItem.Click += this.btnCancel_Click;
            // The cancel (作废) button stays enabled only when RightCheck passes for the given right
            // code for the current user.
            buttonItem.Enabled = CommonAll.UserSys.UserInfo.RightCheck("010102");
        }

        /// <summary>
        /// Clears the grid and picks one of two queries from the radio buttons. It formats the
        /// query with the filter values, runs it and binds the first result table. It then labels
        /// and locks the columns and adds the selection checkbox column that GetSelectRowList and
        /// GridSelectRow read.
        /// </summary>
        protected override void DataLoad()
        {
            try
            {
                grdList.DataSource = null;
                grdList.Rows.Clear();

                string sql = "";
                object[] objs = null;
                // Bill mode: IsPrint comes from the main table, so the status filter applies to
                // the whole bill.
                if (rbDJ.Checked == true)
                {
                    // {5} (user code) loads the creator names listed in B_SysItem type '01' into
                    // #T1. A bill shows when its creator equals {6} (user name) or appears in #T1.
                    // The DATEDIFF tests are inclusive at both ends: a bill dated on the end day
                    // gives 0 for both and passes, while the next day gives -1 for the second test
                    // and fails.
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
AND c_Class = '工程'
AND (A.c_CreateMan = '{6}' OR B.c_ItemName IS NOT NULL)
AND DATEDIFF(DAY,'{0}',d_Date)>=0
AND DATEDIFF(DAY,d_Date,'{1}')>=0
AND ('{2}' = '' OR c_Code LIKE '%{2}%')
AND ('{3}' = '' OR c_GoodsName LIKE '%{3}%')
AND CASE WHEN IsPrint = 0 THEN '未打印'
ELSE '已打印' END IN ({4})
ORDER BY d_Date DESC
";

                    // The element order must match the placeholder indexes {0}..{6}. Doubling
                    // single quotes keeps user text inside its SQL literal, and ?? "" turns a null
                    // user code or name into an empty string.
                    objs = new object[]
                        {
                            ctDate.m_dtBegin.ToString("yyyy-MM-dd")
                            , ctDate.m_dtEnd.ToString("yyyy-MM-dd")
                            , txtCode.CtValue.ToString().Trim().Replace("'", "''")
                            , txtGoods.CtValue.ToString().Trim().Replace("'", "''")
                            , ctStatus.USQLIn
                            , (CommonAll.UserSys.UserInfo.UserCode ?? "").Replace("'", "''")
                            , (CommonAll.UserSys.UserInfo.UserName ?? "").Replace("'", "''"),
                        };
                    // string.Format treats every brace in the SQL as a placeholder, so the query
                    // text may hold no other braces.
                    sql = string.Format(sql, objs);
                }
                else if (rbTM.Checked == true)
                {
                    // The INNER JOIN on c_PCode drops bills that have no detail rows. IsPrint and
                    // ID come from the detail row B, so the status filter and the later TM
                    // printing work per barcode.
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
AND c_Class = '工程'
AND (A.c_CreateMan = '{6}' OR C.c_ItemName IS NOT NULL)
AND DATEDIFF(DAY,'{0}',A.d_Date)>=0
AND DATEDIFF(DAY,A.d_Date,'{1}')>=0
AND ('{2}' = '' OR A.c_Code LIKE '%{2}%')
AND ('{3}' = '' OR A.c_GoodsName LIKE '%{3}%')
AND CASE WHEN B.IsPrint = 0 THEN '未打印'
ELSE '已打印' END IN ({4})
ORDER BY d_Date DESC
";

                    objs = new object[]
                        {
                            ctDate.m_dtBegin.ToString("yyyy-MM-dd")
                            , ctDate.m_dtEnd.ToString("yyyy-MM-dd")
                            , txtCode.CtValue.ToString().Trim().Replace("'", "''")
                            , txtGoods.CtValue.ToString().Trim().Replace("'", "''")
                            , ctStatus.USQLIn
                            , (CommonAll.UserSys.UserInfo.UserCode ?? "").Replace("'", "''")
                            , (CommonAll.UserSys.UserInfo.UserName ?? "").Replace("'", "''"),
                        };
                    sql = string.Format(sql, objs);
                }
                else
                {
                    // If neither radio is checked, no query runs and the grid stays empty.
                    return;
                }

                // SELECT ... INTO #T1 returns no result set, so Tables[0] is the listing query.
                DataSource = CommonAll.DataDB.BizCommon.SQLSearch(sql).Tables[0];
                // The loaded table stays in the inherited DataSource field, and the grid shows its
                // default view.
                grdList.DataSource = DataSource.DefaultView;
                // Every column is read-only. Names in the switch get a Chinese header, and any
                // other column, such as ID in barcode mode, is hidden but stays in the bound row.
                foreach (DataGridViewColumn s in grdList.Columns)
                {
                    s.ReadOnly = true;
                    switch (s.Name)
                    {
                        case "c_Code":
                            s.HeaderText = "单据编号";
                            break;
                        case "d_Date":
                            s.HeaderText = "单据日期";
                            break;
                        case "BillStatus":
                            s.HeaderText = "单据状态";
                            break;
                        case "c_GoodsCode":
                            s.HeaderText = "存货编号";
                            break;
                        case "c_GoodsName":
                            s.HeaderText = "存货名称";
                            break;
                        case "c_Class":
                            s.HeaderText = "分类";
                            break;
                        case "i_Qty":
                            s.HeaderText = "数量";
                            // Stores the standard .NET numeric format N0 (whole number) in the
                            // column Tag for the grid helpers.
                            s.Tag = "N0";
                            break;
                        case "c_CreateMan":
                            s.HeaderText = "制单人";
                            break;
                        case "CreateDate":
                            s.HeaderText = "制单时间";
                            break;
                        case "c_BarCode_Goods":
                            s.HeaderText = "存货条码";
                            break;
                        case "IsPrint":
                            s.HeaderText = "打印?";
                            break;
                        case "c_Memo":
                            s.HeaderText = "备注";
                            break;
                        default:
                            s.Visible = false;
                            break;
                    }
                }

                // The order is refresh columns, then add the select checkbox column, then apply
                // the saved style keyed by grdList.Tag.
                FunCommon.RefreshColumns(grdList);
                CommonAll.GridTools.BizCommon.AddColumnChk_IsSelect(grdList);
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                // Any query or binding error is shown as a message. By then the grid has already
                // been cleared.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Opens an empty edit form. The list is not reloaded when it closes.
            FrmSet_BarCode_Goods frm = new FrmSet_BarCode_Goods();
            BizForm.FormOpenSet(frm);
            frm.ShowForm();
        }
        private void btnCopy_Click(object sender, EventArgs e)
        {
            // GridSelectRow returns the current row's DataRow, or null when none is selected, in
            // which case nothing happens.
            DataRow row = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (row == null) return;

            // Rereads the full main record by code, because the grid holds only some of its
            // columns. Detail rows are not read, so only the header is copied.
            string sql = @"SELECT * FROM T_BarCode_Goods_Main WHERE c_Code = '{0}'";
            sql = string.Format(sql, row["c_Code"].ToString().Replace("'", "''"));
            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            if (ds == null || ds.Tables[0].Rows.Count == 0) return;

            FrmSet_BarCode_Goods frm = new FrmSet_BarCode_Goods();
            BizForm.FormOpenSet(frm);
            frm.ShowForm();
            // The edit form's main table is emptied and refilled with the copied record.
            frm.ctMain.DataSource.Table.Rows.Clear();
            // Rows.Add with ItemArray copies by position, so the form's table must have the same
            // column order as SELECT * on T_BarCode_Goods_Main.
            DataRow row1 = frm.ctMain.DataSource.Table.Rows.Add(ds.Tables[0].Rows[0].ItemArray);
            // ID, code, date and print flag are reset, so the copy keeps none of the source's
            // identity or print state.
            row1["ID"] = 0;
            row1["c_Code"] = "";
            row1["d_Date"] = DateTime.Now;
            row1["IsPrint"] = 0;
            frm.ctMain.DataSource = row1;
            frm.ctMain.DataLoad();
        }
        private void btnModify_Click(object sender, EventArgs e)
        {
            DataRow row = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (row == null) return;

            var frm = new FrmSet_BarCode_Goods();
            BizForm.FormOpenSet(frm);
            // The edit form loads the bill itself from the code it is given.
            frm.ShowForm(row["c_Code"].ToString());
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Uses the rows whose select checkbox is ticked. An empty selection does nothing.
            List<DataRow> list = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            if (list == null || list.Count == 0) return;

            // Keeps each bill code once. In barcode mode, three detail rows of bill A and one of
            // bill B give the codes A and B, so Cancel runs twice.
            List<string> codelist = new List<string>();
            foreach (DataRow row in list)
            {
                if (!codelist.Contains(row["c_Code"].ToString()))
                {
                    codelist.Add(row["c_Code"].ToString());
                }
            }

            foreach (string code in codelist)
            {
                // Each code is passed to BizCommon.Cancel in turn. No return value is checked
                // before the completion message.
                BizCommon.Cancel(code);
            }

            DataLoad();
            MessageBox.Show("操作完成!");
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Prints whole bills. The distinct codes of the checked rows are sent as XML to
        /// P_Print_BarCode_GC in 'DJ' mode, then one label per package is expanded from the two
        /// returned tables.
        /// </summary>
        private void btnPrint_DJ_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            if (rows == null || rows.Count == 0) return;

            DataSet ds_in = new DataSet();
            // A one-column table named Table1 inside a DataSet. GetXml serializes it with one
            // Table1 element per code for the stored procedure.
            DataTable table = new DataTable();
            table.Columns.Add("c_Code", typeof(string));
            ds_in.Tables.Add(table);
            ds_in.Tables[0].TableName = "Table1";
            foreach (DataRow row in rows)
            {
                // Skips codes already added, so a bill with several checked detail rows is sent
                // once.
                if (ds_in.Tables[0].Select("c_Code ='" + row["c_Code"].ToString() + "'").Length == 0)
                {
                    DataRow nrow = table.NewRow();
                    nrow["c_Code"] = row["c_Code"].ToString();
                    table.Rows.Add(nrow);
                }
            }
            #region 打印审核
            string sql = "EXEC P_Print_BarCode_GC 'DJ','{0}'";
            // The XML is doubled on single quotes so it stays one SQL string literal.
            sql = string.Format(sql, ds_in.GetXml().Replace("'", "''"));
            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            // An empty first table means nothing to print, and the user is told.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("获取打印数据失败!");
                return;
            }

            // One Print object is initialised once and reused for every label below.
            Print p = new Print();
            p.Init();
            // Each header row is reused as the label record and changed in place for each package.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // ZS, taken from i_BZJS, is the number of packages, and so of distinct labels, for
                // this header row.
                var ZS = BizDataConvert.ToInt(row["i_BZJS"]);
                var BZJS = BizDataConvert.ToInt(row["i_BZJS"]);
                var BarCodePC = BizDataConvert.ToString(row["c_Code"]);
                for (int i = 0; i < ZS; i++)
                {
                    // All eight name/model/qty slots are blanked first, so lines from the previous
                    // package never carry over onto this label.
                    row["n1"] = "";
                    row["m1"] = "";
                    row["q1"] = "";

                    row["n2"] = "";
                    row["m2"] = "";
                    row["q2"] = "";

                    row["n3"] = "";
                    row["m3"] = "";
                    row["q3"] = "";

                    row["n4"] = "";
                    row["m4"] = "";
                    row["q4"] = "";

                    row["n5"] = "";
                    row["m5"] = "";
                    row["q5"] = "";

                    row["n6"] = "";
                    row["m6"] = "";
                    row["q6"] = "";

                    row["n7"] = "";
                    row["m7"] = "";
                    row["q7"] = "";

                    row["n8"] = "";
                    row["m8"] = "";
                    row["q8"] = "";

                    int i_XH = i + 1;
                    // xh reads total-current. With ZS = 3 the labels get 3-1, 3-2 and 3-3.
                    row["xh"] = ZS.ToString() + "-" + i_XH.ToString();
                    // Table1 holds the content lines. Those for this bill (c_PCode) and this
                    // package number (i_XH) are written onto the label.
                    if (ds.Tables[1].Select("c_PCode = '" + BarCodePC + "' AND i_XH = " + i_XH.ToString()).Length > 0)
                    {
                        var goodList = ds.Tables[1].Select("c_PCode = '" + BarCodePC + "' AND i_XH = " + i_XH.ToString());
                        foreach (var g in goodList)
                        {
                            // Each line goes into the slot numbered by its i_rowno. A line whose
                            // i_rowno is outside 1 to 8 lands in no slot.
                            if (x.ToInt(g["i_rowno"]) == 1)
                            {
                                row["n1"] = g["c_Name"].ToString(); ;
                                row["m1"] = g["c_Model"].ToString(); ;
                                row["q1"] = g["c_Qty"].ToString(); ;
                            }
                            else if (x.ToInt(g["i_rowno"]) == 2)
                            {
                                row["n2"] = g["c_Name"].ToString(); ;
                                row["m2"] = g["c_Model"].ToString(); ;
                                row["q2"] = g["c_Qty"].ToString(); ;
                            }
                            else if (x.ToInt(g["i_rowno"]) == 3)
                            {
                                row["n3"] = g["c_Name"].ToString(); ;
                                row["m3"] = g["c_Model"].ToString(); ;
                                row["q3"] = g["c_Qty"].ToString(); ;
                            }
                            else if (x.ToInt(g["i_rowno"]) == 4)
                            {
                                row["n4"] = g["c_Name"].ToString(); ;
                                row["m4"] = g["c_Model"].ToString(); ;
                                row["q4"] = g["c_Qty"].ToString(); ;
                            }
                            else if (x.ToInt(g["i_rowno"]) == 5)
                            {
                                row["n5"] = g["c_Name"].ToString(); ;
                                row["m5"] = g["c_Model"].ToString(); ;
                                row["q5"] = g["c_Qty"].ToString(); ;
                            }
                            else if (x.ToInt(g["i_rowno"]) == 6)
                            {
                                row["n6"] = g["c_Name"].ToString(); ;
                                row["m6"] = g["c_Model"].ToString(); ;
                                row["q6"] = g["c_Qty"].ToString(); ;
                            }
                            else if (x.ToInt(g["i_rowno"]) == 7)
                            {
                                row["n7"] = g["c_Name"].ToString(); ;
                                row["m7"] = g["c_Model"].ToString(); ;
                                row["q7"] = g["c_Qty"].ToString(); ;
                            }
                            else if (x.ToInt(g["i_rowno"]) == 8)
                            {
                                row["n8"] = g["c_Name"].ToString(); ;
                                row["m8"] = g["c_Model"].ToString(); ;
                                row["q8"] = g["c_Qty"].ToString(); ;
                            }
                        }
                    }
                    // Each package label is printed i_ZS times. A value of zero or less prints
                    // nothing.
                    for (int k = 0; k < BizDataConvert.ToInt(row["i_ZS"]); k++)
                    {
                        // Prints the filled row with the 工程 label layout.
                        p.PrintNowEx(row, "工程");
                    }
                }
            }
            // Reloads so the grid shows rows as the database now has them.
            DataLoad();
            #endregion
        }

        /// <summary>
        /// Prints single barcodes. It needs barcode mode, because only that query brings the detail
        /// ID column into the checked rows.
        /// </summary>
        private void btnPrint_TM_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            if (rows == null || rows.Count == 0) return;
            if (rbTM.Checked == false) return;

            DataSet ds_in = new DataSet();
            DataTable table = new DataTable();
            table.Columns.Add("c_Code", typeof(string));
            // Besides the bill code, the detail ID is sent, so the procedure can limit output to
            // the chosen barcodes.
            table.Columns.Add("ID", typeof(int));
            ds_in.Tables.Add(table);
            ds_in.Tables[0].TableName = "Table1";
            foreach (DataRow row in rows)
            {
                // Deduplicates by the numeric detail ID, so the Select expression needs no quotes.
                if (ds_in.Tables[0].Select("ID =" + row["ID"].ToString()).Length == 0)
                {
                    DataRow nrow = table.NewRow();
                    nrow["c_Code"] = row["c_Code"].ToString();
                    nrow["ID"] = row["ID"].ToString();
                    table.Rows.Add(nrow);
                }
            }
            #region 打印审核
            // Same call as whole-bill printing, but in 'TM' mode with the ID-bearing XML.
            string sql = "EXEC P_Print_BarCode_GC 'TM','{0}'";
            sql = string.Format(sql, ds_in.GetXml().Replace("'", "''"));
            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("获取打印数据失败!");
                return;
            }

            Print p = new Print();
            p.Init();
            // The label expansion from here on follows the same steps as in btnPrint_DJ_Click:
            // blank the slots, set xh, fill the slots from Table1 and print i_ZS copies.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                var ZS = BizDataConvert.ToInt(row["i_BZJS"]);
                var BZJS = BizDataConvert.ToInt(row["i_BZJS"]);
                var BarCodePC = BizDataConvert.ToString(row["c_Code"]);
                for (int i = 0; i < ZS; i++)
                {
                    row["n1"] = "";
                    row["m1"] = "";
                    row["q1"] = "";

                    row["n2"] = "";
                    row["m2"] = "";
                    row["q2"] = "";

                    row["n3"] = "";
                    row["m3"] = "";
                    row["q3"] = "";

                    row["n4"] = "";
                    row["m4"] = "";
                    row["q4"] = "";

                    row["n5"] = "";
                    row["m5"] = "";
                    row["q5"] = "";

                    row["n6"] = "";
                    row["m6"] = "";
                    row["q6"] = "";

                    row["n7"] = "";
                    row["m7"] = "";
                    row["q7"] = "";

                    row["n8"] = "";
                    row["m8"] = "";
                    row["q8"] = "";

                    int i_XH = i + 1;
                    row["xh"] = ZS.ToString() + "-" + i_XH.ToString();
                    if (ds.Tables[1].Select("c_PCode = '" + BarCodePC + "' AND i_XH = " + i_XH.ToString()).Length > 0)
                    {
                        var goodList = ds.Tables[1].Select("c_PCode = '" + BarCodePC + "' AND i_XH = " + i_XH.ToString());
                        foreach (var g in goodList)
                        {
                            if (x.ToInt(g["i_rowno"]) == 1)
                            {
                                row["n1"] = g["c_Name"].ToString(); ;
                                row["m1"] = g["c_Model"].ToString(); ;
                                row["q1"] = g["c_Qty"].ToString(); ;
                            }
                            else if (x.ToInt(g["i_rowno"]) == 2)
                            {
                                row["n2"] = g["c_Name"].ToString(); ;
                                row["m2"] = g["c_Model"].ToString(); ;
                                row["q2"] = g["c_Qty"].ToString(); ;
                            }
                            else if (x.ToInt(g["i_rowno"]) == 3)
                            {
                                row["n3"] = g["c_Name"].ToString(); ;
                                row["m3"] = g["c_Model"].ToString(); ;
                                row["q3"] = g["c_Qty"].ToString(); ;
                            }
                            else if (x.ToInt(g["i_rowno"]) == 4)
                            {
                                row["n4"] = g["c_Name"].ToString(); ;
                                row["m4"] = g["c_Model"].ToString(); ;
                                row["q4"] = g["c_Qty"].ToString(); ;
                            }
                            else if (x.ToInt(g["i_rowno"]) == 5)
                            {
                                row["n5"] = g["c_Name"].ToString(); ;
                                row["m5"] = g["c_Model"].ToString(); ;
                                row["q5"] = g["c_Qty"].ToString(); ;
                            }
                            else if (x.ToInt(g["i_rowno"]) == 6)
                            {
                                row["n6"] = g["c_Name"].ToString(); ;
                                row["m6"] = g["c_Model"].ToString(); ;
                                row["q6"] = g["c_Qty"].ToString(); ;
                            }
                            else if (x.ToInt(g["i_rowno"]) == 7)
                            {
                                row["n7"] = g["c_Name"].ToString(); ;
                                row["m7"] = g["c_Model"].ToString(); ;
                                row["q7"] = g["c_Qty"].ToString(); ;
                            }
                            else if (x.ToInt(g["i_rowno"]) == 8)
                            {
                                row["n8"] = g["c_Name"].ToString(); ;
                                row["m8"] = g["c_Model"].ToString(); ;
                                row["q8"] = g["c_Qty"].ToString(); ;
                            }
                        }
                    }
                    for (int k = 0; k < BizDataConvert.ToInt(row["i_ZS"]); k++)
                    {
                        p.PrintNowEx(row, "工程");
                    }
                }
            }
            // Reloads so the grid shows rows as the database now has them.
            DataLoad();
            #endregion
        }
        /// <summary>
        /// Reads a workbook through Com_Excel.Import and sends the first table whose name contains
        /// 导入 to P_Print_DR_Print_GC along with the current user name. The first result cell
        /// reports success as "Y".
        /// </summary>
        private void btnPrint_DR_Click(object sender, EventArgs e)
        {
            Com_Excel excel = new Com_Excel();
            DataSet dsImport = excel.Import();
            if (dsImport == null || dsImport.Tables.Count == 0)
            {
                MessageBox.Show("数据导入失败!");
                return;
            }

            // If no table name matches, table is still this empty DataTable, so the Rows.Count
            // check below stops the import.
            DataTable table = new DataTable();
            foreach (DataTable t in dsImport.Tables)
            {
                if (t.TableName.Contains("导入"))
                {
                    // The copy is detached from dsImport, which lets it join ds_in, since a
                    // DataTable can belong to only one DataSet. Renaming it to Table1 sets the
                    // element name in the XML.
                    table = t.Copy();
                    table.TableName = "Table1";
                    break;
                }
            }
            if (table == null || table.Rows.Count == 0)
            {
                MessageBox.Show("数据导入失败!");
                return;
            }

            DataSet ds_in = new DataSet();
            ds_in.Tables.Add(table);

            #region 导入审核
            string sql = "EXEC P_Print_DR_Print_GC '{0}','{1}'";
            // Both the XML and the user name have their quotes doubled for SQL literals.
            sql = string.Format(sql, ds_in.GetXml().Replace("'", "''"), (CommonAll.UserSys.UserInfo.UserName ?? "").Replace("'", "''"));
            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            if (ds == null || ds.Tables.Count == 0)
            {
                MessageBox.Show("数据获取失败!");
                return;
            }

            // Tables[0] row 0, column 0 holds the status. Any value other than "Y" is reported as
            // a failed save.
            var status = ds.Tables[0].Rows[0][0].ToString();
            if (status == "Y")
            {
                // Rows returned in the second table are shown in FrmList_Res. The grid is reloaded
                // whenever the status is "Y".
                if (ds.Tables[1].Rows.Count != 0)
                {
                    FrmList_Res f = new FrmList_Res();
                    f.ShowForm(ds.Tables[1]);
                }
                DataLoad();
            }
            else
            {
                MessageBox.Show("保存失败!");
            }
            #endregion
        }

        /// <summary>
        /// Finishing goods-name input reruns the query.
        /// </summary>
        void txtGoods_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        /// <summary>
        /// Saves the embedded import template resource to a file the user picks.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Title = "工程标签导入模板";
            saveFileDialog1.FileName = "工程标签导入模板.xlsx";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (saveFileDialog1.FileName.Trim().Length > 0)
                {
                    // Index just past the last separator. For a path such as C:\a\模板.xlsx, dirName
                    // below becomes C:\a\.
                    int startIndex = saveFileDialog1.FileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1;
                    if (startIndex < 0)
                    {
                        MessageBox.Show("路径错误。");
                    }
                    else
                    {
                        string dirName = saveFileDialog1.FileName.Substring(0, startIndex);
                        // The folder part must already exist, or the user is told and nothing is
                        // written.
                        if (!System.IO.Directory.Exists(dirName))
                        {
                            MessageBox.Show("路径不存在，请检查。");
                        }
                        else
                        {
                            byte[] byData = MyRes.工程标签导入模板;
                            // FileMode.Create overwrites a file that already exists at the chosen
                            // path.
                            System.IO.FileStream objFileStream = new System.IO.FileStream(saveFileDialog1.FileName, System.IO.FileMode.Create);
                            objFileStream.Write(byData, 0, byData.Length);
                            objFileStream.Close();
                            objFileStream.Dispose();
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
        /// Finishing bill-code input reruns the query.
        /// </summary>
        private void txtCode_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }
    }
}
