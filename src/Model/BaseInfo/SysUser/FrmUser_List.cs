using System;
using System.Data;
using System.Windows.Forms;
using CommonAll.CommonFun;
using CommonAll.MyControl;

namespace Model.BaseInfo.SysUser
{
    /// <summary>
    /// 用户列表
    /// </summary>
    public class FrmUser_List : CommonAll.MyForm.FrmV1_List
    {
        private CtData_Txt txtCode;
        private CtData_Txt txtName;
        private CtData_Status ctStatus;
        private System.ComponentModel.IContainer components = null;

        public FrmUser_List()
        {
            InitializeComponent();
            this.UAutoDataLoad = true;
            this.UIsPage = false;
            this.grdList.Tag = "Model.BaseInfo.SysUser.FrmUser_List";
            this.grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Both filter boxes share one handler, so finishing input in either reruns the query
            // using the current values of both.
            this.txtCode.u_InputFinsh += new CtData.U_InputFinsh(txtName_u_InputFinsh);
            this.txtName.u_InputFinsh += new CtData.U_InputFinsh(txtName_u_InputFinsh);
            this.grdList.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(grdList_CellMouseDoubleClick);
            // These entries feed ctStatus.USQLIn, which the query drops into "c_Status IN (...)",
            // so they must match the stored c_Status values.
            ctStatus.UStatusList = "正常~,停用";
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
                // An empty box makes '{0}'='' true, so that condition matches every row. Otherwise
                // the typed text is matched anywhere in the code or name.
                string strSQL = @"
SELECT 
	 c_Code
	,c_Name
    ,i_BZ
    ,c_UFCode
    ,c_UFName
    ,c_DepName
    ,c_WHName
    ,c_SupName
	,c_Status
FROM B_SysUser
WHERE   ('{0}'='' OR c_Code LIKE '%{0}%')
AND ('{1}' = '' OR c_Name LIKE '%{1}%')
AND c_Status IN ({2})
ORDER BY c_Code
                        ";
                // Single quotes are doubled so typed text stays inside the SQL literal, e.g.
                // O'Neil is sent as O''Neil.
                strSQL = string.Format(strSQL, this.txtCode.CtValue.ToString().Replace("'", "''"), this.txtName.CtValue.ToString().Replace("'", "''"), this.ctStatus.USQLIn);
                this.DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSQL).Tables[0];
                this.grdList.DataSource = this.DataSource.DefaultView;

                // Only the columns named below stay visible. Any other column the SELECT returns
                // is hidden, so a column added to the query also needs a case here.
                foreach (DataGridViewColumn col in grdList.Columns)
                {
                    col.ReadOnly = true;
                    switch (col.Name)
                    {
                        case "c_Code": col.HeaderText = "账号"; break;
                        case "c_Name": col.HeaderText = "操作员"; break;
                        case "i_BZ": col.HeaderText = "包装联数"; break;
                        case "c_UFCode": col.HeaderText = "用友账号"; break;
                        case "c_UFName": col.HeaderText = "用友名称"; break;
                        case "c_DepName": col.HeaderText = "部门"; break;
                        case "c_WHName": col.HeaderText = "仓库"; break;
                        case "c_SupName": col.HeaderText = "供应商"; break;
                        case "c_Status": col.HeaderText = "状态"; break;
                        default: col.Visible = false; break;
                    }
                }
                FunCommon.RefreshColumns(grdList);
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                // If the query throws, the grid keeps its previous rows because DataSource is only
                // reassigned after a successful search.
                MessageBox.Show(ex.Message);
            }
        }

        private void txtName_u_InputFinsh(CtData obj)
        {
            this.DataLoad();
        }
        /// <summary>
        /// Double-click does the same as the 修改 button. With no selected row nothing opens.
        /// </summary>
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
            FrmUser_Set frm = new FrmUser_Set();
            frm.ShowForm();
        }
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            DataRow row = CommonAll.GridTools.BizCommon.GridSelectRow(this.grdList);
            if (row == null)
                return;
            FrmUser_Set frm = new FrmUser_Set();
            frm.ShowForm(row["c_Code"].ToString());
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
            this.txtCode = new CommonAll.MyControl.CtData_Txt();
            this.txtName = new CommonAll.MyControl.CtData_Txt();
            this.ctStatus = new CommonAll.MyControl.CtData_Status();
            this.panTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.ctStatus);
            this.panTop.Controls.Add(this.txtName);
            this.panTop.Controls.Add(this.txtCode);
            this.panTop.Size = new System.Drawing.Size(1036, 46);
            // 
            // txtCode
            // 
            this.txtCode.CtTitle = "账    号";
            this.txtCode.CtValue = "";
            this.txtCode.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtCode.Location = new System.Drawing.Point(12, 13);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(240, 21);
            this.txtCode.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.CtTitle = "操 作 员";
            this.txtName.CtValue = "";
            this.txtName.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtName.Location = new System.Drawing.Point(258, 13);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(240, 21);
            this.txtName.TabIndex = 1;
            // 
            // ctStatus
            // 
            this.ctStatus.Location = new System.Drawing.Point(504, 9);
            this.ctStatus.Name = "ctStatus";
            this.ctStatus.Size = new System.Drawing.Size(240, 30);
            this.ctStatus.TabIndex = 2;
            // 
            // FrmUser_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 566);
            this.Name = "FrmUser_List";
            this.Text = "用户列表";
            this.panTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
