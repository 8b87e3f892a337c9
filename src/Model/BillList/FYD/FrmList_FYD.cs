/*
 * Shows a searchable list of shipping bills and lets the user void one. The constructor turns off
 * automatic and paged loading, so rows appear only when DataLoad runs: from the refresh button, or
 * after a void. DataLoad formats the filter controls' values into a two-step SQL batch and binds
 * the result to grdList through its DefaultView. It then renames the known columns, hides the rest
 * and reloads the saved grid style keyed by grdList.Tag. Voiding runs a stored procedure with the
 * selected row's c_Code and the current user code, then reloads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Model.BillList.FYD
{
    //描述：发运单列表

    public class FrmList_FYD : CommonAll.MyForm.FrmV1_List
    {
        /// <summary>
        /// Supplies the begin and end dates that fill placeholders {0} and {1} of the query.
        /// </summary>
        Common.ctDate ctDate;
        private CommonAll.MyControl.CtData_Txt txtCreateMan;
        private CommonAll.MyControl.CtData_Txt txtGoodsCode;
        private CommonAll.MyControl.CtData_Txt txtBarCode;
        private CommonAll.MyControl.CtData_Status ctStatus;
        private CommonAll.MyControl.CtData_Txt txtCode;
        private System.ComponentModel.IContainer components = null;

        public FrmList_FYD()
        {
            InitializeComponent();

            // With auto-load and paging off, the grid stays empty until refresh, and DataLoad
            // fetches every matching row in one query.
            UAutoDataLoad = false;
            UIsPage = false;
            // StyleLoad uses this Tag as the key for the stored column layout, so changing it
            // loses layouts already saved.
            grdList.Tag = "Model.BillList.FYD.FrmList_FYD";
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // Both bounds default to now, so the first refresh lists only bills created today.
            ctDate.m_dtBegin = DateTime.Now;
            ctDate.m_dtEnd = DateTime.Now;

            // ctStatus turns these three names into USQLIn, the IN list that filters BillStatus.
            ctStatus.UStatusList = "新建~,审核~,作废";
        }

        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btn = null;

            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, Model.MyRes.刷新, "刷新");
            btn.Click += new EventHandler(btnRef_Click);

            // The add, delete and edit buttons get no Click handler here; AddButton ties them to
            // grdList.
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.AddDataRow, grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.DeleteRow, grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.EditDataRow, grdList);


            // This button uses the delete icon but voids the selected bill through btnCancel_Click
            // rather than removing grid rows.
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, Model.MyRes.删除, "作废");
            btn.Click += new EventHandler(btnCancel_Click);
            
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, Model.MyRes.退出, "退出");
            btn.Click += new EventHandler(btnExit_Click);
            
        }

        protected override void DataLoad()
        {
            try
            {
                // A bound DataGridView rejects Rows.Clear, so the grid must be unbound first.
                grdList.DataSource = null;
                grdList.Rows.Clear();
                
                string strQuery ="";
                
                // DATEDIFF by DAY makes both date bounds inclusive whole days. A barcode with no
                // goods match shows '包装' as name and code, and the goods filter {4} tests that
                // substituted name. An empty text filter matches all rows. Rows are limited to
                // bills whose creator is the current user {7}, unless that code equals the fixed
                // literal.
                strQuery = @"
SELECT A.c_Code
,A.c_CreateMan
,A.CreateDate
,A.c_FYDCode
,A.BillStatus
,B.c_BarCode
INTO #T1
FROM DDXT.ZENLEREN_DDXT.dbo.T_APP_FYD_Main AS A WITH(NOLOCK)
INNER JOIN DDXT.ZENLEREN_DDXT.dbo.T_APP_FYD_Detail AS B  WITH(NOLOCK)ON A.c_Code = B.c_PCode
WHERE
DATEDIFF(DAY,'{0}',A.CreateDate) >=0
AND DATEDIFF(DAY,A.CreateDate,'{1}')>=0



SELECT A.c_Code
,A.c_CreateMan
,A.CreateDate
,A.c_FYDCode
,A.BillStatus
,A.c_BarCode
,CASE WHEN D.c_GoodsName is null THEN '包装' ELSE D.c_GoodsName END AS c_GoodsName
,CASE WHEN D.c_GoodsCode is null THEN '包装' ELSE D.c_GoodsCode END AS c_GoodsCode
FROM #T1  AS A
LEFT JOIN T_BarCode_Goods_Detail AS C WITH(NOLOCK) ON A.c_BarCode = C.c_BarCode_Goods
LEFT JOIN T_BarCode_Goods_Main AS D WITH(NOLOCK) ON C.c_PCode = D.c_Code
WHERE
 ('{4}' = '' OR CASE WHEN D.c_GoodsName is null THEN '包装' ELSE D.c_GoodsName END LIKE '%{4}%' )
AND ('{2}' = '' OR A.c_Code LIKE '%{2}%')
AND ('{5}' = '' OR A.c_BarCode LIKE '%{5}%')
AND (('{7}' = 'welremex' OR A.c_CreateMan = '{7}') AND A.c_CreateMan LIKE '%{3}%')
AND A.BillStatus IN ({6})

DROP TABLE #T1
";

                // Placeholder order: {0} and {1} are the dates as yyyy-MM-dd, {2} code, {3}
                // creator, {4} goods, {5} barcode, {6} status list, {7} user code. Single quotes
                // in text filters are doubled, so a value like O'Neil stays inside its literal.
                strQuery = string.Format(strQuery, ctDate.m_dtBegin.ToString("yyyy-MM-dd"), ctDate.m_dtEnd.ToString("yyyy-MM-dd"), txtCode.CtValue.ToString().Replace("'", "''"), txtCreateMan.CtValue.ToString().Replace("'", "''"), txtGoodsCode.CtValue.ToString().Replace("'", "''"),
                txtBarCode.CtValue.ToString().Replace("'", "''"), ctStatus.USQLIn, CommonAll.UserSys.UserInfo.UserCode);
                // SELECT INTO and DROP return no result set, so Tables[0] holds the rows of the
                // second SELECT.
                DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strQuery).Tables[0];

                grdList.DataSource = DataSource.DefaultView;

                #region //列设置
                // Every column is made read-only, and any column not named in the switch is
                // hidden.
                foreach (DataGridViewColumn dc in grdList.Columns)
                {
                    dc.ReadOnly = true;

                    switch (dc.Name)
                    {
                        case "c_Code":
                            dc.HeaderText = "单号";
                            break;
                        case "BillStatus":
                            dc.HeaderText = "状态";
                            break;
                        case "c_CreateMan":
                            dc.HeaderText = "制单人";
                            break;
                        case "c_FYDCode":
                            dc.HeaderText = "发运单";
                            break;
                        case "CreateDate":
                            dc.HeaderText = "制单日期";
                            break;
                        case "c_BarCode":
                            dc.HeaderText = "条形码";
                            break;
                        case "c_GoodsName":
                            dc.HeaderText = "存货名称";
                            break;
                        case "c_GoodsCode":
                            dc.HeaderText = "存货编码";
                            break;

                        default :
                            dc.Visible = false ;
                            break;
                    }

                   
                }
                #endregion

                FunCommon.RefreshColumns(grdList);
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                // On any failure the message is shown and the grid stays empty, since it was
                // unbound above.
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DataRow dr = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            // Does nothing when no row is selected.
            if (dr == null) return;

            string strSQL = "EXEC DDXT.ZENLEREN_DDXT.dbo.APP_FYD_Cancel '{0}','{1}'";
            strSQL = CommonAll.CommonFun.BizString.SQLFormat(strSQL,dr["c_Code"].ToString() , CommonAll.UserSys.UserInfo.UserCode);
            CommonAll.DataDB.BizCommon.SQLSearchNo(strSQL);

            // Reloads so the voided bill shows its new status.
            DataLoad();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.txtCreateMan = new CommonAll.MyControl.CtData_Txt();
            this.ctDate = new Model.Common.ctDate();
            this.txtGoodsCode = new CommonAll.MyControl.CtData_Txt();
            this.txtBarCode = new CommonAll.MyControl.CtData_Txt();
            this.ctStatus = new CommonAll.MyControl.CtData_Status();
            this.txtCode = new CommonAll.MyControl.CtData_Txt();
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
            this.panBt.Size = new System.Drawing.Size(1225, 29);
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
            this.panTop.Controls.Add(this.txtBarCode);
            this.panTop.Controls.Add(this.txtCode);
            this.panTop.Controls.Add(this.txtGoodsCode);
            this.panTop.Controls.Add(this.txtCreateMan);
            this.panTop.Controls.Add(this.ctDate);
            this.panTop.Location = new System.Drawing.Point(0, 29);
            this.panTop.Size = new System.Drawing.Size(1225, 69);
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
            this.barMain.Size = new System.Drawing.Size(1225, 29);
            // 
            // txtCreateMan
            // 
            this.txtCreateMan.CtColumnCode = "c_Code";
            this.txtCreateMan.CtColumnName = "c_Name";
            this.txtCreateMan.CtEnable = true;
            this.txtCreateMan.CtOrderIndex = 1;
            this.txtCreateMan.CtReadOnly = false;
            this.txtCreateMan.CtText = "";
            this.txtCreateMan.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtCreateMan.CtTitle = "制 单 人";
            this.txtCreateMan.CtValue = "";
            this.txtCreateMan.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtCreateMan.Location = new System.Drawing.Point(525, 6);
            this.txtCreateMan.Name = "txtCreateMan";
            this.txtCreateMan.Size = new System.Drawing.Size(190, 30);
            this.txtCreateMan.TabIndex = 9;
            this.txtCreateMan.UStyle = false;
            this.txtCreateMan.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateMan.UStyle_1_Width = 53;
            this.txtCreateMan.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateMan.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtCreateMan.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtCreateMan.UTableColumn = "c_Code";
            this.txtCreateMan.UTableName = "";
            this.txtCreateMan.UWhereFormat = " AND c_Code LIKE '%{0}%'";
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
            // txtGoodsCode
            // 
            this.txtGoodsCode.CtColumnCode = "c_Code";
            this.txtGoodsCode.CtColumnName = "c_Name";
            this.txtGoodsCode.CtEnable = true;
            this.txtGoodsCode.CtOrderIndex = 1;
            this.txtGoodsCode.CtReadOnly = false;
            this.txtGoodsCode.CtText = "";
            this.txtGoodsCode.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtGoodsCode.CtTitle = "存    货";
            this.txtGoodsCode.CtValue = "";
            this.txtGoodsCode.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtGoodsCode.Location = new System.Drawing.Point(721, 6);
            this.txtGoodsCode.Name = "txtGoodsCode";
            this.txtGoodsCode.Size = new System.Drawing.Size(190, 30);
            this.txtGoodsCode.TabIndex = 10;
            this.txtGoodsCode.UStyle = false;
            this.txtGoodsCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsCode.UStyle_1_Width = 53;
            this.txtGoodsCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtGoodsCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtGoodsCode.UTableColumn = "c_Code";
            this.txtGoodsCode.UTableName = "";
            this.txtGoodsCode.UWhereFormat = " AND c_Code LIKE '%{0}%'";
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
            this.txtBarCode.CtTitle = "条    码";
            this.txtBarCode.CtValue = "";
            this.txtBarCode.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtBarCode.Location = new System.Drawing.Point(917, 6);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(190, 30);
            this.txtBarCode.TabIndex = 12;
            this.txtBarCode.UStyle = false;
            this.txtBarCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.UStyle_1_Width = 53;
            this.txtBarCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtBarCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtBarCode.UTableColumn = "c_Code";
            this.txtBarCode.UTableName = "";
            this.txtBarCode.UWhereFormat = " AND c_Code LIKE '%{0}%'";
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
            this.ctStatus.Location = new System.Drawing.Point(15, 35);
            this.ctStatus.Name = "ctStatus";
            this.ctStatus.Size = new System.Drawing.Size(691, 30);
            this.ctStatus.TabIndex = 13;
            this.ctStatus.UColorTitle = System.Drawing.SystemColors.ControlText;
            this.ctStatus.UStatusList = "";
            this.ctStatus.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.ctStatus.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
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
            this.txtCode.Location = new System.Drawing.Point(329, 6);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(190, 30);
            this.txtCode.TabIndex = 11;
            this.txtCode.UStyle = false;
            this.txtCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyle_1_Width = 53;
            this.txtCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtCode.UTableColumn = "c_Code";
            this.txtCode.UTableName = "";
            this.txtCode.UWhereFormat = " AND c_Code LIKE '%{0}%'";
            // 
            // FrmList_FYD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1225, 496);
            this.DoubleBuffered = true;
            this.Name = "FrmList_FYD";
            this.Text = "发运单列表";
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
