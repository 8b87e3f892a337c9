// Stand-in for the maker's CommonAll framework: CommonAll.CommonFun.BizToolBar, which puts buttons on a form's
// toolbar: a caption with an image, or one of the standard ToolBarButtons that act on a grid.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CommonAll.MyForm;
using Grid = CommonAll.GridTools.BizCommon;

namespace CommonAll.CommonFun
{
    public static class BizToolBar
    {
        /// <summary>Adds a button with the image and caption; the caller hooks its Click.</summary>
        public static ButtonItem AddButton(this Bar bar, Image image, string text)
        {
            ButtonItem item = new ButtonItem("btn" + text, text);
            item.Image = image;
            bar.Items.Add(item);
            return item;
        }

        /// <summary>Adds a standard button that acts on the grid (buttons with no generic action only show).</summary>
        public static ButtonItem AddButton(this Bar bar, ToolBarButtons type, Control grid)
        {
            if (type == ToolBarButtons.Separator || type == ToolBarButtons.分隔)
            {
                bar.Items.Add(new ToolStripSeparator());
                return new ButtonItem(type.ToString(), "");
            }
            string caption;
            if (!Captions.TryGetValue(type.ToString(), out caption)) caption = type.ToString();
            ButtonItem item = AddButton(bar, (Image)null, caption);
            item.Name = "btn" + type;
            DataGridView dgv = grid as DataGridView;
            Action<DataGridView> act = ActionOf(type);
            if (dgv != null && act != null) item.Click += (s, e) => act(dgv);
            return item;
        }

        private static readonly Dictionary<string, string> Captions = new Dictionary<string, string>
        {
            { "AddDataRow", "增行" }, { "AllColumns", "全部列" }, { "B_Option", "选项" }, { "Bizhistory", "历史" },
            { "Column", "列选择" }, { "ColumnSelect", "列选择" }, { "Delete", "删除" }, { "DeleteRow", "删行" },
            { "DgvSet", "表格设置" }, { "DgvXlb", "导出" }, { "EditDataRow", "修改" }, { "ExcelIn", "导入" },
            { "ExcelOut", "导出" }, { "Export", "导出" }, { "ExportAll_Btn", "导出" }, { "Filter", "过滤" },
            { "Group", "分组" }, { "In", "导入" }, { "Index", "序号" }, { "Line", "行号" }, { "Mark_Column", "列设置" },
            { "Max", "最大" }, { "Min", "最小" }, { "Modify", "修改" }, { "Nav_First", "首页" }, { "Nav_Last", "末页" },
            { "Nav_Next", "下页" }, { "Nav_Pre", "上页" }, { "OK", "确定" }, { "Out", "导出" }, { "PageSet", "页面设置" },
            { "PageSetting", "页面设置" }, { "Preview", "预览" }, { "Print", "打印" }, { "PrintBrow", "打印预览" },
            { "PrintPreview", "打印预览" }, { "PrintSet", "打印设置" }, { "Ref", "刷新" }, { "Search", "查询" },
            { "Search_Btn", "查询" }, { "Select", "选择" }, { "SelectAll", "全选" }, { "SelectAll_Btn", "全选" },
            { "SelectClear", "全否" }, { "SelectConvert", "反选" }, { "SetGrd", "列设置" }, { "Set_Btn", "设置" },
            { "Setting_Btn", "设置" }, { "ShowRow", "行号" }, { "Style", "保存格式" }, { "style", "保存格式" },
            { "Sum", "合计" }, { "ToExcel", "导出" }, { "UnSelectAll_Btn", "全否" }, { "ViewFilter", "过滤" },
            { "btEdit", "修改" }, { "btFind", "查找" }, { "btPreview", "预览" }, { "btnDataSelect", "选择" },
            { "btnFileExport", "导出" }, { "btnFirst", "首页" }, { "btnLast", "末页" }, { "btnLocate", "定位" },
            { "btnNext", "下页" }, { "btnPagedown", "下页" }, { "btnPre", "上页" }, { "btnPrint", "打印" },
            { "btnQuery", "查询" }, { "btnRefresh", "刷新" }, { "btnSelect", "选择" }, { "btnSetting", "列设置" },
            { "btnStyle", "保存格式" }, { "bt保存列宽度", "保存列宽度" }, { "bt全否", "全否" }, { "bt全选", "全选" },
            { "bt列选择", "列选择" }, { "bt显示读取列宽度", "读取列宽度" }
        };

        private static Action<DataGridView> ActionOf(ToolBarButtons t)
        {
            switch (t.ToString())
            {
                case "Column": case "ColumnSelect": case "Mark_Column": case "bt列选择": case "列定义": case "列设置": case "字段":
                case "SetGrd": case "DgvSet": case "btnSetting": case "Setting_Btn": case "Set_Btn":
                    return ColumnChooser;
                case "AllColumns":
                    return g => { foreach (DataGridViewColumn c in g.Columns) c.Visible = true; };
                case "Style": case "style": case "btnStyle": case "bt保存列宽度": case "保存配置":
                    return g => { Grid.StyleSave(g); BizMessage.ShowInfoMessage("格式已保存!"); };
                case "bt显示读取列宽度":
                    return g => Grid.StyleLoad(g, Convert.ToString(g.Tag));
                case "SelectAll": case "SelectAll_Btn": case "全选": case "bt全选":
                    return g => Grid.SetTicks(g, (r, on) => true);
                case "SelectClear": case "UnSelectAll_Btn": case "清空选择": case "bt全否": case "清除":
                    return g => Grid.SetTicks(g, (r, on) => false);
                case "SelectConvert": case "反选":
                    return g => Grid.SetTicks(g, (r, on) => !on);
                case "Select": case "选择": case "btnSelect":
                    return g =>
                    {
                        HashSet<DataRow> rows = new HashSet<DataRow>(g.SelectedRows.Cast<DataGridViewRow>().Select(Grid.RowOf).Where(r => r != null));
                        DataRow cur = Grid.GridSelectRow(g);
                        if (cur != null) rows.Add(cur);
                        Grid.SetTicks(g, (r, on) => on || rows.Contains(r));
                    };
                case "打印": case "Print": case "btnPrint":
                    return g => PrintGrid(g, "print");
                case "打印预览": case "PrintPreview": case "PrintBrow": case "Preview": case "btPreview":
                    return g => PrintGrid(g, "preview");
                case "Export": case "ExportAll_Btn": case "ToExcel": case "ExcelOut": case "Out": case "导出": case "导出Excel表":
                case "btnFileExport": case "单据导出": case "导入导出": case "DgvXlb":
                    return Export;
                case "AddDataRow": case "单据插入行":
                    return g =>
                    {
                        DataView v = g.DataSource as DataView;
                        if (v == null) return;
                        DataRowView r = v.AddNew();
                        if (v.Table.Columns.Contains("ID")) r["ID"] = 0;
                        r.EndEdit();
                    };
                case "DeleteRow": case "Delete": case "单据删除行":
                    return DeleteRow;
                case "EditDataRow": case "Modify": case "btEdit":
                    return g => { if (g.CurrentCell != null && !g.CurrentCell.ReadOnly) g.BeginEdit(true); };
                case "保存":
                    return g => { g.EndEdit(); if (g.BindingContext != null && g.DataSource != null) g.BindingContext[g.DataSource].EndCurrentEdit(); };
                case "撤消修改":
                    return g => { DataView v = g.DataSource as DataView; if (v != null) v.Table.RejectChanges(); };
                case "Filter": case "ViewFilter": case "Search": case "Search_Btn": case "搜索": case "查询": case "btnQuery":
                    return Filter;
                case "查找": case "btFind": case "btnLocate":
                    return Locate;
                case "Sum":
                    return g => BizMessage.ShowInfoMessage(SumText(g, true));
                case "复制":
                    return g => { if (g.GetCellCount(DataGridViewElementStates.Selected) > 0) Clipboard.SetDataObject(g.GetClipboardContent()); };
                case "Nav_First": case "btnFirst":
                    return g => MoveTo(g, 0);
                case "Nav_Last": case "btnLast":
                    return g => MoveTo(g, g.Rows.Count - 1);
                case "Nav_Pre": case "btnPre": case "前页":
                    return g => MoveTo(g, (g.CurrentRow == null ? 0 : g.CurrentRow.Index) - 1);
                case "Nav_Next": case "btnNext": case "btnPagedown": case "后页":
                    return g => MoveTo(g, (g.CurrentRow == null ? -1 : g.CurrentRow.Index) + 1);
                case "列表锁定":
                    return g => g.ReadOnly = !g.ReadOnly;
                case "Ref": case "btnRefresh":
                    return g => { IDataLoad f = g.FindForm() as IDataLoad; if (f != null) f.Reload(); };
                case "OK":
                    return g => { FrmV1_Select_One f = g.FindForm() as FrmV1_Select_One; if (f != null) f.Pick(); };
                case "btnDataSelect":
                    return g => { FrmV1_Select_More f = g.FindForm() as FrmV1_Select_More; if (f != null) f.DataSelect(); };
            }
            return null;
        }

        private static void MoveTo(DataGridView g, int index)
        {
            if (index < 0 || index >= g.Rows.Count) return;
            DataGridViewColumn col = g.CurrentCell != null ? g.CurrentCell.OwningColumn : g.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            if (col != null) g.CurrentCell = g.Rows[index].Cells[col.Index];
        }

        private static void DeleteRow(DataGridView g)
        {
            DataRow row = Grid.GridSelectRow(g);
            if (row == null || !BizMessage.ShowQuestion("确定删除当前行?")) return;
            // Saved rows are kept with a negative ID (DataSave deletes them) and hidden; new rows just go.
            if (row.Table.Columns.Contains("ID") && BizDataConvert.ToInt(row["ID"]) > 0)
            {
                row["ID"] = -BizDataConvert.ToInt(row["ID"]);
                DataView v = g.DataSource as DataView;
                if (v != null && string.IsNullOrEmpty(v.RowFilter)) v.RowFilter = "ID >= 0";
            }
            else row.Delete();
        }

        private static void Filter(DataGridView g)
        {
            DataView v = g.DataSource as DataView;
            if (v == null) return;
            string text = "";
            if (!BizInput.ShowTxt(ref text)) return;
            text = text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            v.RowFilter = text == "" ? "" : string.Join(" OR ", v.Table.Columns.Cast<DataColumn>()
                .Where(c => c.DataType == typeof(string)).Select(c => string.Format("[{0}] LIKE '%{1}%'", c.ColumnName, text)));
        }

        private static void Locate(DataGridView g)
        {
            string text = "";
            if (!BizInput.ShowTxt(ref text) || text == "") return;
            int start = g.CurrentRow == null ? 0 : g.CurrentRow.Index + 1;
            for (int i = 0; i < g.Rows.Count; i++)
            {
                DataGridViewRow r = g.Rows[(start + i) % g.Rows.Count];
                if (r.Cells.Cast<DataGridViewCell>().Any(c => c.Visible && Convert.ToString(c.FormattedValue).Contains(text)))
                {
                    MoveTo(g, r.Index);
                    return;
                }
            }
            BizMessage.ShowInfoMessage("未找到!");
        }

        /// <summary>The totals of the visible numeric columns over the rows shown.</summary>
        internal static string SumText(DataGridView g, bool multiLine)
        {
            DataView v = g.DataSource as DataView;
            if (v == null) return "";
            List<string> parts = new List<string>();
            foreach (DataGridViewColumn c in g.Columns.Cast<DataGridViewColumn>().OrderBy(x => x.DisplayIndex))
            {
                if (!c.Visible || string.IsNullOrEmpty(c.DataPropertyName) || !v.Table.Columns.Contains(c.DataPropertyName)) continue;
                Type t = v.Table.Columns[c.DataPropertyName].DataType;
                if (t == typeof(string) || t == typeof(DateTime) || t == typeof(bool) || c.DataPropertyName == "ID") continue;
                decimal sum = v.Cast<DataRowView>().Sum(r => BizDataConvert.ToDecimal(r[c.DataPropertyName]));
                parts.Add(c.HeaderText + ": " + sum.ToString("0.###"));
            }
            return "合计  " + string.Join(multiLine ? "\n" : "    ", parts);
        }

        private static void ColumnChooser(DataGridView g)
        {
            using (Form frm = new Form())
            {
                frm.Name = "FrmColumnSelect";
                frm.Text = "列选择";
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.ClientSize = new Size(260, 360);
                CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                List<DataGridViewColumn> cols = g.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).ToList();
                foreach (DataGridViewColumn c in cols) list.Items.Add(c.HeaderText, c.Visible);
                Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                frm.Controls.Add(list);
                frm.Controls.Add(ok);
                frm.AcceptButton = ok;
                if (frm.ShowDialog() != DialogResult.OK) return;
                for (int i = 0; i < cols.Count; i++) cols[i].Visible = list.GetItemChecked(i);
            }
        }

        /// <summary>The visible columns but the tick column, in display order.</summary>
        private static List<DataGridViewColumn> Shown(DataGridView g)
        {
            return g.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && !(c is DataGridViewCheckBoxColumn && c.Name == Grid.SelectColumn))
                .OrderBy(c => c.DisplayIndex).ToList();
        }

        /// <summary>Writes the visible columns of the rows shown to a CSV file (UTF-8) that Excel opens.</summary>
        private static void Export(DataGridView g)
        {
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = (g.FindForm() == null ? "导出" : g.FindForm().Text) + ".csv" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                List<DataGridViewColumn> cols = Shown(g);
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(string.Join(",", cols.Select(c => Csv(c.HeaderText))));
                foreach (DataGridViewRow r in g.Rows)
                    if (!r.IsNewRow) sb.AppendLine(string.Join(",", cols.Select(c => Csv(Convert.ToString(r.Cells[c.Index].FormattedValue)))));
                File.WriteAllText(dlg.FileName, sb.ToString(), new UTF8Encoding(true));
            }
        }

        /// <summary>
        /// The grid print: as the Grid++ stand-in does, appends what would print (a line saying print or preview, the
        /// form's caption, the visible columns, the rows shown) as text to the file that appSettings "PrintFile" names.
        /// </summary>
        private static void PrintGrid(DataGridView g, string how)
        {
            List<DataGridViewColumn> cols = Shown(g);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("==== grid " + how + " ====");
            sb.AppendLine(g.FindForm() == null ? "" : g.FindForm().Text);
            sb.AppendLine(string.Join("\t", cols.Select(c => c.HeaderText)));
            foreach (DataGridViewRow r in g.Rows)
                if (!r.IsNewRow && r.Visible) sb.AppendLine(string.Join("\t", cols.Select(c => Convert.ToString(r.Cells[c.Index].FormattedValue))));
            File.AppendAllText(System.Configuration.ConfigurationManager.AppSettings["PrintFile"], sb.ToString(), new UTF8Encoding(false));
        }

        private static string Csv(string s)
        {
            s = s ?? "";
            return s.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }
    }
}
