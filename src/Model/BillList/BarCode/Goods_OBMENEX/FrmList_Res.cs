/*
 * A read-only dialog that lists a DataTable handed to it, showing only its c_Code and i_Qty
 * columns. The caller runs ShowForm, which builds the toolbar, binds a copy of the table to the
 * grid and shows the form modally.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Model.BillList.BarCode.Goods_OBMENEX
{
    public partial class FrmList_Res : CommonAll.MyForm.FrmV1_List
    {
        public FrmList_Res()
        {
            InitializeComponent();
            // Automatic loading is off because the data only arrives through ShowForm.
            this.UAutoDataLoad = false;
            this.UIsPage = false;
            // The Tag string is the key that StyleLoad uses to apply the saved grid layout.
            this.grdList.Tag = "Model.BillList.BarCode.Goods.FrmList_Res";
            this.grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
        }

        public void ShowForm(DataTable dt)
        {
            this.InitButton();
            this.barMain.Refresh();
            this.barMain.EndInit();
            // The grid works on its own copy, so sorting or filtering the view does not touch the
            // caller's table.
            this.DataSource = dt.Copy();
            this.DataLoad();

            this.ShowDialog();
        }

        #region 初始化
        protected override void InitButton()
        {
            barMain.Items.Clear();
            DevComponents.DotNetBar.ButtonItem btnItem = null;

            btnItem = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.MassageType, grdList);

            btnItem = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            btnItem.Click += new EventHandler(btnExit_Click);
        }
        #endregion

        #region 数据处理
        protected override void DataLoad()
        {
            try
            {
                // The grid is unbound and cleared before it is rebound, so columns are regenerated
                // from the new DataView.
                grdList.DataSource = null;
                grdList.Rows.Clear();
                grdList.DataSource = this.DataSource.DefaultView;
                // Every column is made read-only, and any column other than c_Code and i_Qty is
                // hidden.
                foreach (DataGridViewColumn c in grdList.Columns)
                {
                    c.ReadOnly = true;
                    switch (c.Name)
                    {
                        case "c_Code":
                            c.HeaderText = "存货编号";
                            break;
                        case "i_Qty":
                            c.HeaderText = "数量";
                            c.Tag = "N0";
                            break;

                        default:
                            c.Visible = false;
                            break;
                    }
                }
                FunCommon.RefreshColumns(grdList);

                // The style is applied after RefreshColumns, which is the order this method needs
                // for the layout to be applied to the final column set.
                CommonAll.GridTools.BizCommon.StyleLoad(this.grdList, this.grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 鼠标点击事件
        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
