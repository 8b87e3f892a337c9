/*
 * Shows order lines from ms_order_line (date, order code, item code, item name, quantity) for
 * picking one entry, filtered by a date range and three text boxes. Loading waits for input:
 * finishing any text filter calls DataLoad. DataLoad builds the SQL by formatting escaped filter
 * values into a template, binds the result to grdList, labels the five known columns and hides the
 * rest, then reapplies column refresh and the saved grid style keyed by grdList.Tag.
 */
using System;
using System.Windows.Forms;
using CommonAll.CommonFun;
using CommonAll.MyControl;
using DevComponents.DotNetBar;

namespace Model.BillList.BarCode.Goods_GC
{
    public partial class Frm_S_Goods : CommonAll.MyForm.FrmV1_Select_One
    {
        public Frm_S_Goods()
        {
            InitializeComponent();
            // Automatic loading is off, so the grid stays empty until a text filter finishes input
            // and calls DataLoad.
            UAutoDataLoad = false;

            txtCode.u_InputFinsh += ctFilter_u_InputFinsh;
            txtGoodsCode.u_InputFinsh += txtYS_u_InputFinsh;
            txtGoodsName.u_InputFinsh += txtCSJ_u_InputFinsh;
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // DataLoad passes this tag to StyleLoad, so changing it changes which saved grid style
            // is applied.
            grdList.Tag = "Model.BillList.BarCode.Goods_GC.Frm_S_Goods";

            ctDate.IsEnable = true;
            // Both ends start at today, so the first query covers only the current day; BETWEEN on
            // DATE(created_date) includes both end dates.
            ctDate.m_dtBegin = DateTime.Now;
            ctDate.m_dtEnd = DateTime.Now;
        }

        protected override void InitButton()
        {
            // The base buttons are kept, and a Style button bound to grdList is added after them.
            base.InitButton();
            ButtonItem btn = null;
            //样式
            btn = BizToolBar.AddButton(barMain, ToolBarButtons.Style, grdList);
        }

        void txtZY_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        void txtCSJ_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        void txtYS_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        void ctFilter_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        /// <summary>
        /// Doubles backslashes and single quotes so a value stays inside its quoted literal, e.g.
        /// O'Neil becomes O''Neil and a\b becomes a\\b.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        protected override void DataLoad()
        {
            // Each text filter appears twice: when the value is empty, '{2}' = '' is true and the
            // row is kept; otherwise LIKE '%value%' matches the value anywhere in the column.
            string strSQL = @"
SELECT created_date
,order_code
,bus_code
,pro_name
,num
FROM ms_order_line
WHERE DATE(created_date) BETWEEN '{0}' AND '{1}'
AND ('{2}' = '' OR order_code LIKE '%{2}%')
AND ('{3}' = '' OR bus_code LIKE '%{3}%')
AND ('{4}' = '' OR pro_name LIKE '%{4}%')
";
            strSQL = string.Format(strSQL, ctDate.m_dtBegin.ToString("yyyy-MM-dd"), ctDate.m_dtEnd.ToString("yyyy-MM-dd") ,SqlText(txtCode.CtValue.ToString()), SqlText(txtGoodsCode.CtValue.ToString()),
                SqlText(txtGoodsName.CtValue.ToString()));
            string strErrMsg = "";
            DataSource = FunCommon.m_Sql.get_ds(strSQL, ref strErrMsg).Tables[0];
            grdList.DataSource = DataSource.DefaultView;
            //设置列
            foreach (DataGridViewColumn x in grdList.Columns)
            {
                switch (x.Name)
                {
                        
                    case "created_date":
                        x.HeaderText = "制单日期";
                        x.Tag = "D";
                        break;
                    case "order_code":
                        x.HeaderText = "订单编码";
                        
                        break;
                    case "bus_code":
                        x.HeaderText = "存货编码";
                        
                        break;
                    case "pro_name":
                        x.HeaderText = "存货名称";
                        
                        break;
                    case "num":
                        x.HeaderText = "数量";
                        
                        break;
                    // Any column other than the five named ones is hidden.
                    default:
                        x.Visible = false;
                        break;
                }
            }
            // Runs after the headers are set, and the saved style is applied last, on top of the
            // column setup.
            FunCommon.RefreshColumns(grdList);
            CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
        }
    }
}
