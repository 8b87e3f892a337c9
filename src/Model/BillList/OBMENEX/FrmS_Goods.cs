/*
 * Lists purchase-order lines together with the sales-order line, sales order, customer, tax
 * schedule and B_U9_BSC rows each one references, and shows them in grdList1. DataLoad_1 picks one
 * of two SQL batches by radio button, fills in the filter values, binds the first result table to
 * grdList1 and lays out its columns. DataLoad_2_ColumnSet gives grdList2 the same column layout.
 * The constructor wires every filter control and both radio buttons to DataLoad_1, so finishing an
 * input or changing the radio choice reloads the list.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using xx.SqlData;

using CommonAll;
using CommonAll.GridTools;
using CommonAll.CommonFun;
using CommonAll.UserSys;
using CommonAll.MyControl;
using CommonAll.MyForm;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;


using Excel = Microsoft.Office.Interop.Excel;

namespace Model.BillList.OBMENEX
{
    public partial class FrmS_Goods : FrmV1_Select_More
    {
        public FrmS_Goods()
        {
            InitializeComponent();

            // Turns off the base form's automatic load, so rows appear only once DataLoad_1 is
            // triggered.
            UAutoDataLoad = false;

            // Both grids get the same Tag string, and StyleLoad later receives this string as its
            // key, so the two grids share one saved style entry.
            grdList1.Tag = "Model.BillList.OBMENEX.FrmS_Goods";
            grdList1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            grdList2.Tag = "Model.BillList.OBMENEX.FrmS_Goods";
            grdList2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // Replaces the fixed designer dates with a range from one month ago up to now.
            // DataLoad_1 uses only the day part of each end.
            ctDate.m_dtBegin = DateTime.Now.AddMonths(-1);
            ctDate.m_dtEnd = DateTime.Now;

            // Each filter control reloads grdList1 when its input finishes. There is no separate
            // search step.
            ctBSC.u_InputFinsh += new CtData.U_InputFinsh(ctBSC_u_InputFinsh);
            txtCus.u_InputFinsh += new CtData.U_InputFinsh(txtCus_u_InputFinsh);
            txtGoods.u_InputFinsh += new CtData.U_InputFinsh(txtGoods_u_InputFinsh);
            txtCGCode.u_InputFinsh += new CtData.U_InputFinsh(txtCGCode_u_InputFinsh);
            txtXSCode.u_InputFinsh += new CtData.U_InputFinsh(txtXSCode_u_InputFinsh);

            // Choosing the other radio button changes the Checked state of both buttons, so both
            // handlers can fire and the list may be reloaded more than once. Each reload reads
            // whichever button is checked at that moment.
            rb1.CheckedChanged += new EventHandler(rb1_CheckedChanged);
            rb2.CheckedChanged += new EventHandler(rb2_CheckedChanged);
        }
        private void rb2_CheckedChanged(object sender, EventArgs e)
        {
            this.DataLoad_1();
        }
        private void rb1_CheckedChanged(object sender, EventArgs e)
        {
            this.DataLoad_1();
        }
        private void txtXSCode_u_InputFinsh(CtData obj)
        {
            this.DataLoad_1();
        }
        private void txtCGCode_u_InputFinsh(CtData obj)
        {
            this.DataLoad_1();
        }
        private void txtGoods_u_InputFinsh(CtData obj)
        {
            this.DataLoad_1();
        }
        private void txtCus_u_InputFinsh(CtData obj)
        {
            this.DataLoad_1();
        }
        private void ctBSC_u_InputFinsh(CtData obj)
        {
            this.DataLoad_1();
        }
        protected override void InitButton()
        {
            ButtonItem btnDataSelect = null;

            // The base buttons are created first, then the select button bound to grdList1 is
            // added. EndInit and Refresh run after the addition.
            base.InitButton();

            btnDataSelect = BizToolBar.AddButton(barMain, ToolBarButtons.btnDataSelect, grdList1);

            barMain.EndInit();
            barMain.Refresh();
        }
        protected override void DataLoad_1()
        {
            try
            {
                string sql = "";

                // rb1 and rb2 differ only in the T_BarCode_OBMENEX_Detail1 test. A purchase line
                // with no detail row appears under rb1, and one with a detail row appears under
                // rb2.
                if (rb1.Checked)
                {
                    // The first batch copies the current user's type '03' item codes into #T1. The
                    // inner join on #T1 then keeps only orders whose supplier code is in that
                    // list. Each empty filter makes its '{n}'='' test true, so that filter is
                    // skipped. The date tests keep rows whose business day lies within the range,
                    // ends included: a row dated on the end day gives DATEDIFF 0 and is kept. The
                    // office filter must match the whole name. The customer, item and order-number
                    // filters only need to contain the text.
                    sql = @"
SELECT c_ItemCode AS c_Code INTO #T1 FROM B_SysItem WHERE c_Type = '03' AND c_User = '{0}'

SELECT A.BusinessDate AS d_PurDate
,A.DocNo AS c_PurCode
,A.Supplier_Code AS c_SupCode
,A.Supplier_ShortName AS c_SupName
,B.DocLineNo AS i_PurRowNo
,B.ID AS i_PurDID
,B.ItemInfo_ItemCode AS c_GoodsCode
,B.ItemInfo_ItemName AS c_GoodsName
,B.PurQtyTU AS i_Qty1
,B.PurQtyPU AS i_Qty2
,CAST(CASE WHEN B.DescFlexSegments_PrivateDescSeg13='' THEN CAST(0 AS DECIMAL(18,3)) ELSE  B.DescFlexSegments_PrivateDescSeg13 END AS DECIMAL(18,3)) AS i_MJ
,CASE WHEN PATINDEX('%[[]%',C.DescFlexField_PrivateDescSeg5)=1
THEN SUBSTRING(C.DescFlexField_PrivateDescSeg5,2,PATINDEX('%]%',C.DescFlexField_PrivateDescSeg5)-2)
ELSE '' END AS c_GoodsModel
,CASE WHEN PATINDEX('%[[]%',C.DescFlexField_PrivateDescSeg5)=1
THEN SUBSTRING(C.DescFlexField_PrivateDescSeg5,PATINDEX('%]%',C.DescFlexField_PrivateDescSeg5)+1,LEN(C.DescFlexField_PrivateDescSeg5)-PATINDEX('%]%',C.DescFlexField_PrivateDescSeg5))
ELSE C.DescFlexField_PrivateDescSeg5 END AS c_FB
,D.DocNo AS c_SOCode
,C.DocLineNo AS i_SORowNo
,C.ID AS i_SODID
,D.DescFlexField_PrivateDescSeg7+'-'+D.DescFlexField_PrivateDescSeg5+'-'+D.DescFlexField_PrivateDescSeg6 AS c_CusAddress
,E.Code AS c_CusCode
,E.ShortName AS c_CusName
,ISNULL(F.c_Name,'') AS c_BSCName
,CASE WHEN F.c_IsZF = 'N' THEN F.c_Address
ELSE '' END AS c_BSCAddress
,C.FinallyPriceTC AS i_PriceSO
,CAST(C1.Code AS VARCHAR(50)) AS c_TaxCode
,C.DescFlexField_PrivateDescSeg2 AS c_Type
,C.DescFlexField_PrivateDescSeg4 AS c_ProCode
,B.ID AS c_FlagID
,B.ID AS FlagID
FROM V_U9_PM_PurchaseOrder AS A WITH(NOLOCK)
INNER JOIN #T1 AS A1 ON A.Supplier_Code = A1.c_Code
INNER JOIN V_U9_PM_POLine AS B WITH(NOLOCK) ON A.ID= B.purchaseorder
INNER JOIN V_U9_SM_SOLine AS C WITH(NOLOCK) ON B.DescFlexSegments_PrivateDescSeg6 = C.ID
LEFT JOIN V_U9_CBO_TaxSchedule AS C1 WITH(NOLOCK) ON C.TaxSchedule = C1.ID
INNER JOIN V_U9_SM_SO AS D WITH(NOLOCK) ON C.SO = D.ID
INNER JOIN V_U9_CBO_Customer AS E WITH(NOLOCK) ON D.OrderBy_Customer=E.ID
LEFT JOIN B_U9_BSC AS F WITH(NOLOCK) ON E.DescFlexField_PrivateDescSeg5=F.c_Code
LEFT JOIN T_BarCode_OBMENEX_Detail1 AS A2 WITH(NOLOCK) ON A2.i_PurDID = B.ID
WHERE 
 A2.ID IS NULL
AND DATEDIFF(DAY,'{1}',A.BusinessDate)>=0
AND DATEDIFF(DAY,A.BusinessDate,'{2}')>=0
AND ('{3}'='' OR ISNULL(F.c_Name,'') = '{3}')
AND ('{4}'='' OR E.ShortName LIKE '%{4}%')
AND ('{5}'='' OR B.ItemInfo_ItemName LIKE '%{5}%')
AND ('{6}'='' OR A.DocNo LIKE '%{6}%')
AND ('{7}'='' OR D.DocNo LIKE '%{7}%')
ORDER BY A.BusinessDate,A.DocNo,B.DocLineNo
DROP TABLE #T1
 ";
                }
                else if (rb2.Checked)
                {
                    // Same query as the rb1 batch, with one change: A2.ID IS NOT NULL keeps
                    // purchase lines that already have a T_BarCode_OBMENEX_Detail1 row. In both
                    // batches, a Seg5 value starting with '[' is split into two columns. For
                    // example, with "[A100]xyz" the ']' is at position 6, so SUBSTRING(s,2,4)
                    // gives c_GoodsModel "A100" and SUBSTRING(s,7,3) gives c_FB "xyz". Without a
                    // leading '[', c_GoodsModel is empty and c_FB holds the whole value. An empty
                    // Seg13 becomes 0 before the cast to DECIMAL(18,3).
                    sql = @"
SELECT c_ItemCode AS c_Code INTO #T1 FROM B_SysItem WHERE c_Type = '03' AND c_User = '{0}'

SELECT A.BusinessDate AS d_PurDate
,A.DocNo AS c_PurCode
,A.Supplier_Code AS c_SupCode
,A.Supplier_ShortName AS c_SupName
,B.DocLineNo AS i_PurRowNo
,B.ID AS i_PurDID
,B.ItemInfo_ItemCode AS c_GoodsCode
,B.ItemInfo_ItemName AS c_GoodsName
,B.PurQtyTU AS i_Qty1
,B.PurQtyPU AS i_Qty2
,CAST(CASE WHEN B.DescFlexSegments_PrivateDescSeg13='' THEN CAST(0 AS DECIMAL(18,3)) ELSE  B.DescFlexSegments_PrivateDescSeg13 END AS DECIMAL(18,3)) AS i_MJ
,CASE WHEN PATINDEX('%[[]%',C.DescFlexField_PrivateDescSeg5)=1
THEN SUBSTRING(C.DescFlexField_PrivateDescSeg5,2,PATINDEX('%]%',C.DescFlexField_PrivateDescSeg5)-2)
ELSE '' END AS c_GoodsModel
,CASE WHEN PATINDEX('%[[]%',C.DescFlexField_PrivateDescSeg5)=1
THEN SUBSTRING(C.DescFlexField_PrivateDescSeg5,PATINDEX('%]%',C.DescFlexField_PrivateDescSeg5)+1,LEN(C.DescFlexField_PrivateDescSeg5)-PATINDEX('%]%',C.DescFlexField_PrivateDescSeg5))
ELSE C.DescFlexField_PrivateDescSeg5 END AS c_FB
,D.DocNo AS c_SOCode
,C.DocLineNo AS i_SORowNo
,C.ID AS i_SODID
,D.DescFlexField_PrivateDescSeg7+'-'+D.DescFlexField_PrivateDescSeg5+'-'+D.DescFlexField_PrivateDescSeg6 AS c_CusAddress
,E.Code AS c_CusCode
,E.ShortName AS c_CusName
,ISNULL(F.c_Name,'') AS c_BSCName
,CASE WHEN F.c_IsZF = 'N' THEN F.c_Address
ELSE '' END AS c_BSCAddress
,C.FinallyPriceTC AS i_PriceSO
,CAST(C1.Code AS VARCHAR(50)) AS c_TaxCode
,C.DescFlexField_PrivateDescSeg2 AS c_Type
,C.DescFlexField_PrivateDescSeg4 AS c_ProCode
,B.ID AS c_FlagID
,B.ID AS FlagID
FROM V_U9_PM_PurchaseOrder AS A WITH(NOLOCK)
INNER JOIN #T1 AS A1 ON A.Supplier_Code = A1.c_Code
INNER JOIN V_U9_PM_POLine AS B WITH(NOLOCK) ON A.ID= B.purchaseorder
INNER JOIN V_U9_SM_SOLine AS C WITH(NOLOCK) ON B.DescFlexSegments_PrivateDescSeg6 = C.ID
LEFT JOIN V_U9_CBO_TaxSchedule AS C1 WITH(NOLOCK) ON C.TaxSchedule = C1.ID
INNER JOIN V_U9_SM_SO AS D WITH(NOLOCK) ON C.SO = D.ID
INNER JOIN V_U9_CBO_Customer AS E WITH(NOLOCK) ON D.OrderBy_Customer=E.ID
LEFT JOIN B_U9_BSC AS F WITH(NOLOCK) ON E.DescFlexField_PrivateDescSeg5=F.c_Code
LEFT JOIN T_BarCode_OBMENEX_Detail1 AS A2 WITH(NOLOCK) ON A2.i_PurDID = B.ID
WHERE 
A2.ID IS NOT NULL
AND DATEDIFF(DAY,'{1}',A.BusinessDate)>=0
AND DATEDIFF(DAY,A.BusinessDate,'{2}')>=0
AND ('{3}'='' OR ISNULL(F.c_Name,'') = '{3}')
AND ('{4}'='' OR E.ShortName LIKE '%{4}%')
AND ('{5}'='' OR B.ItemInfo_ItemName LIKE '%{5}%')
AND ('{6}'='' OR A.DocNo LIKE '%{6}%')
AND ('{7}'='' OR D.DocNo LIKE '%{7}%')
ORDER BY A.BusinessDate,A.DocNo,B.DocLineNo
DROP TABLE #T1
 ";
                }

                // Each text argument has its single quotes doubled, so a value like ab'c stays
                // inside its SQL literal. The dates are written as yyyy-MM-dd, so the time of day
                // is dropped. The office filter reads CtText, while the other filters read
                // CtValue.
                sql = string.Format(sql,("" + UserInfo.UserCode).Replace("'", "''")
                                       ,this.ctDate.m_dtBegin.ToString("yyyy-MM-dd")
                                       ,this.ctDate.m_dtEnd.ToString("yyyy-MM-dd")
                                       ,ctBSC.CtText.ToString().Replace("'", "''")
                                       ,txtCus.CtValue.ToString().Replace("'", "''")
                                       ,txtGoods.CtValue.ToString().Replace("'", "''")
                                       ,txtCGCode.CtValue.ToString().Replace("'", "''")
                                       ,txtXSCode.CtValue.ToString().Replace("'", "''")
                                       );
                
                // If getds throws, the catch below shows the message and grdList1 keeps its
                // previous rows, because nothing has been assigned yet.
                DataSource = xx.SqlData.x.getds(sql).Tables[0];
                grdList1.DataSource = DataSource.DefaultView;

                // Every column is made read-only. The ten named columns get headers, and all other
                // columns, including the IDs and both flag columns, are hidden. Dates get Tag "D"
                // and quantities or area get "F3". These tags are set before RefreshColumns and
                // StyleLoad run.
                foreach (DataGridViewColumn column in grdList1.Columns)
                {
                    column.ReadOnly = true;

                    switch (column.Name)
                    {
                        case "d_PurDate":
                            column.HeaderText = "采购日期";
                            column.Tag = "D";
                            break;
                        case "c_PurCode":
                            column.HeaderText = "采购订单";
                            break;
                        case "c_GoodsName":
                            column.HeaderText = "存货";
                            break;
                        case "i_Qty1":
                            column.HeaderText = "产品数量";
                            column.Tag = "F3";
                            break;
                        case "i_Qty2":
                            column.HeaderText = "结算数量";
                            column.Tag = "F3";
                            break;
                        case "i_MJ":
                            column.HeaderText = "面积";
                            column.Tag = "F3";
                            break;
                        case "c_GoodsModel":
                            column.HeaderText = "规格";
                            break;
                        case "c_FB":
                            column.HeaderText = "非标备注";
                            break;
                        case "c_SOCode":
                            column.HeaderText = "销售订单";
                            break;
                        case "c_CusName":
                            column.HeaderText = "客户";
                            break;
                        default:
                            column.Visible = false;
                            break;
                    }
                }
                // RefreshColumns and StyleLoad run once, after all headers, tags and visibility
                // are set.
                FunCommon.RefreshColumns(grdList1);
                CommonAll.GridTools.BizCommon.StyleLoad(grdList1, grdList1.Tag.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Gives grdList2 the same read-only, headers, tags and hidden columns as the loop in
        /// DataLoad_1. A column added to one list must also be added here to keep the two grids
        /// alike.
        /// </summary>
        protected override void DataLoad_2_ColumnSet()
        {
            foreach (DataGridViewColumn column in grdList2.Columns)
            {
                column.ReadOnly = true;

                switch (column.Name)
                {
                    case "d_PurDate":
                        column.HeaderText = "采购日期";
                        column.Tag = "D";
                        break;
                    case "c_PurCode":
                        column.HeaderText = "采购订单";
                        break;
                    case "c_GoodsName":
                        column.HeaderText = "存货";
                        break;
                    case "i_Qty1":
                        column.HeaderText = "产品数量";
                        column.Tag = "F3";
                        break;
                    case "i_Qty2":
                        column.HeaderText = "结算数量";
                        column.Tag = "F3";
                        break;
                    case "i_MJ":
                        column.HeaderText = "面积";
                        column.Tag = "F3";
                        break;
                    case "c_GoodsModel":
                        column.HeaderText = "规格";
                        break;
                    case "c_FB":
                        column.HeaderText = "非标备注";
                        break;
                    case "c_SOCode":
                        column.HeaderText = "销售订单";
                        break;
                    case "c_CusName":
                        column.HeaderText = "客户";
                        break;
                    default:
                        column.Visible = false;
                        break;
                }
            }
            // StyleLoad uses the Tag string set in the constructor, which is the same one grdList1
            // uses.
            FunCommon.RefreshColumns(grdList2);
            CommonAll.GridTools.BizCommon.StyleLoad(grdList2, grdList2.Tag.ToString());
        }
    }
}
