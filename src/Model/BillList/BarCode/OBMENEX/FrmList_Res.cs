/*
 * Shows a table passed in by the caller in a modal list, with one visible item-code column and one
 * quantity column. Paging and automatic loading are off. ShowForm rebuilds the toolbar, copies the
 * table into DataSource, binds it through DataLoad, and then blocks in ShowDialog until Exit
 * closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CommonAll.CommonFun;
using DevComponents.DotNetBar;

namespace Model.BillList.BarCode.OBMENEX
{
    public partial class FrmList_Res : CommonAll.MyForm.FrmV1_List
    {
        public FrmList_Res()
        {
            InitializeComponent();
            UAutoDataLoad = false;
            UIsPage = false;
            grdList.Tag = "Model.BillList.BarCode.OBMENEX.FrmList_Res";
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
        }

        public void ShowForm(DataTable dt)
        {
            InitButton();
            barMain.Refresh();
            barMain.EndInit();
            // DataTable.Copy copies both schema and rows, so sorting or filtering in the grid
            // leaves the caller's table unchanged.
            DataSource = dt.Copy();
            DataLoad();
            ShowDialog();
        }

        protected override void InitButton()
        {
            // The bar is cleared before the buttons are added, so calling ShowForm more than once
            // does not duplicate the Style and Exit buttons.
            barMain.Items.Clear();
            ButtonItem btn = null;
            //样式
            btn = BizToolBar.AddButton(barMain, ToolBarButtons.Style, grdList);
            //退出
            btn = BizToolBar.AddButton(barMain, MyRes.退出,"退出");
            btn.Click += btnExit_Click;
        }

        protected override void DataLoad()
        {
            try
            {
                // The grid is unbound before Rows.Clear, because DataGridView does not allow
                // clearing rows while it is data-bound.
                grdList.DataSource = null;
                grdList.Rows.Clear();
                grdList.DataSource = DataSource.DefaultView;
                //设置列
                foreach (DataGridViewColumn x in grdList.Columns)
                {
                    x.ReadOnly = true;
                    switch (x.Name)
                    {
                        case "c_Code":
                            x.HeaderText = "存货编号";
                            break;
                        case "i_Qty":
                            x.HeaderText = "数量";
                            x.Tag = "N0";
                            break;
                        default:
                            x.Visible = false;
                            break;
                    }
                }
                FunCommon.RefreshColumns(grdList);
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                // Errors from binding or styling are only shown in a message box, and ShowForm
                // still goes on to open the dialog.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


    }
}
