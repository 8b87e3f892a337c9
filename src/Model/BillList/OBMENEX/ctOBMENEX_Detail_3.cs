/*
 * A data panel that shows a single read-only barcode column and hides every other column. The
 * toolbar is hidden. A double-click handler finds the selected row and the clicked column's name.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Model.BillList.OBMENEX
{
    public partial class ctOBMENEX_Detail_3 : CommonAll.MyControl.CtPanel_Data_More_1
    {
        public ctOBMENEX_Detail_3()
        {
            InitializeComponent();
            grdList.CellMouseDoubleClick += grdList_CellMouseDoubleClick;
            // The toolbar is hidden, so the panel shows only the grid.
            barMain.Visible = false;
        }

        protected override void InitButton()
        {
            base.InitButton();
        }

        public override void DataLoad_ColumnSet()
        {
            // Every column is made read-only, and only c_Barcode stays visible, with its header
            // set to the barcode label.
            foreach (DataGridViewColumn x in grdList.Columns)
            {
                x.ReadOnly = true;
                switch (x.Name)
                {
                    case "c_BarCode":
                        x.HeaderText = "条码";
                        break;
                    default:
                        x.Visible = false;
                        break;
                }
            }
            FunCommon.RefreshColumns(grdList);

        }

        void grdList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataRow dr = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            // Returns early when no selected row comes back.
            if (dr == null) return;
            // Clicks on the row header (index -1) or on the first column are ignored.
            if (e.ColumnIndex <= 0) return;
            string strColumnName = grdList.Columns[e.ColumnIndex].Name;

        }

        #region 存货资料相关事件
        private void btnAdd_Click(object sender, EventArgs e)
        {
            
        }
        #endregion
    }
}
