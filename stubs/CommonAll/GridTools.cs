// Stand-in for the maker's CommonAll framework: CommonAll.GridTools, helpers for a DataGridView bound to a DataView:
// the current row, the IsSelect tick column, and column layouts kept per user in Sys_GridStyle.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using CommonAll.CommonFun;
using CommonAll.UserSys;

namespace CommonAll.GridTools
{
    public static class BizCommon
    {
        public const string SelectColumn = "IsSelect";

        // The ticked rows of each grid, kept by DataRow so that sorting and filtering keep the ticks.
        private static readonly ConditionalWeakTable<DataGridView, HashSet<DataRow>> ticks = new ConditionalWeakTable<DataGridView, HashSet<DataRow>>();

        /// <summary>The DataRow of the grid's current row, or null.</summary>
        public static DataRow GridSelectRow(this DataGridView grid)
        {
            if (grid == null || grid.CurrentRow == null) return null;
            return RowOf(grid.CurrentRow);
        }

        internal static DataRow RowOf(DataGridViewRow row)
        {
            DataRowView v = row == null ? null : row.DataBoundItem as DataRowView;
            return v == null ? null : v.Row;
        }

        /// <summary>The rows whose IsSelect box is ticked; without that column, the highlighted rows (or the current one).</summary>
        public static List<DataRow> GetSelectRowList(this DataGridView grid)
        {
            List<DataRow> list = new List<DataRow>();
            if (grid == null) return list;
            grid.EndEdit();
            if (!grid.Columns.Contains(SelectColumn))
            {
                IEnumerable<DataGridViewRow> rows = grid.SelectedRows.Count > 0 ? grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index)
                    : (grid.CurrentRow != null ? new[] { grid.CurrentRow } : new DataGridViewRow[0]);
                list.AddRange(rows.Select(RowOf).Where(r => r != null));
                return list;
            }
            foreach (DataGridViewRow r in grid.Rows)
            {
                DataRow row = RowOf(r);
                if (row != null && IsTicked(grid, row)) list.Add(row);
            }
            return list;
        }

        /// <summary>Adds the tick column IsSelect in front (once per grid); a new call clears the ticks.</summary>
        public static void AddColumnChk_IsSelect(this DataGridView grid)
        {
            HashSet<DataRow> set = ticks.GetOrCreateValue(grid);
            set.Clear();
            if (!grid.Columns.Contains(SelectColumn))
            {
                DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn
                {
                    Name = SelectColumn, HeaderText = "选择", Width = 40, ReadOnly = false, SortMode = DataGridViewColumnSortMode.NotSortable
                };
                grid.Columns.Insert(0, col);
                grid.CurrentCellDirtyStateChanged += (s, e) =>
                {
                    if (grid.IsCurrentCellDirty && grid.CurrentCell.OwningColumn.Name == SelectColumn) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                };
                grid.CellValueChanged += (s, e) =>
                {
                    if (e.RowIndex < 0 || e.ColumnIndex < 0 || grid.Columns[e.ColumnIndex].Name != SelectColumn) return;
                    DataRow row = RowOf(grid.Rows[e.RowIndex]);
                    if (row == null) return;
                    if (true.Equals(grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value)) set.Add(row); else set.Remove(row);
                };
                grid.DataBindingComplete += (s, e) => ShowTicks(grid);
                grid.Sorted += (s, e) => ShowTicks(grid);
            }
            grid.Columns[SelectColumn].ReadOnly = false;
            grid.Columns[SelectColumn].DisplayIndex = 0;
            grid.Columns[SelectColumn].Visible = true;
            ShowTicks(grid);
        }

        internal static bool IsTicked(DataGridView grid, DataRow row)
        {
            HashSet<DataRow> set;
            return ticks.TryGetValue(grid, out set) && set.Contains(row);
        }

        /// <summary>Ticks or unticks the rows shown in the grid (adding the tick column when it is missing).</summary>
        internal static void SetTicks(DataGridView grid, Func<DataRow, bool, bool> tick)
        {
            if (!grid.Columns.Contains(SelectColumn)) AddColumnChk_IsSelect(grid);
            HashSet<DataRow> set = ticks.GetOrCreateValue(grid);
            grid.EndEdit();
            foreach (DataGridViewRow r in grid.Rows)
            {
                DataRow row = RowOf(r);
                if (row == null) continue;
                if (tick(row, set.Contains(row))) set.Add(row); else set.Remove(row);
            }
            ShowTicks(grid);
        }

        private static void ShowTicks(DataGridView grid)
        {
            if (!grid.Columns.Contains(SelectColumn)) return;
            int c = grid.Columns[SelectColumn].Index;
            foreach (DataGridViewRow r in grid.Rows)
            {
                DataRow row = RowOf(r);
                bool on = row != null && IsTicked(grid, row);
                if (!on.Equals(r.Cells[c].Value)) r.Cells[c].Value = on;
            }
        }

        /// <summary>Applies the column layout saved in Sys_GridStyle for the user and key; none saved: nothing.</summary>
        public static void StyleLoad(this DataGridView grid, string key)
        {
            if (grid == null || string.IsNullOrEmpty(key)) return;
            string style = "" + CommonAll.DataDB.BizCommon.SQLSearchObj(
                "SELECT c_Style FROM Sys_GridStyle WHERE c_UserCode = '{0}' AND c_Key = '{1}'".SQLFormat(UserInfo.UserCode, key));
            // one line per column: name|display index|width|visible
            foreach (string line in style.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] p = line.Trim().Split('|');
                if (p.Length < 4 || !grid.Columns.Contains(p[0])) continue;
                DataGridViewColumn col = grid.Columns[p[0]];
                int n;
                if (int.TryParse(p[1], out n) && n >= 0 && n < grid.Columns.Count) col.DisplayIndex = n;
                if (int.TryParse(p[2], out n) && n > 0) col.Width = n;
                col.Visible = p[3] == "1";
            }
        }

        /// <summary>Saves the grid's column layout for the user under the key (the grid's Tag).</summary>
        internal static void StyleSave(DataGridView grid)
        {
            string key = Convert.ToString(grid.Tag);
            if (key == "") return;
            string style = string.Join("\n", grid.Columns.Cast<DataGridViewColumn>()
                .Select(c => string.Format("{0}|{1}|{2}|{3}", c.Name, c.DisplayIndex, c.Width, c.Visible ? "1" : "0")));
            CommonAll.DataDB.BizCommon.SQLSearchNo("DELETE FROM Sys_GridStyle WHERE c_UserCode = '{0}' AND c_Key = '{1}'".SQLFormat(UserInfo.UserCode, key));
            CommonAll.DataDB.BizCommon.SQLSearchNo("INSERT INTO Sys_GridStyle (c_UserCode, c_Key, c_Style) VALUES ('{0}', '{1}', '{2}')"
                .SQLFormat(UserInfo.UserCode, key, style));
        }
    }
}
