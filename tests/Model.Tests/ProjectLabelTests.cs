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
