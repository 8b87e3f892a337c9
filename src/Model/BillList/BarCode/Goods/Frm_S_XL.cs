/*
 * A single-selection popup that looks up series records from B_Info_XL for the class held in
 * m_class, optionally narrowed by a name fragment typed into txtName. DataLoad formats both values
 * into SQL text, runs it, and binds the first result table's default view to the grid. Enter
 * stores the selected row in drSelect and closes the form. m_class should be set before loading,
 * because an empty value matches only rows whose c_Class is empty.
 */
using System;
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
    public partial class Frm_S_XL : FrmV1_Select_One 
    {
        public Frm_S_XL()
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
                if (grdList.SelectedRows != null && grdList.SelectedRows.Count > 0)
                {
                    drSelect = ((DataRowView)grdList.SelectedRows[0].DataBoundItem).Row;

                    this.Close();
                }
            }
        }

        //查询
        protected override void DataLoad()
        {
            string strSql = @"
SELECT c_Code
,c_Name
,c_Class AS c_Memo
,c_Code AS FlagID
FROM B_Info_XL WITH(NOLOCK)
WHERE c_Class = '{0}'
AND ('{1}' = '' OR c_Name LIKE '%{1}%')
";
            // Single quotes are doubled so a value stays inside its literal. A null class becomes
            // empty. For the name "ab" the filter is c_Name LIKE '%ab%'; an empty name makes '' =
            // '' true, which returns every row of the class.
            strSql = string.Format(strSql, (m_class ?? "").Replace("'", "''"), Convert.ToString(txtName.CtValue).Replace("'", "''"));

            DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSql).Tables[0];

            grdList.DataSource = DataSource.DefaultView;

            // c_Code and FlagID stay hidden, and c_Memo shows the class.
            foreach (DataGridViewColumn c in grdList.Columns)
            {
                switch (c.Name)
                {
                    case "c_Name":
                        c.HeaderText = "系列名称"; break;
                    case "c_Memo":
                        c.HeaderText = "分类"; break;
                    default:
                        c.Visible = false;
                        break;
                }

            }
        }

        /// <summary>
        /// Class used to filter the series. It is doubled-quoted at query time, and null is treated
        /// as empty.
        /// </summary>
        public string m_class = "";
    }
}
