namespace Model.BillList.BarCode.Goods_GC
{
    partial class FrmSet_BarCode_Goods
    {
        #region Windows 窗体设计器生成的代码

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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ctDetail = new Model.BillList.BarCode.Goods_GC.ctBar_Goods_Detail();
            this.ctMain = new Model.BillList.BarCode.Goods_GC.ctBar_Goods_Main();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
            this.SuspendLayout();
            // 
            // barMain
            // 
            this.barMain.Size = new System.Drawing.Size(1484, 25);
            // 
            // ctDetail
            // 
            this.ctDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ctDetail.DataSource = null;
            this.ctDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctDetail.IsShowCellSum = true;
            this.ctDetail.Location = new System.Drawing.Point(0, 237);
            this.ctDetail.Name = "ctDetail";
            this.ctDetail.Size = new System.Drawing.Size(1484, 354);
            this.ctDetail.TabIndex = 3;
            this.ctDetail.UStyleVersion = CommonAll.CommonFun.StyleVersion.V1;
            // 
            // ctMain
            // 
            this.ctMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ctMain.DataSource = null;
            this.ctMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctMain.Location = new System.Drawing.Point(0, 25);
            this.ctMain.Margin = new System.Windows.Forms.Padding(5);
            this.ctMain.Name = "ctMain";
            this.ctMain.Size = new System.Drawing.Size(1484, 212);
            this.ctMain.TabIndex = 2;
            this.ctMain.UStyleVersion = CommonAll.CommonFun.StyleVersion.V1;
            // 
            // FrmSet_BarCode_Goods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1484, 591);
            this.Controls.Add(this.ctDetail);
            this.Controls.Add(this.ctMain);
            this.DoubleBuffered = true;
            this.Name = "FrmSet_BarCode_Goods";
            this.Text = "工程条码生成";
            this.Controls.SetChildIndex(this.barMain, 0);
            this.Controls.SetChildIndex(this.ctMain, 0);
            this.Controls.SetChildIndex(this.ctDetail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
    }
}
