/*
 * Edits one barcode bill made of a header row and three detail tables, all read in one batch query
 * and bound to four child controls. DataLoad fills DataSource and hands each table to its control.
 * DataSave first asks the database whether the bill is locked, then runs each control's DataSave,
 * stamps the bill number into every detail row, writes the whole set back and reloads. Barcode
 * generation calls DataSave three times: after adding Detail2 rows from Detail1, after adding
 * Detail3 rows from Detail2, and after marking the header. FrmClass is a small modal dialog that
 * returns one of two print class labels.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonAll.MyForm;

namespace Model.BillList.OBMENEX
{
    public class FrmSet_OBMENEX : FrmV1_Bill
    {
        public ctOBMENEX_Main ctMain;
        private System.Windows.Forms.Panel panel1;
        private ctOBMENEX_Detail_3 ctDetail3;
        private ctOBMENEX_Detail_2 ctDetail2;
        public ctOBMENEX_Detail_1 ctDetail1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Cleared at the start of each DataSave and set only when the write reports success, so
        /// code that chains saves checks it after every call.
        /// </summary>
        bool isSaved;

        public FrmSet_OBMENEX()
        {
            InitializeComponent();

            Shown += new EventHandler(FrmSet_OBMENEX_Shown);

            // Gives the header control a reference back to this form.
            ctMain.frm = this;
        }

        void FrmSet_OBMENEX_Shown(object sender, EventArgs e)
        {
            // Splits the layout once the form has its real size: for a form 900 pixels high the
            // bottom panel becomes 300, and Detail2 takes half the width beside Detail3.
            panel1.Height = this.Height / 3;
            ctDetail2.Width = this.Width / 2;  
        }
        public override void InitButton(DevComponents.DotNetBar.Bar bar)
        {
            // Adds the six toolbar buttons in this order; the barcode button reuses another icon
            // resource.
            CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.刷新, "刷新").Click += new EventHandler(btnRef_Click);
            CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.添加, "新增").Click += new EventHandler(btnNew_Click);
            CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.保存, "保存").Click += new EventHandler(btnSave_Click);
            CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.审核, "生成条码").Click += new EventHandler(btnTM_Click);
            CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.打印, "打印").Click += new EventHandler(btnPrint_Click);
            CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.退出, "退出").Click += new EventHandler(btnExit_Click);
        }

        protected override void DataLoad()
        {
            try
            {
                // The batch returns four result sets in order: at most one header row, then the
                // three detail tables that point at it through c_PCode.
                string sql = @"
SELECT TOP 1 * FROM T_BarCode_OBMENEX_Main WHERE c_Code = '{0}'
SELECT * FROM T_BarCode_OBMENEX_Detail1 WHERE c_PCode = '{0}' 
SELECT * FROM T_BarCode_OBMENEX_Detail2 WHERE c_PCode = '{0}' 
SELECT * FROM T_BarCode_OBMENEX_Detail3 WHERE c_PCode = '{0}' 
                          ";
                // A null BillNo is read as empty, and single quotes are doubled before the number
                // goes into the string literal.
                sql = string.Format(sql, (BillNo ?? string.Empty).Replace("'", "''"));
                DataSource = CommonAll.DataDB.BizCommon.SQLSearch(sql);

                // Result tables are named after their source tables in the order the batch returns
                // them.
                DataSource.Tables[0].TableName = "T_BarCode_OBMENEX_Main";
                DataSource.Tables[1].TableName = "T_BarCode_OBMENEX_Detail1";
                DataSource.Tables[2].TableName = "T_BarCode_OBMENEX_Detail2";
                DataSource.Tables[3].TableName = "T_BarCode_OBMENEX_Detail3";

                // A non-empty number with no header row stops here, so the controls keep whatever
                // they were bound to before.
                if (BillNo != string.Empty && DataSource.Tables[0].Rows.Count == 0)
                {
                    CommonAll.CommonFun.BizMessage.ShowInfoMessage("单据未找到!");
                    return;
                }
                // For a new bill an unsaved header row with ID 0 and the current user and time is
                // added, so ctMain always has Rows[0] to bind.
                if(BillNo==string.Empty)
                {
                    DataRow row = DataSource.Tables[0].NewRow();
                    row["ID"] = 0;
                    row["c_CreateCode"] = CommonAll.UserSys.UserInfo.UserCode;
                    row["c_CreateName"] = CommonAll.UserSys.UserInfo.UserName;
                    row["d_Date"] = DateTime.Now;
                    row["CreateDate"] = DateTime.Now;
                    DataSource.Tables[0].Rows.Add(row);
                }

                ctMain.DataSource = DataSource.Tables[0].Rows[0];
                ctMain.DataLoad();

                ctDetail1.DataSource = DataSource.Tables[1];
                ctDetail1.DataLoad();
                 
                ctDetail2.DataSource = DataSource.Tables[2];
                ctDetail2.DataLoad();

                ctDetail3.DataSource = DataSource.Tables[3];
                ctDetail3.DataLoad();


            }
            catch (Exception)
            {
                CommonAll.CommonFun.BizMessage.ShowErrorMessage("数据读取错误！");
            }
        }

        protected override void DataSave()
        {
            isSaved = false;
            try
            {
                // The query yields one string: 'Y' when the bill may be changed, or text made of
                // N, a dash and a message. It blocks when the header has c_IsTM = 'Y', when the
                // header is printed, or when any Detail3 row is printed.
                string sql = @"IF EXISTS(SELECT * FROM T_BarCode_OBMENEX_Main WHERE c_Code = '{0}' AND c_IsTM = 'Y')
BEGIN
    SELECT 'N-错误：已生成条码，不能修改!'
END
ELSE IF EXISTS(SELECT * FROM T_BarCode_OBMENEX_Main WHERE c_Code = '{0}' AND IsPrint = 1)
BEGIN
    SELECT 'N-错误：已打印条码，不能修改!'
END
ELSE IF EXISTS(SELECT * FROM T_BarCode_OBMENEX_Main AS A
INNER JOIN T_BarCode_OBMENEX_Detail3 AS B ON A.c_Code= B.c_PCode
WHERE c_Code = '{0}' AND B.IsPrint = 1)
BEGIN
    SELECT 'N-错误：已打印条码，不能修改!'
END
ELSE
BEGIN
    SELECT 'Y'
END
";
                sql = string.Format(sql, (BillNo ?? string.Empty).Replace("'", "''"));
                string data = CommonAll.DataDB.BizCommon.SQLSearchObj(sql);
                // For a blocked bill the text after the first dash is shown and the form reloads,
                // dropping unsaved edits.
                if (data.StartsWith("N"))
                {
                    MessageBox.Show(data.Split('-')[1]);
                    DataLoad();
                    return;
                }

                // Each control's DataSave runs before the bill number is stamped and the set is
                // written.
                ctMain.DataSave();
                ctDetail1.DataSave();
                ctDetail2.DataSave();
                ctDetail3.DataSave();

                string defNo = "";
                bool isNew = BillNo == "";
                if (isNew)
                {
                    // A new number is OBMENEX plus the date as yyyyMMdd, followed by what
                    // GetNumString_ByType returns for that prefix and the argument 3.
                    defNo = "OBMENEX" + DateTime.Now.ToString("yyyyMMdd");
                    BillNo = defNo + CommonAll.CommonFun.BizBillNo.GetNumString_ByType(defNo, 3);
                    DataSource.Tables[0].Rows[0]["c_Code"] = BillNo;
                }
                // Every detail row gets the current number, so rows added before the bill had one
                // are linked to it.
                foreach (DataRow row in DataSource.Tables[1].Rows)
                    row["c_PCode"] = BillNo;
                foreach (DataRow row in DataSource.Tables[2].Rows)
                    row["c_PCode"] = BillNo;
                foreach (DataRow row in DataSource.Tables[3].Rows)
                    row["c_PCode"] = BillNo;

                if (xx.SqlData.x.DataSave(DataSource))
                {
                    isSaved = true;
                }
                else
                {
                    CommonAll.CommonFun.BizMessage.ShowInfoMessage("保存失败");
                    // A failed new bill goes back to an empty number so the next save allocates
                    // one again; returning here skips the reload, so the unsaved rows stay on
                    // screen.
                    if (isNew) { BillNo = ""; return; }
                }

                // After a successful write the form reloads, so rows carry their database IDs,
                // which barcode generation copies into i_PID.
                DataLoad();

            }
            catch 
            {
                // Any exception shows a message and closes the form.
                CommonAll.CommonFun.BizMessage.ShowInfoMessage("数据异常，请重新打开");
                this.Close();
            }
        }

        void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }
        void btnNew_Click(object sender, EventArgs e)
        {
            // An empty number makes DataLoad build a blank header row.
            BillNo = string.Empty;
            DataLoad();
        }
        void btnSave_Click(object sender, EventArgs e)
        {
            DataSave();
        }

        void btnTM_Click(object sender, EventArgs e)
        {
            // The first save ensures Detail1 rows exist with database IDs before they become
            // parents.
            DataSave();
            if (!isSaved) return;
            
            // Generation stops if any Detail1 row has an i_QtyBZ of 0.
            if (DataSource.Tables[1].Select("i_QtyBZ=0").Length > 0)
            {
                MessageBox.Show("请填写包装数量!");
                return;
            }

            foreach (DataRow row in DataSource.Tables[1].Rows)
            {
                // Each Detail1 row sends a prefix, a suffix and its i_Qty1 count to
                // Get_BarCode_OBMENEX; for c_GoodsCode G1, c_ProCode P1 and type A02 the suffix is
                // P1-G1- plus yyMMdd, and other types drop the P1- part.
                string barPre = row["c_GoodsCode"].ToString() + DateTime.Now.ToString("yyMMdd");
                string barPo = "";
                if (row["c_Type"].ToString() == "A02")
                    barPo = row["c_ProCode"].ToString() + '-' + row["c_GoodsCode"].ToString() + '-' + DateTime.Now.ToString("yyMMdd");
                else
                    barPo = row["c_GoodsCode"].ToString() + '-' + DateTime.Now.ToString("yyMMdd");
                int num = xx.O.x.ToInt(row["i_Qty1"]);
                DataTable dtBarCode = BizCommon.Get_BarCode_OBMENEX(barPre, barPo, num);
                foreach (DataRow r in dtBarCode.Rows)
                {
                    // Each returned code becomes a new Detail2 row with both code columns, the
                    // parent Detail1 ID and its i_QtyBZ and i_QtyZS values.
                    DataRow newRow = DataSource.Tables[2].NewRow();
                    newRow["ID"] = 0;
                    newRow["c_BarCode"] = r["c_BarCode"].ToString();
                    newRow["c_BarCode1"] = r["c_BarCode1"].ToString();
                    newRow["c_PCode"] = this.BillNo;
                    newRow["i_PID"] = xx.O.x.ToInt(row["ID"]);
                    newRow["i_QtyBZ"] = xx.O.x.ToInt(row["i_QtyBZ"]);
                    newRow["i_QtyZS"] = xx.O.x.ToInt(row["i_QtyZS"]);
                    DataSource.Tables[2].Rows.Add(newRow);
                }
            }
            // The second save gives the new Detail2 rows IDs before Detail3 rows refer to them.
            DataSave();
            if (!isSaved) return;

            foreach (DataRow row in DataSource.Tables[2].Rows)
            {

                // Each Detail2 row expands into Detail3 rows by its i_QtyBZ: 1 copies the code as
                // is, code B with 3 gives B-3-1, B-3-2 and B-3-3, and 0 or less adds none.
                if (xx.O.x.ToInt(row["i_QtyBZ"]) == 1)
                {
                    DataRow newRow = DataSource.Tables[3].NewRow();
                    newRow["ID"] = 0;
                    newRow["c_PCode"] = this.BillNo;
                    newRow["i_PID"] = xx.O.x.ToInt(row["ID"]);
                    newRow["c_BarCode"] = row["c_BarCode"].ToString();
                    DataSource.Tables[3].Rows.Add(newRow);

                }
                else
                {
                    for (int i = 1; i <= xx.O.x.ToInt(row["i_QtyBZ"]); i++)
                    {
                        DataRow newRow = DataSource.Tables[3].NewRow();
                        newRow["ID"] = 0;
                        newRow["c_PCode"] = this.BillNo;
                        newRow["i_PID"] = xx.O.x.ToInt(row["ID"]);
                        newRow["c_BarCode"] = row["c_BarCode"].ToString()
                            + '-' + row["i_QtyBZ"].ToString()
                            + '-' + i.ToString();
                        DataSource.Tables[3].Rows.Add(newRow);
                    }
                }
            }

            // The header is marked only before the last save, because DataSave rejects a bill
            // whose stored header already has c_IsTM = 'Y'; after this save the bill can no longer
            // be changed.
            DataSource.Tables[0].Rows[0]["c_IsTM"] = "Y";

            DataSave();
            if (!isSaved) return;

            MessageBox.Show("生成成功!");

        }

        void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing needs a saved number.
            if(BillNo=="")
            {
                MessageBox.Show("错误：单据未保存！");
                return;
            }

            // The number is wrapped as a one-row table named Table1, whose DataSet XML, with
            // single quotes doubled, goes to P_Print_BarCode_OBMENEX along with 'DJ'.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt.Columns.Add("c_Code", typeof(string));
            ds.Tables.Add(dt);
            ds.Tables[0].TableName = "Table1";

            DataRow newRow = dt.NewRow();
            newRow["c_Code"] = BillNo;
            dt.Rows.Add(newRow);

            string sql = "EXEC P_Print_BarCode_OBMENEX 'DJ','{0}'";
            sql = string.Format(sql, ds.GetXml().Replace("'", "''"));
            DataSet ret = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            // An empty first result ends printing with a message.
            if(ret == null || ret.Tables[0].Rows.Count== 0)
            {
                MessageBox.Show("获取打印数据失败!");
                return;
            }

            Print print = new Print();
            print.Init();
            // Each returned row is printed i_ZS times, using its c_Class value.
            foreach(DataRow row in ret.Tables[0].Rows)
            {
                for(int i=1;i<= xx.O.x.ToInt(row["i_ZS"]);i++)
                {
                    print.PrintNowEx(row, row["c_Class"].ToString());
                }
            }
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            // Asks for confirmation before checking for an empty number, then cancels through
            // BizCommon.Cancel and reloads.
            if (!CommonAll.CommonFun.BizMessage.ShowQuestion("确认作废?")) return;

            if (BillNo == string.Empty) return;
            BizCommon.Cancel(BillNo);
            DataLoad();
        }

        void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary> 
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SetChildIndex leaves ctDetail1 at the front, then panel1, ctMain and barMain; Windows
        /// Forms docks from the back, so the toolbar and ctMain take the top, panel1 the bottom and
        /// ctDetail1 fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.ctDetail1 = new ctOBMENEX_Detail_1();
            this.ctDetail3 = new ctOBMENEX_Detail_3();
            this.ctDetail2 = new ctOBMENEX_Detail_2();
            this.ctMain = new ctOBMENEX_Main();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // barMain
            // 
            this.barMain.Size = new System.Drawing.Size(1178, 25);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ctDetail3);
            this.panel1.Controls.Add(this.ctDetail2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 255);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1178, 336);
            this.panel1.TabIndex = 3;
            // 
            // ctDetail1
            // 
            this.ctDetail1.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.ctDetail1.DataSource = null;
            this.ctDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctDetail1.IsShowCellSum = true;
            this.ctDetail1.Location = new System.Drawing.Point(0, 92);
            this.ctDetail1.Name = "ctDetail1";
            this.ctDetail1.Size = new System.Drawing.Size(1178, 163);
            this.ctDetail1.TabIndex = 4;
            this.ctDetail1.UStyleVersion = default(CommonAll.CommonFun.StyleVersion);
            // 
            // ctDetail3
            // 
            this.ctDetail3.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.ctDetail3.DataSource = null;
            this.ctDetail3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctDetail3.IsShowCellSum = true;
            this.ctDetail3.Location = new System.Drawing.Point(618, 0);
            this.ctDetail3.Name = "ctDetail3";
            this.ctDetail3.Size = new System.Drawing.Size(560, 336);
            this.ctDetail3.TabIndex = 1;
            this.ctDetail3.UStyleVersion = default(CommonAll.CommonFun.StyleVersion);
            // 
            // ctDetail2
            // 
            this.ctDetail2.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.ctDetail2.DataSource = null;
            this.ctDetail2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ctDetail2.IsShowCellSum = true;
            this.ctDetail2.Location = new System.Drawing.Point(0, 0);
            this.ctDetail2.Name = "ctDetail2";
            this.ctDetail2.Size = new System.Drawing.Size(618, 336);
            this.ctDetail2.TabIndex = 0;
            this.ctDetail2.UStyleVersion = default(CommonAll.CommonFun.StyleVersion);
            // 
            // ctMain
            // 
            this.ctMain.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.ctMain.DataSource = null;
            this.ctMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.ctMain.Location = new System.Drawing.Point(0, 25);
            this.ctMain.Margin = new System.Windows.Forms.Padding(5);
            this.ctMain.Name = "ctMain";
            this.ctMain.Size = new System.Drawing.Size(1178, 67);
            this.ctMain.TabIndex = 2;
            this.ctMain.UStyleVersion = default(CommonAll.CommonFun.StyleVersion);
            // 
            // FrmSet_OBMENEX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1178, 591);
            this.Controls.Add(this.ctDetail1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ctMain);
            this.DoubleBuffered = true;
            this.Name = "FrmSet_OBMENEX";
            this.Text = "淋浴房条码生成";
            this.Controls.SetChildIndex(this.barMain, 0);
            this.Controls.SetChildIndex(this.ctMain, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.ctDetail1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }



    /// <summary>
    /// Modal dialog for choosing between two print class labels.
    /// </summary>
    public class FrmClass : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Radio-style check boxes; rb1 starts checked.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX rb1;
        private DevComponents.DotNetBar.Controls.CheckBoxX rb2;
        private DevComponents.DotNetBar.ButtonX btnOK;

        private void InitializeComponent()
        {
            this.rb1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rb2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // rb1
            // 
            this.rb1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.rb1.AutoSize = true;
            // 
            // 
            // 
            this.rb1.BackgroundStyle.Class = "";
            this.rb1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rb1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rb1.Checked = true;
            this.rb1.CheckSignSize = new System.Drawing.Size(22, 22);
            this.rb1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rb1.CheckValue = "Y";
            this.rb1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb1.Location = new System.Drawing.Point(15, 14);
            this.rb1.Name = "rb1";
            this.rb1.Size = new System.Drawing.Size(97, 30);
            this.rb1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rb1.TabIndex = 1;
            this.rb1.Text = "淋浴房";
            // 
            // rb2
            // 
            this.rb2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.rb2.AutoSize = true;
            // 
            // 
            // 
            this.rb2.BackgroundStyle.Class = "";
            this.rb2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rb2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rb2.CheckSignSize = new System.Drawing.Size(22, 22);
            this.rb2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb2.Location = new System.Drawing.Point(16, 65);
            this.rb2.Name = "rb2";
            this.rb2.Size = new System.Drawing.Size(94, 30);
            this.rb2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rb2.TabIndex = 2;
            this.rb2.Text = "石   基";
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnOK.Location = new System.Drawing.Point(26, 126);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            // 
            // FrmClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(126, 161);
            this.ControlBox = false;
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.rb2);
            this.Controls.Add(this.rb1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmClass";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "打印分类";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Stays empty unless OK is pressed, so ShowForm returns an empty string if the dialog
        /// closes another way.
        /// </summary>
        string c_class = "";

        /// <summary>
        /// 构造..
        /// </summary>
        public FrmClass()
        {
            InitializeComponent();

            btnOK.Click += new EventHandler(btnOK_Click);
            rb1.CheckedChangedEx += new DevComponents.DotNetBar.Controls.CheckBoxXChangeEventHandler(rb1_CheckedChangedEx);
            rb2.CheckedChangedEx += new DevComponents.DotNetBar.Controls.CheckBoxXChangeEventHandler(rb2_CheckedChangedEx);
        }

        void rb2_CheckedChangedEx(object sender, DevComponents.DotNetBar.Controls.CheckBoxXChangeEventArgs e)
        {
            // A change in either option moves focus to the OK button.
            btnOK.Focus();
        }

        void rb1_CheckedChangedEx(object sender, DevComponents.DotNetBar.Controls.CheckBoxXChangeEventArgs e)
        {
            btnOK.Focus();
        }

        void btnOK_Click(object sender, EventArgs e)
        {
            // Maps the checked option to its label; with neither checked the first label is used.
            if (rb1.Checked)
                m_Class = "淋浴房";
            else if (rb2.Checked)
                m_Class = "石基";
            else
                m_Class = "淋浴房";
            this.Close();
        }

        public string m_Class
        {
            get { return c_class; }
            set { c_class = value; }
        }

        public string ShowForm()
        {
            // ShowDialog blocks until the dialog closes, and only then is the chosen label read.
            this.ShowDialog();
            return this.m_Class;
        }
    }
}
