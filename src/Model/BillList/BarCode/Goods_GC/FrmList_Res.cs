/*
 * Shows a caller-supplied DataTable as a read-only, unpaged list of codes and quantities in a
 * modal window. The constructor turns off automatic loading and paging and sets the grid Tag,
 * which is used as the style key. ShowForm then rebuilds the toolbar, copies the table into
 * DataSource, runs DataLoad to bind and format the grid, and finally blocks in ShowDialog. Only
 * the c_Code and i_Qty columns stay visible, and the exit button closes the dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using CommonAll.GridTools;
using Microsoft.Office.Interop;

namespace Model.BillList.BarCode.Goods_GC
{
    //----------------------------------------------------
    /// <summary>
    /// 不存在的编码列表  功能描述
    /// </summary>
	public class FrmList_Res : CommonAll.MyForm.FrmV1_List
	{
        /// <summary>
        /// Required designer variable.
        /// </summary>
		private System.ComponentModel.IContainer components = null;

        //-------------------------------
        /// <summary>
        /// 不存在的编码列表  功能描述
        /// </summary>
        public FrmList_Res()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            //
            // 不自动加载、不分页，列表无自动调整
            //
            this.UAutoDataLoad = false;
            // Paging is off, so every row of the supplied table is listed on one page.
            this.UIsPage = false;
            // DataLoad passes this Tag string to StyleLoad as its key, so changing it changes
            // which stored grid style is applied.
            this.grdList.Tag = "Model.BillList.BarCode.Goods.FrmList_Res";
            // Column auto-sizing is off, so widths come from column setup and the loaded style
            // rather than from cell contents.
            this.grdList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
        }
        //--------------------------------------------------
        /// <summary>
        /// 外部重置数据源，只能指向
        /// </summary>
        /// <param name="dt"></param>
        public void ShowForm(DataTable dt)
        {
            //
            //设置工具栏
            //
            this.InitButton();
            // Refreshed after InitButton has replaced the bar's items, so the new buttons are
            // drawn.
            this.barMain.Refresh();
            this.barMain.EndInit();

            //
            //工作数据
            //
            this.DataSource = dt.Copy();
            this.DataLoad();

            //
            //打开
            //
            this.ShowDialog();
        }
        //--------------------------------------------
        //功能描述：设置按钮
        //--------------------------------------------
        protected override void InitButton()
        {
            //
            //使用DotNetBar菜单
            barMain.Items.Clear();
            DevComponents.DotNetBar.ButtonItem btn = null;

            //
            //B1：刷新
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, CommonAll.CommonFun.ToolBarButtons.Ref, grdList); 

            //
            //B2：退出
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            // Only the exit button gets a handler here; the refresh entry is created by AddButton
            // with the grid passed to it.
            btn.Click += new EventHandler(this.btnExit_Click);
        }
        //--------------------------------------------
        /// <summary>
        /// 加载数据
        /// </summary>
        protected override void DataLoad()
        {
            // Any exception from binding or styling is shown in a message box and not rethrown, so
            // the window still opens, possibly with a partly formatted grid.
            try
            {
                //
                //重新装载列表
                //
                grdList.DataSource = null;
                // DataSource is cleared first because Rows.Clear on a bound grid throws; the grid
                // is then rebound to the table's DefaultView.
                grdList.Rows.Clear();
                grdList.DataSource = DataSource.DefaultView;

                //
                //格式化列表
                //
                foreach (DataGridViewColumn col in grdList.Columns)
                {
                    // Every column is made read-only, so the list cannot be edited.
                    col.ReadOnly = true;

                    // Column names match the DataTable's column names, and any column not listed
                    // below is hidden.
                    switch (col.Name)
                    {
                        case "c_Code":
                            col.HeaderText = "存货编号";
                            break;

                        case "i_Qty":
                            col.HeaderText = "数量";
                            // N0 is the standard number format with group separators and no
                            // decimals, so 1234.5 displays as "1,235"; here it is only stored in
                            // the column's Tag.
                            col.Tag = "N0";
                            break;

                        default:
                            col.Visible = false;
                            break;
                    }
                }
                // Runs after headers and visibility are set, so these helpers see the final column
                // setup.
                FunCommon.RefreshColumns(grdList);
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                // Only the exception message is shown; the stack trace is not kept.
                MessageBox.Show(ex.Message);
            }
        }
        //-------------------------------------------------------
        /// <summary>
        /// 刷新按钮触发事件
        /// </summary>
        private void btnRef_Click(object sender, EventArgs e)
        {
            // Rebinds the copy already held in DataSource; it does not read the caller's table
            // again.
            this.DataLoad();
        }
        //-------------------------------------------------------
        /// <summary>
        /// 退出按钮触发事件
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closing the modal window returns control from ShowDialog in ShowForm.
            this.Close();
        }
        //-------------------------------------------------------
        //-------------------------------------------------------
        //功能描述：系统自动生成函数
        //-------------------------------------------------------
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        //-------------------------------------------------------
        #region Windows Form Designer generated code
        //-------------------------------------------------------
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.panBt.SuspendLayout();
            this.nPageNum.BeginInit();
            this.numPageCount.BeginInit();
            this.barMain.BeginInit();
            this.SuspendLayout();
            // 
            // panBt
            // 
            this.panBt.Location = new System.Drawing.Point(0, 467);
            this.panBt.Size = new System.Drawing.Size(1007, 29);
            this.panBt.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panBt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panBt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panBt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panBt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panBt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panBt.Style.GradientAngle = 90;
            // 
            // panTop
            // 
            this.panTop.Location = new System.Drawing.Point(0, 29);
            this.panTop.Size = new System.Drawing.Size(1007, 77);
            this.panTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panTop.Style.GradientAngle = 90;
            this.panTop.Visible = false;
            // 
            // barMain
            // 
            this.barMain.Size = new System.Drawing.Size(1007, 29);
            this.barMain.WrapItemsDock = true;
            // 
            // FrmList_Res
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 496);
            this.DoubleBuffered = true;
            this.Name = "FrmList_Res";
            this.Text = "以下编码不存在";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panBt.ResumeLayout(false);
            this.panBt.PerformLayout();
            this.nPageNum.EndInit();
            this.numPageCount.EndInit();
            this.barMain.EndInit();
            this.ResumeLayout(false);

		}
        #endregion
        //----------------------------------------------------
    }
}
