/*
 * Supplier list filtered by code and name. DataLoad builds a LIKE query over B_Info_Sup from the
 * two filter boxes, binds the result to grdList through its DefaultView, and relabels or hides the
 * columns. Finishing input in either box, or pressing 刷新, runs DataLoad again. After each load,
 * columns are sized to their cells and then the styles stored under the grid's Tag are applied.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CommonAll.CommonFun;
using CommonAll.MyControl;

namespace Model.BaseInfo.Sup
{
    /// <summary>
    /// 供应商列表
    /// </summary>
    public class FrmList_Sup : CommonAll.MyForm.FrmV1_List
    {
        private CtData_Txt txtCode;
        private CtData_Txt txtName;
        private System.ComponentModel.IContainer components = null;

        public FrmList_Sup()
        {
            InitializeComponent();
            this.UAutoDataLoad = true;
            this.UIsPage = false;
            // This string is passed to StyleLoad after every load as the key for this grid's
            // styles.
            this.grdList.Tag = "Model.BaseInfo.Sup.FrmList_Sup";
            this.grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            // Both boxes share one handler that reloads, so a change to either filter queries the
            // database again.
            this.txtCode.u_InputFinsh += new CtData.U_InputFinsh(txtName_u_InputFinsh);
            this.txtName.u_InputFinsh += new CtData.U_InputFinsh(txtName_u_InputFinsh);
        }

        protected override void InitButton()
        {
            DevComponents.DotNetBar.ButtonItem btn = null;
            btn = BizToolBar.AddButton(barMain, MyRes.刷新, "刷新");
            btn.Click += new EventHandler(btnRef_Click);
            btn = BizToolBar.AddButton(barMain, ToolBarButtons.Column, grdList);
            btn = BizToolBar.AddButton(barMain, ToolBarButtons.AllColumns, grdList);
            btn = BizToolBar.AddButton(barMain, ToolBarButtons.ShowRow, grdList);
            btn = BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            btn.Click += new EventHandler(btnExit_Click);
        }

        protected override void DataLoad()
        {
            try
            {
                // An empty filter makes its '{0}'='' test true and switches that condition off.
                // For example, code A1 with an empty name gives only c_Code LIKE '%A1%'; with both
                // empty, every supplier is listed, ordered by code.
                string strSQL = @"
SELECT 
	 c_Code
	,c_Name
FROM B_Info_Sup
WHERE   ('{0}'='' OR c_Code LIKE '%{0}%')
AND ('{1}' = '' OR c_Name LIKE '%{1}%')
ORDER BY c_Code
                        ";
                // Quotes in each filter are doubled so a value like O'K stays inside its literal.
                strSQL = string.Format(strSQL, this.txtCode.CtValue.ToString().Replace("'", "''"), this.txtName.CtValue.ToString().Replace("'", "''"));
                this.DataSource = CommonAll.DataDB.BizCommon.SQLSearch(strSQL).Tables[0];
                this.grdList.DataSource = this.DataSource.DefaultView;

                // Every column is made read-only. Only the two queried columns get headers, and
                // any other column is hidden.
                foreach (DataGridViewColumn col in grdList.Columns)
                {
                    col.ReadOnly = true;
                    switch (col.Name)
                    {
                        case "c_Code": col.HeaderText = "供应商编码"; break;
                        case "c_Name": col.HeaderText = "供应商名称"; break;
                        default: col.Visible = false; break;
                    }
                }
                FunCommon.RefreshColumns(grdList);
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());
            }
            catch (Exception ex)
            {
                // A failure shows only the exception's message; nothing is rethrown.
                MessageBox.Show(ex.Message);
            }
        }

        private void txtName_u_InputFinsh(CtData obj)
        {
            this.DataLoad();
        }
        private void btnRef_Click(object sender, EventArgs e)
        {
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
            this.txtCode = new CommonAll.MyControl.CtData_Txt();
            this.txtName = new CommonAll.MyControl.CtData_Txt();
            this.panTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.txtName);
            this.panTop.Controls.Add(this.txtCode);
            this.panTop.Size = new System.Drawing.Size(1036, 46);
            // 
            // txtCode
            // 
            this.txtCode.CtTitle = "编    码";
            this.txtCode.CtValue = "";
            this.txtCode.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtCode.Location = new System.Drawing.Point(12, 13);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(240, 21);
            this.txtCode.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.CtTitle = "名    称";
            this.txtName.CtValue = "";
            this.txtName.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtName.Location = new System.Drawing.Point(258, 13);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(240, 21);
            this.txtName.TabIndex = 1;
            // 
            // FrmList_Sup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1036, 566);
            this.Name = "FrmList_Sup";
            this.Text = "供应商列表";
            this.panTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
