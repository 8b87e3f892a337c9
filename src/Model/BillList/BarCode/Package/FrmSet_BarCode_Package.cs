/*
 * Drives the package-barcode bill form: a header panel docked at the top and a detail grid filling
 * the rest, both bound to one DataSet. DataLoad fills that DataSet with a header table and a
 * detail table matched by bill code. DataSave refuses printed bills and makes the detail barcode
 * rows match the entered quantity. It then gives a new bill a date-based code, writes everything
 * and reloads. Print sends the code to a stored procedure and prints each returned row. New clears
 * BillNo before loading, so DataLoad builds a blank header row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CommonAll.CommonFun;
using CommonAll.DataDB;
using CommonAll.MyControl;
using CommonAll.MyForm;
using CommonAll;



namespace Model.BillList.BarCode.Package
{
    public class FrmSet_BarCode_Package : CommonAll.MyForm.FrmV1_Bill
    {
        /// <summary>
        /// Header panel; DataSave reads its txtQty value as the target barcode count.
        /// </summary>
        Model.BillList.Package.ctBar_Package_Main ctMain;
        /// <summary>
        /// Detail grid bound to the detail table, one row per package barcode.
        /// </summary>
        Model.BillList.Package.ctBar_Package_Detail ctDetail;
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
            this.ctMain = new Model.BillList.Package.ctBar_Package_Main();
            this.ctDetail = new Model.BillList.Package.ctBar_Package_Detail();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
            this.SuspendLayout();
            // 
            // barMain
            // 
            this.barMain.Size = new System.Drawing.Size(1080, 25);
            // 
            // ctMain
            // 
            this.ctMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ctMain.DataSource = null;
            this.ctMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctMain.Location = new System.Drawing.Point(0, 25);
            this.ctMain.Name = "ctMain";
            this.ctMain.Size = new System.Drawing.Size(1080, 99);
            this.ctMain.TabIndex = 2;
            this.ctMain.UStyleVersion = CommonAll.CommonFun.StyleVersion.V1;
            // 
            // ctDetail
            // 
            this.ctDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ctDetail.DataSource = null;
            this.ctDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctDetail.IsShowCellSum = true;
            this.ctDetail.Location = new System.Drawing.Point(0, 124);
            this.ctDetail.Name = "ctDetail";
            this.ctDetail.Size = new System.Drawing.Size(1080, 467);
            this.ctDetail.TabIndex = 3;
            this.ctDetail.UStyleVersion = CommonAll.CommonFun.StyleVersion.V1;
            // 
            // FrmSet_BarCode_Package
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1080, 591);
            this.Controls.Add(this.ctDetail);
            this.Controls.Add(this.ctMain);
            this.DoubleBuffered = true;
            this.Name = "FrmSet_BarCode_Package";
            this.Text = "包装条码生成";
            this.Controls.SetChildIndex(this.barMain, 0);
            this.Controls.SetChildIndex(this.ctMain, 0);
            this.Controls.SetChildIndex(this.ctDetail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);

        }

        #region 变量
        private System.ComponentModel.IContainer components = null;
        #endregion
        public FrmSet_BarCode_Package()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化按钮
        /// </summary>
        public override void InitButton(Bar bar)
        {
            ButtonItem btn;

            btn = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.刷新, "刷新"); btn.Click += new EventHandler(btnRef_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.添加, "新增"); btn.Click += new EventHandler(btnNew_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.保存, "保存"); btn.Click += new EventHandler(btnSave_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.打印, "打印"); btn.Click += new EventHandler(btnPrint_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.弃审, "作废"); btn.Click += new EventHandler(btnCancel_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.退出, "退出"); btn.Click += new EventHandler(btnExit_Click);

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing needs a stored bill code, so a bill that was never saved is rejected here.
            if (this.BillNo == "")
            {
                MessageBox.Show("错误：单据未保存！");
                return; 
            }

            // Wraps the bill code in a one-row table named Table1 with a single c_Code column, so
            // GetXml yields the XML document the procedure receives as its second argument.
            DataSet dsPrint = new DataSet(); 
            DataTable dtPrint = new DataTable();
            dtPrint.Columns.Add("c_Code", typeof(string));
            dsPrint.Tables.Add(dtPrint);
            dsPrint.Tables[0].TableName = "Table1";
            DataRow rowPrint = dtPrint.NewRow();
            rowPrint["c_Code"] = this.BillNo;
            dtPrint.Rows.Add(rowPrint);

            string strSql = @"EXEC P_Print_BarCode_Package 'DJ','{0}'";
            // Single quotes in the XML are doubled so it stays inside the SQL string literal.
            strSql = string.Format(strSql, dsPrint.GetXml().Replace("'", "''"));

            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(strSql); 
            // A null result or an empty first table both count as failure, and nothing is printed.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("获取打印数据失败!"); return;
            }

            Print myPrint = new Print();
            // Init is called once before the loop, and each returned row is then printed with the
            // "package" layout.
            myPrint.Init();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                myPrint.PrintNowEx(row, "package");
            }
        }

        protected override void DataLoad()
        {
            try
            {
                string strSql = @"
SELECT TOP 1 * FROM T_BarCode_Package_Main WHERE c_Code = '{0}'
SELECT * FROM T_BarCode_Package_Detail WHERE c_PCode = '{0}' 
                          ";

                // A null BillNo is treated as empty, and quotes are doubled before the code goes
                // into both queries.
                strSql = string.Format(strSql, (this.BillNo ?? string.Empty).Replace("'", "''"));
                this.DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSql);

                // Renames the two result tables after their source tables.
                this.DataSource.Tables[0].TableName = "T_BarCode_Package_Main";
                this.DataSource.Tables[1].TableName = "T_BarCode_Package_Detail"; 
                 
                // Only an existing code with no header row is reported, and the panels are then
                // left as they were.
                if (this.BillNo != string.Empty && this.DataSource.Tables[0].Rows.Count == 0)
                {
                    BizMessage.ShowInfoMessage("单据未找到!");
                    return;
                }

                // For a new bill, a header row is added with ID 0, the current user as creator,
                // and the current time as both bill date and creation date.
                if (this.BillNo == string.Empty)
                {//新增
                    DataRow newRow = this.DataSource.Tables[0].NewRow();
                    newRow["ID"] = 0;
                    newRow["c_CreateMan"] = CommonAll.UserSys.UserInfo.UserName;
                    newRow["d_Date"] = DateTime.Now;
                    newRow["CreateDate"] = DateTime.Now;
                    this.DataSource.Tables[0].Rows.Add(newRow); 
                }

                this.ctMain.DataSource = this.DataSource.Tables[0].Rows[0];
                this.ctMain.DataLoad(); 
                this.ctDetail.DataSource = this.DataSource.Tables[1];
                this.ctDetail.DataLoad();
            }
            catch (Exception)
            {
                // Any exception during loading ends in this one message.
                BizMessage.ShowErrorMessage("数据读取错误！");
            }
        }

        protected override void DataSave()
        {
            try
            {
                // The batch returns 'N' only when a printed header with this code exists;
                // otherwise it returns no row.
                string strSql = @"IF EXISTS(SELECT * FROM T_BarCode_Package_Main WHERE c_Code = '{0}' AND IsPrint = 1)
BEGIN
    SELECT 'N'
END
";
                strSql = string.Format(strSql, (base.BillNo ?? string.Empty).Replace("'", "''"));
                if (CommonAll.DataDB.BizCommon.SQLSearchObj(strSql) == "N")
                {
                    MessageBox.Show("错误：已经打印，不能修改!");
                    // Reloads to throw away the user's edits to the printed bill.
                    this.DataLoad();
                    return;
                }

                string preCode = "X-";
                // Target quantity minus current detail rows. For example, a quantity of 10 with 4
                // rows gives 6, so 6 barcodes are fetched and appended. A quantity of 3 with 5
                // rows gives -2.
                int checkQty = BizDataConvert.ToInt(ctMain.txtQty.CtValue) - base.DataSource.Tables[1].Rows.Count;
                DataTable dtBarCode;
                if (checkQty < 0)
                {
                    foreach (DataRow row in base.DataSource.Tables[1].Rows)
                    {
                        // When the quantity shrinks, each existing row's ID gets a "-" prefix, so
                        // ID 12 becomes -12. A full new set of barcodes is then fetched. The ID>=0
                        // count below leaves these prefixed rows out.
                        row["ID"] = "-" + row["ID"].ToString(); 
                    }

                    dtBarCode =
                        BizCommon.Get_BarCode_Package(preCode, BizDataConvert.ToInt(ctMain.txtQty.CtValue));
                    if (dtBarCode == null)
                    {
                        MessageBox.Show("获取条码失败!"); return;
                    }
                }
                else if (checkQty == 0)
                {
                    // The count already matches, so no barcodes are added.
                    dtBarCode = null;
                }
                else
                {
                     dtBarCode =
                        BizCommon.Get_BarCode_Package(preCode, checkQty);
                     if (dtBarCode == null)
                     {
                         MessageBox.Show("获取条码失败!"); return;
                     }
                }

                if (dtBarCode != null && dtBarCode.Rows.Count > 0)
                {
                    foreach (DataRow row in dtBarCode.Rows)
                    {
                        DataRow newRow = base.DataSource.Tables[1].NewRow();
                        // New detail rows carry ID 0, so they are counted by the ID>=0 check.
                        newRow["ID"] = 0;
                        newRow["c_BarCode_Package"] = row["c_BarCode_Package"]; 
                        base.DataSource.Tables[1].Rows.Add(newRow); 
                    }
                }

                // The panels save before the count check, which reads i_Qty from the header row
                // rather than from the text box.
                ctMain.DataSave();
                ctDetail.DataSave();

                // For example, a quantity of 10 needs exactly 10 rows with ID>=0; any other count
                // stops the save before a code is assigned.
                if (base.DataSource.Tables[1].Select("ID>=0").Length != BizDataConvert.ToInt(base.DataSource.Tables[0].Rows[0]["i_Qty"]))
                {
                    MessageBox.Show("条码生成错误,请重新生成!"); return;
                }

                bool isNewBill = base.BillNo == "";
                if (isNewBill)
                {
                    // New codes are "B" plus the eight-digit year, month and day, followed by the
                    // string GetNumString_ByType returns for that prefix with 6 as its second
                    // argument.
                    string seqCode = "B" + DateTime.Now.ToString("yyyyMMdd");
                    base.BillNo = seqCode + BizBillNo.GetNumString_ByType(seqCode, 6);
                    base.DataSource.Tables[0].Rows[0]["c_Code"] = base.BillNo;
                }

                // Every detail row, including those with a prefixed ID, is linked to the bill
                // code.
                foreach (DataRow row in base.DataSource.Tables[1].Rows)
                {
                    row["c_PCode"] = base.BillNo;
                }

                if (CommonAll.DataDB.BizCommon.DataSave(base.DataSource))
                {
                }
                else
                {
                    BizMessage.ShowInfoMessage("保存失败");
                    // A failed save of a new bill clears BillNo again, so the next attempt
                    // generates a fresh code. A failed update of an existing bill falls through to
                    // the reload.
                    if (isNewBill) { base.BillNo = string.Empty; return; }
                }

                DataLoad();
            }
            catch
            {
                // Any exception while saving shows this message and closes the form.
                BizMessage.ShowInfoMessage("数据异常，请重新打开");
                this.Close();
            }
        }

        #region --按钮事件--

        private void btnRef_Click(object sender, EventArgs e)
        {
            this.DataLoad();
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            base.BillNo = string.Empty;
            this.DataLoad();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.DataSave();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // An unsaved bill has nothing to void; after voiding, the form reloads to show the new
            // state.
            if (base.BillNo == string.Empty) return;
            BizCommon.Cancel(base.BillNo);
            this.DataLoad();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
