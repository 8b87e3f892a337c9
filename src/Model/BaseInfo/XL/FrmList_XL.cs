using System;
using System.Data;
using System.Windows.Forms;
using CommonAll.CommonFun;
using CommonAll.MyControl;

namespace Model.BaseInfo.XL
{
    /// <summary>
    /// 系列列表
    /// </summary>
    public class FrmList_XL : CommonAll.MyForm.FrmV1_List
    {
        private CtData_Txt txtName1;
        private CtData_Txt txtName2;
        private System.ComponentModel.IContainer components = null;

        public FrmList_XL()
        {
            InitializeComponent();
            // The user list sets this to true; this form sets it to false.
            this.UAutoDataLoad = false;
            this.UIsPage = false;
            this.grdList.Tag = "Model.BaseInfo.XL.FrmList_XL";
            this.grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // txtName1 filters c_Name and txtName2 filters c_Class, as the format arguments below
            // show. Both reload through one handler.
            this.txtName1.u_InputFinsh += new CtData.U_InputFinsh(txtName_u_InputFinsh);
            this.txtName2.u_InputFinsh += new CtData.U_InputFinsh(txtName_u_InputFinsh);
            this.grdList.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(grdList_CellMouseDoubleClick);
        }

        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btn = null;
            btn = BizToolBar.AddButton(barMain, MyRes.刷新, "刷新");
            btn.Click += new EventHandler(btnRef_Click);
            btn = BizToolBar.AddButton(barMain, ToolBarButtons.Column, grdList);
            btn = BizToolBar.AddButton(barMain, ToolBarButtons.AllColumns, grdList);
            btn = BizToolBar.AddButton(barMain, ToolBarButtons.ShowRow, grdList);
            btn = BizToolBar.AddButton(barMain, MyRes.添加, "新建");
            btn.Click += new EventHandler(btnNew_Click);
            btn = BizToolBar.AddButton(barMain, MyRes.编辑, "修改");
            btn.Click += new EventHandler(btnUpdate_Click);
            btn = BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            btn.Click += new EventHandler(btnExit_Click);
        }

        protected override void DataLoad()
        {
            try
            {
                // Each filter is skipped when its box is empty. When both are filled they are
                // ANDed.
                string strSQL = @"
SELECT 
	 c_Code
	,c_Name
    ,c_Class
	,c_CreateMan
	,CreateDate
FROM B_Info_XL
WHERE   ('{0}'='' OR c_Name LIKE '%{0}%')
AND ('{1}' = '' OR c_Class LIKE '%{1}%')
ORDER BY c_Code
                        ";
                // Quotes are doubled before formatting, e.g. A'B becomes A''B inside the LIKE
                // pattern.
                strSQL = string.Format(strSQL, this.txtName1.CtValue.ToString().Replace("'", "''"), this.txtName2.CtValue.ToString().Replace("'", "''"));
                this.DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSQL).Tables[0];
                this.grdList.DataSource = this.DataSource.DefaultView;

                // Columns not listed here are hidden, so a new SELECT column needs its own case.
                foreach (DataGridViewColumn col in grdList.Columns)
                {
                    col.ReadOnly = true;
                    switch (col.Name)
                    {
                        case "c_Code": col.HeaderText = "编码"; break;
                        case "c_Name": col.HeaderText = "系列名称"; break;
                        case "c_Class": col.HeaderText = "分类"; break;
                        case "c_CreateMan": col.HeaderText = "制单人"; break;
                        case "CreateDate": col.HeaderText = "制单时间"; break;
                        default: col.Visible = false; break;
                    }
                }
                FunCommon.RefreshColumns(grdList);
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtName_u_InputFinsh(CtData obj)
        {
            this.DataLoad();
        }
        private void grdList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btnUpdate_Click(sender, e);
        }
        private void btnRef_Click(object sender, EventArgs e)
        {
            this.DataLoad();
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            FrmSet_XL frm = new FrmSet_XL();
            frm.ShowForm();
            // The list reloads right after ShowForm returns, so anything saved in the set form is
            // picked up.
            this.DataLoad();
        }
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            DataRow row = CommonAll.GridTools.BizCommon.GridSelectRow(this.grdList);
            // With no selected row, neither the set form nor the reload runs.
            if (row == null)
                return;
            FrmSet_XL frm = new FrmSet_XL();
            frm.ShowForm(row["c_Code"].ToString());
            this.DataLoad();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            this.panTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.txtName2);
            this.panTop.Controls.Add(this.txtName1);
            this.panTop.Size = new System.Drawing.Size(1036, 46);
            // 
            // txtName1
            // 
            this.txtName1.CtTitle = "系列名称";
            this.txtName1.CtValue = "";
            this.txtName1.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtName1.Location = new System.Drawing.Point(12, 13);
            this.txtName1.Name = "txtName1";
            this.txtName1.Size = new System.Drawing.Size(240, 21);
            this.txtName1.TabIndex = 0;
            // 
            // txtName2
            // 
            this.txtName2.CtTitle = "分    类";
            this.txtName2.CtValue = "";
            this.txtName2.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtName2.Location = new System.Drawing.Point(258, 13);
            this.txtName2.Name = "txtName2";
            this.txtName2.Size = new System.Drawing.Size(240, 21);
            this.txtName2.TabIndex = 1;
            // 
            // FrmList_XL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 566);
            this.Name = "FrmList_XL";
            this.Text = "系列列表";
            this.panTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
