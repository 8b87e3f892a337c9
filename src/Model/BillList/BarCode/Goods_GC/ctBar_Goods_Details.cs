/*
 * A detail grid of packing lines for one bill, edited box by box. The Add button tops up the
 * chosen box to eight numbered rows, and the load, column-set and save overrides hook into the
 * base panel's cycle. The host form is reached through frmP, which must be set before Add is
 * clicked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CommonAll.MyControl;
using CommonAll.MyForm;
using CommonAll.Resource;
using CommonAll.CommonFun;

namespace Model.BillList.BarCode.Goods_GC
{
    public partial class ctBar_Goods_Details : CtPanel_Data_More_1
    {
        /// <summary>
        /// Host form that supplies the box number (ctMain.txtXH) and the bill code (BillNo) read by
        /// btnAdd_Click.
        /// </summary>
        public FrmDetails frmP = null;
        public ctBar_Goods_Details()
        {
            InitializeComponent();
        }

        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btn;
            btn = BizToolBar.AddButton(barMain, MyRes.添加, "新增");
            btn.Click += new System.EventHandler(btnAdd_Click);
            base.InitButton();
        }

        /// <summary>
        /// Pads the box to eight rows. Example: box 5 already has 3 rows, so max = 5 and rows
        /// numbered 4 to 8 are added; with 8 or more rows max is 0 or less and nothing is added.
        /// </summary>
        void btnAdd_Click(object sender, EventArgs e)
        {
            int xh = frmP.ctMain.txtXH.CtValue.ToInt();
            if (xh == 0)
            {
                MessageBox.Show("请填写装箱序号!");
                return;
            }
            // Narrows the view to this box, and the filter stays on after the click.
            DataSource.DefaultView.RowFilter = string.Format("i_XH = {0}", xh);
            int Count = DataSource.Select(string.Format("i_XH = {0}", xh)).Length;
            int max = 8 - Count;
            for (int i = 0; i < max; i++)
            {
                DataRow dr = DataSource.NewRow();
                dr["ID"] = 0;
                dr["i_XH"] = xh;
                dr["i_RowNo"] = Count + i + 1;
                dr["c_PCode"] = frmP.BillNo;      //单据编码
                DataSource.Rows.Add(dr);
            }
        }

        public override void DataSave()
        {
            // Commits any cell still being edited, then AcceptChanges marks every row Unchanged
            // before the base save runs.
            grdList.EndEdit();
            DataSource.AcceptChanges();
            base.DataSave();
        }

        public override void DataLoad_ColumnSet()
        {
            foreach (DataGridViewColumn item in grdList.Columns)
            {
                // Reset first so that only the box and row-number columns end up locked; every
                // other column is hidden.
                item.ReadOnly = false;
                switch (item.Name)
                {
                    case "i_XH": item.HeaderText = "箱号"; item.ReadOnly = true; break;
                    case "i_RowNo": item.HeaderText = "行号"; item.ReadOnly = true; break;
                    case "c_Name": item.HeaderText = "名称"; break;
                    case "c_Model": item.HeaderText = "规格"; break;
                    case "c_Qty": item.HeaderText = "数量"; break;
                    default: item.Visible = false; break;
                }
            }
            FunCommon.RefreshColumns(grdList);
        }

        public override void DataLoad()
        {
            // Orders rows by box, then by row number, before the base load binds them.
            DataSource.DefaultView.Sort = "i_XH,i_RowNo";
            base.DataLoad();
        }
    }
}
