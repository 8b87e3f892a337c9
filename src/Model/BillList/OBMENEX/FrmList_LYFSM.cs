/*
 * Lists scanned bills for the signed-in user in a grid and lets the user submit or void the
 * selected bill. The user filters by a date range, bill code, customer, goods and status.
 * Finishing input in any text filter, or pressing refresh, calls DataLoad. DataLoad builds one SQL
 * batch from the filter values, binds the first result table to the grid, then relabels, formats
 * or hides its columns. The submit and void buttons act on the selected row's c_Code and reload
 * afterwards.
 */
using System;
using System.Windows.Forms;
using System.Data;
using CommonAll.MyForm;
using CommonAll.CommonFun;
using CommonAll.GridTools;
using MyRes = Model.MyRes;
using DevComponents.DotNetBar.Rendering;

namespace Model.BillList.OBMENEX
{
    public class FrmList_LYFSM : FrmV1_List
    {
        private Common.ctDate ctDate;
        private CommonAll.MyControl.CtData_Txt txtCode;
        private CommonAll.MyControl.CtData_Txt txtCusName;
        private CommonAll.MyControl.CtData_Txt txtGoods;
        private CommonAll.MyControl.CtData_Status ctStatus;
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release its own parts.
        /// </summary>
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
            this.txtCusName = new CommonAll.MyControl.CtData_Txt();
            this.ctDate = new Model.Common.ctDate();
            this.txtGoods = new CommonAll.MyControl.CtData_Txt();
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
            this.panBt.Size = new System.Drawing.Size(1101, 29);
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
            this.panTop.Controls.Add(this.txtGoods);
            this.panTop.Controls.Add(this.txtCusName);
            this.panTop.Controls.Add(this.ctDate);
            this.panTop.Controls.Add(this.txtCode);
            this.panTop.Location = new System.Drawing.Point(0, 29);
            this.panTop.Size = new System.Drawing.Size(1101, 77);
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
            this.barMain.Size = new System.Drawing.Size(1101, 29);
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
            this.txtCode.CtValueType = CommonAll.CommonFun.DataValueType.Char;
            this.txtCode.Location = new System.Drawing.Point(329, 10);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(240, 21);
            this.txtCode.TabIndex = 7;
            this.txtCode.UStyle = true;
            this.txtCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyle_1_Width = 60;
            this.txtCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.New_1;
            this.txtCode.UTableColumn = "c_Code";
            this.txtCode.UTableName = "";
            this.txtCode.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtCusName
            // 
            this.txtCusName.CtColumnCode = "c_Code";
            this.txtCusName.CtColumnName = "c_Name";
            this.txtCusName.CtEnable = true;
            this.txtCusName.CtOrderIndex = 1;
            this.txtCusName.CtReadOnly = false;
            this.txtCusName.CtText = "";
            this.txtCusName.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtCusName.CtTitle = "客    户";
            this.txtCusName.CtValue = "";
            this.txtCusName.CtValueType = CommonAll.CommonFun.DataValueType.Char;
            this.txtCusName.Location = new System.Drawing.Point(575, 10);
            this.txtCusName.Name = "txtCusName";
            this.txtCusName.Size = new System.Drawing.Size(240, 21);
            this.txtCusName.TabIndex = 9;
            this.txtCusName.UStyle = true;
            this.txtCusName.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCusName.UStyle_1_Width = 60;
            this.txtCusName.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCusName.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtCusName.UStyleVersion = CommonAll.CommonFun.StyleVersion.New_1;
            this.txtCusName.UTableColumn = "c_Code";
            this.txtCusName.UTableName = "";
            this.txtCusName.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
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
            this.txtGoods.CtValueType = CommonAll.CommonFun.DataValueType.Char;
            this.txtGoods.Location = new System.Drawing.Point(821, 10);
            this.txtGoods.Name = "txtGoods";
            this.txtGoods.Size = new System.Drawing.Size(240, 21);
            this.txtGoods.TabIndex = 10;
            this.txtGoods.UStyle = true;
            this.txtGoods.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoods.UStyle_1_Width = 60;
            this.txtGoods.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoods.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtGoods.UStyleVersion = CommonAll.CommonFun.StyleVersion.New_1;
            this.txtGoods.UTableColumn = "c_Code";
            this.txtGoods.UTableName = "";
            this.txtGoods.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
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
            this.ctStatus.CtValueType = CommonAll.CommonFun.DataValueType.Char;
            this.ctStatus.IsScroll = false;
            this.ctStatus.Location = new System.Drawing.Point(12, 41);
            this.ctStatus.Name = "ctStatus";
            this.ctStatus.Size = new System.Drawing.Size(311, 30);
            this.ctStatus.TabIndex = 15;
            this.ctStatus.UColorTitle = System.Drawing.SystemColors.ControlText;
            this.ctStatus.UStatusList = "";
            this.ctStatus.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.ctStatus.UStyleVersion = CommonAll.CommonFun.StyleVersion.New_1;
            // 
            // FrmList_LYFSM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1101, 496);
            this.DoubleBuffered = true;
            this.Name = "FrmList_LYFSM";
            this.Text = "扫码列表";
            this.panBt.ResumeLayout(false);
            this.panBt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).EndInit();
            this.panTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Stays null unless designer code assigns it, which is why Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmList_LYFSM()
        {
            InitializeComponent();
            // With both flags off, the base form is not told to auto-load or page, so rows appear
            // once a filter finishes input or refresh is pressed.
            UAutoDataLoad = false;
            UIsPage = false;
            // DataLoad later passes this Tag to StyleLoad via ToString. It must be set before the
            // first load, or that call throws and the catch shows the error.
            grdList.Tag = "Model.BillList.OBMENEX.FrmList_LYFSM";
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Begin and end both start as today, so the first query covers one calendar day.
            ctDate.m_dtBegin = DateTime.Now;
            ctDate.m_dtEnd = DateTime.Now;
            txtCode.u_InputFinsh += txtCode_u_InputFinsh;
            txtCusName.u_InputFinsh += txtCreateMan_u_InputFinsh;
            txtGoods.u_InputFinsh += txtGoods_u_InputFinsh;
            // ctStatus turns this list into USQLIn, which fills the IN clause placeholder {6} in
            // DataLoad.
            ctStatus.UStatusList = "新建~,提交,作废";
        }
        /// <summary>
        /// 存货
        /// </summary>
        /// <param name="obj"></param>
        private void txtGoods_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }
        /// <summary>
        /// 客户
        /// </summary>
        /// <param name="obj"></param>
        private void txtCreateMan_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }
        /// <summary>
        /// 单据编号
        /// </summary>
        /// <param name="obj"></param>
        private void txtCode_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }
        /// <summary>
        /// Buttons appear in the order added. The page-setting and print buttons get grdList and no
        /// click handler here. Submit, void, refresh and exit are bound to this form's handlers.
        /// </summary>
        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btnTmp = null;
            btnTmp = BizToolBar.AddButton(barMain, MyRes.刷新, "刷新");
            btnTmp.Click += btnRef_Click;
            btnTmp = BizToolBar.AddButton(barMain, ToolBarButtons.PageSetting, grdList);//页面设置
            btnTmp = BizToolBar.AddButton(barMain, ToolBarButtons.Print, grdList);//打印
            btnTmp = BizToolBar.AddButton(barMain, ToolBarButtons.PageSet, grdList);//打印设置
            btnTmp = BizToolBar.AddButton(barMain, MyRes.审核, "提交");
            btnTmp.Click += btnIncept_Click;
            btnTmp = BizToolBar.AddButton(barMain, MyRes.删除, "作废");
            btnTmp.Click += btnCancel_Click;
            btnTmp = BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            btnTmp.Click += btnExit_Click;
        }
        #region 数据操作
        /// <summary>
        /// Clears the grid first, so a failed query leaves it empty rather than showing stale rows.
        /// </summary>
        protected override void DataLoad()
        {
            try
            {
                //清空网格
                grdList.DataSource = null;
                grdList.Rows.Clear();
                // #T1 holds the user's type '03' item codes. The join on c_SupCode keeps only rows
                // whose supplier code is among them. Both DATEDIFF tests count whole days, so a
                // bill created late on the end date is still included. An empty filter makes its
                // '{n}' = '' test true and skips the LIKE. i_MJ is area per unit: i_MJ 6 with
                // i_Qty1 4 gives 0.25*6 = 1.5. An i_Qty1 of zero makes SQL Server raise a divide
                // error, which the catch displays.
                string strSql = @"
SELECT DISTINCT c_ItemCode AS c_Code INTO #T1 FROM B_SysItem WHERE c_Type = '03' AND c_User = '{0}'

SELECT A.c_Code
,A.CreateDate
,G.c_Name AS c_CreateName
,A.BillStatus
,E.c_PurCode
,E.c_CusName
,E.c_SOCode
,E.c_BSCName
,E.c_GoodsName
,CAST(1 AS DECIMAL(18,3))/E.i_Qty1*E.i_MJ AS i_MJ
,E.c_GoodsModel
,E.c_FB
,B.c_BarCode
FROM T_APP_OBMENEX_Main AS A
INNER JOIN T_APP_OBMENEX_Detail AS B ON A.c_Code = B.c_PCode
INNER JOIN T_BarCode_OBMENEX_Detail3 AS C ON B.c_BarCode = C.c_BarCode
INNER JOIN T_BarCode_OBMENEX_Detail2 AS D ON C.i_PID = D.ID
INNER JOIN T_BarCode_OBMENEX_Detail1 AS E ON D.i_PID = E.ID
INNER  JOIN #T1 AS F ON E.c_SupCode = F.c_Code
INNER JOIN B_SysUser AS G ON A.c_CreateMan = G.c_Code
WHERE DATEDIFF(DAY,'{1}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{2}')>=0
AND ('{3}' = '' OR A.c_Code LIKE '%{3}%')
AND ('{4}' = '' OR E.c_CusName LIKE '%{4}%')
AND ('{5}' = '' OR E.c_GoodsName LIKE '%{5}%')
AND A.BillStatus IN ({6})

DROP TABLE #T1
                ";
                // Single quotes in user code and filter text are doubled to stay inside the SQL
                // string literals. Dates keep only yyyy-MM-dd, dropping the time.
                strSql = string.Format(strSql
                    , Convert.ToString(CommonAll.UserSys.UserInfo.UserCode).Replace("'", "''")
                    , ctDate.m_dtBegin.ToString("yyyy-MM-dd")
                    , ctDate.m_dtEnd.ToString("yyyy-MM-dd")
                    , txtCode.CtValue.ToString().Replace("'", "''")
                    , txtCusName.CtValue.ToString().Replace("'", "''")
                    , txtGoods.CtValue.ToString().Replace("'", "''")
                    , ctStatus.USQLIn
                    );
                // Only the first table of the batch is used. It is kept in DataSource, and the
                // grid binds to its default view.
                DataSource = xx.SqlData.x.getds(strSql).Tables[0];
                grdList.DataSource = DataSource.DefaultView;
                //设置表头
                foreach (DataGridViewColumn dc in grdList.Columns)
                {
                    dc.ReadOnly = true;
                    // Columns not named here, such as c_PurCode, c_SOCode's neighbour c_BSCName
                    // and any extra column, are hidden.
                    switch (dc.Name)
                    {
                        case "c_Code":
                            dc.HeaderText = "单据编号";
                            break;
                        case "CreateDate":
                            dc.HeaderText = "制单时间";
                            // Tag values here and on i_MJ are set before RefreshColumns and
                            // StyleLoad run after the loop.
                            dc.Tag = "M";
                            break;
                        case "c_CreateName":
                            dc.HeaderText = "制单人";
                            break;
                        case "BillStatus":
                            dc.HeaderText = "状态";
                            break;
                        case "c_SOCode":
                            dc.HeaderText = "销售订单";
                            break;
                        case "c_CusName":
                            dc.HeaderText = "客户";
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
                        default:
                            dc.Visible = false;
                            break;
                    }
                }
                // Runs after headers and tags are set, then reapplies the saved layout keyed by
                // the grid Tag.
                FunCommon.RefreshColumns(grdList);
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region 工具栏按钮事件
        private void btnRef_Click(Object sender, EventArgs e)
        {
            DataLoad();
        }
        private void btnIncept_Click(Object sender, EventArgs e)
        {
            // With no selected row the handler returns without calling Incept or reloading.
            DataRow drr = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (drr == null) return;
            if (BizMessage.ShowQuestion("确定【提交】" + drr["c_Code"].ToString() + "?"))
            {
                BizCommon.Incept(drr["c_Code"].ToString());
            }
            // Reloads whether or not the user confirmed, so the grid reflects any status change.
            DataLoad();
        }
        private void btnCancel_Click(Object sender, EventArgs e)
        {
            DataRow drr = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (drr == null) return;
            if (BizMessage.ShowQuestion("确定【作废】" + drr["c_Code"].ToString() + "?"))
            {
                BizCommon.Cancel(drr["c_Code"].ToString());
            }
            // As with submit, the reload runs even when the user declines.
            DataLoad();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
