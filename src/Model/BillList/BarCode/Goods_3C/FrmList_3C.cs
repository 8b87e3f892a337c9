/*
 * Keeps a grid of T_3C_Goods records filtered by two text boxes, and lets the user import rows
 * from an Excel workbook, delete selected rows, download an import template and print each
 * selected row a chosen number of times. DataLoad rebuilds the grid from a SQL query and is called
 * by refresh, by a successful import and after deletion. Delete and print both act on the rows
 * returned by BizCommon.GetSelectRowList for the grid. The constructor sets UAutoDataLoad and
 * UIsPage to false and gives the grid the Tag string that DataLoad later passes to StyleLoad.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonAll;
using CommonAll.GridTools;
using CommonAll.MyForm;
using CommonAll.CommonFun;
using DevComponents.DotNetBar;
using xx;

namespace Model.BillList.BarCode.Goods_3C
{
    public partial class FrmList_3C : FrmV1_List
    {
        #region 初始化
        public FrmList_3C()
        {
            InitializeComponent();
            base.UAutoDataLoad = false;
            base.UIsPage = false;
            // DataLoad calls Tag.ToString() as the style key, so the Tag must stay non-null and
            // keep this value.
            this.grdList.Tag = "Model.BillList.BarCode.Goods_3C.FrmList_3C";
            this.grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;            
            // btnPrint_Click converts this value to an int and uses it as the copy count for each
            // selected row.
            this.txtQty.CtValue = 1;
        }
        #endregion

        #region 工具栏
        protected override void InitButton()
        {
            ButtonItem item = null;
            //1
            item = BizToolBar.AddButton(barMain, MyRes.刷新, "刷新");
            item.Click += new EventHandler(this.btnRef_Click);
            // These standard buttons are bound to the grid and get no Click handler here.
            item = BizToolBar.AddButton(barMain, ToolBarButtons.字段, this.grdList);
            item = BizToolBar.AddButton(barMain, ToolBarButtons.选择, this.grdList);
            item = BizToolBar.AddButton(barMain, ToolBarButtons.清除, this.grdList);
            item = BizToolBar.AddButton(barMain, ToolBarButtons.打印, this.grdList);
            item = BizToolBar.AddButton(barMain, ToolBarButtons.导出, this.grdList);
            item = BizToolBar.AddButton(barMain, ToolBarButtons.搜索, this.grdList);
            //2
            item = BizToolBar.AddButton(barMain, MyRes.更新, "导入模板下载");
            item.Click += btnDown_Click;
            // This button uses the print icon, but its Click runs the Excel import in
            // btnPrint_DR_Click.
            item = BizToolBar.AddButton(barMain, MyRes.打印, "导入");
            item.Click += btnPrint_DR_Click;

            item = BizToolBar.AddButton(barMain, MyRes.打印, "打印");
            item.Click += this.btnPrint_Click;
            item = BizToolBar.AddButton(barMain, MyRes.s删除, "删除数据");
            item.Click += this.btn_DelClick;

            //3
            item = BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            item.Click += this.btnExit_Click;
        }

        private void btn_DelClick(object sender, EventArgs e)
        {
            // Confirmation is asked before the selection is read, so with nothing selected the
            // method returns silently after the user confirms.
            if (!BizMessage.ShowQuestion("确定删除数据?")) return;
            List<DataRow> RowList = CommonAll.GridTools.BizCommon.GetSelectRowList(this.grdList);
            if (RowList == null || RowList.Count == 0) return;
            string vSql = "";
            // One DELETE is built per selected row, with the ID forced to an integer, and passed
            // on its own to xx.SqlData.x.getno. The grid is then reloaded and the completion
            // message is shown.
            foreach (var item in RowList)
            {
                vSql = "DELETE FROM T_3C_Goods WHERE ID = {0}";
                vSql = string.Format(vSql, xx.O.x.ToInt(item["ID"]));
                xx.SqlData.x.getno(vSql);
            }
            DataLoad();
            MessageBox.Show("删除完成!");
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = "3C标签导入模板下载";
            dialog.FileName = "3C标签导入模板.xlsx";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (!(dialog.FileName.Trim().Length > 0))
                {

                    MessageBox.Show("请选择路径。");
                }
                else
                {
                    // p is the index just past the last separator, so the slice keeps the folder
                    // with its trailing separator; for "C:\a\b.xlsx" the last '\' is at 4, p is 5
                    // and path is "C:\a\".
                    int p = dialog.FileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1;
                    if (p < 0)
                    {
                        MessageBox.Show("路径错误。");
                    }
                    else
                    {
                        string path = dialog.FileName.Substring(0, p);
                        if (!System.IO.Directory.Exists(path))
                        {
                            MessageBox.Show("路径不存在，请检查。");
                        }
                        else
                        {
                            byte[] by = MyRes.Excel3c;
                            // FileMode.Create replaces any existing file of the same name with the
                            // embedded template bytes.
                            System.IO.FileStream fs = new System.IO.FileStream(dialog.FileName, System.IO.FileMode.Create);
                            fs.Write(by, 0, by.Length);
                            fs.Close();
                            fs.Dispose();

                        }
                    }

                }

            }
        }
        private void btnPrint_DR_Click(object sender, EventArgs e)
        {
            try
            {
                Com_Excel excel = new Com_Excel();
                DataSet ds = excel.Import();
                if (ds == null || ds.Tables.Count == 0)
                {
                    MessageBox.Show("数据导入失败!"); return;
                }
                DataTable dtImport = new DataTable();
                // Only the first table whose name contains "导入" is used, because the loop breaks
                // after handling it.
                foreach (DataTable item in ds.Tables)
                {
                    if (item.TableName.Contains("导入"))
                    {
                        dtImport = item.Copy();
                        dtImport.TableName = "Table1";
                        // TOP 0 returns an empty table that still carries the T_3C_Goods schema,
                        // so new rows can be built against it and saved.
                        string sql = "SELECT TOP 0 * FROM T_3C_Goods";
                        DataSet ds3C = xx.SqlData.x.getds(sql);
                        ds3C.Tables[0].TableName = "T_3C_Goods";
                        foreach (DataRow drImport in dtImport.Rows)
                        {
                            DataRow r = ds3C.Tables[0].NewRow();
                            // Every imported row gets ID 0. Each Excel column is read by its
                            // Chinese header, and a missing header throws, which the catch below
                            // shows as a message.
                            r["ID"] = 0;
                            r["c_cpmc"] = drImport["产品名称"].ToString();
                            r["c_cpxh"] = drImport["产品型号"].ToString();
                            r["c_eddy"] = drImport["额定电压"].ToString();
                            r["c_edpl"] = drImport["额定频率"].ToString();
                            r["c_eddl"] = drImport["额定电流"].ToString();
                            r["c_fsdj"] = drImport["防水等级"].ToString();
                            r["c_glys"] = drImport["功率因数"].ToString();
                            r["c_djgl"] = drImport["灯具功率"].ToString();
                            r["c_cwgl"] = drImport["除雾功率"].ToString();
                            ds3C.Tables[0].Rows.Add(r);
                        }
                        if (xx.SqlData.x.DataSave(ds3C))
                        {
                            DataLoad();
                            MessageBox.Show("保存成功!");
                        }
                        else
                            MessageBox.Show("失败!");

                        break;
                    }
                }
                // If no table matched, dtImport is still the empty table created above, so this
                // message appears. It also appears after a save when the matched sheet had no
                // rows.
                if (dtImport == null || dtImport.Rows.Count == 0)
                {
                    MessageBox.Show("数据导入失败!"); return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            } 
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            List<DataRow> RowList = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            if (RowList == null || RowList.Count == 0) return;

            // Init runs once before any copies are printed.
            Print vPrint = new Print();
            vPrint.Init();
            foreach (DataRow item in RowList)
            {
                // Each selected row is printed as many times as the quantity box says; with two
                // rows and a quantity of 3, PrintNowEx runs six times, three per row in turn. A
                // quantity of 0 or less prints nothing.
                for (int i = 0; i < CommonAll.CommonFun.BizDataConvert.ToInt(txtQty.CtValue); i++)
                {                   
                        vPrint.PrintNowEx(item,"3C");
                }
            }
            
        }

        protected override void DataLoad()
        {
            try
            {
                // Clearing the source before the rows unbinds the grid, so the old rows can be
                // removed.
                grdList.DataSource = null;
                grdList.Rows.Clear();
                string vSql = "";

                // c_bt holds the label only when c_cwgl has a real value: '50' gives the label and
                // '50', while '0' or '' gives two empty strings. Each WHERE test is switched off
                // when its box is empty because '{n}' = '' is then true.
                vSql = @"
select ID
,c_cpmc
,c_cpxh
,c_eddy
,c_edpl
,c_eddl
,c_fsdj
,c_glys
,c_djgl
,case when c_cwgl = '0' then ''
when c_cwgl = '' then ''
else '除雾功率：' end as c_bt
,case when c_cwgl = '0' then ''
when c_cwgl = '' then ''
else c_cwgl end as c_cwgl
from T_3C_Goods 
where ('{0}' = '' OR c_cpmc LIKE '%{0}%')
AND ('{1}' = '' OR c_cpxh LIKE '%{1}%')
";


                // txtCode fills {0}, which filters the product name c_cpmc, and txtName fills {1},
                // which filters the model c_cpxh. Single quotes are doubled, so a'b becomes a''b
                // inside the literal.
                vSql = string.Format(vSql, this.txtCode.CtValue.ToString().Replace("'", "''"), this.txtName.CtValue.ToString().Replace("'", "''"));
                DataSource = CommonAll.DataDB.BizCommon.SQLSearch(vSql).Tables[0];
                grdList.DataSource = DataSource.DefaultView;

                // All columns become read-only. The named data columns get Chinese headers, and
                // the rest, such as ID and c_bt, are hidden.
                foreach (DataGridViewColumn col in this.grdList.Columns)
                {
                    col.ReadOnly = true;
                    switch (col.Name)
                    {


                        case "c_cpmc":
                            col.HeaderText = "产品名称";
                            break;
                        case "c_cpxh":
                            col.HeaderText = "产品型号";
                            break;
                        case "c_eddy":
                            col.HeaderText = "额定电压";
                            break;
                        case "c_edpl":
                            col.HeaderText = "额定频率";
                            break;
                        case "c_eddl":
                            col.HeaderText = "额定电流";
                            break;
                        case "c_fsdj":
                            col.HeaderText = "防水等级";
                            break;
                        case "c_glys":
                            col.HeaderText = "功率因数";
                            break;
                        case "c_djgl":
                            col.HeaderText = "灯具功率";
                            break;
                        case "c_cwgl":
                            col.HeaderText = "除雾功率";
                            break;    
                        default: col.Visible = false; break;
                    }
                }

                // The checkbox column and the saved style are applied after binding, so they are
                // added again on every reload.
                FunCommon.RefreshColumns(this.grdList);
                CommonAll.GridTools.BizCommon.AddColumnChk_IsSelect(this.grdList);
                CommonAll.GridTools.BizCommon.StyleLoad(this.grdList, this.grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                // Any query or binding error is shown to the user instead of being thrown.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion


        #region 事件
        /// <summary>
        /// 刷新
        /// </summary>
        private void btnRef_Click(object sender, EventArgs e)
        {
            // Reloads the grid using the current values of the two filter boxes.
            DataLoad();
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

    }

}
