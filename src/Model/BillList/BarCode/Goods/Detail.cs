/*
 * A read-only grid panel that shows only the barcode column of the data it is given and reacts to
 * double-clicks on a row. The constructor lays out the panel and then hooks the double-click
 * handler. DataLoad_ColumnSet makes every column read-only, keeps c_BarCode_Goods visible with a
 * caption and hides all the rest. The double-click handler stops when no row is selected or the
 * first column was clicked.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CommonAll.CommonFun;
using System.Data;

namespace Model.BillList.BarCode.Goods
{
    public class ctBar_Goods_Detail : CommonAll.MyControl.CtPanel_Data_More_1
    {
        private IContainer components = null;
        #region
        public ctBar_Goods_Detail()
            : base()
        {
            InitializeComponent();
            grdList.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(grdList_CellMouseDoubleClick);

        }

        #endregion

        protected override void InitButton()
        {

            ButtonItem btn = null;
            // The base class builds the toolbar and no buttons are added here.
            base.InitButton();
        }
        public override void DataLoad_ColumnSet()
        {
            // For example, a source with c_BarCode_Goods and an Id column ends up showing one
            // read-only column.
            foreach (DataGridViewColumn column in this.grdList.Columns)
            {
                column.ReadOnly = true;
                switch (column.Name)
                {
                    case "c_BarCode_Goods":
                        column.HeaderText = "条码";
                        break;

                    default:
                        column.Visible = false;
                        break;
                }

            }
            // Runs after the loop so the shared helper sees the final visibility and caption of
            // each column.
            FunCommon.RefreshColumns(grdList);
        }


		private void grdList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			DataRow tempRow = CommonAll.GridTools.BizCommon.GridSelectRow(this.grdList);
			// GridSelectRow returns null when no row is selected, and then nothing happens.
			if (tempRow == null) return;

			// Column 0 and header hits, which have a negative index, are ignored.
			if (e.ColumnIndex <= 0) return;
			string columnName = this.grdList.Columns[e.ColumnIndex].Name;
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
		}


		#region

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true; the base class then disposes its
			// own controls.
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region 组件设计器生成的代码

		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.panBt.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
			this.SuspendLayout();
			// 
			// panBt
			// 
			this.panBt.Location = new System.Drawing.Point(0, 322);
			this.panBt.Size = new System.Drawing.Size(804, 28);
			this.panBt.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panBt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panBt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panBt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panBt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panBt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panBt.Style.GradientAngle = 90;
			// 
			// barMain
			// 
			this.barMain.Size = new System.Drawing.Size(804, 26);
			// 
			// ctSCJH_Detail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ctSCJH_Detail";
			this.Size = new System.Drawing.Size(804, 350);
			this.panBt.ResumeLayout(false);
			this.panBt.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#endregion
	}
}
