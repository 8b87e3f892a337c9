using System;
using System.Data;
using System.Windows.Forms;
using CommonAll.CommonFun;
using CommonAll.MyControl;

namespace Model.BaseInfo.Sup_OBMENEX
{
    /// <summary>
    /// 淋浴房供应商列表
    /// </summary>
    public class FrmList_SupOBMENEX : CommonAll.MyForm.FrmV1_List
    {
        private CtData_Txt txtName;
        private System.ComponentModel.IContainer components = null;

        public FrmList_SupOBMENEX()
        {
            InitializeComponent();
            this.UAutoDataLoad = true;
            this.UIsPage = false;
            this.grdList.Tag = "Model.BaseInfo.Sup_OBMENEX.FrmList_SupOBMENEX";
            this.grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            this.txtName.u_InputFinsh += new CtData.U_InputFinsh(txtName_u_InputFinsh);
            this.grdList.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(grdList_CellMouseDoubleClick);
        }

        #region 重写公共功能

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
                string SQL = @"
SELECT 
	 c_Code
	,c_Name
FROM B_Sup_OBMENEX
WHERE   (c_Code LIKE '%{0}%' OR c_Name LIKE '%{0}%')
ORDER BY c_Code
";
                SQL = string.Format(SQL, txtName.CtValue.ToString().Replace("'", "''"));
                this.DataSource = CommonAll.DataDB.BizCommon.SQLSearch(SQL).Tables[0];
                grdList.DataSource = this.DataSource.DefaultView;

                foreach (DataGridViewColumn col in grdList.Columns)
                {
                    col.ReadOnly = true;
                    switch (col.Name)
                    {
                        case "c_Code": col.HeaderText = "编码"; break;
                        case "c_Name": col.HeaderText = "名称"; break;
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

        #endregion

        #region 自定义功能

        private void txtName_u_InputFinsh(CtData obj)
        {
            DataLoad();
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
            FrmSet_SupOBMENEX frm = new FrmSet_SupOBMENEX();
            frm.ShowForm();
            this.DataLoad();
        }
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            DataRow dr = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (dr == null)
                return;
            FrmSet_SupOBMENEX frm = new FrmSet_SupOBMENEX();
            frm.ShowForm(dr["c_Code"].ToString());
            this.DataLoad();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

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
            this.txtName = new CommonAll.MyControl.CtData_Txt();
            this.panTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.txtName);
            this.panTop.Size = new System.Drawing.Size(867, 46);
            // 
            // txtName
            // 
            this.txtName.CtTitle = "名    称";
            this.txtName.CtValue = "";
            this.txtName.CtValueType = CommonAll.CommonFun.DataValueType.String;
            this.txtName.Location = new System.Drawing.Point(12, 13);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(240, 21);
            this.txtName.TabIndex = 0;
            // 
            // FrmList_SupOBMENEX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 566);
            this.Name = "FrmList_SupOBMENEX";
            this.Text = "淋浴房供应商列表";
            this.panTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
