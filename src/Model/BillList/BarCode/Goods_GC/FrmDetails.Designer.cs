namespace Model.BillList.BarCode.Goods_GC
{
    partial class FrmDetails
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.ctDetail = new ctBar_Goods_Details();
            this.ctMain = new ctBar_Goods_Mains();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
            this.SuspendLayout();
            // 
            // barMain
            // 
            this.barMain.Size = new System.Drawing.Size(939, 25);
            // 
            // ctDetail
            // 
            this.ctDetail.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.ctDetail.DataSource = null;
            this.ctDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctDetail.IsShowCellSum = true;
            this.ctDetail.Location = new System.Drawing.Point(0, 64);
            this.ctDetail.Name = "ctDetail";
            this.ctDetail.Size = new System.Drawing.Size(939, 472);
            this.ctDetail.TabIndex = 3;
            this.ctDetail.UStyleVersion = default(CommonAll.CommonFun.StyleVersion);
            // 
            // ctMain
            // 
            this.ctMain.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.ctMain.DataSource = null;
            this.ctMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctMain.Location = new System.Drawing.Point(0, 25);
            this.ctMain.Margin = new System.Windows.Forms.Padding(5);
            this.ctMain.Name = "ctMain";
            this.ctMain.Size = new System.Drawing.Size(939, 39);
            this.ctMain.TabIndex = 2;
            this.ctMain.UStyleVersion = default(CommonAll.CommonFun.StyleVersion);
            // 
            // FrmDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(939, 536);
            this.Controls.Add(this.ctDetail);
            this.Controls.Add(this.ctMain);
            this.DoubleBuffered = true;
            this.Name = "FrmDetails";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "包装明细";
            this.UIsShowDialog = true;
            this.Controls.SetChildIndex(this.barMain, 0);
            this.Controls.SetChildIndex(this.ctMain, 0);
            this.Controls.SetChildIndex(this.ctDetail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public ctBar_Goods_Mains ctMain;
        public ctBar_Goods_Details ctDetail;
    }
}
