/*
 * Edits one record of table B_U9_BSC, keyed by c_Code held in BillNo, where an empty BillNo means
 * a new record. DataLoad queries the matching row, or appends a blank row with ID 0 when BillNo is
 * empty, and binds Rows[0] to ctMain. DataSave requires a code and has ctMain write its values
 * back into that row. For a new record it also stores the code in BillNo and c_Code, then saves
 * the DataSet and reloads on success. The toolbar buttons only route to these two methods or close
 * the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Model.BaseInfo.BSC
{
    public class FrmSet_BSC : CommonAll.MyForm.FrmV1_Bill
    {
        private ctBSC_Main ctMain;
        private System.ComponentModel.IContainer components = null;


        public FrmSet_BSC()
        {
            InitializeComponent();
            this.UIsShowDialog = true;
        }
        /// <summary>
        /// 重写父类方法
        /// </summary>
        /// <param name="bar"></param>
        public override void InitButton(DevComponents.DotNetBar.Bar bar)
        {
            DevComponents.DotNetBar.ButtonItem btn = null;
            btn = CommonAll.CommonFun.BizToolBar.AddButton(bar, Model.MyRes.刷新, "刷新");
            btn.Click += new EventHandler(btnRef_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(bar, Model.MyRes.添加, "新增"); 
            btn.Click += new EventHandler(btnNew_Click); 
            btn = CommonAll.CommonFun.BizToolBar.AddButton(bar, Model.MyRes.保存, "保存");
            btn.Click += new EventHandler(btnSave_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(bar, Model.MyRes.退出, "退出");
            btn.Click +=new EventHandler(btnExit_Click);
        }


        /// <summary>
        /// 重写父类方法
        /// </summary>
        protected override void DataLoad()
        {
            try
            {
                string strSQL = @"
SELECT TOP 1 * FROM B_U9_BSC WHERE c_Code = '{0}'
";
                // A null BillNo becomes empty, and each single quote is doubled so it stays inside
                // the literal: a code AB'1 yields c_Code = 'AB''1'.
                strSQL = string.Format(strSQL, (this.BillNo ?? string.Empty).Replace("'", "''"));

                this.DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSQL);
                // The DataSet later handed to BizCommon.DataSave carries this table name.
                this.DataSource.Tables[0].TableName = "B_U9_BSC";

                // A non-empty code with no matching row stops here without binding ctMain, so the
                // control keeps whatever it showed before.
                if (this.BillNo != string.Empty && this.DataSource.Tables[0].Rows.Count == 0)
                {
                    CommonAll.CommonFun.BizMessage.ShowInfoMessage("单据未找到!");
                    return;
                }
                if (this.BillNo == string.Empty)
                {
                    // The blank row lets ctMain bind and edit a new record through the same path
                    // as an existing one.
                    DataRow newRow = this.DataSource.Tables[0].NewRow();
                    newRow["ID"] = 0;
                    this.DataSource.Tables[0].Rows.Add(newRow);
                }
                this.ctMain.DataSource = this.DataSource.Tables[0].Rows[0];
                this.ctMain.DataLoad();
            }
            catch (Exception ep)
            {
                CommonAll.CommonFun.BizMessage.ShowErrorMessage("数据读取错误！");
            }
        }
        /// <summary>
        /// 重写父类方法
        /// </summary>
        protected override void DataSave()
        {
            try
            {
                // An empty code aborts the save before anything is written into the row.
                if (this.ctMain.txtCode.CtValue.ToString() == "")
                {
                    MessageBox.Show("编号未填写!");
                    return;
                }
                // Runs before the code is copied, so the row first receives the control's values
                // and c_Code is then set for a new record.
                this.ctMain.DataSave();
 
                // Captured before BillNo changes, because the failure branch must know whether the
                // record started as new.
                bool isNew = this.BillNo == "";
                if (isNew)
                {
                    this.BillNo = this.ctMain.txtCode.CtValue.ToString();
                    this.DataSource.Tables[0].Rows[0]["c_Code"] = this.BillNo;
                }
                bool isSaveSuccess = CommonAll.DataDB.BizCommon.DataSave(this.DataSource);
                if (isSaveSuccess == true)
                {
                }
                else
                {
                    CommonAll.CommonFun.BizMessage.ShowInfoMessage("保存失败");
                    // Resetting BillNo keeps the next save treating the record as new; returning
                    // skips DataLoad, so the user's edits stay on screen.
                    if (isNew) { this.BillNo = ""; return; }
                }
                // Reached on success, or on a failed update of an existing record; either way the
                // row is re-read from the database.
                this.DataLoad();
            }
            catch
            {
                // Any exception during validation, binding or saving ends with this message and
                // closes the form.
                CommonAll.CommonFun.BizMessage.ShowInfoMessage("数据异常，请重新打开");
                this.Close();
            }
        }
        private void btnRef_Click(object sender, EventArgs e)
        {
            this.DataLoad();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Clearing BillNo and unlocking the code field makes DataLoad build a blank row that
            // the user can give a new code.
            this.BillNo = string.Empty;
            this.ctMain.txtCode.CtReadOnly = false;
            this.DataLoad();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.DataSave();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <param name="disposing"></param>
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
            this.ctMain = new Model.BaseInfo.BSC.ctBSC_Main();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
            this.SuspendLayout();
            // 
            // barMain
            // 
            this.barMain.Size = new System.Drawing.Size(281, 25);
            // 
            // ctMain
            // 
            this.ctMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ctMain.DataSource = null;
            this.ctMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctMain.Location = new System.Drawing.Point(0, 25);
            this.ctMain.Name = "ctMain";
            this.ctMain.Size = new System.Drawing.Size(281, 255);
            this.ctMain.TabIndex = 2;
            this.ctMain.UStyleVersion = CommonAll.CommonFun.StyleVersion.StyleV1;
            // 
            // FrmSet_BSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(281, 280);
            this.Controls.Add(this.ctMain);
            this.DoubleBuffered = true;
            this.Name = "FrmSet_BSC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "办事处档案";
            this.Controls.SetChildIndex(this.barMain, 0);
            this.Controls.SetChildIndex(this.ctMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
