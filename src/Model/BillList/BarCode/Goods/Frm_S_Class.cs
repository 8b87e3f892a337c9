/*
 * A single-selection popup that lists a fixed set of print categories in one grid column, with no
 * database access. The constructor sets UAutoDataLoad and hooks the grid's KeyDown handler.
 * DataLoad builds the in-memory table and binds it to the grid. Pressing Enter stores the first
 * selected row in drSelect and closes the form, so the chosen category is left in drSelect once
 * the form has closed.
 */
using System.Data;
using System.Windows.Forms;

using CommonAll;
using CommonAll.CommonFun;
using CommonAll.DataDB;
using CommonAll.MyControl;
using CommonAll.MyControl.CtGrid;
using CommonAll.MyForm;

namespace Model.BillList.BarCode.Goods
{
    public partial class Frm_S_Class : FrmV1_Select_One
    {
        public Frm_S_Class()
        {
            InitializeComponent();

            UAutoDataLoad = true;

            grdList.KeyDown += new KeyEventHandler(grdList_KeyDown);
        }

        //选择回跳
        void grdList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)//回车
            {
                // If Enter is pressed with no row selected, nothing happens and the form stays
                // open.
                if (grdList.SelectedRows != null && grdList.SelectedRows.Count > 0)
                {
                    // The cast holds because the grid is bound to the table's DefaultView, so each
                    // bound item is a DataRowView.
                    drSelect = ((DataRowView)grdList.SelectedRows[0].DataBoundItem).Row;

                    this.Close();
                }
            }
        }

        //查询
        protected override void DataLoad()
        {
            // A single string column, c_Name, with 23 hard-coded rows added in display order.
            DataTable Table = new DataTable();

            Table.Columns.Add("c_Name", typeof(string));

            Table.Rows.Add("淋浴房");
            Table.Rows.Add("淋浴房(新)");
            Table.Rows.Add("淋浴房(小)");
            Table.Rows.Add("浴缸");
            Table.Rows.Add("浴室柜");
            Table.Rows.Add("浴室镜");
            Table.Rows.Add("浴室镜(新)");
            Table.Rows.Add("座便器");
            Table.Rows.Add("台盆");
            Table.Rows.Add("五金");
            Table.Rows.Add("五金(单)");
            Table.Rows.Add("陶瓷座便器");
            Table.Rows.Add("陶瓷蹲便器");
            Table.Rows.Add("陶瓷小便器");
            Table.Rows.Add("陶瓷台盆");
            Table.Rows.Add("桑拿房");
            Table.Rows.Add("水箱");
            Table.Rows.Add("拖布池");
            Table.Rows.Add("陶瓷座便器(新)");
            Table.Rows.Add("陶瓷蹲便器(新)");
            Table.Rows.Add("陶瓷小便器(新)");
            Table.Rows.Add("陶瓷台盆(新)");
            Table.Rows.Add("水箱(新)");

            DataSource = Table;

            // Binding the DefaultView rather than the table itself is what makes DataBoundItem a
            // DataRowView in the Enter handler.
            grdList.DataSource = DataSource.DefaultView;

            // Only c_Name gets a visible header; any other generated column is hidden by the
            // default branch.
            foreach (DataGridViewColumn c in grdList.Columns)
            {
                switch (c.Name)
                {
                    case "c_Name":
                        c.HeaderText = "打印分类"; break;
                    default:
                        c.Visible = false;
                        break;
                }

            }
        }
    }
}
