/*
 * Lists packaging records from B_Info_Bz in a grid and provides the toolbar actions for that list.
 * DataLoad builds one SQL query from the three text filters and the status control, binds the
 * result to grdList and then sets up its columns. It runs only on the refresh button, on txtName1
 * finishing input, and after a successful import. Create and edit both open FrmSet_Bz, and edit
 * passes the selected row's c_Code. Import sends the chosen Excel sheet as XML to a stored
 * procedure. Print repeats each checked row a number of times the user enters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonAll;
using CommonAll.CommonFun;
using CommonAll.DataDB;
using CommonAll.GridTools;
using DevComponents.DotNetBar;

namespace Model.BaseInfo.Bz
{
    public partial class FrmList_Bz : CommonAll.MyForm.FrmV1_List
    {
        public FrmList_Bz()
        {
            InitializeComponent();
            this.UAutoDataLoad = false;
            this.UIsPage = false;
            // DataLoad passes this Tag string to StyleLoad, so it serves as the key for the grid's
            // saved style.
            this.grdList.Tag = "Model.BaseInfo.Bz.FrmList_Bz";
            this.grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            //事件注册
            this.txtName1.u_InputFinsh += new CommonAll.MyControl.CtData.U_InputFinsh(txtName_u_InputFinsh);
            // A double-click does the same as the edit button. It opens FrmSet_Bz for the selected
            // row.
            this.grdList.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(grdList_CellMouseDoubleClick);


            // DataLoad inserts ctStatus.USQLIn directly into the query's c_Status IN clause.
            ctStatus.UStatusList = "正常~,停用";

        }
        /// <summary>
        /// Line, Group and the four selection buttons take grdList and carry no handler here. Every
        /// other button gets a Click handler that is defined in this class.
        /// </summary>
        protected override void InitButton()
        {
            ButtonItem item = null;
            item = BizToolBar.AddButton(barMain, MyRes.刷新, "刷新");
            item.Click += new EventHandler(btnRef_Click);

            item = BizToolBar.AddButton(barMain, ToolBarButtons.Line, this.grdList);
            item = BizToolBar.AddButton(barMain, ToolBarButtons.Group, this.grdList);


            item = BizToolBar.AddButton(barMain, ToolBarButtons.Select, this.grdList);
            item = BizToolBar.AddButton(barMain, ToolBarButtons.SelectAll, this.grdList);
            item = BizToolBar.AddButton(barMain, ToolBarButtons.SelectConvert, this.grdList);
            item = BizToolBar.AddButton(barMain, ToolBarButtons.SelectClear, this.grdList);
            item = BizToolBar.AddButton(barMain, MyRes.更新, "导入模板下载");
            item.Click += new EventHandler(btnDown_Click);
            item = BizToolBar.AddButton(barMain, MyRes.打印, "导入");
            item.Click += new EventHandler(btnDR_Click);
            item = BizToolBar.AddButton(barMain, MyRes.添加, "新建");
            item.Click += new EventHandler(btnNew_Click);
            item = BizToolBar.AddButton(barMain, MyRes.编辑, "修改");
            item.Click += new EventHandler(btnUpdate_Click);

            item = BizToolBar.AddButton(barMain, MyRes.打印, "打印");
            item.Click += new EventHandler(btnPrint_Click);


            item = BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            item.Click += new EventHandler(btnExit_Click);

        }
        protected override void DataLoad()
        {

            try
            {
                // Each text filter is switched off by its own '{n}'='' test. For example, an empty
                // txtName1 gives ''='' and the c_Name1 condition is skipped. An entry of "ab"
                // gives c_Name1 LIKE '%ab%'.
                string sql = @"
SELECT 
	 c_Code
	,c_Name1
    ,c_Name2
    ,c_Model
    ,c_Memo
	,c_CreateMan
	,CreateDate
    ,c_Status
FROM B_Info_Bz
WHERE   ('{0}'='' OR c_Name1 LIKE '%{0}%')
AND ('{1}' = '' OR c_Name2 LIKE '%{1}%')
AND ('{2}' = '' OR c_Memo LIKE '%{2}%')
AND c_Status IN ({3})
ORDER BY c_Name1
                        ";
                // The three text values have single quotes doubled so they stay inside their
                // literals, so O'Neil becomes O''Neil. The status list for {3} is inserted as it
                // is.
                sql = string.Format(sql, this.txtName1.CtValue.ToString().Replace("'", "''"), this.txtName2.CtValue.ToString().Replace("'", "''"), this.txtMemo.CtValue.ToString().Replace("'", "''"), this.ctStatus.USQLIn);
                // The table is kept in DataSource, and the grid binds to its DefaultView.
                this.DataSource = CommonAll.DataDB.BizCommon.SQLSearch(sql).Tables[0];
                this.grdList.DataSource = this.DataSource.DefaultView;
                // Every column is made read-only. The eight known columns get display headers and
                // any other column is hidden.
                foreach (DataGridViewColumn col in this.grdList.Columns)
                {
                    col.ReadOnly = true;
                    switch (col.Name)
                    {
                        case "c_Code":
                            col.HeaderText = "编码";
                            break;
                        case "c_Name1":
                            col.HeaderText = "名称1";
                            break;
                        case "c_Name2":
                            col.HeaderText = "名称2";
                            break;
                        case "c_Model":
                            col.HeaderText = "规格";
                            break;
                        case "c_Memo":
                            col.HeaderText = "备注";
                            break;
                        case "c_CreateMan":
                            col.HeaderText = "制单人";
                            break;
                        case "CreateDate":
                            col.HeaderText = "制单时间";
                            break;
                        case "c_Status":
                            col.HeaderText = "状态";

                            break;
                        default:
                            col.Visible = false;
                            break;
                    }
                }
                FunCommon.RefreshColumns(this.grdList);
                // The selection check column is added after the header loop, so the default case
                // cannot hide it. StyleLoad then applies the style stored under the grid's Tag.
                CommonAll.GridTools.BizCommon.AddColumnChk_IsSelect(grdList);
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Wired only to txtName1, so finishing input there reloads the list with all current
        /// filters.
        /// </summary>
        void txtName_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }
        void txtPerName_u_InputFinsh(CommonAll.MyControl.CtData obj)
        {
            DataLoad();
        }

       

        void grdList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            // GridSelectRow returning null means no row is selected, and nothing opens.
            DataRow row = CommonAll.GridTools.BizCommon.GridSelectRow(this.grdList);
            if (row == null) return;

            FrmSet_Bz frm = new FrmSet_Bz();
            frm.ShowForm(row["c_Code"].ToString());
        }

        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }

        /// <summary>
        /// ShowForm is called without a code here, whereas edit passes c_Code.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            FrmSet_Bz frm = new FrmSet_Bz();
            frm.ShowForm();
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            // Writes the embedded import template to a path the user chooses.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Title = "包装档案导入模板下载";
            saveFileDialog1.FileName = "包装档案导入模板.xlsx";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (!(saveFileDialog1.FileName.Trim().Length > 0))
                {
                    MessageBox.Show("请选择路径。");
                    return;
                }
                else
                {
                    // The index points one past the last separator, so the Substring keeps the
                    // trailing separator. For example, C:\t\a.xlsx gives C:\t\.
                    int index = saveFileDialog1.FileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1;
                    if (index < 0)
                    {
                        MessageBox.Show("路径错误。");
                        return;
                    }
                    string Path = saveFileDialog1.FileName.Substring(0, index);
                    if (!System.IO.Directory.Exists(Path))
                    {
                        MessageBox.Show("路径不存在，请检查。");
                        return;
                    }

                    // The template comes from the resource bytes. FileMode.Create overwrites any
                    // existing file at that path.
                    byte[] templateBytes = MyRes.包装档案导入模板;
                    System.IO.FileStream fs = new System.IO.FileStream(saveFileDialog1.FileName, System.IO.FileMode.Create);
                    fs.Write(templateBytes, 0, templateBytes.Length);
                    fs.Close();
                    fs.Dispose();
                }
            }
        }

        private void btnDR_Click(object sender, EventArgs e)
        {
            try
            {
                // Import yields a DataSet of sheets. Only the first table whose name contains 导入
                // is used.
                Com_Excel obj = new Com_Excel();
                DataSet ds = obj.Import();
                if (ds == null || ds.Tables.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("数据导入失败!");
                    return;
                }
                // dt starts as an empty table, so when no sheet matches, the Rows.Count check
                // below reports failure.
                DataTable dt = new DataTable();
                foreach (DataTable d in ds.Tables)
                {
                    if (d.TableName.Contains("导入"))
                    {
                        // The copy is needed because a DataTable can belong to only one DataSet.
                        // Adding the imported table itself to ds1 would throw. The rename fixes
                        // the element name that appears in the XML.
                        dt = d.Copy();
                        dt.TableName = "Table1";
                        break;
                    }
                }

                if (dt == null || dt.Rows.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show("数据导入失败!");
                    return;
                }

                DataSet ds1 = new DataSet();
                ds1.Tables.Add(dt);

                string sql = "EXEC P_DR_Bz '{0}','{1}'";
                // The whole table goes to P_DR_Bz as one XML string along with the current user
                // name. Both have their quotes doubled.
                sql = string.Format(sql, ds1.GetXml().Replace("'", "''"), CommonAll.UserSys.UserInfo.UserName.Replace("'", "''"));

                string ok = CommonAll.DataDB.BizCommon.SQLSearchObj(sql);
                // The procedure's scalar result "Y" means success and triggers a reload. Any other
                // result is shown to the user as a message.
                if (ok == "Y")
                {
                    DataLoad();
                    System.Windows.Forms.MessageBox.Show("导入成功！");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(ok);
                }
            }
            catch (Exception ex)
            {
                // Any error from Excel reading, the database or the procedure ends up as a message
                // box instead of propagating.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            DataRow row = CommonAll.GridTools.BizCommon.GridSelectRow(this.grdList);
            if (row == null) return;

            FrmSet_Bz frm = new FrmSet_Bz();
            frm.ShowForm(row["c_Code"].ToString());
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Only checked rows are printed. With none, the method returns without any message.
            List<DataRow> list = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            if (list == null || list.Count == 0)
            {
                return;
            }

            int rowcount = 0;
            // ShowInt fills rowcount with the copy count. For example, 3 rows with a count of 2
            // make 6 PrintNowEx calls, and a count of 0 prints nothing.
            if (BizInput.ShowInt(ref rowcount))
            {

                Print p = new Print();
                // Init runs once before all print calls, and every row uses the "bz" layout key.
                p.Init();
                foreach (DataRow row in list)
                {
                    for (int i = 0; i < rowcount; i++)
                    {
                        p.PrintNowEx(row, "bz");
                    }
                }
            }
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
