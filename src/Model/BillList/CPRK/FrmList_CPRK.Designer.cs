namespace Model.BillList.CPRK
{
    partial class FrmList_CPRK
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCreateMan = new CommonAll.MyControl.CtData_Txt();
            this.ctDate = new Model.Common.ctDate();
            this.txtGoodsCode = new CommonAll.MyControl.CtData_Txt();
            this.txtUF = new CommonAll.MyControl.CtData_Txt();
            this.txtBarCode = new CommonAll.MyControl.CtData_Txt();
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
            this.panBt.Size = new System.Drawing.Size(1225, 29);
            // 
            // 
            // 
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
            this.panTop.Controls.Add(this.ctStatus);
            this.panTop.Controls.Add(this.txtBarCode);
            this.panTop.Controls.Add(this.txtUF);
            this.panTop.Controls.Add(this.txtGoodsCode);
            this.panTop.Controls.Add(this.txtCreateMan);
            this.panTop.Controls.Add(this.ctDate);
            this.panTop.Location = new System.Drawing.Point(0, 29);
            this.panTop.Size = new System.Drawing.Size(1225, 69);
            // 
            // 
            // 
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
            this.txtCreateMan.CtValueType = CommonAll.CommonFun.DataValueType.Char;
            this.txtCreateMan.Location = new System.Drawing.Point(329, 6);
            this.txtCreateMan.Name = "txtCreateMan";
            this.txtCreateMan.Size = new System.Drawing.Size(190, 30);
            this.txtCreateMan.TabIndex = 9;
            this.txtCreateMan.UStyle = false;
            this.txtCreateMan.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateMan.UStyle_1_Width = 53;
            this.txtCreateMan.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateMan.UStyleStatus = CommonAll.MyControl.CtDataStatus.Title;
            this.txtCreateMan.UStyleVersion = CommonAll.CommonFun.StyleVersion.Normal;
            this.txtCreateMan.UTableColumn = "c_Code";
            this.txtCreateMan.UTableName = "";
            this.txtCreateMan.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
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
            this.txtGoodsCode.CtValueType = CommonAll.CommonFun.DataValueType.Char;
            this.txtGoodsCode.Location = new System.Drawing.Point(525, 6);
            this.txtGoodsCode.Name = "txtGoodsCode";
            this.txtGoodsCode.Size = new System.Drawing.Size(190, 30);
            this.txtGoodsCode.TabIndex = 10;
            this.txtGoodsCode.UStyle = false;
            this.txtGoodsCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsCode.UStyle_1_Width = 53;
            this.txtGoodsCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.Title;
            this.txtGoodsCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.Normal;
            this.txtGoodsCode.UTableColumn = "c_Code";
            this.txtGoodsCode.UTableName = "";
            this.txtGoodsCode.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtUF
            // 
            this.txtUF.CtColumnCode = "c_Code";
            this.txtUF.CtColumnName = "c_Name";
            this.txtUF.CtEnable = true;
            this.txtUF.CtOrderIndex = 1;
            this.txtUF.CtReadOnly = false;
            this.txtUF.CtText = "";
            this.txtUF.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtUF.CtTitle = "用友编码";
            this.txtUF.CtValue = "";
            this.txtUF.CtValueType = CommonAll.CommonFun.DataValueType.Char;
            this.txtUF.Location = new System.Drawing.Point(721, 6);
            this.txtUF.Name = "txtUF";
            this.txtUF.Size = new System.Drawing.Size(190, 30);
            this.txtUF.TabIndex = 11;
            this.txtUF.UStyle = false;
            this.txtUF.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUF.UStyle_1_Width = 53;
            this.txtUF.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUF.UStyleStatus = CommonAll.MyControl.CtDataStatus.Title;
            this.txtUF.UStyleVersion = CommonAll.CommonFun.StyleVersion.Normal;
            this.txtUF.UTableColumn = "c_Code";
            this.txtUF.UTableName = "";
            this.txtUF.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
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
            this.txtBarCode.CtValueType = CommonAll.CommonFun.DataValueType.Char;
            this.txtBarCode.Location = new System.Drawing.Point(917, 6);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(190, 30);
            this.txtBarCode.TabIndex = 12;
            this.txtBarCode.UStyle = false;
            this.txtBarCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.UStyle_1_Width = 53;
            this.txtBarCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.Title;
            this.txtBarCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.Normal;
            this.txtBarCode.UTableColumn = "c_Code";
            this.txtBarCode.UTableName = "";
            this.txtBarCode.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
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
            this.ctStatus.Location = new System.Drawing.Point(15, 35);
            this.ctStatus.Name = "ctStatus";
            this.ctStatus.Size = new System.Drawing.Size(691, 30);
            this.ctStatus.TabIndex = 13;
            this.ctStatus.UColorTitle = System.Drawing.Color.Black;
            this.ctStatus.UStatusList = "";
            this.ctStatus.UStyleStatus = CommonAll.MyControl.CtDataStatus.Title;
            this.ctStatus.UStyleVersion = CommonAll.CommonFun.StyleVersion.Normal;
            // 
            // FrmList_CPRK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1225, 496);
            this.DoubleBuffered = true;
            this.Name = "FrmList_CPRK";
            this.Text = "成品入库列表";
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
