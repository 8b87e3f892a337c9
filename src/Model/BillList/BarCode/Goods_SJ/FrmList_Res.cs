/*
 * Shows a table of codes and quantities, passed in by the caller, in a read-only modal list with
 * Export and exit buttons. ShowForm runs the steps in order: it builds the toolbar, copies the
 * table into DataSource, binds and formats the grid in DataLoad, then blocks in ShowDialog.
 */
using System;
using System.Windows.Forms;
using System.Data;
using CommonAll.CommonFun;

namespace Model.BillList.BarCode.Goods_SJ
{
    public partial class FrmList_Res : CommonAll.MyForm.FrmV1_List
    {
        public FrmList_Res()
        {
            InitializeComponent();
            UAutoDataLoad = false;
            UIsPage = false;
            // This key is later handed to StyleLoad. It names the Goods namespace, not Goods_SJ,
            // so changing it changes which style key is used.
            this.grdList.Tag = "Model.BillList.BarCode.Goods.FrmList_Res";
            this.grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
        }

        /// <summary>
        /// dt must not be null, or Copy throws before the form opens. Because the grid binds to the
        /// copy, the caller's table is never touched.
        /// </summary>
        public void ShowForm(DataTable dt)
        {
            InitButton();
            barMain.Refresh();
            barMain.EndInit();
            DataSource = dt.Copy();
            DataLoad();
            this.ShowDialog();
        }

        #region 重载父类主要方法
        protected override void InitButton()
        {
            barMain.Items.Clear();
            DevComponents.DotNetBar.ButtonItem bt = null;
            // The Export result is overwritten right away; only the exit button gets a Click
            // handler.
            bt = BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.Export, grdList);
            bt = BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            bt.Click += new EventHandler(btnExit_Click);
        }

        protected override void DataLoad()
        {
            try
            {
                //刷新数据
                this.grdList.DataSource = null;
                // The grid is unbound first, because clearing Rows on a data-bound DataGridView
                // throws InvalidOperationException.
                this.grdList.Rows.Clear();
                this.grdList.DataSource = DataSource.DefaultView;


                // Only c_Code and i_Qty stay visible, and every column is made read-only.
                foreach (DataGridViewColumn dc in this.grdList.Columns)
                {
                    dc.ReadOnly = true;
                    switch (dc.Name)
                    {
                        case "c_Code":
                            dc.HeaderText = "存货编号";
                            break;
                        case "i_Qty":
                            dc.HeaderText = "数量";
                            // "N0" is a no-decimal numeric format string, e.g. 1234.5 shows as
                            // 1,235.
                            dc.Tag = "N0";
                            break;
                        default:
                            dc.Visible = false;
                            break;
                    }
                }

                // This runs after headers and visibility are set, so it sees the final column
                // list.
                FunCommon.RefreshColumns(grdList);
                //Style
                CommonAll.GridTools.BizCommon.StyleLoad(this.grdList, this.grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 主要操作
        void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }

        void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
