using System.Resources;
using System.Drawing;
using System.ComponentModel;
using System;
using System.Windows.Forms;
using System.Data;
using CommonAll;
using CommonAll.CommonFun;
using CommonAll.Data;
using CommonAll.DataDB;
using CommonAll.MyControl;
using CommonAll.MyControl.CtGrid;
using CommonAll.UserSys;
using DevComponents.DotNetBar;

namespace Model.BillList.BarCode.Goods
{
    public partial class FrmSet_BarCode_Goods : CommonAll.MyForm.FrmV1_Bill
    {
        public override void InitButton(DevComponents.DotNetBar.Bar bar)
        {
            ButtonItem aItem = BizToolBar.AddButton(bar, global::Model.MyRes.刷新, "刷新");
            aItem.Click += new System.EventHandler(btnRef_Click);
            aItem = BizToolBar.AddButton(bar, global::Model.MyRes.添加, "新增");
            aItem.Click += new System.EventHandler(btnNew_Click);
            aItem = BizToolBar.AddButton(bar, global::Model.MyRes.保存, "保存");
            aItem.Click += new System.EventHandler(btnSave_Click);
            aItem.Enabled = UserInfo.RightCheck("010101");
            aItem = BizToolBar.AddButton(bar, global::Model.MyRes.打印, "打印");
            aItem.Click += new System.EventHandler(btnPrint_Click);
            aItem = BizToolBar.AddButton(bar, global::Model.MyRes.退出, "退出");
            aItem.Click += new System.EventHandler(btnExit_Click);
            aItem = BizToolBar.AddButton(bar, global::Model.MyRes.弃审, "作废");
            aItem.Click += new System.EventHandler(btnCancel_Click);
            aItem.Enabled = UserInfo.RightCheck("010102");
        }

        //读取数据
        protected override void DataLoad()
        {
            try
            {
                string strSql = @"
SELECT TOP 1 * FROM T_BarCode_Goods_Main WHERE c_Code = '{0}'
SELECT * FROM T_BarCode_Goods_Detail WHERE c_PCode = '{0}' 
                          ";

                strSql = string.Format(strSql, (BillNo ?? "").Replace("'", "''"));

                DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSql);

                DataSource.Tables[0].TableName = "T_BarCode_Goods_Main";
                DataSource.Tables[1].TableName = "T_BarCode_Goods_Detail";

                //判断数据是否符合条件
                if (BillNo != string.Empty && DataSource.Tables[0].Rows.Count == 0)
                {
                    BizMessage.ShowInfoMessage("单据未找到!");
                    return;
                }

                //如果是新增，就增加一行空白数据
                if (BillNo == string.Empty)
                {
                    DataRow dr = DataSource.Tables[0].NewRow();
                    dr["ID"] = 0;
                    dr["c_CreateMan"] = UserInfo.UserName;
                    dr["d_Date"] = DateTime.Now;
                    dr["CreateDate"] = DateTime.Now;
                    dr["c_IsGB"] = "Y";

                    DataSource.Tables[0].Rows.Add(dr);
                }

                //给控件绑定数据
                ctMain.DataSource = DataSource.Tables[0].Rows[0];

                ctMain.DataLoad();

                ctMain.ctClass_u_InputFinsh(null);

                ctDetail.DataSource = DataSource.Tables[1];

                ctDetail.DataLoad();
            }
            catch (Exception)
            {
                BizMessage.ShowErrorMessage("数据读取错误！");
            }
        }

        //保存
        protected override void DataSave()
        {
            try
            {
                if (ctMain.ctGoods.CtValue.ToString() == "")
                {
                    MessageBox.Show("请选择存货!");
                    return;
                }

                //已经打印则不允许修改
                string strSql = @"IF EXISTS(SELECT * FROM T_BarCode_Goods_Main WHERE c_Code = '{0}' AND IsPrint = 1)
BEGIN
    SELECT 'N'
END
";
                strSql = string.Format(strSql, (BillNo ?? "").Replace("'", "''"));

                if (CommonAll.DataDB.BizCommon.SQLSearchObj(strSql) == "N")
                {
                    MessageBox.Show("错误：已经打印，不能修改!");
                    DataLoad();
                    return;
                }

                string strBarHead = ctMain.ctGoods.CtValue.ToString() + "-";

                int n = BizDataConvert.ToInt(ctMain.txtQty.CtValue) - DataSource.Tables[1].Rows.Count;

                DataTable tableBarCode = null;

                //多了
                if (n < 0)
                {
                    foreach (DataRow dr in DataSource.Tables[1].Rows)
                    {
                        dr["ID"] = "-" + dr["ID"].ToString();
                    }

                    tableBarCode = BizCommon.Get_BarCode_Goods(strBarHead, BizDataConvert.ToInt(ctMain.txtQty.CtValue));

                    if (tableBarCode == null)
                    {
                        MessageBox.Show("获取条码失败!");
                        return;
                    }

                }
                else if (n == 0)
                {
                    tableBarCode = null;
                }
                else
                {
                    tableBarCode = BizCommon.Get_BarCode_Goods(strBarHead, n);

                    if (tableBarCode == null)
                    {
                        MessageBox.Show("获取条码失败!");
                        return;
                    }
                }

                if (tableBarCode != null && tableBarCode.Rows.Count > 0)
                {
                    foreach (DataRow drTemp in tableBarCode.Rows)
                    {
                        DataRow drTT = DataSource.Tables[1].NewRow();
                        drTT["ID"] = 0;
                        drTT["c_BarCode_Goods"] = drTemp["c_BarCode_Goods"];

                        DataSource.Tables[1].Rows.Add(drTT);
                    }
                }

                //保存数据
                ctMain.DataSave();
                ctDetail.DataSave();

                //条码数量与数量不符，则提示重新生成
                if (DataSource.Tables[1].Select("ID>=0").Length != BizDataConvert.ToInt(DataSource.Tables[0].Rows[0]["i_Qty"]))
                {
                    MessageBox.Show("条码生成错误,请重新生成!");
                    return;
                }

                //如果是新增单，就保存第一个编号
                bool isNew = BillNo == "";
                if (isNew)
                {
                    string c_NY = DateTime.Now.ToString("yyyyMMdd");
                    BillNo = c_NY + BizBillNo.GetNumString_ByType(c_NY, 6);
                    DataSource.Tables[0].Rows[0]["c_Code"] = BillNo;
                }

                foreach (DataRow dr in DataSource.Tables[1].Rows)
                {
                    dr["c_PCode"] = BillNo;
                }

                //保存数据
                if (CommonAll.DataDB.BizCommon.DataSave(DataSource))
                {
                }
                else
                {
                    BizMessage.ShowInfoMessage("保存失败");
                    if (isNew) { BillNo = ""; return; }
                }

                DataLoad();
            }
            catch
            {
                BizMessage.ShowInfoMessage("数据异常，请重新打开");
                this.Close();
            }
        }

        //刷新
        private void btnRef_Click(object sender, System.EventArgs e)
        {
            DataLoad();
        }

        //新增
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            BillNo = string.Empty;

            DataLoad();
        }

        //保存
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            DataSave();
        }

        //打印
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            if (BillNo == "")
            {
                MessageBox.Show("错误：单据未保存！");
                return;
            }

            DataSet ds1 = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add("c_Code", typeof(string));
            ds1.Tables.Add(dt);
            ds1.Tables[0].TableName = "Table1";

            DataRow dr1 = dt.NewRow();
            dr1["c_Code"] = BillNo;
            dt.Rows.Add(dr1);

            //查询数据
            string strSql = @"EXEC P_Print_BarCode_Goods 'DJ','{0}'";
            strSql = string.Format(strSql, ds1.GetXml().Replace("'", "''"));

            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(strSql);

            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("获取打印数据失败!");
                return;
            }

            Print print = new Print();
            print.Init();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                print.PrintNowEx(dr, dr["c_Class"].ToString());
            }
        }

        //作废
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (!BizMessage.ShowQuestion("确认作废?")) return;

            if (BillNo == string.Empty) return;

            BizCommon.Cancel(BillNo);

            DataLoad();
        }

        //退出
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //Form 重写 Dispose，以清理组件列表。
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;

       private void InitializeComponent()
        {
            this.ctDetail = new ctBar_Goods_Detail();
            this.ctMain = new Model.BillList.BarCode.Goods.ctBar_Goods_Main();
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
            this.ctDetail.Location = new System.Drawing.Point(0, 302);
            this.ctDetail.Name = "ctDetail";
            this.ctDetail.Size = new System.Drawing.Size(1484, 289);
            this.ctDetail.TabIndex = 3;
            this.ctDetail.UStyleVersion = CommonAll.CommonFun.StyleVersion.ApplecationForm;
            // 
            // ctMain
            // 
            this.ctMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ctMain.DataSource = null;
            this.ctMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctMain.Location = new System.Drawing.Point(0, 25);
            this.ctMain.Margin = new System.Windows.Forms.Padding(5);
            this.ctMain.Name = "ctMain";
            this.ctMain.Size = new System.Drawing.Size(1484, 277);
            this.ctMain.TabIndex = 2;
            this.ctMain.UStyleVersion = CommonAll.CommonFun.StyleVersion.ApplecationForm;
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
            this.Text = "存货条码生成";
            this.Controls.SetChildIndex(this.barMain, 0);
            this.Controls.SetChildIndex(this.ctMain, 0);
            this.Controls.SetChildIndex(this.ctDetail, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);

        }

        private ctBar_Goods_Detail ctDetail;
        public ctBar_Goods_Main ctMain;
    }
}
