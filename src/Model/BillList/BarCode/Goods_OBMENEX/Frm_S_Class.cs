/*
 * Dialog that lets the user pick one fixed print class from a grid. DataLoad builds an in-memory
 * table of two class names and binds its DefaultView to the grid. Pressing Enter stores the chosen
 * DataRow in drSelect and closes the dialog, where the caller can read it.
 */
using CommonAll.CommonFun;
using CommonAll.MyForm;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Model.BillList.BarCode.Goods_OBMENEX
{
    public class Frm_S_Class : CommonAll.MyForm.FrmV1_Select_One
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public Frm_S_Class()
        {
            InitializeComponent();
            // Set right after the controls are built, so the base dialog loads the list without a
            // separate call.
            UAutoDataLoad = true;
            //回车事件定义
            this.grdList.KeyDown += new System.Windows.Forms.KeyEventHandler(grdList_KeyDown);

        }
        private void grdList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // If no row is selected, Enter is ignored and the dialog stays open with drSelect
                // unchanged.
                if (this.grdList.SelectedRows != null && this.grdList.SelectedRows.Count > 0)
                {

                    // The cast works because the grid is bound to a DataView, so each bound item
                    // is a DataRowView; Row returns the table's own row.
                    this.drSelect = ((System.Data.DataRowView)this.grdList.SelectedRows[0].DataBoundItem).Row;
                    this.Close();
                }
            }
        }
        /// <summary>
        /// 数据加载
        /// </summary>
        protected override void DataLoad()
        {

            DataTable dt = new DataTable();
            dt.Columns.Add("c_Name", typeof(string));
            DataRow dr = dt.NewRow();
            // Rows.Add with one value fills the only column, c_Name, in order.
            dt.Rows.Add("淋浴房(新)");
            dt.Rows.Add("淋浴房(小)");
            this.DataSource = dt;
            grdList.DataSource = this.DataSource.DefaultView;

            // Hides every column except c_Name, which gets the header 打印分类. The grid may have
            // generated other columns from the binding.
            foreach (DataGridViewColumn col in this.grdList.Columns)
            {
                switch (col.Name)
                {
                    case "c_Name":
                        col.HeaderText = "打印分类";
                        break;
                    default:
                        col.Visible = false;
                        continue;
                }
            }
        }

        private void InitializeComponent()
        {
            this.panBt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).BeginInit();
            this.panMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Location = new System.Drawing.Point(0, 29);
            this.panTop.Size = new System.Drawing.Size(1108, 65);
            this.panTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panTop.Style.GradientAngle = 90;
            this.panTop.Visible = false;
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
            // Frm_S_Class
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1108, 637);
            this.DoubleBuffered = true;
            this.Name = "Frm_S_Class";
            this.Text = "打印分类";
            this.UFormWidth = 1124;
            this.panBt.ResumeLayout(false);
            this.panBt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).EndInit();
            this.panMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
