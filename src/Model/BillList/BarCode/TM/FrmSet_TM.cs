/*
 * Prints labels from a small form. The toolbar has refresh, print and exit buttons, and the ctMain
 * control holds the input fields. Print copies those fields into a one-row DataTable. It then
 * hands that same row to Print.PrintNowEx with the key "TM" once per label, rewriting only its
 * "xh" column between calls. Refresh puts the fields back to empty text and zero counts.
 */
using System;

using System.ComponentModel;

using System.Data;

using System.Drawing;
using System.Windows.Forms;
using CommonAll.CommonFun;
using xx.O;

namespace Model.BillList.BarCode.TM
{
    /// <summary>
    /// 台面标签
    /// </summary>
    public class FrmSet_TM : CommonAll.MyForm.FrmV1_Bill
    {
        private ctBar_TM_Main ctMain;
        private System.ComponentModel.IContainer components = null;
        public FrmSet_TM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Buttons appear in the order they are added, and each Click is wired to one handler on
        /// this form.
        /// </summary>
        public override void InitButton(DevComponents.DotNetBar.Bar bar)
        {
            BizToolBar.AddButton(bar, MyRes.刷新, "刷新").Click += new EventHandler(btnRef_Click);
            BizToolBar.AddButton(bar, MyRes.打印, "打印").Click += new EventHandler(btnPrint_Click);
            BizToolBar.AddButton(bar, MyRes.退出, "退出").Click += new EventHandler(btnExit_Click);
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void btnRef_Click(object sender, EventArgs e)
        {
            // Text fields go back to empty and both counts to 0. The goods control clears both its
            // value and its shown text.
            ctMain.txtQY.CtValue = "";
            ctMain.ctGoods.CtValue = "";
            ctMain.ctGoods.CtText = "";
            ctMain.txtNum.CtValue = 0;
            ctMain.txtQty.CtValue = 0;
            ctMain.txtModel.CtValue = "";
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// ctMain is given child index 0 after barMain, so it docks last and its Fill takes only
        /// the area barMain leaves.
        /// </summary>
        private void InitializeComponent()
        {
            ctMain = new ctBar_TM_Main();
            ((ISupportInitialize)barMain).BeginInit();
            SuspendLayout();
            // 
            // ctMain
            // 
            ctMain.BackColor = Color.FromArgb(194, 217, 247);
            ctMain.DataSource = null;
            ctMain.Dock = DockStyle.Fill;
            ctMain.Location = new Point(0, 25);
            ctMain.Margin = new Padding(5);
            ctMain.Name = "ctMain";
            ctMain.Size = new Size(605, 353);
            ctMain.TabIndex = 2;
            ctMain.UStyleVersion = CommonAll.CommonFun.StyleVersion.UF2007;
            // 
            // FrmSet_TM
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(605, 378);
            Controls.Add(ctMain);
            DoubleBuffered = true;
            Name = "FrmSet_TM";
            Text = "台面标签";
            Controls.SetChildIndex(barMain, 0);
            Controls.SetChildIndex(ctMain, 0);
            ((ISupportInitialize)barMain).EndInit();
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

        #region 打印
        private void btnPrint_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("qy", Type.GetType("System.String"));
            dt.Columns.Add("goodsname", Type.GetType("System.String"));
            dt.Columns.Add("num", Type.GetType("System.Int32"));
            dt.Columns.Add("gg", Type.GetType("System.String"));
            dt.Columns.Add("qty", Type.GetType("System.Int32"));
            dt.Columns.Add("xh", Type.GetType("System.String"));

            DataRow drLabel = dt.NewRow();
            drLabel["qy"] = ctMain.txtQY.CtValue;
            drLabel["goodsname"] = ctMain.ctGoods.CtValue;
            drLabel["goodsname"] = ctMain.ctGoods.CtText;
            drLabel["num"] = x.ToInt(ctMain.txtNum.CtValue);
            drLabel["gg"] = ctMain.txtModel.CtValue;
            drLabel["qty"] = x.ToInt(ctMain.txtQty.CtValue);
            drLabel["xh"] = "";
            dt.Rows.Add(drLabel);
            Print print = new Print();
            print.Init();

            // The piece count is read once. The outer bound re-reads qty from the row, which the
            // loop never changes. For example, num 3 and qty 2 give six prints: xh "3-1", "3-2",
            // "3-3", and then the same three again.
            int pieceCount = x.ToInt(drLabel["num"].ToString());
            for (int i = 1; i <= x.ToInt(drLabel["qty"].ToString()); i++)
            {
                for (int j = 1; j <= pieceCount; j++)
                {
                    // The same row object is reused for every print, so each call sees only the
                    // current xh.
                    drLabel["xh"] = pieceCount.ToString() + "-" + j.ToString();
                    print.PrintNowEx(drLabel, "TM");
                }
            }
        }
        #endregion
    }
}
