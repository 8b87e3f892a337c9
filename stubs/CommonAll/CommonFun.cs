// Stand-in for the maker's CommonAll framework: CommonAll.CommonFun (enums named by the designer files, form
// opening, messages, SQL text, converters, bill numbers, small input dialogs).
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonAll.MyForm;

namespace CommonAll.CommonFun
{
    // The four enums below list every member name src/ uses (generated from grep over src/); only the designer
    // files set them, and they only style, except ToolBarButtons (see BizToolBar).
    public enum StyleVersion
    {
        Default, Normal, Standard, V1, V2, V3, v3, V2006, Ver3, Ver_3_One_Col, Ver2010_GRAY, Version3, VersionThird,
        Version_1, Version_1_0, Version_3, StyleV1, StyleV3, StyleVersion5, Style_2, Style2015, _2016, Office2007,
        ApplecationForm, ControlForVF, GStyle_2, MicroSoft, New_1, NoV, ST_3, UF2007, UFree, Web, WinForm
    }

    public enum DataValueType
    {
        String, AllType, Char, DataString, Date, Decimal, Int, IntOrNull, IntValue, Number, Numeric, SqlValue,
        StringType, StringValue, TextValue, ValueDateTime, ValueFloat, ValueInt, Varchar, VarcharValue, _Decima,
        _Int, _String
    }

    public enum DateTimeType { Date, One, Type_YMD }

    public enum ToolBarButtons
    {
        AddDataRow, AllColumns, B_Option, Bizhistory, Column, ColumnSelect, Delete, DeleteRow, DgvJsb, DgvSet, DgvXlb,
        EditDataRow, ExcelIn, ExcelOut, Export, ExportAll_Btn, Filter, Group, In, Index, Line, Mark_Column,
        MassageType, Max, Min, Modify, Nav_First, Nav_Last, Nav_Next, Nav_Pre, OK, Out, PageSet, PageSetting,
        Preview, Print, PrintBrow, PrintPreview, PrintSet, Ref, Search, Search_Btn, Select, SelectAll, SelectAll_Btn,
        SelectClear, SelectConvert, Separator, SetGrd, Set_Btn, Setting_Btn, ShowRow, Style, Sum, ToExcel,
        UnSelectAll_Btn, ViewFilter, btEdit, btFind, btPreview, btnDataSelect, btnFileExport, btnFirst, btnLast,
        btnLocate, btnNext, btnPagedown, btnPre, btnPrint, btnQuery, btnRefresh, btnSelect, btnSetting, btnStyle,
        btnXjQz, bt保存列宽度, bt全否, bt全选, bt列选择, bt显示读取列宽度, style, 保存, 保存配置, 全选, 关于表格, 分隔,
        列定义, 列表锁定, 列设置, 前页, 单据删除行, 单据导出, 单据插入行, 反选, 后页, 复制, 字段, 导入导出, 导出,
        导出Excel表, 打印, 打印预览, 搜索, 撤消修改, 查找, 查询, 清空选择, 清除, 生成条码, 生成条码_铝工程, 菜单, 选择
    }

    public static class BizForm
    {
        /// <summary>Makes the form an MDI child of the host's main window (the first open MDI container), if any.</summary>
        public static void FormOpenSet(Form frm)
        {
            Form main = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.IsMdiContainer && f != frm);
            if (main != null) frm.MdiParent = main;
        }

        /// <summary>Picks one row of a table; whereFormat gets the typed filter as {0}. Null when nothing is picked.</summary>
        public static DataRow ShowSelcetOne(string tableName, string whereFormat)
        {
            return ShowSelcetOne(tableName, whereFormat, "");
        }

        internal static DataRow ShowSelcetOne(string tableName, string whereFormat, string orderBy)
        {
            using (FrmV1_Select_Table frm = new FrmV1_Select_Table(tableName, whereFormat, orderBy))
                return frm.ShowForm_One();
        }
    }

    public static class BizMessage
    {
        public static void ShowInfoMessage(string msg)
        {
            MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowErrorMessage(string msg)
        {
            MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static bool ShowQuestion(string msg)
        {
            return MessageBox.Show(msg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// A procedure's answer: first value 'Y' is success; otherwise msg gets the message (the second value when the
        /// first is 'N', else the first value).
        /// </summary>
        public static bool ShowReturn(DataSet ds, ref string msg)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Columns.Count == 0)
            {
                msg = "没有返回结果!";
                return false;
            }
            DataRow row = ds.Tables[0].Rows[0];
            string first = Convert.ToString(row[0]).Trim();
            if (first == "Y")
            {
                msg = "";
                return true;
            }
            msg = first == "N" && ds.Tables[0].Columns.Count > 1 ? Convert.ToString(row[1]) : first;
            return false;
        }
    }

    public static class BizString
    {
        /// <summary>string.Format with every argument's single quotes doubled.</summary>
        public static string SQLFormat(this string sql, params object[] args)
        {
            object[] a = (args ?? new object[0]).Select(x => (object)Convert.ToString(x).Replace("'", "''")).ToArray();
            return string.Format(sql, a);
        }
    }

    /// <summary>Lenient converters: null, DBNull, empty or not a number give 0. The To* extensions are used on object.</summary>
    public static class BizDataConvert
    {
        public static int ToInt(this object o)
        {
            return (int)Math.Round(ToDecimal(o), MidpointRounding.AwayFromZero);
        }

        public static long ToInt64(this object o)
        {
            return (long)Math.Round(ToDecimal(o), MidpointRounding.AwayFromZero);
        }

        public static decimal ToDecimal(this object o)
        {
            decimal d;
            if (o == null || o is DBNull) return 0;
            if (o is bool) return (bool)o ? 1 : 0;
            return decimal.TryParse(Convert.ToString(o).Trim(), System.Globalization.NumberStyles.Any,
                System.Globalization.CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        public static DateTime ToDate(this object o)
        {
            DateTime d;
            if (o is DateTime) return (DateTime)o;
            return DateTime.TryParse(Convert.ToString(o), out d) ? d : DateTime.MinValue;
        }

        public static string ToString(object o)
        {
            return o == null || o is DBNull ? "" : o.ToString();
        }
    }

    public static class BizBillNo
    {
        /// <summary>The next number kept in Sys_BillNo for the key, as a string of len digits (zero-padded).</summary>
        public static string GetNumString_ByType(string key, int len)
        {
            if (CommonAll.DataDB.BizCommon.SQLSearchNo("UPDATE Sys_BillNo SET i_Num = i_Num + 1 WHERE c_Key = '{0}'".SQLFormat(key)) == 0)
                CommonAll.DataDB.BizCommon.SQLSearchNo("INSERT INTO Sys_BillNo (c_Key, i_Num) VALUES ('{0}', 1)".SQLFormat(key));
            int n = BizDataConvert.ToInt(CommonAll.DataDB.BizCommon.SQLSearchObj("SELECT i_Num FROM Sys_BillNo WHERE c_Key = '{0}'".SQLFormat(key)));
            return n.ToString().PadLeft(len, '0');
        }
    }

    /// <summary>Small modal input dialogs; true when the user confirms.</summary>
    public static class BizInput
    {
        public static bool ShowTxt(ref string value)
        {
            TextBox txt = new TextBox { Text = value ?? "", Dock = DockStyle.Fill };
            if (!Ask("请输入", txt)) return false;
            value = txt.Text;
            return true;
        }

        public static bool ShowInt(ref int value)
        {
            NumericUpDown num = new NumericUpDown { Maximum = int.MaxValue, Minimum = 0, Value = Math.Max(0, value), Dock = DockStyle.Fill };
            if (!Ask("请输入数量", num)) return false;
            value = (int)num.Value;
            return true;
        }

        private static bool Ask(string title, Control editor)
        {
            using (Form frm = new Form())
            {
                frm.Name = "FrmInput";
                frm.Text = title;
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.MinimizeBox = frm.MaximizeBox = false;
                frm.ClientSize = new Size(300, 64);
                Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
                Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
                Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 28 };
                bottom.Controls.Add(ok);
                bottom.Controls.Add(cancel);
                Panel top = new Panel { Dock = DockStyle.Top, Height = 28, Padding = new Padding(6, 4, 6, 0) };
                top.Controls.Add(editor);
                frm.Controls.Add(top);
                frm.Controls.Add(bottom);
                frm.AcceptButton = ok;
                frm.CancelButton = cancel;
                return frm.ShowDialog() == DialogResult.OK;
            }
        }
    }
}
