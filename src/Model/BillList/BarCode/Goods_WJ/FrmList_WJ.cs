/*
 * Lists goods whose class code starts with 902, filtered by the code and name boxes, with each
 * goods' 国标 and 品类 values taken from T_GB. Toolbar actions work on the rows ticked in the checkbox
 * column: they write 国标 or 品类 for each selected goods, print labels, or preview one label. Before
 * printing or previewing, the goods' image is downloaded from FunCommon.dl_url and saved as a
 * local .jpg named after the goods code. DataLoad fills DataSource and the grid, and the 国标 and 品类
 * actions call it again so the new values show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Net;
using CommonAll.CommonFun;
using CommonAll.DataDB;
using CommonAll.GridTools;
using CommonAll.MyControl;
using CommonAll.MyForm;
using CommonAll.Resource;
using CommonAll.ToolBuildTB;
using CommonAll.UserSys;
using Model.BaseInfo.B_Image;

namespace Model.BillList.BarCode.Goods_WJ
{
    /// <summary>
    /// 五金条码打印
    /// </summary>
    public partial class FrmList_WJ : FrmV1_List
    {
        /// <summary>
        /// 无参构造函数
        /// </summary>
        public FrmList_WJ()
        {
            InitializeComponent();

            // Auto-load and paging are off; the grid is filled only by DataLoad, which the Refresh
            // button calls.
            UAutoDataLoad = false;
            UIsPage = false;
            // The Tag is the key StyleLoad uses to load this grid's saved column widths.
            grdList.Tag = "Model.BillList.BarCode.Goods_WJ.FrmList_WJ";
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Default number of copies printed for each label row the procedure returns.
            txtQty.CtValue = 2;
        }

        /// <summary>
        /// 初始化工具条
        /// </summary>
        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btn = null;
            btn = BizToolBar.AddButton(barMain, MyRes.刷新, "刷新");
            btn.Click += new EventHandler(btnRef_Click);

            btn = BizToolBar.AddButton(barMain, ToolBarButtons.SelectAll_Btn, grdList);
            btn = BizToolBar.AddButton(barMain, ToolBarButtons.UnSelectAll_Btn, grdList);
            btn = BizToolBar.AddButton(barMain, ToolBarButtons.Search_Btn, grdList);
            btn = BizToolBar.AddButton(barMain, ToolBarButtons.ExportAll_Btn, grdList);
            btn = BizToolBar.AddButton(barMain, ToolBarButtons.Setting_Btn, grdList);
            btn = BizToolBar.AddButton(barMain, ToolBarButtons.Set_Btn, grdList);

            btn = BizToolBar.AddButton(barMain, MyRes.添加, "上传图片");
            btn.Click += new EventHandler(btnTB_Click);

            btn = BizToolBar.AddButton(barMain, MyRes.编辑, "国标");
            btn.Click += new EventHandler(btnGB_Click);

            btn = BizToolBar.AddButton(barMain, MyRes.编辑, "品类");
            btn.Click += new EventHandler(btnPL_Click);

            btn = BizToolBar.AddButton(barMain, MyRes.打印, "打印");
            btn.Click += new EventHandler(btnPrint_Click);

            btn = BizToolBar.AddButton(barMain, MyRes.预览, "预览");
            btn.Click += new EventHandler(btnPrePrint_Click);

            btn = BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            btn.Click += new EventHandler(btnExit_Click);
        }

        /// <summary>
        /// Asks for a text value, then upserts it as c_GB for each selected goods. The prompt comes
        /// before the selection check, so with no rows ticked the input is simply dropped. An empty
        /// entry writes an empty string.
        /// </summary>
        private void btnGB_Click(object sender, EventArgs e)
        {
            string rstValue = "";
            if (!BizInput.ShowTxt(ref rstValue)) return;
            List<DataRow> list = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            if (list == null || list.Count == 0) return;
            string sql = "";
            foreach (DataRow row in list)
            {
                #region SQL

                sql = @"
IF EXISTS(SELECT * FROM T_GB WHERE c_GoodsCode = '{0}')
BEGIN
    UPDATE T_GB
    SET c_GB = '{1}'
    WHERE c_GoodsCode = '{0}'
END
ELSE
BEGIN
    INSERT INTO T_GB(c_GoodsCode,c_GB)
    VALUES('{0}','{1}')
END
";

                // Single quotes in both values are doubled so they stay inside the SQL string
                // literals.
                sql = string.Format(sql, row["c_GoodsCode"].ToString().Replace("'", "''"), (rstValue ?? "").Replace("'", "''"));
                CommonAll.DataDB.BizCommon.SQLSearchNo(sql);
                #endregion

            }
            // Reload so the grid shows the new values.
            DataLoad();
            MessageBox.Show("操作完成!");
        }

        /// <summary>
        /// Same flow as btnGB_Click but writes c_PL; a newly inserted T_GB row gets only c_PL.
        /// </summary>
        private void btnPL_Click(object sender, EventArgs e)
        {
            string rstValue = "";
            if (!BizInput.ShowTxt(ref rstValue)) return;
            List<DataRow> list = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            if (list == null || list.Count == 0) return;
            string sql = "";
            foreach (DataRow row in list)
            {
                #region SQL

                sql = @"
IF EXISTS(SELECT * FROM T_GB WHERE c_GoodsCode = '{0}')
BEGIN
    UPDATE T_GB
    SET c_PL = '{1}'
    WHERE c_GoodsCode = '{0}'
END
ELSE
BEGIN
    INSERT INTO T_GB(c_GoodsCode,c_PL)
    VALUES('{0}','{1}')
END
";

                sql = string.Format(sql, row["c_GoodsCode"].ToString().Replace("'", "''"), (rstValue ?? "").Replace("'", "''"));
                CommonAll.DataDB.BizCommon.SQLSearchNo(sql);
                #endregion

            }
            DataLoad();
            MessageBox.Show("操作完成!");
        }

        /// <summary>
        /// Prints labels for each selected goods. The entered integer is passed to
        /// P_Get_BarCode_WJ, and each row it returns is printed txtQty times with the "wjnew"
        /// layout. Example: the procedure returns 3 rows and txtQty is 2, so 6 labels are printed
        /// for that goods.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            if (rows == null || rows.Count == 0) return;
            int rst = 0;
            if (!BizInput.ShowInt(ref rst)) return;
            // Zero or a negative count cancels the whole print.
            if (rst <= 0) return;
            Print print = new Print();
            // Initialised once and reused for all selected goods.
            print.Init();
            foreach (DataRow row in rows)
            {
                string pic = @"C:\WELREMEX_System\obtetix\标签打印\pic\" + row["c_GoodsCode"].ToString() + ".jpg";
                // Any failure while downloading, decoding or saving the image shows a message and
                // skips that goods entirely, so it gets no labels.
                try
                {
                    string pName = row["c_GoodsCode"].ToString() + ".jpg";
                    WebClient wc = new WebClient();
                    byte[] bytes = wc.DownloadData(FunCommon.dl_url + pName);
                    Image img = new Bitmap(new MemoryStream(bytes));
                    img.Save(pic);

                }
                catch
                {
                    MessageBox.Show(row["c_GoodsCode"].ToString() + "无图片!");
                    continue;
                }
                string sql = @"exec P_Get_BarCode_WJ '{0}','{1}','{2}'";
                sql = string.Format(sql, row["c_GoodsCode"].ToString().Replace("'", "''"), rst, UserInfo.UserCode);
                DataTable dt = CommonAll.DataDB.BizCommon.SQLSearch(sql).Tables[0];
                foreach (DataRow dr in dt.Rows)
                {
                    // txtQty is read again on every row, so the value in the box at print time
                    // applies.
                    for (int i = 0; i < txtQty.CtValue.ToInt(); i++)
                    {
                        print.PrintNowEx(dr, "wjnew");
                    }
                }
            }
        }

        /// <summary>
        /// Opens the upload form for the goods code of the row returned by GridSelectRow.
        /// </summary>
        private void btnTB_Click(object sender, EventArgs e)
        {
            DataRow row = grdList.GridSelectRow();
            if (row == null) return;
            FrmUp f = new FrmUp();
            f.ShowForm(row["c_GoodsCode"].ToString());
        }

        /// <summary>
        /// 数据载入
        /// </summary>
        protected override void DataLoad()
        {
            try
            {
                // Unbind and clear first so the previous result's columns and rows do not stay
                // around.
                grdList.DataSource = null;
                grdList.Rows.Clear();
                #region SQL

                // An empty filter box turns its condition off through the '{0}' = '' test; for
                // example, code "A1" becomes LIKE '%A1%'.
                string sql = @"
select a.c_GoodsCode
,a.c_GoodsName
,a.c_GoodsModel
,cast('123' as varchar(50)) as c_BarCode
,b.c_GB
,b.c_PL
from v_info_goods  as a
left join t_gb as b on a.c_goodscode = b.c_goodscode
where a.c_classcode like '902%'
AND ('{0}' = '' OR a.c_GoodsCode LIKE '%{0}%')
AND ('{1}' = '' OR a.c_GoodsName LIKE '%{1}%')

";

                sql = string.Format(sql, txtCode.CtValue.ToString().Replace("'", "''"), txtName.CtValue.ToString().Replace("'", "''"));

                #endregion

                DataSource = CommonAll.DataDB.BizCommon.SQLSearch(sql).Tables[0];
                grdList.DataSource = DataSource.DefaultView;

                foreach (DataGridViewColumn item in grdList.Columns)
                {
                    // Every listed column is read-only, and any column not named below, c_BarCode
                    // included, is hidden.
                    item.ReadOnly = true;
                    switch (item.Name)
                    {
                        case "c_GoodsCode": item.HeaderText = "存货编号"; break;
                        case "c_GoodsName": item.HeaderText = "存货名称"; break;
                        case "c_GoodsModel": item.HeaderText = "规格型号"; break;
                        case "c_GB": item.HeaderText = "国标"; break;
                        case "c_PL": item.HeaderText = "品类"; break;
                        default: item.Visible = false; break;
                    }
                }

                // The checkbox column is added after the read-only loop, so that loop does not
                // touch it, and widths are loaded last.
                FunCommon.RefreshColumns(grdList);
                //添加复选框
                CommonAll.GridTools.BizCommon.AddColumnChk_IsSelect(grdList);
                //加载列宽
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                // Any load error is only shown as a message, leaving the grid unbound.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }

        /// <summary>
        /// 预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrePrint_Click(object sender, EventArgs e)
        {
            // Previews one label for the row returned by GridSelectRow. Unlike printing, a failed
            // image download only shows a message and the preview still goes ahead.
            DataRow row = grdList.GridSelectRow();
            if (row == null) return;

            string pic = @"C:\WELREMEX_System\obtetix\标签打印\pic\" + row["c_GoodsCode"].ToString() + ".jpg";
            try
            {
                string pName = row["c_GoodsCode"].ToString() + ".jpg";
                WebClient wc = new WebClient();
                byte[] bytes = wc.DownloadData(FunCommon.dl_url + pName);
                Image img = new Bitmap(new MemoryStream(bytes));
                img.Save(pic);

            }
            catch
            {
                MessageBox.Show(row["c_GoodsCode"].ToString() + "无图片!");
            }

            #region SQL

            // Matches the goods on a.c_code and keeps at most one row.
            string sql = @"
select
top 1
a.c_goodscode
,a.c_goodsname
,isnull(c.c_gb,'') as c_gb
,isnull(c.c_pl,'') as c_pl
,'123-321' as c_barcode_goods
from v_info_goods as a
left join t_gb as c on a.c_goodscode = c.c_goodscode
where a.c_code = '{0}'
";
            sql = string.Format(sql, row["c_GoodsCode"].ToString().Replace("'", "''"));
            #endregion

            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            // Nothing is previewed when the query returns no data.
            if (ds == null || ds.Tables[0].Rows.Count == 0) return;
            Print print = new Print();
            print.PrePrint(ds.Tables[0].Rows[0], "wjnew");
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes this form.
            this.Close();
        }
    }
}
