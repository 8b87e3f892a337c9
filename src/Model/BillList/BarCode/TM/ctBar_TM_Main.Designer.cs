namespace Model.BillList.BarCode.TM
{
    partial class ctBar_TM_Main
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
            this.txtQY = new CommonAll.MyControl.CtData_Txt();
            this.ctGoods = new CommonAll.MyControl.CtData_Select();
            this.txtNum = new CommonAll.MyControl.CtData_Txt();
            this.txtModel = new CommonAll.MyControl.CtData_Txt();
            this.txtQty = new CommonAll.MyControl.CtData_Txt();
            this.SuspendLayout();
            // 
            // txtQY
            // 
            this.txtQY.CtColumnCode = "CPQY";
            this.txtQY.CtColumnName = "";
            this.txtQY.CtEnable = true;
            this.txtQY.CtOrderIndex = 1;
            this.txtQY.CtReadOnly = false;
            this.txtQY.CtText = "";
            this.txtQY.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtQY.CtTitle = "产品区域";
            this.txtQY.CtValue = "";
            this.txtQY.CtValueType = CommonAll.CommonFun.DataValueType.AllType;
            this.txtQY.Location = new System.Drawing.Point(5, 5);
            this.txtQY.Margin = new System.Windows.Forms.Padding(5);
            this.txtQY.Name = "txtQY";
            this.txtQY.Size = new System.Drawing.Size(535, 21);
            this.txtQY.TabIndex = 0;
            this.txtQY.UStyle = true;
            this.txtQY.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQY.UStyle_1_Width = 60;
            this.txtQY.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQY.UStyleStatus = CommonAll.MyControl.CtDataStatus.ReadWrite;
            this.txtQY.UStyleVersion = CommonAll.CommonFun.StyleVersion.Ver_3_One_Col;
            this.txtQY.UTableColumn = "c_Code";
            this.txtQY.UTableName = "";
            this.txtQY.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // ctGoods
            // 
            this.ctGoods.CtColumnCode = "GoodsCode";
            this.ctGoods.CtColumnName = "GoodsName";
            this.ctGoods.CtColumnSelectCode = "c_Code";
            this.ctGoods.CtColumnSelectName = "c_Name";
            this.ctGoods.CtDataRow = null;
            this.ctGoods.CtEnable = true;
            this.ctGoods.CtOrderIndex = 1;
            this.ctGoods.CtReadOnly = true;
            this.ctGoods.CtRightCheck = "";
            this.ctGoods.CtText = "";
            this.ctGoods.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.ctGoods.CtTitle = "项目信息";
            this.ctGoods.CtValue = "";
            this.ctGoods.CtValueType = CommonAll.CommonFun.DataValueType.AllType;
            this.ctGoods.FSelect = null;
            this.ctGoods.Location = new System.Drawing.Point(12, 36);
            this.ctGoods.Margin = new System.Windows.Forms.Padding(5);
            this.ctGoods.Name = "ctGoods";
            this.ctGoods.Size = new System.Drawing.Size(527, 30);
            this.ctGoods.TabIndex = 1;
            this.ctGoods.UAutoDataLoad = false;
            this.ctGoods.UColumnOrder = "c_Code";
            this.ctGoods.UFilterFormat = "";
            this.ctGoods.UIsOnlyCode = false;
            this.ctGoods.UPageCount = 0;
            this.ctGoods.UStyle = false;
            this.ctGoods.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctGoods.UStyle_1_Width = 53;
            this.ctGoods.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctGoods.UStyleStatus = CommonAll.MyControl.CtDataStatus.ReadWrite;
            this.ctGoods.UStyleVersion = CommonAll.CommonFun.StyleVersion.Ver_3_One_Col;
            this.ctGoods.UWhereFormat = "";
            // 
            // txtNum
            // 
            this.txtNum.CtColumnCode = "JS";
            this.txtNum.CtColumnName = "";
            this.txtNum.CtEnable = true;
            this.txtNum.CtOrderIndex = 1;
            this.txtNum.CtReadOnly = false;
            this.txtNum.CtText = "";
            this.txtNum.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtNum.CtTitle = "总 件 数";
            this.txtNum.CtValue = "";
            this.txtNum.CtValueType = CommonAll.CommonFun.DataValueType.IntOrNull;
            this.txtNum.Location = new System.Drawing.Point(4, 76);
            this.txtNum.Margin = new System.Windows.Forms.Padding(5);
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(535, 21);
            this.txtNum.TabIndex = 2;
            this.txtNum.UStyle = true;
            this.txtNum.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNum.UStyle_1_Width = 60;
            this.txtNum.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNum.UStyleStatus = CommonAll.MyControl.CtDataStatus.ReadWrite;
            this.txtNum.UStyleVersion = CommonAll.CommonFun.StyleVersion.Ver_3_One_Col;
            this.txtNum.UTableColumn = "c_Code";
            this.txtNum.UTableName = "";
            this.txtNum.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtModel
            // 
            this.txtModel.CtColumnCode = "Model";
            this.txtModel.CtColumnName = "";
            this.txtModel.CtEnable = true;
            this.txtModel.CtOrderIndex = 1;
            this.txtModel.CtReadOnly = false;
            this.txtModel.CtText = "";
            this.txtModel.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtModel.CtTitle = "规    格";
            this.txtModel.CtValue = "";
            this.txtModel.CtValueType = CommonAll.CommonFun.DataValueType.AllType;
            this.txtModel.Location = new System.Drawing.Point(4, 109);
            this.txtModel.Margin = new System.Windows.Forms.Padding(5);
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(535, 21);
            this.txtModel.TabIndex = 3;
            this.txtModel.UStyle = true;
            this.txtModel.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtModel.UStyle_1_Width = 60;
            this.txtModel.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtModel.UStyleStatus = CommonAll.MyControl.CtDataStatus.ReadWrite;
            this.txtModel.UStyleVersion = CommonAll.CommonFun.StyleVersion.Ver_3_One_Col;
            this.txtModel.UTableColumn = "c_Code";
            this.txtModel.UTableName = "";
            this.txtModel.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtQty
            // 
            this.txtQty.CtColumnCode = "Qty";
            this.txtQty.CtColumnName = "";
            this.txtQty.CtEnable = true;
            this.txtQty.CtOrderIndex = 1;
            this.txtQty.CtReadOnly = false;
            this.txtQty.CtText = "";
            this.txtQty.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtQty.CtTitle = "打印数量";
            this.txtQty.CtValue = "";
            this.txtQty.CtValueType = CommonAll.CommonFun.DataValueType.IntOrNull;
            this.txtQty.Location = new System.Drawing.Point(4, 144);
            this.txtQty.Margin = new System.Windows.Forms.Padding(5);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(535, 21);
            this.txtQty.TabIndex = 4;
            this.txtQty.UStyle = true;
            this.txtQty.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQty.UStyle_1_Width = 60;
            this.txtQty.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQty.UStyleStatus = CommonAll.MyControl.CtDataStatus.ReadWrite;
            this.txtQty.UStyleVersion = CommonAll.CommonFun.StyleVersion.Ver_3_One_Col;
            this.txtQty.UTableColumn = "c_Code";
            this.txtQty.UTableName = "";
            this.txtQty.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // ctBar_TM_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F,12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.txtModel);
            this.Controls.Add(this.txtNum);
            this.Controls.Add(this.ctGoods);
            this.Controls.Add(this.txtQY);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ctBar_TM_Main";
            this.Size = new System.Drawing.Size(545, 181);
            this.ResumeLayout(false);

        }

        #endregion

        public CommonAll.MyControl.CtData_Select ctGoods;
        public CommonAll.MyControl.CtData_Txt txtNum;
        public CommonAll.MyControl.CtData_Txt txtModel;
        public CommonAll.MyControl.CtData_Txt txtQty;
        public CommonAll.MyControl.CtData_Txt txtQY;
    }
}
