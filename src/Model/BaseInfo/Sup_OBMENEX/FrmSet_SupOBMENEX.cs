/*
 * Edits one record of B_Sup_OBMENEX, keyed by c_Code, through the ctMain control. DataLoad fetches
 * the row matching BillNo, or appends a blank row with ID 0 when BillNo is empty, and hands the
 * first row to ctMain. DataSave pulls the control's values back into that row, adopts the typed
 * code as BillNo for a new record, writes the DataSet through BizCommon.DataSave and reloads.
 * BillNo is the shared state that tells both methods whether the record is new.
 */
using CommonAll;
using CommonAll.CommonFun;
using CommonAll.DataDB;
using CommonAll.MyForm;
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Windows.Forms;

namespace Model.BaseInfo.Sup_OBMENEX
{
    /// <summary>
    /// 淋浴房供应商档案
    /// </summary>
    public partial class FrmSet_SupOBMENEX : FrmV1_Bill
    {
        public FrmSet_SupOBMENEX()
        {
            InitializeComponent();

            this.UIsShowDialog = true;//置顶
        }

        #region 窗体工具栏

        /// <summary>
        /// Adds four buttons to the toolbar in display order and wires each one to its handler
        /// below.
        /// </summary>
        public override void InitButton(DevComponents.DotNetBar.Bar bar)
        {
            //刷新
            ButtonItem btnRef = BizToolBar.AddButton(bar, MyRes.刷新, "刷新");
            btnRef.Click += btnRef_Click;
            //新增
            ButtonItem btnNew = BizToolBar.AddButton(bar, MyRes.添加, "新增");
            btnNew.Click += btnNew_Click;
            //保存
            ButtonItem btnSave = BizToolBar.AddButton(bar, MyRes.保存, "保存");
            btnSave.Click += btnSave_Click;
            //退出
            ButtonItem btnExit = BizToolBar.AddButton(bar, MyRes.退出, "退出");
            btnExit.Click += btnExit_Click;
        }

        #endregion

        #region 基本数据

        /// <summary>
        /// 读取数据
        /// </summary>
        protected override void DataLoad()
        {
            try
            {
                string strSql = @"
SELECT TOP 1 * FROM B_Sup_OBMENEX WHERE c_Code = '{0}'
";
                // Single quotes are doubled before the code is spliced into the SQL text, so a
                // code of O'B is sent as 'O''B'; a null BillNo is treated as empty.
                strSql = string.Format(strSql, (BillNo ?? string.Empty).Replace("'", "''"));

                DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSql);
                DataSource.Tables[0].TableName = "B_Sup_OBMENEX";
                if (BillNo != string.Empty)
                {
                    // For an existing code with no matching row, nothing is bound to ctMain and
                    // the method stops.
                    if (DataSource.Tables[0].Rows.Count == 0)
                    {
                        BizMessage.ShowInfoMessage("单据未找到!");
                        return;
                    }
                }
                else
                {
                    // 新增
                    DataRow dr = DataSource.Tables[0].NewRow();
                    dr["ID"] = 0;
                    DataSource.Tables[0].Rows.Add(dr);
                }

                ctMain.DataSource = DataSource.Tables[0].Rows[0];
                ctMain.DataLoad();
            }
            catch (Exception)
            {
                BizMessage.ShowErrorMessage("数据读取错误！");
                return;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        protected override void DataSave()
        {
            try
            {
                // An empty code blocks the save before anything is written back from the control.
                if (ctMain.txtCode.CtValue.ToString() == "") { MessageBox.Show("编号未填写!"); return; }

                ctMain.DataSave();

                bool isNew = BillNo == "";
                // For a new record the typed code becomes BillNo and is written into c_Code, so
                // the reload after saving fetches the row just inserted.
                if (isNew)
                {
                    BillNo = ctMain.txtCode.CtValue.ToString();
                    DataSource.Tables[0].Rows[0]["c_Code"] = BillNo;
                }

                if (CommonAll.DataDB.BizCommon.DataSave(DataSource))
                {
                }
                else
                {
                    BizMessage.ShowInfoMessage("保存失败");
                    // On failure a new record gets its BillNo cleared again, so the next save
                    // still counts as new and the row is not reloaded; an existing record falls
                    // through to DataLoad and is reread from the database.
                    if (isNew) { BillNo = ""; return; }
                }

                DataLoad();
            }
            catch (Exception)
            {
                BizMessage.ShowInfoMessage("数据异常，请重新打开");
                Close();
            }
        }
        #endregion

        #region 事件

        /// <summary>
        /// 刷新
        /// </summary>
        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            this.BillNo = string.Empty;
            // The code field is unlocked because a new record needs its code typed in; DataLoad
            // then prepares the blank row.
            this.ctMain.txtCode.CtReadOnly = false;
            DataLoad();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            DataSave();
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
