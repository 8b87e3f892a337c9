/*
 * Bill screen that creates and prints goods barcodes. DataLoad reads one header row and its detail
 * rows by BillNo into a two-table DataSet, or builds a default header when BillNo is empty, then
 * binds ctMain to the header and ctDetail to the details. DataSave first refuses to save bills
 * that are already printed. It then resizes the barcode rows to match the quantity, gives a new
 * bill a number, writes the whole DataSet and reloads. Print and void both work from the saved
 * BillNo.
 */
using CommonAll.CommonFun;
using CommonAll.DataDB;
using CommonAll.MyControl;
using DevComponents.DotNetBar;
using Model.BillList.BarCode.Goods_OBMENEX;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Model.BillList.BarCode.OBMENEX
{
    public class FrmSet_BarCode_Goods : CommonAll.MyForm.FrmV1_Bill
    {
        private System.ComponentModel.IContainer components = null;
        private ctBar_Goods_Detail ctDetail;
        public ctBar_Goods_Main ctMain;

        public FrmSet_BarCode_Goods()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 初始化数据
        /// <summary>
        /// 初始化操作按键
        /// </summary>
        /// <param name="bar">操作条</param>
        public override void InitButton(Bar bar)
        {
            ButtonItem buttonItem = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.刷新, "刷新");
            buttonItem.Click += btnRef_Click;
            
            buttonItem = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.添加, "新增");
            buttonItem.Click += btnNew_Click;

            buttonItem = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.保存, "保存");
            buttonItem.Click += btnSave_Click;
            // Save is enabled only when the user holds right 010101; void at the end needs 010102.
            buttonItem.Enabled = CommonAll.UserSys.UserInfo.RightCheck("010101");

            buttonItem = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.打印, "打印");
            buttonItem.Click += btnPrint_Click;

            buttonItem = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.退出, "退出");
            buttonItem.Click += btnExit_Click;

            buttonItem = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.弃审, "作废");
            buttonItem.Click += btnCancel_Click;
            buttonItem.Enabled = CommonAll.UserSys.UserInfo.RightCheck("010102");
        }
        /// <summary>
        /// 页面加载
        /// </summary>
        protected override void DataLoad()
        {
            try
            {
                // A single batch returns two result sets: the header (Tables[0]) and its detail
                // rows (Tables[1]).
                string sql = @"
SELECT TOP 1 * FROM T_BarCode_Goods_Main WHERE c_Code = '{0}'
SELECT * FROM T_BarCode_Goods_Detail WHERE c_PCode = '{0}' 
                           ";

                // Single quotes are doubled because the bill number is pasted into the SQL text; a
                // null BillNo becomes an empty code.
                sql = string.Format(sql, (this.BillNo ?? string.Empty).Replace("'", "''"));
                this.DataSource = CommonAll.DataDB.BizCommon.SQLSearch(sql);
                // The tables are renamed to their database tables because the DataSet comes back
                // with default table names.
                this.DataSource.Tables[0].TableName = "T_BarCode_Goods_Main";
                this.DataSource.Tables[1].TableName = "T_BarCode_Goods_Detail";
                // An unknown bill number shows a message and returns before the controls are
                // bound, so they keep whatever they showed before.
                if (this.BillNo != string.Empty && this.DataSource.Tables[0].Rows.Count == 0)
                {
                    CommonAll.CommonFun.BizMessage.ShowInfoMessage("单据未找到!");
                    return;
                }
                if (this.BillNo == string.Empty)
                {
                    // A new bill gets ID 0, the current user and supplier, today's date, class
                    // 淋浴房(新), 1 copy per label (i_ZS) and the 纵向 layout.
                    DataRow dr = this.DataSource.Tables[0].NewRow();
                    dr["ID"] = 0;
                    dr["c_CreateMan"] = CommonAll.UserSys.UserInfo.UserName;
                    dr["d_Date"] = DateTime.Now;
                    dr["CreateDate"] = DateTime.Now;
                    dr["c_IsGB"] = "Y";
                    dr["c_Class"] = "淋浴房(新)";
                    dr["c_SupCode"] = CommonAll.UserSys.UserInfo.UserData["c_SupCode"].ToString();
                    dr["c_SupName"] = CommonAll.UserSys.UserInfo.UserData["c_SupName"].ToString();
                    dr["i_ZS"] = 1;
                    dr["c_DYFX"] = "纵向";
                    this.DataSource.Tables[0].Rows.Add(dr);
                }
                this.ctMain.DataSource = this.DataSource.Tables[0].Rows[0];
                this.ctMain.DataLoad();
                this.ctDetail.DataSource = this.DataSource.Tables[1];
                this.ctDetail.DataLoad();

            }
            catch (Exception)
            {
                CommonAll.CommonFun.BizMessage.ShowErrorMessage("数据读取错误！");
            }
        }

        #endregion
        #region 保存方法
        /// <summary>
        /// 保存
        /// </summary>
        protected override void DataSave()
        {
            try
            {
                // A goods item must be chosen before anything is checked or written.
                if (ctMain.ctGoods.CtValue.ToString() == "")
                {
                    //ctMain要有存货
                    MessageBox.Show("请选择存货!");
                    return;
                }

                // The batch returns 'N' only when this bill exists with IsPrint = 1; otherwise it
                // returns no row, which cannot equal "N".
                string sql = @"IF EXISTS(SELECT * FROM T_BarCode_Goods_Main WHERE c_Code = '{0}' AND IsPrint = 1)
BEGIN
    SELECT 'N'
END
";
                sql = string.Format(sql, (this.BillNo ?? string.Empty).Replace("'", "''"));
                if (CommonAll.DataDB.BizCommon.SQLSearchObj(sql) == "N")
                {
                    MessageBox.Show("错误：已经打印，不能修改!");
                    // Reloading drops the user's edits and shows the stored, printed bill again.
                    this.DataLoad();
                    return;
                }

                // Pushes the control values into the header row so that c_GoodsCode can be read
                // from it.
                this.ctMain.DataSave();
                string i_Money = BizDataConvert.ToDecimal(this.DataSource.Tables[0].Rows[0]["i_Money"]).ToString("F2");
                // Barcode seed is the goods code followed by today's date as yyMMdd.
                string 条码数据 = this.DataSource.Tables[0].Rows[0]["c_GoodsCode"].ToString() + System.DateTime.Now.ToString("yyMMdd");
                // Difference between the requested quantity and the current detail rows. For
                // example, quantity 5 with 3 rows gives 2, so 2 more barcodes are fetched.
                int newQty = BizDataConvert.ToInt(this.ctMain.txtQty.CtValue) - this.DataSource.Tables[1].Rows.Count;
                DataTable tmpNewTable;
                // When the quantity shrinks, every existing row has its ID prefixed with "-" (ID
                // 12 becomes -12) to mark it for deletion. A full new set of barcodes is then
                // requested. For example, going from 5 to 3 gives 5 marked rows plus 3 new ones.
                if (newQty < 0)
                {
                    //数量少了
                    foreach (DataRow dNew in this.DataSource.Tables[1].Rows)
                    {
                        //删除,只操作绑定数据
                        dNew["ID"] = "-" + dNew["ID"].ToString();
                    }
                    tmpNewTable = BizCommon.Get_BarCode_Goods_OBMENEX(条码数据, BizDataConvert.ToInt(this.ctMain.txtQty.CtValue));
                }
                else if (newQty == 0)
                {
                    tmpNewTable = null;
                }
                else
                {
                    tmpNewTable = BizCommon.Get_BarCode_Goods_OBMENEX(条码数据, newQty);
                    if (tmpNewTable == null)
                    {
                        MessageBox.Show("获取条码失败!");
                        return;
                    }
                }
                //补条码
                if (tmpNewTable != null && tmpNewTable.Rows.Count > 0)
                {
                    foreach (DataRow dNew in tmpNewTable.Rows)
                    {
                        DataRow drN = this.DataSource.Tables[1].NewRow();
                        drN["ID"] = 0;
                        drN["c_BarCode_Goods"] = dNew["c_BarCode_Goods"];
                        drN["i_IsNew"] = 1;
                        this.DataSource.Tables[1].Rows.Add(drN);
                    }

                }

                this.ctMain.DataSave();
                this.ctDetail.DataSave();
                //条码数相同
                if (this.DataSource.Tables[1].Select("ID>=0").Length != BizDataConvert.ToInt(this.DataSource.Tables[0].Rows[0]["i_Qty"]))
                {
                    MessageBox.Show("条码生成错误,请重新生成!");
                    return;

                }

                // An empty BillNo marks a new bill; it is numbered as yyyyMMdd plus the string
                // BizBillNo returns for that day and length 6.
                bool isNew = this.BillNo == "";
                if (isNew)//如果是新建单据，更改标志
                {
                    string djTime = System.DateTime.Now.ToString("yyyyMMdd");
                    this.BillNo = djTime + BizBillNo.GetNumString_ByType(djTime, 6);
                    this.DataSource.Tables[0].Rows[0]["c_Code"] = this.BillNo;
                }
                // Every detail row, including ones marked for deletion, is tied to the bill number
                // before saving.
                foreach (DataRow dr in this.DataSource.Tables[1].Rows) //修改数据
                {
                    dr["c_PCode"] = this.BillNo;
                }
                // If saving a new bill fails, BillNo goes back to empty so a retry is still
                // treated as new. An existing bill falls through to the reload.
                if (!CommonAll.DataDB.BizCommon.DataSave(this.DataSource))
                {
                    CommonAll.CommonFun.BizMessage.ShowInfoMessage("保存失败");
                    if (isNew) { this.BillNo = ""; return; }
                }
                this.DataLoad();
            }
            catch
            {
                //异常
                BizMessage.ShowInfoMessage("数据异常，请重新打开");
                this.Close();
            }
        }
        #endregion
        #region 按键事件
        private void btnRef_Click(object sender, EventArgs e)
        {
            this.DataLoad();
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            BillNo = string.Empty;
            this.DataLoad();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            this.DataSave();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (BillNo == "")
            {
                MessageBox.Show("错误：单据未保存！");
            }
            else
            {
                //参数,单据编号
                DataSet dSet1 = new DataSet();
                DataTable dtParaDe = new DataTable();
                dtParaDe.Columns.Add("c_Code", typeof(string));
                dSet1.Tables.Add(dtParaDe);
                dSet1.Tables[0].TableName = "Table1";
                DataRow dr = dtParaDe.NewRow();
                dr["c_Code"] = this.BillNo;
                dtParaDe.Rows.Add(dr);
                string strSQL = @"EXEC P_Print_BarCode_Goods 'DJ','{0}'";
                strSQL = string.Format(strSQL, dSet1.GetXml().Replace("'", "''"));
                DataSet dsBarCode = CommonAll.DataDB.BizCommon.SQLSearch(strSQL);
                if (dsBarCode == null || dsBarCode.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("获取打印数据失败!");
                }
                else
                {

                    // Print is created and initialised once and reused for every label.
                    Print p = new Print();
                    p.Init();
                    #region o.m.*
                    foreach (DataRow dr2 in dsBarCode.Tables[0].Rows)
                    {
                        #region 淋浴房
                        // Only rows whose class contains 淋浴房 print. The quantity in nr10 is read
                        // once, then nr10 is rewritten as a "total-index" label. For example, 3
                        // gives 3-1, 3-2 and 3-3, and each label prints i_ZS times.
                        if (dr2["c_Class"].ToString().Contains("淋浴房"))//淋浴房
                        {
                            int nqty = BizDataConvert.ToInt(dr2["nr10"]);//将数量放在nr10;
                            for (int i = 0; i < nqty; i++)
                            {
                                int numnow = i + 1;
                                dr2["nr10"] = nqty.ToString() + "-" + numnow.ToString();
                                for (int j = 0; j < BizDataConvert.ToInt(dr2["i_ZS"]); j++)
                                {
                                    p.PrintNowEx(dr2, dr2["c_Class"].ToString());
                                }
                            }
                        }
                        #endregion
                    }
                    #endregion
                }
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Confirmation comes first; an unsaved bill then does nothing, while a saved one is
            // voided and reloaded.
            if (!BizMessage.ShowQuestion("确认作废?"))
                return;
            if (this.BillNo == string.Empty)
            {
                return;
            }
            BizCommon.Cancel(this.BillNo);
            this.DataLoad();

        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        /// <summary>
        /// After the SetChildIndex calls, ctDetail is first in the control order, then ctMain, then
        /// barMain. WinForms docks in reverse order, so barMain and the top-docked ctMain are
        /// placed before ctDetail fills the rest.
        /// </summary>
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
            this.ctDetail.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.ctDetail.DataSource = null;
            this.ctDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctDetail.IsShowCellSum = true;
            this.ctDetail.Location = new System.Drawing.Point(0, 260);
            this.ctDetail.Name = "ctDetail";
            this.ctDetail.Size = new System.Drawing.Size(1484, 331);
            this.ctDetail.TabIndex = 3;
            this.ctDetail.UStyleVersion = CommonAll.CommonFun.StyleVersion.Default;
            // 
            // ctMain
            // 
            this.ctMain.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.ctMain.DataSource = null;
            this.ctMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctMain.Location = new System.Drawing.Point(0, 25);
            this.ctMain.Margin = new System.Windows.Forms.Padding(5);
            this.ctMain.Name = "ctMain";
            this.ctMain.Size = new System.Drawing.Size(1484, 235);
            this.ctMain.TabIndex = 2;
            this.ctMain.UStyleVersion = CommonAll.CommonFun.StyleVersion.Default;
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
            this.Text = "淋浴房条码生成";
            this.Controls.SetChildIndex(this.barMain, 0);
            this.Controls.SetChildIndex(this.ctMain, 0);
            this.Controls.SetChildIndex(this.ctDetail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
