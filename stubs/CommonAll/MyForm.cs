// Stand-in for the maker's CommonAll framework: CommonAll.MyForm, the base forms (list, bill, one-table bill,
// select one row, select several rows). Designer files of the derived forms set and re-lay the controls made here.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonAll.CommonFun;
using CommonAll.MyControl;
using DevComponents.DotNetBar;
using Grid = CommonAll.GridTools.BizCommon;

namespace CommonAll.MyForm
{
    /// <summary>Forms whose data a standard toolbar button (刷新) reloads.</summary>
    internal interface IDataLoad
    {
        void Reload();
    }

    internal static class Make
    {
        internal static Bar Bar() { return new Bar { Name = "barMain", Dock = DockStyle.Top }; }

        internal static PanelEx Panel(string name, DockStyle dock, int height)
        {
            return new PanelEx { Name = name, Dock = dock, Height = height };
        }

        internal static DataGridView Grid(string name, string tag)
        {
            return new DataGridView
            {
                Name = name, Tag = tag, Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersWidth = 24, BackgroundColor = SystemColors.Window
            };
        }

        internal static NumericUpDown Number(string name, int x, decimal value)
        {
            return new NumericUpDown { Name = name, Location = new Point(x, 4), Width = 60, Minimum = 1, Maximum = 100000, Value = value };
        }
    }

    /// <summary>A list: toolbar, filter panel (panTop), grid, bottom panel with the page boxes.</summary>
    public class FrmV1_List : Form, IDataLoad
    {
        protected Bar barMain;
        protected PanelEx panTop;
        protected DataGridView grdList;
        protected PanelEx panBt;
        protected NumericUpDown nPageNum;
        protected NumericUpDown numPageCount;
        private DataTable dataSource;
        private bool buttonsDone;

        public FrmV1_List()
        {
            barMain = Make.Bar();
            panTop = Make.Panel("panTop", DockStyle.Top, 46);
            grdList = Make.Grid("grdList", GetType().FullName);
            panBt = Make.Panel("panBt", DockStyle.Bottom, 29);
            nPageNum = Make.Number("nPageNum", 8, 1);
            numPageCount = Make.Number("numPageCount", 76, 1000);
            panBt.Controls.Add(nPageNum);
            panBt.Controls.Add(numPageCount);
            Controls.Add(grdList);
            Controls.Add(panBt);
            Controls.Add(panTop);
            Controls.Add(barMain);
            UIsPage = false;
        }

        /// <summary>ShowForm loads the data at once (else the user refreshes).</summary>
        public bool UAutoDataLoad { get; set; } = true;
        /// <summary>Shows the page boxes in the bottom panel.</summary>
        public bool UIsPage { get { return nPageNum.Visible; } set { nPageNum.Visible = numPageCount.Visible = value; } }

        /// <summary>The list's table; setting it binds grdList to its DefaultView.</summary>
        public DataTable DataSource
        {
            get { return dataSource; }
            set { dataSource = value; grdList.DataSource = value == null ? null : value.DefaultView; }
        }

        protected virtual void InitButton() { }
        protected virtual void DataLoad() { }
        void IDataLoad.Reload() { DataLoad(); }

        /// <summary>Sets the toolbar up (once), loads when UAutoDataLoad, and shows the form (not modal).</summary>
        public void ShowForm()
        {
            if (!buttonsDone)
            {
                buttonsDone = true;
                InitButton();
            }
            if (UAutoDataLoad) DataLoad();
            Show();
        }
    }

    /// <summary>A bill (document) form: toolbar over the panels the designer adds; BillNo "" is a new bill.</summary>
    public class FrmV1_Bill : Form
    {
        protected Bar barMain;
        private bool buttonsDone;

        public FrmV1_Bill()
        {
            barMain = Make.Bar();
            Controls.Add(barMain);
        }

        public string BillNo { get; set; } = "";
        public DataSet DataSource { get; set; }
        /// <summary>ShowForm shows the form modally.</summary>
        public bool UIsShowDialog { get; set; }

        public virtual void InitButton(Bar bar) { }
        protected virtual void DataLoad() { }
        protected virtual void DataSave() { }

        public void ShowForm()
        {
            ShowForm("");
        }

        /// <summary>Sets the toolbar up (once), loads bill billNo ("" = new) and shows the form (modal only with UIsShowDialog).</summary>
        public void ShowForm(string billNo)
        {
            BillNo = billNo ?? "";
            if (!buttonsDone)
            {
                buttonsDone = true;
                InitButton(barMain);
            }
            DataLoad();
            if (UIsShowDialog)
            {
                MdiParent = null;
                ShowDialog();
            }
            else Show();
        }
    }

    /// <summary>A bill kept in one row of UTableName, found by c_Code = BillNo and edited by the panel CtData.</summary>
    public class FrmV1_Bill_Table1 : FrmV1_Bill
    {
        public string UTableName { get; set; } = "";
        public CtPanel_Data_One CtData { get; set; }

        protected override void DataLoad()
        {
            string sql = "SELECT * FROM {0} WHERE c_Code = '{1}'".SQLFormat(UTableName, BillNo);
            DataSource = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            DataTable dt = DataSource.Tables[0];
            dt.TableName = UTableName;
            if (dt.Rows.Count == 0)
            {
                if (BillNo != "") BizMessage.ShowInfoMessage("单据未找到!");
                DataRow row = dt.NewRow();
                if (dt.Columns.Contains("ID")) row["ID"] = 0;
                if (dt.Columns.Contains("c_Code")) row["c_Code"] = BillNo;
                dt.Rows.Add(row);
            }
            CtData.DataSource = dt.Rows[0];
            CtData.DataLoad();
        }

        protected override void DataSave()
        {
            CtData.DataSave();
            if (CommonAll.DataDB.BizCommon.DataSave(DataSource))
            {
                BizMessage.ShowInfoMessage("保存成功!");
                DataLoad();
            }
            else BizMessage.ShowErrorMessage("保存失败!");
        }
    }

    /// <summary>Picks one row: shown modally by ShowForm_One, which returns the picked row (drSelect) or null.</summary>
    public class FrmV1_Select_One : Form, IDataLoad
    {
        protected Bar barMain;
        protected PanelEx panTop;
        protected PanelEx panMain;
        protected PanelEx panBt;
        protected DataGridView grdList;
        protected NumericUpDown nPageNum;
        private DataTable dataSource;
        private bool buttonsDone;

        public FrmV1_Select_One()
        {
            barMain = Make.Bar();
            panTop = Make.Panel("panTop", DockStyle.Top, 46);
            panMain = Make.Panel("panMain", DockStyle.Fill, 300);
            panBt = Make.Panel("panBt", DockStyle.Bottom, 29);
            grdList = Make.Grid("grdList", GetType().FullName);
            grdList.MultiSelect = false;
            grdList.ReadOnly = true;
            nPageNum = Make.Number("nPageNum", 8, 1);
            nPageNum.Visible = false;
            panMain.Controls.Add(grdList);
            panBt.Controls.Add(nPageNum);
            Controls.Add(panMain);
            Controls.Add(panBt);
            Controls.Add(panTop);
            Controls.Add(barMain);
            StartPosition = FormStartPosition.CenterScreen;
            grdList.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Pick(); };
        }

        public DataRow drSelect { get; set; }
        public bool UAutoDataLoad { get; set; } = true;
        public int UFormWidth { get; set; }

        public DataTable DataSource
        {
            get { return dataSource; }
            set { dataSource = value; grdList.DataSource = value == null ? null : value.DefaultView; }
        }

        /// <summary>确定 (picks the current row) and 退出.</summary>
        protected virtual void InitButton()
        {
            BizToolBar.AddButton(barMain, (Image)null, "确定").Click += (s, e) => Pick();
            BizToolBar.AddButton(barMain, (Image)null, "退出").Click += (s, e) => Close();
        }

        protected virtual void DataLoad() { }
        void IDataLoad.Reload() { DataLoad(); }

        /// <summary>Shows the form modally (loading first when UAutoDataLoad); the picked row, or null.</summary>
        public DataRow ShowForm_One()
        {
            drSelect = null;
            if (!buttonsDone)
            {
                buttonsDone = true;
                InitButton();
            }
            if (UAutoDataLoad) DataLoad();
            if (UFormWidth > 0) Width = UFormWidth;
            ShowDialog();
            return drSelect;
        }

        internal void Pick()
        {
            DataRow row = Grid.GridSelectRow(grdList);
            if (row == null) return;
            drSelect = row;
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>The look-up of BizForm.ShowSelcetOne and CtData_Select_Table: a filter box over the rows of a table.</summary>
    internal class FrmV1_Select_Table : FrmV1_Select_One
    {
        private readonly string table, whereFormat, orderBy;
        private readonly TextBox txtFilter = new TextBox { Name = "txtFilter", Location = new Point(60, 12), Width = 200 };

        public FrmV1_Select_Table(string table, string whereFormat, string orderBy)
        {
            this.table = table;
            this.whereFormat = whereFormat ?? "";
            this.orderBy = orderBy ?? "";
            Text = "选择";
            Size = new Size(640, 480);
            panTop.Controls.Add(new Label { Text = "查  询", Location = new Point(12, 15), Width = 48 });
            panTop.Controls.Add(txtFilter);
            txtFilter.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; DataLoad(); } };
        }

        protected override void DataLoad()
        {
            string where = whereFormat.Contains("{0}") ? string.Format(whereFormat, txtFilter.Text.Replace("'", "''")) : whereFormat;
            string sql = string.Format("SELECT * FROM {0} WHERE 1=1 {1}{2}", table, where, orderBy.Trim() == "" ? "" : " ORDER BY " + orderBy);
            DataSource = CommonAll.DataDB.BizCommon.SQLSearch(sql).Tables[0];
            foreach (DataGridViewColumn c in grdList.Columns) c.Visible = c.Name != "ID";
        }
    }

    /// <summary>
    /// Picks several rows: grdList1 holds the candidates (DataLoad_1), the 选择 button (ToolBarButtons.btnDataSelect)
    /// copies the highlighted ones into grdList2; ShowForm_More returns grdList2's rows on 确定, else null.
    /// </summary>
    public class FrmV1_Select_More : Form
    {
        protected Bar barMain;
        protected PanelEx panTop;
        protected PanelEx pan1;
        protected PanelEx pan2;
        protected DataGridView grdList1;
        protected DataGridView grdList2;
        protected LabelX labelX1;
        protected LabelX labelX2;
        protected LabelX lbCount;
        protected NumericUpDown nPageNum;
        private DataTable chosen;
        private List<DataRow> result;
        private bool buttonsDone;

        public FrmV1_Select_More()
        {
            barMain = Make.Bar();
            panTop = Make.Panel("panTop", DockStyle.Top, 60);
            pan1 = Make.Panel("pan1", DockStyle.Fill, 150);
            pan2 = Make.Panel("pan2", DockStyle.Bottom, 210);
            grdList1 = Make.Grid("grdList1", GetType().FullName);
            grdList2 = Make.Grid("grdList2", GetType().FullName);
            grdList1.ReadOnly = grdList2.ReadOnly = true;
            labelX1 = new LabelX { Name = "labelX1", Text = "待选记录", Dock = DockStyle.Top, Height = 20 };
            labelX2 = new LabelX { Name = "labelX2", Text = "已选记录", Dock = DockStyle.Left, Width = 80 };
            lbCount = new LabelX { Name = "lbCount", Text = "0", Dock = DockStyle.Fill };
            nPageNum = Make.Number("nPageNum", 8, 1);
            nPageNum.Visible = false;
            Panel strip = new Panel { Dock = DockStyle.Top, Height = 20 };
            strip.Controls.Add(lbCount);
            strip.Controls.Add(labelX2);
            strip.Controls.Add(nPageNum);
            pan1.Controls.Add(grdList1);
            pan1.Controls.Add(labelX1);
            pan2.Controls.Add(grdList2);
            pan2.Controls.Add(strip);
            Controls.Add(pan1);
            Controls.Add(pan2);
            Controls.Add(panTop);
            Controls.Add(barMain);
            StartPosition = FormStartPosition.CenterScreen;
            grdList1.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) DataSelect(); };
        }

        /// <summary>The candidates' table (set by DataLoad_1).</summary>
        public DataTable DataSource { get; set; }
        public bool UAutoDataLoad { get; set; } = true;
        public int UFormWidth { get; set; }
        public int UFormHeight { get; set; }

        /// <summary>确定 and 退出; the derived form adds its 选择 button.</summary>
        protected virtual void InitButton()
        {
            BizToolBar.AddButton(barMain, (Image)null, "确定").Click += (s, e) =>
            {
                grdList2.EndEdit();
                result = chosen == null ? new List<DataRow>() : chosen.Rows.Cast<DataRow>().ToList();
                DialogResult = DialogResult.OK;
                Close();
            };
            BizToolBar.AddButton(barMain, (Image)null, "退出").Click += (s, e) => Close();
        }

        protected virtual void DataLoad_1() { }
        protected virtual void DataLoad_2_ColumnSet() { }

        /// <summary>Shows the form modally (loading first when UAutoDataLoad); the chosen rows on 确定, else null.</summary>
        public List<DataRow> ShowForm_More()
        {
            result = null;
            chosen = null;
            grdList2.DataSource = null;
            lbCount.Text = "0";
            if (!buttonsDone)
            {
                buttonsDone = true;
                InitButton();
            }
            if (UAutoDataLoad) DataLoad_1();
            if (UFormWidth > 0) Width = UFormWidth;
            if (UFormHeight > 0) Height = UFormHeight;
            ShowDialog();
            return result;
        }

        /// <summary>Copies the highlighted (or ticked) candidate rows into grdList2, each once.</summary>
        internal void DataSelect()
        {
            if (DataSource == null) return;
            if (chosen == null)
            {
                chosen = DataSource.Clone();
                grdList2.DataSource = chosen.DefaultView;
                DataLoad_2_ColumnSet();
            }
            HashSet<string> have = new HashSet<string>(chosen.Rows.Cast<DataRow>().Select(Key));
            foreach (DataRow row in Grid.GetSelectRowList(grdList1))
                if (have.Add(Key(row))) chosen.ImportRow(row);
            lbCount.Text = chosen.Rows.Count.ToString();
        }

        private static string Key(DataRow row)
        {
            return string.Join("\u0001", row.ItemArray.Select(Convert.ToString));
        }
    }
}
