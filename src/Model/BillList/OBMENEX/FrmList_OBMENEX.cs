/*
 * Lists shower-room barcode documents created by the current user in a WinForms grid, in one of
 * two modes: one row per document (单据) or one row per printed barcode (条码). Filter edits and
 * radio-button changes all call DataLoad, which builds a SQL query from the filters, binds the
 * result and relabels the columns. The print buttons collect the selected rows into an XML
 * DataSet, pass it to a stored procedure and print each returned row. Data is loaded only on
 * demand, never at form start.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Model.BillList.OBMENEX
{
    public partial class FrmList_OBMENEX : CommonAll.MyForm.FrmV1_List
    {
        /// <summary>
        /// Releases the designer container's components before letting the base form dispose the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要可改动
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCode = new CommonAll.MyControl.CtData_Txt();
            this.txtGoods = new CommonAll.MyControl.CtData_Txt();
            this.ctDate = new Model.Common.ctDate();
            this.rbDJ = new System.Windows.Forms.RadioButton();
            this.rbTM = new System.Windows.Forms.RadioButton();
            this.txtBarCode = new CommonAll.MyControl.CtData_Txt();
            this.txtBarCode1 = new CommonAll.MyControl.CtData_Txt();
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
            this.panBt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panBt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panBt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panBt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panBt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.panBt.Style.GradientAngle = 90;
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.txtBarCode1);
            this.panTop.Controls.Add(this.txtBarCode);
            this.panTop.Controls.Add(this.rbTM);
            this.panTop.Controls.Add(this.rbDJ);
            this.panTop.Controls.Add(this.txtGoods);
            this.panTop.Controls.Add(this.ctDate);
            this.panTop.Controls.Add(this.txtCode);
            this.panTop.Location = new System.Drawing.Point(0, 29);
            this.panTop.Size = new System.Drawing.Size(1007, 77);
            this.panTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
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
            this.txtCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.Enable;
            this.txtCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.Ver3;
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
            this.txtGoods.UStyleStatus = CommonAll.MyControl.CtDataStatus.Enable;
            this.txtGoods.UStyleVersion = CommonAll.CommonFun.StyleVersion.Ver3;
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
            // txtBarCode
            // 
            this.txtBarCode.CtColumnCode = "c_Code";
            this.txtBarCode.CtColumnName = "c_Name";
            this.txtBarCode.CtEnable = true;
            this.txtBarCode.CtOrderIndex = 1;
            this.txtBarCode.CtReadOnly = false;
            this.txtBarCode.CtText = "";
            this.txtBarCode.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtBarCode.CtTitle = "条 形 码";
            this.txtBarCode.CtValue = "";
            this.txtBarCode.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtBarCode.Location = new System.Drawing.Point(329, 42);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(240, 21);
            this.txtBarCode.TabIndex = 12;
            this.txtBarCode.UStyle = true;
            this.txtBarCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.UStyle_1_Width = 60;
            this.txtBarCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.Enable;
            this.txtBarCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.Ver3;
            this.txtBarCode.UTableColumn = "c_Code";
            this.txtBarCode.UTableName = "";
            this.txtBarCode.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtBarCode1
            // 
            this.txtBarCode1.CtColumnCode = "c_Code";
            this.txtBarCode1.CtColumnName = "c_Name";
            this.txtBarCode1.CtEnable = true;
            this.txtBarCode1.CtOrderIndex = 1;
            this.txtBarCode1.CtReadOnly = false;
            this.txtBarCode1.CtText = "";
            this.txtBarCode1.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtBarCode1.CtTitle = "二 维 码";
            this.txtBarCode1.CtValue = "";
            this.txtBarCode1.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtBarCode1.Location = new System.Drawing.Point(575, 42);
            this.txtBarCode1.Name = "txtBarCode1";
            this.txtBarCode1.Size = new System.Drawing.Size(240, 21);
            this.txtBarCode1.TabIndex = 13;
            this.txtBarCode1.UStyle = true;
            this.txtBarCode1.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode1.UStyle_1_Width = 60;
            this.txtBarCode1.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode1.UStyleStatus = CommonAll.MyControl.CtDataStatus.Enable;
            this.txtBarCode1.UStyleVersion = CommonAll.CommonFun.StyleVersion.Ver3;
            this.txtBarCode1.UTableColumn = "c_Code";
            this.txtBarCode1.UTableName = "";
            this.txtBarCode1.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // FrmList_OBMENEX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 496);
            this.DoubleBuffered = true;
            this.Name = "FrmList_OBMENEX";
            this.Text = "淋浴房条码列表";
            this.panBt.ResumeLayout(false);
            this.panBt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).EndInit();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// txtCode and the date range filter in both modes; txtGoods, txtBarCode and txtBarCode1
        /// are read only by the barcode-mode query.
        /// </summary>
        private Common.ctDate ctDate;
        private CommonAll.MyControl.CtData_Txt txtCode;
        private CommonAll.MyControl.CtData_Txt txtGoods;
        private System.Windows.Forms.RadioButton rbTM;
        private System.Windows.Forms.RadioButton rbDJ;
        private CommonAll.MyControl.CtData_Txt txtBarCode1;
        private CommonAll.MyControl.CtData_Txt txtBarCode;
    }
}

namespace Model.BillList.OBMENEX
{
    partial class FrmList_OBMENEX
    {
        /// <summary>
        /// Wires every filter control to DataLoad so that finishing an input or switching mode
        /// reloads the grid straight away.
        /// </summary>
        public FrmList_OBMENEX()
        {
            InitializeComponent();
            // With auto-load off, the grid stays empty until a filter changes or Refresh is
            // pressed.
            UAutoDataLoad = false;      //不自动加载数据
            UIsPage = false;            //不使用分页
            //数据表格加载
            grdList.Tag = "Model.BillList.OBMENEX.FrmList_OBMENEX";
            grdList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            // Both ends default to today, so the first query returns only documents created today.
            ctDate.m_dtBegin = DateTime.Now;
            ctDate.m_dtEnd = DateTime.Now;
            txtCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtCode_u_InputFinsh);
            txtGoods.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtGoods_u_InputFinsh);
            txtBarCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtBarCode_u_InputFinsh);
            txtBarCode1.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtBarCode1_u_InputFinsh);
            rbDJ.CheckedChanged += new EventHandler(rbDJ_CheckedChanged);
            rbTM.CheckedChanged += new EventHandler(rbTM_CheckedChanged);
        }

        private void txtBarCode1_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        private void txtBarCode_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        /// <summary>
        /// Switching modes raises CheckedChanged on both radio buttons, one unchecking and one
        /// checking, so DataLoad runs twice per switch.
        /// </summary>
        private void rbTM_CheckedChanged(object sender, EventArgs e)
        {
            DataLoad();
        }

        private void rbDJ_CheckedChanged(object sender, EventArgs e)
        {
            DataLoad();
        }

        /// <summary>
        /// Stock grid buttons (grid setup, print settings, export, import and so on) are bound to
        /// grdList, while the custom buttons get the click handlers defined below; btn is reused
        /// for each button in turn.
        /// </summary>
        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btn = null;
            //-------------工具条
            //刷新
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.刷新, "刷新");
            btn.Click += new EventHandler(btnRef_Click);
            //设置列表
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.SetGrd, grdList);
            //打印设置
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.PrintSet, grdList);
            //打印
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.PrintBrow, grdList);
            //打印预览
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.PrintPreview, grdList);
            //导出
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.Out, grdList);
            //导入
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.In, grdList);
            //新建
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.添加, "新建");
            btn.Click += new EventHandler(btnNew_Click);
            //修改
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.编辑, "修改");
            btn.Click += new EventHandler(btnModify_Click);
            //整单打印
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.打印, "整单打印");
            btn.Click += new EventHandler(btnPrint_DJ_Click);
            //条码打印
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.打印, "条码打印");
            btn.Click += new EventHandler(btnPrint_TM_Click);
            //退出
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            btn.Click += new EventHandler(btnExit_Click);
        }
        /// <summary>
        /// 数据加载
        /// </summary>
        protected override void DataLoad()
        {
            // Any failure while querying or binding is caught and its message shown, so the grid
            // may be left empty.
            try
            {
                // The old binding and rows are cleared first so that columns from the other mode
                // do not linger after a switch.
                grdList.DataSource = null;
                grdList.Rows.Clear();
                string strSql = "";
                if (rbDJ.Checked)
                {
                    // Document mode returns one row per header record, with no join to the detail
                    // tables.
                    strSql = @"
SELECT c_Code
,CreateDate
,c_CreateName
FROM T_BarCode_OBMENEX_Main AS A  WITH(NOLOCK)
WHERE c_CreateCode = '{0}'
AND DATEDIFF(DAY,'{1}',CreateDate)>=0
AND DATEDIFF(DAY,CreateDate,'{2}')>=0
AND ('{3}'='' OR c_Code LIKE '%{3}%')
ORDER BY A.CreateDate DESC
";
                    // Placeholders: {0} the logged-in user code, {1}/{2} the date range as
                    // yyyy-MM-dd, {3} the document-code filter with single quotes doubled so the
                    // SQL literal stays closed. DATEDIFF(DAY,...) compares calendar days, so a
                    // document created late on the end day still matches. An empty filter makes
                    // '{3}'='' true, which switches that condition off.
                    strSql = string.Format(strSql,
                    CommonAll.UserSys.UserInfo.UserCode,
                    ctDate.m_dtBegin.ToString("yyyy-MM-dd"),
                    ctDate.m_dtEnd.ToString("yyyy-MM-dd"),
                    txtCode.CtValue.ToString().Replace("'", "''")
                    );
                }
                else if (rbTM.Checked)
                {
                    // Barcode mode joins header → Detail1 → Detail2 (c_BarCode1) → Detail3
                    // (c_BarCode, ID), giving one row per Detail3 record. i_MJ is divided across
                    // the quantity: with i_MJ 6 and i_Qty1 3 the row shows 2.000. The DECIMAL cast
                    // keeps the fraction. D.ID is returned for the barcode print button.
                    strSql = @"
SELECT A.c_Code
		,A.c_CreateName
		,A.CreateDate
        ,B.c_Class
		,C.c_BarCode1 AS c_BarCode1
		,D.c_BarCode
		,B.c_SOCode
		,b.c_CusName
		,B.c_GoodsName
		,B.c_GoodsModel
        ,B.c_FB
		,CAST(1 AS DECIMAL(18,3))/B.i_Qty1*B.i_MJ AS i_MJ
        ,D.ID
FROM T_BarCode_OBMENEX_Main AS A WITH(NOLOCK)
INNER JOIN T_BarCode_OBMENEX_Detail1 AS B WITH(NOLOCK) ON A.c_Code = B.c_PCode
INNER JOIN T_BarCode_OBMENEX_Detail2 AS C WITH(NOLOCK) ON B.ID = C.i_PID
INNER JOIN T_BarCode_OBMENEX_Detail3 AS D WITH(NOLOCK) ON C.ID = D.i_PID
WHERE c_CreateCode = '{0}'
AND DATEDIFF(DAY,'{1}',CreateDate)>=0
AND DATEDIFF(DAY,CreateDate,'{2}')>=0
AND ('{3}'='' OR c_Code LIKE '%{3}%')
AND ('{4}'='' OR B.c_GoodsCode LIKE '%{4}%' OR B.c_GoodsName LIKE '%{4}%')
AND ('{5}'='' OR D.c_BarCode LIKE '%{5}%')
AND ('{6}'='' OR C.c_BarCode1 LIKE '%{6}%')
ORDER BY A.CreateDate DESC
";
                    // Same first four arguments as document mode, plus goods (matched against code
                    // or name), barcode and QR-code filters, each quote-doubled and disabled when
                    // empty.
                    strSql = string.Format(strSql,
                    CommonAll.UserSys.UserInfo.UserCode,
                    ctDate.m_dtBegin.ToString("yyyy-MM-dd"),
                    ctDate.m_dtEnd.ToString("yyyy-MM-dd"),
                    txtCode.CtValue.ToString().Replace("'", "''"),
                    txtGoods.CtValue.ToString().Replace("'", "''"),
                    txtBarCode.CtValue.ToString().Replace("'", "''"),
                    txtBarCode1.CtValue.ToString().Replace("'", "''")
                    );

                }
                else
                {
                    // Neither radio button checked: the grid stays cleared and no query runs.
                    return;
                }
                DataSource = xx.SqlData.x.getds(strSql).Tables[0];
                // The grid is bound to the table's DefaultView, so the columns are generated from
                // the query's column names and the switch below can match them.
                grdList.DataSource = DataSource.DefaultView;
                // Every column becomes read-only; any column not listed (such as ID in barcode
                // mode) is hidden but stays in the bound row for code that reads it.
                foreach (DataGridViewColumn col in grdList.Columns)
                {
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
                        case "c_Class":
                            col.HeaderText = "打印分类";
                            break;
                        case "c_SOCode":
                            col.HeaderText = "销售订单";
                            break;
                        case "c_CusName":
                            col.HeaderText = "客户";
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
                        default:
                            col.Visible = false;
                            break;
                    }
                }
                // The helpers run after binding and labelling because they work on the columns
                // just generated; StyleLoad receives the key set in the constructor.
                FunCommon.RefreshColumns(grdList);
                CommonAll.GridTools.BizCommon.AddColumnChk_IsSelect(grdList);
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }
        /// <summary>
        /// Opens FrmSet_OBMENEX with no document code, after the shared form-opening setup.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            FrmSet_OBMENEX frm = new FrmSet_OBMENEX();
            CommonAll.CommonFun.BizForm.FormOpenSet(frm);
            frm.ShowForm();
        }
        /// <summary>
        /// Does nothing unless a row is selected; that row's c_Code is passed to the edit form to
        /// open the existing document.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            //行
            DataRow drow = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (drow == null) { return; }
            //修改/查看单据
            FrmSet_OBMENEX frm = new FrmSet_OBMENEX();
            CommonAll.CommonFun.BizForm.FormOpenSet(frm);
            frm.ShowForm(drow["c_Code"].ToString());
        }

        /// <summary>
        /// Collects the distinct document codes of the selected rows, since in barcode mode several
        /// rows share a code. It then calls BizCommon.Cancel once per code and reloads the grid.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<System.Data.DataRow> list = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            if (list == null || list.Count == 0) { return; }
            System.Collections.Generic.List<string> ls = new System.Collections.Generic.List<string>();
            foreach (System.Data.DataRow drow in list)
            {
                if (!ls.Contains(drow["c_Code"].ToString()))
                {
                    ls.Add(drow["c_Code"].ToString());
                }
            }
            foreach (string code in ls)
            {
                BizCommon.Cancel(code);
            }
            DataLoad();
            System.Windows.Forms.MessageBox.Show("操作完成!");
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Works in either mode because both queries return c_Code. Each distinct document code is
        /// sent once: three selected barcode rows from one document become one XML row.
        /// </summary>
        private void btnPrint_DJ_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<System.Data.DataRow> list = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            if (list == null || list.Count == 0) { return; }
            System.Data.DataSet ds1 = new System.Data.DataSet();
            System.Data.DataTable dt1 = new System.Data.DataTable();
            dt1.Columns.Add("c_Code", typeof(string));
            ds1.Tables.Add(dt1);
            // The table is named Table1, so GetXml() wraps each code in a Table1 element inside
            // the stored procedure's XML argument.
            ds1.Tables[0].TableName = "Table1";
            foreach (System.Data.DataRow drow in list)
            {
                if (ds1.Tables[0].Select("c_Code ='" + drow["c_Code"].ToString() + "'").Length == 0)
                {
                    DataRow dr2 = dt1.NewRow();
                    dr2["c_Code"] = drow["c_Code"].ToString();
                    dt1.Rows.Add(dr2);
                }
            }
            string strSql = "EXEC P_Print_BarCode_OBMENEX 'DJ','{0}'";
            // The whole XML document is passed as one quoted string literal, so single quotes
            // inside it are doubled.
            strSql = string.Format(strSql, ds1.GetXml().Replace("'", "''"));
            System.Data.DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(strSql);
            // A null result or an empty first table stops printing with a message; nothing is
            // printed in part.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("获取打印数据失败!");
                return;
            }
            Print printHelper = new Print();
            printHelper.Init();
            // Each returned row is printed i_ZS times with the layout named by c_Class. For
            // example, i_ZS 3 gives three copies, and 0 or less gives none. The grid is then
            // reloaded with the current filters.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                for (int ix = 1; ix <= xx.O.x.ToInt((row["i_ZS"])); ix++)
                {
                    printHelper.PrintNowEx(row, row["c_Class"].ToString());
                }
            }
            DataLoad();
        }

        /// <summary>
        /// Needs barcode mode because only that query returns the ID column read below. Rows are
        /// de-duplicated by ID rather than by document code, so each selected barcode is sent once
        /// together with its document code.
        /// </summary>
        private void btnPrint_TM_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<System.Data.DataRow> list = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            if (list == null || list.Count == 0 || !rbTM.Checked) { return; }
            System.Data.DataSet ds1 = new System.Data.DataSet();
            System.Data.DataTable dt1 = new System.Data.DataTable();
            dt1.Columns.Add("c_Code", typeof(string));
            dt1.Columns.Add("ID", typeof(int));
            ds1.Tables.Add(dt1);
            ds1.Tables[0].TableName = "Table1";
            foreach (System.Data.DataRow drow in list)
            {
                if (ds1.Tables[0].Select("ID =" + drow["ID"].ToString()).Length == 0)
                {
                    DataRow dr2 = dt1.NewRow();
                    dr2["c_Code"] = drow["c_Code"].ToString();
                    dr2["ID"] = drow["ID"].ToString();
                    dt1.Rows.Add(dr2);
                }
            }
            // Same call as document printing but with mode 'TM', so the procedure gets per-barcode
            // rows.
            string strSql = "EXEC P_Print_BarCode_OBMENEX 'TM','{0}'";
            strSql = string.Format(strSql, ds1.GetXml().Replace("'", "''"));
            System.Data.DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(strSql);
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("获取打印数据失败!");
                return;
            }
            Print printHelper = new Print();
            printHelper.Init();
            // Same copy loop as document printing: i_ZS copies per returned row, using c_Class,
            // then a reload.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                for (int ix = 1; ix <= xx.O.x.ToInt((row["i_ZS"])); ix++)
                {
                    printHelper.PrintNowEx(row, row["c_Class"].ToString());
                }
            }
            DataLoad();
        }
        /// <summary>
        /// Goods filter applies only in barcode mode, yet finishing input still reloads in either
        /// mode.
        /// </summary>
        private void txtGoods_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        private void txtCode_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }
    }
}
