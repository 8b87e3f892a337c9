/*
 * Shows and edits the packing lines of T_BarCode_Goods_Details that belong to one parent code,
 * BillNo, grouped by box number i_XH. DataLoad runs three queries, for the lines, their distinct
 * box numbers and their count, binds the lines to ctDetail and fills the summary fields on ctMain.
 * Lines can be typed into the grid or appended from an Excel sheet. DataSave stamps BillNo on
 * every line, drops new blank lines, writes the DataSet and then reloads, and typing a box number
 * into ctMain filters the grid to that box.
 */
using CommonAll;
using CommonAll.CommonFun;
using CommonAll.DataDB;
using CommonAll.MyControl;
using CommonAll.MyForm;
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using xx.O;

namespace Model.BillList.BarCode.Goods_GC
{
    /// <summary>
    /// 装箱明细
    /// </summary>
    public partial class FrmDetails : FrmV1_Bill
    {
        public FrmDetails()
        {
            InitializeComponent();
            // Both child controls receive this form through frmP, and finishing input in the
            // box-number field filters the lines.
            ctMain.txtXH.u_InputFinsh += txtXH_u_InputFinsh;
            ctMain.frmP = this;
            ctDetail.frmP = this;
        }

        private void txtXH_u_InputFinsh(CtData obj)
        {
            // The entered number is compared with zero so that 0 shows every line: entering 3
            // gives "3 = 0 OR i_XH = 3", which shows box 3 only, while entering 0 gives "0 = 0 OR
            // i_XH = 0", which is true for all rows.
            DataSource.Tables[0].DefaultView.RowFilter = string.Format("{0} = 0 OR i_XH = {0}", ctMain.txtXH.CtValue.ToInt());
        }

        #region 工具栏
        public override void InitButton(DevComponents.DotNetBar.Bar bar)
        {
            //刷新
            ButtonItem btnRef = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.刷新, "刷新");
            btnRef.Click += btnRef_Click;
            //保存
            ButtonItem btnSave = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.保存, "保存");
            btnSave.Click += btnSave_Click;
            // 导入
            var btnImport = BizToolBar.AddButton(barMain, MyRes.导入, "导入");
            btnImport.Click += btnImport_Click;
            // 模板
            var btnDown = BizToolBar.AddButton(barMain, MyRes.查看, "装箱明细模板");
            btnDown.Click += btnDown_Click;
            //退出
            ButtonItem btnExit = CommonAll.CommonFun.BizToolBar.AddButton(bar, MyRes.退出, "退出");
            btnExit.Click += btnExit_Click;
        }
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                Com_Excel comExcel = new Com_Excel();
                DataSet dsImport = comExcel.Import();
                if (dsImport == null || dsImport.Tables.Count == 0) { MessageBox.Show("数据导入失败!"); return; }
                DataTable data = new DataTable();
                foreach (DataTable tb in dsImport.Tables)
                {
                    // Only the first sheet whose name contains 导入 is used; if none matches, data
                    // stays an empty table and the empty-rows check below reports the failure.
                    if (tb.TableName.Contains("导入"))
                    { data = tb.Copy(); data.TableName = "Table1"; break; }
                }
                if (data == null || data.Rows.Count == 0)
                { MessageBox.Show("数据导入失败!"); return; }
                // dtBoxRows keeps a running line count per box number, which gives each imported
                // line its position within its box.
                DataTable dtBoxRows = new DataTable();
                dtBoxRows.Columns.Add("i_xh", typeof(int));
                dtBoxRows.Columns.Add("i_r", typeof(int));
                DataRow row = null;
                DataRow rowTmp = null;
                foreach (DataRow ro in data.Rows)
                {
                    // Each sheet row raises its box's count or starts it at 1, so boxes 1, 1, 2, 1
                    // yield row numbers 1, 2, 1, 3; counting starts fresh on each import, whatever
                    // lines are already loaded.
                    if (dtBoxRows.Select($"i_xh={ro["箱号"].ToInt()}").Length > 0)
                    { dtBoxRows.Select($"i_xh={ro["箱号"].ToInt()}")[0]["i_r"] = dtBoxRows.Select($"i_xh={ro["箱号"].ToInt()}")[0]["i_r"].ToInt() + 1; }
                    else
                    {
                        rowTmp = dtBoxRows.NewRow();
                        rowTmp["i_xh"] = ro["箱号"].ToInt();
                        rowTmp["i_r"] = 1;
                        dtBoxRows.Rows.Add(rowTmp);
                    }
                    row = DataSource.Tables[0].NewRow();
                    row["ID"] = 0;
                    row["c_PCode"] = BillNo;
                    row["i_XH"] = ro["箱号"].ToInt();
                    row["i_RowNo"] = dtBoxRows.Select($"i_xh={ro["箱号"].ToInt()}")[0]["i_r"].ToInt();
                    row["c_Name"] = ro["名称"].ToString();
                    row["c_Model"] = ro["规格"].ToString();
                    // Quantity is stored as text in c_Qty, exactly as written in the sheet.
                    row["c_Qty"] = ro["数量"].ToString();
                    DataSource.Tables[0].Rows.Add(row);
                }
                // The imported lines are appended to the loaded ones and saved at once, and the
                // save also reloads the grid.
                DataSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog() { Title = "装箱明细模板下载", FileName = "装箱明细模板下载.xlsx" };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.FileName.Trim().Length <= 0) { MessageBox.Show("请选择路径。"); return; }
                // The directory part is everything up to and including the last separator, and it
                // is checked for existence before the file is created.
                int index = dialog.FileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1;
                if (index < 0) { MessageBox.Show("路径错误。"); return; }
                string path = dialog.FileName.Substring(0, index);
                if (!System.IO.Directory.Exists(path)) { MessageBox.Show("路径不存在，请检查。"); return; }
                // The template is an embedded resource written byte for byte, overwriting any file
                // with the same name.
                byte[] buff = MyRes.装箱明细;
                System.IO.FileStream fs = new System.IO.FileStream(dialog.FileName,
                    System.IO.FileMode.Create);
                fs.Write(buff, 0, buff.Length);
                fs.Close();
                fs.Dispose();
            }
        }
        #endregion

        #region 数据
        /// <summary>
        /// 读取数据
        /// </summary>
        protected override void DataLoad()
        {
            try
            {
                string strSql = @"
SELECT * FROM T_BarCode_Goods_Details WHERE c_PCode = '{0}' 
SELECT distinct i_XH FROM T_BarCode_Goods_Details WHERE c_PCode = '{0}' 
SELECT count(*) FROM T_BarCode_Goods_Details WHERE c_PCode = '{0}' 
                          ";
                strSql = string.Format(strSql, (BillNo ?? string.Empty).Replace("'", "''"));

                DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSql);
                DataSource.Tables[0].TableName = "T_BarCode_Goods_Details";
                DataSource.Tables[1].TableName = "--";
                DataSource.Tables[2].TableName = "---";

                ctMain.txtCode.CtValue = BillNo;
                ctDetail.DataSource = DataSource.Tables[0];
                ctDetail.DataLoad();
                // txtXS is set to the number of distinct box numbers only when at least one box
                // exists, so a bill with no lines leaves its previous value in place.
                if (DataSource.Tables[1].Rows.Count > 0)
                {
                    ctMain.txtXS.CtValue = DataSource.Tables[1].Rows.Count;
                }
                if (DataSource.Tables[2].Rows.Count > 0)
                {
                    // txtHS takes the line count from the single-cell result of the third query.
                    ctMain.txtHS.CtValue = (DataSource.Tables[2].Rows[0][0].ToString()).ToInt();
                }
            }
            catch (Exception)
            {
                BizMessage.ShowErrorMessage("数据读取错误！");
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        protected override void DataSave()
        {
            try
            {
                // ctDetail.DataSave runs first, before every line is stamped with the current
                // BillNo as its parent code.
                ctDetail.DataSave();
                List<DataRow> remove = new List<DataRow>();
                foreach (DataRow dr in DataSource.Tables[0].Rows)
                {
                    dr["c_PCode"] = BillNo;
                    if (dr["c_Name"].ToString().Trim() == "")
                    {
                        // A line with a blank name is dropped only when its ID is 0, as it is for
                        // rows created by import; blank lines that already have an ID keep their
                        // place.
                        if (dr["ID"].ToInt() == 0)
                        {
                            remove.Add(dr);
                        }
                    }
                }

                // Rows are removed after the loop because removing them from a DataRowCollection
                // while enumerating it throws.
                if (remove != null && remove.Count != 0)
                {
                    foreach (DataRow dr in remove)
                    {
                        DataSource.Tables[0].Rows.Remove(dr);
                    }
                }

                // A successful save reloads all three tables so the counts on ctMain follow the
                // saved lines.
                if (CommonAll.DataDB.BizCommon.DataSave(DataSource))
                { DataLoad(); }
                else { BizMessage.ShowInfoMessage("保存失败"); }
            }
            catch
            {
                BizMessage.ShowInfoMessage("数据异常，请重新打开");
                Close();
            }
        }
        #endregion

        #region 单击事件

        /// <summary>
        /// 刷新
        /// </summary>
        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            DataSave();
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
