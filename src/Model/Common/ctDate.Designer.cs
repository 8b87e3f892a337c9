namespace Model.Common
{
    partial class ctDate
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.lblText = new System.Windows.Forms.Label();
            this.dtBegin = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtEnd = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(0, 7);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(60, 16);
            this.lblText.TabIndex = 0;
            this.lblText.Text = "单据日期";
            // 
            // dtBegin
            // 
            this.dtBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtBegin.Location = new System.Drawing.Point(62, 4);
            this.dtBegin.Name = "dtBegin";
            this.dtBegin.Size = new System.Drawing.Size(110, 21);
            this.dtBegin.TabIndex = 1;
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(176, 7);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(18, 16);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = "至";
            // 
            // dtEnd
            // 
            this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEnd.Location = new System.Drawing.Point(196, 4);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(110, 21);
            this.dtEnd.TabIndex = 3;
            // 
            // ctDate
            // 
            this.Controls.Add(this.dtEnd);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtBegin);
            this.Controls.Add(this.lblText);
            this.Name = "ctDate";
            this.Size = new System.Drawing.Size(311, 30);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.DateTimePicker dtBegin;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtEnd;
    }
}
