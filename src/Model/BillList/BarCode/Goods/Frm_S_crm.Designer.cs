namespace Model.BillList.BarCode.Goods
{
    partial class Frm_S_crm
    {
        /// <summary> 
        ///必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        ///清理所有正在使用的资源。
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

        private void InitializeComponent()
        {
            this.txtCode = new CommonAll.MyControl.CtData_Txt();
            this.txtGoodsCode = new CommonAll.MyControl.CtData_Txt();
            this.txtGoodsName = new CommonAll.MyControl.CtData_Txt();
            this.ctDate = new Model.Common.ctDate();
            this.panTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.ctDate);
            this.panTop.Controls.Add(this.txtGoodsName);
            this.panTop.Controls.Add(this.txtGoodsCode);
            this.panTop.Controls.Add(this.txtCode);
            this.panTop.Size = new System.Drawing.Size(1108, 65);
            // 
            // txtCode
            // 
            this.txtCode.CtTitle = "订单编号";
            this.txtCode.CtValue = "";
            this.txtCode.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtCode.Location = new System.Drawing.Point(338, 19);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(190, 30);
            this.txtCode.TabIndex = 0;
            // 
            // txtGoodsCode
            // 
            this.txtGoodsCode.CtTitle = "存货编码";
            this.txtGoodsCode.CtValue = "";
            this.txtGoodsCode.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtGoodsCode.Location = new System.Drawing.Point(534, 19);
            this.txtGoodsCode.Name = "txtGoodsCode";
            this.txtGoodsCode.Size = new System.Drawing.Size(190, 30);
            this.txtGoodsCode.TabIndex = 1;
            // 
            // txtGoodsName
            // 
            this.txtGoodsName.CtTitle = "存货名称";
            this.txtGoodsName.CtValue = "";
            this.txtGoodsName.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtGoodsName.Location = new System.Drawing.Point(730, 19);
            this.txtGoodsName.Name = "txtGoodsName";
            this.txtGoodsName.Size = new System.Drawing.Size(190, 30);
            this.txtGoodsName.TabIndex = 2;
            // 
            // ctDate
            // 
            this.ctDate.Location = new System.Drawing.Point(12, 19);
            this.ctDate.m_Text = "单据日期";
            this.ctDate.Name = "ctDate";
            this.ctDate.Size = new System.Drawing.Size(311, 30);
            this.ctDate.TabIndex = 3;
            // 
            // Frm_S_crm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1108, 637);
            this.Name = "Frm_S_crm";
            this.Text = "CRM订单选择";
            this.UFormWidth = 1124;
            this.panTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private CommonAll.MyControl.CtData_Txt txtCode;
        private CommonAll.MyControl.CtData_Txt txtGoodsCode;
        private CommonAll.MyControl.CtData_Txt txtGoodsName;
        private Common.ctDate ctDate;
    }
}
