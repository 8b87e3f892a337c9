using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CommonAll.MyControl;
using Xunit;

namespace Model.Tests
{
    /// <summary>Project (F_List_GC), hardware (F_List_WJ), 3C (F_List_3C) and countertop (F_List_TM) labels.</summary>
    public class ProjectLabelTests
    {
        [Fact]
        public void CountertopLabelsArePrintedNumberedPerCopy()
        {
            Goods("PLT-TM1", "台面甲", "1200*600", "");
            Form f = Ui.Open("F_List_TM");
            Ui.Run(() => Ui.Find<CtData_Txt>(f, "txtQY").CtValue = "A区");
            Ui.OnDialog(d => PickRow(d, "ctFilter", "PLT-TM1"));
            Ui.Run(() => Ui.Find<CtData_Select>(f, "ctGoods").Pick());
            Assert.Equal("1200*600", Ui.Run(() => Ui.Find<CtData_Txt>(f, "txtModel").CtValue));
            Ui.Run(() => { Ui.Find<CtData_Txt>(f, "txtNum").CtValue = 3; Ui.Find<CtData_Txt>(f, "txtQty").CtValue = 2; });
            string[] labels = Printed(() => Ui.Click(f, "打印"));
            Assert.Equal(6, labels.Length);
            Assert.All(labels, l => Assert.Contains("qy = A区", l));
            Assert.All(labels, l => Assert.Contains("xm = 台面甲", l));
            Assert.All(labels, l => Assert.Contains("gg = 1200*600", l));
            Assert.Equal(new[] { "3-1", "3-2", "3-3", "3-1", "3-2", "3-3" }, labels.Select(l => Value(l, "xh")));
            Ui.Click(f, "刷新");
            Assert.Equal("", Ui.Run(() => Ui.Find<CtData_Txt>(f, "txtQY").CtValue));
            Assert.Empty(Printed(() => Ui.Click(f, "打印")));
            Ui.Run(() => f.Close());
        }

        [Fact]
        public void ThreeCGoodsAreImportedListedPrintedAndDeleted()
        {
            Ui.Exec("DELETE FROM T_3C_Goods WHERE c_cpmc LIKE 'PLT3C%'");
            Form f = Ui.Open("F_List_3C");
            string file = TempFile("3c.xlsx");
            Ui.OnDialog(d => FileChosen(d, file));
            Ui.Click(f, "导入模板下载");
            Sheet(file, new[] { "PLT3C镜甲", "M-1", "220V~", "50Hz", "0.5A", "IPX4", "0.9", "20W", "30W" },
                        new[] { "PLT3C镜乙", "M-2", "220V~", "50Hz", "0.3A", "IPX4", "0.9", "12W", "0" });
            Ui.OnDialog(d => FileChosen(d, file));
            Ui.Click(f, "导入");
            Assert.Equal(new[] { "保存成功!" }, Ui.Messages);
            Assert.Equal(2, Ui.Sql("SELECT * FROM T_3C_Goods WHERE c_cpmc LIKE 'PLT3C%' AND c_eddy = '220V~'").Rows.Count);

            Ui.Run(() => { Ui.Find<CtData_Txt>(f, "txtCode").CtValue = "PLT3C"; Ui.Find<CtData_Txt>(f, "txtQty").CtValue = 2; });
            Ui.Click(f, "刷新");
            DataGridView g = Ui.Find<DataGridView>(f, "grdList");
            Assert.Equal(2, Ui.Run(() => g.Rows.Count));
            Tick(g, r => true);
            string[] labels = Printed(() => ClickLast(f, "打印"));   // the first 打印 is the grid's own
            Assert.Equal(new[] { "M-1", "M-1", "M-2", "M-2" }, labels.Select(l => Value(l, "cpxh")));
            Assert.Equal(new[] { "除雾功率：", "30W" }, new[] { Value(labels[0], "bt"), Value(labels[0], "cwgl") });
            Assert.Equal(new[] { "", "" }, new[] { Value(labels[2], "bt"), Value(labels[2], "cwgl") });
            Assert.Contains("Grid++Report template: _3C", labels[0]);

            Tick(g, r => r["c_cpxh"].ToString() == "M-2");
            Ui.Messages.Clear();
            Ui.Click(f, "删除数据");
            Assert.Equal(new[] { "确定删除数据?", "删除完成!" }, Ui.Messages);
            Assert.Equal("M-1", Ui.Sql("SELECT c_cpxh FROM T_3C_Goods WHERE c_cpmc LIKE 'PLT3C%'").Rows.Cast<DataRow>().Single()[0]);
            Assert.Equal(1, Ui.Run(() => g.Rows.Count));
            Ui.Run(() => f.Close());
        }

        // ---------------------------------------------------------------- helpers

        static void Goods(string code, string name, string gg, string classCode)
        {
            Ui.Exec(string.Format("DELETE FROM V_Info_Goods WHERE c_Code='{0}'; INSERT INTO V_Info_Goods(c_Code,c_Name,c_GG,c_GoodsCode,c_GoodsName,c_GoodsModel,c_ClassCode) VALUES('{0}','{1}','{2}','{0}','{1}','{2}','{3}')", code, name, gg, classCode));
        }

        /// <summary>In a select form: types the filter, presses Enter, makes the row holding value current and picks it.</summary>
        static void PickRow(Form d, string filter, string value)
        {
            CtData_Txt txt = Ui.All<CtData_Txt>(d).First(c => c.Name == filter);
            txt.CtValue = value;
            Enter(txt);
            DataGridView g = Ui.All<DataGridView>(d).First(x => x.Name == "grdList");
            DataGridViewRow r = g.Rows.Cast<DataGridViewRow>().First(x => x.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == value));
            g.CurrentCell = r.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Ui.Click(d, "确定");
        }

        /// <summary>Clicks the last toolbar button with this caption (where the framework's button of that name comes first).</summary>
        static void ClickLast(Form f, string caption)
        {
            Ui.Run(() => Ui.All<ToolStrip>(f).SelectMany(b => b.Items.Cast<ToolStripItem>()).Last(i => i.Text == caption).PerformClick());
        }

        /// <summary>Tick exactly the grid rows for which the test holds (through the tick column, as the user does).</summary>
        static void Tick(DataGridView g, Func<DataRow, bool> on)
        {
            Ui.Run(() =>
            {
                foreach (DataGridViewRow r in g.Rows)
                    r.Cells["IsSelect"].Value = on(((DataRowView)r.DataBoundItem).Row);
            });
        }

        static string TempFile(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "plt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        /// <summary>Writes the rows below the title row of the first sheet of the workbook (a template the screen wrote).</summary>
        static void Sheet(string file, params string[][] rows)
        {
            using (ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook(file))
            {
                for (int i = 0; i < rows.Length; i++)
                    for (int j = 0; j < rows[i].Length; j++) wb.Worksheet(1).Cell(i + 2, j + 1).Value = rows[i][j];
                wb.Save();
            }
        }

        /// <summary>In a file dialog: types the full path and presses Open / Save.</summary>
        static void FileChosen(Form d, string path)
        {
            Ui.All<ComboBox>(d).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Ui.All<Button>(d).First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        }

        /// <summary>Enter in a data control: its u_InputFinsh.</summary>
        static void Enter(CtData c)
        {
            typeof(CtData).GetMethod("RaiseInputFinsh", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, null);
        }

        /// <summary>The labels that the action printed or previewed (one text per copy).</summary>
        static string[] Printed(Action a)
        {
            string file = System.Configuration.ConfigurationManager.AppSettings["PrintFile"];
            long from = File.Exists(file) ? new FileInfo(file).Length : 0;
            a();
            if (!File.Exists(file)) return new string[0];
            byte[] all = File.ReadAllBytes(file);
            string text = Encoding.UTF8.GetString(all, (int)from, all.Length - (int)from);
            return text.Split(new[] { "==== " }, StringSplitOptions.RemoveEmptyEntries);
        }

        static string Value(string label, string name)
        {
            string line = label.Split('\n').Select(l => l.TrimEnd('\r')).FirstOrDefault(l => l.StartsWith(name + " = "));
            return line == null ? null : line.Substring(name.Length + 3);
        }
    }
}
