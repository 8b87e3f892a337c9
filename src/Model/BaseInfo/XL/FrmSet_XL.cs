/*
 * Edits one record of table B_Info_XL, looked up by its c_Code, which is held in BillNo. DataLoad
 * reads that record, or appends a blank row when BillNo is empty, and binds it to ctMain. DataSave
 * copies the control values back into that row, gives a new record a generated code, writes the
 * DataSet and then reloads. The toolbar buttons only call these two methods, or clear BillNo first
 * for a new record.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonAll.CommonFun;

namespace Model.BaseInfo.XL
{
    public class FrmSet_XL : CommonAll.MyForm.FrmV1_Bill 
    {
        public FrmSet_XL()
        {
            InitializeComponent();
            UIsShowDialog = true;
        }

        public override void InitButton(DevComponents.DotNetBar.Bar bar)
        {

            DevComponents.DotNetBar.ButtonItem btItem;

            btItem = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.刷新, "刷新");
            btItem.Click += new EventHandler(btnRef_Click);

            btItem = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.添加, "新增");
            btItem.Click += new EventHandler(btnNew_Click);

            btItem = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.保存, "保存");
            btItem.Click += new EventHandler(btnSave_Click);

            btItem = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.退出, "退出");
            btItem.Click += new EventHandler(btnExit_Click);            
        }

        #region 数据处理
        protected override void DataLoad()
        {
            try
            {
                string strSql = @"
SELECT TOP 1 * FROM B_Info_XL WHERE c_Code = '{0}'
";

                // A null BillNo becomes empty, and any apostrophe is doubled so the code stays
                // inside the quoted SQL literal.
                strSql = string.Format(strSql, (BillNo ?? string.Empty).Replace("'", "''"));
                DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSql);
                // The table is named after its source table because DataSave later passes this
                // same DataSet to BizCommon.DataSave.
                DataSource.Tables[0].TableName = "B_Info_XL";
                // If a code was given but no record matches, the method returns before rebinding,
                // so ctMain keeps showing whatever it showed before.
                if (BillNo != string.Empty && DataSource.Tables[0].Rows.Count == 0)
                {
                    CommonAll.CommonFun.BizMessage.ShowInfoMessage("单据未找到!");

                    return;
                }
                // For a new record a row is appended with ID 0 plus the creator and creation time,
                // so Rows[0] below always exists in this case.
                if (BillNo == string.Empty)
                {
                    DataRow drNew = DataSource.Tables[0].NewRow();
                    drNew["ID"] = 0;
                    drNew["c_CreateMan"] = CommonAll.UserSys.UserInfo.UserName;
                    drNew["CreateDate"] = DateTime.Now;

                    DataSource.Tables[0].Rows.Add(drNew);
                }
                ctMain.DataSource = DataSource.Tables[0].Rows[0];
                ctMain.DataLoad();
            }
            catch (Exception)
            {
                CommonAll.CommonFun.BizMessage.ShowErrorMessage("数据读取错误！");
            }
        }


        protected override void DataSave()
        {
            try
            {

                // Control values must be pulled into the bound row first; otherwise the save would
                // write the values as they were loaded.
                ctMain.DataSave();

                bool isNew = BillNo == "";
                if(isNew)
                {
                    string prefix = "XL";
                    // The new code is the literal prefix followed by whatever GetNumString_ByType
                    // returns for that prefix and width 8.
                    BillNo = prefix + CommonAll.CommonFun.BizBillNo.GetNumString_ByType(prefix, 8);

                    DataSource.Tables[0].Rows[0]["c_Code"] = BillNo;
                }

                if (CommonAll.DataDB.BizCommon.DataSave(DataSource))
                {

                }
                else
                {
                    CommonAll.CommonFun.BizMessage.ShowInfoMessage("保存失败");
                    // Clearing BillNo again means the next save still treats the record as new and
                    // asks for a fresh code.
                    if (isNew)
                    {
                        BillNo = "";
                    }
                    return;
                }
                // Reloading after a successful save rebinds ctMain to the row as stored, looked up
                // by the code just assigned.
                DataLoad();
            }
            catch 
            {
                // Any exception while saving shows a message and closes the form, and edits that
                // were not saved are lost.
                CommonAll.CommonFun.BizMessage.ShowInfoMessage("数据异常，请重新打开");
                this.Close();
            }
        }


        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // The code box is unlocked and DataLoad is then run with an empty BillNo, which builds
            // the blank row.
            BillNo = string.Empty;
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

        #region 控件
        private ctXL_Main ctMain;
        #endregion

        private System.ComponentModel.IContainer components = null;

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
            ctMain = new ctXL_Main();
            ((System.ComponentModel.ISupportInitialize)barMain).BeginInit();
            SuspendLayout();
            // 
            // barMain
            // 
            barMain.Size = new Size(618, 25);
            // 
            // ctMain
            // 
            ctMain.BackColor = Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            ctMain.DataSource = null;
            ctMain.Dock = DockStyle.Fill;
            ctMain.Location = new Point(0, 25);
            ctMain.Name = "ctMain";
            ctMain.Size = new Size(618, 153);
            ctMain.TabIndex = 2;
            ctMain.UStyleVersion = CommonAll.CommonFun.StyleVersion.V1;
            // 
            // FrmSet_XL
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(618, 178);
            Controls.Add(ctMain);
            DoubleBuffered = true;
            Name = "FrmSet_XL";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "系列档案";
            Controls.SetChildIndex(barMain, 0);
            Controls.SetChildIndex(ctMain, 0);
            ((System.ComponentModel.ISupportInitialize)barMain).EndInit();
            ResumeLayout(false);
        }
    }
}
