using System;
using CommonAll.MyControl;

namespace Model.BaseInfo.Sup_OBMENEX
{
    /// <summary>
    /// 淋浴房供应商档案
    /// </summary>
    public class ctSupOBMENEX_Main : CtPanel_Data_One
    {
        public CtData_Txt txtCode;
        private CtData_Txt txtName;
        private System.ComponentModel.IContainer components = null;

        public ctSupOBMENEX_Main()
        {
            InitializeComponent();
        }

        public override void DataLoad()
        {
            base.DataLoad();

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
            // ctSupOBMENEX_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtCode);
            this.Name = "ctSupOBMENEX_Main";
            this.Size = new System.Drawing.Size(281, 255);
            this.ResumeLayout(false);
        }
    }
}
