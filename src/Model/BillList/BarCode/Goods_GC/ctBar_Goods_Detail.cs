/*
 * A data panel that lists goods barcodes in a grid. The constructor lays out the panel and then
 * subscribes a double-click handler that resolves the selected row and the clicked column's name.
 * DataLoad_ColumnSet shapes whatever columns the grid holds: all read-only, only the barcode
 * column visible under its own header, widths refit at the end. InitButton defers to the base
 * toolbar setup.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonAll.CommonFun;
using CommonAll.GridTools;
using CommonAll.DataDB;
using CommonAll.MyControl;
using CommonAll.MyForm;
using CommonAll.PubSec;
using xx.DevComponents;
using xx.O;

namespace Model.BillList.BarCode.Goods_GC
{
    public class ctBar_Goods_Detail : CtPanel_Data_More_1
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ctBar_Goods_Detail()
        {
            InitializeComponent();
            // The designer code wires no grid events, so the double-click handler is attached
            // here, after InitializeComponent has run.
            grdList.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(grdList_CellMouseDoubleClick);
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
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
            this.panBt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panBt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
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
        #endregion
        #endregion

        #region " 初始默认化 "

        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btnItem = null;
            // Only the base toolbar setup runs; this override adds no buttons of its own.
            base.InitButton();
        }
        #endregion

        #region " 数据处理 "

        /// <summary>
        /// This acts on the columns present at call time, so it should run after the grid is bound.
        /// Every column becomes read-only, and any column except c_BarCode_Goods is hidden, so
        /// extra fields from the source stay invisible.
        /// </summary>
        public override void DataLoad_ColumnSet()
        {
            foreach (DataGridViewColumn c in grdList.Columns)
            {
                c.ReadOnly = true;
                switch (c.Name)
                {
                    case "c_BarCode_Goods":
                        c.HeaderText = "条码";
                        break;
                    default:
                        c.Visible = false;
                        break;
                }
            }
            //列宽自增
            FunCommon.RefreshColumns(grdList);
        }

        private void grdList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataRow drow = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            // A null from GridSelectRow ends the handler before any column is looked up.
            if (drow == null) return;

            // A column index of -1 (the row header) or 0 (the first column) ends the handler, so
            // only clicks from the second column onward reach the name lookup.
            if (e.ColumnIndex <= 0) return;
            string m_name = grdList.Columns[e.ColumnIndex].Name;

        }
        #endregion

        #region 按钮事件 "

        private void btnAdd_Click(object sender, EventArgs e)
        {
            
        }

        #endregion
    }
}
