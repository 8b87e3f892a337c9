using CommonAll.MyControl;

namespace Model.BillList.BarCode.OBMENEX
{
    partial class ctBar_Goods_Main
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCreateDate = new CommonAll.MyControl.CtData_Txt();
            this.txtCreateMan = new CommonAll.MyControl.CtData_Txt();
            this.txtCode = new CommonAll.MyControl.CtData_Txt();
            this.ctStatus = new CommonAll.MyControl.CtData_Label();
            this.ctDate = new CommonAll.MyControl.CtData_Date();
            this.ct_CSJ = new CommonAll.MyControl.CtData_Select_Table();
            this.txtQty = new CommonAll.MyControl.CtData_Txt();
            this.ctCustomer = new CommonAll.MyControl.CtData_Select_Table();
            this.txtJY = new CommonAll.MyControl.CtData_Txt();
            this.txt_CC = new CommonAll.MyControl.CtData_Txt();
            this.txt_MJ = new CommonAll.MyControl.CtData_Txt();
            this.ct_PZ = new CommonAll.MyControl.CtData_Drp();
            this.txt_GG = new CommonAll.MyControl.CtData_Txt();
            this.ct_YS = new CommonAll.MyControl.CtData_Select_Table();
            this.dpType = new CommonAll.MyControl.CtData_Drp();
            this.txtMemo = new CommonAll.MyControl.CtData_Txt();
            this.ctSup = new CommonAll.MyControl.CtData_Select_Table();
            this.ctClass = new CommonAll.MyControl.CtData_Select();
            this.rb1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rb2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtSJ = new CommonAll.MyControl.CtData_Txt();
            this.txtFW = new CommonAll.MyControl.CtData_Txt();
            this.txtSHDZ = new CommonAll.MyControl.CtData_Txt();
            this.txtGKDZ = new CommonAll.MyControl.CtData_Txt();
            this.txtBZJS = new CommonAll.MyControl.CtData_Txt();
            this.txtCRM = new CommonAll.MyControl.CtData_Txt();
            this.txt_YSL = new CommonAll.MyControl.CtData_Drp();
            this.txtYSL = new CommonAll.MyControl.CtData_Txt();
            this.txtMoney = new CommonAll.MyControl.CtData_Txt();
            this.txtZS = new CommonAll.MyControl.CtData_Txt();
            this.txtDYFX = new CommonAll.MyControl.CtData_Drp();
            this.ctGoods = new CommonAll.MyControl.CtData_Select();
            this.SuspendLayout();
            // 
            // txtCreateDate
            // 
            this.txtCreateDate.CtColumnCode = "CreateDate";
            this.txtCreateDate.CtColumnName = "";
            this.txtCreateDate.CtEnable = true;
            this.txtCreateDate.CtOrderIndex = 1;
            this.txtCreateDate.CtReadOnly = true;
            this.txtCreateDate.CtText = "";
            this.txtCreateDate.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtCreateDate.CtTitle = "制单时间";
            this.txtCreateDate.CtValue = "";
            this.txtCreateDate.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.txtCreateDate.Location = new System.Drawing.Point(740, 6);
            this.txtCreateDate.Margin = new System.Windows.Forms.Padding(5);
            this.txtCreateDate.Name = "txtCreateDate";
            this.txtCreateDate.Size = new System.Drawing.Size(240, 21);
            this.txtCreateDate.TabIndex = 18;
            this.txtCreateDate.UStyle = true;
            this.txtCreateDate.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateDate.UStyle_1_Width = 60;
            this.txtCreateDate.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateDate.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtCreateDate.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.txtCreateDate.UTableColumn = "c_Code";
            this.txtCreateDate.UTableName = "";
            this.txtCreateDate.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtCreateMan
            // 
            this.txtCreateMan.CtColumnCode = "c_CreateMan";
            this.txtCreateMan.CtColumnName = "";
            this.txtCreateMan.CtEnable = true;
            this.txtCreateMan.CtOrderIndex = 1;
            this.txtCreateMan.CtReadOnly = true;
            this.txtCreateMan.CtText = "";
            this.txtCreateMan.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtCreateMan.CtTitle = "制 单 人";
            this.txtCreateMan.CtValue = "";
            this.txtCreateMan.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.txtCreateMan.Location = new System.Drawing.Point(494, 6);
            this.txtCreateMan.Margin = new System.Windows.Forms.Padding(5);
            this.txtCreateMan.Name = "txtCreateMan";
            this.txtCreateMan.Size = new System.Drawing.Size(240, 21);
            this.txtCreateMan.TabIndex = 17;
            this.txtCreateMan.UStyle = true;
            this.txtCreateMan.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateMan.UStyle_1_Width = 60;
            this.txtCreateMan.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateMan.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtCreateMan.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.txtCreateMan.UTableColumn = "c_Code";
            this.txtCreateMan.UTableName = "";
            this.txtCreateMan.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtCode
            // 
            this.txtCode.CtColumnCode = "c_Code";
            this.txtCode.CtColumnName = "";
            this.txtCode.CtEnable = true;
            this.txtCode.CtOrderIndex = 1;
            this.txtCode.CtReadOnly = true;
            this.txtCode.CtText = "";
            this.txtCode.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtCode.CtTitle = "单据编号";
            this.txtCode.CtValue = "";
            this.txtCode.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.txtCode.Location = new System.Drawing.Point(7, 6);
            this.txtCode.Margin = new System.Windows.Forms.Padding(5);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(240, 21);
            this.txtCode.TabIndex = 16;
            this.txtCode.UStyle = true;
            this.txtCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyle_1_Width = 60;
            this.txtCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtCode.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.txtCode.UTableColumn = "c_Code";
            this.txtCode.UTableName = "";
            this.txtCode.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // ctStatus
            // 
            this.ctStatus.CtColumnCode = "BillStatus";
            this.ctStatus.CtColumnName = "";
            this.ctStatus.CtEnable = true;
            this.ctStatus.CtOrderIndex = 1;
            this.ctStatus.CtReadOnly = true;
            this.ctStatus.CtText = "";
            this.ctStatus.CtTitle = "";
            this.ctStatus.CtValue = "---";
            this.ctStatus.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.ctStatus.Location = new System.Drawing.Point(1001, 6);
            this.ctStatus.Margin = new System.Windows.Forms.Padding(5);
            this.ctStatus.Name = "ctStatus";
            this.ctStatus.Size = new System.Drawing.Size(64, 21);
            this.ctStatus.TabIndex = 20;
            this.ctStatus.UFont = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctStatus.UForeColor = System.Drawing.SystemColors.ControlText;
            this.ctStatus.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.ctStatus.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            // 
            // ctDate
            // 
            this.ctDate.CtColumnCode = "d_Date";
            this.ctDate.CtColumnName = "";
            this.ctDate.CtDateType = CommonAll.CommonFun.DateTimeType.One;
            this.ctDate.CtEnable = true;
            this.ctDate.CtOrderIndex = 1;
            this.ctDate.CtReadOnly = true;
            this.ctDate.CtText = "";
            this.ctDate.CtTextColor = System.Drawing.SystemColors.ControlText;
            this.ctDate.CtTitle = "单据日期";
            this.ctDate.CtValue = "0001-01-01";
            this.ctDate.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.ctDate.Location = new System.Drawing.Point(253, 6);
            this.ctDate.Margin = new System.Windows.Forms.Padding(5);
            this.ctDate.Name = "ctDate";
            this.ctDate.Size = new System.Drawing.Size(235, 21);
            this.ctDate.TabIndex = 21;
            this.ctDate.UStyle = true;
            this.ctDate.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctDate.UStyle_1_Width = 60;
            this.ctDate.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctDate.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.ctDate.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            // 
            // ct_CSJ
            // 
            this.ct_CSJ.CtColumnCode = "c_CSJCode";
            this.ct_CSJ.CtColumnName = "c_CSJName";
            this.ct_CSJ.CtColumnSelectCode = "c_Code";
            this.ct_CSJ.CtColumnSelectName = "c_Name";
            this.ct_CSJ.CtDataRow = null;
            this.ct_CSJ.CtEnable = true;
            this.ct_CSJ.CtOrderIndex = 1;
            this.ct_CSJ.CtReadOnly = true;
            this.ct_CSJ.CtRightCheck = "";
            this.ct_CSJ.CtText = "";
            this.ct_CSJ.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.ct_CSJ.CtTitle = "出 水 距";
            this.ct_CSJ.CtValue = "";
            this.ct_CSJ.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.ct_CSJ.FSelect = null;
            this.ct_CSJ.Location = new System.Drawing.Point(501, 69);
            this.ct_CSJ.Margin = new System.Windows.Forms.Padding(5);
            this.ct_CSJ.Name = "ct_CSJ";
            this.ct_CSJ.Size = new System.Drawing.Size(240, 32);
            this.ct_CSJ.TabIndex = 25;
            this.ct_CSJ.UAutoDataLoad = true;
            this.ct_CSJ.UColumnOrder = "c_Code";
            this.ct_CSJ.UFilterFormat = "";
            this.ct_CSJ.UIsDefForm = false;
            this.ct_CSJ.UIsInput = false;
            this.ct_CSJ.UIsOnlyCode = false;
            this.ct_CSJ.UPageCount = 0;
            this.ct_CSJ.UStyle = false;
            this.ct_CSJ.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ct_CSJ.UStyle_1_Width = 53;
            this.ct_CSJ.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ct_CSJ.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.ct_CSJ.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.ct_CSJ.UTableName = "V_Info_CSJ";
            this.ct_CSJ.UWhereFormat = "AND (c_Code LIKE \'%{0}%\' OR c_Name LIKE \'%{0}%\')";
            this.ct_CSJ.Visible = false;
            // 
            // txtQty
            // 
            this.txtQty.CtColumnCode = "i_Qty";
            this.txtQty.CtColumnName = "";
            this.txtQty.CtEnable = true;
            this.txtQty.CtOrderIndex = 1;
            this.txtQty.CtReadOnly = false;
            this.txtQty.CtText = "";
            this.txtQty.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtQty.CtTitle = "标签数量";
            this.txtQty.CtValue = "";
            this.txtQty.CtValueType = CommonAll.CommonFun.DataValueType._Int;
            this.txtQty.Location = new System.Drawing.Point(6, 199);
            this.txtQty.Margin = new System.Windows.Forms.Padding(5);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(240, 21);
            this.txtQty.TabIndex = 27;
            this.txtQty.UStyle = true;
            this.txtQty.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQty.UStyle_1_Width = 60;
            this.txtQty.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQty.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtQty.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.txtQty.UTableColumn = "c_Code";
            this.txtQty.UTableName = "";
            this.txtQty.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // ctCustomer
            // 
            this.ctCustomer.CtColumnCode = "c_CusCode";
            this.ctCustomer.CtColumnName = "c_CusName";
            this.ctCustomer.CtColumnSelectCode = "c_Code";
            this.ctCustomer.CtColumnSelectName = "c_Name";
            this.ctCustomer.CtDataRow = null;
            this.ctCustomer.CtEnable = true;
            this.ctCustomer.CtOrderIndex = 1;
            this.ctCustomer.CtReadOnly = true;
            this.ctCustomer.CtRightCheck = "";
            this.ctCustomer.CtText = "";
            this.ctCustomer.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.ctCustomer.CtTitle = "客    户";
            this.ctCustomer.CtValue = "";
            this.ctCustomer.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.ctCustomer.FSelect = null;
            this.ctCustomer.Location = new System.Drawing.Point(747, 33);
            this.ctCustomer.Margin = new System.Windows.Forms.Padding(5);
            this.ctCustomer.Name = "ctCustomer";
            this.ctCustomer.Size = new System.Drawing.Size(237, 30);
            this.ctCustomer.TabIndex = 28;
            this.ctCustomer.UAutoDataLoad = true;
            this.ctCustomer.UColumnOrder = "c_Code";
            this.ctCustomer.UFilterFormat = "";
            this.ctCustomer.UIsDefForm = false;
            this.ctCustomer.UIsInput = false;
            this.ctCustomer.UIsOnlyCode = false;
            this.ctCustomer.UPageCount = 0;
            this.ctCustomer.UStyle = false;
            this.ctCustomer.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctCustomer.UStyle_1_Width = 53;
            this.ctCustomer.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctCustomer.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.ctCustomer.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.ctCustomer.UTableName = "V_Info_Cus";
            this.ctCustomer.UWhereFormat = "AND (c_Code LIKE \'%{0}%\' OR c_Name LIKE \'%{0}%\')";
            // 
            // txtJY
            // 
            this.txtJY.CtColumnCode = "c_JY";
            this.txtJY.CtColumnName = "";
            this.txtJY.CtEnable = true;
            this.txtJY.CtOrderIndex = 1;
            this.txtJY.CtReadOnly = false;
            this.txtJY.CtText = "";
            this.txtJY.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtJY.CtTitle = "检    验";
            this.txtJY.CtValue = "";
            this.txtJY.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.txtJY.Location = new System.Drawing.Point(260, 163);
            this.txtJY.Margin = new System.Windows.Forms.Padding(5);
            this.txtJY.Name = "txtJY";
            this.txtJY.Size = new System.Drawing.Size(228, 26);
            this.txtJY.TabIndex = 29;
            this.txtJY.UStyle = false;
            this.txtJY.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtJY.UStyle_1_Width = 53;
            this.txtJY.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtJY.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtJY.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.txtJY.UTableColumn = "c_Code";
            this.txtJY.UTableName = "";
            this.txtJY.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txt_CC
            // 
            this.txt_CC.CtColumnCode = "c_CC";
            this.txt_CC.CtColumnName = "";
            this.txt_CC.CtEnable = true;
            this.txt_CC.CtOrderIndex = 1;
            this.txt_CC.CtReadOnly = false;
            this.txt_CC.CtText = "";
            this.txt_CC.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txt_CC.CtTitle = "尺    寸";
            this.txt_CC.CtValue = "";
            this.txt_CC.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.txt_CC.Location = new System.Drawing.Point(501, 69);
            this.txt_CC.Margin = new System.Windows.Forms.Padding(5);
            this.txt_CC.Name = "txt_CC";
            this.txt_CC.Size = new System.Drawing.Size(234, 32);
            this.txt_CC.TabIndex = 37;
            this.txt_CC.UStyle = false;
            this.txt_CC.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_CC.UStyle_1_Width = 53;
            this.txt_CC.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_CC.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txt_CC.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.txt_CC.UTableColumn = "c_Code";
            this.txt_CC.UTableName = "";
            this.txt_CC.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            this.txt_CC.Visible = false;
            // 
            // txt_MJ
            // 
            this.txt_MJ.CtColumnCode = "i_MJ";
            this.txt_MJ.CtColumnName = "";
            this.txt_MJ.CtEnable = true;
            this.txt_MJ.CtOrderIndex = 1;
            this.txt_MJ.CtReadOnly = false;
            this.txt_MJ.CtText = "";
            this.txt_MJ.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txt_MJ.CtTitle = "面    积";
            this.txt_MJ.CtValue = "";
            this.txt_MJ.CtValueType = CommonAll.CommonFun.DataValueType._Decima;
            this.txt_MJ.Location = new System.Drawing.Point(260, 70);
            this.txt_MJ.Margin = new System.Windows.Forms.Padding(5);
            this.txt_MJ.Name = "txt_MJ";
            this.txt_MJ.Size = new System.Drawing.Size(235, 32);
            this.txt_MJ.TabIndex = 36;
            this.txt_MJ.UStyle = false;
            this.txt_MJ.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_MJ.UStyle_1_Width = 53;
            this.txt_MJ.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_MJ.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txt_MJ.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.txt_MJ.UTableColumn = "c_Code";
            this.txt_MJ.UTableName = "";
            this.txt_MJ.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            this.txt_MJ.Visible = false;
            // 
            // ct_PZ
            // 
            this.ct_PZ.CtColumnCode = "c_PZ";
            this.ct_PZ.CtColumnName = "";
            this.ct_PZ.CtEnable = true;
            this.ct_PZ.CtOrderIndex = 1;
            this.ct_PZ.CtReadOnly = true;
            this.ct_PZ.CtText = "";
            this.ct_PZ.CtTitle = "配    置";
            this.ct_PZ.CtValue = "";
            this.ct_PZ.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.ct_PZ.Location = new System.Drawing.Point(260, 71);
            this.ct_PZ.Margin = new System.Windows.Forms.Padding(5);
            this.ct_PZ.Name = "ct_PZ";
            this.ct_PZ.Size = new System.Drawing.Size(217, 32);
            this.ct_PZ.TabIndex = 36;
            this.ct_PZ.UItems = new string[] {
        "--",
        "左",
        "右"};
            this.ct_PZ.UStyle = false;
            this.ct_PZ.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ct_PZ.UStyle_1_Width = 53;
            this.ct_PZ.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ct_PZ.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.ct_PZ.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.ct_PZ.Visible = false;
            // 
            // txt_GG
            // 
            this.txt_GG.CtColumnCode = "c_GG";
            this.txt_GG.CtColumnName = "";
            this.txt_GG.CtEnable = true;
            this.txt_GG.CtOrderIndex = 1;
            this.txt_GG.CtReadOnly = false;
            this.txt_GG.CtText = "";
            this.txt_GG.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txt_GG.CtTitle = "规    格";
            this.txt_GG.CtValue = "";
            this.txt_GG.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.txt_GG.Location = new System.Drawing.Point(260, 70);
            this.txt_GG.Margin = new System.Windows.Forms.Padding(5);
            this.txt_GG.Name = "txt_GG";
            this.txt_GG.Size = new System.Drawing.Size(228, 32);
            this.txt_GG.TabIndex = 40;
            this.txt_GG.UStyle = false;
            this.txt_GG.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_GG.UStyle_1_Width = 53;
            this.txt_GG.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_GG.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txt_GG.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.txt_GG.UTableColumn = "c_Code";
            this.txt_GG.UTableName = "";
            this.txt_GG.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            this.txt_GG.Visible = false;
            // 
            // ct_YS
            // 
            this.ct_YS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ct_YS.CtColumnCode = "c_YSCode";
            this.ct_YS.CtColumnName = "c_YSName";
            this.ct_YS.CtColumnSelectCode = "c_Code";
            this.ct_YS.CtColumnSelectName = "c_Name";
            this.ct_YS.CtDataRow = null;
            this.ct_YS.CtEnable = true;
            this.ct_YS.CtOrderIndex = 1;
            this.ct_YS.CtReadOnly = true;
            this.ct_YS.CtRightCheck = "";
            this.ct_YS.CtText = "";
            this.ct_YS.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.ct_YS.CtTitle = "颜    色";
            this.ct_YS.CtValue = "";
            this.ct_YS.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.ct_YS.FSelect = null;
            this.ct_YS.Location = new System.Drawing.Point(13, 69);
            this.ct_YS.Margin = new System.Windows.Forms.Padding(5);
            this.ct_YS.Name = "ct_YS";
            this.ct_YS.Size = new System.Drawing.Size(234, 32);
            this.ct_YS.TabIndex = 39;
            this.ct_YS.UAutoDataLoad = true;
            this.ct_YS.UColumnOrder = "c_Code";
            this.ct_YS.UFilterFormat = "";
            this.ct_YS.UIsDefForm = false;
            this.ct_YS.UIsInput = false;
            this.ct_YS.UIsOnlyCode = false;
            this.ct_YS.UPageCount = 0;
            this.ct_YS.UStyle = false;
            this.ct_YS.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ct_YS.UStyle_1_Width = 53;
            this.ct_YS.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ct_YS.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.ct_YS.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.ct_YS.UTableName = "V_Info_YS";
            this.ct_YS.UWhereFormat = "AND (c_Code LIKE \'%{0}%\' OR c_Name LIKE \'%{0}%\')";
            this.ct_YS.Visible = false;
            // 
            // dpType
            // 
            this.dpType.CtColumnCode = "c_Type";
            this.dpType.CtColumnName = "";
            this.dpType.CtEnable = true;
            this.dpType.CtOrderIndex = 1;
            this.dpType.CtReadOnly = true;
            this.dpType.CtText = "";
            this.dpType.CtTitle = "类    型";
            this.dpType.CtValue = "";
            this.dpType.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.dpType.Location = new System.Drawing.Point(13, 163);
            this.dpType.Margin = new System.Windows.Forms.Padding(5);
            this.dpType.Name = "dpType";
            this.dpType.Size = new System.Drawing.Size(234, 30);
            this.dpType.TabIndex = 35;
            this.dpType.UItems = new string[] {
        "--",
        "标准",
        "标准(FJ)",
        "非标",
        "非标(FJ)",
        "特定",
        "特定(FJ)"};
            this.dpType.UStyle = false;
            this.dpType.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dpType.UStyle_1_Width = 53;
            this.dpType.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dpType.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.dpType.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            // 
            // txtMemo
            // 
            this.txtMemo.CtColumnCode = "c_Memo";
            this.txtMemo.CtColumnName = "";
            this.txtMemo.CtEnable = true;
            this.txtMemo.CtOrderIndex = 1;
            this.txtMemo.CtReadOnly = false;
            this.txtMemo.CtText = "";
            this.txtMemo.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtMemo.CtTitle = "备    注";
            this.txtMemo.CtValue = "";
            this.txtMemo.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.txtMemo.Location = new System.Drawing.Point(500, 163);
            this.txtMemo.Margin = new System.Windows.Forms.Padding(5);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(489, 26);
            this.txtMemo.TabIndex = 36;
            this.txtMemo.UStyle = false;
            this.txtMemo.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemo.UStyle_1_Width = 53;
            this.txtMemo.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemo.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtMemo.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.txtMemo.UTableColumn = "c_Code";
            this.txtMemo.UTableName = "";
            this.txtMemo.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // ctSup
            // 
            this.ctSup.CtColumnCode = "c_SupCode";
            this.ctSup.CtColumnName = "c_SupName";
            this.ctSup.CtColumnSelectCode = "c_Code";
            this.ctSup.CtColumnSelectName = "c_Name";
            this.ctSup.CtDataRow = null;
            this.ctSup.CtEnable = false;
            this.ctSup.CtOrderIndex = 1;
            this.ctSup.CtReadOnly = true;
            this.ctSup.CtRightCheck = "";
            this.ctSup.CtText = "";
            this.ctSup.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.ctSup.CtTitle = "供 应 商";
            this.ctSup.CtValue = "";
            this.ctSup.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.ctSup.FSelect = null;
            this.ctSup.Location = new System.Drawing.Point(1236, 36);
            this.ctSup.Margin = new System.Windows.Forms.Padding(5);
            this.ctSup.Name = "ctSup";
            this.ctSup.Size = new System.Drawing.Size(237, 30);
            this.ctSup.TabIndex = 43;
            this.ctSup.UAutoDataLoad = true;
            this.ctSup.UColumnOrder = "c_Code";
            this.ctSup.UFilterFormat = "";
            this.ctSup.UIsDefForm = false;
            this.ctSup.UIsInput = false;
            this.ctSup.UIsOnlyCode = false;
            this.ctSup.UPageCount = 0;
            this.ctSup.UStyle = false;
            this.ctSup.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctSup.UStyle_1_Width = 53;
            this.ctSup.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctSup.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.ctSup.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.ctSup.UTableName = "V_Info_Sup";
            this.ctSup.UWhereFormat = "AND (c_Code LIKE \'%{0}%\' OR c_Name LIKE \'%{0}%\')";
            // 
            // ctClass
            // 
            this.ctClass.CtColumnCode = "c_Class";
            this.ctClass.CtColumnName = "c_Class";
            this.ctClass.CtColumnSelectCode = "c_Name";
            this.ctClass.CtColumnSelectName = "c_Name";
            this.ctClass.CtDataRow = null;
            this.ctClass.CtEnable = true;
            this.ctClass.CtOrderIndex = 1;
            this.ctClass.CtReadOnly = true;
            this.ctClass.CtRightCheck = "";
            this.ctClass.CtText = "";
            this.ctClass.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.ctClass.CtTitle = "分    类 ";
            this.ctClass.CtValue = "";
            this.ctClass.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.ctClass.FSelect = null;
            this.ctClass.Location = new System.Drawing.Point(496, 34);
            this.ctClass.Margin = new System.Windows.Forms.Padding(5);
            this.ctClass.Name = "ctClass";
            this.ctClass.Size = new System.Drawing.Size(240, 30);
            this.ctClass.TabIndex = 44;
            this.ctClass.UAutoDataLoad = true;
            this.ctClass.UColumnOrder = "c_Code";
            this.ctClass.UFilterFormat = "";
            this.ctClass.UIsOnlyCode = false;
            this.ctClass.UPageCount = 0;
            this.ctClass.UStyle = false;
            this.ctClass.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctClass.UStyle_1_Width = 59;
            this.ctClass.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctClass.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.ctClass.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.ctClass.UWhereFormat = "";
            // 
            // rb1
            // 
            this.rb1.AutoSize = true;
            // 
            // 
            // 
            this.rb1.BackgroundStyle.Class = "";
            this.rb1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rb1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rb1.Checked = true;
            this.rb1.CheckSignSize = new System.Drawing.Size(18, 18);
            this.rb1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rb1.CheckValue = "Y";
            this.rb1.Font = new System.Drawing.Font("宋体", 9F);
            this.rb1.Location = new System.Drawing.Point(1236, 81);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(69, 20);
            this.rb1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rb1.TabIndex = 45;
            this.rb1.Text = "新国标";
            this.rb1.Visible = false;
            // 
            // rb2
            // 
            this.rb2.AutoSize = true;
            // 
            // 
            // 
            this.rb2.BackgroundStyle.Class = "";
            this.rb2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rb2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rb2.CheckSignSize = new System.Drawing.Size(18, 18);
            this.rb2.Font = new System.Drawing.Font("宋体", 9F);
            this.rb2.Location = new System.Drawing.Point(1311, 81);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(69, 20);
            this.rb2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rb2.TabIndex = 46;
            this.rb2.Text = "老国标";
            this.rb2.Visible = false;
            // 
            // txtSJ
            // 
            this.txtSJ.CtColumnCode = "c_SJ";
            this.txtSJ.CtColumnName = "";
            this.txtSJ.CtEnable = true;
            this.txtSJ.CtOrderIndex = 1;
            this.txtSJ.CtReadOnly = false;
            this.txtSJ.CtText = "";
            this.txtSJ.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtSJ.CtTitle = "石    基";
            this.txtSJ.CtValue = "";
            this.txtSJ.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.txtSJ.Location = new System.Drawing.Point(13, 102);
            this.txtSJ.Margin = new System.Windows.Forms.Padding(5);
            this.txtSJ.Name = "txtSJ";
            this.txtSJ.Size = new System.Drawing.Size(234, 26);
            this.txtSJ.TabIndex = 47;
            this.txtSJ.UStyle = false;
            this.txtSJ.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSJ.UStyle_1_Width = 53;
            this.txtSJ.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSJ.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtSJ.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.txtSJ.UTableColumn = "c_Code";
            this.txtSJ.UTableName = "";
            this.txtSJ.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            this.txtSJ.Visible = false;
            // 
            // txtFW
            // 
            this.txtFW.CtColumnCode = "c_FW";
            this.txtFW.CtColumnName = "";
            this.txtFW.CtEnable = true;
            this.txtFW.CtOrderIndex = 1;
            this.txtFW.CtReadOnly = false;
            this.txtFW.CtText = "";
            this.txtFW.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtFW.CtTitle = "发    往";
            this.txtFW.CtValue = "";
            this.txtFW.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.txtFW.Location = new System.Drawing.Point(260, 102);
            this.txtFW.Margin = new System.Windows.Forms.Padding(5);
            this.txtFW.Name = "txtFW";
            this.txtFW.Size = new System.Drawing.Size(228, 26);
            this.txtFW.TabIndex = 48;
            this.txtFW.UStyle = false;
            this.txtFW.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFW.UStyle_1_Width = 53;
            this.txtFW.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFW.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtFW.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.txtFW.UTableColumn = "c_Code";
            this.txtFW.UTableName = "";
            this.txtFW.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            this.txtFW.Visible = false;
            // 
            // txtSHDZ
            // 
            this.txtSHDZ.CtColumnCode = "c_SHDZ";
            this.txtSHDZ.CtColumnName = "";
            this.txtSHDZ.CtEnable = true;
            this.txtSHDZ.CtOrderIndex = 1;
            this.txtSHDZ.CtReadOnly = false;
            this.txtSHDZ.CtText = "";
            this.txtSHDZ.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtSHDZ.CtTitle = "收货地址";
            this.txtSHDZ.CtValue = "";
            this.txtSHDZ.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.txtSHDZ.Location = new System.Drawing.Point(500, 102);
            this.txtSHDZ.Margin = new System.Windows.Forms.Padding(5);
            this.txtSHDZ.Name = "txtSHDZ";
            this.txtSHDZ.Size = new System.Drawing.Size(484, 26);
            this.txtSHDZ.TabIndex = 49;
            this.txtSHDZ.UStyle = false;
            this.txtSHDZ.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSHDZ.UStyle_1_Width = 53;
            this.txtSHDZ.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSHDZ.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtSHDZ.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.txtSHDZ.UTableColumn = "c_Code";
            this.txtSHDZ.UTableName = "";
            this.txtSHDZ.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            this.txtSHDZ.Visible = false;
            // 
            // txtGKDZ
            // 
            this.txtGKDZ.CtColumnCode = "c_GKDZ";
            this.txtGKDZ.CtColumnName = "";
            this.txtGKDZ.CtEnable = true;
            this.txtGKDZ.CtOrderIndex = 1;
            this.txtGKDZ.CtReadOnly = false;
            this.txtGKDZ.CtText = "";
            this.txtGKDZ.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtGKDZ.CtTitle = "顾客地址";
            this.txtGKDZ.CtValue = "";
            this.txtGKDZ.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.txtGKDZ.Location = new System.Drawing.Point(13, 132);
            this.txtGKDZ.Margin = new System.Windows.Forms.Padding(5);
            this.txtGKDZ.Name = "txtGKDZ";
            this.txtGKDZ.Size = new System.Drawing.Size(475, 26);
            this.txtGKDZ.TabIndex = 50;
            this.txtGKDZ.UStyle = false;
            this.txtGKDZ.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGKDZ.UStyle_1_Width = 53;
            this.txtGKDZ.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGKDZ.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtGKDZ.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.txtGKDZ.UTableColumn = "c_Code";
            this.txtGKDZ.UTableName = "";
            this.txtGKDZ.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            this.txtGKDZ.Visible = false;
            // 
            // txtBZJS
            // 
            this.txtBZJS.CtColumnCode = "i_BZJS";
            this.txtBZJS.CtColumnName = "";
            this.txtBZJS.CtEnable = true;
            this.txtBZJS.CtOrderIndex = 1;
            this.txtBZJS.CtReadOnly = false;
            this.txtBZJS.CtText = "";
            this.txtBZJS.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtBZJS.CtTitle = "包装件数";
            this.txtBZJS.CtValue = "";
            this.txtBZJS.CtValueType = CommonAll.CommonFun.DataValueType._Int;
            this.txtBZJS.Location = new System.Drawing.Point(500, 132);
            this.txtBZJS.Margin = new System.Windows.Forms.Padding(5);
            this.txtBZJS.Name = "txtBZJS";
            this.txtBZJS.Size = new System.Drawing.Size(228, 26);
            this.txtBZJS.TabIndex = 51;
            this.txtBZJS.UStyle = false;
            this.txtBZJS.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBZJS.UStyle_1_Width = 53;
            this.txtBZJS.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBZJS.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtBZJS.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.txtBZJS.UTableColumn = "c_Code";
            this.txtBZJS.UTableName = "";
            this.txtBZJS.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            this.txtBZJS.Visible = false;
            // 
            // txtCRM
            // 
            this.txtCRM.CtColumnCode = "c_CodeCRM";
            this.txtCRM.CtColumnName = "";
            this.txtCRM.CtEnable = true;
            this.txtCRM.CtOrderIndex = 1;
            this.txtCRM.CtReadOnly = false;
            this.txtCRM.CtText = "";
            this.txtCRM.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtCRM.CtTitle = "CRM单号";
            this.txtCRM.CtValue = "";
            this.txtCRM.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.txtCRM.Location = new System.Drawing.Point(990, 34);
            this.txtCRM.Margin = new System.Windows.Forms.Padding(5);
            this.txtCRM.Name = "txtCRM";
            this.txtCRM.Size = new System.Drawing.Size(240, 32);
            this.txtCRM.TabIndex = 52;
            this.txtCRM.UStyle = false;
            this.txtCRM.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCRM.UStyle_1_Width = 47;
            this.txtCRM.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCRM.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtCRM.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.txtCRM.UTableColumn = "c_Code";
            this.txtCRM.UTableName = "";
            this.txtCRM.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txt_YSL
            // 
            this.txt_YSL.CtColumnCode = "c_YSL";
            this.txt_YSL.CtColumnName = "";
            this.txt_YSL.CtEnable = true;
            this.txt_YSL.CtOrderIndex = 1;
            this.txt_YSL.CtReadOnly = true;
            this.txt_YSL.CtText = "";
            this.txt_YSL.CtTitle = "水效等级";
            this.txt_YSL.CtValue = "";
            this.txt_YSL.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.txt_YSL.Location = new System.Drawing.Point(747, 70);
            this.txt_YSL.Margin = new System.Windows.Forms.Padding(5);
            this.txt_YSL.Name = "txt_YSL";
            this.txt_YSL.Size = new System.Drawing.Size(217, 32);
            this.txt_YSL.TabIndex = 53;
            this.txt_YSL.UItems = new string[] {
        "一级",
        "二级",
        "三级"};
            this.txt_YSL.UStyle = false;
            this.txt_YSL.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_YSL.UStyle_1_Width = 53;
            this.txt_YSL.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_YSL.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txt_YSL.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.txt_YSL.Visible = false;
            // 
            // txtYSL
            // 
            this.txtYSL.CtColumnCode = "c_YSL1";
            this.txtYSL.CtColumnName = "";
            this.txtYSL.CtEnable = true;
            this.txtYSL.CtOrderIndex = 1;
            this.txtYSL.CtReadOnly = false;
            this.txtYSL.CtText = "";
            this.txtYSL.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtYSL.CtTitle = "用 水 量";
            this.txtYSL.CtValue = "";
            this.txtYSL.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.txtYSL.Location = new System.Drawing.Point(984, 69);
            this.txtYSL.Margin = new System.Windows.Forms.Padding(5);
            this.txtYSL.Name = "txtYSL";
            this.txtYSL.Size = new System.Drawing.Size(234, 32);
            this.txtYSL.TabIndex = 54;
            this.txtYSL.UStyle = false;
            this.txtYSL.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtYSL.UStyle_1_Width = 53;
            this.txtYSL.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtYSL.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtYSL.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.txtYSL.UTableColumn = "c_Code";
            this.txtYSL.UTableName = "";
            this.txtYSL.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            this.txtYSL.Visible = false;
            // 
            // txtMoney
            // 
            this.txtMoney.CtColumnCode = "i_Money";
            this.txtMoney.CtColumnName = "";
            this.txtMoney.CtEnable = true;
            this.txtMoney.CtOrderIndex = 1;
            this.txtMoney.CtReadOnly = false;
            this.txtMoney.CtText = "";
            this.txtMoney.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtMoney.CtTitle = "金    额";
            this.txtMoney.CtValue = "";
            this.txtMoney.CtValueType = CommonAll.CommonFun.DataValueType._Decima;
            this.txtMoney.Location = new System.Drawing.Point(747, 132);
            this.txtMoney.Margin = new System.Windows.Forms.Padding(5);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(228, 26);
            this.txtMoney.TabIndex = 56;
            this.txtMoney.UStyle = false;
            this.txtMoney.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMoney.UStyle_1_Width = 53;
            this.txtMoney.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMoney.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtMoney.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.txtMoney.UTableColumn = "c_Code";
            this.txtMoney.UTableName = "";
            this.txtMoney.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            this.txtMoney.Visible = false;
            // 
            // txtZS
            // 
            this.txtZS.CtColumnCode = "i_ZS";
            this.txtZS.CtColumnName = "";
            this.txtZS.CtEnable = true;
            this.txtZS.CtOrderIndex = 1;
            this.txtZS.CtReadOnly = false;
            this.txtZS.CtText = "";
            this.txtZS.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtZS.CtTitle = "打印张数";
            this.txtZS.CtValue = "";
            this.txtZS.CtValueType = CommonAll.CommonFun.DataValueType._Int;
            this.txtZS.Location = new System.Drawing.Point(253, 199);
            this.txtZS.Margin = new System.Windows.Forms.Padding(5);
            this.txtZS.Name = "txtZS";
            this.txtZS.Size = new System.Drawing.Size(240, 21);
            this.txtZS.TabIndex = 57;
            this.txtZS.UStyle = true;
            this.txtZS.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtZS.UStyle_1_Width = 60;
            this.txtZS.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtZS.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtZS.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.txtZS.UTableColumn = "c_Code";
            this.txtZS.UTableName = "";
            this.txtZS.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtDYFX
            // 
            this.txtDYFX.CtColumnCode = "c_DYFX";
            this.txtDYFX.CtColumnName = "";
            this.txtDYFX.CtEnable = true;
            this.txtDYFX.CtOrderIndex = 1;
            this.txtDYFX.CtReadOnly = true;
            this.txtDYFX.CtText = "";
            this.txtDYFX.CtTitle = "打印方向";
            this.txtDYFX.CtValue = "";
            this.txtDYFX.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.txtDYFX.Location = new System.Drawing.Point(500, 195);
            this.txtDYFX.Margin = new System.Windows.Forms.Padding(5);
            this.txtDYFX.Name = "txtDYFX";
            this.txtDYFX.Size = new System.Drawing.Size(217, 32);
            this.txtDYFX.TabIndex = 58;
            this.txtDYFX.UItems = new string[] {
        "--",
        "纵向",
        "横向"};
            this.txtDYFX.UStyle = false;
            this.txtDYFX.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDYFX.UStyle_1_Width = 53;
            this.txtDYFX.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDYFX.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtDYFX.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            // 
            // ctGoods
            // 
            this.ctGoods.CtColumnCode = "c_GoodsCode";
            this.ctGoods.CtColumnName = "c_GoodsName";
            this.ctGoods.CtColumnSelectCode = "bus_code";
            this.ctGoods.CtColumnSelectName = "pro_name";
            this.ctGoods.CtDataRow = null;
            this.ctGoods.CtEnable = true;
            this.ctGoods.CtOrderIndex = 1;
            this.ctGoods.CtReadOnly = true;
            this.ctGoods.CtRightCheck = "";
            this.ctGoods.CtText = "";
            this.ctGoods.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.ctGoods.CtTitle = "存    货";
            this.ctGoods.CtValue = "";
            this.ctGoods.CtValueType = CommonAll.CommonFun.DataValueType._String;
            this.ctGoods.FSelect = null;
            this.ctGoods.Location = new System.Drawing.Point(14, 34);
            this.ctGoods.Margin = new System.Windows.Forms.Padding(5);
            this.ctGoods.Name = "ctGoods";
            this.ctGoods.Size = new System.Drawing.Size(475, 30);
            this.ctGoods.TabIndex = 59;
            this.ctGoods.UAutoDataLoad = false;
            this.ctGoods.UColumnOrder = "c_Code";
            this.ctGoods.UFilterFormat = "";
            this.ctGoods.UIsOnlyCode = false;
            this.ctGoods.UPageCount = 0;
            this.ctGoods.UStyle = false;
            this.ctGoods.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctGoods.UStyle_1_Width = 53;
            this.ctGoods.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctGoods.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.ctGoods.UStyleVersion = CommonAll.CommonFun.StyleVersion._2016;
            this.ctGoods.UWhereFormat = "";
            // 
            // ctBar_Goods_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ctGoods);
            this.Controls.Add(this.txtDYFX);
            this.Controls.Add(this.txtZS);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.txtYSL);
            this.Controls.Add(this.txt_YSL);
            this.Controls.Add(this.txtCRM);
            this.Controls.Add(this.txtBZJS);
            this.Controls.Add(this.txtGKDZ);
            this.Controls.Add(this.txtSHDZ);
            this.Controls.Add(this.txtFW);
            this.Controls.Add(this.txtSJ);
            this.Controls.Add(this.rb2);
            this.Controls.Add(this.rb1);
            this.Controls.Add(this.ctClass);
            this.Controls.Add(this.ct_PZ);
            this.Controls.Add(this.txt_CC);
            this.Controls.Add(this.ctSup);
            this.Controls.Add(this.txt_GG);
            this.Controls.Add(this.ct_YS);
            this.Controls.Add(this.ct_CSJ);
            this.Controls.Add(this.txt_MJ);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.dpType);
            this.Controls.Add(this.txtJY);
            this.Controls.Add(this.ctCustomer);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.ctDate);
            this.Controls.Add(this.ctStatus);
            this.Controls.Add(this.txtCreateDate);
            this.Controls.Add(this.txtCreateMan);
            this.Controls.Add(this.txtCode);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ctBar_Goods_Main";
            this.Size = new System.Drawing.Size(1495, 233);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CtData_Txt txtCreateDate;
        private CtData_Txt txtCreateMan;
        private CtData_Txt txtCode;
        private CtData_Label ctStatus;
        private CtData_Date ctDate;
        private CtData_Select_Table ct_CSJ;
        public CtData_Txt txtQty;
        public CtData_Select_Table ctCustomer;
        private CtData_Txt txtJY;
        private CtData_Drp dpType;
        public CtData_Txt txt_MJ;
        public CtData_Txt txt_CC;
        private CtData_Drp ct_PZ;
        private CtData_Txt txt_GG;
        private CtData_Select_Table ct_YS;
        private CtData_Txt txtMemo;
        public CtData_Select_Table ctSup;
        public CtData_Select ctClass;
        private DevComponents.DotNetBar.Controls.CheckBoxX rb1;
        private DevComponents.DotNetBar.Controls.CheckBoxX rb2;
        private CtData_Txt txtSJ;
        private CtData_Txt txtFW;
        private CtData_Txt txtSHDZ;
        private CtData_Txt txtGKDZ;
        private CtData_Txt txtBZJS;
        public CtData_Txt txtCRM;
        private CtData_Drp txt_YSL;
        public CtData_Txt txtYSL;
        private CtData_Txt txtMoney;
        public CtData_Txt txtZS;
        private CtData_Drp txtDYFX;
        public CtData_Select ctGoods;
    }
}
