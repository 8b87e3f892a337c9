namespace Model.BillList.Package
{
    partial class ctBar_Package_Detail
    {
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
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ((System.Windows.Forms.Control)panBt).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)barMain).BeginInit();
            ((System.Windows.Forms.Control)this).SuspendLayout();

            panBt.Location = new System.Drawing.Point(0, 322);
            panBt.Size = new System.Drawing.Size(804, 28);
            this.panBt.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panBt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panBt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panBt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panBt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panBt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panBt.Style.GradientAngle = 90;

            barMain.Size = new System.Drawing.Size(804, 26);
            //
            // ctSCJH_Detail
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctSCJH_Detail";
            this.Size = new System.Drawing.Size(804, 350);            
            ((System.Windows.Forms.Control)panBt).ResumeLayout(false);
            ((System.Windows.Forms.Control)panBt).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)barMain).EndInit();
            ((System.Windows.Forms.Control)this).ResumeLayout(false);
            ((System.Windows.Forms.Control)this).PerformLayout();
        }
        #endregion
    }
}
