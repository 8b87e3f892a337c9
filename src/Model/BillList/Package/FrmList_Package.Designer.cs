namespace Model.BillList.Package
{
    partial class FrmList_Package
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.txtBarCode_Package = new CommonAll.MyControl.CtData_Txt();
            this.txtBarCode_Goods = new CommonAll.MyControl.CtData_Txt();
            this.rbDJ = new System.Windows.Forms.RadioButton();
            this.rbTM = new System.Windows.Forms.RadioButton();
            this.ctStatus = new CommonAll.MyControl.CtData_Status();
            this.ctDate = new Model.Common.ctDate();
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
            this.panTop.Controls.Add(this.txtBarCode_Goods);
            this.panTop.Controls.Add(this.ctDate);
            this.panTop.Controls.Add(this.txtBarCode_Package);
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
            this.txtBarCode_Package.Location = new System.Drawing.Point(329, 10);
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
            this.txtBarCode_Goods.Location = new System.Drawing.Point(575, 10);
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
            this.rbTM.Location = new System.Drawing.Point(75, 42);
            this.rbTM.Name = "rbTM";
            this.rbTM.Size = new System.Drawing.Size(47, 16);
            this.rbTM.TabIndex = 11;
            this.rbTM.Text = "明细";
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
            this.ctStatus.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.ctStatus.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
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
            // FrmList_Package
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 496);
            this.DoubleBuffered = true;
            this.Name = "FrmList_Package";
            this.Text = "打包列表";
            this.panBt.ResumeLayout(false);
            this.panBt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).EndInit();
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);
        }

        private Model.Common.ctDate ctDate;
        private CommonAll.MyControl.CtData_Txt txtBarCode_Package;
        private CommonAll.MyControl.CtData_Txt txtBarCode_Goods;
        private CommonAll.MyControl.CtData_Status ctStatus;
        private System.Windows.Forms.RadioButton rbTM;
        private System.Windows.Forms.RadioButton rbDJ;
    }
}
