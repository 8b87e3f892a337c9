/*
 * Edit panel for one 办事处 record. Four bound controls map to columns c_Code, c_Name, c_IsZF and
 * c_Address of the row in DataSource, and DataLoad locks the code once the row has one.
 */
using System;
using CommonAll.MyControl;

namespace Model.BaseInfo.BSC
{
    /// <summary>
    /// 办事处档案
    /// </summary>
    public class ctBSC_Main : CtPanel_Data_One
    {
        public CtData_Txt txtCode;
        private CtData_Txt txtName;
        private CtData_Drp ctIsZF;
        private CtData_Txt txtAddress;
        private System.ComponentModel.IContainer components = null;

        public ctBSC_Main()
        {
            InitializeComponent();
        }

        public override void DataLoad()
        {
            base.DataLoad();

            // An empty c_Code keeps the code editable for a new record. A non-empty one makes it
            // read-only, and nothing in this class clears that flag again.
            if (DataSource["c_Code"].ToString() != "")
                this.txtCode.CtReadOnly = true;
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
            this.txtName = new CtData_Txt();
            this.ctIsZF = new CtData_Drp();
            this.txtAddress = new CtData_Txt();
            this.SuspendLayout();
            // 
            // txtCode
            // 
            this.txtCode.CtColumnCode = "c_Code";
            this.txtCode.CtTitle = "编    码";
            this.txtCode.CtValue = "";
            this.txtCode.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtCode.Location = new System.Drawing.Point(12, 13);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(250, 21);
            this.txtCode.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.CtColumnCode = "c_Name";
            this.txtName.CtTitle = "名    称";
            this.txtName.CtValue = "";
            this.txtName.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtName.Location = new System.Drawing.Point(12, 49);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(250, 21);
            this.txtName.TabIndex = 1;
            // 
            // ctIsZF
            // 
            this.ctIsZF.CtColumnCode = "c_IsZF";
            this.ctIsZF.CtTitle = "是否直发";
            this.ctIsZF.CtValue = "";
            this.ctIsZF.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.ctIsZF.Location = new System.Drawing.Point(12, 85);
            this.ctIsZF.Name = "ctIsZF";
            this.ctIsZF.Size = new System.Drawing.Size(250, 21);
            this.ctIsZF.TabIndex = 2;
            this.ctIsZF.UItems = new string[] { "Y", "N" };
            // 
            // txtAddress
            // 
            this.txtAddress.CtColumnCode = "c_Address";
            this.txtAddress.CtTitle = "地    址";
            this.txtAddress.CtValue = "";
            this.txtAddress.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtAddress.Location = new System.Drawing.Point(12, 121);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(250, 21);
            this.txtAddress.TabIndex = 3;
            // 
            // ctBSC_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.ctIsZF);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtCode);
            this.Name = "ctBSC_Main";
            this.Size = new System.Drawing.Size(281, 255);
            this.ResumeLayout(false);
        }
    }
}
