// Stand-in for the maker's CommonAll framework: CommonAll.MyControl, the data controls (a title and an editor bound
// to a column of their panel's row) and the panels that hold them (one row; a grid on a table).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonAll.CommonFun;
using CommonAll.MyForm;
using DevComponents.DotNetBar;

namespace CommonAll.MyControl
{
    /// <summary>Style-only designer setting; every member name src/ uses (generated from grep over src/).</summary>
    public enum CtDataStatus
    {
        Default, Normal, A, ChangedStyle_1, Ctrl, Enable, End, HideReadOnlyName, New, None, Null, OnlyNew, Plain,
        ReadWrite, Show, Title, UStyleStatus_2, UnLock, UsePublicSetting, VersionOne_Unenable, View, 编辑状态风格
    }

    /// <summary>A data control: a title label and an editor; CtValue is bound to column CtColumnCode of the panel's row.</summary>
    public class CtData : UserControl
    {
        public delegate void U_InputFinsh(CtData obj);
        /// <summary>Raised when the input is finished: Enter in the editor, or a selection.</summary>
        public event U_InputFinsh u_InputFinsh;

        protected readonly Label lblTitle = new Label { Dock = DockStyle.Left, Width = 60, TextAlign = ContentAlignment.MiddleLeft };
        private object ctValue = "";
        private string loaded;   // the value's text when the panel loaded it: unchanged values are not written back

        public CtData()
        {
            Size = new Size(240, 21);
            Controls.Add(lblTitle);
        }

        protected void AddEditor(Control editor)
        {
            editor.Dock = DockStyle.Fill;
            Controls.Add(editor);
            editor.BringToFront();
        }

        protected void RaiseInputFinsh()
        {
            if (u_InputFinsh != null) u_InputFinsh(this);
        }

        public string CtTitle
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; lblTitle.Visible = !string.IsNullOrEmpty(value); }
        }
        public virtual object CtValue { get { return ctValue; } set { ctValue = value ?? ""; } }
        public virtual object CtText { get; set; } = "";
        public virtual bool CtReadOnly { get; set; }
        public virtual bool CtEnable { get { return Enabled; } set { Enabled = value; } }
        public virtual Color CtTextColor { get; set; } = SystemColors.WindowText;
        public string CtColumnCode { get; set; } = "";
        public string CtColumnName { get; set; } = "";
        public int CtOrderIndex { get; set; }
        public DataValueType CtValueType { get; set; }
        public int UStyle_1_Width { get { return lblTitle.Width; } set { lblTitle.Width = value; } }
        public Font UStyle_1_Font { get { return lblTitle.Font; } set { lblTitle.Font = value; } }
        public Color UColorTitle { get { return lblTitle.ForeColor; } set { lblTitle.ForeColor = value; } }
        // style-only settings
        public bool UStyle { get; set; }
        public Font UStyle_2_Font { get; set; }
        public CtDataStatus UStyleStatus { get; set; }
        public StyleVersion UStyleVersion { get; set; }
        public string UTableColumn { get; set; } = "";
        public string UTableName { get; set; } = "";
        public string UWhereFormat { get; set; } = "";
        public bool IsScroll { get; set; }

        /// <summary>The text a value is shown as.</summary>
        protected static string Show(object v)
        {
            if (v == null || v is DBNull) return "";
            if (v is DateTime) { DateTime d = (DateTime)v; return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss"); }
            if (v is decimal) return ((decimal)v).ToString("0.########");
            return v.ToString();
        }

        internal virtual void LoadFrom(DataRow row)
        {
            if (!Has(row, CtColumnCode)) return;
            CtValue = row[CtColumnCode];
            loaded = Show(CtValue);
        }

        internal virtual void SaveTo(DataRow row)
        {
            if (Has(row, CtColumnCode) && Show(CtValue) != loaded) { Put(row, CtColumnCode, CtValue); loaded = Show(CtValue); }
        }

        internal static bool Has(DataRow row, string column)
        {
            return row != null && !string.IsNullOrEmpty(column) && row.Table.Columns.Contains(column);
        }

        /// <summary>Writes a value into the row, converted to the column's type (empty: null, or 0 where null is not allowed).</summary>
        internal static void Put(DataRow row, string column, object v)
        {
            DataColumn col = row.Table.Columns[column];
            Type t = col.DataType;
            object empty = col.AllowDBNull ? DBNull.Value : t == typeof(string) ? "" : Activator.CreateInstance(t);
            if (t == typeof(string)) row[column] = v == null || v is DBNull ? empty : Show(v);
            else if (v == null || v is DBNull || Show(v).Trim() == "") row[column] = empty;
            else
            {
                bool number = t != typeof(DateTime) && t != typeof(bool) && t.IsPrimitive || t == typeof(decimal);
                try { row[column] = Convert.ChangeType(number ? BizDataConvert.ToDecimal(v) : v is string ? ((string)v).Trim() : v, t); }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException) { row[column] = empty; }
            }
        }
    }

    public class CtData_Txt : CtData
    {
        protected readonly TextBox txt = new TextBox();

        public CtData_Txt()
        {
            AddEditor(txt);
            txt.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && !txt.Multiline) { e.SuppressKeyPress = true; RaiseInputFinsh(); } };
        }

        public override object CtValue { get { return txt.Text; } set { txt.Text = Show(value); } }
        public override bool CtReadOnly { get { return txt.ReadOnly; } set { txt.ReadOnly = value; } }
        public override Color CtTextColor { get { return txt.ForeColor; } set { txt.ForeColor = value; } }
    }

    public class CtData_Txt_Long : CtData_Txt
    {
        public CtData_Txt_Long()
        {
            txt.Multiline = true;
            txt.ScrollBars = ScrollBars.Vertical;
        }
    }

    /// <summary>A drop-down of UItems; the value is the text shown.</summary>
    public class CtData_Drp : CtData
    {
        private readonly ComboBox cbo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };

        public CtData_Drp()
        {
            AddEditor(cbo);
            cbo.KeyPress += (s, e) => e.Handled = CtReadOnly;
        }

        public string[] UItems
        {
            get { return cbo.Items.Cast<object>().Select(o => o.ToString()).ToArray(); }
            set { cbo.Items.Clear(); if (value != null) cbo.Items.AddRange(value); }
        }
        public override object CtValue { get { return cbo.Text; } set { cbo.Text = Show(value); } }
        public override object CtText { get { return cbo.Text; } set { cbo.Text = Show(value); } }
    }

    public class CtData_Date : CtData
    {
        private readonly DateTimePicker dtp = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd" };

        public CtData_Date() { AddEditor(dtp); }

        public DateTimeType CtDateType { get; set; }
        public override object CtValue
        {
            get { return dtp.Value.Date; }
            set
            {
                DateTime d = BizDataConvert.ToDate(value);
                if (d >= DateTimePicker.MinimumDateTime && d <= DateTimePicker.MaximumDateTime) dtp.Value = d;
            }
        }
        public override bool CtReadOnly { get { return !dtp.Enabled; } set { dtp.Enabled = !value; } }
    }

    /// <summary>Shows the value; it is not written back.</summary>
    public class CtData_Label : CtData
    {
        private readonly Label lbl = new Label { TextAlign = ContentAlignment.MiddleLeft };

        public CtData_Label() { AddEditor(lbl); }

        public override object CtValue { get { return lbl.Text; } set { lbl.Text = Show(value); } }
        public Font UFont { get { return lbl.Font; } set { lbl.Font = value; } }
        public Color UForeColor { get { return lbl.ForeColor; } set { lbl.ForeColor = value; } }
        internal override void SaveTo(DataRow row) { }
    }

    /// <summary>Status filter: one check box per item of UStatusList ("未打印~,已打印": ~ marks the ticked default).</summary>
    public class CtData_Status : CtData
    {
        private readonly FlowLayoutPanel flow = new FlowLayoutPanel { WrapContents = false };
        private string list = "";

        public CtData_Status() { AddEditor(flow); }

        public string UStatusList
        {
            get { return list; }
            set
            {
                list = value ?? "";
                flow.Controls.Clear();
                foreach (string item in list.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string name = item.Trim().TrimEnd('~');
                    flow.Controls.Add(new CheckBox { Text = name, Name = "chk" + name, Checked = item.Trim().EndsWith("~"), AutoSize = true });
                }
            }
        }

        /// <summary>The ticked items as an SQL IN list ('a','b'); none ticked gives ''.</summary>
        public string USQLIn
        {
            get
            {
                string[] on = flow.Controls.OfType<CheckBox>().Where(c => c.Checked).Select(c => "'" + c.Text.Replace("'", "''") + "'").ToArray();
                return on.Length == 0 ? "''" : string.Join(",", on);
            }
        }

        internal override void LoadFrom(DataRow row) { }
        internal override void SaveTo(DataRow row) { }
    }

    /// <summary>
    /// Picks a row: through FSelect (a select form) or, with UTableName, a look-up on that table; the picked row's
    /// CtColumnSelectCode / CtColumnSelectName become CtValue / CtText (bound to CtColumnCode / CtColumnName).
    /// </summary>
    public class CtData_Select : CtData
    {
        private readonly TextBox txt = new TextBox { ReadOnly = true };
        private readonly Button btn = new Button { Text = "...", Dock = DockStyle.Right, Width = 24 };
        private object value = "", text = "";

        public CtData_Select()
        {
            AddEditor(txt);
            Controls.Add(btn);
            btn.Click += (s, e) => Pick();
            txt.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Pick(); } };
            txt.DoubleClick += (s, e) => Pick();
        }

        public FrmV1_Select_One FSelect { get; set; }
        public DataRow CtDataRow { get; set; }
        public string CtColumnSelectCode { get; set; } = "c_Code";
        public string CtColumnSelectName { get; set; } = "c_Name";
        /// <summary>A right the user needs to pick (empty: none).</summary>
        public string CtRightCheck { get; set; } = "";
        public string UColumnOrder { get; set; } = "";
        public string UFilterFormat { get; set; } = "";
        public bool UIsOnlyCode { get; set; }
        public bool UAutoDataLoad { get; set; }
        public int UPageCount { get; set; }

        public override object CtValue { get { return value; } set { this.value = value ?? ""; ShowText(); } }
        public override object CtText { get { return text; } set { text = value ?? ""; ShowText(); } }
        public override bool CtReadOnly { get { return txt.ReadOnly; } set { txt.ReadOnly = value; } }
        public override Color CtTextColor { get { return txt.ForeColor; } set { txt.ForeColor = value; } }

        private void ShowText()
        {
            string t = Show(text);
            txt.Text = t == "" ? Show(value) : t;
        }

        /// <summary>A value of the picked row (empty when nothing was picked or the column is missing).</summary>
        public object CtGetValue(string column)
        {
            return Has(CtDataRow, column) ? CtDataRow[column] : "";
        }

        /// <summary>Takes CtValue and CtText from CtDataRow.</summary>
        public void CtLoad()
        {
            if (CtDataRow == null) return;
            if (Has(CtDataRow, CtColumnSelectCode)) CtValue = CtDataRow[CtColumnSelectCode];
            if (Has(CtDataRow, CtColumnSelectName)) CtText = CtDataRow[CtColumnSelectName];
        }

        /// <summary>Opens the select form or the look-up; a picked row is loaded and u_InputFinsh raised.</summary>
        public void Pick()
        {
            if (!Enabled) return;
            DataRow row = null;
            if (FSelect != null) row = FSelect.ShowForm_One();
            else if (!string.IsNullOrEmpty(UTableName))
                row = BizForm.ShowSelcetOne(UTableName, UWhereFormat ?? "", UColumnOrder);
            if (row == null) return;
            CtDataRow = row;
            CtLoad();
            RaiseInputFinsh();
        }

        internal override void LoadFrom(DataRow row)
        {
            CtDataRow = null;
            text = Has(row, CtColumnName) ? row[CtColumnName] : "";
            base.LoadFrom(row);
            ShowText();
        }

        internal override void SaveTo(DataRow row)
        {
            base.SaveTo(row);
            if (Has(row, CtColumnName) && CtColumnName != CtColumnCode) Put(row, CtColumnName, CtText);
        }
    }

    /// <summary>A CtData_Select whose look-up runs on UTableName with UWhereFormat ({0} = the typed text), ordered by UColumnOrder.</summary>
    public class CtData_Select_Table : CtData_Select
    {
        public bool UIsDefForm { get; set; }
        public bool UIsInput { get; set; }
    }

    /// <summary>A panel editing one DataRow: DataLoad fills its CtData controls by CtColumnCode, DataSave writes them back.</summary>
    public class CtPanel_Data_One : UserControl
    {
        public DataRow DataSource { get; set; }
        public StyleVersion UStyleVersion { get; set; }

        public virtual void DataLoad()
        {
            if (DataSource != null) foreach (CtData c in DataControls(this)) c.LoadFrom(DataSource);
        }

        public virtual void DataSave()
        {
            if (DataSource != null) foreach (CtData c in DataControls(this)) c.SaveTo(DataSource);
        }

        private static IEnumerable<CtData> DataControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is CtData) yield return (CtData)c;
                else foreach (CtData d in DataControls(c)) yield return d;
            }
        }
    }

    /// <summary>A panel with a toolbar and a grid on a DataTable; with IsShowCellSum the bottom strip shows column totals.</summary>
    public class CtPanel_Data_More_1 : UserControl
    {
        protected Bar barMain;
        public DataGridView grdList;
        protected PanelEx panBt;
        private readonly Label lblSum = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        private bool buttonsDone;

        public CtPanel_Data_More_1()
        {
            grdList = new DataGridView
            {
                Name = "grdList", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersWidth = 24, BackgroundColor = SystemColors.Window
            };
            panBt = Make.Panel("panBt", DockStyle.Bottom, 28);
            panBt.Controls.Add(lblSum);
            barMain = Make.Bar();
            Controls.Add(grdList);
            Controls.Add(panBt);
            Controls.Add(barMain);
            grdList.Tag = GetType().FullName;
            grdList.CellValueChanged += (s, e) => ShowSum();
            Size = new Size(600, 300);
        }

        public DataTable DataSource { get; set; }
        public bool IsShowCellSum { get; set; }
        public StyleVersion UStyleVersion { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            if (!buttonsDone)
            {
                buttonsDone = true;
                InitButton();
            }
            base.OnLoad(e);
        }

        protected virtual void InitButton() { }

        /// <summary>Binds the grid to DataSource, then DataLoad_ColumnSet sets the columns up.</summary>
        public virtual void DataLoad()
        {
            grdList.DataSource = DataSource == null ? null : DataSource.DefaultView;
            DataLoad_ColumnSet();
            ShowSum();
        }

        public virtual void DataLoad_ColumnSet() { }

        /// <summary>Ends the grid's edit so the table holds what was typed.</summary>
        public virtual void DataSave()
        {
            grdList.EndEdit();
            if (grdList.DataSource != null && grdList.BindingContext != null) grdList.BindingContext[grdList.DataSource].EndCurrentEdit();
        }

        private void ShowSum()
        {
            panBt.Visible = IsShowCellSum;
            lblSum.Text = IsShowCellSum ? BizToolBar.SumText(grdList, false) : "";
        }
    }
}
