/*
 * Shows rows of the Mid_BarCode table whose createtime falls in the date range chosen in ctDate
 * and whose packageCode contains the text typed in txtCode. Rows are fetched only by DataLoad,
 * which runs when the refresh button is clicked or when input in txtCode finishes.
 */
using System;


using System.Windows.Forms;
using CommonAll;
using CommonAll.CommonFun;

namespace Model.BillList.OBMENEX
{
    public partial class FrmList_Bar : CommonAll.MyForm.FrmV1_List
    {
        /// <summary>
        /// Both ends of the date range start at the current time, so the first query returns only
        /// rows created today. The input-finished event of txtCode is wired to reload the grid.
        /// </summary>
        public FrmList_Bar()
        {
            InitializeComponent();
            this.UAutoDataLoad = false;
            this.UIsPage = false;
            this.grdList.Tag = "Model.BillList.OBMENEX.FrmList_Bar";
            this.grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            ctDate.m_dtBegin = DateTime.Now;
            ctDate.m_dtEnd = DateTime.Now;
            txtCode.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtCode_u_InputFinsh);
        }

        private CommonAll.MyControl.CtData_Txt txtCode;
        private Model.Common.ctDate ctDate;

        /// <summary>
        /// Only the refresh and exit buttons get click handlers here; modify, delete and preview
        /// are handed grdList, and their clicks are not handled in this class.
        /// </summary>
        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btn = null;
            btn = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, MyRes.刷新, "刷新");
            btn.Click += new EventHandler(btnRef_Click);

            btn = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, ToolBarButtons.Modify, this.grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, ToolBarButtons.Delete, this.grdList);

            btn = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, ToolBarButtons.Preview, this.grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, MyRes.退出, "退出");
            btn.Click += new EventHandler(btnExit_Click);
            
        }

        protected override void DataLoad()
        {
            try
            {
                // Unbinds and empties the grid first, so it stays empty if the query below fails.
                grdList.DataSource = null;
                grdList.Rows.Clear();

                // DATEDIFF in days ignores the time of day and makes both ends inclusive: with
                // begin and end on the same day, every row created at any time that day passes. An
                // empty code makes '{2}'='' true, which drops the packageCode filter.
                string sql = @"
SELECT * FROM Mid_BarCode 
WHERE DATEDIFF(DAY,'{0}',createtime)>=0
AND DATEDIFF(DAY,createtime,'{1}')>=0
AND ('{2}'='' OR packageCode LIKE '%{2}%')
";

                // Single quotes in the typed code are doubled so they stay inside the SQL string
                // literal, e.g. A'B becomes A''B.
                sql = string.Format(sql, ctDate.m_dtBegin.ToString("yyyy-MM-dd"),
                    ctDate.m_dtEnd.ToString("yyyy-MM-dd"), txtCode.CtValue.ToString().Replace("'", "''"));

                // The first table of the result is kept in DataSource and shown through its
                // DefaultView.
                DataSource = xx.SqlData.x.getds(sql).Tables[0];

                grdList.DataSource = DataSource.DefaultView;
                FunCommon.RefreshColumns(this.grdList);

                
            }
            catch (Exception ex)
            {
                // Any failure, including a failed query, is only reported in a message box.
                MessageBox.Show(ex.Message);
            }
        }
        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtCode_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }
    }
}
