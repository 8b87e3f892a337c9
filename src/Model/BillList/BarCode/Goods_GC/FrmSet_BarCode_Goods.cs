/*
 * The form edits one goods barcode bill, held in the form's DataSource DataSet. That DataSet has a
 * header row from T_BarCode_Goods_Main, bound to ctMain, and one row per barcode from
 * T_BarCode_Goods_Detail, bound to ctDetail. DataLoad reads both tables by BillNo, or seeds a
 * fresh header when BillNo is empty. DataSave makes the count of live barcode rows match the
 * quantity in ctMain, gives a new bill its number, writes the whole DataSet and reloads. Details,
 * print and cancel work only on a saved bill keyed by BillNo, and InitButton wires every toolbar
 * button to these handlers.
 */
using System;
using System.Windows.Forms;
using CommonAll;
using CommonAll.CommonFun;
using CommonAll.DataDB;
using System.Data;

namespace Model.BillList.BarCode.Goods_GC
{
    public partial class FrmSet_BarCode_Goods : CommonAll.MyForm.FrmV1_Bill
    {
        /// <summary>
        /// Grid bound to the whole detail table; its DataSave is called after barcode rows are
        /// added.
        /// </summary>
        private ctBar_Goods_Detail ctDetail;
        /// <summary>
        /// Header control bound to the single header row; DataSave reads its ctGoods and txtQty
        /// values.
        /// </summary>
        public ctBar_Goods_Main ctMain;
        public FrmSet_BarCode_Goods()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Save and cancel are enabled only when UserInfo.RightCheck passes for their right codes;
        /// the other buttons are always enabled.
        /// </summary>
        public override void InitButton(DevComponents.DotNetBar.Bar bar)
        {
            DevComponents.DotNetBar.ButtonItem btnRef = BizToolBar.AddButton(bar, MyRes.刷新, "刷新");
            btnRef.Click += new EventHandler(btnRef_Click);

            DevComponents.DotNetBar.ButtonItem btnNew = BizToolBar.AddButton(bar, MyRes.添加, "新增");
            btnNew.Click += new EventHandler(btnNew_Click);

            DevComponents.DotNetBar.ButtonItem btnSave = BizToolBar.AddButton(bar, MyRes.保存, "保存");
            btnSave.Click += new EventHandler(btnSave_Click);
            btnSave.Enabled = CommonAll.UserSys.UserInfo.RightCheck("010101");

            DevComponents.DotNetBar.ButtonItem btnDetails = BizToolBar.AddButton(bar, MyRes.目录, "装箱明细");
            btnDetails.Click += new System.EventHandler(this.btnDetails_Click);

            DevComponents.DotNetBar.ButtonItem btnPrint = BizToolBar.AddButton(bar, MyRes.打印, "打印");
            btnPrint.Click += new EventHandler(btnPrint_Click);

            DevComponents.DotNetBar.ButtonItem btnExit = BizToolBar.AddButton(bar, MyRes.退出, "退出");
            btnExit.Click += new EventHandler(btnExit_Click);

            DevComponents.DotNetBar.ButtonItem btnCancel = BizToolBar.AddButton(bar, MyRes.弃审, "作废");
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnCancel.Enabled = CommonAll.UserSys.UserInfo.RightCheck("010102");
        }
        #region DataControl Operate
        protected override void DataLoad()
        {
            try
            {
                string sql;
                // One batch returns two result sets: tables 0 (at most one header) and 1 (its
                // barcode rows), both matched on the bill code.
                sql = @"
SELECT TOP 1 * FROM T_BarCode_Goods_Main WHERE c_Code = '{0}'
SELECT * FROM T_BarCode_Goods_Detail WHERE c_PCode = '{0}' 
                          ";
                // Single quotes in BillNo are doubled, and null is treated as empty, before the
                // value goes into the SQL text.
                sql = string.Format(sql, (this.BillNo ?? "").Replace("'", "''"));
                DataSource = CommonAll.DataDB.BizCommon.SQLSearch(sql);
                // Tables get their database table names before the DataSet is bound to the
                // controls and later passed to CommonAll.DataDB.BizCommon.DataSave.
                DataSource.Tables[0].TableName = "T_BarCode_Goods_Main";
                DataSource.Tables[1].TableName = "T_BarCode_Goods_Detail";

                // A bill number with no header row stops here after a message, so the controls
                // keep whatever data they were bound to before.
                if (this.BillNo != string.Empty && DataSource.Tables[0].Rows.Count == 0)
                {
                    BizMessage.ShowInfoMessage("单据未找到!");
                    return;
                }
                // A new bill gets a seeded header row with ID 0, the current user, the current
                // time and defaults; i_ZS matches a column in the print data that sets how many
                // copies of each label are printed.
                if (this.BillNo == string.Empty)
                {
                    DataRow dr = DataSource.Tables[0].NewRow();
                    dr["ID"] = 0;
                    dr["c_CreateMan"] = CommonAll.UserSys.UserInfo.UserName;
                    dr["d_Date"] = DateTime.Now;
                    dr["CreateDate"] = DateTime.Now;
                    dr["c_IsGB"] = "Y";
                    dr["c_Class"] = "工程";
                    dr["i_ZS"] = 2;
                    DataSource.Tables[0].Rows.Add(dr);
                }
                // Binding happens only after a header row is sure to exist, because ctMain needs
                // Rows[0].
                ctMain.DataSource = DataSource.Tables[0].Rows[0];
                ctMain.DataLoad();

                ctDetail.DataSource = DataSource.Tables[1];
                ctDetail.DataLoad();
            }
            catch (Exception ee)
            {
                // Every failure, including a missing result table, ends with the same generic
                // read-error message.
                BizMessage.ShowErrorMessage("数据读取错误！");
            }
        }
        protected override void DataSave()
        {
            try
            {
                // Nothing is checked or fetched until a goods item has been chosen.
                if (ctMain.ctGoods.CtValue.ToString() == "")
                {
                    MessageBox.Show("请选择存货!");
                    return;
                }
                // The batch selects 'N' only when this bill exists and is flagged as printed, and
                // selects nothing otherwise.
                string sql = @"IF EXISTS(SELECT * FROM T_BarCode_Goods_Main WHERE c_Code = '{0}' AND IsPrint = 1)
BEGIN
    SELECT 'N'
END
";
                sql = string.Format(sql, (this.BillNo ?? "").Replace("'", "''"));
                // A printed bill cannot be changed: the edits are thrown away by reloading.
                if (CommonAll.DataDB.BizCommon.SQLSearchObj(sql) == "N")
                {
                    MessageBox.Show("错误：已经打印，不能修改!");
                    DataLoad();
                    return;
                }


                ctMain.DataSave();
                // The i_BZJS check reads the header row after ctMain.DataSave has run, and a zero
                // count stops the save.
                if (DataSource.Tables[0].Rows[0]["i_BZJS"].ToInt() == 0)
                {
                    MessageBox.Show("请录入包装件数!");
                    return;
                }

                string goodscode;
                // The goods code plus "-" is the prefix the barcode procedure receives.
                goodscode = ctMain.ctGoods.CtValue.ToString() + "-";
                // This is the difference between the target quantity and the current barcode rows.
                // With qty 10 and 7 rows, 3 barcodes are fetched and appended. With qty 5 and 7
                // rows it is -2, so all 7 rows are marked and a full new set of 5 is fetched.
                // Equal counts fetch nothing.
                int m_addqty = ctMain.txtQty.CtValue.ToInt() - this.DataSource.Tables[1].Rows.Count;
                DataTable dt;
                if (m_addqty < 0)
                {
                    foreach (DataRow dr in this.DataSource.Tables[1].Rows)
                    {
                        // A "-" is put before each existing ID, so 12 becomes -12; the ID>=0 count
                        // check below then leaves these rows out.
                        dr["ID"] = "-" + dr["ID"].ToString();
                    }
                    dt = BizCommon.Get_BarCode_Goods(goodscode, ctMain.txtQty.CtValue.ToInt());
                    if (dt == null)
                    {
                        MessageBox.Show("获取条码失败!");
                        return;
                    }
                }
                else if (m_addqty == 0)
                {
                    // Equal counts leave the detail rows untouched, and the count check still
                    // runs.
                    dt = null;                    
                }
                else
                {
                    dt = BizCommon.Get_BarCode_Goods(goodscode, m_addqty);
                    if (dt == null)
                    {
                        MessageBox.Show("获取条码失败!");
                        return;
                    }
                }

                if (dt != null && dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow newdr = this.DataSource.Tables[1].NewRow();
                        // New rows carry ID 0 and only their barcode; c_PCode is filled in for
                        // every row further down.
                        newdr["ID"] = 0;
                        newdr["c_BarCode_Goods"] = dr["c_BarCode_Goods"];
                        this.DataSource.Tables[1].Rows.Add(newdr);
                    }
                }

                // Both controls save into the DataSet again after the rows are added, before the
                // count is checked.
                ctMain.DataSave();
                ctDetail.DataSave();

                // Rows with ID>=0 must equal the header's i_Qty. In the shrink case, 7 marked rows
                // plus 5 new rows count as 5. A mismatch aborts before anything is written.
                if (this.DataSource.Tables[1].Select("ID>=0").Length != DataSource.Tables[0].Rows[0]["i_Qty"].ToInt())
                {
                    MessageBox.Show("条码生成错误,请重新生成!");
                    return;
                }

                

                // A new bill number is the date as yyyyMMdd followed by the string
                // BizBillNo.GetNumString_ByType returns for that date and 6. It is written into
                // the header's c_Code.
                bool isNew = BillNo == "";
                if (isNew)
                {
                    string m_date;
                    m_date = DateTime.Now.ToString("yyyyMMdd");
                    BillNo = m_date + BizBillNo.GetNumString_ByType(m_date, 6);
                    this.DataSource.Tables[0].Rows[0]["c_Code"] = BillNo;
                }

                // Every detail row, including the marked ones, is tied to the bill number here, so
                // new rows get their c_PCode only now.
                foreach (DataRow dr in this.DataSource.Tables[1].Rows)
                {
                    dr["c_PCode"] = BillNo;
                }
                if (CommonAll.DataDB.BizCommon.DataSave(DataSource))
                {
                }
                else
                {
                    BizMessage.ShowInfoMessage("保存失败");
                    // If saving a new bill fails, BillNo is reset to empty so the next save
                    // numbers it afresh. If saving an existing bill fails, the code goes on to
                    // reload.
                    if (isNew) { BillNo = ""; return; }
                }
                // Reloading rebinds the controls to what the database now holds for BillNo.
                this.DataLoad();
            }
            catch 
            {
                // Any exception during the save shows a message and closes the form.
                BizMessage.ShowInfoMessage("数据异常，请重新打开");
                this.Close();
            }
        }

        #endregion

        private void btnDetails_Click(object sender, EventArgs e)
        {
            // An unsaved bill has no number to look up, so details, print and the cancel call all
            // need BillNo.
            if (this.BillNo == "")
            {
                MessageBox.Show("错误：单据未保存！");
                return;
            }
            FrmDetails frm = new FrmDetails();
            frm.ShowForm(this.BillNo);
        }

        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Clearing BillNo makes DataLoad seed a blank header for a new bill.
            this.BillNo = string.Empty;
            DataLoad();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DataSave();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (this.BillNo == "")
            {
                MessageBox.Show("错误：单据未保存！");
                return;
            }

            // The print procedure receives the bill as XML: a one-row DataSet with a single c_Code
            // column, written out by GetXml.
            DataSet Ds = new DataSet();            
            DataTable dtMain = new DataTable();
            dtMain.Columns.Add("c_Code", typeof(string));
            Ds.Tables.Add(dtMain);
            Ds.Tables[0].TableName = "Table1";
            DataRow dr = dtMain.NewRow();
            dr["c_Code"] = BillNo;
            dtMain.Rows.Add(dr);

            string sql = "EXEC P_Print_BarCode_GC 'DJ','{0}'";            
            // Single quotes in the XML are doubled so the string literal stays intact.
            sql = string.Format(sql, Ds.GetXml().Replace("'", "''"));
            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            // Table 0 holds the label rows and table 1 their content lines, matched by c_PCode and
            // i_XH; an empty first table stops printing.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("获取打印数据失败!");
                return;
            }
            Print print = new Print();
            print.Init();
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                int qty, zs;
                // i_BZJS sets how many package labels each row produces.
                qty = row["i_BZJS"].ToInt();
                zs = row["i_BZJS"].ToInt();
                string pcode;
                pcode = row["c_Code"].ToString();
                for (int i = 0; i < qty; i++)
                {                    
                    // The same DataRow is reused for every package, so all eight
                    // name/model/quantity slots are cleared before each one is filled.
                    row["n1"] = "";
                    row["m1"] = "";
                    row["q1"] = "";
                    row["n2"] = "";
                    row["m2"] = "";
                    row["q2"] = "";
                    row["n3"] = "";
                    row["m3"] = "";
                    row["q3"] = "";
                    row["n4"] = "";
                    row["m4"] = "";
                    row["q4"] = "";
                    row["n5"] = "";
                    row["m5"] = "";
                    row["q5"] = "";
                    row["n6"] = "";
                    row["m6"] = "";
                    row["q6"] = "";
                    row["n7"] = "";
                    row["m7"] = "";
                    row["q7"] = "";
                    row["n8"] = "";
                    row["m8"] = "";
                    row["q8"] = "";

                    int index;
                    index = i + 1;
                    // xh is shown as "total-index"; with 3 packages the labels read 3-1, 3-2 and
                    // 3-3.
                    row["xh"] = qty.ToString() + "-" + index.ToString();
                    if (ds.Tables[1].Select("c_PCode = '" + pcode + "' AND i_XH = " + index.ToString()).Length > 0)
                    {
                        // Each content line for this package goes into the slot numbered by its
                        // i_rowno (1 to 8); lines with any other row number are skipped.
                        foreach (DataRow dr1 in ds.Tables[1].Select("c_PCode = '" + pcode + "' AND i_XH = " + index.ToString()))
                        {
                            if (dr1["i_rowno"].ToInt() == 1)
                            {
                                row["n1"] = dr1["c_Name"].ToString();
                                row["m1"] = dr1["c_Model"].ToString();
                                row["q1"] = dr1["c_Qty"].ToString();
                                continue;
                            }
                            if (dr1["i_rowno"].ToInt() == 2)
                            {
                                row["n2"] = dr1["c_Name"].ToString();
                                row["m2"] = dr1["c_Model"].ToString();
                                row["q2"] = dr1["c_Qty"].ToString();
                                continue;
                            }
                            if (dr1["i_rowno"].ToInt() == 3)
                            {
                                row["n3"] = dr1["c_Name"].ToString();
                                row["m3"] = dr1["c_Model"].ToString();
                                row["q3"] = dr1["c_Qty"].ToString();
                                continue;
                            }
                            if (dr1["i_rowno"].ToInt() == 4)
                            {
                                row["n4"] = dr1["c_Name"].ToString();
                                row["m4"] = dr1["c_Model"].ToString();
                                row["q4"] = dr1["c_Qty"].ToString();
                                continue;
                            }
                            if (dr1["i_rowno"].ToInt() == 5)
                            {
                                row["n5"] = dr1["c_Name"].ToString();
                                row["m5"] = dr1["c_Model"].ToString();
                                row["q5"] = dr1["c_Qty"].ToString();
                                continue;
                            }
                            if (dr1["i_rowno"].ToInt() == 6)
                            {
                                row["n6"] = dr1["c_Name"].ToString();
                                row["m6"] = dr1["c_Model"].ToString();
                                row["q6"] = dr1["c_Qty"].ToString();
                                continue;
                            }
                            if (dr1["i_rowno"].ToInt() == 7)
                            {
                                row["n7"] = dr1["c_Name"].ToString();
                                row["m7"] = dr1["c_Model"].ToString();
                                row["q7"] = dr1["c_Qty"].ToString();
                                continue;
                            }
                            if (dr1["i_rowno"].ToInt() == 8)
                            {
                                row["n8"] = dr1["c_Name"].ToString();
                                row["m8"] = dr1["c_Model"].ToString();
                                row["q8"] = dr1["c_Qty"].ToString();
                                continue;
                            }
                            
                        }
                    }
                        
                    // Each filled package label is sent to PrintNowEx as many times as the row's
                    // i_ZS says.
                    for (int j = 0; j < row["i_ZS"].ToInt(); j++)
                    {
                        print.PrintNowEx(row,"工程");
                    }
                }
            }
            
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The user must confirm before anything happens; an unsaved bill is then skipped
            // silently. After the cancel call the bill is reloaded to show its new state.
            if (!BizMessage.ShowQuestion("确认作废?")) return;
            if (this.BillNo == string.Empty) return;
            BizCommon.Cancel(BillNo);
            DataLoad();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
