/*
 * Lists barcode bills from T_BarCode_Goods_Main, filtered by date range, bill code, goods name and
 * printed status, and runs create, copy, modify, void, import and print actions from its toolbar.
 * The grid shows either one row per bill or, joined with T_BarCode_Goods_Detail, one row per
 * barcode line. DataLoad builds the SQL from the filter controls and rebinds grdList. The search
 * boxes and Refresh call it, and the print, import and void handlers call it again after their
 * database work. Print handlers put the ticked rows into a one-table DataSet, send its XML to a
 * stored procedure, and print each returned row as many times as its i_ZS column says. The base
 * form supplies grdList, barMain, the panels and the DataSource field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CommonAll.CommonFun;
using CommonAll.DataDB;
using CommonAll.UserSys;
using CommonAll.GridTools;

namespace Model.BillList.BarCode.Goods_SJ
{
    /// <summary>
    /// 存货条码 单据列表
    /// </summary>
    public class FrmList_BarCode_Goods : CommonAll.MyForm.FrmV1_List
    {
        /// <summary>
        /// Date range filter. The query compares both ends by day only, so the time of day in
        /// m_dtBegin and m_dtEnd has no effect.
        /// </summary>
        private Model.Common.ctDate ctDate;
        private CommonAll.MyControl.CtData_Txt txtCode;
        private CommonAll.MyControl.CtData_Txt txtGoods;
        /// <summary>
        /// Printed-status filter. Its USQLIn text becomes the IN list that the query's CASE on
        /// IsPrint must match.
        /// </summary>
        private CommonAll.MyControl.CtData_Status ctStatus;
        /// <summary>
        /// rbDJ and rbTM choose which query DataLoad runs. rbDJ starts checked, and barcode
        /// printing does nothing unless rbTM is checked.
        /// </summary>
        private RadioButton rbTM;
        private RadioButton rbDJ;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: places the date, code, goods, status and view controls in panTop, and
        /// suspends layout of the base panels and counters so all property changes apply in one
        /// pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCode = new CommonAll.MyControl.CtData_Txt();
            this.txtGoods = new CommonAll.MyControl.CtData_Txt();
            this.ctDate = new Model.Common.ctDate();
            this.rbDJ = new System.Windows.Forms.RadioButton();
            this.rbTM = new System.Windows.Forms.RadioButton();
            this.ctStatus = new CommonAll.MyControl.CtData_Status();
            this.panBt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).BeginInit();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panBt
            // 
            this.panBt.Location = new System.Drawing.Point(0, 467);
            this.panBt.Size = new System.Drawing.Size(1007, 29);
            this.panBt.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panBt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panBt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panBt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panBt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panBt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panBt.Style.GradientAngle = 90;
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.ctStatus);
            this.panTop.Controls.Add(this.rbTM);
            this.panTop.Controls.Add(this.rbDJ);
            this.panTop.Controls.Add(this.txtGoods);
            this.panTop.Controls.Add(this.ctDate);
            this.panTop.Controls.Add(this.txtCode);
            this.panTop.Location = new System.Drawing.Point(0, 29);
            this.panTop.Size = new System.Drawing.Size(1007, 77);
            this.panTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panTop.Style.GradientAngle = 90;
            // 
            // barMain
            // 
            this.barMain.Size = new System.Drawing.Size(1007, 29);
            // 
            // txtCode
            // 
            this.txtCode.CtColumnCode = "c_Code";
            this.txtCode.CtColumnName = "c_Name";
            this.txtCode.CtEnable = true;
            this.txtCode.CtOrderIndex = 1;
            this.txtCode.CtReadOnly = false;
            this.txtCode.CtText = "";
            this.txtCode.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtCode.CtTitle = "单据编号";
            this.txtCode.CtValue = "";
            this.txtCode.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtCode.Location = new System.Drawing.Point(329, 10);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(240, 21);
            this.txtCode.TabIndex = 7;
            this.txtCode.UStyle = true;
            this.txtCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyle_1_Width = 60;
            this.txtCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.Null;
            this.txtCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.GStyle_2;
            this.txtCode.UTableColumn = "c_Code";
            this.txtCode.UTableName = "";
            this.txtCode.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtGoods
            // 
            this.txtGoods.CtColumnCode = "c_Code";
            this.txtGoods.CtColumnName = "c_Name";
            this.txtGoods.CtEnable = true;
            this.txtGoods.CtOrderIndex = 1;
            this.txtGoods.CtReadOnly = false;
            this.txtGoods.CtText = "";
            this.txtGoods.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtGoods.CtTitle = "存    货";
            this.txtGoods.CtValue = "";
            this.txtGoods.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtGoods.Location = new System.Drawing.Point(575, 10);
            this.txtGoods.Name = "txtGoods";
            this.txtGoods.Size = new System.Drawing.Size(240, 21);
            this.txtGoods.TabIndex = 9;
            this.txtGoods.UStyle = true;
            this.txtGoods.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoods.UStyle_1_Width = 60;
            this.txtGoods.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoods.UStyleStatus = CommonAll.MyControl.CtDataStatus.Null;
            this.txtGoods.UStyleVersion = CommonAll.CommonFun.StyleVersion.GStyle_2;
            this.txtGoods.UTableColumn = "c_Code";
            this.txtGoods.UTableName = "";
            this.txtGoods.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // ctDate
            // 
            this.ctDate.IsEnable = true;
            this.ctDate.Location = new System.Drawing.Point(12, 6);
            this.ctDate.m_dtBegin = new System.DateTime(2017, 6, 1, 15, 49, 55, 319);
            this.ctDate.m_dtEnd = new System.DateTime(2017, 6, 1, 15, 49, 55, 319);
            this.ctDate.m_Text = "单据日期";
            this.ctDate.Name = "ctDate";
            this.ctDate.Size = new System.Drawing.Size(311, 30);
            this.ctDate.TabIndex = 8;
            // 
            // rbDJ
            // 
            this.rbDJ.AutoSize = true;
            this.rbDJ.Checked = true;
            this.rbDJ.Location = new System.Drawing.Point(12, 42);
            this.rbDJ.Name = "rbDJ";
            this.rbDJ.Size = new System.Drawing.Size(47, 16);
            this.rbDJ.TabIndex = 10;
            this.rbDJ.TabStop = true;
            this.rbDJ.Text = "单据";
            this.rbDJ.UseVisualStyleBackColor = true;
            // 
            // rbTM
            // 
            this.rbTM.AutoSize = true;
            this.rbTM.Location = new System.Drawing.Point(75, 42);
            this.rbTM.Name = "rbTM";
            this.rbTM.Size = new System.Drawing.Size(47, 16);
            this.rbTM.TabIndex = 11;
            this.rbTM.Text = "条码";
            this.rbTM.UseVisualStyleBackColor = true;
            // 
            // ctStatus
            // 
            this.ctStatus.BackColor = System.Drawing.Color.Transparent;
            this.ctStatus.CtColumnCode = "c_Code";
            this.ctStatus.CtColumnName = "c_Name";
            this.ctStatus.CtEnable = true;
            this.ctStatus.CtOrderIndex = 1;
            this.ctStatus.CtReadOnly = true;
            this.ctStatus.CtText = "";
            this.ctStatus.CtTitle = "";
            this.ctStatus.CtValue = "";
            this.ctStatus.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.ctStatus.IsScroll = false;
            this.ctStatus.Location = new System.Drawing.Point(329, 37);
            this.ctStatus.Name = "ctStatus";
            this.ctStatus.Size = new System.Drawing.Size(486, 30);
            this.ctStatus.TabIndex = 12;
            this.ctStatus.UColorTitle = System.Drawing.SystemColors.ControlText;
            this.ctStatus.UStatusList = "";
            this.ctStatus.UStyleStatus = CommonAll.MyControl.CtDataStatus.Null;
            this.ctStatus.UStyleVersion = CommonAll.CommonFun.StyleVersion.GStyle_2;
            // 
            // FrmList_BarCode_Goods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 496);
            this.DoubleBuffered = true;
            this.Name = "FrmList_BarCode_Goods";
            this.Text = "石基条码列表";
            this.panBt.ResumeLayout(false);
            this.panBt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).EndInit();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose's null check skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmList_BarCode_Goods()
        {
            InitializeComponent();

            // Both flags are set before any query runs, and DataLoad itself passes no paging
            // values, so each load fetches every matching row.
            this.UAutoDataLoad = false;
            this.UIsPage = false;

            // Passed to StyleLoad at the end of DataLoad as the layout key. It must not be null,
            // because DataLoad calls ToString on it.
            grdList.Tag = "Model.BillList.BarCode.Goods.FrmList_BarCode_Goods";
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // The default range runs from today to today, so a first load returns only bills dated
            // today.
            ctDate.m_dtBegin = DateTime.Now;
            ctDate.m_dtEnd = DateTime.Now;

            // Two entries, one for each result of the query's CASE on IsPrint. The text must equal
            // those CASE results, or the IN filter matches nothing.
            ctStatus.UStatusList = "未打印~,已打印";

            // Finishing input in either text box reloads the grid at once, with no need to press
            // Refresh.
            this.txtCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(this.txtCode_u_InputFinsh);
            this.txtGoods.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(this.txtGoods_u_InputFinsh);
        }

        /// <summary>
        /// Builds the toolbar in display order. Each AddButton call returns the new item so its
        /// Click can be wired, while the column and navigation buttons get grdList as their target
        /// instead of a handler.
        /// </summary>
        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btn = null;
            btn = BizToolBar.AddButton(barMain, MyRes.刷新, "刷新");
            btn.Click += new EventHandler(btnRef_Click);

            //列设置
            btn = BizToolBar.AddButton(barMain, ToolBarButtons.Mark_Column, (Control)(grdList));

            btn = BizToolBar.AddButton(barMain, ToolBarButtons.Separator, (Control)(grdList));

            //首页
            btn = BizToolBar.AddButton(barMain, ToolBarButtons.Nav_First, (Control)(grdList));
            //上一页
            btn = BizToolBar.AddButton(barMain, ToolBarButtons.Nav_Pre, (Control)(grdList));
            //下一页
            btn = BizToolBar.AddButton(barMain, ToolBarButtons.Nav_Next, (Control)(grdList));
            //尾页
            btn = BizToolBar.AddButton(barMain, ToolBarButtons.Nav_Last, (Control)(grdList));

            btn = BizToolBar.AddButton(barMain, MyRes.更新, "导入模板下载");
            btn.Click += new EventHandler(btnDown_Click);
            // This button reuses the print icon, but it runs btnPrint_DR_Click, the Excel import.
            btn = BizToolBar.AddButton(barMain, MyRes.打印, "导入");
            btn.Click += new EventHandler(btnPrint_DR_Click);

            //新建
            btn = BizToolBar.AddButton(barMain, MyRes.添加, "新建");
            btn.Click += new EventHandler(btnNew_Click);

            //复制
            btn = BizToolBar.AddButton(barMain, MyRes.s新建, "复制");
            btn.Click += new EventHandler(btnCopy_Click);

            //修改
            btn = BizToolBar.AddButton(barMain, MyRes.编辑, "修改");
            btn.Click += new EventHandler(btnModify_Click);

            btn = BizToolBar.AddButton(barMain, MyRes.打印, "整单打印");
            btn.Click += new EventHandler(btnPrint_DJ_Click);
            btn = BizToolBar.AddButton(barMain, MyRes.打印, "条码打印");
            btn.Click += new EventHandler(btnPrint_TM_Click);

            //退出
            btn = BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            btn.Click += new EventHandler(btnExit_Click);

            btn = BizToolBar.AddButton(barMain, MyRes.弃审, "作废");
            btn.Click += new EventHandler(btnCancel_Click);
            // The void button stays disabled unless the current user passes this right check,
            // which runs only once, when the toolbar is built.
            btn.Enabled = CommonAll.UserSys.UserInfo.RightCheck("010102");

        }

        /// <summary>
        /// Rebuilds the grid from scratch: clears the binding, picks a query by radio button, fills
        /// in the filters, binds the result, then captions known columns and hides the rest. Any
        /// exception, including a failed query, is shown in a message box and leaves the grid
        /// cleared.
        /// </summary>
        protected override void DataLoad()
        {
            try
            {
                // The binding is removed first because a bound DataGridView throws on Rows.Clear.
                grdList.DataSource = null;
                grdList.Rows.Clear();

                string strSql = "";
                if (rbDJ.Checked)
                {
                    // Puts into temp table #T1 the c_ItemName values from B_SysItem with c_Type
                    // '01' for the current user code. A bill then shows only if its creator is the
                    // current user name or appears in #T1. DATEDIFF by DAY makes both bounds
                    // inclusive: a begin and end on the same date return every row dated that day,
                    // whatever its time.
                    strSql = @"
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
AND A.c_Class IN ('石基')
AND (A.c_CreateMan = '{6}' OR B.c_ItemName IS NOT NULL)
AND DATEDIFF(DAY,'{0}',d_Date)>=0
AND DATEDIFF(DAY,d_Date,'{1}')>=0
AND ('{2}' = '' OR c_Code LIKE '%{2}%')
AND ('{3}' = '' OR c_GoodsName LIKE '%{3}%')
AND CASE WHEN IsPrint = 0 THEN '未打印'
ELSE '已打印' END IN ({4})
ORDER BY d_Date DESC
";
                    // {0} and {1} are the date bounds as yyyy-MM-dd. {2} is the bill code and {3}
                    // the goods name, both with quotes doubled. {4} is the status IN list, {5} the
                    // user code for #T1 and {6} the user name for the creator match. An empty {2}
                    // or {3} makes its '' = '' test true, so that filter drops out.
                    strSql = string.Format(strSql
                        , ctDate.m_dtBegin.ToString("yyyy-MM-dd") //0
                        , ctDate.m_dtEnd.ToString("yyyy-MM-dd")   //1
                        , txtCode.CtValue.ToString().Trim().Replace("'", "''")               //2
                        , txtGoods.CtValue.ToString().Trim().Replace("'", "''")
                        , ctStatus.USQLIn
                        , CommonAll.UserSys.UserInfo.UserCode
                        , CommonAll.UserSys.UserInfo.UserName);
                }
                else if (rbTM.Checked)
                {
                    // Same filters, but with an inner join to detail rows on c_PCode. A bill
                    // yields one row per barcode, and a bill with no detail rows does not appear.
                    // IsPrint and ID come from the detail row, and barcode printing later uses
                    // that ID to pick lines.
                    strSql = @"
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
AND A.c_Class IN ('石基')
AND (A.c_CreateMan = '{6}' OR C.c_ItemName IS NOT NULL)
AND DATEDIFF(DAY,'{0}',A.d_Date)>=0
AND DATEDIFF(DAY,A.d_Date,'{1}')>=0
AND ('{2}' = '' OR A.c_Code LIKE '%{2}%')
AND ('{3}' = '' OR A.c_GoodsName LIKE '%{3}%')
AND CASE WHEN B.IsPrint = 0 THEN '未打印'
ELSE '已打印' END IN ({4})
ORDER BY d_Date DESC
";
                    strSql = string.Format(strSql
                        , ctDate.m_dtBegin.ToString("yyyy-MM-dd") //0
                        , ctDate.m_dtEnd.ToString("yyyy-MM-dd")   //1
                        , txtCode.CtValue.ToString().Trim().Replace("'", "''")               //2
                        , txtGoods.CtValue.ToString().Trim().Replace("'", "''")
                        , ctStatus.USQLIn
                        , CommonAll.UserSys.UserInfo.UserCode
                        , CommonAll.UserSys.UserInfo.UserName);
                }
                else
                {
                    // Neither option is checked, so the method returns without querying and the
                    // grid stays empty.
                    return;
                }

                // Binding DefaultView of the base form's DataSource table keeps grid sorting on
                // that same table.
                DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSql).Tables[0];
                grdList.DataSource = DataSource.DefaultView;

                // Every column becomes read-only. Only names with a case below get a caption and
                // stay visible, so a column added to a query stays hidden until a case is added
                // here. ID falls to the default branch and is hidden, but it stays in the bound
                // table for btnPrint_TM_Click.
                foreach (DataGridViewColumn dc in grdList.Columns)
                {
                    dc.ReadOnly = true;
                    switch (dc.Name)
                    {
                        case "c_Code":
                            dc.HeaderText = "单据编号";
                            break;
                        case "d_Date":
                            dc.HeaderText = "单据日期";
                            break;
                        case "c_CodeCRM":
                            dc.HeaderText = "订单号";
                            break;
                        case "BillStatus":
                            dc.HeaderText = "单据状态";
                            break;
                        case "c_GoodsCode":
                            dc.HeaderText = "存货编号";
                            break;
                        case "c_GoodsName":
                            dc.HeaderText = "存货名称";
                            break;
                        case "c_Class":
                            dc.HeaderText = "分类";
                            break;
                        case "i_Qty":
                            dc.HeaderText = "数量";
                            dc.Tag = "N0";
                            break;
                        case "c_CreateMan":
                            dc.HeaderText = "制单人";
                            break;
                        case "CreateDate":
                            dc.HeaderText = "制单时间";
                            break;
                        case "c_BarCode_Goods":
                            dc.HeaderText = "存货条码";
                            break;
                        case "IsPrint":
                            dc.HeaderText = "打印?";
                            break;
                        case "c_Memo":
                            dc.HeaderText = "备注";
                            break;
                        default:
                            dc.Visible = false;
                            break;
                    }

                }
                // Runs after the captions and visibility are set: refresh the columns, add the
                // selection checkbox column, then apply the saved style keyed by grdList.Tag.
                FunCommon.RefreshColumns(grdList);
                CommonAll.GridTools.BizCommon.AddColumnChk_IsSelect(grdList);
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }


        #region 工具栏按钮事件
        /// <summary>
        /// Opens an empty edit form. This handler does not call DataLoad afterwards.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            Goods_SJ.FrmSet_BarCode_Goods frm = new FrmSet_BarCode_Goods();
            BizForm.FormOpenSet(frm);
            frm.ShowForm();
        }

        /// <summary>
        /// Rereads the selected bill's full main row from the database instead of copying grid
        /// cells, so columns the list query leaves out are copied too.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            DataRow dr = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (dr == null) return;

            string sql = "SELECT * FROM T_BarCode_Goods_Main WHERE c_Code = '{0}'";
            sql = string.Format(sql, dr["c_Code"].ToString().Replace("'", "''"));
            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            if (ds == null || ds.Tables[0].Rows.Count == 0) return;

            FrmSet_BarCode_Goods frm = new FrmSet_BarCode_Goods();
            CommonAll.CommonFun.BizForm.FormOpenSet(frm);
            frm.ShowForm();

            // The new form's main table is emptied and the source row added in its place.
            // ItemArray only fits if that table has the same column layout as SELECT * from
            // T_BarCode_Goods_Main.
            frm.ctMain.DataSource.Table.Rows.Clear();//清空1行

            DataRow drAdd = frm.ctMain.DataSource.Table.Rows.Add(ds.Tables[0].Rows[0].ItemArray);
            // ID, code, date and print flag are reset so the copy does not carry the source's
            // values. Goods, quantity, memo and the other columns are kept.
            drAdd["ID"] = 0;
            drAdd["c_Code"] = "";
            drAdd["d_Date"] = DateTime.Now;
            drAdd["IsPrint"] = 0;
            // Rebinds ctMain to the added row and reloads it so its controls show the copied
            // values.
            frm.ctMain.DataSource = drAdd;
            frm.ctMain.DataLoad();
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            // Opens the edit form for the bill code of the row GridSelectRow returns, and does
            // nothing when it returns null.
            DataRow dr = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (dr == null) return;

            Goods_SJ.FrmSet_BarCode_Goods frm = new FrmSet_BarCode_Goods();
            BizForm.FormOpenSet(frm);
            frm.ShowForm(dr["c_Code"].ToString());
        }

        /// <summary>
        /// Reduces the ticked rows to distinct bill codes, because in barcode view several rows
        /// share one bill. Each code is voided once, then the grid reloads. For example, three
        /// ticked rows of bill A and one of bill B give two Cancel calls.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            List<DataRow> drList = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            if (drList == null || drList.Count == 0) return;
            List<string> lisCode = new List<string>();
            foreach (DataRow dr in drList)
            {
                if (!lisCode.Contains(dr["c_Code"].ToString()))
                {
                    lisCode.Add(dr["c_Code"].ToString());
                }
            }
            foreach (string strCode in lisCode)
            {
                BizCommon.Cancel(strCode);
            }
            DataLoad();
            MessageBox.Show("操作完成!");
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Whole-bill print. Sends the distinct c_Code values to P_Print_BarCode_Goods in mode
        /// 'DJ', and prints each returned row whose c_Class contains the fixed class text. It works
        /// from either view, since both carry c_Code.
        /// </summary>
        private void btnPrint_DJ_Click(object sender, EventArgs e)
        {
            List<DataRow> drList = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            if (drList == null || drList.Count == 0) return;

            DataSet dsXml = new DataSet();
            DataTable dtXml = new DataTable();
            dtXml.Columns.Add("c_Code", typeof(string));
            dsXml.Tables.Add(dtXml);
            // GetXml writes each row as a Table1 element, so renaming this table changes the XML
            // the procedure receives.
            dsXml.Tables[0].TableName = "Table1";

            foreach (DataRow dr in drList)
            {
                // A code already in dtXml is skipped, so each bill is sent once.
                if (dsXml.Tables[0].Select("c_Code ='" + dr["c_Code"].ToString() + "'").Length == 0)
                {
                    DataRow drAdd = dtXml.NewRow();
                    drAdd["c_Code"] = dr["c_Code"].ToString();
                    dtXml.Rows.Add(drAdd);
                }
            }

            string strSql = @"EXEC P_Print_BarCode_Goods 'DJ','{0}'";
            // Quotes in the XML are doubled so it can sit inside the SQL string literal.
            strSql = string.Format(strSql, dsXml.GetXml().Replace("'", "''"));

            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(strSql);

            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("获取打印数据失败!");
            }
            else
            {
                // One Print instance, initialised once, handles every copy. An i_ZS of 3 gives
                // three PrintNowEx calls for that row, and 0 gives none.
                Print p = new Print();
                p.Init();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {

                    if (dr["c_Class"].ToString().Contains("石基"))
                    {
                        for (int i = 0; i < CommonAll.CommonFun.BizDataConvert.ToInt(dr["i_ZS"]); i++)
                        {
                            p.PrintNowEx(dr, dr["c_Class"].ToString());
                        }
                    }
                }
                // Reloads after printing so the grid shows current values, including IsPrint.
                DataLoad();
            }
        }

        /// <summary>
        /// 标签打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_TM_Click(object sender, EventArgs e)
        {
            // Barcode print, allowed only in barcode view because only that view has the ID
            // column. Rows are deduplicated by detail ID and sent with their bill codes in mode
            // 'TM', then printed the same way as a whole-bill print.
            List<DataRow> drList = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            if (drList == null || drList.Count == 0 || !rbTM.Checked) return;

            DataSet dsXml = new DataSet();
            DataTable dtXml = new DataTable();
            dtXml.Columns.Add("c_Code", typeof(string));
            dtXml.Columns.Add("ID", typeof(int));
            dsXml.Tables.Add(dtXml);
            dsXml.Tables[0].TableName = "Table1";

            foreach (DataRow dr in drList)
            {
                // The ID filter uses no quotes because ID is an int column.
                if (dsXml.Tables[0].Select("ID =" + dr["ID"].ToString()).Length == 0)
                {
                    DataRow drAdd = dtXml.NewRow();
                    drAdd["c_Code"] = dr["c_Code"].ToString();
                    drAdd["ID"] = dr["ID"].ToString();
                    dtXml.Rows.Add(drAdd);
                }
            }

            string strSql = @"EXEC P_Print_BarCode_Goods 'TM','{0}'";
            strSql = string.Format(strSql, dsXml.GetXml().Replace("'", "''"));

            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(strSql);

            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("获取打印数据失败!");
            }
            else
            {
                Print p = new Print();
                p.Init();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {

                    if (dr["c_Class"].ToString().Contains("石基"))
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

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_DR_Click(object sender, EventArgs e)
        {
            // Excel import. Takes the first sheet whose table name contains 导入 and renames its
            // copy to Table1. It sends the XML with the current user name to P_Print_DR_Print_SJ,
            // and treats a first result cell of Y as success.
            try
            {
                Com_Excel excel = new Com_Excel();
                DataSet dsDR = excel.Import();

                if (dsDR == null || dsDR.Tables.Count == 0)
                {
                    MessageBox.Show("数据导入失败!");
                    return;
                }

                // dtXml starts as an empty table. If no sheet matches, the row-count check below
                // reports failure instead of sending empty XML.
                DataTable dtXml = new DataTable();
                foreach (DataTable tb in dsDR.Tables)
                {
                    if (tb.TableName.Contains("导入"))
                    {
                        // Copy detaches the table from dsDR so it can be added to dsXml, since a
                        // DataTable can belong to only one DataSet.
                        dtXml = tb.Copy();
                        dtXml.TableName = "Table1";
                        break;
                    }
                }

                if (dtXml == null || dtXml.Rows.Count == 0)
                {
                    MessageBox.Show("数据导入失败!");
                    return;
                }

                DataSet dsXml = new DataSet();
                dsXml.Tables.Add(dtXml);

                string strSql = @"EXEC P_Print_DR_Print_SJ '{0}','{1}'";

                strSql = string.Format(strSql,
                    dsXml.GetXml().Replace("'", "''"),
                    CommonAll.UserSys.UserInfo.UserName);

                DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(strSql);
                if (ds == null || ds.Tables.Count == 0)
                {
                    MessageBox.Show("数据获取失败!");
                    return;
                }

                // On Y, a non-empty second result table is shown in FrmList_Res, then the grid
                // reloads. Any other value shows the save-failure message.
                string strReturn = ds.Tables[0].Rows[0][0].ToString();
                if (strReturn == "Y")
                {
                    if (ds.Tables[1].Rows.Count != 0)
                    {
                        FrmList_Res frmres = new FrmList_Res();
                        frmres.ShowForm(ds.Tables[1]);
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
        #endregion

        private void txtGoods_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        /// <summary>
        /// Writes the embedded template bytes to the chosen file after checking that the path is
        /// non-blank and its directory exists. The directory is the text up to and including the
        /// last separator. For C:\Temp\t.xlsx, LastIndexOf gives 7, so length is 8 and dir is
        /// C:\Temp\.
        /// </summary>
        private void btnDown_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "石基标签导入模板下载";
            sfd.FileName = "石基标签导入模板.xlsx";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string strFileName = sfd.FileName;
                if (strFileName.Trim().Length <= 0)
                {
                    MessageBox.Show("请选择路径。");
                }
                else
                {
                    var length = strFileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1;
                    if (length < 0)
                    {
                        MessageBox.Show("路径错误。");
                    }
                    else
                    {
                        string dir = strFileName.Substring(0, length);
                        if (!System.IO.Directory.Exists(dir))
                        {
                            MessageBox.Show("路径不存在，请检查。");
                        }
                        else
                        {
                            byte[] temp = MyRes.石基标签导入模板;//获取程序资源内的模板二进制数据
                            // FileMode.Create overwrites any existing file with that name.
                            System.IO.FileStream fs = new System.IO.FileStream(strFileName, System.IO.FileMode.Create);
                            fs.Write(temp, 0, temp.Length);//将二进制数据写入新文件
                            fs.Close();
                            fs.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the grid whenever bill-code input finishes, the same as the goods box.
        /// </summary>
        private void txtCode_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }


    }
}
