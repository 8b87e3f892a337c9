/*
 * Edits a barcode batch: one header row in T_BarCode_Goods_Main bound to ctMain, and one row per
 * barcode in T_BarCode_Goods_Detail bound to ctDetail, linked by c_PCode equal to the header's
 * c_Code. DataLoad reads both tables for BillNo, or builds a default header when BillNo is empty.
 * DataSave refuses batches that are already printed, matches the number of detail rows to the
 * entered quantity by asking P_Get_BarCode_Goods_OBMENEX for new barcodes, numbers new batches by
 * date and writes both tables. Print fetches label rows from P_Print_BarCode_Goods and passes them
 * to Print; void runs the cancel procedure through BizCommon.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonAll.CommonFun;

namespace Model.BillList.BarCode.Goods_OBMENEX
{
    public class FrmSet_BarCode_Goods : CommonAll.MyForm.FrmV1_Bill 
    {
        public FrmSet_BarCode_Goods()
        {
            InitializeComponent();
        }

        #region 控件
        //详细信息
        private ctBar_Goods_Detail ctDetail;
        public ctBar_Goods_Main ctMain;
        #endregion

        #region 按钮
        public override void InitButton(DevComponents.DotNetBar.Bar bar)
        {

            DevComponents.DotNetBar.ButtonItem btItem;

            btItem = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.刷新, "刷新");
            btItem.Click += new EventHandler(btnRef_Click);

            btItem = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.添加, "新增");
            btItem.Click += new EventHandler(btnNew_Click);

            btItem = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.保存, "保存");
            btItem.Click += new EventHandler(btnSave_Click);
            // The Save button is enabled only when the user passes RightCheck for this code, and
            // the void button below uses a second code.
            btItem.Enabled = CommonAll.UserSys.UserInfo.RightCheck("010101");

            btItem = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.打印, "打印");
            btItem.Click += new EventHandler(btnPrint_Click);


            btItem = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.退出, "退出");
            btItem.Click += new EventHandler(btnExit_Click);            
            btItem = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.弃审, "作废");
            btItem.Click += new EventHandler(btnCancel_Click);
            btItem.Enabled = CommonAll.UserSys.UserInfo.RightCheck("010102");
        }
        #endregion

        #region 数据处理
        protected override void DataLoad()
        {
            try
            {
                string strSql = @"
SELECT TOP 1 * FROM T_BarCode_Goods_Main WHERE c_Code = '{0}'
SELECT * FROM T_BarCode_Goods_Detail WHERE c_PCode = '{0}' 
                          ";

                // Both queries use the same escaped code, once as the header c_Code and once as
                // the detail c_PCode.
                strSql = string.Format(strSql, (BillNo ?? string.Empty).Replace("'", "''"));

                DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSql);
                DataSource.Tables[0].TableName = "T_BarCode_Goods_Main";
                DataSource.Tables[1].TableName = "T_BarCode_Goods_Detail";
                if (BillNo != string.Empty && DataSource.Tables[0].Rows.Count == 0)
                {
                    CommonAll.CommonFun.BizMessage.ShowInfoMessage("单据未找到!");

                    return;
                }
                // A new header gets defaults such as one copy per label (i_ZS = 1), class
                // "淋浴房(新)", and the supplier taken from the logged-in user's data.
                if (BillNo == string.Empty)
                {
                    DataRow drNew = DataSource.Tables[0].NewRow();
                    drNew["ID"] = 0;
                    drNew["c_CreateMan"] = CommonAll.UserSys.UserInfo.UserName;
                    drNew["d_Date"] = DateTime.Now;
                    drNew["CreateDate"] = DateTime.Now;
                    drNew["c_IsGB"] = "Y";
                    drNew["c_Class"] = "淋浴房(新)";
                    drNew["c_SupCode"] = CommonAll.UserSys.UserInfo.UserData["c_SupCode"].ToString();
                    drNew["c_SupName"] = CommonAll.UserSys.UserInfo.UserData["c_SupName"].ToString();
                    drNew["i_ZS"] = 1;
                    drNew["c_DYFX"] = "纵向";

                    DataSource.Tables[0].Rows.Add(drNew);
                }
                ctMain.DataSource = DataSource.Tables[0].Rows[0];
                ctMain.DataLoad();

                ctDetail.DataSource = DataSource.Tables[1];
                ctDetail.DataLoad();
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
                // Saving needs a goods item to be chosen in ctMain.
                if (ctMain.ctGoods.CtValue.ToString() == "")
                {
                    MessageBox.Show("请选择存货!");
                    return;
                }
                // The batch returns 'N' only when this code's header is already marked printed;
                // otherwise it returns no result.
                string strSql = @"IF EXISTS(SELECT * FROM T_BarCode_Goods_Main WHERE c_Code = '{0}' AND IsPrint = 1)
BEGIN
    SELECT 'N'
END
";

                strSql = string.Format(strSql, (BillNo ?? string.Empty).Replace("'", "''"));
                if (CommonAll.DataDB.BizCommon.SQLSearchObj(strSql) == "N")
                {
                    MessageBox.Show("错误：已经打印，不能修改!");
                    // A printed batch is reloaded from the database, so the user's edits are
                    // discarded.
                    this.DataLoad();
                    return;
                }

                // Header values are pulled from the controls first, so c_GoodsCode and i_Money
                // below are read as currently entered.
                ctMain.DataSave();


                string m_money = BizDataConvert.ToDecimal(DataSource.Tables[0].Rows[0]["i_Money"]).ToString("F2");
                // The barcode seed is the goods code followed by today's date as yyMMdd.
                string m_goodscode = DataSource.Tables[0].Rows[0]["c_GoodsCode"].ToString() + DateTime.Now.ToString("yyMMdd");

                // m_qty is the gap between the entered quantity and the existing detail rows. For
                // example, a quantity of 10 with 4 rows requests 6 more, and a quantity of 3 with
                // 4 rows gives -1.
                int m_qty = BizDataConvert.ToInt(ctMain.txtQty.CtValue) - DataSource.Tables[1].Rows.Count;
                DataTable dtQty;
                if (m_qty < 0)
                {
                    // When the quantity shrinks, every existing row gets "-" prefixed to its ID,
                    // so ID 5 becomes -5. A full set of barcodes for the whole quantity is then
                    // fetched.
                    foreach (DataRow dr in DataSource.Tables[1].Rows)
                    { dr["ID"] = "-" + dr["ID"].ToString(); }
                    // A null result is not reported here; the row-count check further down catches
                    // it.
                    dtQty = BizCommon.Get_BarCode_Goods_OBMENEX(m_goodscode, BizDataConvert.ToInt(ctMain.txtQty.CtValue));
                }
                else if (m_qty == 0)
                { dtQty = null; }
                else
                {
                    dtQty = BizCommon.Get_BarCode_Goods_OBMENEX(m_goodscode, m_qty);
                    if (dtQty == null)
                    {
                        MessageBox.Show("获取条码失败!");
                        return;
                    }
                }
                // Each fetched barcode becomes a new detail row with ID 0 and i_IsNew = 1.
                if (dtQty != null && dtQty.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtQty.Rows)
                    {
                        DataRow drNew = DataSource.Tables[1].NewRow();
                        drNew["ID"] = 0;
                        drNew["c_BarCode_Goods"] = dr["c_BarCode_Goods"];
                        drNew["i_IsNew"] = 1;
                        DataSource.Tables[1].Rows.Add(drNew);
                    }
                    
                }

                // Both controls are saved again now that the detail table holds its new rows.
                ctMain.DataSave();
                ctDetail.DataSave();

                // Rows with ID >= 0 must equal the header's i_Qty. For example, with a quantity of
                // 3 after shrinking from 4 rows, the 4 rows made negative are excluded and the 3
                // new rows match.
                if (DataSource.Tables[1].Select("ID>=0").Length != BizDataConvert.ToInt(DataSource.Tables[0].Rows[0]["i_Qty"]))
                {
                    MessageBox.Show("条码生成错误,请重新生成!"); return;
                }


                bool isNew = BillNo == "";
                if (isNew)
                {
                    // A new batch code is today's date as yyyyMMdd followed by GetNumString_ByType
                    // for that date and width 6.
                    string sTime = DateTime.Now.ToString("yyyyMMdd");
                    BillNo = sTime + CommonAll.CommonFun.BizBillNo.GetNumString_ByType(sTime, 6);
                    DataSource.Tables[0].Rows[0]["c_Code"] = BillNo;
                }

                // Every detail row, new or existing, is pointed at the header code, which is only
                // final at this point.
                foreach (DataRow dr in DataSource.Tables[1].Rows)
                { dr["c_PCode"] = BillNo; }




                if (CommonAll.DataDB.BizCommon.DataSave(DataSource))
                {

                }
                else
                {
                    CommonAll.CommonFun.BizMessage.ShowInfoMessage("保存失败");
                    // A failed save of a new batch clears BillNo and stops; a failed save of an
                    // existing batch still reloads, which discards the edits.
                    if (isNew) { BillNo = ""; return; }
                }
                DataLoad();
            }
            catch 
            {
                CommonAll.CommonFun.BizMessage.ShowInfoMessage("数据异常，请重新打开");
                this.Close();
            }
        }


        #endregion

        #region 导航
        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            BillNo = string.Empty;
            DataLoad();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DataSave();
        }


        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing needs a saved batch code.
            if (BillNo=="")
            { MessageBox.Show("错误：单据未保存！");return; }

            // The procedure receives its batch list as the XML of a one-table DataSet, "Table1",
            // holding a single c_Code row with this batch code.
            DataSet dsAll = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add("c_Code", typeof(string));
            dsAll.Tables.Add(dt);
            dsAll.Tables[0].TableName = "Table1";

            DataRow drNew = dt.NewRow();
            drNew["c_Code"] = BillNo;
            dt.Rows.Add(drNew);

            string m_strSQL = "EXEC P_Print_BarCode_Goods 'DJ','{0}'";
            m_strSQL = string.Format(m_strSQL, dsAll.GetXml().Replace("'", "''"));

            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(m_strSQL);
            if (ds == null || ds.Tables[0].Rows.Count == 0) { MessageBox.Show("获取打印数据失败!");return; }


            Print printObj = new Print();
            printObj.Init();

            // Only rows whose c_Class contains "淋浴房" are printed; other rows are skipped.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr["c_Class"].ToString().Contains("淋浴房"))
                {
                    // The count is read before the loop because nr10 is overwritten with each
                    // label's "n-i" text inside the loop.
                    int num = BizDataConvert.ToInt(dr["nr10"]);
                    for (int i = 0; i < num; i++)
                    {
                        int I = i+1;
                        dr["nr10"] = num.ToString() + "-" + I.ToString();
                        // Each label is printed i_ZS times. For example, nr10 = 3 and i_ZS = 2
                        // print "3-1", "3-2" and "3-3" twice each, 6 prints in all.
                        for (int j=0;j<BizDataConvert.ToInt(dr["i_ZS"]);j++)
                        {
                            printObj.PrintNowEx(dr, dr["c_Class"].ToString());
                        }
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The confirmation is asked before the empty-code check, so it also appears for an
            // unsaved batch, which then does nothing.
            if (!BizMessage.ShowQuestion("确认作废?")) return;
            if (this.BillNo == string.Empty) return;

            // After the cancel procedure runs, the reload shows the batch as stored.
            BizCommon.Cancel(BillNo);
            DataLoad();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            ctDetail = new Model.BillList.BarCode.Goods_OBMENEX.ctBar_Goods_Detail();
            ctMain = new Model.BillList.BarCode.Goods_OBMENEX.ctBar_Goods_Main();
            ((System.ComponentModel.ISupportInitialize)barMain).BeginInit();
            SuspendLayout();
            // 
            // barMain
            // 
            barMain.Size = new Size(1484, 25);
            // 
            // ctDetail
            // 
            ctDetail.BackColor = Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            ctDetail.DataSource = null;
            ctDetail.Dock = DockStyle.Fill;
            ctDetail.IsShowCellSum = true;
            ctDetail.Location = new Point(0, 260);
            ctDetail.Name = "ctDetail";
            ctDetail.Size = new Size(1484, 331);
            ctDetail.TabIndex = 3;
            ctDetail.UStyleVersion = CommonAll.CommonFun.StyleVersion.V1;
            // 
            // ctMain
            // 
            ctMain.BackColor = Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            ctMain.DataSource = null;
            ctMain.Dock = DockStyle.Top;
            ctMain.Location = new Point(0, 25);
            ctMain.Margin = new Padding(5);
            ctMain.Name = "ctMain";
            ctMain.Size = new Size(1484, 235);
            ctMain.TabIndex = 2;
            ctMain.UStyleVersion = CommonAll.CommonFun.StyleVersion.V1;
            // 
            // FrmSet_BarCode_Goods
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1484, 591);
            Controls.Add(ctDetail);
            Controls.Add(ctMain);
            DoubleBuffered = true;
            Name = "FrmSet_BarCode_Goods";
            Text = "淋浴房条码生成";
            Controls.SetChildIndex(barMain, 0);
            Controls.SetChildIndex(ctMain, 0);
            Controls.SetChildIndex(ctDetail, 0);
            ((System.ComponentModel.ISupportInitialize)barMain).EndInit();
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
