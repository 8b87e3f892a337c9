namespace Model.BillList.CGRK
{
    partial class FrmList_CGRK
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCreateMan = new CommonAll.MyControl.CtData_Txt();
            this.txtGoodsCode = new CommonAll.MyControl.CtData_Txt();
            this.txtUF = new CommonAll.MyControl.CtData_Txt();
            this.txtBarCode = new CommonAll.MyControl.CtData_Txt();
            this.ctStatus = new CommonAll.MyControl.CtData_Status();
            this.ctDate = new Model.Common.ctDate();
            this.txtCRM = new CommonAll.MyControl.CtData_Txt();
            this.txtSup = new CommonAll.MyControl.CtData_Txt();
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
            this.panBt.Size = new System.Drawing.Size(1391, 29);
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
            this.panTop.Controls.Add(this.txtSup);
            this.panTop.Controls.Add(this.txtCRM);
            this.panTop.Controls.Add(this.ctStatus);
            this.panTop.Controls.Add(this.txtBarCode);
            this.panTop.Controls.Add(this.txtUF);
            this.panTop.Controls.Add(this.txtGoodsCode);
            this.panTop.Controls.Add(this.txtCreateMan);
            this.panTop.Controls.Add(this.ctDate);
            this.panTop.Location = new System.Drawing.Point(0, 29);
            this.panTop.Size = new System.Drawing.Size(1391, 69);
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
            this.barMain.Size = new System.Drawing.Size(1391, 29);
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
            this.txtCreateMan.Location = new System.Drawing.Point(329, 6);
            this.txtCreateMan.Name = "txtCreateMan";
            this.txtCreateMan.Size = new System.Drawing.Size(190, 30);
            this.txtCreateMan.TabIndex = 9;
            this.txtCreateMan.UStyle = false;
            this.txtCreateMan.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateMan.UStyle_1_Width = 53;
            this.txtCreateMan.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateMan.UStyleStatus = CommonAll.MyControl.CtDataStatus.None;
            this.txtCreateMan.UStyleVersion = CommonAll.CommonFun.StyleVersion.NoV;
            this.txtCreateMan.UTableColumn = "c_Code";
            this.txtCreateMan.UTableName = "";
            this.txtCreateMan.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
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
            this.txtGoodsCode.Location = new System.Drawing.Point(525, 6);
            this.txtGoodsCode.Name = "txtGoodsCode";
            this.txtGoodsCode.Size = new System.Drawing.Size(190, 30);
            this.txtGoodsCode.TabIndex = 10;
            this.txtGoodsCode.UStyle = false;
            this.txtGoodsCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsCode.UStyle_1_Width = 53;
            this.txtGoodsCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGoodsCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.None;
            this.txtGoodsCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.NoV;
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
            this.txtUF.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtUF.Location = new System.Drawing.Point(721, 6);
            this.txtUF.Name = "txtUF";
            this.txtUF.Size = new System.Drawing.Size(190, 30);
            this.txtUF.TabIndex = 11;
            this.txtUF.UStyle = false;
            this.txtUF.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUF.UStyle_1_Width = 53;
            this.txtUF.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUF.UStyleStatus = CommonAll.MyControl.CtDataStatus.None;
            this.txtUF.UStyleVersion = CommonAll.CommonFun.StyleVersion.NoV;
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
            this.txtBarCode.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtBarCode.Location = new System.Drawing.Point(917, 6);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(190, 30);
            this.txtBarCode.TabIndex = 12;
            this.txtBarCode.UStyle = false;
            this.txtBarCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.UStyle_1_Width = 53;
            this.txtBarCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBarCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.None;
            this.txtBarCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.NoV;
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
            this.ctStatus.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.ctStatus.IsScroll = false;
            this.ctStatus.Location = new System.Drawing.Point(15, 35);
            this.ctStatus.Name = "ctStatus";
            this.ctStatus.Size = new System.Drawing.Size(308, 30);
            this.ctStatus.TabIndex = 13;
            this.ctStatus.UColorTitle = System.Drawing.SystemColors.ControlText;
            this.ctStatus.UStatusList = "";
            this.ctStatus.UStyleStatus = CommonAll.MyControl.CtDataStatus.None;
            this.ctStatus.UStyleVersion = CommonAll.CommonFun.StyleVersion.NoV;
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
            // txtCRM
            // 
            this.txtCRM.CtColumnCode = "c_Code";
            this.txtCRM.CtColumnName = "c_Name";
            this.txtCRM.CtEnable = true;
            this.txtCRM.CtOrderIndex = 1;
            this.txtCRM.CtReadOnly = false;
            this.txtCRM.CtText = "";
            this.txtCRM.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtCRM.CtTitle = "CRM单号";
            this.txtCRM.CtValue = "";
            this.txtCRM.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtCRM.Location = new System.Drawing.Point(329, 36);
            this.txtCRM.Name = "txtCRM";
            this.txtCRM.Size = new System.Drawing.Size(190, 30);
            this.txtCRM.TabIndex = 14;
            this.txtCRM.UStyle = false;
            this.txtCRM.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCRM.UStyle_1_Width = 47;
            this.txtCRM.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCRM.UStyleStatus = CommonAll.MyControl.CtDataStatus.None;
            this.txtCRM.UStyleVersion = CommonAll.CommonFun.StyleVersion.NoV;
            this.txtCRM.UTableColumn = "c_Code";
            this.txtCRM.UTableName = "";
            this.txtCRM.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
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
            this.txtSup.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtSup.Location = new System.Drawing.Point(531, 36);
            this.txtSup.Name = "txtSup";
            this.txtSup.Size = new System.Drawing.Size(184, 30);
            this.txtSup.TabIndex = 15;
            this.txtSup.UStyle = false;
            this.txtSup.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSup.UStyle_1_Width = 53;
            this.txtSup.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSup.UStyleStatus = CommonAll.MyControl.CtDataStatus.None;
            this.txtSup.UStyleVersion = CommonAll.CommonFun.StyleVersion.NoV;
            this.txtSup.UTableColumn = "c_Code";
            this.txtSup.UTableName = "";
            this.txtSup.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // FrmList_CGRK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1391, 496);
            this.DoubleBuffered = true;
            this.Name = "FrmList_CGRK";
            this.Text = "淋浴房入库列表";
            this.panBt.ResumeLayout(false);
            this.panBt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).EndInit();
            this.panTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Common.ctDate ctDate;
        private CommonAll.MyControl.CtData_Txt txtCreateMan;
        private CommonAll.MyControl.CtData_Txt txtUF;
        private CommonAll.MyControl.CtData_Txt txtGoodsCode;
        private CommonAll.MyControl.CtData_Txt txtBarCode;
        private CommonAll.MyControl.CtData_Status ctStatus;
        private CommonAll.MyControl.CtData_Txt txtCRM;
        private CommonAll.MyControl.CtData_Txt txtSup;
    }
}
