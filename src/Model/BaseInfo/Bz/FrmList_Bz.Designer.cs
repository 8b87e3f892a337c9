namespace Model.BaseInfo.Bz
{
    partial class FrmList_Bz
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

        private void InitializeComponent()
        {
            this.txtName1 = new CommonAll.MyControl.CtData_Txt();
            this.txtName2 = new CommonAll.MyControl.CtData_Txt();
            this.txtMemo = new CommonAll.MyControl.CtData_Txt();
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
            this.panBt.Size = new System.Drawing.Size(1036, 29);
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
            this.panTop.Controls.Add(this.txtMemo);
            this.panTop.Controls.Add(this.txtName2);
            this.panTop.Controls.Add(this.txtName1);
            this.panTop.Location = new System.Drawing.Point(0, 29);
            this.panTop.Size = new System.Drawing.Size(1036, 46);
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
            this.barMain.Size = new System.Drawing.Size(1036, 29);
            // 
            // txtName1
            // 
            this.txtName1.CtColumnCode = "c_Code";
            this.txtName1.CtColumnName = "c_Name";
            this.txtName1.CtEnable = true;
            this.txtName1.CtOrderIndex = 1;
            this.txtName1.CtReadOnly = false;
            this.txtName1.CtText = "";
            this.txtName1.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtName1.CtTitle = "名  称 1";
            this.txtName1.CtValue = "";
            this.txtName1.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtName1.Location = new System.Drawing.Point(12, 13);
            this.txtName1.Name = "txtName1";
            this.txtName1.Size = new System.Drawing.Size(240, 21);
            this.txtName1.TabIndex = 0;
            this.txtName1.UStyle = true;
            this.txtName1.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName1.UStyle_1_Width = 60;
            this.txtName1.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName1.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtName1.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtName1.UTableColumn = "c_Code";
            this.txtName1.UTableName = "";
            this.txtName1.UWhereFormat = " AND c_Code LIKE '%{0}%'";
            // 
            // txtName2
            // 
            this.txtName2.CtColumnCode = "c_Code";
            this.txtName2.CtColumnName = "c_Name";
            this.txtName2.CtEnable = true;
            this.txtName2.CtOrderIndex = 1;
            this.txtName2.CtReadOnly = false;
            this.txtName2.CtText = "";
            this.txtName2.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtName2.CtTitle = "名  称 2";
            this.txtName2.CtValue = "";
            this.txtName2.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtName2.Location = new System.Drawing.Point(258, 13);
            this.txtName2.Name = "txtName2";
            this.txtName2.Size = new System.Drawing.Size(240, 21);
            this.txtName2.TabIndex = 1;
            this.txtName2.UStyle = true;
            this.txtName2.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName2.UStyle_1_Width = 60;
            this.txtName2.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName2.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtName2.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtName2.UTableColumn = "c_Code";
            this.txtName2.UTableName = "";
            this.txtName2.UWhereFormat = " AND c_Code LIKE '%{0}%'";
            // 
            // txtMemo
            // 
            this.txtMemo.CtColumnCode = "c_Code";
            this.txtMemo.CtColumnName = "c_Name";
            this.txtMemo.CtEnable = true;
            this.txtMemo.CtOrderIndex = 1;
            this.txtMemo.CtReadOnly = false;
            this.txtMemo.CtText = "";
            this.txtMemo.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtMemo.CtTitle = "备    注";
            this.txtMemo.CtValue = "";
            this.txtMemo.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtMemo.Location = new System.Drawing.Point(504, 13);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(240, 21);
            this.txtMemo.TabIndex = 2;
            this.txtMemo.UStyle = true;
            this.txtMemo.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemo.UStyle_1_Width = 60;
            this.txtMemo.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemo.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtMemo.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtMemo.UTableColumn = "c_Code";
            this.txtMemo.UTableName = "";
            this.txtMemo.UWhereFormat = " AND c_Code LIKE '%{0}%'";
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
            this.ctStatus.Location = new System.Drawing.Point(750, 8);
            this.ctStatus.Name = "ctStatus";
            this.ctStatus.Size = new System.Drawing.Size(216, 30);
            this.ctStatus.TabIndex = 14;
            this.ctStatus.UColorTitle = System.Drawing.SystemColors.ControlText;
            this.ctStatus.UStatusList = "";
            this.ctStatus.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.ctStatus.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            // 
            // FrmList_Bz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 566);
            this.DoubleBuffered = true;
            this.Name = "FrmList_Bz";
            this.Text = "包装列表";
            this.panBt.ResumeLayout(false);
            this.panBt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).EndInit();
            this.panTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);

        }

        private CommonAll.MyControl.CtData_Txt txtName1;
        private CommonAll.MyControl.CtData_Txt txtMemo;
        private CommonAll.MyControl.CtData_Txt txtName2;
        private CommonAll.MyControl.CtData_Status ctStatus;
    }
}
