namespace Model.BillList.BarCode.Goods_GC
{
    partial class Frm_S_Goods
    {
        /// <summary> 
        ///必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        ///清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        ///使用代码编辑器修改此方法的内容。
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
            // 
            // 
            // 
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
            // 
            // 
            // 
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
            // 
            // 
            // 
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
            this.txtCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.New;
            this.txtCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.Ver3;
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
            this.txtGoodsCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.New;
            this.txtGoodsCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.Ver3;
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
            this.txtGoodsName.UStyleStatus = CommonAll.MyControl.CtDataStatus.New;
            this.txtGoodsName.UStyleVersion = CommonAll.CommonFun.StyleVersion.Ver3;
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

        #endregion

        private CommonAll.MyControl.CtData_Txt txtCode;
        private CommonAll.MyControl.CtData_Txt txtGoodsCode;
        private CommonAll.MyControl.CtData_Txt txtGoodsName;
        private Common.ctDate ctDate;
    }
}
