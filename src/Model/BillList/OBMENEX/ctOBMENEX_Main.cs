/*
 * Provides the header panel of a bill form, with read-only fields for code, date, creator,
 * creation time and status. It also has a quantity box that is bound to no column. Finishing input
 * in that box writes its integer value into i_QtyBZ on each selected row of the owning form's
 * detail grid.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Model.BillList.OBMENEX
{
    public class ctOBMENEX_Main :CommonAll.MyControl.CtPanel_Data_One
    {
        CommonAll.MyControl.CtData_Txt txtCreateDate;
        CommonAll.MyControl.CtData_Txt txtCreateMan;
        CommonAll.MyControl.CtData_Txt txtCode;
        CommonAll.MyControl.CtData_Label ctStatus;
        CommonAll.MyControl.CtData_Date ctDate;
        public CommonAll.MyControl.CtData_Txt txtBZS;
        private Label label1;
        /// <summary>
        /// The owner must set this before the quantity box is used, because the input handler reads
        /// the detail grid through it.
        /// </summary>
        public FrmSet_OBMENEX frm;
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
            this.txtCreateDate = new CommonAll.MyControl.CtData_Txt();
            this.txtCreateMan = new CommonAll.MyControl.CtData_Txt();
            this.txtCode = new CommonAll.MyControl.CtData_Txt();
            this.ctStatus = new CommonAll.MyControl.CtData_Label();
            this.ctDate = new CommonAll.MyControl.CtData_Date();
            this.txtBZS = new CommonAll.MyControl.CtData_Txt();
            this.label1 = new System.Windows.Forms.Label();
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
            this.txtCreateDate.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtCreateDate.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtCreateDate.UTableColumn = "c_Code";
            this.txtCreateDate.UTableName = "";
            this.txtCreateDate.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // txtCreateMan
            // 
            this.txtCreateMan.CtColumnCode = "c_CreateName";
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
            this.txtCreateMan.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtCreateMan.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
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
            this.txtCode.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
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
            this.ctStatus.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.ctStatus.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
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
            this.ctDate.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.ctDate.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            // 
            // txtBZS
            // 
            this.txtBZS.CtColumnCode = "";
            this.txtBZS.CtColumnName = "";
            this.txtBZS.CtEnable = true;
            this.txtBZS.CtOrderIndex = 1;
            this.txtBZS.CtReadOnly = false;
            this.txtBZS.CtText = "";
            this.txtBZS.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtBZS.CtTitle = "包装数量";
            this.txtBZS.CtValue = "";
            this.txtBZS.CtValueType = CommonAll.CommonFun.DataValueType.StringValue;
            this.txtBZS.Location = new System.Drawing.Point(7, 36);
            this.txtBZS.Margin = new System.Windows.Forms.Padding(5);
            this.txtBZS.Name = "txtBZS";
            this.txtBZS.Size = new System.Drawing.Size(240, 21);
            this.txtBZS.TabIndex = 22;
            this.txtBZS.UStyle = true;
            this.txtBZS.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBZS.UStyle_1_Width = 60;
            this.txtBZS.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBZS.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtBZS.UStyleVersion = CommonAll.CommonFun.StyleVersion.V3;
            this.txtBZS.UTableColumn = "c_Code";
            this.txtBZS.UTableName = "";
            this.txtBZS.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(248, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(437, 12);
            this.label1.TabIndex = 23;
            this.label1.Text = "<-批量调整包装数量：1、勾选下方订单数据；2、录入框中输入包装数量后回车。";
            // 
            // ctOBMENEX_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtBZS);
            this.Controls.Add(this.ctDate);
            this.Controls.Add(this.ctStatus);
            this.Controls.Add(this.txtCreateDate);
            this.Controls.Add(this.txtCreateMan);
            this.Controls.Add(this.txtCode);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ctOBMENEX_Main";
            this.Size = new System.Drawing.Size(1089, 65);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region  变量
        private System.ComponentModel.IContainer components = null;
        #endregion

        public ctOBMENEX_Main()
        {
            InitializeComponent();

            txtBZS.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtBZS_u_InputFinsh);
        }

        void txtBZS_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            List<DataRow> rows = CommonAll.GridTools.BizCommon.GetSelectRowList(frm.ctDetail1.grdList);

            // With no rows selected, the entered quantity is ignored.
            if (rows == null || rows.Count == 0) return;
            foreach (DataRow row in rows)
            {
                row["i_QtyBZ"] = xx.O.x.ToInt(txtBZS.CtValue);
            }


            frm.ctDetail1.grdList.EndEdit();
            // Commits the grid edit first, then AcceptChanges marks the detail rows unchanged, so
            // these quantity edits no longer show as pending row changes.
            frm.ctDetail1.DataSource.AcceptChanges();
        }


        public override void DataSave()
        {
            base.DataSave();
        }
        public override void DataLoad()
        {
            base.DataLoad();
        }
    }
}
