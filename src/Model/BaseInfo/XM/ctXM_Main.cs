/*
 * Builds a data-entry panel on CtPanel_Data_One with five text fields, each bound to a column by
 * CtColumnCode. The code, creator and creation-date fields start read-only, while the name and
 * c_HX fields are editable. DataLoad runs the base load first and then re-applies read-only on the
 * code field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommonAll.CommonFun;
using CommonAll.MyControl;

namespace Model.BaseInfo.XM
{
    public class ctXM_Main : CommonAll.MyControl.CtPanel_Data_One
    {
        CommonAll.MyControl.CtData_Txt txtName1;
        CommonAll.MyControl.CtData_Txt txtCreateMan;
        CommonAll.MyControl.CtData_Txt txtCreateDate;
        /// <summary>
        /// Public, unlike the other fields, so code outside this class can reach the code field.
        /// </summary>
        public CommonAll.MyControl.CtData_Txt txtCode;
        CommonAll.MyControl.CtData_Txt ctData_Txt1;
        #region 组件设计器生成的代码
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
            this.txtCode = new CommonAll.MyControl.CtData_Txt();
            this.txtName1 = new CommonAll.MyControl.CtData_Txt();
            this.txtCreateMan = new CommonAll.MyControl.CtData_Txt();
            this.txtCreateDate = new CommonAll.MyControl.CtData_Txt();
            this.ctData_Txt1 = new CommonAll.MyControl.CtData_Txt();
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
            this.txtCode.CtTitle = "编    码";
            this.txtCode.CtValue = "";
            this.txtCode.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtCode.Location = new System.Drawing.Point(12, 13);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(240, 21);
            this.txtCode.TabIndex = 4;
            this.txtCode.UStyle = true;
            this.txtCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyle_1_Width = ((short)(60));
            this.txtCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.HideReadOnlyName;
            this.txtCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version3;
            this.txtCode.UTableColumn = "c_Code";
            this.txtCode.UTableName = "";
            this.txtCode.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtName1
            // 
            this.txtName1.CtColumnCode = "c_Name";
            this.txtName1.CtColumnName = "";
            this.txtName1.CtEnable = true;
            this.txtName1.CtOrderIndex = 1;
            this.txtName1.CtReadOnly = false;
            this.txtName1.CtText = "";
            this.txtName1.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtName1.CtTitle = "项目信息";
            this.txtName1.CtValue = "";
            this.txtName1.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtName1.Location = new System.Drawing.Point(11, 49);
            this.txtName1.Name = "txtName1";
            this.txtName1.Size = new System.Drawing.Size(546, 21);
            this.txtName1.TabIndex = 0;
            this.txtName1.UStyle = true;
            this.txtName1.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName1.UStyle_1_Width = ((short)(60));
            this.txtName1.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName1.UStyleStatus = CommonAll.MyControl.CtDataStatus.HideReadOnlyName;
            this.txtName1.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version3;
            this.txtName1.UTableColumn = "c_Code";
            this.txtName1.UTableName = "";
            this.txtName1.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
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
            this.txtCreateMan.Location = new System.Drawing.Point(10, 122);
            this.txtCreateMan.Name = "txtCreateMan";
            this.txtCreateMan.Size = new System.Drawing.Size(240, 21);
            this.txtCreateMan.TabIndex = 2;
            this.txtCreateMan.UStyle = true;
            this.txtCreateMan.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateMan.UStyle_1_Width = ((short)(60));
            this.txtCreateMan.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateMan.UStyleStatus = CommonAll.MyControl.CtDataStatus.HideReadOnlyName;
            this.txtCreateMan.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version3;
            this.txtCreateMan.UTableColumn = "c_Code";
            this.txtCreateMan.UTableName = "";
            this.txtCreateMan.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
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
            this.txtCreateDate.Location = new System.Drawing.Point(256, 122);
            this.txtCreateDate.Name = "txtCreateDate";
            this.txtCreateDate.Size = new System.Drawing.Size(240, 21);
            this.txtCreateDate.TabIndex = 3;
            this.txtCreateDate.UStyle = true;
            this.txtCreateDate.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateDate.UStyle_1_Width = ((short)(60));
            this.txtCreateDate.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCreateDate.UStyleStatus = CommonAll.MyControl.CtDataStatus.HideReadOnlyName;
            this.txtCreateDate.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version3;
            this.txtCreateDate.UTableColumn = "c_Code";
            this.txtCreateDate.UTableName = "";
            this.txtCreateDate.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // ctData_Txt1
            // 
            this.ctData_Txt1.CtColumnCode = "c_HX";
            this.ctData_Txt1.CtColumnName = "";
            this.ctData_Txt1.CtEnable = true;
            this.ctData_Txt1.CtOrderIndex = 1;
            this.ctData_Txt1.CtReadOnly = false;
            this.ctData_Txt1.CtText = "";
            this.ctData_Txt1.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.ctData_Txt1.CtTitle = "房间户型";
            this.ctData_Txt1.CtValue = "";
            this.ctData_Txt1.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.ctData_Txt1.Location = new System.Drawing.Point(11, 84);
            this.ctData_Txt1.Name = "ctData_Txt1";
            this.ctData_Txt1.Size = new System.Drawing.Size(546, 21);
            this.ctData_Txt1.TabIndex = 1;
            this.ctData_Txt1.UStyle = true;
            this.ctData_Txt1.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctData_Txt1.UStyle_1_Width = ((short)(60));
            this.ctData_Txt1.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctData_Txt1.UStyleStatus = CommonAll.MyControl.CtDataStatus.HideReadOnlyName;
            this.ctData_Txt1.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version3;
            this.ctData_Txt1.UTableColumn = "c_Code";
            this.ctData_Txt1.UTableName = "";
            this.ctData_Txt1.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // ctXM_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ctData_Txt1);
            this.Controls.Add(this.txtCreateDate);
            this.Controls.Add(this.txtCreateMan);
            this.Controls.Add(this.txtName1);
            this.Controls.Add(this.txtCode);
            this.Name = "ctXM_Main";
            this.Size = new System.Drawing.Size(577, 158);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        #endregion

        public ctXM_Main()
        {
            InitializeComponent();
        }

        public override void DataLoad()
        {
            base.DataLoad();
            // Runs after base.DataLoad, so the c_Code value from DataSource is already loaded. A
            // non-empty c_Code keeps txtCode read-only.
            if (DataSource["c_Code"].ToString( )!="")
            {
                this.txtCode.CtReadOnly = true;
            }
        }

    }
}
