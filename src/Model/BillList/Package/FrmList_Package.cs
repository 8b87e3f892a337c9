/*
 * Shows package records in a grid, filtered by creation date range, package barcode, goods barcode
 * and status. The two radio buttons pick the mode: one row per package with its detail count, or
 * one row per detail line. DataLoad builds and runs the query and then sets up the grid columns.
 * It runs when the refresh button is pressed, when input in either barcode box finishes, and after
 * a cancel. Cancel collects the distinct package codes of the selected rows, calls
 * BizCommon.Cancel once for each, and then reloads.
 */
using CommonAll.CommonFun;
using CommonAll.GridTools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace Model.BillList.Package
{
    /// <summary>
    /// 打包明细
    /// </summary>
    public partial class FrmList_Package : CommonAll.MyForm.FrmV1_List
    {
        public FrmList_Package()
        {
            InitializeComponent();
            // Both flags belong to the base list form; with them off, rows come only from this
            // form's own DataLoad calls.
            this.UAutoDataLoad = false;
            this.UIsPage = false;

            // This string is the key passed to StyleLoad at the end of each DataLoad.
            this.grdList.Tag = "Model.BillList.BarCode.Package.FrmList_Package";
            this.grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // The date filter compares whole days, so the default range of today to today matches
            // records created at any time today.
            this.ctDate.m_dtBegin = DateTime.Now;
            this.ctDate.m_dtEnd = DateTime.Now;

            // The control's USQLIn value is pasted directly into the IN (...) clause of both
            // queries.
            this.ctStatus.UStatusList = "新建~,作废";
          

            // Finishing input in either barcode box reloads the grid at once, with no need to
            // press refresh.
            this.txtBarCode_Package.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtBarCode_Package_u_InputFinsh);
            this.txtBarCode_Goods.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtBarCode_Goods_u_InputFinsh);
        }

        void txtBarCode_Goods_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        void txtBarCode_Package_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

        /// <summary>
        /// 初始化按钮
        /// </summary>
        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btn = null;
            btn = BizToolBar.AddButton(this.barMain, MyRes.刷新, "刷新");
            btn.Click += new EventHandler(btnRef_Click);

            btn = BizToolBar.AddButton(this.barMain, ToolBarButtons.导入导出, this.grdList);
            btn = BizToolBar.AddButton(this.barMain, ToolBarButtons.关于表格, this.grdList);

            btn = BizToolBar.AddButton(this.barMain, ToolBarButtons.Min, this.grdList);
            btn = BizToolBar.AddButton(this.barMain, ToolBarButtons.Max, this.grdList);
            btn = BizToolBar.AddButton(this.barMain, ToolBarButtons.前页, this.grdList);
            btn = BizToolBar.AddButton(this.barMain, ToolBarButtons.后页, this.grdList);

            // This button uses the delete icon but is labelled as cancel, and runs
            // btnCancel_Click.
            btn = BizToolBar.AddButton(this.barMain, MyRes.删除, "作废");
            btn.Click += new EventHandler(btnCancel_Click);

            btn = BizToolBar.AddButton(this.barMain, MyRes.退出, "退出");
            btn.Click += new EventHandler(btnExit_Click);
        }

        /// <summary>
        /// 数据刷新
        /// </summary>
        protected override void DataLoad()
        {
            try
            {
                // The grid is unbound and cleared first, so columns from the previous mode do not
                // linger; detail mode returns two more columns.
                this.grdList.DataSource = null;
                this.grdList.Rows.Clear();

                string SQL = "";
                // If neither mode is checked, the method returns before querying and the grid
                // stays empty.
                if (this.rbDJ.Checked)
                {
                    // Derived table C counts detail rows per package. Because it is an inner join,
                    // packages with no detail rows never appear. The two DATEDIFF tests keep rows
                    // whose creation day lies between the begin and end days, both inclusive. The
                    // '{2}' = '' test makes an empty barcode box match every row.
                    SQL = @"
SELECT
A.c_Code
,A.CreateDate
,A.BillStatus
,A.c_CreateMan
,A.c_BarCode_Package
,C.i_Qty
FROM	T_Package_Main  AS A WITH(NOLOCK)
INNER JOIN (SELECT COUNT(c_PCode) AS i_Qty,c_PCode 
                    FROM T_Package_Detail WITH(NOLOCK) 
                    GROUP BY c_PCode) AS C ON A.c_Code = C.c_PCode
WHERE DATEDIFF(DAY,'{0}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{1}')>=0
AND ('{2}' = '' OR A.c_BarCode_Package LIKE '%{2}%')
AND A.BillStatus IN ({3})
";
                    // Doubling single quotes keeps typed text inside the quoted literal; for
                    // example, ab'c becomes ab''c.
                    SQL = string.Format(SQL,
                        ctDate.m_dtBegin.ToString("yyyy-MM-dd"),
                        ctDate.m_dtEnd.ToString("yyyy-MM-dd"),
                        this.txtBarCode_Package.CtValue.ToString().Trim().Replace("'", "''"),
                        this.ctStatus.USQLIn);
                }
                else if (this.rbTM.Checked)
                {
                    // Joining detail B gives one row per detail line, while i_Qty still holds the
                    // package total. For example, a package with 3 lines yields 3 rows, each with
                    // i_Qty 3. The goods barcode filter applies only in this mode.
                    SQL = @"
SELECT	
A.c_Code
        ,A.CreateDate
		,A.BillStatus
		,A.c_CreateMan
		,A.c_BarCode_Package
		,C.i_Qty
		,B.c_GoodsName
		,B.c_BarCode_Goods
FROM	T_Package_Main AS A WITH(NOLOCK)
INNER JOIN T_Package_Detail AS B WITH(NOLOCK) ON A.c_Code = B.c_PCode
INNER JOIN (SELECT COUNT(c_PCode) AS i_Qty,c_PCode 
                    FROM T_Package_Detail WITH(NOLOCK) 
                    GROUP BY c_PCode) AS C ON A.c_Code = C.c_PCode
WHERE DATEDIFF(DAY,'{0}',A.CreateDate)>=0
AND DATEDIFF(DAY,A.CreateDate,'{1}')>=0
AND ('{2}' = '' OR A.c_BarCode_Package LIKE '%{2}%')
AND ('{3}' = '' OR B.c_BarCode_Goods LIKE '%{3}%')
AND A.BillStatus IN ({4})
";
                    SQL = string.Format(SQL,
                        ctDate.m_dtBegin.ToString("yyyy-MM-dd"),
                        ctDate.m_dtEnd.ToString("yyyy-MM-dd"),
                        this.txtBarCode_Package.CtValue.ToString().Trim().Replace("'", "''"),
                        this.txtBarCode_Goods.CtValue.ToString().Trim().Replace("'", "''"),
                        this.ctStatus.USQLIn);
                }
                else
                {
                    return;
                }
                // Only the first result table is used. It is kept in DataSource and bound through
                // its DefaultView.
                DataSource = CommonAll.DataDB.BizCommon.SQLSearch(SQL).Tables[0];
                this.grdList.DataSource = DataSource.DefaultView;

                // Every column is made read-only. Columns not named below, c_Code included, are
                // hidden but stay in the row data that cancel reads.
                foreach (DataGridViewColumn tmpCol in this.grdList.Columns)
                {
                    tmpCol.ReadOnly = true;

                    switch (tmpCol.Name)
                    {
                        case "CreateDate":
                            tmpCol.HeaderText = "单据日期";
                            break;
                        case "BillStatus":
                            tmpCol.HeaderText = "单据状态";
                            break;
                        case "c_BarCode_Package":
                            tmpCol.HeaderText = "包装条码";
                            break;
                        case "i_Qty":
                            tmpCol.HeaderText = "数量";
                            break;
                        case "c_BarCode_Goods":
                            tmpCol.HeaderText = "存货条码";
                            break;
                        case "c_GoodsName":
                            tmpCol.HeaderText = "存货名称";
                            break;
                        case "c_CreateMan":
                            tmpCol.HeaderText = "制单人";
                            break;
                        default:
                            tmpCol.Visible = false;
                            break;
                    }
                }
                FunCommon.RefreshColumns(this.grdList);
                // The selection checkbox column is added after the loop, so the default branch
                // never hides it.
                CommonAll.GridTools.BizCommon.AddColumnChk_IsSelect(grdList);
                CommonAll.GridTools.BizCommon.StyleLoad(this.grdList, this.grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 数据刷新
        /// </summary>
        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }

        /// <summary>
        /// 作废
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            List<DataRow> SelectDataRowList = CommonAll.GridTools.BizCommon.GetSelectRowList(this.grdList);
            // A null or empty selection does nothing.
            if (SelectDataRowList == null || SelectDataRowList.Count == 0) return;

            // In detail mode one package spans several rows. Three selected rows of the same
            // package therefore give one code and one cancel call.
            List<string> CodeList = new List<string>();
            foreach (DataRow Row in SelectDataRowList)
            {
                if (!CodeList.Contains(Row["c_Code"].ToString()))
                {
                    CodeList.Add(Row["c_Code"].ToString());
                }
            }

            foreach (string c in CodeList)
            {
                BizCommon.Cancel(c);
            }

            // The reload shows the new statuses, and it also drops cancelled packages when the
            // status filter excludes them.
            DataLoad();
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 释放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, never during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
