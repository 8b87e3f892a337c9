namespace Model.BillList.BarCode.Goods_SJ
{
    partial class ctBar_Goods_Main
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCreateDate = new CommonAll.MyControl.CtData_Txt();
            this.txtCreateMan = new CommonAll.MyControl.CtData_Txt();
            this.txtCode = new CommonAll.MyControl.CtData_Txt();
            this.ctStatus = new CommonAll.MyControl.CtData_Label();
            this.ctDate = new CommonAll.MyControl.CtData_Date();
            this.txtQty = new CommonAll.MyControl.CtData_Txt();
            this.ctOffice = new CommonAll.MyControl.CtData_Select_Table();
            this.txt_GG = new CommonAll.MyControl.CtData_Txt();
            this.txtMemo = new CommonAll.MyControl.CtData_Txt();
            this.ctGoods = new CommonAll.MyControl.CtData_Select();
            this.ctClass = new CommonAll.MyControl.CtData_Select();
            this.txtOrderCode = new CommonAll.MyControl.CtData_Txt();
            this.txtSHDZ = new CommonAll.MyControl.CtData_Txt();
            this.txtGKDZ = new CommonAll.MyControl.CtData_Txt();
            this.txtBZJS = new CommonAll.MyControl.CtData_Txt();
            this.txtMoney = new CommonAll.MyControl.CtData_Txt();
            this.txtZS = new CommonAll.MyControl.CtData_Txt();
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
            this.txtCreateDate.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtCreateDate.Location = new System.Drawing.Point(740, 6);
            this.txtCreateDate.Margin = new System.Windows.Forms.Padding(5);
            this.txtCreateDate.Name = "txtCreateDate";
            this.txtCreateDate.Size = new System.Drawing.Size(240, 21);
            this.txtCreateDate.TabIndex = 18;
            this.txtCreateDate.UStyle = true;
            this.txtCreateDate.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateDate.UStyle_1_Width = 60;
            this.txtCreateDate.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateDate.UStyleStatus = CommonAll.MyControl.CtDataStatus.Ctrl;
            this.txtCreateDate.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version_3;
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
            this.txtCreateMan.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtCreateMan.Location = new System.Drawing.Point(495, 6);
            this.txtCreateMan.Margin = new System.Windows.Forms.Padding(5);
            this.txtCreateMan.Name = "txtCreateMan";
            this.txtCreateMan.Size = new System.Drawing.Size(240, 21);
            this.txtCreateMan.TabIndex = 17;
            this.txtCreateMan.UStyle = true;
            this.txtCreateMan.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateMan.UStyle_1_Width = 60;
            this.txtCreateMan.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateMan.UStyleStatus = CommonAll.MyControl.CtDataStatus.Ctrl;
            this.txtCreateMan.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version_3;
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
            this.txtCode.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtCode.Location = new System.Drawing.Point(7, 6);
            this.txtCode.Margin = new System.Windows.Forms.Padding(5);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(240, 21);
            this.txtCode.TabIndex = 16;
            this.txtCode.UStyle = true;
            this.txtCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyle_1_Width = 60;
            this.txtCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.Ctrl;
            this.txtCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version_3;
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
            this.ctStatus.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.ctStatus.Location = new System.Drawing.Point(1001, 6);
            this.ctStatus.Margin = new System.Windows.Forms.Padding(5);
            this.ctStatus.Name = "ctStatus";
            this.ctStatus.Size = new System.Drawing.Size(64, 21);
            this.ctStatus.TabIndex = 20;
            this.ctStatus.UFont = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctStatus.UForeColor = System.Drawing.SystemColors.ControlText;
            this.ctStatus.UStyleStatus = CommonAll.MyControl.CtDataStatus.Ctrl;
            this.ctStatus.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version_3;
            // 
            // ctDate
            // 
            this.ctDate.CtColumnCode = "d_Date";
            this.ctDate.CtColumnName = "";
            this.ctDate.CtDateType = CommonAll.CommonFun.DateTimeType.Date;
            this.ctDate.CtEnable = true;
            this.ctDate.CtOrderIndex = 1;
            this.ctDate.CtReadOnly = true;
            this.ctDate.CtText = "";
            this.ctDate.CtTextColor = System.Drawing.SystemColors.ControlText;
            this.ctDate.CtTitle = "单据日期";
            this.ctDate.CtValue = "0001-01-01";
            this.ctDate.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.ctDate.Location = new System.Drawing.Point(253, 6);
            this.ctDate.Margin = new System.Windows.Forms.Padding(5);
            this.ctDate.Name = "ctDate";
            this.ctDate.Size = new System.Drawing.Size(235, 21);
            this.ctDate.TabIndex = 21;
            this.ctDate.UStyle = true;
            this.ctDate.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctDate.UStyle_1_Width = 60;
            this.ctDate.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctDate.UStyleStatus = CommonAll.MyControl.CtDataStatus.Ctrl;
            this.ctDate.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version_3;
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
            this.txtQty.CtValueType = CommonAll.CommonFun.DataValueType.Int;
            this.txtQty.Location = new System.Drawing.Point(5, 199);
            this.txtQty.Margin = new System.Windows.Forms.Padding(5);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(240, 21);
            this.txtQty.TabIndex = 27;
            this.txtQty.UStyle = true;
            this.txtQty.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQty.UStyle_1_Width = 60;
            this.txtQty.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQty.UStyleStatus = CommonAll.MyControl.CtDataStatus.Ctrl;
            this.txtQty.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version_3;
            this.txtQty.UTableColumn = "c_Code";
            this.txtQty.UTableName = "";
            this.txtQty.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // ctOffice
            // 
            this.ctOffice.CtColumnCode = "c_OfficeCode";
            this.ctOffice.CtColumnName = "c_OfficeName";
            this.ctOffice.CtColumnSelectCode = "c_Code";
            this.ctOffice.CtColumnSelectName = "c_Name";
            this.ctOffice.CtDataRow = null;
            this.ctOffice.CtEnable = true;
            this.ctOffice.CtOrderIndex = 1;
            this.ctOffice.CtReadOnly = true;
            this.ctOffice.CtRightCheck = "";
            this.ctOffice.CtText = "";
            this.ctOffice.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.ctOffice.CtTitle = "办 事 处";
            this.ctOffice.CtValue = "";
            this.ctOffice.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.ctOffice.FSelect = null;
            this.ctOffice.Location = new System.Drawing.Point(259, 66);
            this.ctOffice.Margin = new System.Windows.Forms.Padding(5);
            this.ctOffice.Name = "ctOffice";
            this.ctOffice.Size = new System.Drawing.Size(229, 30);
            this.ctOffice.TabIndex = 28;
            this.ctOffice.UAutoDataLoad = true;
            this.ctOffice.UColumnOrder = "c_Code";
            this.ctOffice.UFilterFormat = "";
            this.ctOffice.UIsDefForm = false;
            this.ctOffice.UIsInput = false;
            this.ctOffice.UIsOnlyCode = false;
            this.ctOffice.UPageCount = 0;
            this.ctOffice.UStyle = false;
            this.ctOffice.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctOffice.UStyle_1_Width = 53;
            this.ctOffice.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctOffice.UStyleStatus = CommonAll.MyControl.CtDataStatus.Ctrl;
            this.ctOffice.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version_3;
            this.ctOffice.UTableName = "V_Info_Dep";
            this.ctOffice.UWhereFormat = "AND c_Code LIKE \'06%\'AND (c_Code LIKE \'%{0}%\' OR c_Name LIKE \'%{0}%\')";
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
            this.txt_GG.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txt_GG.Location = new System.Drawing.Point(503, 64);
            this.txt_GG.Margin = new System.Windows.Forms.Padding(5);
            this.txt_GG.Name = "txt_GG";
            this.txt_GG.Size = new System.Drawing.Size(234, 32);
            this.txt_GG.TabIndex = 40;
            this.txt_GG.UStyle = false;
            this.txt_GG.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_GG.UStyle_1_Width = 53;
            this.txt_GG.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_GG.UStyleStatus = CommonAll.MyControl.CtDataStatus.Ctrl;
            this.txt_GG.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version_3;
            this.txt_GG.UTableColumn = "c_Code";
            this.txt_GG.UTableName = "";
            this.txt_GG.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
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
            this.txtMemo.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtMemo.Location = new System.Drawing.Point(12, 163);
            this.txtMemo.Margin = new System.Windows.Forms.Padding(5);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(723, 26);
            this.txtMemo.TabIndex = 36;
            this.txtMemo.UStyle = false;
            this.txtMemo.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemo.UStyle_1_Width = 53;
            this.txtMemo.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemo.UStyleStatus = CommonAll.MyControl.CtDataStatus.Ctrl;
            this.txtMemo.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version_3;
            this.txtMemo.UTableColumn = "c_Code";
            this.txtMemo.UTableName = "";
            this.txtMemo.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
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
            this.ctGoods.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.ctGoods.FSelect = null;
            this.ctGoods.Location = new System.Drawing.Point(13, 33);
            this.ctGoods.Margin = new System.Windows.Forms.Padding(5);
            this.ctGoods.Name = "ctGoods";
            this.ctGoods.Size = new System.Drawing.Size(475, 30);
            this.ctGoods.TabIndex = 42;
            this.ctGoods.UAutoDataLoad = false;
            this.ctGoods.UColumnOrder = "c_Code";
            this.ctGoods.UFilterFormat = "";
            this.ctGoods.UIsOnlyCode = false;
            this.ctGoods.UPageCount = 0;
            this.ctGoods.UStyle = false;
            this.ctGoods.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctGoods.UStyle_1_Width = 53;
            this.ctGoods.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctGoods.UStyleStatus = CommonAll.MyControl.CtDataStatus.Ctrl;
            this.ctGoods.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version_3;
            this.ctGoods.UWhereFormat = "";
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
            this.ctClass.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.ctClass.FSelect = null;
            this.ctClass.Location = new System.Drawing.Point(497, 33);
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
            this.ctClass.UStyleStatus = CommonAll.MyControl.CtDataStatus.Ctrl;
            this.ctClass.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version_3;
            this.ctClass.UWhereFormat = "";
            // 
            // txtOrderCode
            // 
            this.txtOrderCode.CtColumnCode = "c_CodeCRM";
            this.txtOrderCode.CtColumnName = "";
            this.txtOrderCode.CtEnable = true;
            this.txtOrderCode.CtOrderIndex = 1;
            this.txtOrderCode.CtReadOnly = false;
            this.txtOrderCode.CtText = "";
            this.txtOrderCode.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtOrderCode.CtTitle = "订单编号";
            this.txtOrderCode.CtValue = "";
            this.txtOrderCode.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtOrderCode.Location = new System.Drawing.Point(13, 66);
            this.txtOrderCode.Margin = new System.Windows.Forms.Padding(5);
            this.txtOrderCode.Name = "txtOrderCode";
            this.txtOrderCode.Size = new System.Drawing.Size(234, 26);
            this.txtOrderCode.TabIndex = 47;
            this.txtOrderCode.UStyle = false;
            this.txtOrderCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOrderCode.UStyle_1_Width = 53;
            this.txtOrderCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOrderCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.Ctrl;
            this.txtOrderCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version_3;
            this.txtOrderCode.UTableColumn = "c_Code";
            this.txtOrderCode.UTableName = "";
            this.txtOrderCode.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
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
            this.txtSHDZ.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtSHDZ.Location = new System.Drawing.Point(12, 100);
            this.txtSHDZ.Margin = new System.Windows.Forms.Padding(5);
            this.txtSHDZ.Name = "txtSHDZ";
            this.txtSHDZ.Size = new System.Drawing.Size(723, 26);
            this.txtSHDZ.TabIndex = 49;
            this.txtSHDZ.UStyle = false;
            this.txtSHDZ.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSHDZ.UStyle_1_Width = 53;
            this.txtSHDZ.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSHDZ.UStyleStatus = CommonAll.MyControl.CtDataStatus.Ctrl;
            this.txtSHDZ.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version_3;
            this.txtSHDZ.UTableColumn = "c_Code";
            this.txtSHDZ.UTableName = "";
            this.txtSHDZ.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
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
            this.txtGKDZ.CtTitle = "经 销 商";
            this.txtGKDZ.CtValue = "";
            this.txtGKDZ.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtGKDZ.Location = new System.Drawing.Point(12, 132);
            this.txtGKDZ.Margin = new System.Windows.Forms.Padding(5);
            this.txtGKDZ.Name = "txtGKDZ";
            this.txtGKDZ.Size = new System.Drawing.Size(723, 26);
            this.txtGKDZ.TabIndex = 50;
            this.txtGKDZ.UStyle = false;
            this.txtGKDZ.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGKDZ.UStyle_1_Width = 53;
            this.txtGKDZ.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGKDZ.UStyleStatus = CommonAll.MyControl.CtDataStatus.Ctrl;
            this.txtGKDZ.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version_3;
            this.txtGKDZ.UTableColumn = "c_Code";
            this.txtGKDZ.UTableName = "";
            this.txtGKDZ.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtBZJS
            // 
            this.txtBZJS.CtColumnCode = "i_MJ";
            this.txtBZJS.CtColumnName = "";
            this.txtBZJS.CtEnable = true;
            this.txtBZJS.CtOrderIndex = 1;
            this.txtBZJS.CtReadOnly = false;
            this.txtBZJS.CtText = "";
            this.txtBZJS.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtBZJS.CtTitle = "数    量";
            this.txtBZJS.CtValue = "";
            this.txtBZJS.CtValueType = CommonAll.CommonFun.DataValueType.Numeric;
            this.txtBZJS.Location = new System.Drawing.Point(747, 66);
            this.txtBZJS.Margin = new System.Windows.Forms.Padding(5);
            this.txtBZJS.Name = "txtBZJS";
            this.txtBZJS.Size = new System.Drawing.Size(228, 26);
            this.txtBZJS.TabIndex = 51;
            this.txtBZJS.UStyle = false;
            this.txtBZJS.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBZJS.UStyle_1_Width = 53;
            this.txtBZJS.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBZJS.UStyleStatus = CommonAll.MyControl.CtDataStatus.Ctrl;
            this.txtBZJS.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version_3;
            this.txtBZJS.UTableColumn = "c_Code";
            this.txtBZJS.UTableName = "";
            this.txtBZJS.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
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
            this.txtMoney.CtValueType = CommonAll.CommonFun.DataValueType.Numeric;
            this.txtMoney.Location = new System.Drawing.Point(985, 66);
            this.txtMoney.Margin = new System.Windows.Forms.Padding(5);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(228, 26);
            this.txtMoney.TabIndex = 56;
            this.txtMoney.UStyle = false;
            this.txtMoney.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMoney.UStyle_1_Width = 53;
            this.txtMoney.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMoney.UStyleStatus = CommonAll.MyControl.CtDataStatus.Ctrl;
            this.txtMoney.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version_3;
            this.txtMoney.UTableColumn = "c_Code";
            this.txtMoney.UTableName = "";
            this.txtMoney.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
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
            this.txtZS.CtValueType = CommonAll.CommonFun.DataValueType.Int;
            this.txtZS.Location = new System.Drawing.Point(253, 199);
            this.txtZS.Margin = new System.Windows.Forms.Padding(5);
            this.txtZS.Name = "txtZS";
            this.txtZS.Size = new System.Drawing.Size(234, 21);
            this.txtZS.TabIndex = 57;
            this.txtZS.UStyle = true;
            this.txtZS.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtZS.UStyle_1_Width = 60;
            this.txtZS.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtZS.UStyleStatus = CommonAll.MyControl.CtDataStatus.Ctrl;
            this.txtZS.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version_3;
            this.txtZS.UTableColumn = "c_Code";
            this.txtZS.UTableName = "";
            this.txtZS.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // ctBar_Goods_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtZS);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.txtBZJS);
            this.Controls.Add(this.txtGKDZ);
            this.Controls.Add(this.txtSHDZ);
            this.Controls.Add(this.txtOrderCode);
            this.Controls.Add(this.ctClass);
            this.Controls.Add(this.ctGoods);
            this.Controls.Add(this.txt_GG);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.ctOffice);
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

        }

        #endregion
        private CommonAll.MyControl.CtData_Txt txtCreateDate;
        private CommonAll.MyControl.CtData_Txt txtCreateMan;
        private CommonAll.MyControl.CtData_Txt txtCode;
        private CommonAll.MyControl.CtData_Label ctStatus;
        private CommonAll.MyControl.CtData_Date ctDate;
        public CommonAll.MyControl.CtData_Txt txtQty;
        public CommonAll.MyControl.CtData_Select_Table ctOffice;
        private CommonAll.MyControl.CtData_Txt txt_GG;
        private CommonAll.MyControl.CtData_Txt txtMemo;
        public CommonAll.MyControl.CtData_Select ctGoods;
        public CommonAll.MyControl.CtData_Select ctClass;
        private CommonAll.MyControl.CtData_Txt txtOrderCode;
        private CommonAll.MyControl.CtData_Txt txtSHDZ;
        private CommonAll.MyControl.CtData_Txt txtGKDZ;
        private CommonAll.MyControl.CtData_Txt txtBZJS;
        private CommonAll.MyControl.CtData_Txt txtMoney;
        public CommonAll.MyControl.CtData_Txt txtZS;
    }
}
