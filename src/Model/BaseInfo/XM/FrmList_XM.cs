/*
 * Lists records of B_Info_XM in grdList, filtered by two text boxes. txtName1 filters on c_Name
 * and txtName2 on c_HX. DataLoad builds the query, binds the result, sets headers and hides every
 * other column, then applies a saved grid style keyed by grdList.Tag. The New, Modify and
 * double-click actions open FrmSet_XM: New with no key, the other two with the selected row's
 * c_Code. The grid is reloaded only through DataLoad, for example by the Refresh button.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonAll.CommonFun;
using CommonAll.MyControl;
 
using DevComponents.DotNetBar;

namespace Model.BaseInfo.XM
{
    public class FrmList_XM : CommonAll.MyForm.FrmV1_List
    {
        private CtData_Txt txtName1;
        private CtData_Txt txtName2;
        private IContainer components = null;
        public FrmList_XM()
        {
            InitializeComponent();
            this.UAutoDataLoad = false;
            this.UIsPage = false;
            this.grdList.Tag = "Model.BaseInfo.Bz.FrmList_XM";
            // With auto-sizing off, column widths are not recomputed from cell content.
            grdList.AutoSizeColumnsMode =
                DataGridViewAutoSizeColumnsMode.None;
            grdList.CellMouseDoubleClick +=
                new DataGridViewCellMouseEventHandler(grdList_CellMouseDoubleClick);
        }
        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btn = null;
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, Model.MyRes.刷新, "刷新");
            btn.Click += new EventHandler(btnRef_Click);
            // These three buttons take a ToolBarButtons value and the grid; no Click handler is
            // attached to them here.
            btn = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, ToolBarButtons.Column, grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, ToolBarButtons.AllColumns, grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(this.barMain, ToolBarButtons.ShowRow, grdList);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, Model.MyRes.添加, "新建"); 
            btn.Click += new EventHandler(btnNew_Click); 
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, Model.MyRes.编辑, "修改"); 
            btn.Click += new EventHandler(btnUpdate_Click);
            btn = CommonAll.CommonFun.BizToolBar.AddButton(barMain, Model.MyRes.退出, "退出");
            btn.Click += new EventHandler(btnExit_Click);
        }


        protected override void DataLoad()
        {
            try
            {
                // Each filter has the form ('{n}'='' OR column LIKE '%{n}%'), so an empty box
                // turns it off. For name A and an empty house type, the clauses become ('A'='' OR
                // c_Name LIKE '%A%') AND (''='' OR …), which matches every name containing A.
                string strSQL = @"
SELECT 
	 c_Code
	,c_Name
    ,c_HX
	,c_CreateMan
	,CreateDate
FROM B_Info_XM
WHERE   ('{0}'='' OR c_Name LIKE '%{0}%')
AND ('{1}' = '' OR c_HX LIKE '%{1}%')
ORDER BY c_Name
                        ";
                // Doubling single quotes keeps typed text inside the string literals. txtName1
                // fills {0} (name) and txtName2 fills {1} (house type).
                strSQL = string.Format(strSQL, this.txtName1.CtValue.ToString().Replace("'", "''"), this.txtName2.CtValue.ToString().Replace("'", "''"));
                this.DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSQL).Tables[0];
                // Binding the DefaultView rather than the table lets the grid sort through the
                // view.
                this.grdList.DataSource = this.DataSource.DefaultView;

                // Every column becomes read-only. The five queried columns get Chinese headers,
                // and any other column the grid holds is hidden.
                foreach (DataGridViewColumn col in grdList.Columns)
                {
                    col.ReadOnly = true;
                    switch (col.Name)
                    {
                        case "c_Code": col.HeaderText = "编码"; break;
                        case "c_Name": col.HeaderText = "项目信息"; break;
                        case "c_HX": col.HeaderText = "房间户型"; break;
                        case "c_CreateMan": col.HeaderText = "制单人"; break;
                        case "CreateDate": col.HeaderText = "制单时间"; break;
                        default: col.Visible = false; break;
                    }
                }
                FunCommon.RefreshColumns(grdList);
                // The style is looked up under the key set in grdList.Tag by the constructor, so
                // the Tag must be assigned before the first DataLoad.
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message);
            }
        }
        private void txtName_u_InputFinsh(CtData obj)
        {
            this.DataLoad();
        }
        private void txtPerName_u_InputFinsh(CtData obj)
        {
            this.DataLoad();
        }
        private void grdList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A null row means nothing usable is selected, and the handler ends without opening
            // the editor.
            DataRow row = CommonAll.GridTools.BizCommon.GridSelectRow(this.grdList);
            if (row == null)
                return;
            FrmSet_XM frm = new FrmSet_XM();
            // The row's c_Code is the key FrmSet_XM uses to find the record to edit.
            frm.ShowForm(row["c_Code"].ToString());
        }
        private void btnRef_Click(object sender, EventArgs e)
        {
            this.DataLoad();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            FrmSet_XM frm = new FrmSet_XM();
            // Called without a key, ShowForm opens the editor for a new record.
            frm.ShowForm();
        }
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            DataRow row = CommonAll.GridTools.BizCommon.GridSelectRow(this.grdList);
            if (row == null)
                return;
            FrmSet_XM frm = new FrmSet_XM();
            frm.ShowForm(row["c_Code"].ToString());
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <param name="disposing"></param>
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
            this.txtName1 = new CommonAll.MyControl.CtData_Txt();
            this.txtName2 = new CommonAll.MyControl.CtData_Txt();
            this.panBt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).BeginInit();
            this.panTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPageCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panBt
            // 
            this.panBt.Size = new System.Drawing.Size(1036, 29);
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
            this.panTop.Controls.Add(this.txtName2);
            this.panTop.Controls.Add(this.txtName1);
            this.panTop.Location = new System.Drawing.Point(0, 29);
            this.panTop.Size = new System.Drawing.Size(1036, 46);
            this.panTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panTop.Style.GradientAngle = 90;
            // 
            // barMain
            // 
            this.barMain.Size = new System.Drawing.Size(1036, 29);
            // 
            // txtName1
            // 
            this.txtName1.CtColumnCode = "c_Code";
            this.txtName1.CtColumnName = "c_Name";
            this.txtName1.CtEnable = true;
            this.txtName1.CtOrderIndex = 1;
            this.txtName1.CtReadOnly = false;
            this.txtName1.CtText = "";
            this.txtName1.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtName1.CtTitle = "项目信息";
            this.txtName1.CtValue = "";
            this.txtName1.CtValueType = CommonAll.CommonFun.DataValueType.DataString;
            this.txtName1.Location = new System.Drawing.Point(12, 13);
            this.txtName1.Name = "txtName1";
            this.txtName1.Size = new System.Drawing.Size(240, 21);
            this.txtName1.TabIndex = 0;
            this.txtName1.UStyle = true;
            this.txtName1.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName1.UStyle_1_Width = 60;
            this.txtName1.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName1.UStyleStatus = CommonAll.MyControl.CtDataStatus.UStyleStatus_2;
            this.txtName1.UStyleVersion = CommonAll.CommonFun.StyleVersion.StyleV3;
            this.txtName1.UTableColumn = "c_Code";
            this.txtName1.UTableName = "";
            this.txtName1.UWhereFormat = " AND c_Code LIKE '%{0}%'";
            // 
            // txtName2
            // 
            this.txtName2.CtColumnCode = "c_Code";
            this.txtName2.CtColumnName = "c_Name";
            this.txtName2.CtEnable = true;
            this.txtName2.CtOrderIndex = 1;
            this.txtName2.CtReadOnly = false;
            this.txtName2.CtText = "";
            this.txtName2.CtTextColor = System.Drawing.SystemColors.WindowText;
            this.txtName2.CtTitle = "房间户型";
            this.txtName2.CtValue = "";
            this.txtName2.CtValueType = CommonAll.CommonFun.DataValueType.DataString;
            this.txtName2.Location = new System.Drawing.Point(258, 13);
            this.txtName2.Name = "txtName2";
            this.txtName2.Size = new System.Drawing.Size(240, 21);
            this.txtName2.TabIndex = 1;
            this.txtName2.UStyle = true;
            this.txtName2.UStyle_1_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName2.UStyle_1_Width = 60;
            this.txtName2.UStyle_2_Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtName2.UStyleStatus = CommonAll.MyControl.CtDataStatus.UStyleStatus_2;
            this.txtName2.UStyleVersion = CommonAll.CommonFun.StyleVersion.StyleV3;
            this.txtName2.UTableColumn = "c_Code";
            this.txtName2.UTableName = "";
            this.txtName2.UWhereFormat = " AND c_Code LIKE '%{0}%'";
            // 
            // FrmList_XM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 566);
            this.DoubleBuffered = true;
            this.Name = "FrmList_XM";
            this.Text = "项目列表";
            this.panBt.ResumeLayout(false);
            this.panBt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPageNum)).EndInit();
            this.panTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numPageCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
