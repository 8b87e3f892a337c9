/*
 * Shows a selection grid of order lines joined to their parent orders, filtered by a date range
 * and three text boxes. The constructor hooks each text box's input-finished event to a handler
 * that calls DataLoad. DataLoad formats the filter values into one SQL query, binds the first
 * returned table to the grid, then titles known columns and hides the rest. Saved grid styles are
 * applied last, looked up by the grid's Tag.
 */
using CommonAll.CommonFun;
using CommonAll.MyControl;
using CommonAll.MyForm;
using DevComponents.DotNetBar;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using CommonAll.GridTools;
using Model.Common;


namespace Model.BillList.BarCode.OBMENEX
{
    public class Frm_S_Goods : FrmV1_Select_One
    {
        private CtData_Txt txtCode;
        private CtData_Txt txtGoodsName;
        private CtData_Txt txtGoodsCode;
        private ctDate ctDate;
        private System.ComponentModel.IContainer components = null;

        public Frm_S_Goods()
        {
            this.InitializeComponent();
            // Turns off the base form's automatic load; rows appear only when DataLoad runs from
            // one of the input handlers.
            this.UAutoDataLoad = false;
            this.txtCode.u_InputFinsh += new CtData.U_InputFinsh(this.ctFilter_u_InputFinsh);
            this.txtGoodsCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(this.txtYS_u_InputFinsh);
            this.txtGoodsName.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(this.txtCSJ_u_InputFinsh);
            this.grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.grdList.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            // This Tag is the key that DataLoad passes to StyleLoad, so it must be set before the
            // first DataLoad.
            this.grdList.Tag = "Model.BillList.BarCode.OBMENEX.Frm_S_Goods";
            // These lines run after InitializeComponent and override its disabled 1753–9998 range,
            // so the first query covers only today's date.
            this.ctDate.IsEnable = true;
            this.ctDate.m_dtBegin = DateTime.Now;
            this.ctDate.m_dtEnd = DateTime.Now;
        }

        /// <summary>
        /// 初始化按钮状态
        /// </summary>
        protected override void InitButton()
        {
            base.InitButton();
            ButtonItem button = null;
            // Adds the OK button to the toolbar, bound to grdList.
            button = BizToolBar.AddButton(this.barMain, ToolBarButtons.OK, this.grdList);
        }

        private void txtZY_u_InputFinsh(CtData obj)
        {
            this.DataLoad();
        }

        private void txtCSJ_u_InputFinsh(CtData obj)
        {   //存货名称
            this.DataLoad();
        }

        private void txtYS_u_InputFinsh(CtData obj)
        {   //存货编码
            this.DataLoad();
        }

        private void ctFilter_u_InputFinsh(CtData obj)
        {   //订单编号
            this.DataLoad();
        }

        /// <summary>
        /// Doubles backslashes and single quotes so a value stays inside its quoted SQL literal,
        /// e.g. O'1\x becomes O''1\\x.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        protected override void DataLoad()
        {
            //获取数据
            string msSql = @"
SELECT a.created_date
,a.order_code
,a.bus_code
,a.pro_name
,a.num
,a.remark
,b.addr_name as c_FW
,b.address as c_shdz
,concat_ws(' ',b.consignee,b.consignee_tel) as c_gkdz

FROM ms_order_line as a
inner join ms_order as b on a.order_code = b.code

WHERE a.line = '淋浴房'
AND DATE(a.created_date) BETWEEN '{0}' AND '{1}'
AND ('{2}' = '' OR a.order_code LIKE '%{2}%')
AND ('{3}' = '' OR a.bus_code LIKE '%{3}%')
AND ('{4}' = '' OR a.pro_name LIKE '%{4}%')
";
            // An empty filter box gives ('' = '' OR ...), which is true for every row, so that
            // filter is skipped. Dates are formatted as yyyy-MM-dd to compare with
            // DATE(a.created_date).
            msSql = string.Format(msSql
                , ctDate.m_dtBegin.ToString("yyyy-MM-dd")
                , ctDate.m_dtEnd.ToString("yyyy-MM-dd")
                , SqlText(this.txtCode.CtValue.ToString())
                , SqlText(this.txtGoodsCode.CtValue.ToString())
                , SqlText(this.txtGoodsName.CtValue.ToString()));

            string msErr = "";
            // Only the first table of the returned data set is used.
            this.DataSource = FunCommon.m_Sql.get_ds(msSql, ref msErr).Tables[0];

            //定义显示格式
            this.grdList.DataSource = this.DataSource.DefaultView;

            // 定义列格式
            foreach (DataGridViewColumn column in this.grdList.Columns)
            {
                // Titles each query column in Chinese. Any column not listed here is hidden.
                switch(column.Name)
                {
                    case "created_date":
                        column.HeaderText = "制单日期";
                        // Only the date column gets Tag "D".
                        column.Tag = "D";
                        break;
                    case "order_code":
                        column.HeaderText = "订单编码";
                        break;
                    case "bus_code":
                        column.HeaderText = "存货编码";
                        break;
                    case "pro_name":
                        column.HeaderText = "存货名称";
                        break;
                    case "num":
                        column.HeaderText = "数量";
                        break;
                    case "remark":
                        column.HeaderText = "备注";
                        break;
                    case "c_FW":
                        column.HeaderText = "发往";
                        break;
                    case "c_shdz":
                        column.HeaderText = "收货地址";
                        break;
                    case "c_gkdz":
                        column.HeaderText = "顾客地址";
                        break;
                    default:
                        column.Visible = false;
                        break;
                }
            }
            // Columns are refreshed before the saved style is applied, so the style is applied
            // last.
            FunCommon.RefreshColumns(grdList);
            CommonAll.GridTools.BizCommon.StyleLoad(this.grdList, this.grdList.Tag.ToString());
        }

        /// <summary>
        /// Disposes designer components only on explicit disposal, then lets the base form release
        /// its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter strip: a date range and three text boxes, each with the same column
        /// settings, laid out left to right across panTop.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCode = new CommonAll.MyControl.CtData_Txt();
            this.txtGoodsCode = new CommonAll.MyControl.CtData_Txt();
            this.txtGoodsName = new CommonAll.MyControl.CtData_Txt();
            this.ctDate = new Model.Common.ctDate();
            this.panTop.SuspendLayout();
            this.panBt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).BeginInit();
            this.panMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.ctDate);
            this.panTop.Controls.Add(this.txtGoodsName);
            this.panTop.Controls.Add(this.txtGoodsCode);
            this.panTop.Controls.Add(this.txtCode);
            this.panTop.Location = new System.Drawing.Point(0, 29);
            this.panTop.Size = new System.Drawing.Size(1108, 65);
            this.panTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panTop.Style.GradientAngle = 90;
            // 
            // panBt
            // 
            this.panBt.Location = new System.Drawing.Point(0, 512);
            this.panBt.Size = new System.Drawing.Size(1108, 31);
            this.panBt.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panBt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panBt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panBt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panBt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panBt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panBt.Style.GradientAngle = 90;
            this.panBt.Controls.SetChildIndex(this.nPageNum, 0);
            // 
            // panMain
            // 
            this.panMain.Location = new System.Drawing.Point(0, 94);
            this.panMain.Size = new System.Drawing.Size(1108, 543);
            this.panMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panMain.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panMain.Style.GradientAngle = 90;
            // 
            // barMain
            // 
            this.barMain.Size = new System.Drawing.Size(1108, 29);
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
            this.txtCode.CtTitle = "订单编号";
            this.txtCode.CtValue = "";
            this.txtCode.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtCode.Location = new System.Drawing.Point(338, 19);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(190, 30);
            this.txtCode.TabIndex = 0;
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
            // txtGoodsCode
            // 
            this.txtGoodsCode.CtColumnCode = "c_Code";
            this.txtGoodsCode.CtColumnName = "c_Name";
            this.txtGoodsCode.CtEnable = true;
            this.txtGoodsCode.CtOrderIndex = 1;
            this.txtGoodsCode.CtReadOnly = false;
            this.txtGoodsCode.CtText = "";
            this.txtGoodsCode.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtGoodsCode.CtTitle = "存货编码";
            this.txtGoodsCode.CtValue = "";
            this.txtGoodsCode.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtGoodsCode.Location = new System.Drawing.Point(534, 19);
            this.txtGoodsCode.Name = "txtGoodsCode";
            this.txtGoodsCode.Size = new System.Drawing.Size(190, 30);
            this.txtGoodsCode.TabIndex = 1;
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
            // txtGoodsName
            // 
            this.txtGoodsName.CtColumnCode = "c_Code";
            this.txtGoodsName.CtColumnName = "c_Name";
            this.txtGoodsName.CtEnable = true;
            this.txtGoodsName.CtOrderIndex = 1;
            this.txtGoodsName.CtReadOnly = false;
            this.txtGoodsName.CtText = "";
            this.txtGoodsName.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtGoodsName.CtTitle = "存货名称";
            this.txtGoodsName.CtValue = "";
            this.txtGoodsName.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtGoodsName.Location = new System.Drawing.Point(730, 19);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(190, 30);
            this.txtGoodsName.TabIndex = 2;
            this.txtGoodsName.UStyle = false;
            this.txtGoodsName.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsName.UStyle_1_Width = 53;
            this.txtGoodsName.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsName.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtGoodsName.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtGoodsName.UTableColumn = "c_Code";
            this.txtGoodsName.UTableName = "";
            this.txtGoodsName.UWhereFormat = " AND c_Code LIKE '%{0}%'";
            // 
            // ctDate
            // 
            this.ctDate.IsEnable = false;
            this.ctDate.Location = new System.Drawing.Point(12, 19);
            this.ctDate.m_dtBegin = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.ctDate.m_dtEnd = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.ctDate.m_Text = "单据日期";
            this.ctDate.Name = "ctDate";
            this.ctDate.Size = new System.Drawing.Size(311, 30);
            this.ctDate.TabIndex = 3;
            // 
            // Frm_S_Goods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1108, 637);
            this.DoubleBuffered = true;
            this.Name = "Frm_S_Goods";
            this.Text = "存货选择";
            this.UFormWidth = 1124;
            this.panTop.ResumeLayout(false);
            this.panBt.ResumeLayout(false);
            this.panBt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).EndInit();
            this.panMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
