/*
 * A list form for package barcode records. It queries the database by date range, bill code,
 * supplier and print status, then shows the results in a grid with a toolbar to create, edit,
 * cancel and print records. Two radio buttons pick the mode: one row per bill, or one row per
 * barcode, which joins the detail table and adds its ID. The print handlers collect the selected
 * rows and pack them into a DataSet. They pass it to a stored procedure as escaped XML with mode
 * 'DJ' or 'TM', print every returned row, then reload the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;


namespace Model.BillList.BarCode.Package
{
    public class FrmList_BarCode_Package : CommonAll.MyForm.FrmV1_List
    {
        private System.ComponentModel.IContainer components = null;

        public FrmList_BarCode_Package()
        {
            InitializeComponent();

            // Clears the base form's automatic-load and paging flags. Loading here is started by
            // the refresh button, by the input-finish events and by the actions that reload
            // afterwards.
            UAutoDataLoad = false;
            UIsPage = false;
            // This Tag string is the key that StyleLoad gets at the end of DataLoad to restore the
            // grid layout.
            grdList.Tag = "Model.BillList.BarCode.Goods.FrmList_BarCode_Package";
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Overrides the designer's dates so the default range is today to today.
            ctDate.m_dtBegin = DateTime.Now;
            ctDate.m_dtEnd = DateTime.Now;
            // These labels must match the strings produced by the CASE expressions in both
            // queries, because ctStatus.USQLIn is placed inside their IN (...) clause.
            ctStatus.UStatusList = "未打印~,已打印";

            // Finishing input in either text filter reruns DataLoad; the supplier box is wired to
            // the handler named txtGoods_u_InputFinsh.
            txtCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtCode_u_InputFinsh);
            txtSup.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtGoods_u_InputFinsh);
        }

        #region 界面布局
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtCode = new CommonAll.MyControl.CtData_Txt();
            this.txtSup = new CommonAll.MyControl.CtData_Txt();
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
            this.panTop.Controls.Add(this.txtSup);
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
            this.txtCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.None;
            this.txtCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtCode.UTableColumn = "c_Code";
            this.txtCode.UTableName = "";
            this.txtCode.UWhereFormat = " AND c_Code LIKE '%{0}%'";
            //
            //
            this.txtSup.CtColumnCode = "c_Code";
            this.txtSup.CtColumnName = "c_Name";
            this.txtSup.CtEnable = true;
            this.txtSup.CtOrderIndex = 1;
            this.txtSup.CtReadOnly = false;
            this.txtSup.CtText = "";
            this.txtSup.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtSup.CtTitle = "供 应 商";
            this.txtSup.CtValue = "";
            this.txtSup.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtSup.Location = new System.Drawing.Point(575, 10);
            this.txtSup.Name = "txtSup";
            this.txtSup.Size = new System.Drawing.Size(240, 21);
            this.txtSup.TabIndex = 9;
            this.txtSup.UStyle = true;
            this.txtSup.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSup.UStyle_1_Width = 60;
            this.txtSup.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSup.UStyleStatus = CommonAll.MyControl.CtDataStatus.None;
            this.txtSup.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtSup.UTableColumn = "c_Code";
            this.txtSup.UTableName = "";
            this.txtSup.UWhereFormat = " AND c_Code LIKE '%{0}%'";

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
            //
            this.rbTM.AutoSize = true;
            this.rbTM.Location = new System.Drawing.Point(75, 42);
            this.rbTM.Name = "rbTM";
            this.rbTM.Size = new System.Drawing.Size(47, 16);
            this.rbTM.TabIndex = 11;
            this.rbTM.Text = "条码";
            this.rbTM.UseVisualStyleBackColor = true;
            //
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
            this.ctStatus.UStyleStatus = CommonAll.MyControl.CtDataStatus.None;
            this.ctStatus.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 496);
            this.DoubleBuffered = true;
            this.Name = "FrmList_BarCode_Package";
            this.Text = "包装条码列表";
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

        #region 变量定义

        private System.Windows.Forms.RadioButton rbTM;
        private System.Windows.Forms.RadioButton rbDJ;
        private CommonAll.MyControl.CtData_Txt txtCode;
        private CommonAll.MyControl.CtData_Txt txtSup;
        private Common.ctDate ctDate;
        private CommonAll.MyControl.CtData_Status ctStatus;
        #endregion

        #region 按钮
        /// <summary>
        /// The order of these AddButton calls sets the toolbar order. The generic buttons get
        /// grdList so they act on that grid, and the named buttons are wired to this form's click
        /// handlers.
        /// </summary>
        protected override void InitButton()
        {
            ButtonItem biInfo = null;

            biInfo = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.刷新, "刷新");
            biInfo.Click += new EventHandler(btnRef_Click);

            biInfo = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.全选, this.grdList);
            biInfo = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.反选, this.grdList);
            biInfo = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.单据导出, this.grdList);
            biInfo = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.列设置, this.grdList);
            biInfo = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.单据插入行, this.grdList);
            biInfo = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.单据删除行, this.grdList);

            biInfo = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.添加, "新建");
            biInfo.Click += new EventHandler(btnNew_Click);
            biInfo = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.编辑, "修改");
            biInfo.Click += new EventHandler(btnModify_Click);
            biInfo = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.弃审, "作废");
            biInfo.Click += new EventHandler(btnCancel_Click);

            biInfo = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.打印, "整单打印");
            biInfo.Click += new EventHandler(btnPrint_DJ_Click);

            biInfo = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.打印, "条码打印");
            biInfo.Click += new EventHandler(btnPrint_TM_Click);

            biInfo = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            biInfo.Click += new EventHandler(btnExit_Click);
        }

        #endregion

        #region 数据加载
        /// <summary>
        /// 数据加载
        /// </summary>
        protected override void DataLoad()
        {
            // Any failure while querying or binding only shows the exception message; the grid
            // stays cleared from the first steps.
            try
            {
                // The DataSource is unbound before Rows.Clear, because a DataGridView throws when
                // Rows.Clear is called while it is data-bound.
                this.grdList.DataSource = null;
                this.grdList.Rows.Clear();

                string sql = "";
                // Bill mode gives one row per main record, with the printed status taken from the
                // main table's IsPrint.
                if (rbDJ.Checked)
                {
                    // The two DATEDIFF(DAY, ...) tests compare whole days, so both ends of the
                    // range are inclusive whatever the time of day. With begin and end on the same
                    // day, a CreateDate on that day gives 0 in both tests and passes. The '{n}' =
                    // '' guards make an empty code or supplier filter match every row.
                    sql = @"
SELECT c_Code
,CreateDate
,c_CreateMan
,c_SupName
,c_Memo
,i_Qty
,IsPrint
FROM T_BarCode_Package_Main  WITH(NOLOCK)
WHERE DATEDIFF(DAY,'{0}',CreateDate)>=0
AND DATEDIFF(DAY,CreateDate,'{1}')>=0
AND ('{2}' = '' OR c_Code LIKE '%{2}%')
AND ('{3}' = '' OR c_SupName LIKE '%{3}%')
AND CASE WHEN IsPrint = 0 THEN '未打印'
ELSE '已打印' END IN ({4})
";
                    // Dates are sent as yyyy-MM-dd. Single quotes in the typed values are doubled
                    // so they stay inside the SQL string literals.
                    sql = string.Format(sql
                        , ctDate.m_dtBegin.ToString("yyyy-MM-dd")
                        , ctDate.m_dtEnd.ToString("yyyy-MM-dd")
                        , ((CommonAll.MyControl.CtData)txtCode).CtValue.ToString().Trim().Replace("'", "''")
                        , ((CommonAll.MyControl.CtData)txtSup).CtValue.ToString().Trim().Replace("'", "''")
                        , this.ctStatus.USQLIn);
                }
                else if (rbTM.Checked)
                {
                    // Barcode mode joins each main record to its detail rows on c_PCode. It gives
                    // one row per barcode and filters on the detail's IsPrint, so a bill with
                    // three barcodes shows as three rows. B.ID is needed by the barcode print
                    // handler.
                    sql = @"
SELECT 
A.c_Code
,A.CreateDate
,A.c_CreateMan
,A.c_SupName
,A.c_Memo
,A.i_Qty
,B.c_BarCode_Package
,B.IsPrint
,B.ID
FROM T_BarCode_Package_Main AS A WITH(NOLOCK)
INNER JOIN T_BarCode_Package_Detail AS B WITH(NOLOCK) ON A.c_Code = B.c_PCode
WHERE DATEDIFF(DAY,'{0}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{1}')>=0
AND ('{2}' = '' OR A.c_Code LIKE '%{2}%')
AND ('{3}' = '' OR A.c_SupName LIKE '%{3}%')
AND CASE WHEN B.IsPrint = 0 THEN '未打印'
ELSE '已打印' END IN ({4})
";
                    sql = string.Format(sql
                        , ctDate.m_dtBegin.ToString("yyyy-MM-dd")
                        , ctDate.m_dtEnd.ToString("yyyy-MM-dd")
                        , ((CommonAll.MyControl.CtData)txtCode).CtValue.ToString().Trim().Replace("'", "''")
                        , ((CommonAll.MyControl.CtData)txtSup).CtValue.ToString().Trim().Replace("'", "''")
                        , this.ctStatus.USQLIn);
                }
                else
                {
                    // With neither mode checked, the grid is left empty.
                    return;
                }

                // The result is kept in the form's DataSource as well, because btnPrint_TM_Click
                // checks its columns to tell which mode was loaded.
                this.DataSource = CommonAll.DataDB.BizCommon.SQLSearch(sql).Tables[0];

                this.grdList.DataSource = DataSource.DefaultView;

                // 显示列设置    
                foreach (DataGridViewColumn grdCol in this.grdList.Columns)
                {
                    // Every column is made read-only. The default branch hides columns not listed
                    // here, such as ID in barcode mode.
                    grdCol.ReadOnly = true;
                    switch (grdCol.Name)
                    {
                        case "c_Code":
                            grdCol.HeaderText = "单据编号";
                            break;
                        case "CreateDate":
                            grdCol.HeaderText = "单据日期";
                            break;
                        case "BillStatus":
                            grdCol.HeaderText = "单据状态";
                            break;
                        case "c_SupName":
                            grdCol.HeaderText = "供应商";
                            break;
                        case "c_Memo":
                            grdCol.HeaderText = "包装说明";
                            break;
                        case "i_Qty":
                            grdCol.HeaderText = "数量";
                            // The quantity column's Tag holds the format string N0.
                            grdCol.Tag = "N0";
                            break;
                        case "c_CreateMan":
                            grdCol.HeaderText = "制单人";
                            break;
                        case "c_BarCode_Package":
                            grdCol.HeaderText = "包装条码";
                            break;
                        case "IsPrint":
                            grdCol.HeaderText = "打印?";
                            break;
                        default:
                            grdCol.Visible = false;
                            break;
                    }
                }

                FunCommon.RefreshColumns(this.grdList);
                // The select checkbox column is added after the headers and visibility are set.
                CommonAll.GridTools.BizCommon.AddColumnChk_IsSelect(this.grdList);

                // Restores the saved layout for this grid, keyed by the Tag set in the
                // constructor.
                CommonAll.GridTools.BizCommon.StyleLoad(this.grdList, this.grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region 事件
        private void btnRef_Click(object sender, EventArgs e)
        {
            this.DataLoad();
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            FrmSet_BarCode_Package frm = new FrmSet_BarCode_Package();
            CommonAll.CommonFun.BizForm.FormOpenSet(frm);
            frm.ShowForm();
        }
        private void btnModify_Click(object sender, EventArgs e)
        {
            // Does nothing when no grid row is selected; otherwise the edit form opens on that
            // row's bill code.
            DataRow row = CommonAll.GridTools.BizCommon.GridSelectRow(this.grdList);
            if (row == null) return;

            FrmSet_BarCode_Package frm = new FrmSet_BarCode_Package();
            CommonAll.CommonFun.BizForm.FormOpenSet(frm);
            frm.ShowForm(row["c_Code"].ToString());
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DataRow row = CommonAll.GridTools.BizCommon.GridSelectRow(this.grdList);
            if (row == null) return;

            // Cancels by bill code, then reloads so the grid shows the current data.
            BizCommon.Cancel(row["c_Code"].ToString());

            this.DataLoad();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnPrint_DJ_Click(object sender, EventArgs e)
        {
            List<DataRow> ListGrid = CommonAll.GridTools.BizCommon.GetSelectRowList(this.grdList);
            // Nothing is printed when no rows are selected.
            if (ListGrid == null || ListGrid.Count == 0) return;

            DataSet dsData = new DataSet();
            DataTable dtData = new DataTable();
            dtData.Columns.Add("c_Code", System.Type.GetType("System.String"));
            dsData.Tables.Add(dtData);
            // The table name Table1 and the column names set the element names in the XML that
            // GetXml produces for the stored procedure.
            dsData.Tables[0].TableName = "Table1";

            DataRow rowGrid;
            DataRow rowNew;

            foreach (DataRow row in ListGrid)
            {
                rowGrid = row;
                // Removes duplicate bill codes. In barcode mode several selected rows can share
                // one bill, and that bill is sent once.
                if (dsData.Tables[0].Select("c_Code ='" + rowGrid["c_Code"].ToString() + "'").Length == 0)
                {
                    rowNew = dtData.NewRow();
                    rowNew["c_Code"] = rowGrid["c_Code"].ToString();
                    dtData.Rows.Add(rowNew);
                }
            }

            string sql = "EXEC P_Print_BarCode_Package 'DJ','{0}'";
            // The whole DataSet is sent as XML inside a SQL string literal, so its single quotes
            // are doubled. Mode 'DJ' asks for bill-level print data.
            sql = string.Format(sql, dsData.GetXml().Replace("'", "''"));

            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            // An empty or null result stops with an error message before the printer is set up.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("获取打印数据失败!");
                return;
            }

            // The printer object is initialised once, then PrintNowEx runs for each returned row
            // with the package template name.
            Print frm = new Print();
            frm.Init();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                rowGrid = row;
                frm.PrintNowEx(rowGrid, "package");
            }

            // Reloads the grid afterwards so it shows the current values, including the printed
            // status.
            this.DataLoad();
        }
        private void btnPrint_TM_Click(object sender, EventArgs e)
        {
            List<DataRow> ListGrid = CommonAll.GridTools.BizCommon.GetSelectRowList(this.grdList);
            // The ID column exists only in barcode-mode results. In bill mode this button returns
            // without printing anything.
            if (ListGrid == null || ListGrid.Count == 0 || !this.DataSource.Columns.Contains("ID")) return;

            DataSet dsData = new DataSet();
            DataTable dtData = new DataTable();
            dtData.Columns.Add("c_Code", System.Type.GetType("System.String"));
            dtData.Columns.Add("ID", System.Type.GetType("System.Int32"));
            dsData.Tables.Add(dtData);
            dsData.Tables[0].TableName = "Table1";

            DataRow rowGrid;
            DataRow rowNew;

            foreach (DataRow row in ListGrid)
            {
                rowGrid = row;
                // Removes duplicates by detail ID. The ID is put into the filter expression
                // without quotes, so it is compared as a number.
                if (dsData.Tables[0].Select("ID =" + rowGrid["ID"].ToString()).Length == 0)
                {
                    rowNew = dtData.NewRow();
                    rowNew["c_Code"] = rowGrid["c_Code"].ToString();
                    rowNew["ID"] = rowGrid["ID"].ToString();
                    dtData.Rows.Add(rowNew);
                }
            }

            // Mode 'TM' asks for per-barcode print data; the XML carries both the bill code and
            // the detail ID.
            string sql = "EXEC P_Print_BarCode_Package 'TM','{0}'";
            sql = string.Format(sql, dsData.GetXml().Replace("'", "''"));

            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("获取打印数据失败!");
                return;
            }

            Print frm = new Print();
            frm.Init();

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Each returned row is printed with the same package template used for bill
                // printing.
                frm.PrintNowEx(row, "package");
            }

            this.DataLoad();
        }
        #endregion

        #region 内部接口函数
        /// <summary>
        /// Reloads with the new supplier filter value.
        /// </summary>
        private void txtGoods_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            this.DataLoad();
        }
        /// <summary>
        /// Reloads with the new bill code filter value.
        /// </summary>
        private void txtCode_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            this.DataLoad();
        }
        #endregion
    }
}
