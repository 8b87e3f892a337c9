/*
 * A data-entry panel for one record that binds text fields and a status drop-down to the columns
 * c_Code, c_Name1, c_Name2, c_Model and c_Memo. The creator, creation date and status fields are
 * read-only.
 */
using System;
using CommonAll.MyControl;

namespace Model.BaseInfo.Bz
{
    public class ctBz_Main : CtPanel_Data_One
    {
        CtData_Txt txtName1;
        CtData_Txt txtCreateMan;
        CtData_Txt txtCreateDate;
       public  CtData_Txt txtCode;
        private CtData_Txt ctData_Txt1;
        private CtData_Txt ctData_Txt2;
        private CtData_Txt ctData_Txt3;
        private CtData_Drp ctStatus;
        private System.ComponentModel.IContainer components = null;
        
        public ctBz_Main()
        {
            InitializeComponent();
        }

       public override void DataLoad()
        {
            base.DataLoad();

            // Runs after the base load has filled the fields. A non-empty c_Code locks the code
            // field, and this method never sets it back to editable.
            if (DataSource["c_Code"].ToString() != "")
                this.txtCode.CtReadOnly  = true;
        }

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
            this.txtCode = new CtData_Txt();
            this.txtName1 = new CtData_Txt();
            this.txtCreateMan = new CtData_Txt();
            this.txtCreateDate = new CtData_Txt();
            this.ctData_Txt1 = new CtData_Txt();
            this.ctData_Txt2 = new CtData_Txt();
            this.ctData_Txt3 = new CtData_Txt();
            this.ctStatus = new CtData_Drp();
            this.SuspendLayout();
            // 
            // txtCode
            // 
            this.txtCode.CtColumnCode = "c_Code";
            this.txtCode.CtColumnName = "";
            this.txtCode.CtEnable = true;
            this.txtCode.CtOrderIndex = 1;
            this.txtCode.CtReadOnly = false;
            this.txtCode.CtText = "";
            this.txtCode.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtCode.CtTitle = "编    码";
            this.txtCode.CtValue = "";
            this.txtCode.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtCode.Location = new System.Drawing.Point(12, 13);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(240, 21);
            this.txtCode.TabIndex = 7;
            this.txtCode.UStyle = true;
            this.txtCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyle_1_Width = 60;
            this.txtCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyleStatus = CtDataStatus.Normal;
            this.txtCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtCode.UTableColumn = "c_Code";
            this.txtCode.UTableName = "";
            this.txtCode.UWhereFormat = " AND c_Code LIKE '%{0}%'";
            // 
            // txtName1
            // 
            this.txtName1.CtColumnCode = "c_Name1";
            this.txtName1.CtColumnName = "";
            this.txtName1.CtEnable = true;
            this.txtName1.CtOrderIndex = 1;
            this.txtName1.CtReadOnly = false;
            this.txtName1.CtText = "";
            this.txtName1.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtName1.CtTitle = "名  称 1";
            this.txtName1.CtValue = "";
            this.txtName1.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtName1.Location = new System.Drawing.Point(11, 49);
            this.txtName1.Name = "txtName1";
            this.txtName1.Size = new System.Drawing.Size(546, 21);
            this.txtName1.TabIndex = 0;
            this.txtName1.UStyle = true;
            this.txtName1.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName1.UStyle_1_Width = 60;
            this.txtName1.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName1.UStyleStatus = CtDataStatus.Normal;
            this.txtName1.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtName1.UTableColumn = "c_Code";
            this.txtName1.UTableName = "";
            this.txtName1.UWhereFormat = " AND c_Code LIKE '%{0}%'";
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
            this.txtCreateMan.Location = new System.Drawing.Point(10, 195);
            this.txtCreateMan.Name = "txtCreateMan";
            this.txtCreateMan.Size = new System.Drawing.Size(240, 21);
            this.txtCreateMan.TabIndex = 5;
            this.txtCreateMan.UStyle = true;
            this.txtCreateMan.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateMan.UStyle_1_Width = 60;
            this.txtCreateMan.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateMan.UStyleStatus = CtDataStatus.Normal;
            this.txtCreateMan.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtCreateMan.UTableColumn = "c_Code";
            this.txtCreateMan.UTableName = "";
            this.txtCreateMan.UWhereFormat = " AND c_Code LIKE '%{0}%'";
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
            this.txtCreateDate.Location = new System.Drawing.Point(256, 195);
            this.txtCreateDate.Name = "txtCreateDate";
            this.txtCreateDate.Size = new System.Drawing.Size(240, 21);
            this.txtCreateDate.TabIndex = 4;
            this.txtCreateDate.UStyle = true;
            this.txtCreateDate.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateDate.UStyle_1_Width = 60;
            this.txtCreateDate.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateDate.UStyleStatus = CtDataStatus.Normal;
            this.txtCreateDate.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtCreateDate.UTableColumn = "c_Code";
            this.txtCreateDate.UTableName = "";
            this.txtCreateDate.UWhereFormat = " AND c_Code LIKE '%{0}%'";
            // 
            // ctData_Txt1
            // 
            this.ctData_Txt1.CtColumnCode = "c_Name2";
            this.ctData_Txt1.CtColumnName = "";
            this.ctData_Txt1.CtEnable = true;
            this.ctData_Txt1.CtOrderIndex = 1;
            this.ctData_Txt1.CtReadOnly = false;
            this.ctData_Txt1.CtText = "";
            this.ctData_Txt1.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.ctData_Txt1.CtTitle = "名  称 2";
            this.ctData_Txt1.CtValue = "";
            this.ctData_Txt1.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.ctData_Txt1.Location = new System.Drawing.Point(11, 84);
            this.ctData_Txt1.Name = "ctData_Txt1";
            this.ctData_Txt1.Size = new System.Drawing.Size(546, 21);
            this.ctData_Txt1.TabIndex = 8;
            this.ctData_Txt1.UStyle = true;
            this.ctData_Txt1.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctData_Txt1.UStyle_1_Width = 60;
            this.ctData_Txt1.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctData_Txt1.UStyleStatus = CtDataStatus.Normal;
            this.ctData_Txt1.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.ctData_Txt1.UTableColumn = "c_Code";
            this.ctData_Txt1.UTableName = "";
            this.ctData_Txt1.UWhereFormat = " AND c_Code LIKE '%{0}%'";
            // 
            // ctData_Txt2
            // 
            this.ctData_Txt2.CtColumnCode = "c_Model";
            this.ctData_Txt2.CtColumnName = "";
            this.ctData_Txt2.CtEnable = true;
            this.ctData_Txt2.CtOrderIndex = 1;
            this.ctData_Txt2.CtReadOnly = false;
            this.ctData_Txt2.CtText = "";
            this.ctData_Txt2.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.ctData_Txt2.CtTitle = "规    格";
            this.ctData_Txt2.CtValue = "";
            this.ctData_Txt2.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.ctData_Txt2.Location = new System.Drawing.Point(11, 120);
            this.ctData_Txt2.Name = "ctData_Txt2";
            this.ctData_Txt2.Size = new System.Drawing.Size(546, 21);
            this.ctData_Txt2.TabIndex = 9;
            this.ctData_Txt2.UStyle = true;
            this.ctData_Txt2.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctData_Txt2.UStyle_1_Width = 60;
            this.ctData_Txt2.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctData_Txt2.UStyleStatus = CtDataStatus.Normal;
            this.ctData_Txt2.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.ctData_Txt2.UTableColumn = "c_Code";
            this.ctData_Txt2.UTableName = "";
            this.ctData_Txt2.UWhereFormat = " AND c_Code LIKE '%{0}%'";
            // 
            // ctData_Txt3
            // 
            this.ctData_Txt3.CtColumnCode = "c_Memo";
            this.ctData_Txt3.CtColumnName = "";
            this.ctData_Txt3.CtEnable = true;
            this.ctData_Txt3.CtOrderIndex = 1;
            this.ctData_Txt3.CtReadOnly = false;
            this.ctData_Txt3.CtText = "";
            this.ctData_Txt3.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.ctData_Txt3.CtTitle = "备    注";
            this.ctData_Txt3.CtValue = "";
            this.ctData_Txt3.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.ctData_Txt3.Location = new System.Drawing.Point(11, 156);
            this.ctData_Txt3.Name = "ctData_Txt3";
            this.ctData_Txt3.Size = new System.Drawing.Size(546, 21);
            this.ctData_Txt3.TabIndex = 10;
            this.ctData_Txt3.UStyle = true;
            this.ctData_Txt3.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctData_Txt3.UStyle_1_Width = 60;
            this.ctData_Txt3.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctData_Txt3.UStyleStatus = CtDataStatus.Normal;
            this.ctData_Txt3.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.ctData_Txt3.UTableColumn = "c_Code";
            this.ctData_Txt3.UTableName = "";
            this.ctData_Txt3.UWhereFormat = " AND c_Code LIKE '%{0}%'";
            // 
            // ctStatus
            // 
            this.ctStatus.CtColumnCode = "c_Status";
            this.ctStatus.CtColumnName = "";
            this.ctStatus.CtEnable = true;
            this.ctStatus.CtOrderIndex = 1;
            this.ctStatus.CtReadOnly = true;
            this.ctStatus.CtText = "";
            this.ctStatus.CtTitle = "状    态";
            this.ctStatus.CtValue = "";
            this.ctStatus.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.ctStatus.Location = new System.Drawing.Point(262, 9);
            this.ctStatus.Name = "ctStatus";
            this.ctStatus.Size = new System.Drawing.Size(190, 30);
            this.ctStatus.TabIndex = 11;
            string[] statusItems = new string[2];
            statusItems[0] = "正常";
            statusItems[1] = "停用";
            this.ctStatus.UItems = statusItems;
            this.ctStatus.UStyle = false;
            this.ctStatus.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctStatus.UStyle_1_Width = 53;
            this.ctStatus.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctStatus.UStyleStatus = CtDataStatus.Normal;
            this.ctStatus.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            // 
            // ctBz_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ctStatus);
            this.Controls.Add(this.ctData_Txt3);
            this.Controls.Add(this.ctData_Txt2);
            this.Controls.Add(this.ctData_Txt1);
            this.Controls.Add(this.txtCreateDate);
            this.Controls.Add(this.txtCreateMan);
            this.Controls.Add(this.txtName1);
            this.Controls.Add(this.txtCode);
            this.Name = "ctBz_Main";
            this.Size = new System.Drawing.Size(577, 228);
            this.ResumeLayout(false);
        }
    }
}
