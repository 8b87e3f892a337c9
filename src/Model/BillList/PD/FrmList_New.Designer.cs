namespace Model.BillList.PD
{
    partial class FrmList_New
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txtBarCode_Package = new CommonAll.MyControl.CtData_Txt();
            this.txtBarCode_Goods = new CommonAll.MyControl.CtData_Txt();
            this.rbDJ = new System.Windows.Forms.RadioButton();
            this.rbTM = new System.Windows.Forms.RadioButton();
            this.txtGoodsName = new CommonAll.MyControl.CtData_Txt();
            this.ctDate = new Model.Common.ctDate();
            this.rbCF = new System.Windows.Forms.RadioButton();
            this.rbHZ1 = new System.Windows.Forms.RadioButton();
            this.rbHZ2 = new System.Windows.Forms.RadioButton();
            this.txtCode = new CommonAll.MyControl.CtData_Txt();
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
            this.panBt.Size = new System.Drawing.Size(1191, 29);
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
            this.panTop.Controls.Add(this.txtCode);
            this.panTop.Controls.Add(this.rbHZ2);
            this.panTop.Controls.Add(this.rbHZ1);
            this.panTop.Controls.Add(this.rbCF);
            this.panTop.Controls.Add(this.txtGoodsName);
            this.panTop.Controls.Add(this.rbTM);
            this.panTop.Controls.Add(this.rbDJ);
            this.panTop.Controls.Add(this.txtBarCode_Goods);
            this.panTop.Controls.Add(this.ctDate);
            this.panTop.Controls.Add(this.txtBarCode_Package);
            this.panTop.Location = new System.Drawing.Point(0, 29);
            this.panTop.Size = new System.Drawing.Size(1191, 106);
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
            this.barMain.Size = new System.Drawing.Size(1191, 29);
            // 
            // txtBarCode_Package
            // 
            this.txtBarCode_Package.CtColumnCode = "c_Code";
            this.txtBarCode_Package.CtColumnName = "c_Name";
            this.txtBarCode_Package.CtEnable = true;
            this.txtBarCode_Package.CtOrderIndex = 1;
            this.txtBarCode_Package.CtReadOnly = false;
            this.txtBarCode_Package.CtText = "";
            this.txtBarCode_Package.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtBarCode_Package.CtTitle = "包装条码";
            this.txtBarCode_Package.CtValue = "";
            this.txtBarCode_Package.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtBarCode_Package.Location = new System.Drawing.Point(652, 11);
            this.txtBarCode_Package.Name = "txtBarCode_Package";
            this.txtBarCode_Package.Size = new System.Drawing.Size(240, 21);
            this.txtBarCode_Package.TabIndex = 7;
            this.txtBarCode_Package.UStyle = true;
            this.txtBarCode_Package.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode_Package.UStyle_1_Width = 60;
            this.txtBarCode_Package.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode_Package.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtBarCode_Package.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtBarCode_Package.UTableColumn = "c_Code";
            this.txtBarCode_Package.UTableName = "";
            this.txtBarCode_Package.UWhereFormat = " AND c_Code LIKE '%{0}%'";
            // 
            // txtBarCode_Goods
            // 
            this.txtBarCode_Goods.CtColumnCode = "c_Code";
            this.txtBarCode_Goods.CtColumnName = "c_Name";
            this.txtBarCode_Goods.CtEnable = true;
            this.txtBarCode_Goods.CtOrderIndex = 1;
            this.txtBarCode_Goods.CtReadOnly = false;
            this.txtBarCode_Goods.CtText = "";
            this.txtBarCode_Goods.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtBarCode_Goods.CtTitle = "存货条码";
            this.txtBarCode_Goods.CtValue = "";
            this.txtBarCode_Goods.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtBarCode_Goods.Location = new System.Drawing.Point(406, 42);
            this.txtBarCode_Goods.Name = "txtBarCode_Goods";
            this.txtBarCode_Goods.Size = new System.Drawing.Size(240, 21);
            this.txtBarCode_Goods.TabIndex = 9;
            this.txtBarCode_Goods.UStyle = true;
            this.txtBarCode_Goods.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode_Goods.UStyle_1_Width = 60;
            this.txtBarCode_Goods.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode_Goods.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtBarCode_Goods.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtBarCode_Goods.UTableColumn = "c_Code";
            this.txtBarCode_Goods.UTableName = "";
            this.txtBarCode_Goods.UWhereFormat = " AND c_Code LIKE '%{0}%'";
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
            this.rbTM.Location = new System.Drawing.Point(70, 42);
            this.rbTM.Name = "rbTM";
            this.rbTM.Size = new System.Drawing.Size(47, 16);
            this.rbTM.TabIndex = 11;
            this.rbTM.Text = "明细";
            this.rbTM.UseVisualStyleBackColor = true;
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
            this.txtGoodsName.Location = new System.Drawing.Point(652, 42);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(240, 21);
            this.txtGoodsName.TabIndex = 13;
            this.txtGoodsName.UStyle = true;
            this.txtGoodsName.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsName.UStyle_1_Width = 60;
            this.txtGoodsName.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsName.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtGoodsName.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtGoodsName.UTableColumn = "c_Code";
            this.txtGoodsName.UTableName = "";
            this.txtGoodsName.UWhereFormat = " AND c_Code LIKE '%{0}%'";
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
            // rbCF
            // 
            this.rbCF.AutoSize = true;
            this.rbCF.Location = new System.Drawing.Point(128, 42);
            this.rbCF.Name = "rbCF";
            this.rbCF.Size = new System.Drawing.Size(47, 16);
            this.rbCF.TabIndex = 14;
            this.rbCF.Text = "重复";
            this.rbCF.UseVisualStyleBackColor = true;
            // 
            // rbHZ1
            // 
            this.rbHZ1.AutoSize = true;
            this.rbHZ1.Location = new System.Drawing.Point(186, 42);
            this.rbHZ1.Name = "rbHZ1";
            this.rbHZ1.Size = new System.Drawing.Size(53, 16);
            this.rbHZ1.TabIndex = 15;
            this.rbHZ1.Text = "汇总1";
            this.rbHZ1.UseVisualStyleBackColor = true;
            // 
            // rbHZ2
            // 
            this.rbHZ2.AutoSize = true;
            this.rbHZ2.Location = new System.Drawing.Point(250, 42);
            this.rbHZ2.Name = "rbHZ2";
            this.rbHZ2.Size = new System.Drawing.Size(53, 16);
            this.rbHZ2.TabIndex = 16;
            this.rbHZ2.Text = "汇总2";
            this.rbHZ2.UseVisualStyleBackColor = true;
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
            this.txtCode.Location = new System.Drawing.Point(406, 11);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(240, 21);
            this.txtCode.TabIndex = 17;
            this.txtCode.UStyle = true;
            this.txtCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyle_1_Width = 60;
            this.txtCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtCode.UTableColumn = "c_Code";
            this.txtCode.UTableName = "";
            this.txtCode.UWhereFormat = " AND c_Code LIKE '%{0}%'";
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
            this.ctStatus.Location = new System.Drawing.Point(12, 70);
            this.ctStatus.Name = "ctStatus";
            this.ctStatus.Size = new System.Drawing.Size(481, 30);
            this.ctStatus.TabIndex = 18;
            this.ctStatus.UColorTitle = System.Drawing.Color.Black;
            this.ctStatus.UStatusList = "";
            this.ctStatus.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.ctStatus.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            // 
            // FrmList_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1191, 496);
            this.DoubleBuffered = true;
            this.Name = "FrmList_New";
            this.Text = "盘点列表(安卓)";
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

        private Model.Common.ctDate ctDate;
        private CommonAll.MyControl.CtData_Txt txtBarCode_Package;
        private CommonAll.MyControl.CtData_Txt txtBarCode_Goods;
        private System.Windows.Forms.RadioButton rbTM;
        private System.Windows.Forms.RadioButton rbDJ;
        private CommonAll.MyControl.CtData_Txt txtGoodsName;
        private System.Windows.Forms.RadioButton rbCF;
        private System.Windows.Forms.RadioButton rbHZ2;
        private System.Windows.Forms.RadioButton rbHZ1;
        private CommonAll.MyControl.CtData_Txt txtCode;
        private CommonAll.MyControl.CtData_Status ctStatus;
    }
}
