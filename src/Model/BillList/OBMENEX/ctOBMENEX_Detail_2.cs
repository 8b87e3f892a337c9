/*
 * Grid panel that shows only the barcode, second barcode and packing quantity columns of its data,
 * all read-only, with its toolbar hidden. Double-clicking a cell of a selected row, past the first
 * column, looks up that column's name.
 */
using System;

using System.Windows.Forms;
using CommonAll;
using CommonAll.CommonFun;
using System.Data;

namespace Model.BillList.OBMENEX
{
    public partial class ctOBMENEX_Detail_2 : CommonAll.MyControl.CtPanel_Data_More_1
    {
        #region 非属性
        public ctOBMENEX_Detail_2()
        {
            InitializeComponent();
            this.grdList.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(grdList_CellMouseDoubleClick);
            // The toolbar is hidden after InitializeComponent, so the panel shows no toolbar.
            barMain.Visible = false;
        }
        /// <summary>
        /// Adds nothing of its own; the button set comes from the base class.
        /// </summary>
        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btn = null;
            base.InitButton();
        }
        public override void DataLoad_ColumnSet()
        {

            foreach (DataGridViewColumn col in this.grdList.Columns)
            {
                // Every column is made read-only before the switch, including the ones hidden
                // below.
                col.ReadOnly = true;
                switch (col.Name)
                {
                    case "c_BarCode":
                        col.HeaderText = "条码";
                        break;
                    case "c_BarCode1":
                        col.HeaderText = "条码1";
                        break;
                    case "i_QtyBZ":
                        col.HeaderText = "包装数";
                        col.Tag = "F0";
                        break;
                    
                    // Any column not named above is hidden, and continue moves on to the next
                    // column.
                    default:
                        col.Visible = false;
                        continue;
                }
            }
            // Runs once, after all columns have been set.
            FunCommon.RefreshColumns(this.grdList);
        }
       
        #endregion
        #region 非菜单功能
        private void grdList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataRow dr = CommonAll.GridTools.BizCommon.GridSelectRow(this.grdList);
            // Nothing happens unless a row is selected.
            if (dr == null)
            { return; }
            // Ignores the first column (index 0) and the row header (index -1).
            if (e.ColumnIndex <= 0) return;
            string sColName = this.grdList.Columns[e.ColumnIndex].Name;
        }
        private void btnAdd_Click(object sender, EventArgs e)
        { 
        }
       
        #endregion
    }
}
