/*
 * Child panel that lists barcode detail rows in a read-only grid. After the base panel loads the
 * grid, DataLoad_ColumnSet keeps only c_BarCode_Goods visible under the header "条码" and refreshes
 * the columns. A double-click handler, attached in the constructor, first checks for a selected
 * row and a column index above zero, then reads the clicked column's name.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CommonAll;
using CommonAll.CommonFun;
using CommonAll.GridTools;
using DevComponents.DotNetBar;

namespace Model.BillList.BarCode.OBMENEX
{
    /// <summary>
    /// 车间 功能描述
    /// </summary>
    public class ctBar_Goods_Detail : CommonAll.MyControl.CtPanel_Data_More_1
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose; base.Dispose always
            // runs afterwards.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        //-------------------------------
        #region Component Designer generated code
        //-------------------------------
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            this.panBt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panBt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panBt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panBt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panBt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panBt.Style.GradientAngle = 90;
            // 
            // barMain
            // 
            this.barMain.Size = new System.Drawing.Size(804, 26);
            // 
            // ctBar_Goods_Detail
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

        /// <summary>
        /// Stays null unless designer components are added; Dispose checks for null before using
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
        //-------------------------------
        /// <summary>
        /// 条码明细_子卡 功能描述
        /// </summary>
        public ctBar_Goods_Detail()
        {
            // The designer layout is applied before the handler is attached to grdList.
            InitializeComponent();

            //
            // binding grid select event
            // add click mouse event
            //
            this.grdList.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdList_CellMouseDoubleClick);
        }
        //-------
        protected override void InitButton()
        {
            //
            //设置工具栏
            //
            base.InitButton();
        }
        //------------------------------------------------------------
        /// <summary>
        /// 列头配置
        /// 内部函数，DataLoad中 装载Grid后的第一执行函数
        /// </summary>
        public override void DataLoad_ColumnSet()
        {
            //
            //表格显示列配置
            //
            foreach (DataGridViewColumn col in grdList.Columns)
            {
                // Every column is read-only, so double-clicking never starts a cell edit.
                col.ReadOnly = true;
                // Column names come from the bound data; only c_BarCode_Goods is shown, and all
                // others are hidden.
                switch (col.Name)
                {
                    case "c_BarCode_Goods":
                        col.HeaderText = "条码";
                        break;

                    default:
                        col.Visible = false;
                        break;
                }
            }

            // Called last, after headers and visibility are set, so the refresh sees the final
            // column state.
            FunCommon.RefreshColumns(grdList);
        }
        //------------------------------------------------------------

        private void grdList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //--不选中无意义--
            DataRow dr = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            // Nothing is done unless a row is selected.
            if (dr == null) return;
            // Double-clicks on the row header (index -1) and on the first column (index 0) are
            // ignored.
            if (e.ColumnIndex <= 0) return;
            //--获取状态--
            string cCol_name = grdList.Columns[e.ColumnIndex].Name;
        }

        //-------------------------------------------------------
        //功能描述：行 添加 事件
        //-------------------------------------------------------
        private void btnAdd_Click(object sender, EventArgs e)
        {
        }
    }
}
