/*
 * A WinForms list of detail lines joined from the OBMENEX bill tables and their barcode tables
 * lets the user mark selected lines as shipped through a stored procedure. DataLoad builds one SQL
 * string from the date range, nine text filters and the status picker, and binds the first result
 * table to grdList. Every text filter reruns DataLoad when its input finishes. The ship button
 * first asks for a row from FrmS_WH, then sends the distinct IDs of the checked grid rows as
 * DataSet XML to P_LYFFH, and reloads on a "Y" reply.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using xx.SqlData;
using CommonAll.CommonFun;
using System.Data;
using Model.Common;

namespace Model.BillList.OBMENEX
{
    /// <summary>
    /// Relies on the base list form for grdList, barMain, panTop, panBt, DataSource and the paging
    /// controls; this class only adds filters, the query and the ship action.
    /// </summary>
    public class FrmList_LYFFH : CommonAll.MyForm.FrmV1_List
    {
        /// <summary>
        /// Filter controls; each CtValue is read as a string in DataLoad and placed into the query.
        /// </summary>
        private Model.Common.ctDate ctDate;
        private CommonAll.MyControl.CtData_Txt txtCode;
        private CommonAll.MyControl.CtData_Txt txtGoods;
        private CommonAll.MyControl.CtData_Txt txtBarCode1;
        private CommonAll.MyControl.CtData_Txt txtBarCode;
        private CommonAll.MyControl.CtData_Status ctStatus;
        private CommonAll.MyControl.CtData_Txt txtXSCode;
        private CommonAll.MyControl.CtData_Txt txtCus;
        private CommonAll.MyControl.CtData_Txt txtBSC;
        private CommonAll.MyControl.CtData_Txt txtCGCode;
        private CommonAll.MyControl.CtData_Txt txtSup;
        private System.ComponentModel.IContainer components = null;

        public FrmList_LYFFH()
        {
            InitializeComponent();

            this.UAutoDataLoad = false;
            UIsPage = false;
            // This Tag string is also the key passed to StyleLoad at the end of DataLoad, so it
            // must be set before the first load.
            this.grdList.Tag = "Model.BillList.OBMENEX.FrmList_LYFFH";
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // Overrides the fixed designer dates so the range starts as today only; DataLoad keeps
            // just the yyyy-MM-dd part, so the whole of today is covered.
            ctDate.m_dtBegin = System.DateTime.Now;
            ctDate.m_dtEnd = System.DateTime.Now;

            // Every filter reruns the full query as soon as its input finishes.
            txtCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtCode_u_InputFinsh);
            txtCus.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtCus_u_InputFinsh);
            txtXSCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtXSCode_u_InputFinsh);
            txtSup.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtSup_u_InputFinsh);
            txtCGCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtCGCode_u_InputFinsh);
            txtBSC.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtBSC_u_InputFinsh);
            txtGoods.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtGoods_u_InputFinsh);
            txtBarCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtBarCode_u_InputFinsh);
            txtBarCode1.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtBarCode1_u_InputFinsh);

            // Both entries match the two labels the query's status CASE can produce; the control's
            // USQLIn output is placed as-is inside IN (...).
            ctStatus.UStatusList = "收货~,发货";
        }

        #region 按钮设置
        /// <summary>
        /// Navigation buttons are bound to grdList; the "发货" button is the one that calls P_LYFFH.
        /// </summary>
        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem item = null;
            item = BizToolBar.AddButton(barMain, MyRes.刷新, "刷新");
            item.Click += new EventHandler(btnRef_Click);
            item = BizToolBar.AddButton(barMain, ToolBarButtons.btnFirst, grdList);
            item = BizToolBar.AddButton(barMain, ToolBarButtons.btnPagedown, grdList);
            item = BizToolBar.AddButton(barMain, ToolBarButtons.btnPre, grdList);
            item = BizToolBar.AddButton(barMain, ToolBarButtons.btnNext, grdList);
            item = BizToolBar.AddButton(barMain, ToolBarButtons.btnLast, grdList);
            item = BizToolBar.AddButton(barMain, ToolBarButtons.btnXjQz, grdList);
            item = BizToolBar.AddButton(barMain, MyRes.审核, "发货");
            item.Click += new EventHandler(btnIncept_Click);
            item = BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            item.Click += new EventHandler(btnExit_Click);
        }
        #endregion
        #region 数据刷新
        /// <summary>
        /// Clears the grid first, so a failed query leaves it empty and the error text goes to a
        /// message box.
        /// </summary>
        protected override void DataLoad()
        {
            try
            {
                grdList.DataSource = null;
                grdList.Rows.Clear();

                // #T1 holds the supplier codes linked to the current user under item type '03',
                // and the inner join on it limits rows to those suppliers. A header that is not
                // '提交' yields an empty status, which the IN filter then drops unless the list
                // holds ''. Each '{n}'='' test skips its LIKE when the filter is empty. i_MJ is
                // shown per unit: with i_MJ 6 and i_Qty1 4 it gives 1/4*6 = 1.5. The two DATEDIFF
                // checks keep CreateDate days from begin to end inclusive.
                string sql = @"
SELECT DISTINCT c_ItemCode AS c_Code INTO #T1 FROM B_SysItem WHERE c_Type = '03' AND c_User = '{0}'

SELECT A.c_Code
,A.CreateDate
,F.c_Name AS c_CreateName
,CASE WHEN A.BillStatus = '提交' AND B.BillStatus = '收货' THEN '收货'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '发货' THEN '发货'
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
,B.FHDate
,B.FHName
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
AND CASE WHEN A.BillStatus = '提交' AND B.BillStatus = '收货' THEN '收货'
	WHEN A.BillStatus = '提交' AND B.BillStatus = '发货' THEN '发货'
	ELSE '' END IN ({12})
DROP TABLE #T1
";
                // Single quotes are doubled so each value stays inside its quoted SQL literal; the
                // status list is the only argument inserted without that step.
                sql = string.Format(sql
                    , CommonAll.UserSys.UserInfo.UserCode.Replace("'", "''")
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
                    , ctStatus.USQLIn
                    );

                // Only the first table is used; binding to DefaultView lets the grid sort and
                // filter the kept DataTable.
                DataSource = x.getds(sql).Tables[0];
                grdList.DataSource = DataSource.DefaultView;

                // All columns are read-only; listed names get Chinese headers and every other
                // column, including ID, is hidden.
                foreach (DataGridViewColumn dc in grdList.Columns)
                {
                    dc.ReadOnly = true;
                    switch (dc.Name)
                    {
                        case "c_Code":
                            dc.HeaderText = "单据编号";
                            break;
                        case "CreateDate":
                            dc.HeaderText = "制单时间";
                            dc.Tag = "M";
                            break;
                        case "c_CreateName":
                            dc.HeaderText = "制单人";
                            break;
                        case "BillStatus":
                            dc.HeaderText = "状态";
                            break;
                        case "c_SupName":
                            dc.HeaderText = "供应商";
                            break;
                        case "c_PurCode":
                            dc.HeaderText = "采购单号";
                            break;
                        case "c_CusName":
                            dc.HeaderText = "客户";
                            break;
                        case "c_SOCode":
                            dc.HeaderText = "销售单号";
                            break;
                        case "c_BSCName":
                            dc.HeaderText = "办事处";
                            break;
                        case "c_GoodsName":
                            dc.HeaderText = "存货";
                            break;
                        case "c_GoodsModel":
                            dc.HeaderText = "型号";
                            break;
                        case "c_FB":
                            dc.HeaderText = "非标";
                            break;
                        case "i_MJ":
                            dc.HeaderText = "面积";
                            dc.Tag = "F3";
                            break;
                        case "c_BarCode":
                            dc.HeaderText = "条形码";
                            break;
                        case "c_BarCode1":
                            dc.HeaderText = "二维码";
                            break;
                        case "SHDate":
                            dc.HeaderText = "收货时间";
                            dc.Tag = "M";
                            break;
                        case "SHName":
                            dc.HeaderText = "收货人";
                            break;
                        case "FHDate":
                            dc.HeaderText = "发货时间";
                            dc.Tag = "M";
                            break;
                        case "FHName":
                            dc.HeaderText = "发货人";
                            break;
                        default:
                            // ID is hidden here but stays in each row, and btnIncept_Click reads
                            // it from the selected rows.
                            dc.Visible = false;
                            break;

                    }
                }
                // The checkbox column added next is what GetSelectRowList reads when shipping, so
                // it has to be added after the data is bound.
                FunCommon.RefreshColumns(grdList);
                CommonAll.GridTools.BizCommon.AddColumnChk_IsSelect(grdList);
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region 菜单事件
        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }

        /// <summary>
        /// Order matters: the dialog row is needed before any rows are gathered, and closing the
        /// dialog or checking nothing ends without a call.
        /// </summary>
        private void btnIncept_Click(object sender, EventArgs e)
        {
            FrmS_WH f = new FrmS_WH();
            DataRow dr = f.ShowForm_One();
            if (dr == null) return;
            List<DataRow> L = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            if (L == null) return;
            if (L.Count == 0) return;
            DataSet DsPost = new DataSet();
            DataTable dtPost = new DataTable();
            dtPost.Columns.Add("ID", typeof(int));
            DsPost.Tables.Add(dtPost);
            // DataSet.GetXml writes each row as a Table1 element inside the default NewDataSet
            // root, so this name shapes the XML sent to P_LYFFH.
            DsPost.Tables[0].TableName = "Table1";
            foreach (DataRow drLine in L)
            {
                // Skips repeated IDs: two checked rows that both carry ID 15 give one ID row in
                // the XML.
                if (DsPost.Tables[0].Select("ID =" + drLine["ID"].ToString()).Length == 0)
                {
                    DataRow drPost = dtPost.NewRow();
                    drPost["ID"] = drLine["ID"].ToString();
                    dtPost.Rows.Add(drPost);
                }
            }


            // Three string arguments, in order: the ID XML, the user name (DataLoad filters by
            // user code instead), and c_Code from the dialog row.
            string sql = "EXEC P_LYFFH '{0}','{1}','{2}'";
            sql = string.Format(sql, DsPost.GetXml().Replace("'", "''"), CommonAll.UserSys.UserInfo.UserName.Replace("'", "''"), dr["c_Code"].ToString().Replace("'", "''"));
            string status = x.getstring(sql);
            // Only the exact reply "Y" counts as success and reloads the grid; any other reply is
            // shown to the user as it is.
            if (status == "Y")
            {
                MessageBox.Show("成功!");
                DataLoad();
            }
            else
            {
                MessageBox.Show(status);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region 筛选设置
        /// <summary>
        /// Each filter handler only reloads; the new filter value is read inside DataLoad.
        /// </summary>
        private void txtGoods_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        private void txtCode_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        private void txtBSC_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        private void txtCGCode_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        private void txtSup_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        private void txtXSCode_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        private void txtCus_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        private void txtBarCode1_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        private void txtBarCode_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }
        #endregion

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose, then lets the base
            // form release its own parts.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器

        /// <summary>
        /// Designer layout puts all filters in panTop; the dates and the empty status list set here
        /// are replaced in the constructor after this call.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCode = new CommonAll.MyControl.CtData_Txt();
            this.txtGoods = new CommonAll.MyControl.CtData_Txt();
            this.ctDate = new Model.Common.ctDate();
            this.txtBarCode = new CommonAll.MyControl.CtData_Txt();
            this.txtBarCode1 = new CommonAll.MyControl.CtData_Txt();
            this.ctStatus = new CommonAll.MyControl.CtData_Status();
            this.txtCus = new CommonAll.MyControl.CtData_Txt();
            this.txtXSCode = new CommonAll.MyControl.CtData_Txt();
            this.txtCGCode = new CommonAll.MyControl.CtData_Txt();
            this.txtSup = new CommonAll.MyControl.CtData_Txt();
            this.txtBSC = new CommonAll.MyControl.CtData_Txt();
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
            this.panBt.Size = new System.Drawing.Size(1419, 29);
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
            this.panTop.Controls.Add(this.txtBSC);
            this.panTop.Controls.Add(this.txtCGCode);
            this.panTop.Controls.Add(this.txtSup);
            this.panTop.Controls.Add(this.txtXSCode);
            this.panTop.Controls.Add(this.txtCus);
            this.panTop.Controls.Add(this.ctStatus);
            this.panTop.Controls.Add(this.txtBarCode1);
            this.panTop.Controls.Add(this.txtBarCode);
            this.panTop.Controls.Add(this.txtGoods);
            this.panTop.Controls.Add(this.ctDate);
            this.panTop.Controls.Add(this.txtCode);
            this.panTop.Location = new System.Drawing.Point(0, 29);
            this.panTop.Size = new System.Drawing.Size(1419, 79);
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
            this.barMain.Size = new System.Drawing.Size(1419, 29);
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
            this.txtCode.CtValueType = CommonAll.CommonFun.DataValueType.VarcharValue;
            this.txtCode.Location = new System.Drawing.Point(329, 10);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(160, 21);
            this.txtCode.TabIndex = 7;
            this.txtCode.UStyle = true;
            this.txtCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyle_1_Width = 60;
            this.txtCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.ControlForVF;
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
            this.txtGoods.CtValueType = CommonAll.CommonFun.DataValueType.VarcharValue;
            this.txtGoods.Location = new System.Drawing.Point(495, 44);
            this.txtGoods.Name = "txtGoods";
            this.txtGoods.Size = new System.Drawing.Size(160, 21);
            this.txtGoods.TabIndex = 9;
            this.txtGoods.UStyle = true;
            this.txtGoods.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoods.UStyle_1_Width = 60;
            this.txtGoods.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoods.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtGoods.UStyleVersion = CommonAll.CommonFun.StyleVersion.ControlForVF;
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
            this.txtBarCode.CtValueType = CommonAll.CommonFun.DataValueType.VarcharValue;
            this.txtBarCode.Location = new System.Drawing.Point(661, 44);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(160, 21);
            this.txtBarCode.TabIndex = 12;
            this.txtBarCode.UStyle = true;
            this.txtBarCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.UStyle_1_Width = 60;
            this.txtBarCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtBarCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.ControlForVF;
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
            this.txtBarCode1.CtValueType = CommonAll.CommonFun.DataValueType.VarcharValue;
            this.txtBarCode1.Location = new System.Drawing.Point(827, 44);
            this.txtBarCode1.Name = "txtBarCode1";
            this.txtBarCode1.Size = new System.Drawing.Size(160, 21);
            this.txtBarCode1.TabIndex = 13;
            this.txtBarCode1.UStyle = true;
            this.txtBarCode1.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode1.UStyle_1_Width = 60;
            this.txtBarCode1.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode1.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtBarCode1.UStyleVersion = CommonAll.CommonFun.StyleVersion.ControlForVF;
            this.txtBarCode1.UTableColumn = "c_Code";
            this.txtBarCode1.UTableName = "";
            this.txtBarCode1.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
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
            this.ctStatus.CtValueType = CommonAll.CommonFun.DataValueType.VarcharValue;
            this.ctStatus.IsScroll = false;
            this.ctStatus.Location = new System.Drawing.Point(12, 38);
            this.ctStatus.Name = "ctStatus";
            this.ctStatus.Size = new System.Drawing.Size(311, 30);
            this.ctStatus.TabIndex = 14;
            this.ctStatus.UColorTitle = System.Drawing.SystemColors.ControlText;
            this.ctStatus.UStatusList = "";
            this.ctStatus.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.ctStatus.UStyleVersion = CommonAll.CommonFun.StyleVersion.ControlForVF;
            // 
            // txtCus
            // 
            this.txtCus.CtColumnCode = "c_Code";
            this.txtCus.CtColumnName = "c_Name";
            this.txtCus.CtEnable = true;
            this.txtCus.CtOrderIndex = 1;
            this.txtCus.CtReadOnly = false;
            this.txtCus.CtText = "";
            this.txtCus.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtCus.CtTitle = "客    户";
            this.txtCus.CtValue = "";
            this.txtCus.CtValueType = CommonAll.CommonFun.DataValueType.VarcharValue;
            this.txtCus.Location = new System.Drawing.Point(495, 10);
            this.txtCus.Name = "txtCus";
            this.txtCus.Size = new System.Drawing.Size(160, 21);
            this.txtCus.TabIndex = 15;
            this.txtCus.UStyle = true;
            this.txtCus.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCus.UStyle_1_Width = 60;
            this.txtCus.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCus.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtCus.UStyleVersion = CommonAll.CommonFun.StyleVersion.ControlForVF;
            this.txtCus.UTableColumn = "c_Code";
            this.txtCus.UTableName = "";
            this.txtCus.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtXSCode
            // 
            this.txtXSCode.CtColumnCode = "c_Code";
            this.txtXSCode.CtColumnName = "c_Name";
            this.txtXSCode.CtEnable = true;
            this.txtXSCode.CtOrderIndex = 1;
            this.txtXSCode.CtReadOnly = false;
            this.txtXSCode.CtText = "";
            this.txtXSCode.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtXSCode.CtTitle = "销售单号";
            this.txtXSCode.CtValue = "";
            this.txtXSCode.CtValueType = CommonAll.CommonFun.DataValueType.VarcharValue;
            this.txtXSCode.Location = new System.Drawing.Point(661, 10);
            this.txtXSCode.Name = "txtXSCode";
            this.txtXSCode.Size = new System.Drawing.Size(160, 21);
            this.txtXSCode.TabIndex = 16;
            this.txtXSCode.UStyle = true;
            this.txtXSCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtXSCode.UStyle_1_Width = 60;
            this.txtXSCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtXSCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtXSCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.ControlForVF;
            this.txtXSCode.UTableColumn = "c_Code";
            this.txtXSCode.UTableName = "";
            this.txtXSCode.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtCGCode
            // 
            this.txtCGCode.CtColumnCode = "c_Code";
            this.txtCGCode.CtColumnName = "c_Name";
            this.txtCGCode.CtEnable = true;
            this.txtCGCode.CtOrderIndex = 1;
            this.txtCGCode.CtReadOnly = false;
            this.txtCGCode.CtText = "";
            this.txtCGCode.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtCGCode.CtTitle = "采购单号";
            this.txtCGCode.CtValue = "";
            this.txtCGCode.CtValueType = CommonAll.CommonFun.DataValueType.VarcharValue;
            this.txtCGCode.Location = new System.Drawing.Point(993, 10);
            this.txtCGCode.Name = "txtCGCode";
            this.txtCGCode.Size = new System.Drawing.Size(160, 21);
            this.txtCGCode.TabIndex = 18;
            this.txtCGCode.UStyle = true;
            this.txtCGCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCGCode.UStyle_1_Width = 60;
            this.txtCGCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCGCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtCGCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.ControlForVF;
            this.txtCGCode.UTableColumn = "c_Code";
            this.txtCGCode.UTableName = "";
            this.txtCGCode.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtSup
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
            this.txtSup.CtValueType = CommonAll.CommonFun.DataValueType.VarcharValue;
            this.txtSup.Location = new System.Drawing.Point(827, 10);
            this.txtSup.Name = "txtSup";
            this.txtSup.Size = new System.Drawing.Size(160, 21);
            this.txtSup.TabIndex = 17;
            this.txtSup.UStyle = true;
            this.txtSup.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSup.UStyle_1_Width = 60;
            this.txtSup.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSup.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtSup.UStyleVersion = CommonAll.CommonFun.StyleVersion.ControlForVF;
            this.txtSup.UTableColumn = "c_Code";
            this.txtSup.UTableName = "";
            this.txtSup.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtBSC
            // 
            this.txtBSC.CtColumnCode = "c_Code";
            this.txtBSC.CtColumnName = "c_Name";
            this.txtBSC.CtEnable = true;
            this.txtBSC.CtOrderIndex = 1;
            this.txtBSC.CtReadOnly = false;
            this.txtBSC.CtText = "";
            this.txtBSC.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtBSC.CtTitle = "办 事 处";
            this.txtBSC.CtValue = "";
            this.txtBSC.CtValueType = CommonAll.CommonFun.DataValueType.VarcharValue;
            this.txtBSC.Location = new System.Drawing.Point(329, 44);
            this.txtBSC.Name = "txtBSC";
            this.txtBSC.Size = new System.Drawing.Size(160, 21);
            this.txtBSC.TabIndex = 19;
            this.txtBSC.UStyle = true;
            this.txtBSC.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBSC.UStyle_1_Width = 60;
            this.txtBSC.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBSC.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtBSC.UStyleVersion = CommonAll.CommonFun.StyleVersion.ControlForVF;
            this.txtBSC.UTableColumn = "c_Code";
            this.txtBSC.UTableName = "";
            this.txtBSC.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // FrmList_LYFFH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1419, 496);
            this.DoubleBuffered = true;
            this.Name = "FrmList_LYFFH";
            this.Text = "发货列表";
            this.panBt.ResumeLayout(false);
            this.panBt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).EndInit();
            this.panTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }

}
