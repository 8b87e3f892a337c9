/*
 * Exercises the package-label, packing, packaging-archive and stock-count list forms through the
 * Ui helper. Tests seed rows with t11 prefixes by raw SQL, open a list, click buttons by caption,
 * and compare grid contents, recorded message boxes and database state. Printing is captured as
 * text by Ui.Printed and measured with Count. GoodsAndPackage builds the shared goods and package
 * data, which StockCountList and AppStockCountList each extend with their own documents. View
 * switches a list to one radio-button view and refreshes it, and this file's Nested only answers
 * message boxes.
 */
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
            // Re-creates a supplier with a known code so the supplier look-up has a row to pick.
            Ui.Exec("DELETE FROM V_Info_Sup WHERE c_Code='t11sup'; INSERT INTO V_Info_Sup VALUES('t11sup','测试包装供应商')");
            // An i_BZ of 0, which is anything but 3, makes the print below use the two-copy
            // BarCode_Package1 template.
            CommonAll.UserSys.UserInfo.UserData["i_BZ"] = 0;
            Form list = Ui.Open("F_List_BZDY");
            Ui.Click(list, "新建");
            Form set = Newest("FrmSet_BarCode_Package");
            // The look-up handler is registered before Pick opens the dialog; rows are matched by
            // comparing the cell value object itself, so the code must be exactly t11sup.
            Ui.OnDialog(f =>
            {
                DataGridView sup = Ui.Find<DataGridView>(f, "grdList");
                sup.CurrentCell = sup.Rows.Cast<DataGridViewRow>().First(r => "t11sup".Equals(r.Cells["c_Code"].Value)).Cells["c_Code"];
                Ui.Click(f, "确定");
            });
            // CtData_Select.Pick opens the supplier look-up directly instead of going through its
            // button.
            Ui.Run(() => ((CtData_Select)Ui.Find<CtData>(set, "ctSup")).Pick());
            Ui.Set(set, "txtQty", "3");
            Ui.Set(set, "txtMemo", "包装测试说明");
            Ui.Click(set, "保存");
            string code = BillNo(set);
            // A document code is B followed by today's date as eight digits (year, month, day) and
            // further characters.
            Assert.StartsWith("B" + DateTime.Now.ToString("yyyyMMdd"), code);
            string[] bars = Bars(code);
            // A quantity of 3 yields three label barcodes, each starting with X-.
            Assert.Equal(3, bars.Length);
            Assert.All(bars, b => Assert.StartsWith("X-", b));
            Assert.Equal("测试包装供应商", Ui.Sql("SELECT c_SupName FROM T_BarCode_Package_Main WHERE c_Code='" + code + "'").Rows[0][0]);

            // the document's labels: the operator's i_BZ is not 3, so template BarCode_Package1, two copies each
            string printed = Ui.Printed(() => Ui.Click(set, "打印"));
            // Three labels at two copies each give six template headers in the captured output.
            Assert.Equal(6, Count(printed, "BarCode_Package1"));
            // The trailing newline makes the match exact, so bars[2] cannot match as a prefix of a
            // longer barcode.
            Assert.Contains("BarCode = " + bars[2] + "\n", printed);
            Assert.Contains("Memo = 包装测试说明", printed);
            Ui.Run(() => set.Close());

            // the list: the document view has no barcodes to print; in the barcode view one chosen barcode printed again; then voided
            Ui.Run(() => Ui.Find<CheckBox>(list, "chk已打印").Checked = true);
            Ui.Set(list, "txtCode", code);
            Ui.Click(list, "刷新");
            Ui.Click(list, "全选");
            // In the document view, 全选 followed by 条码打印 prints nothing, so Ui.Printed returns an
            // empty string.
            Assert.Equal("", Ui.Printed(() => Ui.Click(list, "条码打印")));
            // The rbTM view lists one row per barcode, three for this document.
            Ui.Run(() => Ui.Find<RadioButton>(list, "rbTM").Checked = true);
            Ui.Click(list, "刷新");
            DataGridView g = Ui.Find<DataGridView>(list, "grdList");
            Assert.Equal(3, Ui.Run(() => g.Rows.Count));
            // Only the second barcode is ticked, through its IsSelect cell.
            Ui.Run(() => g.Rows[1].Cells["IsSelect"].Value = true);
            printed = Ui.Printed(() => Ui.Click(list, "条码打印"));
            Assert.Equal(2, Count(printed, "BarCode = " + bars[1]));
            // Two BarCode lines in total, both for bars[1], show that only the ticked barcode
            // printed, in two copies.
            Assert.Equal(2, Count(printed, "BarCode = "));
            Ui.Click(list, "作废");
            // The void confirmation is the last recorded message; the status is then read straight
            // from T_BarCode_Package_Main.
            Assert.Equal("成功!", Ui.Messages.Last());
            Assert.Equal("作废", Ui.Sql("SELECT BillStatus FROM T_BarCode_Package_Main WHERE c_Code='" + code + "'").Rows[0][0]);
        }

        [Fact]
        public void PackageLabels_QuantityChangesBarcodesUntilPrinted()
        {
            Form list = Ui.Open("F_List_BZDY");
            Ui.Click(list, "新建");
            Form set = Newest("FrmSet_BarCode_Package");
            Ui.Set(set, "txtQty", "2");
            Ui.Click(set, "保存");
            string code = BillNo(set);
            string[] two = Bars(code);
            Ui.Set(set, "txtQty", "4");                 // more: the two kept, two added
            Ui.Click(set, "保存");
            string[] four = Bars(code);
            // The first two barcodes must be unchanged and in the same positions in ID order.
            Assert.Equal(two, four.Take(2));
            Assert.Equal(4, four.Length);
            Ui.Set(set, "txtQty", "1");                 // fewer: all made anew
            Ui.Click(set, "保存");
            // No barcode from the four-label set survives, and exactly one new barcode exists.
            Assert.Empty(Bars(code).Intersect(four));
            Assert.Single(Bars(code));
            // None of the three saves raised a message box.
            Assert.Empty(Ui.Messages);

            DataRow user = CommonAll.UserSys.UserInfo.UserData;
            object bz = user["i_BZ"];
            user["i_BZ"] = 3;                       // template BarCode_Package, one copy
            // The newline after BarCode_Package excludes BarCode_Package1 headers, so a count of
            // one means one label printed once; i_BZ is restored in finally even if the assertion
            // fails.
            try { Assert.Equal(1, Count(Ui.Printed(() => Ui.Click(set, "打印")), "Grid++Report template: BarCode_Package\n")); }
            finally { user["i_BZ"] = bz; }
            Ui.Set(set, "txtQty", "3");
            Ui.Click(set, "保存");
            // Once the document has been printed, a quantity change is refused and the barcode set
            // stays at one.
            Assert.Equal("错误：已经打印，不能修改!", Ui.Messages.Last());
            Assert.Single(Bars(code));
            Ui.Click(set, "作废");
            Ui.Click(set, "作废");
            // The second 作废 is refused because the document is already void; Skip(1) drops the
            // earlier 已经打印 refusal so that only the two void messages are compared.
            Assert.Equal(new[] { "成功!", "错误：单据" + code + "已作废!" }, Ui.Messages.Skip(1));
            // a voided document prints nothing
            Assert.Equal("", Ui.Printed(() => Ui.Click(set, "打印")));
            // Printing a voided document records 获取打印数据失败! and produces no captured text.
            Assert.Equal("获取打印数据失败!", Ui.Messages.Last());
            Ui.Run(() => set.Close());
        }

        /// <summary>
        /// Returns the detail barcodes in ID order so the kept-barcode check can compare positions.
        /// </summary>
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
            // Seeds two packages whose package barcodes share the X-T11- prefix: t11P1 holds two
            // goods and t11P2 holds one.
            Ui.Exec("DELETE FROM T_Package_Main WHERE c_Code LIKE 't11P%'; DELETE FROM T_Package_Detail WHERE c_PCode LIKE 't11P%'");
            Ui.Exec("INSERT INTO T_Package_Main(c_Code,CreateDate,BillStatus,c_CreateMan,c_BarCode_Package) VALUES"
                + "('t11P1',NOW(),'新建','打包员','X-T11-0001'),('t11P2',NOW(),'新建','打包员','X-T11-0002')");
            Ui.Exec("INSERT INTO T_Package_Detail(c_PCode,c_GoodsName,c_BarCode_Goods) VALUES"
                + "('t11P1','座便器A','T11G-0001'),('t11P1','座便器A','T11G-0002'),('t11P2','台盆B','T11G-0003')");
            Form list = Ui.Open("F_List_Package");
            DataGridView g = Ui.Find<DataGridView>(list, "grdList");
            // The prefix in txtBarCode_Package matches both packages; i_Qty shows their goods
            // counts, 2 and 1.
            Ui.Set(list, "txtBarCode_Package", "X-T11-");
            Ui.Click(list, "刷新");
            Assert.Equal(new[] { "t11P1:2", "t11P2:1" }, Values(g, "c_Code", "i_Qty"));
            Ui.Run(() => Ui.Find<RadioButton>(list, "rbTM").Checked = true);
            // In the barcode view, the goods barcode filter returns the single line, paired with
            // its package barcode.
            Ui.Set(list, "txtBarCode_Goods", "T11G-0002");
            Ui.Click(list, "刷新");
            Assert.Equal(new[] { "X-T11-0001:T11G-0002" }, Values(g, "c_BarCode_Package", "c_BarCode_Goods"));
            Ui.Set(list, "txtBarCode_Goods", "");
            Ui.Click(list, "刷新");
            // With the filter cleared, all three goods lines are shown.
            Assert.Equal(3, Ui.Run(() => g.Rows.Count));
            Ui.Run(() => { foreach (DataGridViewRow r in g.Rows) r.Cells["IsSelect"].Value = true; });
            // Ticking every goods line and voiding affects both packages; no message is recorded,
            // and the grid empties until voided rows are requested with chk作废.
            Ui.Click(list, "作废");
            Assert.Empty(Ui.Messages);
            Assert.Equal(0, Ui.Run(() => g.Rows.Count));
            // GROUP_CONCAT in code order gives one 作废 per package.
            Assert.Equal("作废,作废", Ui.Sql("SELECT GROUP_CONCAT(BillStatus ORDER BY c_Code) FROM T_Package_Main WHERE c_Code LIKE 't11P%'").Rows[0][0]);
            // a voided package is refused
            Ui.Run(() => Ui.Find<CheckBox>(list, "chk作废").Checked = true);
            Ui.Click(list, "刷新");
            Ui.Run(() => g.Rows[0].Cells["IsSelect"].Value = true);
            Ui.Click(list, "作废");
            Assert.Equal(new[] { "错误：单据t11P1已作废!" }, Ui.Messages);
        }
        #endregion

        #region F_List_Bz 包装档案

        [Fact]
        public void Packaging_TemplateImportListPrint()
        {
            Ui.Exec("DELETE FROM B_Info_Bz WHERE c_Code LIKE 't11bz%'");
            Form list = Ui.Open("F_List_Bz");
            string path = Path.GetFullPath("t11-包装档案导入模板.xlsx");
            // The template download is saved to the path the file dialog handler supplies; the
            // file is deleted first so the workbook opened below is the new one.
            File.Delete(path);
            // Ui.FileDialog(path) builds the handler that answers the file dialog with this path.
            Ui.OnDialog(Ui.FileDialog(path));
            Ui.Click(list, "导入模板下载");
            using (var wb = new ClosedXML.Excel.XLWorkbook(path))
                Assert.Equal("编码", wb.Worksheet("包装档案导入").Cell(1, 1).GetString());
            // Each of the two rows fills four columns and leaves 备注 empty.
            path = Sheet("t11bz1|T11纸箱甲|外箱|600*400", "t11bz2|T11纸箱乙|内箱|300*200");
            Ui.OnDialog(Ui.FileDialog(path));
            Ui.Click(list, "导入");
            Assert.Equal(new[] { "导入成功！" }, Ui.Messages);

            DataGridView g = Ui.Find<DataGridView>(list, "grdList");
            Ui.Set(list, "txtName1", "T11纸箱");
            Ui.Click(list, "刷新");
            // Imported rows carry the logged-in operator as creator; an ordinal sort makes the
            // check independent of grid order.
            Assert.Equal(new[] { "t11bz1:welremex", "t11bz2:welremex" }, Values(g, "c_Code", "c_CreateMan").OrderBy(x => x, StringComparer.Ordinal));
            Ui.Click(list, "全选");
            // The print dialog's first NumericUpDown is set to 2 and its OK button pressed, which
            // doubles the output: two rows give four template headers.
            Ui.OnDialog(f => { Ui.All<NumericUpDown>(f).First().Value = 2; Ui.All<Button>(f).First(b => b.DialogResult == DialogResult.OK).PerformClick(); });
            string printed = Ui.Printed(() => Ui.Click(list, "打印"));
            Assert.Equal(4, Count(printed, "Grid++Report template: bz\n"));
            // The first row's three fields appear consecutively in each of its two copies.
            Assert.Equal(2, Count(printed, "c_name1 = T11纸箱甲\nc_name2 = 外箱\nc_model = 600*400\n"));
            Assert.Equal(2, Count(printed, "c_name1 = T11纸箱乙\n"));
        }

        [Fact]
        public void Packaging_NewEditAndRefusedImports()
        {
            Ui.Exec("DELETE FROM B_Info_Bz WHERE c_Code LIKE 't11bz%'");
            Form list = Ui.Open("F_List_Bz");
            // One dialog handler runs both saves: the first, without a code, is refused; the
            // second, after t11bz3 is typed, goes through; only then is the form closed.
            Ui.OnDialog(f =>
            {
                Ui.Set(f, "txtName1", "T11纸箱丙");
                Nested(() => Ui.Click(f, "保存"));          // no code: refused
                Ui.Set(f, "txtCode", "t11bz3");
                Nested(() => Ui.Click(f, "保存"));
                f.Close();
            });
            Ui.Click(list, "新建");
            // Only the refusal is recorded, so the successful save showed no message box.
            Assert.Equal(new[] { "编码未填写!" }, Ui.Messages);
            DataGridView g = Ui.Find<DataGridView>(list, "grdList");
            Ui.Set(list, "txtName1", "T11纸箱丙");
            Ui.Click(list, "刷新");
            // The new archive row is listed with status 正常.
            Assert.Equal(new[] { "t11bz3:正常" }, Values(g, "c_Code", "c_Status"));
            bool codeLocked = false;
            Ui.OnDialog(f =>
            {
                // The lock state is captured inside the handler because the edit form is closed
                // before the handler returns.
                codeLocked = Ui.Find<CtData>(f, "txtCode").CtReadOnly;
                Ui.Set(f, "ctData_Txt1", "改后名称2");
                Ui.Set(f, "ctStatus", "停用");
                Nested(() => Ui.Click(f, "保存"));
                f.Close();
            });
            Ui.Click(list, "修改");
            Assert.True(codeLocked);
            // The stored row shows both the new c_Name2 typed into ctData_Txt1 and the 停用 status.
            Assert.Equal("改后名称2,停用", Ui.Sql("SELECT CONCAT(c_Name2,',',c_Status) FROM B_Info_Bz WHERE c_Code='t11bz3'").Rows[0][0]);
            Ui.Click(list, "刷新");
            Assert.Equal(0, Ui.Run(() => g.Rows.Count));      // 停用 is not listed by default

            // a row without 编码 refuses the whole sheet; a cancelled file choice imports nothing
            string path = Sheet("t11bz4|T11纸箱丁", "|T11无编码");
            Ui.OnDialog(Ui.FileDialog(path));
            Ui.Click(list, "导入");
            Ui.Click(list, "导入");
            Assert.Equal(new[] { "编码未填写!", "错误：第2行没有编码!", "数据导入失败!" }, Ui.Messages);
            // The valid first row t11bz4 is not stored either, so the sheet is refused as a whole.
            Assert.Equal("0", Ui.Sql("SELECT COUNT(*) FROM B_Info_Bz WHERE c_Code='t11bz4'").Rows[0][0].ToString());
        }

        /// <summary>An import sheet 包装档案导入 with the template's columns, one row per "编码|名称1|名称2|规格".</summary>
        static string Sheet(params string[] rows)
        {
            // Every call writes to the same file name in the working directory.
            string path = Path.GetFullPath("t11-包装档案.xlsx");
            using (var wb = new ClosedXML.Excel.XLWorkbook())
            {
                var ws = wb.AddWorksheet("包装档案导入");
                string[] head = { "编码", "名称1", "名称2", "规格", "备注" };
                // The header always has five columns, while data rows fill only as many cells as
                // they have parts, so a two-part row leaves 名称2, 规格 and 备注 empty.
                for (int c = 0; c < 5; c++) ws.Cell(1, c + 1).Value = head[c];
                for (int r = 0; r < rows.Length; r++)
                    foreach (var v in rows[r].Split('|').Select((x, c) => new { x, c })) ws.Cell(r + 2, v.c + 1).Value = v.x;
                wb.SaveAs(path);
            }
            return path;
        }

        #endregion

        #region F_List_PD 盘点

        /// <summary>Goods labels T11B-0001..4 (article T11G01), package X-T11K-1 holding 0001 and 0002, U8 goods T11UF01.</summary>
        static void GoodsAndPackage()
        {
            // Delete-then-insert makes the seed repeatable; label document t11GM1 supplies the
            // colour, size and memo that the stock-count views show.
            Ui.Exec("DELETE FROM T_BarCode_Goods_Main WHERE c_Code='t11GM1'; DELETE FROM T_BarCode_Goods_Detail WHERE c_PCode='t11GM1'");
            Ui.Exec("INSERT INTO T_BarCode_Goods_Main(c_Code,c_GoodsCode,c_GoodsName,c_YSName,c_CSJName,c_PZ,i_MJ,c_CC,c_Memo) VALUES('t11GM1','T11G01','T11座便器','白色','300','标配',0.5,'700*400','盘点测试')");
            Ui.Exec("INSERT INTO T_BarCode_Goods_Detail(c_PCode,c_BarCode_Goods) VALUES('t11GM1','T11B-0001'),('t11GM1','T11B-0002'),('t11GM1','T11B-0003'),('t11GM1','T11B-0004')");
            Ui.Exec("DELETE FROM V_UF_Goods WHERE cInvCode='T11UF01'; INSERT INTO V_UF_Goods VALUES('T11UF01','U8座便器')");
            Ui.Exec("DELETE FROM T_Package_Main WHERE c_Code='t11K1'; DELETE FROM T_Package_Detail WHERE c_PCode='t11K1'");
            // Package X-T11K-1 holds T11B-0001 and T11B-0002, both mapped to T11UF01.
            Ui.Exec("INSERT INTO T_Package_Main(c_Code,BillStatus,c_BarCode_Package) VALUES('t11K1','新建','X-T11K-1')");
            Ui.Exec("INSERT INTO T_Package_Detail(c_PCode,c_GoodsName,c_BarCode_Goods,c_GoodsCodeUF) VALUES('t11K1','T11座便器','T11B-0001','T11UF01'),('t11K1','T11座便器','T11B-0002','T11UF01')");
        }

        static Form StockCountList()
        {
            GoodsAndPackage();
            Ui.Exec("DELETE FROM T_PD_Main WHERE c_Code LIKE 't11PD%'; DELETE FROM T_PD_Detail WHERE c_PCode LIKE 't11PD%'");
            Ui.Exec("INSERT INTO T_PD_Main(c_Code,CreateDate,c_CreateMan,BillStatus) VALUES('t11PD1',NOW(),'盘点员','新建'),('t11PD2',NOW(),'盘点员','新建')");
            // t11PD1 counts the package, loose T11B-0003 and loose T11B-0001 again; t11PD2 counts
            // the package only, so T11B-0001 and T11B-0002 are counted more than once across the
            // two documents.
            Ui.Exec("INSERT INTO T_PD_Detail(c_PCode,c_GoodsCode,c_BarCode,c_GoodsCodeUF,i_Qty) VALUES('t11PD1','','X-T11K-1','',1),('t11PD1','T11G01','T11B-0003','T11UF01',1)"
                + ",('t11PD1','T11G01','T11B-0001','T11UF01',1),('t11PD2','','X-T11K-1','',1)");
            Form list = Ui.Open("F_List_PD");
            // Filters the list to the seeded documents; each caller then chooses a view and
            // refreshes.
            Ui.Set(list, "txtCode", "t11PD");
            return list;
        }

        [Fact]
        public void StockCount_DocumentsDetailsDuplicatesSummaries()
        {
            Form list = StockCountList();
            DataGridView g = Ui.Find<DataGridView>(list, "grdList");
            View(list, "rbDJ");
            // t11PD1 has two loose lines in i_Qty_CH and one package in i_Qty_BZ; t11PD2 has only
            // the package, so its loose count is empty.
            Assert.Equal(new[] { "t11PD1:2.00:1.00", "t11PD2::1.00" }, Values(g, "c_Code", "i_Qty_CH", "i_Qty_BZ"));
            // the package is opened into its goods, with label and U8 attributes
            View(list, "rbTM");
            // The package opens into its two goods in each document, so the six rows mix loose
            // lines, with an empty package, and opened ones.
            Assert.Equal(new[] { "t11PD1:T11B-0001:", "t11PD1:T11B-0001:X-T11K-1", "t11PD1:T11B-0002:X-T11K-1", "t11PD1:T11B-0003:",
                "t11PD2:T11B-0001:X-T11K-1", "t11PD2:T11B-0002:X-T11K-1" }, Values(g, "c_Code", "c_BarCode_Goods", "c_BarCode_Package").OrderBy(x => x, StringComparer.Ordinal));
            // The attributes of the first grid row come from the label document and the V_UF_Goods
            // name seeded above.
            Assert.Equal("U8座便器,白色,300,标配,700*400,盘点测试", Ui.Run(() => string.Join(",", new[] { "c_GoodsNameUF", "c_YSName", "c_CSJName", "c_PZ", "c_CC", "c_Memo" }.Select(c => g.Rows[0].Cells[c].Value))));
            Ui.Set(list, "txtBarCode_Goods", "T11B-0003");
            View(list, "rbTM");
            Assert.Equal(new[] { "t11PD1:T11B-0003" }, Values(g, "c_Code", "c_BarCode_Goods"));
            Ui.Set(list, "txtBarCode_Goods", "");
            Ui.Set(list, "txtBarCode_Package", "X-T11K-1");   // loose goods carry no package
            View(list, "rbTM");
            Assert.Equal(new[] { "t11PD1:T11B-0001:X-T11K-1", "t11PD1:T11B-0002:X-T11K-1", "t11PD2:T11B-0001:X-T11K-1", "t11PD2:T11B-0002:X-T11K-1" },
                Values(g, "c_Code", "c_BarCode_Goods", "c_BarCode_Package").OrderBy(x => x, StringComparer.Ordinal));
            Ui.Set(list, "txtBarCode_Package", "");
            View(list, "rbCF");
            // rbCF lists each repeated goods barcode with a reason in c_Res: T11B-0001 three times
            // and T11B-0002 twice as goods, and each of them twice as package content.
            Assert.Equal(new[] { "包装条码重复:T11B-0001", "包装条码重复:T11B-0001", "包装条码重复:T11B-0002", "包装条码重复:T11B-0002",
                "存货条码重复:T11B-0001", "存货条码重复:T11B-0001", "存货条码重复:T11B-0001", "存货条码重复:T11B-0002", "存货条码重复:T11B-0002" },
                Values(g, "c_Res", "c_BarCode_Goods").OrderBy(x => x, StringComparer.Ordinal));
            View(list, "rbHZ1");
            // The summary totals six: four lines in t11PD1, two of them from the package, plus two
            // in t11PD2.
            Assert.Equal(new[] { "T11G01:T11UF01:白色:6.00" }, Values(g, "c_GoodsCode", "c_GoodsCodeUF", "c_YSName", "i_Qty"));
            View(list, "rbHZ2");
            Assert.Equal(new[] { "T11G01:U8座便器:6.00" }, Values(g, "c_GoodsCode", "c_GoodsNameUF", "i_Qty"));
        }

        [Fact]
        public void StockCount_VoidAndDeleteLines()
        {
            Form list = StockCountList();
            DataGridView g = Ui.Find<DataGridView>(list, "grdList");
            View(list, "rbHZ1");
            // Both actions are refused in a summary view, and 删除单行 is also refused in the document
            // view; each message names the views where the action works.
            Ui.Click(list, "作废整单");
            Ui.Click(list, "删除单行");
            View(list, "rbDJ");
            Ui.Click(list, "删除单行");
            Assert.Equal(new[] { "请选择 单据，明细，重复！", "请选择 明细，重复！", "请选择 明细，重复！" }, Ui.Messages);
            // 明细: the loose line T11B-0003 deleted; a "No" keeps the rows
            View(list, "rbTM");
            Tick(g, "c_BarCode_Goods", "T11B-0003");
            // Answering No declines the deletion; the answer is reset to Yes in finally so later
            // clicks confirm.
            Ui.Answer = DialogResult.No;
            try { Ui.Click(list, "删除单行"); } finally { Ui.Answer = DialogResult.Yes; }
            // All six rows remain after the declined deletion.
            Assert.Equal(6, Ui.Run(() => g.Rows.Count));
            Tick(g, "c_BarCode_Goods", "T11B-0003");
            Ui.Click(list, "删除单行");
            // The confirmed deletion removes the T_PD_Detail row and leaves five grid rows.
            Assert.Equal("0", Ui.Sql("SELECT COUNT(*) FROM T_PD_Detail WHERE c_BarCode='T11B-0003' AND c_PCode='t11PD1'").Rows[0][0].ToString());
            Assert.Equal(5, Ui.Run(() => g.Rows.Count));
            // 单据: both documents voided in T_PD_Main and gone from the list; the app's document of the same code is untouched
            Ui.Exec("DELETE FROM ZENLEREN_DDXT.T_APP_PD_Main WHERE c_Code='t11PD2'; INSERT INTO ZENLEREN_DDXT.T_APP_PD_Main(c_Code,BillStatus) VALUES('t11PD2','新建')");
            View(list, "rbDJ");
            Tick(g, "c_Code", "t11PD1");
            Tick(g, "c_Code", "t11PD2");
            Ui.Click(list, "作废整单");
            Assert.Equal("作废,作废", Ui.Sql("SELECT GROUP_CONCAT(BillStatus) FROM T_PD_Main WHERE c_Code LIKE 't11PD%'").Rows[0][0]);
            Assert.Equal(0, Ui.Run(() => g.Rows.Count));
            Assert.Equal("新建", Ui.Sql("SELECT BillStatus FROM ZENLEREN_DDXT.T_APP_PD_Main WHERE c_Code='t11PD2'").Rows[0][0]);
        }
        #endregion

        #region F_List_PD_New 盘点(安卓)

        /// <summary>App counts by t11pda (department T11D): t11AP1 审核 (package X-T11K-1 opened, loose T11B-0003), t11AP2 新建; t11AP3 by a user without department.</summary>
        static Form AppStockCountList()
        {
            GoodsAndPackage();
            // t11pdb has no department, so t11AP3, which that user created, is expected to stay
            // out of the views checked below.
            Ui.Exec("DELETE FROM B_SysUser WHERE c_Code IN ('t11pda','t11pdb'); INSERT INTO B_SysUser(c_Code,c_Name,c_DepCode) VALUES('t11pda','T11盘点员','T11D'),('t11pdb','T11无部门',NULL)");
            Ui.Exec("DELETE FROM ZENLEREN_DDXT.T_APP_PD_Main WHERE c_Code LIKE 't11AP%'; DELETE FROM T_APP_PD_Detail WHERE c_PCode LIKE 't11AP%'; DELETE FROM T_APP_PD_Details WHERE c_PCode LIKE 't11AP%'");
            Ui.Exec("INSERT INTO ZENLEREN_DDXT.T_APP_PD_Main(c_Code,CreateDate,c_CreateMan,c_JXS,BillStatus) VALUES"
                + "('t11AP1',NOW(),'t11pda','T11经销商','审核'),('t11AP2',NOW(),'t11pda','T11经销商','新建'),('t11AP3',NOW(),'t11pdb','T11经销商','审核')");
            // Scanned barcodes go into T_APP_PD_Detail, and per-goods rows, with their package in
            // c_BarCode_P, into T_APP_PD_Details; t11AP3 scans T11B-0004 twice.
            Ui.Exec("INSERT INTO T_APP_PD_Detail(c_PCode,c_BarCode) VALUES('t11AP1','X-T11K-1'),('t11AP1','T11B-0003'),('t11AP2','T11B-0003'),('t11AP3','T11B-0004'),('t11AP3','T11B-0004')");
            Ui.Exec("INSERT INTO T_APP_PD_Details(c_PCode,c_GoodsCode,c_GoodsName,c_ProCode,c_FB,c_BarCode,c_BarCode_P) VALUES"
                + "('t11AP1','T11G01','T11座便器','P1','','T11B-0001','X-T11K-1'),('t11AP1','T11G01','T11座便器','P1','','T11B-0002','X-T11K-1')"
                + ",('t11AP1','T11G01','T11座便器','P1','非标','T11B-0003',''),('t11AP2','T11G01','T11座便器','','','T11B-0003',''),('t11AP3','T11G01','T11座便器','','','T11B-0004','')");
            Form list = Ui.Open("F_List_PD_New");
            Ui.Set(list, "txtCode", "t11AP");
            return list;
        }

        [Fact]
        public void AppStockCount_ViewsOfTheUsersOffices()
        {
            Form list = AppStockCountList();
            DataGridView g = Ui.Find<DataGridView>(list, "grdList");
            View(list, "rbDJ");                                    // 审核 only, by default
            // By default only t11AP1 is listed, with one loose count and one package.
            Assert.Equal(new[] { "t11AP1:T11盘点员:T11经销商:1:1" }, Values(g, "c_Code", "c_Name", "c_JXS", "i_Qty_CH", "i_Qty_BZ"));
            Ui.Run(() => Ui.Find<CheckBox>(list, "chk新建").Checked = true);
            // Ticking chk新建 adds t11AP2, while t11AP3 stays out.
            View(list, "rbDJ");
            Assert.Equal(new[] { "t11AP1", "t11AP2" }, Values(g, "c_Code").OrderBy(x => x, StringComparer.Ordinal));
            View(list, "rbTM");
            // The goods view lists the T_APP_PD_Details rows of the two visible documents, with
            // package content carrying X-T11K-1.
            Assert.Equal(new[] { "t11AP1:T11B-0001:X-T11K-1", "t11AP1:T11B-0002:X-T11K-1", "t11AP1:T11B-0003:", "t11AP2:T11B-0003:" },
                Values(g, "c_Code", "c_BarCode_Goods", "c_BarCode_Package").OrderBy(x => x, StringComparer.Ordinal));
            View(list, "rbCF");
            Assert.Contains("T11B-0003", Values(g, "c_BarCode"));
            Assert.DoesNotContain("T11B-0004", Values(g, "c_BarCode"));  // its creator has no office the user may see
            View(list, "rbHZ1");
            // The summary counts four goods lines across t11AP1 and t11AP2, with colour and size
            // taken from the goods label.
            Assert.Equal(new[] { "T11G01:4:白色:700*400" }, Values(g, "c_GoodsCode", "i_Qty", "c_YSName", "c_CC"));
            View(list, "rbHZ2");
            Assert.Equal(new[] { "T11G01:T11座便器:4" }, Values(g, "c_GoodsCode", "c_GoodsName", "i_Qty"));
        }

        [Fact]
        public void AppStockCount_DeleteLineAndVoidThroughTheAppDatabase()
        {
            Form list = AppStockCountList();
            DataGridView g = Ui.Find<DataGridView>(list, "grdList");
            Ui.Run(() => Ui.Find<CheckBox>(list, "chk新建").Checked = true);
            View(list, "rbTM");
            Tick(g, "c_BarCode_Goods", "T11B-0002");
            // Deleting a goods line removes its T_APP_PD_Details row and leaves three of the four
            // grid rows.
            Ui.Click(list, "删除单行");
            Assert.Equal("0", Ui.Sql("SELECT COUNT(*) FROM T_APP_PD_Details WHERE c_PCode='t11AP1' AND c_BarCode='T11B-0002'").Rows[0][0].ToString());
            Assert.Equal(3, Ui.Run(() => g.Rows.Count));
            // the duplicates view has no document or line to act on
            View(list, "rbCF");
            // Clicking either action in the duplicates view changes nothing: four detail rows
            // remain, five seeded minus the one deleted.
            Tick(g, "c_BarCode", "T11B-0003");
            Ui.Click(list, "作废整单");
            Ui.Click(list, "删除单行");
            Assert.Equal("4", Ui.Sql("SELECT COUNT(*) FROM T_APP_PD_Details WHERE c_PCode LIKE 't11AP%'").Rows[0][0].ToString());
            // an audited document is stepped back twice, a new one once: both void
            View(list, "rbDJ");
            Tick(g, "c_Code", "t11AP1");
            Tick(g, "c_Code", "t11AP2");
            Ui.Click(list, "作废整单");
            // The four prompts are, in order: the goods-view deletion, the two duplicate-view
            // clicks, and the document void; the duplicate-view clicks prompt but act on nothing.
            Assert.Equal(new[] { "确定删除选中行？", "确定作废整张单据？", "确定删除选中行？", "确定作废整张单据？" }, Ui.Messages);
            // Both ticked app documents end as 作废 whatever their starting status, while t11AP3
            // keeps 审核.
            Assert.Equal("t11AP1作废,t11AP2作废,t11AP3审核", Ui.Sql("SELECT GROUP_CONCAT(c_Code,BillStatus ORDER BY c_Code) FROM ZENLEREN_DDXT.T_APP_PD_Main WHERE c_Code LIKE 't11AP%'").Rows[0][0]);
            Assert.Equal(0, Ui.Run(() => g.Rows.Count));
        }
        #endregion

        #region helpers

        /// <summary>
        /// Checking the radio button only selects the view; the refresh loads the grid for it.
        /// </summary>
        static void View(Form list, string radio)
        {
            Ui.Run(() => Ui.Find<RadioButton>(list, radio).Checked = true);
            Ui.Click(list, "刷新");
        }

        static string[] Values(DataGridView g, params string[] columns)
        {
            // Joins the chosen columns of each bound row with colons in DataView order; for
            // example, columns c_Code and i_Qty on a row holding t11P1 and 2 give t11P1:2.
            return Ui.Run(() => ((DataView)g.DataSource).Cast<DataRowView>().Select(r => string.Join(":", columns.Select(c => r[c].ToString()))).ToArray());
        }

        /// <summary>Ticks the rows whose column holds the value.</summary>
        static void Tick(DataGridView g, string column, string value)
        {
            // Compares each cell's string form with value; matching rows get IsSelect set and the
            // others are left unchanged.
            Ui.Run(() => { foreach (DataGridViewRow r in g.Rows) if (value.Equals(r.Cells[column].Value.ToString())) r.Cells["IsSelect"].Value = true; });
        }

        /// <summary>Runs a inside a dialog handler (while Ui's timer waits on it), recording and answering its message boxes.</summary>
        static void Nested(Action a)
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                // Only message boxes are answered here, and their text is read straight from the
                // non-public msgbox_text field.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Modal && x.GetType().FullName.Contains("MessageBox"));
                if (f == null) return;
                Ui.Messages.Add(f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f).ToString());
                f.DialogResult = DialogResult.OK;
            };
            t.Start();
            try { a(); } finally { t.Dispose(); }
        }

        static Form Newest(string typeName)
        {
            // Picks the most recently opened form whose type name matches; Last throws if none is
            // open.
            return Ui.Run(() => Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == typeName));
        }

        static string BillNo(Form bill)
        {
            // The form is cast to CommonAll.MyForm.FrmV1_Bill, and its BillNo is read on the UI
            // thread.
            return Ui.Run(() => ((CommonAll.MyForm.FrmV1_Bill)bill).BillNo);
        }

        static int Count(string text, string part)
        {
            // The characters removed, divided by the fragment length, give the number of
            // non-overlapping occurrences; for example, two copies of a 12-character fragment
            // shrink the text by 24, giving 2.
            return (text.Length - text.Replace(part, "").Length) / part.Length;
        }
        #endregion
    }
}
