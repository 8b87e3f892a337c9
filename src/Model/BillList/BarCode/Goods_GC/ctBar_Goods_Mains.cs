/*
 * Top strip of a barcode bill screen, laid out as one row of four data text boxes with the titles
 * 单据编号, 箱号, 总箱数 and 总行数. Only the bill-code box names a data column (c_Code) and takes a search
 * filter. Only the 箱号 box is editable. Loading and saving go straight to the base panel.
 */
namespace Model.BillList.BarCode.Goods_GC
{
    public class ctBar_Goods_Mains : CommonAll.MyControl.CtPanel_Data_One
    {

        private System.ComponentModel.IContainer components = null;
        public CommonAll.MyControl.CtData_Txt txtXH;
        public CommonAll.MyControl.CtData_Txt txtCode;
        public CommonAll.MyControl.CtData_Txt txtXS;
        public CommonAll.MyControl.CtData_Txt txtHS;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Public so the host can pass in its owning form; nothing in this class sets or reads it.
        /// </summary>
        public FrmDetails frmP = null;
        public ctBar_Goods_Mains()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adds nothing to the base save or load, so all data binding comes from the CtColumnCode
        /// settings made in InitializeComponent.
        /// </summary>
        public override void DataSave()
        {
            base.DataSave();
        }

        public override void DataLoad()
        {
            base.DataLoad();
        }

        private void InitializeComponent()
        {
            this.txtCode = new CommonAll.MyControl.CtData_Txt();
            this.txtXH = new CommonAll.MyControl.CtData_Txt();
            this.txtXS = new CommonAll.MyControl.CtData_Txt();
            this.txtHS = new CommonAll.MyControl.CtData_Txt();
            this.SuspendLayout();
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
            this.txtCode.Location = new System.Drawing.Point(5, 6);
            this.txtCode.Margin = new System.Windows.Forms.Padding(5);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(240, 21);
            this.txtCode.TabIndex = 16;
            this.txtCode.UStyle = true;
            this.txtCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyle_1_Width = 60;
            this.txtCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtCode.UTableColumn = "c_Code";
            this.txtCode.UTableName = "";
            this.txtCode.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtXH
            // 
            this.txtXH.CtColumnCode = "";
            this.txtXH.CtColumnName = "";
            this.txtXH.CtEnable = true;
            this.txtXH.CtOrderIndex = 1;
            this.txtXH.CtReadOnly = false;
            this.txtXH.CtText = "";
            this.txtXH.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtXH.CtTitle = "箱    号";
            this.txtXH.CtValue = "";
            this.txtXH.CtValueType = CommonAll.CommonFun.DataValueType._Int;
            this.txtXH.Location = new System.Drawing.Point(255, 1);
            this.txtXH.Margin = new System.Windows.Forms.Padding(5);
            this.txtXH.Name = "txtXH";
            this.txtXH.Size = new System.Drawing.Size(228, 26);
            this.txtXH.TabIndex = 56;
            this.txtXH.UStyle = false;
            this.txtXH.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtXH.UStyle_1_Width = 53;
            this.txtXH.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtXH.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtXH.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtXH.UTableColumn = "c_Code";
            this.txtXH.UTableName = "";
            this.txtXH.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtXS
            // 
            this.txtXS.CtColumnCode = "";
            this.txtXS.CtColumnName = "";
            this.txtXS.CtEnable = true;
            this.txtXS.CtOrderIndex = 1;
            this.txtXS.CtReadOnly = true;
            this.txtXS.CtText = "";
            this.txtXS.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtXS.CtTitle = "总 箱 数";
            this.txtXS.CtValue = "";
            this.txtXS.CtValueType = CommonAll.CommonFun.DataValueType._Int;
            this.txtXS.Location = new System.Drawing.Point(493, 1);
            this.txtXS.Margin = new System.Windows.Forms.Padding(5);
            this.txtXS.Name = "txtXS";
            this.txtXS.Size = new System.Drawing.Size(228, 26);
            this.txtXS.TabIndex = 57;
            this.txtXS.UStyle = false;
            this.txtXS.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtXS.UStyle_1_Width = 53;
            this.txtXS.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtXS.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtXS.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtXS.UTableColumn = "c_Code";
            this.txtXS.UTableName = "";
            this.txtXS.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtHS
            // 
            this.txtHS.CtColumnCode = "";
            this.txtHS.CtColumnName = "";
            this.txtHS.CtEnable = true;
            this.txtHS.CtOrderIndex = 1;
            this.txtHS.CtReadOnly = true;
            this.txtHS.CtText = "";
            this.txtHS.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtHS.CtTitle = "总 行 数";
            this.txtHS.CtValue = "";
            this.txtHS.CtValueType = CommonAll.CommonFun.DataValueType._Int;
            this.txtHS.Location = new System.Drawing.Point(731, 1);
            this.txtHS.Margin = new System.Windows.Forms.Padding(5);
            this.txtHS.Name = "txtHS";
            this.txtHS.Size = new System.Drawing.Size(228, 26);
            this.txtHS.TabIndex = 58;
            this.txtHS.UStyle = false;
            this.txtHS.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtHS.UStyle_1_Width = 53;
            this.txtHS.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtHS.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtHS.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtHS.UTableColumn = "c_Code";
            this.txtHS.UTableName = "";
            this.txtHS.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // ctBar_Goods_Mains
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtHS);
            this.Controls.Add(this.txtXS);
            this.Controls.Add(this.txtXH);
            this.Controls.Add(this.txtCode);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ctBar_Goods_Mains";
            this.Size = new System.Drawing.Size(965, 39);
            this.ResumeLayout(false);

        }
    }
}
