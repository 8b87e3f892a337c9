using CommonAll.MyControl;
namespace Model.BillList.BarCode.Goods_GC
{
    public partial class ctBar_Goods_Main : CtPanel_Data_One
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
            this.ctGoods = new CommonAll.MyControl.CtData_Select();
            this.ctClass = new CommonAll.MyControl.CtData_Select();
            this.txtDDH = new CommonAll.MyControl.CtData_Txt();
            this.txtBZJS = new CommonAll.MyControl.CtData_Txt();
            this.txtPJBS = new CommonAll.MyControl.CtData_Txt();
            this.txtMemo = new CommonAll.MyControl.CtData_Txt();
            this.txtZJS = new CommonAll.MyControl.CtData_Txt();
            this.txtZS = new CommonAll.MyControl.CtData_Txt();
            this.ctXM = new CommonAll.MyControl.CtData_Select_Table();
            this.txtHX = new CommonAll.MyControl.CtData_Txt();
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
            this.txtCreateDate.CtValueType = CommonAll.CommonFun.DataValueType.StringValue;
            this.txtCreateDate.Location = new System.Drawing.Point(740, 6);
            this.txtCreateDate.Margin = new System.Windows.Forms.Padding(5);
            this.txtCreateDate.Name = "txtCreateDate";
            this.txtCreateDate.Size = new System.Drawing.Size(240, 21);
            this.txtCreateDate.TabIndex = 18;
            this.txtCreateDate.UStyle = true;
            this.txtCreateDate.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateDate.UStyle_1_Width = 60;
            this.txtCreateDate.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateDate.UStyleStatus = CommonAll.MyControl.CtDataStatus.VersionOne_Unenable;
            this.txtCreateDate.UStyleVersion = CommonAll.CommonFun.StyleVersion.VersionThird;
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
            this.txtCreateMan.CtValueType = CommonAll.CommonFun.DataValueType.StringValue;
            this.txtCreateMan.Location = new System.Drawing.Point(494, 6);
            this.txtCreateMan.Margin = new System.Windows.Forms.Padding(5);
            this.txtCreateMan.Name = "txtCreateMan";
            this.txtCreateMan.Size = new System.Drawing.Size(240, 21);
            this.txtCreateMan.TabIndex = 17;
            this.txtCreateMan.UStyle = true;
            this.txtCreateMan.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateMan.UStyle_1_Width = 60;
            this.txtCreateMan.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateMan.UStyleStatus = CommonAll.MyControl.CtDataStatus.VersionOne_Unenable;
            this.txtCreateMan.UStyleVersion = CommonAll.CommonFun.StyleVersion.VersionThird;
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
            this.txtCode.CtValueType = CommonAll.CommonFun.DataValueType.StringValue;
            this.txtCode.Location = new System.Drawing.Point(5, 6);
            this.txtCode.Margin = new System.Windows.Forms.Padding(5);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(240, 21);
            this.txtCode.TabIndex = 16;
            this.txtCode.UStyle = true;
            this.txtCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyle_1_Width = 60;
            this.txtCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.VersionOne_Unenable;
            this.txtCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.VersionThird;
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
            this.ctStatus.CtValueType = CommonAll.CommonFun.DataValueType.StringValue;
            this.ctStatus.Location = new System.Drawing.Point(1001, 6);
            this.ctStatus.Margin = new System.Windows.Forms.Padding(5);
            this.ctStatus.Name = "ctStatus";
            this.ctStatus.Size = new System.Drawing.Size(64, 21);
            this.ctStatus.TabIndex = 20;
            this.ctStatus.UFont = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctStatus.UForeColor = System.Drawing.SystemColors.ControlText;
            this.ctStatus.UStyleStatus = CommonAll.MyControl.CtDataStatus.VersionOne_Unenable;
            this.ctStatus.UStyleVersion = CommonAll.CommonFun.StyleVersion.VersionThird;
            // 
            // ctDate
            // 
            this.ctDate.CtColumnCode = "d_Date";
            this.ctDate.CtColumnName = "";
            this.ctDate.CtDateType = CommonAll.CommonFun.DateTimeType.Type_YMD;
            this.ctDate.CtEnable = true;
            this.ctDate.CtOrderIndex = 1;
            this.ctDate.CtReadOnly = true;
            this.ctDate.CtText = "";
            this.ctDate.CtTextColor = System.Drawing.SystemColors.ControlText;
            this.ctDate.CtTitle = "单据日期";
            this.ctDate.CtValue = "0001-01-01";
            this.ctDate.CtValueType = CommonAll.CommonFun.DataValueType.StringValue;
            this.ctDate.Location = new System.Drawing.Point(253, 6);
            this.ctDate.Margin = new System.Windows.Forms.Padding(5);
            this.ctDate.Name = "ctDate";
            this.ctDate.Size = new System.Drawing.Size(235, 21);
            this.ctDate.TabIndex = 21;
            this.ctDate.UStyle = true;
            this.ctDate.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctDate.UStyle_1_Width = 60;
            this.ctDate.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctDate.UStyleStatus = CommonAll.MyControl.CtDataStatus.VersionOne_Unenable;
            this.ctDate.UStyleVersion = CommonAll.CommonFun.StyleVersion.VersionThird;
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
            this.txtQty.CtValueType = CommonAll.CommonFun.DataValueType.IntValue;
            this.txtQty.Location = new System.Drawing.Point(6, 173);
            this.txtQty.Margin = new System.Windows.Forms.Padding(5);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(240, 21);
            this.txtQty.TabIndex = 27;
            this.txtQty.UStyle = true;
            this.txtQty.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQty.UStyle_1_Width = 60;
            this.txtQty.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQty.UStyleStatus = CommonAll.MyControl.CtDataStatus.VersionOne_Unenable;
            this.txtQty.UStyleVersion = CommonAll.CommonFun.StyleVersion.VersionThird;
            this.txtQty.UTableColumn = "c_Code";
            this.txtQty.UTableName = "";
            this.txtQty.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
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
            this.ctGoods.CtValueType = CommonAll.CommonFun.DataValueType.StringValue;
            this.ctGoods.FSelect = null;
            this.ctGoods.Location = new System.Drawing.Point(13, 33);
            this.ctGoods.Margin = new System.Windows.Forms.Padding(5);
            this.ctGoods.Name = "ctGoods";
            this.ctGoods.Size = new System.Drawing.Size(967, 30);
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
            this.ctGoods.UStyleStatus = CommonAll.MyControl.CtDataStatus.VersionOne_Unenable;
            this.ctGoods.UStyleVersion = CommonAll.CommonFun.StyleVersion.VersionThird;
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
            this.ctClass.CtValueType = CommonAll.CommonFun.DataValueType.StringValue;
            this.ctClass.FSelect = null;
            this.ctClass.Location = new System.Drawing.Point(743, 106);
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
            this.ctClass.UStyleStatus = CommonAll.MyControl.CtDataStatus.VersionOne_Unenable;
            this.ctClass.UStyleVersion = CommonAll.CommonFun.StyleVersion.VersionThird;
            this.ctClass.UWhereFormat = "";
            // 
            // txtDDH
            // 
            this.txtDDH.CtColumnCode = "c_DDH";
            this.txtDDH.CtColumnName = "";
            this.txtDDH.CtEnable = true;
            this.txtDDH.CtOrderIndex = 1;
            this.txtDDH.CtReadOnly = false;
            this.txtDDH.CtText = "";
            this.txtDDH.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtDDH.CtTitle = "订 单 号";
            this.txtDDH.CtValue = "";
            this.txtDDH.CtValueType = CommonAll.CommonFun.DataValueType.StringValue;
            this.txtDDH.Location = new System.Drawing.Point(13, 104);
            this.txtDDH.Margin = new System.Windows.Forms.Padding(5);
            this.txtDDH.Name = "txtDDH";
            this.txtDDH.Size = new System.Drawing.Size(234, 26);
            this.txtDDH.TabIndex = 50;
            this.txtDDH.UStyle = false;
            this.txtDDH.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDDH.UStyle_1_Width = 53;
            this.txtDDH.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDDH.UStyleStatus = CommonAll.MyControl.CtDataStatus.VersionOne_Unenable;
            this.txtDDH.UStyleVersion = CommonAll.CommonFun.StyleVersion.VersionThird;
            this.txtDDH.UTableColumn = "c_Code";
            this.txtDDH.UTableName = "";
            this.txtDDH.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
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
            this.txtBZJS.CtValueType = CommonAll.CommonFun.DataValueType.IntValue;
            this.txtBZJS.Location = new System.Drawing.Point(261, 170);
            this.txtBZJS.Margin = new System.Windows.Forms.Padding(5);
            this.txtBZJS.Name = "txtBZJS";
            this.txtBZJS.Size = new System.Drawing.Size(228, 26);
            this.txtBZJS.TabIndex = 51;
            this.txtBZJS.UStyle = false;
            this.txtBZJS.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBZJS.UStyle_1_Width = 53;
            this.txtBZJS.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBZJS.UStyleStatus = CommonAll.MyControl.CtDataStatus.VersionOne_Unenable;
            this.txtBZJS.UStyleVersion = CommonAll.CommonFun.StyleVersion.VersionThird;
            this.txtBZJS.UTableColumn = "c_Code";
            this.txtBZJS.UTableName = "";
            this.txtBZJS.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtPJBS
            // 
            this.txtPJBS.CtColumnCode = "i_PJBS";
            this.txtPJBS.CtColumnName = "";
            this.txtPJBS.CtEnable = true;
            this.txtPJBS.CtOrderIndex = 1;
            this.txtPJBS.CtReadOnly = false;
            this.txtPJBS.CtText = "";
            this.txtPJBS.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtPJBS.CtTitle = "配件包数";
            this.txtPJBS.CtValue = "";
            this.txtPJBS.CtValueType = CommonAll.CommonFun.DataValueType.IntValue;
            this.txtPJBS.Location = new System.Drawing.Point(260, 104);
            this.txtPJBS.Margin = new System.Windows.Forms.Padding(5);
            this.txtPJBS.Name = "txtPJBS";
            this.txtPJBS.Size = new System.Drawing.Size(228, 26);
            this.txtPJBS.TabIndex = 55;
            this.txtPJBS.UStyle = false;
            this.txtPJBS.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPJBS.UStyle_1_Width = 53;
            this.txtPJBS.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPJBS.UStyleStatus = CommonAll.MyControl.CtDataStatus.VersionOne_Unenable;
            this.txtPJBS.UStyleVersion = CommonAll.CommonFun.StyleVersion.VersionThird;
            this.txtPJBS.UTableColumn = "c_Code";
            this.txtPJBS.UTableName = "";
            this.txtPJBS.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            this.txtPJBS.Visible = false;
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
            this.txtMemo.CtValueType = CommonAll.CommonFun.DataValueType.StringValue;
            this.txtMemo.Location = new System.Drawing.Point(13, 138);
            this.txtMemo.Margin = new System.Windows.Forms.Padding(5);
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(967, 26);
            this.txtMemo.TabIndex = 36;
            this.txtMemo.UStyle = false;
            this.txtMemo.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemo.UStyle_1_Width = 53;
            this.txtMemo.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMemo.UStyleStatus = CommonAll.MyControl.CtDataStatus.VersionOne_Unenable;
            this.txtMemo.UStyleVersion = CommonAll.CommonFun.StyleVersion.VersionThird;
            this.txtMemo.UTableColumn = "c_Code";
            this.txtMemo.UTableName = "";
            this.txtMemo.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtZJS
            // 
            this.txtZJS.CtColumnCode = "i_ZJS";
            this.txtZJS.CtColumnName = "";
            this.txtZJS.CtEnable = true;
            this.txtZJS.CtOrderIndex = 1;
            this.txtZJS.CtReadOnly = false;
            this.txtZJS.CtText = "";
            this.txtZJS.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtZJS.CtTitle = "总 件 数";
            this.txtZJS.CtValue = "";
            this.txtZJS.CtValueType = CommonAll.CommonFun.DataValueType.IntValue;
            this.txtZJS.Location = new System.Drawing.Point(501, 106);
            this.txtZJS.Margin = new System.Windows.Forms.Padding(5);
            this.txtZJS.Name = "txtZJS";
            this.txtZJS.Size = new System.Drawing.Size(228, 26);
            this.txtZJS.TabIndex = 56;
            this.txtZJS.UStyle = false;
            this.txtZJS.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtZJS.UStyle_1_Width = 53;
            this.txtZJS.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtZJS.UStyleStatus = CommonAll.MyControl.CtDataStatus.VersionOne_Unenable;
            this.txtZJS.UStyleVersion = CommonAll.CommonFun.StyleVersion.VersionThird;
            this.txtZJS.UTableColumn = "c_Code";
            this.txtZJS.UTableName = "";
            this.txtZJS.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            this.txtZJS.Visible = false;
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
            this.txtZS.CtValueType = CommonAll.CommonFun.DataValueType.IntValue;
            this.txtZS.Location = new System.Drawing.Point(495, 174);
            this.txtZS.Margin = new System.Windows.Forms.Padding(5);
            this.txtZS.Name = "txtZS";
            this.txtZS.Size = new System.Drawing.Size(240, 21);
            this.txtZS.TabIndex = 58;
            this.txtZS.UStyle = true;
            this.txtZS.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtZS.UStyle_1_Width = 60;
            this.txtZS.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtZS.UStyleStatus = CommonAll.MyControl.CtDataStatus.VersionOne_Unenable;
            this.txtZS.UStyleVersion = CommonAll.CommonFun.StyleVersion.VersionThird;
            this.txtZS.UTableColumn = "c_Code";
            this.txtZS.UTableName = "";
            this.txtZS.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // ctXM
            // 
            this.ctXM.CtColumnCode = "c_XMCode";
            this.ctXM.CtColumnName = "c_XMName";
            this.ctXM.CtColumnSelectCode = "c_Code";
            this.ctXM.CtColumnSelectName = "c_Name";
            this.ctXM.CtDataRow = null;
            this.ctXM.CtEnable = true;
            this.ctXM.CtOrderIndex = 1;
            this.ctXM.CtReadOnly = true;
            this.ctXM.CtRightCheck = "";
            this.ctXM.CtText = "";
            this.ctXM.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.ctXM.CtTitle = "项目信息";
            this.ctXM.CtValue = "";
            this.ctXM.CtValueType = CommonAll.CommonFun.DataValueType.StringValue;
            this.ctXM.FSelect = null;
            this.ctXM.Location = new System.Drawing.Point(14, 68);
            this.ctXM.Name = "ctXM";
            this.ctXM.Size = new System.Drawing.Size(474, 30);
            this.ctXM.TabIndex = 59;
            this.ctXM.UAutoDataLoad = true;
            this.ctXM.UColumnOrder = "c_Code";
            this.ctXM.UFilterFormat = "";
            this.ctXM.UIsDefForm = false;
            this.ctXM.UIsInput = false;
            this.ctXM.UIsOnlyCode = false;
            this.ctXM.UPageCount = 0;
            this.ctXM.UStyle = false;
            this.ctXM.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctXM.UStyle_1_Width = 53;
            this.ctXM.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctXM.UStyleStatus = CommonAll.MyControl.CtDataStatus.VersionOne_Unenable;
            this.ctXM.UStyleVersion = CommonAll.CommonFun.StyleVersion.VersionThird;
            this.ctXM.UTableName = "V_Info_XM";
            this.ctXM.UWhereFormat = "AND (c_Name LIKE \'%{0}%\')";
            // 
            // txtHX
            // 
            this.txtHX.CtColumnCode = "c_HX";
            this.txtHX.CtColumnName = "";
            this.txtHX.CtEnable = true;
            this.txtHX.CtOrderIndex = 1;
            this.txtHX.CtReadOnly = true;
            this.txtHX.CtText = "";
            this.txtHX.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtHX.CtTitle = "房间户型";
            this.txtHX.CtValue = "";
            this.txtHX.CtValueType = CommonAll.CommonFun.DataValueType.StringValue;
            this.txtHX.Location = new System.Drawing.Point(500, 67);
            this.txtHX.Margin = new System.Windows.Forms.Padding(5);
            this.txtHX.Name = "txtHX";
            this.txtHX.Size = new System.Drawing.Size(234, 26);
            this.txtHX.TabIndex = 60;
            this.txtHX.UStyle = false;
            this.txtHX.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtHX.UStyle_1_Width = 53;
            this.txtHX.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtHX.UStyleStatus = CommonAll.MyControl.CtDataStatus.VersionOne_Unenable;
            this.txtHX.UStyleVersion = CommonAll.CommonFun.StyleVersion.VersionThird;
            this.txtHX.UTableColumn = "c_Code";
            this.txtHX.UTableName = "";
            this.txtHX.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // ctBar_Goods_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtHX);
            this.Controls.Add(this.ctXM);
            this.Controls.Add(this.txtZS);
            this.Controls.Add(this.txtZJS);
            this.Controls.Add(this.txtPJBS);
            this.Controls.Add(this.txtBZJS);
            this.Controls.Add(this.txtDDH);
            this.Controls.Add(this.ctClass);
            this.Controls.Add(this.ctGoods);
            this.Controls.Add(this.txtMemo);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.ctDate);
            this.Controls.Add(this.ctStatus);
            this.Controls.Add(this.txtCreateDate);
            this.Controls.Add(this.txtCreateMan);
            this.Controls.Add(this.txtCode);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ctBar_Goods_Main";
            this.Size = new System.Drawing.Size(1187, 213);
            this.ResumeLayout(false);

        }

        #endregion
        private CtData_Txt txtCreateDate;
        private CtData_Txt txtCreateMan;
        private CtData_Txt txtCode;
        private CtData_Label ctStatus;
        private CtData_Date ctDate;
        public CtData_Txt txtQty;
        public CtData_Select ctGoods;
        public CtData_Select ctClass;
        private CtData_Txt txtDDH;
        private CtData_Txt txtBZJS;
        private CtData_Txt txtPJBS;
        private CtData_Txt txtMemo;
        private CtData_Txt txtZJS;
        public CtData_Txt txtZS;
        private CtData_Select_Table ctXM;
        private CtData_Txt txtHX;
    }
}
