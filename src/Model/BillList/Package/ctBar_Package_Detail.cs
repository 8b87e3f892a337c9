/*
 * Shows package barcodes in a read-only grid where only the barcode column stays visible, adds a
 * "生成条码" toolbar button ahead of the base buttons, and hooks double-clicks on grid cells.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CommonAll.CommonFun;

namespace Model.BillList.Package
{
    public partial class ctBar_Package_Detail : CommonAll.MyControl.CtPanel_Data_More_1
    {
        public ctBar_Package_Detail()
        {
            InitializeComponent();
            grdList.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(grdList_CellMouseDoubleClick);
        }

        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btnAdd = null;
            btnAdd = BizToolBar.AddButton(barMain, MyRes.添加, "生成条码");
            btnAdd.Click += new EventHandler(btnAdd_Click);
            base.InitButton();
        }

        public override void DataLoad_ColumnSet()
        {
            foreach (DataGridViewColumn col in grdList.Columns)
            {
                col.ReadOnly = true;
                switch (col.Name)
                {
                    case "c_BarCode_Package":
                        col.HeaderText = "条码";
                        // Skipping to the next column here bypasses the hide step below, so the
                        // barcode column keeps its header and stays visible.
                        continue;
                }
                // Every column not matched above, whatever its name, is hidden.
                col.Visible = false;
            }
            FunCommon.RefreshColumns(grdList);
        }

        private void grdList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataRow dr = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (dr == null) return;
            // Column 0 and the row header, whose ColumnIndex is -1, are ignored.
            if (!(e.ColumnIndex > 0)) return;
            string colName = grdList.Columns[e.ColumnIndex].Name;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
        }
    }
}
