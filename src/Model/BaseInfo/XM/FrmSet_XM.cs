/*
 * Edits one record of B_Info_XM in a dialog, with BillNo as the shared state: an empty BillNo
 * means a new record. DataLoad reads the row whose c_Code equals BillNo, or adds a blank row
 * stamped with the current user and time, then binds row 0 to ctMain. DataSave copies ctMain's
 * fields into that row, generates a code on first save, writes the DataSet and reloads. The new
 * button clears BillNo and reloads to start a fresh record.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using CommonAll.MyControl;
using CommonAll.CommonFun;
using CommonAll.DataDB;
using CommonAll.GridTools;
using CommonAll.MyForm;


namespace Model.BaseInfo.XM
{
    public partial class FrmSet_XM : FrmV1_Bill
    {

        public FrmSet_XM()
        {
            InitializeComponent();
            this.UIsShowDialog = true;
        }

        #region 重写功能

        public override void InitButton(Bar bar)
        {
            ButtonItem button;

            button = BizToolBar.AddButton(bar, MyRes.刷新, "刷新");
            button.Click += new EventHandler(btnRef_Click);

            button = BizToolBar.AddButton(bar, MyRes.添加, "新增");
            button.Click += new EventHandler(btnNew_Click);

            button = BizToolBar.AddButton(bar, MyRes.保存, "保存");
            button.Click += new EventHandler(btnSave_Click);

            button = BizToolBar.AddButton(bar, MyRes.退出, "退出");
            button.Click += new EventHandler(btnExit_Click);
        }

        /// <summary>
        /// 重载数据显示
        /// </summary>
        protected override void DataLoad()
        {
            try
            {                
                //SQL命令
                string SQl = @"
SELECT TOP 1 * FROM B_Info_XM WHERE c_Code = '{0}'
";

                // A null BillNo is treated as empty, giving the condition c_Code = ''. Quotes are
                // doubled to stay inside the literal.
                SQl = string.Format(SQl, (BillNo ?? string.Empty).Replace("'", "''"));
                this.DataSource = CommonAll.DataDB.BizCommon.SQLSearch(SQl);
                // The table is named after its source table. This same DataSet is what DataSave
                // later passes to BizCommon.DataSave.
                this.DataSource.Tables[0].TableName = "B_Info_XM";

                //2.判断查询到的数据是否存在
                if (BillNo != string.Empty && this.DataSource.Tables[0].Rows.Count == 0)
                {
                    // When the code is not found, the method returns before binding, so ctMain
                    // keeps whatever it showed before.
                    BizMessage.ShowInfoMessage("单据未找到!");
                    return;
                }

                //3.如果是空白单据，那么初始化数据
                if (BillNo == string.Empty)
                {
                    // A new row gets ID 0, the creator and the creation time. c_Code is left for
                    // DataSave to fill.
                    DataRow dr = DataSource.Tables[0].NewRow();
                    dr["ID"] = 0;
                    dr["c_CreateMan"] = CommonAll.UserSys.UserInfo.UserName;
                    dr["CreateDate"] = DateTime.Now;
                    DataSource.Tables[0].Rows.Add(dr);
                }
                
                //4.绑定
                ctMain.DataSource = this.DataSource.Tables[0].Rows[0];
                // ctMain.DataSource must be set before ctMain.DataLoad fills the fields from that
                // row.
                ctMain.DataLoad();
            }
            catch (Exception)
            {
                // Any load error is shown as a generic message and not rethrown.
                BizMessage.ShowErrorMessage("数据读取错误！");
            }
        }

        

        /// <summary>
        /// 重载数据保存
        /// </summary>
        protected override void DataSave()
        {
            try
            {
                // This must run first, so the edited field values are in the bound row before the
                // code is set and the DataSet is saved.
                ctMain.DataSave();

                //生成单号
                bool isNew = BillNo == "";
                if (isNew)
                {
                    string Type = "XM";
                    // The code is "XM" followed by the string that GetNumString_ByType returns for
                    // type "XM" with argument 8.
                    BillNo = Type + BizBillNo.GetNumString_ByType(Type, 8);
                    // The code is written into the row so the saved record carries it.
                    DataSource.Tables[0].Rows[0]["c_Code"] = BillNo;
                }

                //保存
                if (CommonAll.DataDB.BizCommon.DataSave(DataSource))
                {
                }
                else
                {
                    BizMessage.ShowInfoMessage("保存失败");
                    // After a failed first save, BillNo is reset so the next save generates a code
                    // again. The return skips the reload and keeps the edits on screen. A failed
                    // save of an existing record falls through to DataLoad.
                    if (isNew) { BillNo = string.Empty; return; }
                }

                // Reloading by BillNo rereads the stored row, so a record saved for the first time
                // reopens as an existing one.
                DataLoad();
            }
            catch
            {
                // Any exception during save shows a message and then closes the form.
                BizMessage.ShowInfoMessage("数据异常，请重新打开");
                this.Close();
                
            }           
        }

        #endregion

        #region 自由功能

        /// <summary>
        /// 刷新单据
        /// </summary>
        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }

        /// <summary>
        /// 重新新建
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            BillNo = string.Empty;
            // With BillNo cleared, DataLoad builds a blank row, and the code box is made editable
            // again.
            ctMain.txtCode.CtReadOnly = false;

            DataLoad();
        }

        /// <summary>
        /// 保存单据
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
            this.Close();
        }

        #endregion
    }
}
