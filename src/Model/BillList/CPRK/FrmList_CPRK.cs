/*
 * Lists finished-goods inbound records as one grid row per detail line, filtered by the date
 * range, text boxes and status picker in the top panel. DataLoad builds one SQL query from those
 * filters, fills the grid and hides every column it doesn't rename. The toolbar actions read the
 * selected grid row: sync sends that bill's data out through the Eai import, delete removes one
 * detail line, and void calls a stored procedure with the bill code. Each of these actions, and
 * refresh, then calls DataLoad so the grid matches the database.
 */
using System;
using CommonAll.MyForm;
using DevComponents.DotNetBar;
using CommonAll.CommonFun;
using System.Data;
using System.ComponentModel;
using CommonAll;
using System.Windows.Forms;
using CommonAll.MyControl;
using CommonAll.GridTools;



namespace Model.BillList.CPRK
{
    public partial class FrmList_CPRK : FrmV1_List
    {
        private Model.Common.ctDate ctDate;
        private CtData_Txt txtCreateMan;
        private CtData_Txt txtUF;
        private CtData_Txt txtGoodsCode;
        private CtData_Txt txtBarCode;
        private CtData_Status ctStatus;

        public FrmList_CPRK()
        {
            InitializeComponent();

            UAutoDataLoad = false;
            UIsPage = false;
            // This tag is also the key that DataLoad passes to StyleLoad when it restores the
            // saved grid layout.
            grdList.Tag = "Model.BillList.TBRZ.FrmList_CPRK";
            grdList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;

            // Both ends are set to today, so a first query returns only records created today.
            ctDate.m_dtBegin = DateTime.Now;
            ctDate.m_dtEnd = DateTime.Now;
            ctStatus.UStatusList = "新建~,作废";
        }

        protected override void InitButton()
        {
           
            ButtonItem btn = null;
            btn = barMain.AddButton(MyRes.刷新, "刷新");
            btn.Click += new EventHandler(this.btnRef_Click);

            // Query and print buttons get the grid itself instead of a click handler.
            btn = barMain.AddButton(ToolBarButtons.查询, this.grdList); 
            btn = barMain.AddButton(ToolBarButtons.打印, this.grdList); 
            btn = barMain.AddButton(ToolBarButtons.打印预览, this.grdList);

            btn = barMain.AddButton(MyRes.添加, "同步到用友入库单"); 
            btn.Click += new EventHandler(btnTB_Click);

            btn = barMain.AddButton(MyRes.删除, "删除");
            btn.Click += new EventHandler(btnDel_Click);
            btn = barMain.AddButton(MyRes.删除, "作废");
            btn.Click += new EventHandler(btnCancel_Click);

            btn = barMain.AddButton(MyRes.退出, "退出");
            btn.Click += new EventHandler(btnExit_Click);
        }

        private void btnTB_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow row = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
                if (row == null) return;


                xx.Eai.x.url = Model.Properties.Settings.Default.EaiUrl;
                string sqlcmd = "EXEC P_CPRK_GetData '{0}'";
                // Single quotes in the bill code are doubled so the value stays inside its SQL
                // string literal.
                sqlcmd = string.Format(sqlcmd, row["c_Code"].ToString().Replace("'", "''"));
                string Err = "";
                DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(sqlcmd);
                // Anything other than exactly two result tables is treated as failure, and the
                // rows of the first table are read as c_Res messages.
                if (ds == null || ds.Tables.Count != 2)
                {
                    foreach (DataRow r in ds.Tables[0].Rows)
                    {
                        Err += "\r\n" + r["c_Res"].ToString();
                    }
                    MessageBox.Show(Err);
                    return;
                }


                // The tables are renamed by position, header first and entry lines second, so the
                // procedure must return them in that order.
                ds.Tables[0].TableName = "ufinterface/storein/header,1";
                ds.Tables[1].TableName = "ufinterface/storein/body/entry,2";

                if (xx.Eai.x.Import(ds, MyRes.CPRK, "key", ref Err))
                {
                    MessageBox.Show("成功");
                }
                else
                {
                    MessageBox.Show(Err);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // The grid reloads after success, failure or a caught exception, but not after the
            // early returns above.
            DataLoad();
        }
        protected override void DataLoad()
        {
            try
            {
                grdList.DataSource = null;
                grdList.Rows.Clear();
                string sqlcmd = "";

                // The two DATEDIFF tests compare whole days, so every record created on the begin
                // day or the end day is included whatever its time. Each optional filter turns
                // into a pass when its box is empty. A non-empty Yonyou code filter drops rows
                // with no joined C record, because the LEFT JOIN leaves cCode null there.
                sqlcmd = @"
--SELECT c_ItemName INTO #T1  FROM  B_SysItem WHERE c_Type = '01'  AND c_User = '{6}'
SELECT	C.cCode AS c_CodeUF
        ,A.c_Code
        ,A.BillStatus
		,A.c_CreateMan
		,A.CreateDate
		,B.c_BarCode
		,B.c_GoodsCode
		,B.c_GoodsName
		,B.c_GoodsCodeUF
        ,B.ID
FROM	T_CPRK_Main AS A
INNER JOIN T_CPRK_Detail AS B ON A.c_Code =B.c_PCode
LEFT JOIN V_UF_Rdrecord10 AS C ON A.c_Code = ISNULL(C.cdefine14,'')

WHERE
DATEDIFF(DAY,'{0}',A.CreateDate) >=0
AND DATEDIFF(DAY,A.CreateDate,'{1}')>=0
AND (('{7}' = 'welremex' OR A.c_CreateMan = '{7}') AND A.c_CreateMan LIKE '%{2}%')
AND ('{3}' = '' OR B.c_GoodsName LIKE '%{3}%' OR B.c_GoodsCode LIKE '%{3}%')
AND ('{4}' = '' OR C.cCode LIKE '%{4}%')
AND ('{5}' = '' OR B.c_BarCode LIKE '%{5}%')
AND A.BillStatus IN ({6})
";
                // Placeholder {6} is the status picker's USQLIn text, inserted as is into the IN
                // list. The current user name, with a fallback to empty, feeds {7}. Only the one
                // user name written in the query sees other users' bills.
                sqlcmd = String.Format(sqlcmd
                    , this.ctDate.m_dtBegin.ToString("yyyy-MM-dd")
                    , this.ctDate.m_dtEnd.ToString("yyyy-MM-dd")
                    , this.txtCreateMan.CtValue.ToString().Replace("'", "''")
                    , this.txtGoodsCode.CtValue.ToString().Replace("'", "''")
                    , this.txtUF.CtValue.ToString().Replace("'", "''")
                    , this.txtBarCode.CtValue.ToString().Replace("'", "''")
                    , this.ctStatus.USQLIn
                    , (CommonAll.UserSys.UserInfo.UserName ?? "").Replace("'", "''")
                    );




                // The first table is stored in the inherited DataSource, and the grid binds to its
                // default view.
                DataSource = CommonAll.DataDB.BizCommon.SQLSearch(sqlcmd).Tables[0];
                grdList.DataSource = DataSource.DefaultView;
                foreach (DataGridViewColumn item in grdList.Columns)
                {
                    item.ReadOnly = true;
                    switch (item.Name)
                    {
                        case "c_CodeUF":
                            item.HeaderText = "用友单号";
                            break;
                        case "c_Code":
                            item.HeaderText = "单号";
                            break;
                        case "BillStatus":
                            item.HeaderText = "状态";
                            break;
                        case "c_CreateMan":
                            item.HeaderText = "制单人";
                            break;
                        case "CreateDate":
                            item.HeaderText = "制单日期";
                            break;
                        case "c_BarCode":
                            item.HeaderText = "条形码";
                            break;
                        case "c_GoodsCode":
                            item.HeaderText = "存货编号";
                            break;
                        case "c_GoodsName":
                            item.HeaderText = "存货名称";
                            break;
                        case "c_GoodsCodeUF":
                            item.HeaderText = "用友编号";
                            break;
                        default:
                            // Columns not renamed, such as ID, are hidden but stay in the bound
                            // row, and the delete action reads ID from it.
                            item.Visible = false;
                            break;
                    }

                }
                FunCommon.RefreshColumns(grdList);

                grdList.StyleLoad(grdList.Tag.ToString());


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void btnRef_Click(object sender, EventArgs e)
        {
            DataLoad();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DataRow row = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (row == null) return;

            // Only the one selected detail line is deleted by its numeric ID. The main record in
            // T_CPRK_Main is left in place.
            string sqlcmd = "DELETE FROM T_CPRK_Detail WHERE ID = {0}";
            sqlcmd = string.Format(sqlcmd,row["ID"].ToString());
            CommonAll.DataDB.BizCommon.SQLSearchNo(sqlcmd);
            DataLoad();               
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DataRow row = CommonAll.GridTools.BizCommon.GridSelectRow(grdList);
            if (row == null) return;

            string sqlcmd = "EXEC P_CPRK_Cancel '{0}','{1}'";
            // The bill code and the current user's code go to the void procedure through the
            // SQLFormat extension.
            sqlcmd = sqlcmd.SQLFormat(
                                             row["c_Code"].ToString()
                                            , CommonAll.UserSys.UserInfo.UserCode);
            CommonAll.DataDB.BizCommon.SQLSearchNo(sqlcmd);
            DataLoad();               
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
