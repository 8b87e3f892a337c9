/*
 * Lists order lines of one fixed product line in a date range so the user can pick one, filtered
 * by order code, inventory code and name. The constructor wires the three filter boxes so that
 * finishing input reloads, and sets the date range to today. DataLoad builds the query with
 * escaped filter values, binds the rows to grdList, then renames known columns and hides the rest
 * before applying the saved grid style.
 */
using System;
using System.Windows.Forms;
using CommonAll;
using CommonAll.MyForm;
using DevComponents.DotNetBar;

namespace Model.BillList.BarCode.Goods_SJ
{
    public partial class Frm_S_Goods : FrmV1_Select_One
    {
        #region 构造函数

        public Frm_S_Goods()
        {
            InitializeComponent();
            UAutoDataLoad = false;

            txtCode.u_InputFinsh += ctFilter_u_InputFinsh;
            txtGoodsCode.u_InputFinsh += txtYS_u_InputFinsh;
            txtGoodsName.u_InputFinsh += txtCSJ_u_InputFinsh;

            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            grdList.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;

            // StyleLoad at the end of DataLoad reads this tag as its key, so it must be set before
            // any load or ToString would fail on null.
            grdList.Tag = "Model.BillList.BarCode.Goods_SJ.Frm_S_Goods";
            ctDate.IsEnable = true;
            // Both ends start at now, so the first load covers only today; DataLoad keeps just the
            // date part and compares it with DATE(created_date).
            ctDate.m_dtBegin = DateTime.Now;
            ctDate.m_dtEnd = DateTime.Now;
        }

        #endregion

        #region 初始化按钮

        protected override void InitButton()
        {
            base.InitButton();
            ButtonItem btiBill = null;

            #region 系统操作

            btiBill = CommonAll.CommonFun.BizToolBar.AddButton(barMain,
                                                               CommonAll.CommonFun.ToolBarButtons.btnLocate, grdList);
            #endregion
        }

        #endregion

        #region 事件

        private void txtZY_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        private void txtCSJ_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        private void txtYS_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        private void ctFilter_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        #endregion

        #region 通用视角功能

        protected override void DataLoad()
        {
            string sql = @"
SELECT a.created_date
,a.order_code
,a.bus_code
,a.pro_name
,a.num
,a.remark
,b.addr_name as c_FW
,b.address as c_shdz
,concat_ws(' ',b.consignee,b.consignee_tel) as c_gkdz
FROM ms_order_line as a
inner join ms_order as b on a.order_code = b.code
WHERE a.line = '淋浴房'
AND DATE(a.created_date) BETWEEN '{0}' AND '{1}'
AND ('{2}' = '' OR a.order_code LIKE '%{2}%')
AND ('{3}' = '' OR a.bus_code LIKE '%{3}%')
AND ('{4}' = '' OR a.pro_name LIKE '%{4}%')
";
            // Arguments fill {0}..{4} in order. An empty filter makes '' = '' true, so that
            // condition drops out; for example txtCode "A1" yields a.order_code LIKE '%A1%'.
            sql = string.Format(sql,
                                ctDate.m_dtBegin.ToString("yyyy-MM-dd"),
                                ctDate.m_dtEnd.ToString("yyyy-MM-dd"),
                                SqlText(txtCode.CtValue),
                                SqlText(txtGoodsCode.CtValue),
                                SqlText(txtGoodsName.CtValue));


            string errorMsg = "";
            DataSource = FunCommon.m_Sql.get_ds(sql, ref errorMsg).Tables[0];
            // Binding through DefaultView creates the grid columns that the loop below labels by
            // name.
            grdList.DataSource = DataSource.DefaultView;
            foreach (DataGridViewColumn col in grdList.Columns)
            {
                switch (col.Name)
                {
                    case "created_date":
                        col.HeaderText = "制单日期";
                        col.Tag = "D";
                        break;
                    case "order_code":
                        col.HeaderText = "订单编码";
                        break;
                    case "bus_code":
                        col.HeaderText = "存货编码";
                        break;
                    case "pro_name":
                        col.HeaderText = "存货名称";
                        break;
                    case "num":
                        col.HeaderText = "数量";
                        break;
                    case "remark":
                        col.HeaderText = "备注";
                        break;
                    case "c_FW":
                        col.HeaderText = "发往";
                        break;
                    case "c_shdz":
                        col.HeaderText = "收货地址";
                        break;
                    case "c_gkdz":
                        col.HeaderText = "顾客地址";
                        break;
                    // Any column not named above is hidden.
                    default:
                        col.Visible = false;
                        break;
                }
            }
            FunCommon.RefreshColumns(grdList);
            CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
        }

        /// <summary>
        /// Turns a filter value into text for a quoted SQL literal; null becomes "", which switches
        /// that filter off. Backslashes are doubled, then single quotes, so O'Brien becomes
        /// O''Brien and a\b becomes a\\b.
        /// </summary>
        private static string SqlText(object value)
        {
            if (value == null)
            {
                return "";
            }
            return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }

        #endregion
    }
}
