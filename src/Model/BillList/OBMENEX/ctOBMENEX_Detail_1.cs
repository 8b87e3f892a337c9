/*
 * Grid panel that builds a list of goods rows for barcode generation. Rows enter through the add
 * button, which lets the user pick goods and one print class. It then appends a row for each
 * picked item whose i_PurDID is not already listed. Every column is read-only, and the print
 * class, package quantity and print count are set in bulk by double-clicking their column, which
 * writes one value into every selected row. DataLoad_ColumnSet sets headers, hides the remaining
 * columns and applies the stored layout keyed by grdList.Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonAll.CommonFun;
using CommonAll.GridTools;
using CommonAll.DataDB;
using CommonAll.MyControl;
using CommonAll.MyForm;
using CommonAll.PubSec;
using xx.DevComponents;
using xx.O;

namespace Model.BillList.OBMENEX
{
    public class ctOBMENEX_Detail_1 : CtPanel_Data_More_1
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ctOBMENEX_Detail_1()
        {
            InitializeComponent();

            grdList.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(grdList_CellMouseDoubleClick);
            // This tag is the key passed to StyleLoad in DataLoad_ColumnSet, which calls ToString
            // on it, so it must be set before columns are loaded.
            grdList.Tag = "Model.BillList.OBMENEX.ctOBMENEX_Detail_1";
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panBt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panBt
            // 
            panBt.Location = new System.Drawing.Point(0, 322);
            panBt.Size = new System.Drawing.Size(804, 28);
            panBt.Style.Alignment = System.Drawing.StringAlignment.Center;
            panBt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panBt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panBt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panBt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            panBt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panBt.Style.GradientAngle = 90;
            // 
            // barMain
            // 
            this.barMain.Size = new System.Drawing.Size(804, 26);
            // 
            // ctOBMENEX_Detail_1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ctOBMENEX_Detail_1";
            this.Size = new System.Drawing.Size(804, 350);
            panBt.ResumeLayout(false);
            panBt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
        #region " 初始默认化 "

        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btnItem = null;

            // Only this button gets a handler here; the buttons below are registered with grdList
            // passed to the toolbar helper.
            btnItem = BizToolBar.AddButton(barMain, MyRes.添加, "选择存货");
            btnItem.Click += new System.EventHandler(btnAdd_Click);

            btnItem = BizToolBar.AddButton(barMain, ToolBarButtons.生成条码, grdList);
            btnItem = BizToolBar.AddButton(barMain, ToolBarButtons.生成条码_铝工程, grdList);
            btnItem = BizToolBar.AddButton(barMain, ToolBarButtons.保存, grdList);
            btnItem = BizToolBar.AddButton(barMain, ToolBarButtons.撤消修改, grdList);

            base.InitButton();
        }
        #endregion

        #region " 数据处理 "

        public override void DataLoad_ColumnSet()
        {
            foreach (DataGridViewColumn c in grdList.Columns)
            {
                // Every column is locked, so the values users may change go through the
                // double-click dialogs below.
                c.ReadOnly = true;
                switch (c.Name)
                {
                    case "c_GoodsName":
                        c.HeaderText = "存货名称";
                        break;
                    case "i_Qty1":
                        c.HeaderText = "产品数量";
                        c.Tag = "F3";
                        break;
                    case "i_Qty2":
                        c.HeaderText = "结算数量";
                        c.Tag = "F3";
                        break;
                    case "i_MJ":
                        c.HeaderText = "面积";
                        c.Tag = "F3";
                        break;
                    case "i_QtyBZ":
                        c.HeaderText = "包装数量";
                        c.Tag = "!~";
                        break;
                    case "i_QtyZS":
                        c.HeaderText = "打印张数";
                        c.Tag = "!~";
                        break;
                    case "c_GoodsModel":
                        c.HeaderText = "型号";
                        break;
                    case "c_FB":
                        c.HeaderText = "备注";
                        break;
                    case "c_CusName":
                        c.HeaderText = "客户";
                        break;
                    case "c_BSCName":
                        c.HeaderText = "办事处";
                        break;
                    case "c_SOCode":
                        c.HeaderText = "销售订单";
                        break;
                    case "c_Class":
                        c.HeaderText = "打印分类";
                        c.Tag = "~";
                        break;
                    default:
                        // Any column not named above stays in the table but is hidden. This
                        // includes the codes, IDs and addresses filled in by btnAdd_Click.
                        c.Visible = false;
                        break;
                }
            }
            //列宽自增
            FunCommon.RefreshColumns(grdList);
            // Columns are sized first, then the selection checkbox column is added, and the stored
            // layout for this grid's tag is applied last.
            CommonAll.GridTools.BizCommon.AddColumnChk_IsSelect(grdList);
            CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
        }

        private void grdList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Edits go to every row this helper returns as selected, so with nothing selected a
            // double-click does nothing.
            List<DataRow> drowL = CommonAll.GridTools.BizCommon.GetSelectRowList(grdList);
            if (drowL == null || drowL.Count == 0) return;

            // Index -1 is the row header, and index 0 is also skipped, so the first column never
            // opens a dialog.
            if (e.ColumnIndex <= 0) return;
            string m_name = grdList.Columns[e.ColumnIndex].Name;

            if (m_name == "c_Class")
            {
                FrmClass f1 = new FrmClass();
                // The string returned by the class dialog is written as it is into every selected
                // row.
                string m_str = f1.ShowForm();

                foreach (DataRow d in drowL)
                {
                    d["c_Class"] = m_str;
                }
            }
            else if (m_name == "i_QtyBZ")
            {
                int i = 0;
                // ShowInt reports whether a value was confirmed. When it returns false, no row
                // changes. i is passed by ref starting at 0.
                if (CommonAll.CommonFun.BizInput.ShowInt(ref i))
                {
                    foreach (DataRow d in drowL)
                    {
                        d["i_QtyBZ"] = i;
                    }
                }
            }
            else if (m_name == "i_QtyZS")
            {
                int i = 0;
                if (CommonAll.CommonFun.BizInput.ShowInt(ref i))
                {
                    foreach (DataRow d in drowL)
                    {
                        d["i_QtyZS"] = i;
                    }
                }
            }
        }

        public override void DataSave()
        {
            // EndEdit pushes a cell still being edited into its row. AcceptChanges then marks
            // every row Unchanged before the base save runs.
            grdList.EndEdit();
            DataSource.AcceptChanges();

            base.DataSave();
        }
        #endregion

        #region 按钮事件 "

        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmS_Goods frm = new FrmS_Goods();
            var drL = frm.ShowForm_More();
            // Cancelling or picking nothing returns before the class dialog is shown.
            if (drL == null || drL.Count == 0) return;

            FrmClass f1 = new FrmClass();
            // One class is chosen for the whole batch and stamped on every new row.
            string m_str = f1.ShowForm();

            foreach (DataRow d in drL)
            {
                // Skips goods already in the grid, matched by i_PurDID. If 101 and 102 are picked
                // and 101 is present, only 102 is added. The filter is built from the value's
                // text.
                if (DataSource.Select("i_PurDID=" + d["i_PurDID"].ToString() + "").Length > 0) continue;

                DataRow newDR = DataSource.NewRow();

                newDR["ID"] = 0;
                newDR["d_PurDate"] = d["d_PurDate"].ToDate();
                newDR["c_PurCode"] = d["c_PurCode"].ToString();
                newDR["c_SupCode"] = d["c_SupCode"].ToString();
                newDR["c_SupName"] = d["c_SupName"].ToString();
                newDR["i_PurRowNo"] = d["i_PurRowNo"].ToInt();
                newDR["i_PurDID"] = d["i_PurDID"].ToInt64();
                newDR["c_GoodsCode"] = d["c_GoodsCode"].ToString();
                newDR["c_GoodsName"] = d["c_GoodsName"].ToString();
                newDR["i_Qty1"] = d["i_Qty1"].ToDecimal();
                newDR["i_Qty2"] = d["i_Qty2"].ToDecimal();
                newDR["i_MJ"] = d["i_MJ"].ToDecimal();
                // Package quantity starts at 0 and print count at 2. Both can later be changed in
                // bulk by double-clicking their column.
                newDR["i_QtyBZ"] = 0;
                newDR["i_QtyZS"] = 2;
                newDR["c_GoodsModel"] = d["c_GoodsModel"].ToString();
                newDR["c_FB"] = d["c_FB"].ToString();
                newDR["c_SOCode"] = d["c_SOCode"].ToString();
                newDR["i_SORowNo"] = d["i_SORowNo"].ToInt();
                newDR["i_SODID"] = d["i_SODID"].ToInt64();
                newDR["c_CusAddress"] = d["c_CusAddress"].ToString();
                newDR["c_CusCode"] = d["c_CusCode"].ToString();
                newDR["c_CusName"] = d["c_CusName"].ToString();
                newDR["c_BSCName"] = d["c_BSCName"].ToString();
                newDR["c_BSCAddress"] = d["c_BSCAddress"].ToString();
                newDR["i_PriceSO"] = d["i_PriceSO"].ToDecimal();
                newDR["c_Type"] = d["c_Type"].ToString();
                newDR["c_ProCode"] = d["c_ProCode"].ToString();
                newDR["c_TaxCode"] = d["c_TaxCode"].ToString();
                // Every row from this batch gets the same class, including when several goods were
                // picked.
                newDR["c_Class"] = m_str;

                DataSource.Rows.Add(newDR);
            }
        }

        #endregion
    }
}
