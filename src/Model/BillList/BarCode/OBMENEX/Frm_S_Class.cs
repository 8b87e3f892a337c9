/*
 * Selection dialog offering a fixed list of print categories. DataLoad builds an in-memory
 * one-column table holding two category names and binds the grid to it, showing only c_Name.
 * Pressing Enter on a selected row stores that row in drSelect and closes the dialog, so the
 * caller reads drSelect after the window closes.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Model.BillList.BarCode.OBMENEX
{
    /// <summary>
    /// 打印分类选择 功能描述
    /// </summary>
    public class Frm_S_Class : CommonAll.MyForm.FrmV1_Select_One
    {
        //-------------------------------
        /// <summary>
        /// 打印分类选择 功能描述
        /// </summary>
        public Frm_S_Class()
        {
            InitializeComponent();
            // Set after InitializeComponent so the base form loads the list itself instead of
            // waiting for a call.
            UAutoDataLoad = true;
            // Attached after InitializeComponent so the grid exists; this gives Enter the meaning
            // of "choose and close".
            grdList.KeyDown +=new KeyEventHandler(grdList_KeyDown);

        }
        //------------------------------------
        private void grdList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) //回车选中当前行并关闭
            {
                // If Enter is pressed with no row selected, nothing happens and the dialog stays
                // open.
                if (grdList.SelectedRows != null && grdList.SelectedRows.Count > 0)
                {
                    // The grid is bound to DefaultView, so each bound item is a DataRowView; Row
                    // gives the underlying DataRow from this dialog's table.
                    drSelect = ((DataRowView)grdList.SelectedRows[0].DataBoundItem).Row;
                    this.Close();
                }
            }
        }
        //-------------------------------------------
        protected override void DataLoad()
        {
            // The table is rebuilt on every load, so the choices are always exactly these two
            // rows.
            DataTable dt = new DataTable();
            dt.Columns.Add("c_Name", typeof (string));
            dt.Rows.Add("淋浴房(新)");
            dt.Rows.Add("淋浴房(小)");

            this.DataSource = dt;
            grdList.DataSource = DataSource.DefaultView;

            //
            //列标题配置
            //
            foreach (DataGridViewColumn col in grdList.Columns)
            {
                // Only c_Name is shown, under the header "打印分类"; any other column is hidden.
                switch (col.Name)
                {
                    case "c_Name":
                        col.HeaderText = "打印分类";
                        break;

                    default:
                        col.Visible = false;
                        break;
                }
            }
        }
        //------------------------------
        //功能描述：系统自动生成函数
        //-------------------------------
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        //---------------------------------------------
        #region Windows Form Designer generated code
        //-------------------------------
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        //-----------------------------
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panBt.SuspendLayout();
            this.nPageNum.BeginInit();
            this.panMain.SuspendLayout();
            this.barMain.BeginInit();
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
            this.panBt.Controls.SetChildIndex(this.nPageNum, 0);
            this.panBt.Location = new System.Drawing.Point(0, 512);
            this.panBt.Size = new System.Drawing.Size(1108, 31);
            this.panBt.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panBt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panBt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panBt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panBt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panBt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panBt.Style.GradientAngle = 90;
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
            this.nPageNum.EndInit();
            this.panMain.ResumeLayout(false);
            this.barMain.EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        //----------------------------------------------------
    }
}
