/*
 * Edits one record of the B_SysUser table through the ctMain panel, with toolbar buttons to
 * reload, save and close. Saving while BillNo is still empty first takes the account code from
 * ctMain. It stores that code as BillNo and in the first row's c_Code column, then passes the save
 * to the base DataSave.
 */
using CommonAll.CommonFun;
using CommonAll.DataDB;
using CommonAll.MyControl;
using CommonAll.MyForm;
using DevComponents.DotNetBar;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Model.BaseInfo.SysUser
{
    public partial class FrmUser_Set : FrmV1_Bill_Table1
    {
        public FrmUser_Set()
        {
            InitializeComponent();
            this.UTableName = "B_SysUser";

            this.CtData = this.ctMain;

        }
        public override void InitButton(Bar bar)
        {
            base.InitButton(bar);

            ButtonItem event_Refresh = BizToolBar.AddButton(bar, MyRes.刷新, "刷新");
            event_Refresh.Click += new System.EventHandler(btn_RefreshClick);

            ButtonItem event_Save = BizToolBar.AddButton(bar, MyRes.保存, "保存");
            event_Save.Click += new System.EventHandler(btnSave_Click);

            ButtonItem event_Exit = BizToolBar.AddButton(bar, MyRes.退出, "退出");
            event_Exit.Click += new System.EventHandler(btnExit_Click);
        }

        protected override void DataLoad()
        {
            base.DataLoad();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The key is taken from the code field only while BillNo is empty; once set, later
            // saves skip this block and leave c_Code as it is.
            if (this.BillNo == "" )
            {
                // A blank code stops the save with a message, so DataSave is not called.
                if (this.ctMain.txtCode.CtValue.ToString() == "") { MessageBox.Show("账号未填写!"); return; }
                this.BillNo = this.ctMain.txtCode.CtValue.ToString();
                // This expects DataSource to hold at least one table with one row; otherwise the
                // indexing throws.
                this.DataSource.Tables[0].Rows[0]["c_Code"] = this.BillNo;
            }

            DataSave();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_RefreshClick(object sender, EventArgs e)
        {
            // Reloads through the DataLoad override, which only calls the base.
            DataLoad();
        }

    }
}
