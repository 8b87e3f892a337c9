using System.Resources;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using CommonAll;
using CommonAll.CommonFun;
using CommonAll.Data;
using CommonAll.DataDB;
using CommonAll.MyControl;
using CommonAll.MyControl.CtGrid;
using CommonAll.UserSys;
using DevComponents.DotNetBar;

namespace Model.BillList.BarCode.Goods
{
	public partial class Frm_S_XL : CommonAll.MyForm.FrmV1_Select_One
	{
		//Form 重写 Dispose，以清理组件列表。
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.txtName = new CommonAll.MyControl.CtData_Txt();
            this.panTop.SuspendLayout();
            this.panBt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).BeginInit();
            this.panMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.txtName);
            this.panTop.Location = new System.Drawing.Point(0, 29);
            this.panTop.Size = new System.Drawing.Size(1108, 65);
            this.panTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panTop.Style.GradientAngle = 90;
            // 
            // panBt
            // 
            this.panBt.Location = new System.Drawing.Point(0, 512);
            this.panBt.Size = new System.Drawing.Size(1108, 31);
            this.panBt.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panBt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panBt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panBt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panBt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panBt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panBt.Style.GradientAngle = 90;
            this.panBt.Controls.SetChildIndex(this.nPageNum, 0);
            // 
            // panMain
            // 
            this.panMain.Location = new System.Drawing.Point(0, 94);
            this.panMain.Size = new System.Drawing.Size(1108, 543);
            this.panMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panMain.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panMain.Style.GradientAngle = 90;
            // 
            // barMain
            // 
            this.barMain.Size = new System.Drawing.Size(1108, 29);
            // 
            // txtName
            // 
            this.txtName.CtColumnCode = "c_CodeCRM";
            this.txtName.CtColumnName = "";
            this.txtName.CtEnable = true;
            this.txtName.CtOrderIndex = 1;
            this.txtName.CtReadOnly = false;
            this.txtName.CtText = "";
            this.txtName.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtName.CtTitle = "系列名称";
            this.txtName.CtValue = "";
            this.txtName.CtValueType = ((CommonAll.CommonFun.DataValueType)(2));
            this.txtName.Location = new System.Drawing.Point(5, 16);
            this.txtName.Margin = new System.Windows.Forms.Padding(5);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(222, 32);
            this.txtName.TabIndex = 53;
            this.txtName.UStyle = false;
            this.txtName.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.UStyle_1_Width = 53;
            this.txtName.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName.UStyleStatus = ((CommonAll.MyControl.CtDataStatus)(0));
            this.txtName.UStyleVersion = ((CommonAll.CommonFun.StyleVersion)(3));
            this.txtName.UTableColumn = "c_Code";
            this.txtName.UTableName = "";
            this.txtName.UWhereFormat = " AND c_Code LIKE \'%{0}%\'";
            // 
            // Frm_S_XL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1108, 637);
            this.DoubleBuffered = true;
            this.Name = "Frm_S_XL";
            this.Text = "打印分类";
            this.UFormWidth = 1124;
            this.panTop.ResumeLayout(false);
            this.panBt.ResumeLayout(false);
            this.panBt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).EndInit();
            this.panMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);

        }

        public CommonAll.MyControl.CtData_Txt txtName;
    }
}
