using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonAll.MyControl;
using Xunit;

namespace Model.Tests
{
    /// <summary>Package labels (F_List_BZDY), packing (F_List_Package), packaging archive (F_List_Bz), stock counts (F_List_PD, F_List_PD_New).</summary>
    public class PackageTests
    {
        #region F_List_BZDY 包装打印

        [Fact]
        public void PackageLabels_NewSavePrintVoid()
        {
            Ui.Exec("DELETE FROM V_Info_Sup WHERE c_Code='t11sup'; INSERT INTO V_Info_Sup VALUES('t11sup','测试包装供应商')");
            Form list = Ui.Open("F_List_BZDY");
            Ui.Click(list, "新建");
            Form set = Newest("FrmSet_BarCode_Package");
            Ui.OnDialog(f => { PickRow(f, "c_Code", "t11sup"); Ui.Click(f, "确定"); });
            Ui.Run(() => ((CtData_Select)Ui.Find<CtData>(set, "ctSup")).Pick());
            Set(set, "txtQty", "3");
            Set(set, "txtMemo", "包装测试说明");
            Ui.Click(set, "保存");
            string code = BillNo(set);
            Assert.StartsWith("B" + DateTime.Now.ToString("yyyyMMdd"), code);
            string[] bars = Bars(code);
            Assert.Equal(3, bars.Length);
            Assert.All(bars, b => Assert.StartsWith("X-", b));
            Assert.Equal("测试包装供应商", Ui.Sql("SELECT c_SupName FROM T_BarCode_Package_Main WHERE c_Code='" + code + "'").Rows[0][0]);

            // the document's labels: the operator's i_BZ is not 3, so template BarCode_Package1, two copies each
            string printed = Printed(() => Ui.Click(set, "打印"));
            Assert.Equal(6, Count(printed, "BarCode_Package1"));
            Assert.Contains("BarCode = " + bars[2] + "\n", printed);
            Assert.Contains("Memo = 包装测试说明", printed);
            Ui.Run(() => set.Close());

            // the list, barcode view: one chosen barcode printed again; then the document voided
            Ui.Run(() => { Ui.Find<RadioButton>(list, "rbTM").Checked = true; Ui.Find<CheckBox>(list, "chk已打印").Checked = true; });
            Set(list, "txtCode", code);
            Ui.Click(list, "刷新");
            DataGridView g = Ui.Find<DataGridView>(list, "grdList");
            Assert.Equal(3, Ui.Run(() => g.Rows.Count));
            Ui.Run(() => g.Rows[1].Cells["IsSelect"].Value = true);
            printed = Printed(() => Ui.Click(list, "条码打印"));
            Assert.Equal(2, Count(printed, "BarCode = " + bars[1]));
            Assert.Equal(2, Count(printed, "BarCode = "));
            Ui.Click(list, "作废");
            Assert.Equal("成功!", Ui.Messages.Last());
            Assert.Equal("作废", Ui.Sql("SELECT BillStatus FROM T_BarCode_Package_Main WHERE c_Code='" + code + "'").Rows[0][0]);
        }

        [Fact]
        public void PackageLabels_QuantityChangesBarcodesUntilPrinted()
        {
            Form list = Ui.Open("F_List_BZDY");
            Ui.Click(list, "新建");
            Form set = Newest("FrmSet_BarCode_Package");
            Set(set, "txtQty", "2");
            Ui.Click(set, "保存");
            string code = BillNo(set);
            string[] two = Bars(code);
            Set(set, "txtQty", "4");                 // more: the two kept, two added
            Ui.Click(set, "保存");
            string[] four = Bars(code);
            Assert.Equal(two, four.Take(2));
            Assert.Equal(4, four.Length);
            Set(set, "txtQty", "1");                 // fewer: all made anew
            Ui.Click(set, "保存");
            Assert.Empty(Bars(code).Intersect(four));
            Assert.Single(Bars(code));
            Assert.Empty(Ui.Messages);

            Printed(() => Ui.Click(set, "打印"));
            Set(set, "txtQty", "3");
            Ui.Click(set, "保存");
            Assert.Equal("错误：已经打印，不能修改!", Ui.Messages.Last());
            Assert.Single(Bars(code));
            Ui.Click(set, "作废");
            Ui.Click(set, "作废");
            Assert.Equal(new[] { "成功!", "错误：单据" + code + "已作废!" }, Ui.Messages.Skip(1));
            // a voided document prints nothing
            Assert.Equal("", Printed(() => Ui.Click(set, "打印")));
            Assert.Equal("获取打印数据失败!", Ui.Messages.Last());
            Ui.Run(() => set.Close());
        }

        [Fact]
        public void PackageLabels_BarcodePrintNeedsTheBarcodeView_AndIBz3PrintsOnce()
        {
            Form list = Ui.Open("F_List_BZDY");
            Ui.Click(list, "新建");
            Form set = Newest("FrmSet_BarCode_Package");
            Set(set, "txtQty", "1");
            Ui.Click(set, "保存");
            string code = BillNo(set);
            Ui.Run(() => set.Close());
            Set(list, "txtCode", code);
            Ui.Click(list, "刷新");
            Ui.Click(list, "全选");
            Assert.Equal("", Printed(() => Ui.Click(list, "条码打印")));   // document view: no barcode IDs
            DataRow user = CommonAll.UserSys.UserInfo.UserData;
            object bz = user["i_BZ"];
            user["i_BZ"] = 3;
            try
            {
                string printed = Printed(() => Ui.Click(list, "整单打印"));
                Assert.Equal(1, Count(printed, "Grid++Report template: BarCode_Package\n"));
            }
            finally { user["i_BZ"] = bz; }
            Assert.Equal("1", Ui.Sql("SELECT IsPrint FROM T_BarCode_Package_Main WHERE c_Code='" + code + "'").Rows[0][0].ToString());
        }

        static string[] Bars(string code)
        {
            return Ui.Sql("SELECT c_BarCode_Package FROM T_BarCode_Package_Detail WHERE c_PCode='" + code + "' ORDER BY ID")
                .Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        #endregion

        #region F_List_Package 打包

        [Fact]
        public void Packing_ListsPackagesAndGoods_VoidsChosen()
        {
            Ui.Exec("DELETE FROM T_Package_Main WHERE c_Code LIKE 't11P%'; DELETE FROM T_Package_Detail WHERE c_PCode LIKE 't11P%'");
            Ui.Exec("INSERT INTO T_Package_Main(c_Code,CreateDate,BillStatus,c_CreateMan,c_BarCode_Package) VALUES"
                + "('t11P1',NOW(),'新建','打包员','X-T11-0001'),('t11P2',NOW(),'新建','打包员','X-T11-0002')");
            Ui.Exec("INSERT INTO T_Package_Detail(c_PCode,c_GoodsName,c_BarCode_Goods) VALUES"
                + "('t11P1','座便器A','T11G-0001'),('t11P1','座便器A','T11G-0002'),('t11P2','台盆B','T11G-0003')");
            Form list = Ui.Open("F_List_Package");
            DataGridView g = Ui.Find<DataGridView>(list, "grdList");
            Set(list, "txtBarCode_Package", "X-T11-");
            Ui.Click(list, "刷新");
            Assert.Equal(new[] { "t11P1:2", "t11P2:1" }, Rows(g, "c_Code", "i_Qty"));
            Ui.Run(() => Ui.Find<RadioButton>(list, "rbTM").Checked = true);
            Set(list, "txtBarCode_Goods", "T11G-0002");
            Ui.Click(list, "刷新");
            Assert.Equal(new[] { "X-T11-0001:T11G-0002" }, Rows(g, "c_BarCode_Package", "c_BarCode_Goods"));
            Set(list, "txtBarCode_Goods", "");
            Ui.Click(list, "刷新");
            Assert.Equal(3, Ui.Run(() => g.Rows.Count));
            Ui.Run(() => { foreach (DataGridViewRow r in g.Rows) r.Cells["IsSelect"].Value = true; });
            Ui.Click(list, "作废");
            Assert.Empty(Ui.Messages);
            Assert.Equal(0, Ui.Run(() => g.Rows.Count));
            Assert.Equal("作废,作废", Ui.Sql("SELECT GROUP_CONCAT(BillStatus ORDER BY c_Code) FROM T_Package_Main WHERE c_Code LIKE 't11P%'").Rows[0][0]);
            // a voided package is refused
            Ui.Run(() => Ui.Find<CheckBox>(list, "chk作废").Checked = true);
            Ui.Click(list, "刷新");
            Ui.Run(() => g.Rows[0].Cells["IsSelect"].Value = true);
            Ui.Click(list, "作废");
            Assert.Equal(new[] { "错误：单据t11P1已作废!" }, Ui.Messages);
        }

        static string[] Rows(DataGridView g, string a, string b)
        {
            return Ui.Run(() => g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[a].Value + ":" + r.Cells[b].Value).ToArray());
        }

        #endregion

        #region helpers

        static Form Newest(string typeName)
        {
            return Ui.Run(() => Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == typeName));
        }

        static string BillNo(Form bill)
        {
            return Ui.Run(() => ((CommonAll.MyForm.FrmV1_Bill)bill).BillNo);
        }

        static void Set(Control owner, string name, object value)
        {
            Ui.Run(() => { Ui.Find<CtData>(owner, name).CtValue = value; });
        }

        /// <summary>Makes the grid row whose column holds the value the current row.</summary>
        static void PickRow(Control owner, string column, string value)
        {
            Ui.Run(() =>
            {
                DataGridView g = Ui.Find<DataGridView>(owner, "grdList");
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => value.Equals(r.Cells[column].Value)).Cells[column];
            });
        }

        /// <summary>What the action printed (the print stand-in's text), "" when nothing.</summary>
        static string Printed(Action act)
        {
            File.Delete("print-out.txt");
            act();
            return File.Exists("print-out.txt") ? File.ReadAllText("print-out.txt").Replace("\r\n", "\n") : "";
        }

        static int Count(string text, string part)
        {
            int n = 0;
            for (int i = text.IndexOf(part); i >= 0; i = text.IndexOf(part, i + part.Length)) n++;
            return n;
        }

        #endregion
    }
}
