/*
 * Single-record editor for B_Info_Bz, keyed by BillNo as c_Code. DataLoad queries the row, or adds
 * a blank row with defaults when BillNo is empty, and binds it to ctMain. DataSave requires a
 * code, copies the panel back with ctMain.DataSave, writes the DataSet through BizCommon.DataSave
 * and reloads. The toolbar buttons only route to these methods.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CommonAll.CommonFun;
using DevComponents.DotNetBar;

namespace Model.BaseInfo.Bz
{
    /// <summary>
    /// 包装档案
    /// </summary>
    public class FrmSet_Bz : CommonAll.MyForm.FrmV1_Bill
    {
        private ctBz_Main ctMain;
        private System.ComponentModel.IContainer components = null;

        public FrmSet_Bz()
        {
            InitializeComponent();
            this.UIsShowDialog = true;
        }

        #region 重写功能

        public override void InitButton(Bar bar)
        {
            ButtonItem btn = null;
            btn = BizToolBar.AddButton(bar, MyRes.刷新, "刷新");
            btn.Click += new EventHandler(btnRef_Click);
            btn = BizToolBar.AddButton(bar, MyRes.添加, "新增");
            btn.Click += new EventHandler(btnNew_Click);
            btn = BizToolBar.AddButton(bar, MyRes.保存, "保存");
            btn.Click += new EventHandler(btnSave_Click);
            btn = BizToolBar.AddButton(bar, MyRes.退出, "退出");
            btn.Click += new EventHandler(btnExit_Click);
        }

        protected override void DataLoad()
        {
            try
            {
                string strSql = @"
SELECT TOP 1 * FROM B_Info_Bz WHERE c_Code = '{0}'
";
                // Quotes are doubled so a code like A'1 stays inside the literal as A''1. A null
                // BillNo is queried as an empty code.
                strSql = string.Format(strSql, (BillNo ?? string.Empty).Replace("'", "''"));
                DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSql);
                DataSource.Tables[0].TableName = "B_Info_Bz";
                // A given code with no row stops here, so ctMain keeps showing the row it was
                // bound to before.
                if (!string.IsNullOrEmpty(BillNo) && DataSource.Tables[0].Rows.Count == 0)
                {
                    BizMessage.ShowInfoMessage("单据未找到!");
                    return;
                }
                // For a new record, the empty result table supplies the columns, and one row is
                // added with ID 0, status 正常, the current user and the current time. This ensures
                // Rows[0] below exists.
                if (string.IsNullOrEmpty(BillNo))
                {
                    DataRow dr = DataSource.Tables[0].NewRow();
                    dr["ID"] = 0;
                    dr["c_Status"] = "正常";
                    dr["c_CreateMan"] = CommonAll.UserSys.UserInfo.UserName;
                    dr["CreateDate"] = DateTime.Now;
                    DataSource.Tables[0].Rows.Add(dr);
                }
                ctMain.DataSource = DataSource.Tables[0].Rows[0];
                ctMain.DataLoad();
            }
            catch (Exception)
            {
                BizMessage.ShowErrorMessage("数据读取错误！");
            }
        }

        protected override void DataSave()
        {
            try
            {
                // An empty code aborts before anything is copied or written.
                if (ctMain.txtCode.CtValue.ToString() == "") { MessageBox.Show("编码未填写!"); return; }

                // Copies the control values into the bound row first, so the DataSet saved below
                // holds the edits.
                ctMain.DataSave();

                bool isNew = string.IsNullOrEmpty(BillNo);
                // A new record takes its BillNo from the typed code, so the reload after saving
                // queries that same code.
                if (isNew)
                {
                    BillNo = ctMain.txtCode.CtValue.ToString();
                    DataSource.Tables[0].Rows[0]["c_Code"] = BillNo;
                }

                if (!CommonAll.DataDB.BizCommon.DataSave(DataSource))
                {
                    BizMessage.ShowInfoMessage("保存失败");
                    // On failure, a new record resets BillNo to empty and returns without
                    // reloading, which keeps the typed values on screen. An existing record falls
                    // through and reloads, discarding the unsaved edits.
                    if (isNew) { BillNo = ""; return; }
                }

                DataLoad();
            }
            catch (Exception)
            {
                // Any exception here, including one raised by the reload, closes the form.
                BizMessage.ShowInfoMessage("数据异常，请重新打开");
                this.Close();
            }
        }

        #endregion

        #region 自由功能

        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            BillNo = string.Empty;
            // The code box is unlocked before loading so a fresh code can be typed for the new
            // record.
            ctMain.txtCode.CtReadOnly = false;
            DataLoad();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            DataSave();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.ctMain = new Model.BaseInfo.Bz.ctBz_Main();
            this.SuspendLayout();
            // 
            // ctMain
            // 
            this.ctMain.DataSource = null;
            this.ctMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctMain.Location = new System.Drawing.Point(0, 25);
            this.ctMain.Name = "ctMain";
            this.ctMain.Size = new System.Drawing.Size(577, 228);
            this.ctMain.TabIndex = 2;
            // 
            // FrmSet_Bz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(577, 253);
            this.Controls.Add(this.ctMain);
            this.Name = "FrmSet_Bz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "包装档案";
            this.Controls.SetChildIndex(this.ctMain, 0);
            this.ResumeLayout(false);
        }
    }
}
