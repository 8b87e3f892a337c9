/*
 * Edits one bar-code goods record on a data panel. The constructor attaches picker dialogs to the
 * class and goods fields, sets which fields are visible, and subscribes the handlers. When goods
 * input finishes, the goods code is looked up in V_Info_Goods. The matching row fills colour,
 * configuration, CSJ, type and spec. Address, destination, CRM order and remark come from the
 * selected goods row. Save and load map the rb1/rb2 pair to the c_IsGB column.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CommonAll.DataDB;
using CommonAll.MyControl;

namespace Model.BillList.BarCode.OBMENEX
{
    public partial class ctBar_Goods_Main : CtPanel_Data_One
    {
        public ctBar_Goods_Main()
        {
            InitializeComponent();

            // The designer leaves FSelect null, so the class picker is attached here, after
            // InitializeComponent has created the control.
            Frm_S_Class frmClass = new Frm_S_Class();
            ctClass.FSelect = frmClass;

            // These settings override the designer's Visible values, so this list decides which
            // fields the panel shows.
            ct_YS.Visible = true;
            ct_PZ.Visible = false;
            ct_CSJ.Visible = false;
            txt_MJ.Visible = true;
            txt_CC.Visible = true;
            txt_GG.Visible = false;
            txt_YSL.Visible = false;
            rb1.Visible = false;
            rb2.Visible = false;
            txtSJ.Visible = true;
            txtFW.Visible = true;
            txtSHDZ.Visible = true;
            txtGKDZ.Visible = true;
            txtBZJS.Visible = true;
            txtYSL.Visible = false;
            txtMoney.Visible = true;

            Frm_S_Goods frmGoods = new Frm_S_Goods();
            ctGoods.FSelect = frmGoods;
            ctGoods.u_InputFinsh += new CtData.U_InputFinsh(ctGoods_u_InputFinsh);
            rb1.CheckedChanged += new EventHandler(rb1_CheckedChanged);
        }

        private void rb1_CheckedChanged(object sender, EventArgs e)
        {
            if (rb1.Checked)
            {
                // Only these two class values get the preset water-efficiency grade; any other
                // class clears it.
                if (ctClass.CtValue.ToString() == "座便器" || ctClass.CtValue.ToString() == "陶瓷座便器")
                {
                    txt_YSL.CtValue = "二级";
                }
                else
                {
                    txt_YSL.CtValue = "";
                }
            }
            else if (rb2.Checked)
            {
                txt_YSL.CtValue = "";
            }
        }

        private void ctGoods_u_InputFinsh(CtData obj)
        {
            // With no selected goods code there is nothing to look up, so the handler returns
            // early.
            if (ctGoods.CtGetValue("bus_code").ToString() == "")
                return;

            string sql = "\r\nSELECT \r\nc.c_YSName\r\n,c.c_YSCode\r\n,C.c_ZYQName\r\n,C.c_ZYQCode\r\n,c.c_CSJName\r\n,c.c_CSJCode\r\n,c.c_TypeName\r\n,c.c_GG\r\nFROM V_Info_Goods as c \r\nwhere c_code = '{0}'\r\n";
            // Single quotes in the code are doubled so the value stays inside the SQL string
            // literal, e.g. A'1 becomes A''1.
            sql = string.Format(sql, ctGoods.CtGetValue("bus_code").ToString().Replace("'", "''"));

            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            // A null result or zero rows shows a message and leaves every field unchanged.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("无此档案!");
            }
            else
            {
                // Only the first matching row is used.
                DataRow row = ds.Tables[0].Rows[0];
                ct_YS.CtText = row["c_YSName"].ToString();
                ct_YS.CtValue = row["c_YSCode"].ToString();
                ct_PZ.CtText = row["c_ZYQName"].ToString();
                ct_PZ.CtValue = row["c_ZYQCode"].ToString();
                ct_CSJ.CtText = row["c_CSJName"].ToString();
                ct_CSJ.CtValue = row["c_CSJCode"].ToString();
                dpType.CtText = row["c_TypeName"].ToString();
                dpType.CtValue = row["c_TypeName"].ToString();
                txt_GG.CtValue = row["c_GG"].ToString();
                // c_GoodsCodeUF has no bound control, so it is written straight into the data row.
                base.DataSource["c_GoodsCodeUF"] = ctGoods.CtGetValue("bus_code");
                txtSHDZ.CtValue = ctGoods.CtGetValue("c_shdz");
                txtGKDZ.CtValue = ctGoods.CtGetValue("c_gkdz");
                txtFW.CtValue = ctGoods.CtGetValue("c_FW");
                txtCRM.CtValue = ctGoods.CtGetValue("order_code");
                txtMemo.CtValue = ctGoods.CtGetValue("remark");
            }
        }

        public override void DataSave()
        {
            base.DataSave();
            // This runs after the base save, so it is the last write to c_IsGB.
            base.DataSource["c_IsGB"] = rb1.CheckValue.ToString();
        }

        public override void DataLoad()
        {
            base.DataLoad();
            // The base load fills DataSource first. Any value other than "Y", including an empty
            // one, selects rb2.
            if (base.DataSource["c_IsGB"].ToString() == "Y")
            {
                rb1.Checked = true;
            }
            else
            {
                rb2.Checked = true;
            }
        }
    }
}
