/*
 * Picker over CRM order lines. DataLoad queries ms_order_line joined to ms_order through
 * FunCommon.m_Sql, filtered by the ctDate range and by substrings of order code, goods code and
 * goods name, and shows the rows in grdList. Loading is manual, and finishing input in any of the
 * three boxes reloads. The query aliases the line id and order code as c_Code and c_Name.
 */
using System;
using System.Windows.Forms;
using CommonAll.CommonFun;
using CommonAll.MyControl;
using DevComponents.DotNetBar;

namespace Model.BillList.BarCode.Goods
{
    /// <summary>
    /// CRM订单选择
    /// </summary>
    public partial class Frm_S_crm : CommonAll.MyForm.FrmV1_Select_One
    {
        public Frm_S_crm()
        {
            InitializeComponent();
            UAutoDataLoad = false;

            txtCode.u_InputFinsh += ctFilter_u_InputFinsh;
            txtGoodsCode.u_InputFinsh += ctFilter_u_InputFinsh;
            txtGoodsName.u_InputFinsh += ctFilter_u_InputFinsh;
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            grdList.Tag = "Model.BillList.BarCode.Goods.Frm_S_crm";

            // Both ends default to today and stay editable, so a first load lists only lines
            // created today.
            ctDate.IsEnable = true;
            ctDate.m_dtBegin = DateTime.Now;
            ctDate.m_dtEnd = DateTime.Now;
        }

        protected override void InitButton()
        {
            // The base toolbar buttons are kept and a grid style button is appended.
            base.InitButton();
            ButtonItem btn = null;
            //样式
            btn = BizToolBar.AddButton(barMain, ToolBarButtons.Style, grdList);
        }

        void ctFilter_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        private static string SqlText(object value)
        {
            // Escapes a value for a quoted literal by doubling each backslash and each quote, so
            // O'K\1 becomes O''K\\1. Concatenating with "" turns a null value into an empty
            // string.
            return ("" + value).Replace("\\", "\\\\").Replace("'", "''");
        }

        protected override void DataLoad()
        {
            string strSQL = @"
SELECT a.id AS c_Code
,a.order_code AS c_Name
,a.created_date
,a.bus_code
,a.pro_name
,a.num
,b.address
,a.markup_remark
FROM ms_order_line AS a
INNER JOIN ms_order AS b ON a.order_code = b.code
WHERE DATE(a.created_date) BETWEEN '{0}' AND '{1}'
AND ('{2}' = '' OR a.order_code LIKE '%{2}%')
AND ('{3}' = '' OR a.bus_code LIKE '%{3}%')
AND ('{4}' = '' OR a.pro_name LIKE '%{4}%')
";
            // ctDate already drops the time and DATE() strips the stored time, so both ends are
            // whole days and inclusive. A one-day range returns every line created that day.
            strSQL = string.Format(strSQL, ctDate.m_dtBegin.ToString("yyyy-MM-dd"), ctDate.m_dtEnd.ToString("yyyy-MM-dd"), SqlText(txtCode.CtValue),
                SqlText(txtGoodsCode.CtValue), SqlText(txtGoodsName.CtValue));
            string strErrMsg = "";
            // The service runs the SQL text and returns a DataSet; its first table becomes
            // DataSource, and the grid binds to that table's DefaultView.
            DataSource = FunCommon.m_Sql.get_ds(strSQL, ref strErrMsg).Tables[0];
            grdList.DataSource = DataSource.DefaultView;
            //设置列
            foreach (DataGridViewColumn x in grdList.Columns)
            {
                // Only the listed columns get headers. c_Code, the line id, has no case, so it is
                // hidden like any unlisted column.
                switch (x.Name)
                {
                    case "created_date":
                        x.HeaderText = "制单日期";
                        x.Tag = "D";
                        break;
                    case "c_Name":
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
                    case "address":
                        x.HeaderText = "收货地址";
                        break;
                    case "markup_remark":
                        x.HeaderText = "备注";
                        break;
                    default:
                        x.Visible = false;
                        break;
                }
            }
            FunCommon.RefreshColumns(grdList);
            CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
        }
    }
}
