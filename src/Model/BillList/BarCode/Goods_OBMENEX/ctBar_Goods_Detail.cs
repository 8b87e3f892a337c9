/*
 * Shows loaded rows in a grid, read-only, with only the barcode column visible, and wires a
 * double-click handler that reads the selected row.
 */
using System;
using System.Windows.Forms;
using CommonAll.MyControl;
using CommonAll.MyClass;
using CommonAll.GridTools;
using System.Data;

namespace Model.BillList.BarCode.Goods_OBMENEX
{
    public partial class ctBar_Goods_Detail : CtPanel_Data_More_1
    {
        public ctBar_Goods_Detail()
        {
            InitializeComponent();
            // The designer code does not attach this handler, so it is subscribed here after the
            // controls are built.
            grdList.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(grdList_CellMouseDoubleClick);
        }

        protected override void InitButton()
        {
            base.InitButton();
        }


        public override void DataLoad_ColumnSet()
        {
            foreach (DataGridViewColumn dc in this.grdList.Columns)
            {
                dc.ReadOnly = true;

                // Only c_BarCode_Goods stays visible with the header 条码; every other column,
                // including any added later, is hidden.
                switch (dc.Name)
                {
                    case "c_BarCode_Goods":
                        dc.HeaderText = "条码";
                        break;

                    default:
                        dc.Visible = false;
                        break;
                }
            }
            FunCommon.RefreshColumns(this.grdList);
        }

        private void grdList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataRow dr = CommonAll.GridTools.BizCommon.GridSelectRow(this.grdList);
            // The double-click does nothing when no row is selected.
            if (dr == null) return;
            // The check skips the first column and the row header, whose index is -1.
            if (e.ColumnIndex > 0)
            {
                string ColName = this.grdList.Columns[e.ColumnIndex].Name;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
        }
            
    }
}
