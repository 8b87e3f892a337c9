/*
 * Displays goods barcodes in a read-only grid inside the inherited data panel. The constructor
 * sizes the panel and its bottom bar, then hooks grid double-clicks, while the DataLoad_ColumnSet
 * override leaves only the barcode column visible.
 */
using CommonAll.CommonFun;
using CommonAll.GridTools;
using CommonAll.MyControl;
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Windows.Forms;

namespace Model.BillList.BarCode.Goods_SJ
{
    public class ctBar_Goods_Detail : CommonAll.MyControl.CtPanel_Data_More_1
    {
        /// <summary>
        /// Designer components are disposed only on explicit disposal, before the base panel
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.panBt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panBt
            // 
            this.panBt.Location = new System.Drawing.Point(0, 322);
            this.panBt.Size = new System.Drawing.Size(804, 28);
            this.panBt.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panBt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panBt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panBt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panBt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panBt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarText;
            this.panBt.Style.GradientAngle = 90;
            // 
            // barMain
            // 
            this.barMain.Size = new System.Drawing.Size(804, 26);
            // 
            // ctSCJH_Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctSCJH_Detail";
            this.Size = new System.Drawing.Size(804, 350);
            this.panBt.ResumeLayout(false);
            this.panBt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        public ctBar_Goods_Detail()
        {
            InitializeComponent();
            grdList.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(grdList_CellMouseDoubleClick);
        }
        protected override void InitButton()
        {
            base.InitButton();
        }
        public override void DataLoad_ColumnSet()
        {
            // Every column becomes read-only; only c_BarCode_Goods stays visible, titled 条码, and
            // any other column, whatever its name, is hidden.
            foreach (DataGridViewColumn dgvc in grdList.Columns)
            {
                dgvc.ReadOnly = true;
                switch (dgvc.Name)
                {
                    case "c_BarCode_Goods":
                        dgvc.HeaderText = "条码";
                        break;
                    default:
                        dgvc.Visible = false;
                        break;
                }
            }
            FunCommon.RefreshColumns(grdList);
        }
        private void grdList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataRow row = grdList.GridSelectRow();
            if (row == null)
                return;
            // A column index of zero or below, such as -1 for the row header, ends the handler
            // early.
            if (!(e.ColumnIndex > 0))
                return;
            string strName = grdList.Columns[e.ColumnIndex].Name;
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
        }
    }
}
