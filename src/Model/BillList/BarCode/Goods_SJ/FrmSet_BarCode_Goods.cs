/*
 * Edits one barcode bill: a header row bound to ctMain and its list of barcodes bound to ctDetail,
 * both held in one two-table DataSet keyed by BillNo. DataLoad fills and binds that DataSet, or
 * seeds a default header when BillNo is empty. DataSave first makes the barcode rows match the
 * entered quantity, then numbers a new bill and writes the DataSet back, then reloads. Printing
 * and voiding act on the saved BillNo.
 */
using CommonAll.CommonFun;
using CommonAll.HelpForm;
using CommonAll.MyControl;
using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Windows.Forms;

namespace Model.BillList.BarCode.Goods_SJ
{
    public class FrmSet_BarCode_Goods : CommonAll.MyForm.FrmV1_Bill
    {
        /// <summary>
        /// Grid of the bill's barcode rows, bound to the second table of DataSource.
        /// </summary>
        private ctBar_Goods_Detail ctDetail;
        /// <summary>
        /// Header editor bound to the first row of the first table; DataSave reads its goods and
        /// quantity inputs.
        /// </summary>
        public ctBar_Goods_Main ctMain;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.ctDetail = new ctBar_Goods_Detail();
            this.ctMain = new ctBar_Goods_Main();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
            this.SuspendLayout();
            // 
            // barMain
            // 
            this.barMain.Size = new System.Drawing.Size(1484, 25);
            // 
            // ctDetail
            // 
            this.ctDetail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ctDetail.DataSource = null;
            this.ctDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctDetail.IsShowCellSum = true;
            this.ctDetail.Location = new System.Drawing.Point(0, 260);
            this.ctDetail.Name = "ctDetail";
            this.ctDetail.Size = new System.Drawing.Size(1484, 331);
            this.ctDetail.TabIndex = 3;
            this.ctDetail.UStyleVersion = CommonAll.CommonFun.StyleVersion.MicroSoft;
            // 
            // ctMain
            // 
            this.ctMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ctMain.DataSource = null;
            this.ctMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctMain.Location = new System.Drawing.Point(0, 25);
            this.ctMain.Margin = new System.Windows.Forms.Padding(5);
            this.ctMain.Name = "ctMain";
            this.ctMain.Size = new System.Drawing.Size(1484, 235);
            this.ctMain.TabIndex = 2;
            this.ctMain.UStyleVersion = CommonAll.CommonFun.StyleVersion.MicroSoft;
            // 
            // FrmSet_BarCode_Goods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1484, 591);
            this.Controls.Add(this.ctDetail);
            this.Controls.Add(this.ctMain);
            this.DoubleBuffered = true;
            this.Name = "FrmSet_BarCode_Goods";
            this.Text = "石基条码生成";
            this.Controls.SetChildIndex(this.barMain, 0);
            this.Controls.SetChildIndex(this.ctMain, 0);
            this.Controls.SetChildIndex(this.ctDetail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public FrmSet_BarCode_Goods()
        {
            InitializeComponent();
        }
        public override void InitButton(Bar bar)
        {
            ButtonItem itemRef = BizToolBar.AddButton(bar, MyRes.刷新, "刷新");
            itemRef.Click += btnRef_Click;

            ButtonItem itemNew = BizToolBar.AddButton(bar, MyRes.添加, "新增");
            itemNew.Click += btnNew_Click;

            ButtonItem itemSave = BizToolBar.AddButton(bar, MyRes.保存, "保存");
            itemSave.Click += btnSave_Click;
            // Save is only enabled when the current user passes this right check; Void below uses
            // a separate right code.
            itemSave.Enabled = CommonAll.UserSys.UserInfo.RightCheck("010101");

            ButtonItem itemPrint = BizToolBar.AddButton(bar, MyRes.打印, "打印");
            itemPrint.Click += btnPrint_Click;

            ButtonItem itemExit = BizToolBar.AddButton(bar, MyRes.退出, "退出");
            itemExit.Click += btnExit_Click;

            ButtonItem itemCancel = BizToolBar.AddButton(bar, MyRes.弃审, "作废");
            itemCancel.Click += btnCancel_Click;
            itemCancel.Enabled = CommonAll.UserSys.UserInfo.RightCheck("010102");
        }
        protected override void DataLoad()
        {
            try
            {
                // One batch with two SELECTs, so SQLSearch returns the header as table 0 and its
                // barcodes as table 1.
                string strSql = @"
SELECT TOP 1 * FROM T_BarCode_Goods_Main WHERE c_Code = '{0}'
SELECT * FROM T_BarCode_Goods_Detail WHERE c_PCode = '{0}' 
                          ";
                // Quotes are doubled and a null BillNo becomes empty, so the value stays inside
                // its SQL string literal.
                strSql = string.Format(strSql, (BillNo ?? string.Empty).Replace("'", "''"));
                DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSql);
                // Tables are renamed to the database table names before the whole DataSet is
                // handed to the save call.
                DataSource.Tables[0].TableName = "T_BarCode_Goods_Main";
                DataSource.Tables[1].TableName = "T_BarCode_Goods_Detail";
                // A non-empty BillNo with no header row stops here, leaving the controls bound to
                // their previous data.
                if (BillNo != string.Empty && DataSource.Tables[0].Rows.Count == 0)
                {
                    BizMessage.ShowInfoMessage("单据未找到!");
                    return;
                }
                // An empty BillNo means a new bill: one default header row is added with ID 0 and
                // count fields set to 1, so Rows[0] below exists.
                if (BillNo == string.Empty)
                {
                    DataRow newRow = DataSource.Tables[0].NewRow();
                    newRow["ID"] = 0;
                    newRow["c_CreateMan"] = CommonAll.UserSys.UserInfo.UserName;
                    newRow["d_Date"] = DateTime.Now;
                    newRow["CreateDate"] = DateTime.Now;
                    newRow["c_Class"] = "石基";
                    newRow["i_ZS"] = 1;
                    newRow["i_BZJS"] = 1;
                    newRow["i_Qty"] = 1;
                    DataSource.Tables[0].Rows.Add(newRow);

                }
                ctMain.DataSource = DataSource.Tables[0].Rows[0];
                ctMain.DataLoad();
                ctDetail.DataSource = DataSource.Tables[1];
                ctDetail.DataLoad();

            }
            catch (Exception)
            {
                // Any failure during load or binding only shows a message; DataSource may be
                // partly replaced.
                BizMessage.ShowErrorMessage("数据读取错误！");
                return;
            }
        }
        protected override void DataSave()
        {
            try
            {
                // A goods selection is required before anything is generated or saved.
                if (ctMain.ctGoods.CtValue.ToString() == "")
                {
                    MessageBox.Show("请选择存货!");
                    return;
                }
                //如果已经打印，不能重新保存
                string strSql = @"IF EXISTS(SELECT * FROM T_BarCode_Goods_Main WHERE c_Code = '{0}' AND IsPrint = 1)
BEGIN
    SELECT 'N'
END
";
                        strSql = string.Format(strSql, (BillNo ?? string.Empty).Replace("'", "''"));
                // The batch only returns 'N' when this bill is already marked printed; in that
                // case edits are discarded by reloading.
                if(CommonAll.DataDB.BizCommon.SQLSearchObj(strSql) == "N")
                {  
                    MessageBox.Show ("错误：已经打印，不能修改!");
                    DataLoad();
                    return;
                }
                // Pushes control values into the header row so i_Money and c_GoodsCode below are
                // current.
                ctMain.DataSave();
                string strM = CommonAll.CommonFun.BizDataConvert.ToDecimal(DataSource.Tables[0].Rows[0]["i_Money"]).ToString("F2");
                // New barcodes are requested with a prefix of the goods code plus the current
                // yyMMdd date.
                string strPrefix = DataSource.Tables[0].Rows[0]["c_GoodsCode"].ToString() +System.DateTime .Now .ToString ("yyMMdd");
                // Difference between the wanted quantity and the barcode rows already present,
                // e.g. 10 wanted and 8 present gives 2 to add.
                int iNewQty = CommonAll.CommonFun.BizDataConvert.ToInt(ctMain.txtQty.CtValue) - DataSource.Tables[1].Rows.Count;

                DataTable dt;
                // Lowering the quantity regenerates all codes: e.g. 5 wanted and 8 present gives
                // -3, so the 8 rows get "-" before their ID and 5 fresh codes are fetched.
                if (iNewQty < 0)
                {
                    foreach (DataRow r in DataSource.Tables[1].Rows)
                    {
                        r["ID"] = "-" + r["ID"].ToString();
                    }
                    dt = BizCommon.Get_BarCode_Goods_OBMENEX(strPrefix, CommonAll.CommonFun.BizDataConvert.ToInt(ctMain.txtQty.CtValue));
                }
                else if (iNewQty == 0)
                {
                    // Quantity unchanged, so no barcode rows are added.
                    dt = null;
                }
                else
                {
                    //进行补充条码
                    dt = BizCommon.Get_BarCode_Goods_OBMENEX(strPrefix, iNewQty);
                    if (dt == null)
                    {
                        MessageBox.Show("获取条码失败!");
                        return;
                    }
                }
                // Each fetched code becomes a detail row with ID 0 and the i_IsNew flag set.
                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        DataRow newRow = DataSource.Tables[1].NewRow();
                        newRow["ID"] = 0;
                        newRow["c_BarCode_Goods"] = row["c_BarCode_Goods"];
                        newRow["i_IsNew"] = 1;
                        DataSource.Tables[1].Rows.Add(newRow);
                    }
                }
                ctMain.DataSave();
                ctDetail.DataSave();
                // Only rows with ID >= 0 count, so rows marked by a leading "-" are left out; the
                // total must equal the header quantity or saving stops.
                if (DataSource.Tables[1].Select("ID>=0").Length != CommonAll.CommonFun.BizDataConvert.ToInt(DataSource.Tables[0].Rows[0]["i_Qty"]))
                {
                    MessageBox.Show("条码生成错误,请重新生成!");
                    return;
                }
                // An empty BillNo means the header has never been stored, so a number is made from
                // the eight-digit date plus a six-character sequence string.
                bool isNew = BillNo == "";
                if (isNew)
                {
                    string strNumPrefix = DateTime.Now.ToString("yyyyMMdd");
                    BillNo = strNumPrefix + CommonAll.CommonFun.BizBillNo.GetNumString_ByType(strNumPrefix, 6);
                    DataSource.Tables[0].Rows[0]["c_Code"] = BillNo;
                }
                // Every detail row is tied to the bill number, including one just assigned.
                foreach (DataRow r in DataSource.Tables[1].Rows)
                {
                    r["c_PCode"] = BillNo;
                }
                if (CommonAll.DataDB.BizCommon.DataSave(DataSource))
                { }
                else
                {
                    CommonAll.CommonFun.BizMessage.ShowInfoMessage("保存失败");
                    // For a new bill the number is cleared and the form is not reloaded, so the
                    // user's input stays and the next save numbers it again.
                    if (isNew) { BillNo = ""; return; }
                }
                // After a save, or a failed save of an existing bill, the form is reloaded from
                // the database.
                DataLoad();
            }
            catch
            {
                BizMessage.ShowInfoMessage("数据异常，请重新打开");
                this.Close();
            }
        }
        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Clearing BillNo makes DataLoad build a blank bill with default header values.
            BillNo = string.Empty;
            DataLoad();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            DataSave();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing works from stored data, so an unsaved bill is refused.
            if(BillNo == "")
            {
                MessageBox.Show("错误：单据未保存！");
                return;
            }
            // The bill number is passed to the procedure as the XML of a one-row DataSet with a
            // "Table1" table holding c_Code, quotes doubled for the SQL literal.
            DataSet pars = new DataSet();
            DataTable par = new DataTable();
            par.Columns.Add("c_Code", typeof(string));
            pars.Tables.Add(par);
            pars.Tables[0].TableName = "Table1";
            DataRow  pr = par.NewRow();
            pr["c_Code"] = BillNo;
            par.Rows.Add(pr);
            string strSQL = "EXEC P_Print_BarCode_Goods 'DJ','{0}'";
            strSQL = string.Format(strSQL, pars.GetXml ().Replace("'", "''")); 
            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(strSQL);
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("获取打印数据失败!");
                return;
            }
            Print obj = new Print();
            // The printer object is set up once, then each returned row is printed i_ZS times
            // using its c_Class value.
            obj.Init();
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                for (int i = 0; i < BizDataConvert.ToInt(r["i_ZS"]); i++)
                {
                    obj.PrintNowEx(r,r["c_Class"].ToString());
                }
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (!BizMessage.ShowQuestion("确认作废?"))
                return;
            // The bill is only voided once confirmed and saved, then the form reloads to show the
            // result.
            if (BillNo == string.Empty)
                return;
            BarCode.Goods_SJ.BizCommon.Cancel(BillNo);
            DataLoad();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
