/*
 * Shows a one-row list of print categories in the shared single-select form. DataLoad builds that
 * list in memory rather than querying, and pressing Enter on a selected grid row stores the row in
 * drSelect and closes the form.
 */
using System.Data;
using System.Windows.Forms;

namespace Model.BillList.BarCode.Goods_SJ
{
    public partial class Frm_S_Class : CommonAll.MyForm.FrmV1_Select_One
    {
        public Frm_S_Class()
        {
            InitializeComponent();
            UAutoDataLoad = true;
            grdList.KeyDown += new KeyEventHandler(grdList_KeyDown);
        }
        private void grdList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (grdList.SelectedRows != null && grdList.SelectedRows.Count > 0)
                {
                    // The grid is bound to a DataView, so each bound item is a DataRowView, and
                    // its Row is the underlying DataRow handed back to the caller.
                    drSelect = (grdList.SelectedRows[0].DataBoundItem as System.Data.DataRowView).Row;
                    this.Close();
                }

            }
        }

        protected override void DataLoad()
        {
            System.Data.DataTable da = new System.Data.DataTable();
            da.Columns.Add("c_Name", typeof(string));
            System.Data.DataRow dr = da.NewRow();
            // Rows.Add with a value builds and appends the row in one step, so the table holds
            // exactly one row.
            da.Rows.Add("石基");
            DataSource = da;




            grdList.DataSource = DataSource.DefaultView;

            // Only c_Name gets a caption; every other column the grid generates is hidden.
            foreach (System.Windows.Forms.DataGridViewColumn clm in grdList.Columns)
            {
                switch (clm.Name)
                {
                    case "c_Name":
                        clm.HeaderText = "打印分类";
                        break;
                    default:
                        clm.Visible = false;
                        break;
                }
            }

        }
    }
}
