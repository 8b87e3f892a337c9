/*
 * Lists records from B_U9_BSC whose code or name contains the search text, shows them in a
 * read-only grid, and opens FrmSet_BSC to create or edit one. The constructor wires the search box
 * and the grid double-click. InitButton builds the toolbar. DataLoad runs the query, binds the
 * grid and formats its columns. Finishing input in the search box, the refresh button and the base
 * form all reach the same DataLoad, so each of them reruns the full query with the current search
 * text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using CommonAll.MyControl;
using CommonAll.CommonFun;
using CommonAll.DataDB;
using CommonAll.GridTools;
using CommonAll.MyForm;

namespace Model.BaseInfo.BSC
{
    public partial class FrmList_BSC : FrmV1_List
    {
        public FrmList_BSC()
        {
            InitializeComponent();
            this.UAutoDataLoad = true;
            this.UIsPage = false;
            // DataLoad reads this Tag back and passes it to StyleLoad as the style key for this
            // grid, so it must be set before any load and stay non-null.
            grdList.Tag = "Model.BaseInfo.BSC.FrmList_BSC";

            // Automatic column sizing is turned off before any data is bound.
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // Finishing input in the name box reruns DataLoad, so the grid refilters on each
            // finished entry.
            txtName.u_InputFinsh +=new CtData.U_InputFinsh(txtName_u_InputFinsh);
            // A double-click opens the selected record for editing, the same path as the modify
            // button.
            grdList.CellMouseDoubleClick +=new DataGridViewCellMouseEventHandler(grdList_CellMouseDoubleClick);
        }

        #region 重写公共功能
        
        /// <summary>
        /// 初始化按钮
        /// </summary>
        protected override void InitButton()
        {

            // Toolbar order: refresh, three grid-tool buttons, then new, modify and exit.
            ButtonItem button;

            //刷新&表格工具
            button = BizToolBar.AddButton(barMain, MyRes.刷新, "刷新");
            button.Click += new EventHandler(btnRef_Click);

            // These grid-tool buttons are handed grdList itself and get no click handler here.
            BizToolBar.AddButton(barMain, ToolBarButtons.DgvSet, this.grdList);
            BizToolBar.AddButton(barMain, ToolBarButtons.DgvJsb, this.grdList);
            BizToolBar.AddButton(barMain, ToolBarButtons.DgvXlb, this.grdList);

            //新建&修改&退出
            button = BizToolBar.AddButton(barMain, MyRes.添加, "新建");
            button.Click += new EventHandler(btnNew_Click);

            button = BizToolBar.AddButton(barMain, MyRes.编辑, "修改");
            button.Click += new EventHandler(btnUpdate_Click);

            button = BizToolBar.AddButton(barMain, MyRes.退出, "退出");
            button.Click += new EventHandler(btnExit_Click);

        }

        /// <summary>   
        /// 数据填充
        /// </summary>
        protected override void DataLoad()
        {

            // The query uses {0} twice, and string.Format fills both with the same text. A row
            // matches when the text occurs in either c_Code or c_Name, and an empty search text
            // matches every row.
            try
            {
                //SQL命令
                string SQL = @"
SELECT 
	 c_Code
	,c_Name
    ,c_IsZF
    ,c_Address
FROM B_U9_BSC
WHERE   (c_Code LIKE '%{0}%' OR c_Name LIKE '%{0}%')
ORDER BY c_Code
";

                // Single quotes are doubled so a quote typed in the box stays inside the LIKE
                // literal, e.g. a'b becomes a''b.
                SQL = string.Format(SQL
                    , txtName.CtValue.ToString().Replace("'", "''"));

                // Only the first result table is kept. The grid binds to its DefaultView rather
                // than to the table.
                this.DataSource = CommonAll.DataDB.BizCommon.SQLSearch(SQL).Tables[0];
                grdList.DataSource = this.DataSource.DefaultView;

                // Every column is made read-only. The four queried columns get headers, and any
                // other column is hidden.
                foreach (DataGridViewColumn gridcol in grdList.Columns)
                {
                    gridcol.ReadOnly = true;
                    switch (gridcol.Name)                    
                    {
                        case "c_Code":
                            gridcol.HeaderText = "编码";
                            break;

                        case "c_Name":
                            gridcol.HeaderText = "名称";
                            break;
                            
                        case "c_IsZF":
                            gridcol.HeaderText = "是否直发";
                            break;
                            
                        case "c_Address":
                            gridcol.HeaderText = "地址";
                            break;
                            
                        default:
                            gridcol.Visible = false;
                            break;

                    }
                }
   
                // This runs after the headers are set, then applies the stored style keyed by the
                // Tag string.
                FunCommon.RefreshColumns(grdList);
                CommonAll.GridTools.BizCommon.StyleLoad(grdList, grdList.Tag.ToString());

            }
            catch (Exception)
            {
                // A bare throw rethrows the exception to the caller with its original stack trace.
                throw;
            }
        }

        #endregion

        #region 自定义功能

        private void txtName_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        private void txtPerName_u_InputFinsh(CtData obj)
        {
            DataLoad();
        }

        /// <summary>
        /// 双击打开单据
        /// </summary>
        private void grdList_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // GridSelectRow returns null when no row is selected, and then nothing opens.
            DataRow dr = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (dr == null)
                return;

            FrmSet_BSC frm = new FrmSet_BSC();
            // c_Code is the key handed to the edit form. Nothing here reloads the list afterwards;
            // the refresh button does that.
            frm.ShowForm(dr["c_Code"].ToString());
        }

        /// <summary>
        /// 刷新
        /// </summary>
        private void btnRef_Click(object sender, EventArgs e)
        {
            this.DataLoad();
        }

        /// <summary>
        /// 新建
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            FrmSet_BSC frm = new FrmSet_BSC();
            // ShowForm without a code opens the edit form on a blank record.
            frm.ShowForm();
        }

        /// <summary>
        /// 修改单据
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            DataRow dr = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (dr == null)
                return;

            FrmSet_BSC frm = new FrmSet_BSC();
            frm.ShowForm(dr["c_Code"].ToString());
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion


    }
}
