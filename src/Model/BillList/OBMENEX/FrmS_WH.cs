/*
 * Warehouse picker built on FrmV1_Select_One. DataLoad queries warehouse codes and names filtered
 * by the text in txtS, binds them to grdList and hides every other column. Finishing input in txtS
 * reloads the list and selects its first row. Pressing Enter in the grid stores the selected row
 * in drSelect and closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonAll.CommonFun;
using CommonAll.DataDB;
using CommonAll.MyControl;
using CommonAll.MyDB;
using CommonAll.MyForm;
using CommonAll.UserSys;

namespace Model.BillList.OBMENEX
{
#region 仓库查询
    public class FrmS_WH : FrmV1_Select_One
    {
        public CtData_Txt txtS;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtS = new CommonAll.MyControl.CtData_Txt();
            this.panTop.SuspendLayout();
            this.panBt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).BeginInit();
            this.panMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.txtS);
            this.panTop.Location = new System.Drawing.Point(0, 29);
            this.panTop.Size = new System.Drawing.Size(1108, 65);
            this.panTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panTop.Style.GradientAngle = 90;
            // 
            // panBt
            // 
            this.panBt.Location = new System.Drawing.Point(0, 512);
            this.panBt.Size = new System.Drawing.Size(1108, 31);
            this.panBt.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panBt.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panBt.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panBt.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panBt.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panBt.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panBt.Style.GradientAngle = 90;
            this.panBt.Controls.SetChildIndex(this.nPageNum, 0);
            // 
            // panMain
            // 
            this.panMain.Location = new System.Drawing.Point(0, 94);
            this.panMain.Size = new System.Drawing.Size(1108, 543);
            this.panMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panMain.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panMain.Style.GradientAngle = 90;
            // 
            // barMain
            // 
            this.barMain.Size = new System.Drawing.Size(1108, 29);
            // 
            // txtS
            // 
            this.txtS.CtColumnCode = "c_CodeCRM";
            this.txtS.CtColumnName = "";
            this.txtS.CtEnable = true;
            this.txtS.CtOrderIndex = 1;
            this.txtS.CtReadOnly = false;
            this.txtS.CtText = "";
            this.txtS.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtS.CtTitle = "查    询";
            this.txtS.CtValue = "";
            this.txtS.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtS.Location = new System.Drawing.Point(5, 16);
            this.txtS.Margin = new System.Windows.Forms.Padding(5);
            this.txtS.Name = "txtS";
            this.txtS.Size = new System.Drawing.Size(222, 32);
            this.txtS.TabIndex = 53;
            this.txtS.UStyle = false;
            this.txtS.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtS.UStyle_1_Width = 53;
            this.txtS.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtS.UStyleStatus = CommonAll.MyControl.CtDataStatus.Normal;
            this.txtS.UStyleVersion = CommonAll.CommonFun.StyleVersion.Version3;
            this.txtS.UTableColumn = "c_Code";
            this.txtS.UTableName = "";
            this.txtS.UWhereFormat = " AND c_Code LIKE '%{0}%'";
            // 
            // FrmS_WH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1108, 637);
            this.DoubleBuffered = true;
            this.Name = "FrmS_WH";
            this.Text = "仓库";
            this.UFormWidth = 1124;
            this.panTop.ResumeLayout(false);
            this.panBt.ResumeLayout(false);
            this.panBt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).EndInit();
            this.panMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);
        }

        public FrmS_WH()
        {
            InitializeComponent();

            UAutoDataLoad = true;

            grdList.KeyDown += new KeyEventHandler(grdList_KeyDown);

            txtS.u_InputFinsh += new CtData.U_InputFinsh(txtS_u_InputFinsh);
        }

        /// <summary>
        /// The first row is selected after reloading so that a following Enter picks it at once.
        /// </summary>
        void txtS_u_InputFinsh(CtData obj)
        {
            DataLoad();

            grdList.Focus();
            if (grdList.Rows.Count > 0)
                grdList.Rows[0].Selected = true;
        }

        void grdList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (grdList.SelectedRows != null && grdList.SelectedRows.Count > 0)
                {
                    // DataBoundItem is a DataRowView because DataLoad binds the grid to
                    // DataSource.DefaultView.
                    drSelect = ((DataRowView)grdList.SelectedRows[0].DataBoundItem).Row;
                    Close();
                }
            }
        }

        protected override void DataLoad()
        {

            // An empty search returns all warehouses; otherwise a row matches when its code or
            // name contains the text, so "A1" matches code "WA10".
            string strSQL = @"
SELECT A.Code AS c_Code
,B.Name AS c_Name
FROM V_U9_CBO_Wh AS A WITH(NOLOCK)
INNER JOIN V_U9_CBO_Wh_Trl AS B WITH(NOLOCK) ON A.ID = B.ID
WHERE ('{0}' = '' OR A.Code LIKE '%{0}%' OR B.Name LIKE '%{0}%')
ORDER BY A.Code
";
            // Doubling quotes turns O'Neil into O''Neil, which keeps the value inside the LIKE
            // literals.
            strSQL = string.Format(strSQL, txtS.CtValue.ToString().Replace("'", "''"));

            DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSQL).Tables[0];

            grdList.DataSource = DataSource.DefaultView;

            // Only c_Code and c_Name get Chinese headers; any other column is hidden.
            foreach (DataGridViewColumn gc in grdList.Columns)
            {
                switch (gc.Name)
                {
                    case "c_Code": gc.HeaderText = "编码"; break;
                    case "c_Name": gc.HeaderText = "名称"; break;
                    default:
                        gc.Visible = false;
                        break;
                }
            }
        }
    }
    #endregion
}
