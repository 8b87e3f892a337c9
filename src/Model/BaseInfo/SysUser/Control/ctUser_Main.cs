/*
 * Edits one user record on a WinForms panel, with the editors laid out by InitializeComponent.
 * DataLoad fills the account from DataSource and locks it for an existing record. DataSave writes
 * c_Pwd only when the password box no longer shows its placeholder.
 */
#region 系统引用
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms; 
#endregion

#region 程序集引用
using CommonAll.CommonFun;
using CommonAll.MyControl;
#endregion

namespace Model.BaseInfo.SysUser
{
    /// <summary>
    /// 用户基本资料
    /// </summary>
    public class ctUser_Main :  CtPanel_Data_One
    {
        private CommonAll.MyControl.CtData_Txt_Long txtBZ;
        private CommonAll.MyControl.CtData_Drp ctStatus;
        public CommonAll.MyControl.CtData_Txt txtCode;
        public CommonAll.MyControl.CtData_Txt txtPerName;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// Starts as "******". DataSave compares the box against that exact text, so both places
        /// must change together.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtPwd;
        public CommonAll.MyControl.CtData_Txt txtUFCode;
        public CommonAll.MyControl.CtData_Txt txtUFName;
        public CommonAll.MyControl.CtData_Select_Table ctDep;
        public CommonAll.MyControl.CtData_Select_Table ctWH;
        public CommonAll.MyControl.CtData_Select_Table ctSup;
        public CommonAll.MyControl.CtData_Txt ctData_Txt1;

        /// <summary>
        /// 释放所有正在使用的资源。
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
            this.txtBZ = new CommonAll.MyControl.CtData_Txt_Long();
            this.ctStatus = new CommonAll.MyControl.CtData_Drp();
            this.txtPerName = new CommonAll.MyControl.CtData_Txt();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtUFCode = new CommonAll.MyControl.CtData_Txt();
            this.txtUFName = new CommonAll.MyControl.CtData_Txt();
            this.ctDep = new CommonAll.MyControl.CtData_Select_Table();
            this.ctWH = new CommonAll.MyControl.CtData_Select_Table();
            this.ctSup = new CommonAll.MyControl.CtData_Select_Table();
            this.ctData_Txt1 = new CommonAll.MyControl.CtData_Txt();
            this.SuspendLayout();
            // 
            // txtCode
            // 
            this.txtCode.CtColumnCode = "";
            this.txtCode.CtColumnName = "";
            this.txtCode.CtEnable = true;
            this.txtCode.CtOrderIndex = 1;
            this.txtCode.CtReadOnly = false;
            this.txtCode.CtText = "";
            this.txtCode.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtCode.CtTitle = "账    号";
            this.txtCode.CtValue = "";
            this.txtCode.CtValueType = CommonAll.CommonFun.DataValueType.TextValue;
            this.txtCode.Location = new System.Drawing.Point(3, 12);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(370, 30);
            this.txtCode.TabIndex = 0;
            this.txtCode.UStyle = false;
            this.txtCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyle_1_Width = 53;
            this.txtCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.OnlyNew;
            this.txtCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.StyleVersion5;
            this.txtCode.UTableColumn = "c_Code";
            this.txtCode.UTableName = "";
            this.txtCode.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtBZ
            // 
            this.txtBZ.CtColumnCode = "i_BZ";
            this.txtBZ.CtColumnName = "";
            this.txtBZ.CtEnable = true;
            this.txtBZ.CtOrderIndex = 1;
            this.txtBZ.CtReadOnly = false;
            this.txtBZ.CtText = "";
            this.txtBZ.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtBZ.CtTitle = "包装联数";
            this.txtBZ.CtValue = "";
            this.txtBZ.CtValueType = CommonAll.CommonFun.DataValueType.IntValue;
            this.txtBZ.Location = new System.Drawing.Point(7, 354);
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.Size = new System.Drawing.Size(367, 93);
            this.txtBZ.TabIndex = 4;
            this.txtBZ.UStyle = false;
            this.txtBZ.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBZ.UStyle_1_Width = 53;
            this.txtBZ.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBZ.UStyleStatus = CommonAll.MyControl.CtDataStatus.OnlyNew;
            this.txtBZ.UStyleVersion = CommonAll.CommonFun.StyleVersion.StyleVersion5;
            this.txtBZ.UTableColumn = "c_Code";
            this.txtBZ.UTableName = "";
            this.txtBZ.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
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
            this.ctStatus.CtValueType = CommonAll.CommonFun.DataValueType.TextValue;
            this.ctStatus.Location = new System.Drawing.Point(3, 80);
            this.ctStatus.Name = "ctStatus";
            this.ctStatus.Size = new System.Drawing.Size(370, 30);
            this.ctStatus.TabIndex = 6;
            this.ctStatus.UItems = new string[] {
        "正常",
        "停用"};
            this.ctStatus.UStyle = false;
            this.ctStatus.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctStatus.UStyle_1_Width = 53;
            this.ctStatus.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctStatus.UStyleStatus = CommonAll.MyControl.CtDataStatus.OnlyNew;
            this.ctStatus.UStyleVersion = CommonAll.CommonFun.StyleVersion.StyleVersion5;
            // 
            // txtPerName
            // 
            this.txtPerName.CtColumnCode = "c_Name";
            this.txtPerName.CtColumnName = "";
            this.txtPerName.CtEnable = true;
            this.txtPerName.CtOrderIndex = 1;
            this.txtPerName.CtReadOnly = false;
            this.txtPerName.CtText = "";
            this.txtPerName.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtPerName.CtTitle = "操 作 员";
            this.txtPerName.CtValue = "";
            this.txtPerName.CtValueType = CommonAll.CommonFun.DataValueType.TextValue;
            this.txtPerName.Location = new System.Drawing.Point(3, 46);
            this.txtPerName.Name = "txtPerName";
            this.txtPerName.Size = new System.Drawing.Size(370, 30);
            this.txtPerName.TabIndex = 9;
            this.txtPerName.UStyle = false;
            this.txtPerName.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPerName.UStyle_1_Width = 53;
            this.txtPerName.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPerName.UStyleStatus = CommonAll.MyControl.CtDataStatus.OnlyNew;
            this.txtPerName.UStyleVersion = CommonAll.CommonFun.StyleVersion.StyleVersion5;
            this.txtPerName.UTableColumn = "c_Code";
            this.txtPerName.UTableName = "";
            this.txtPerName.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(7, 116);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 18);
            this.labelX1.TabIndex = 11;
            this.labelX1.Text = "密    码";
            // 
            // txtPwd
            // 
            this.txtPwd.Border.Class = "TextBoxBorder";
            this.txtPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPwd.Location = new System.Drawing.Point(65, 114);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Size = new System.Drawing.Size(308, 21);
            this.txtPwd.TabIndex = 10;
            this.txtPwd.Text = "******";
            // 
            // txtUFCode
            // 
            this.txtUFCode.CtColumnCode = "c_UFCode";
            this.txtUFCode.CtColumnName = "";
            this.txtUFCode.CtEnable = true;
            this.txtUFCode.CtOrderIndex = 1;
            this.txtUFCode.CtReadOnly = false;
            this.txtUFCode.CtText = "";
            this.txtUFCode.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtUFCode.CtTitle = "用友账号";
            this.txtUFCode.CtValue = "";
            this.txtUFCode.CtValueType = CommonAll.CommonFun.DataValueType.TextValue;
            this.txtUFCode.Location = new System.Drawing.Point(3, 173);
            this.txtUFCode.Name = "txtUFCode";
            this.txtUFCode.Size = new System.Drawing.Size(370, 30);
            this.txtUFCode.TabIndex = 12;
            this.txtUFCode.UStyle = false;
            this.txtUFCode.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUFCode.UStyle_1_Width = 53;
            this.txtUFCode.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUFCode.UStyleStatus = CommonAll.MyControl.CtDataStatus.OnlyNew;
            this.txtUFCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.StyleVersion5;
            this.txtUFCode.UTableColumn = "c_Code";
            this.txtUFCode.UTableName = "";
            this.txtUFCode.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtUFName
            // 
            this.txtUFName.CtColumnCode = "c_UFName";
            this.txtUFName.CtColumnName = "";
            this.txtUFName.CtEnable = true;
            this.txtUFName.CtOrderIndex = 1;
            this.txtUFName.CtReadOnly = false;
            this.txtUFName.CtText = "";
            this.txtUFName.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtUFName.CtTitle = "用友名称";
            this.txtUFName.CtValue = "";
            this.txtUFName.CtValueType = CommonAll.CommonFun.DataValueType.TextValue;
            this.txtUFName.Location = new System.Drawing.Point(3, 207);
            this.txtUFName.Name = "txtUFName";
            this.txtUFName.Size = new System.Drawing.Size(370, 30);
            this.txtUFName.TabIndex = 13;
            this.txtUFName.UStyle = false;
            this.txtUFName.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUFName.UStyle_1_Width = 53;
            this.txtUFName.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUFName.UStyleStatus = CommonAll.MyControl.CtDataStatus.OnlyNew;
            this.txtUFName.UStyleVersion = CommonAll.CommonFun.StyleVersion.StyleVersion5;
            this.txtUFName.UTableColumn = "c_Code";
            this.txtUFName.UTableName = "";
            this.txtUFName.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // ctDep
            // 
            this.ctDep.CtColumnCode = "c_DepCode";
            this.ctDep.CtColumnName = "c_DepName";
            this.ctDep.CtColumnSelectCode = "c_Code";
            this.ctDep.CtColumnSelectName = "c_Name";
            this.ctDep.CtDataRow = null;
            this.ctDep.CtEnable = true;
            this.ctDep.CtOrderIndex = 1;
            this.ctDep.CtReadOnly = true;
            this.ctDep.CtRightCheck = "";
            this.ctDep.CtText = "";
            this.ctDep.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.ctDep.CtTitle = "部    门";
            this.ctDep.CtValue = "";
            this.ctDep.CtValueType = CommonAll.CommonFun.DataValueType.TextValue;
            this.ctDep.FSelect = null;
            this.ctDep.Location = new System.Drawing.Point(3, 139);
            this.ctDep.Name = "ctDep";
            this.ctDep.Size = new System.Drawing.Size(370, 30);
            this.ctDep.TabIndex = 16;
            this.ctDep.UAutoDataLoad = false;
            this.ctDep.UColumnOrder = "c_Code";
            this.ctDep.UFilterFormat = "";
            this.ctDep.UIsDefForm = false;
            this.ctDep.UIsInput = false;
            this.ctDep.UIsOnlyCode = false;
            this.ctDep.UPageCount = 0;
            this.ctDep.UStyle = false;
            this.ctDep.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctDep.UStyle_1_Width = 53;
            this.ctDep.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctDep.UStyleStatus = CommonAll.MyControl.CtDataStatus.OnlyNew;
            this.ctDep.UStyleVersion = CommonAll.CommonFun.StyleVersion.StyleVersion5;
            this.ctDep.UTableName = "V_Info_Dep";
            this.ctDep.UWhereFormat = "AND (c_Code LIKE \'%{0}%\' OR c_Name LIKE \'%{0}%\')";
            // 
            // ctWH
            // 
            this.ctWH.CtColumnCode = "c_WHCode";
            this.ctWH.CtColumnName = "c_WHName";
            this.ctWH.CtColumnSelectCode = "c_Code";
            this.ctWH.CtColumnSelectName = "c_Name";
            this.ctWH.CtDataRow = null;
            this.ctWH.CtEnable = true;
            this.ctWH.CtOrderIndex = 1;
            this.ctWH.CtReadOnly = true;
            this.ctWH.CtRightCheck = "";
            this.ctWH.CtText = "";
            this.ctWH.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.ctWH.CtTitle = "仓    库";
            this.ctWH.CtValue = "";
            this.ctWH.CtValueType = CommonAll.CommonFun.DataValueType.TextValue;
            this.ctWH.FSelect = null;
            this.ctWH.Location = new System.Drawing.Point(3, 241);
            this.ctWH.Name = "ctWH";
            this.ctWH.Size = new System.Drawing.Size(370, 30);
            this.ctWH.TabIndex = 17;
            this.ctWH.UAutoDataLoad = false;
            this.ctWH.UColumnOrder = "c_Code";
            this.ctWH.UFilterFormat = "";
            this.ctWH.UIsDefForm = false;
            this.ctWH.UIsInput = false;
            this.ctWH.UIsOnlyCode = false;
            this.ctWH.UPageCount = 0;
            this.ctWH.UStyle = false;
            this.ctWH.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctWH.UStyle_1_Width = 53;
            this.ctWH.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctWH.UStyleStatus = CommonAll.MyControl.CtDataStatus.OnlyNew;
            this.ctWH.UStyleVersion = CommonAll.CommonFun.StyleVersion.StyleVersion5;
            this.ctWH.UTableName = "V_Info_WH";
            this.ctWH.UWhereFormat = "AND (c_Code LIKE \'%{0}%\' OR c_Name LIKE \'%{0}%\')";
            // 
            // ctSup
            // 
            this.ctSup.CtColumnCode = "c_SupCode";
            this.ctSup.CtColumnName = "c_SupName";
            this.ctSup.CtColumnSelectCode = "c_Code";
            this.ctSup.CtColumnSelectName = "c_Name";
            this.ctSup.CtDataRow = null;
            this.ctSup.CtEnable = true;
            this.ctSup.CtOrderIndex = 1;
            this.ctSup.CtReadOnly = true;
            this.ctSup.CtRightCheck = "";
            this.ctSup.CtText = "";
            this.ctSup.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.ctSup.CtTitle = "供 应 商";
            this.ctSup.CtValue = "";
            this.ctSup.CtValueType = CommonAll.CommonFun.DataValueType.TextValue;
            this.ctSup.FSelect = null;
            this.ctSup.Location = new System.Drawing.Point(3, 275);
            this.ctSup.Name = "ctSup";
            this.ctSup.Size = new System.Drawing.Size(370, 30);
            this.ctSup.TabIndex = 18;
            this.ctSup.UAutoDataLoad = false;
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
            this.ctSup.UStyleStatus = CommonAll.MyControl.CtDataStatus.OnlyNew;
            this.ctSup.UStyleVersion = CommonAll.CommonFun.StyleVersion.StyleVersion5;
            this.ctSup.UTableName = "V_Info_Sup";
            this.ctSup.UWhereFormat = "AND (c_Code LIKE \'%{0}%\' OR c_Name LIKE \'%{0}%\')";
            // 
            // ctData_Txt1
            // 
            this.ctData_Txt1.CtColumnCode = "";
            this.ctData_Txt1.CtColumnName = "";
            this.ctData_Txt1.CtEnable = true;
            this.ctData_Txt1.CtOrderIndex = 1;
            this.ctData_Txt1.CtReadOnly = false;
            this.ctData_Txt1.CtText = "";
            this.ctData_Txt1.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.ctData_Txt1.CtTitle = "用友名称";
            this.ctData_Txt1.CtValue = "";
            this.ctData_Txt1.CtValueType = CommonAll.CommonFun.DataValueType.TextValue;
            this.ctData_Txt1.Location = new System.Drawing.Point(0, 311);
            this.ctData_Txt1.Name = "ctData_Txt1";
            this.ctData_Txt1.Size = new System.Drawing.Size(370, 30);
            this.ctData_Txt1.TabIndex = 19;
            this.ctData_Txt1.UStyle = false;
            this.ctData_Txt1.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctData_Txt1.UStyle_1_Width = 53;
            this.ctData_Txt1.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctData_Txt1.UStyleStatus = CommonAll.MyControl.CtDataStatus.OnlyNew;
            this.ctData_Txt1.UStyleVersion = CommonAll.CommonFun.StyleVersion.StyleVersion5;
            this.ctData_Txt1.UTableColumn = "c_Code";
            this.ctData_Txt1.UTableName = "";
            this.ctData_Txt1.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // ctUser_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ctData_Txt1);
            this.Controls.Add(this.ctSup);
            this.Controls.Add(this.ctWH);
            this.Controls.Add(this.ctDep);
            this.Controls.Add(this.txtUFName);
            this.Controls.Add(this.txtUFCode);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.txtPerName);
            this.Controls.Add(this.ctStatus);
            this.Controls.Add(this.txtBZ);
            this.Controls.Add(this.txtCode);
            this.Name = "ctUser_Main";
            this.Size = new System.Drawing.Size(385, 468);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 建构函数
        /// </summary>
        public ctUser_Main()
        {
           InitializeComponent();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public override void DataLoad()
        {
            base.DataLoad();
            // Copied by hand from c_Code. A non-empty code marks an existing record, so the
            // account becomes read-only; a code of "" leaves it editable.
            this.txtCode.CtValue = BizDataConvert.ToString(DataSource["c_Code"]);
            if (DataSource["c_Code"].ToString() != "")
            {
                this.txtCode.CtReadOnly = true;
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public override void DataSave()
        {
            base.DataSave();
            // Runs after the base save. If the placeholder was left untouched, this method does
            // not write c_Pwd at all.
            if (this.txtPwd.Text != "******")
            {
                base.DataSource["c_Pwd"] = xx.Md5.x.GetMD5(this.txtPwd.Text.ToString());
            }
        }
    }
}
