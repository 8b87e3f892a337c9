/*
 * Drives the label screens F_List_TM, F_List_3C, F_List_WJ and F_List_GC through their controls,
 * checking both the database rows they write and the label texts they print. Each test first
 * clears or seeds its own rows, all keyed by PLT-prefixed codes, then opens a form, answers the
 * dialogs its buttons raise and clicks through a whole workflow. Printed output is turned into one
 * string per label by Printed, and single fields are read from it by Value. Tick and Current
 * select grid rows through their bound DataRows, while Sheet and FileChosen fill in the Excel
 * templates the screens write and pass their paths to file dialogs. Each dialog handler is
 * registered before the click that brings its dialog up, in the order those dialogs appear.
 */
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
        /// <summary>
        /// Sets txtNum to 3 and txtQty to 2, so printing yields 3 × 2 = 6 labels that share area,
        /// name and spec; after 刷新 clears the inputs, a second 打印 prints nothing.
        /// </summary>
        [Fact]
        public void CountertopLabelsArePrintedNumberedPerCopy()
        {
            Goods("PLT-TM1", "台面甲", "1200*600", "");
            Form f = Ui.Open("F_List_TM");
            Ui.Run(() => Ui.Find<CtData_Txt>(f, "txtQY").CtValue = "A区");
            // The handler types PLT-TM1 into ctFilter of the select form that Pick opens and
            // confirms the matching row.
            Ui.OnDialog(d => PickRow(d, "ctFilter", "PLT-TM1"));
            Ui.Run(() => Ui.Find<CtData_Select>(f, "ctGoods").Pick());
            // Picking the goods fills txtModel from its c_GG, here 1200*600.
            Assert.Equal("1200*600", Ui.Run(() => Ui.Find<CtData_Txt>(f, "txtModel").CtValue));
            Ui.Run(() => { Ui.Find<CtData_Txt>(f, "txtNum").CtValue = 3; Ui.Find<CtData_Txt>(f, "txtQty").CtValue = 2; });
            string[] labels = Printed(() => Ui.Click(f, "打印"));
            Assert.Equal(6, labels.Length);
            Assert.All(labels, l => Assert.Contains("qy = A区", l));
            Assert.All(labels, l => Assert.Contains("xm = 台面甲", l));
            Assert.All(labels, l => Assert.Contains("gg = 1200*600", l));
            // The expected order shows the whole 3-1..3-3 series printed once per copy, not each
            // number printed twice in a row.
            Assert.Equal(new[] { "3-1", "3-2", "3-3", "3-1", "3-2", "3-3" }, labels.Select(l => Value(l, "xh")));
            Ui.Click(f, "刷新");
            // After 刷新, txtQY is back to empty, and with nothing entered the next 打印 produces no
            // label text at all.
            Assert.Equal("", Ui.Run(() => Ui.Find<CtData_Txt>(f, "txtQY").CtValue));
            Assert.Empty(Printed(() => Ui.Click(f, "打印")));
            Ui.Run(() => f.Close());
        }

        /// <summary>
        /// Downloads the import template, writes two rows into it and imports them, then lists,
        /// prints and deletes them; the second row has 0 in its last column, and its labels carry
        /// empty bt and cwgl where the first has 除雾功率： and 30W.
        /// </summary>
        [Fact]
        public void ThreeCGoodsAreImportedListedPrintedAndDeleted()
        {
            // Removes PLT3C rows left from earlier runs so that the counts of 2 below hold on
            // every run.
            Ui.Exec("DELETE FROM T_3C_Goods WHERE c_cpmc LIKE 'PLT3C%'");
            Form f = Ui.Open("F_List_3C");
            // TempFile makes a fresh folder per call, so the template written by 导入模板下载 never
            // meets an older file.
            string file = TempFile("3c.xlsx");
            Ui.OnDialog(d => FileChosen(d, file));
            Ui.Click(f, "导入模板下载");
            // Rows are written from row 2 of the first sheet, under the template's title row; the
            // first column lands in c_cpmc, the second in c_cpxh and the third in c_eddy, as the
            // queries below show.
            Sheet(file, new[] { "PLT3C镜甲", "M-1", "220V~", "50Hz", "0.5A", "IPX4", "0.9", "20W", "30W" },
                        new[] { "PLT3C镜乙", "M-2", "220V~", "50Hz", "0.3A", "IPX4", "0.9", "12W", "0" });
            Ui.OnDialog(d => FileChosen(d, file));
            Ui.Click(f, "导入");
            // Only the message 保存成功! appears during the import.
            Assert.Equal(new[] { "保存成功!" }, Ui.Messages);
            Assert.Equal(2, Ui.Sql("SELECT * FROM T_3C_Goods WHERE c_cpmc LIKE 'PLT3C%' AND c_eddy = '220V~'").Rows.Count);

            // txtCode PLT3C narrows the list to the two imported goods, and txtQty 2 gives two
            // labels per goods.
            Ui.Run(() => { Ui.Find<CtData_Txt>(f, "txtCode").CtValue = "PLT3C"; Ui.Find<CtData_Txt>(f, "txtQty").CtValue = 2; });
            Ui.Click(f, "刷新");
            DataGridView g = Ui.Find<DataGridView>(f, "grdList");
            Assert.Equal(2, Ui.Run(() => g.Rows.Count));
            // Every row is ticked; labels come out grouped per goods, M-1 twice and then M-2
            // twice.
            Tick(g, r => true);
            string[] labels = Printed(() => ClickLast(f, "打印"));   // the first 打印 is the grid's own
            Assert.Equal(new[] { "M-1", "M-1", "M-2", "M-2" }, labels.Select(l => Value(l, "cpxh")));
            Assert.Equal(new[] { "除雾功率：", "30W" }, new[] { Value(labels[0], "bt"), Value(labels[0], "cwgl") });
            Assert.Equal(new[] { "", "" }, new[] { Value(labels[2], "bt"), Value(labels[2], "cwgl") });
            Assert.Contains("Grid++Report template: _3C", labels[0]);

            // Only the M-2 row stays ticked, so only it can be deleted.
            Tick(g, r => r["c_cpxh"].ToString() == "M-2");
            // With No as the answer, the delete is expected to leave both rows, which the count of
            // 2 checks; the finally puts Yes back even if the click throws.
            Ui.Answer = DialogResult.No;
            try { Ui.Click(f, "删除数据"); } finally { Ui.Answer = DialogResult.Yes; }
            Assert.Equal(2, Ui.Sql("SELECT * FROM T_3C_Goods WHERE c_cpmc LIKE 'PLT3C%'").Rows.Count);
            // Cleared so that the next assert sees only the confirmation and the result of the
            // second delete.
            Ui.Messages.Clear();
            Ui.Click(f, "删除数据");
            Assert.Equal(new[] { "确定删除数据?", "删除完成!" }, Ui.Messages);
            // Single fails unless exactly one PLT3C row is left, so this checks that only the
            // ticked M-2 row went.
            Assert.Equal("M-1", Ui.Sql("SELECT c_cpxh FROM T_3C_Goods WHERE c_cpmc LIKE 'PLT3C%'").Rows.Cast<DataRow>().Single()[0]);
            Assert.Equal(1, Ui.Run(() => g.Rows.Count));
            Ui.Run(() => f.Close());
        }

        /// <summary>
        /// Seeds three goods, of which only PLTWJ1 and PLTWJ2 appear in the list; sets 国标 on both
        /// and 品类 on PLTWJ1 only, uploads a picture for PLTWJ1, then prints and previews.
        /// </summary>
        [Fact]
        public void HardwareLabelsCarryStandardCategoryPictureAndNewBarcodes()
        {
            Ui.StartServers();
            Goods("PLTWJ1", "合页甲", "4寸", "90201");
            Goods("PLTWJ2", "拉手乙", "128mm", "90202");
            Goods("PLTWJ3", "台盆丙", "600", "10101");
            // Clears standards, TM:PLTWJ number keys and barcode rows of these goods so barcode
            // numbering starts again at 000001; detail rows go first because their DELETE joins on
            // the main rows.
            Ui.Exec("DELETE FROM T_GB WHERE c_GoodsCode LIKE 'PLTWJ%'; DELETE FROM Sys_BillNo WHERE c_Key LIKE 'TM:PLTWJ%';"
                + " DELETE D FROM T_BarCode_Goods_Detail D INNER JOIN T_BarCode_Goods_Main M ON D.c_PCode = M.c_Code WHERE M.c_GoodsCode LIKE 'PLTWJ%';"
                + " DELETE FROM T_BarCode_Goods_Main WHERE c_GoodsCode LIKE 'PLTWJ%'");
            Form f = Ui.Open("F_List_WJ");
            Ui.Run(() => Ui.Find<CtData_Txt>(f, "txtCode").CtValue = "PLTWJ");
            Ui.Click(f, "刷新");
            DataGridView g = Ui.Find<DataGridView>(f, "grdList");
            // Codes are sorted before comparing because the grid order is not asserted; PLTWJ3
            // must be absent.
            Assert.Equal(new[] { "PLTWJ1", "PLTWJ2" }, Ui.Run(() => Rows(g).Select(r => r["c_GoodsCode"].ToString()).OrderBy(c => c).ToArray()));
            Tick(g, r => true);
            // Both rows are ticked, so 国标 writes GB/T 9999-2020 for both goods.
            Ui.OnDialog(d => Input(d, "GB/T 9999-2020"));
            Ui.Click(f, "国标");
            // Only PLTWJ1 is ticked, so 品类 sets 门用五金 on it alone and PLTWJ2 keeps a NULL c_PL.
            Tick(g, r => r["c_GoodsCode"].ToString() == "PLTWJ1");
            Ui.OnDialog(d => Input(d, "门用五金"));
            Ui.Click(f, "品类");
            Assert.Equal(new[] { "操作完成!", "操作完成!" }, Ui.Messages);
            // ORDER BY 1 sorts on the joined text, so PLTWJ1 comes first; the trailing space of
            // PLTWJ2 is its NULL c_PL turned into an empty string by IFNULL.
            Assert.Equal("PLTWJ1 GB/T 9999-2020 门用五金;PLTWJ2 GB/T 9999-2020 ", string.Join(";", Ui.Sql(
                "SELECT CONCAT(c_GoodsCode,' ',c_GB,' ',IFNULL(c_PL,'')) FROM T_GB WHERE c_GoodsCode LIKE 'PLTWJ%' ORDER BY 1").Rows.Cast<DataRow>().Select(r => r[0])));

            // 上传图片: the picture of the current row goes to the picture server
            string jpg = TempFile("wj1.jpg");
            // An 8×8 blank bitmap saved as JPEG is enough picture data; its bytes are compared
            // below with what the server returns.
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(8, 8)) bmp.Save(jpg, System.Drawing.Imaging.ImageFormat.Jpeg);
            Current(g, "PLTWJ1");
            Form up = null;
            // Keeps the upload form in up and fills txtFile before ending its modal loop with
            // Cancel, so the 上传 click below works on that form with the path already set.
            Ui.OnDialog(d => { up = d; Ui.All<CtData_Txt>(d).First(c => c.Name == "txtFile").CtValue = jpg; d.DialogResult = DialogResult.Cancel; });
            Ui.Click(f, "上传图片");
            Ui.Click(up, "上传");   // its own handler, once its modal loop is over (message boxes are answered outside it)
            Assert.Equal("上传成功!", Ui.Messages.Last());
            // Byte comparison of the download from FunCommon.dl_url shows the file is stored under
            // the goods code with its content unchanged.
            Assert.Equal(File.ReadAllBytes(jpg), new System.Net.WebClient().DownloadData(FunCommon.dl_url + "PLTWJ1.jpg"));

            // 打印: two new barcodes per ticked goods, each printed 打印张数 times; goods without a picture are skipped
            Tick(g, r => true);
            Ui.Messages.Clear();
            Ui.OnDialog(d => Input(d, "2"));
            string[] labels = Printed(() => Ui.Click(f, "打印"));
            // PLTWJ2 has no picture, so it is reported by this one message and no label is printed
            // for it; all four labels belong to PLTWJ1.
            Assert.Equal(new[] { "PLTWJ2无图片!" }, Ui.Messages);
            Assert.Equal(new[] { "PLTWJ1-000001", "PLTWJ1-000001", "PLTWJ1-000002", "PLTWJ1-000002" }, labels.Select(l => Value(l, "barcode1")));
            // The verbatim string keeps \n as two literal characters, matching barcode2 as
            // printed; a real line break would make Value cut the field at the first line.
            Assert.Equal(@"BLPN99999000002\n物料编码:PLTWJ1\n物料名称:合页甲", Value(labels[3], "barcode2"));
            Assert.Equal(new[] { "合页甲", "GB/T 9999-2020", "门用五金" }, new[] { Value(labels[0], "c_Name"), Value(labels[0], "c_gb"), Value(labels[0], "c_pl") });
            Assert.EndsWith("PLTWJ1.jpg", Value(labels[0], "pic2.ImageFile"));
            // The main row written by this print has class 五金, i_Qty 2 and IsPrint 1.
            Assert.Equal("五金 2 1", string.Join(" ", Ui.Sql("SELECT c_Class, i_Qty, IsPrint FROM T_BarCode_Goods_Main WHERE c_GoodsCode = 'PLTWJ1'").Rows[0].ItemArray));

            // 预览: the current row with a sample barcode
            Current(g, "PLTWJ2");
            // 预览 works on the current row rather than the ticks, and gives a label for PLTWJ2 even
            // though 打印 skipped it for having no picture.
            labels = Printed(() => Ui.Click(f, "预览"));
            // Single checks that exactly one label came out, and its text begins with preview.
            Assert.StartsWith("preview", labels.Single());
            Assert.Equal(new[] { "123-321", "拉手乙", "" }, new[] { Value(labels[0], "barcode1"), Value(labels[0], "c_Name"), Value(labels[0], "c_pl") });
            Ui.Run(() => f.Close());
        }

        /// <summary>
        /// Builds a project document from a CRM order line: choosing project and order fills txtHX,
        /// txtDDH and txtQty, saving is refused until txtBZJS is set, and after box lines are
        /// imported, 打印 gives 2 barcodes × 2 boxes × 2 copies = 8 labels, after which saving is
        /// refused.
        /// </summary>
        [Fact]
        public void ProjectDocumentIsMadeFromCrmLinePackedAndPrintedPerBox()
        {
            GcInput();
            Form list = Ui.Open("F_List_GC");
            // Opened returns the form that 新建 added to the open forms: the editable document.
            Form f = Opened(() => Ui.Click(list, "新建"));
            // The project select form is answered with no filter, by the row holding PLT项目甲.
            Ui.OnDialog(d => PickRow(d, null, "PLT项目甲"));
            Ui.Run(() => Ui.Find<CtData_Select>(f, "ctXM").Pick());
            Ui.OnDialog(d => PickRow(d, "txtCode", "PLTDD1"));
            Ui.Run(() => Ui.Find<CtData_Select>(f, "ctGoods").Pick());
            // The order line's num of 2 fills txtQty; the values are compared as strings.
            Assert.Equal(new object[] { "三室两厅", "PLTDD1", "2" }, Ui.Run(() => new[] { "txtHX", "txtDDH", "txtQty" }.Select(n => Ui.Find<CtData_Txt>(f, n).CtValue).ToArray()));
            Ui.Click(f, "保存");
            // The first save, without txtBZJS, is refused with this prompt alone.
            Assert.Equal(new[] { "请录入包装件数!" }, Ui.Messages);
            Ui.Run(() => Ui.Find<CtData_Txt>(f, "txtBZJS").CtValue = 2);
            Ui.Click(f, "保存");
            // BillNo is the code given to the document on save; the queries below find its rows by
            // it.
            string code = Ui.Run(() => ((CommonAll.MyForm.FrmV1_Bill)f).BillNo);
            // i_Qty, i_BZJS and i_ZS are all 2, and IsPrint starts at 0.
            Assert.Equal("工程 PLTGC1 工程柜甲 2 2 2 PLT项目甲 三室两厅 PLTDD1 0", string.Join(" ", Ui.Sql("SELECT c_Class,c_GoodsCode,c_GoodsName,i_Qty,i_BZJS,i_ZS,c_XMName,c_HX,c_DDH,IsPrint FROM T_BarCode_Goods_Main WHERE c_Code='" + code + "'").Rows[0].ItemArray));
            // One barcode per unit of quantity, numbered from 000001 under the goods code because
            // GcInput cleared the TM:PLTGC1- key.
            Assert.Equal("PLTGC1-000001,PLTGC1-000002", string.Join(",", Ui.Sql("SELECT c_BarCode_Goods FROM T_BarCode_Goods_Detail WHERE c_PCode='" + code + "' ORDER BY 1").Rows.Cast<DataRow>().Select(r => r[0])));

            // 装箱明细: the contents of each box, imported from the form's own template
            Form det = Later(() => Ui.Click(f, "装箱明细"));
            string file = TempFile("zx.xlsx");
            Ui.OnDialog(d => FileChosen(d, file));
            Ui.Click(det, "装箱明细模板");
            // Columns are box number, name, spec and quantity; box 1 gets two lines and box 2 one,
            // stored with i_RowNo counted within each box.
            Sheet(file, new[] { "1", "柜体", "800*600", "1" }, new[] { "1", "台面", "800", "1" }, new[] { "2", "五金包", "", "2" });
            Ui.OnDialog(d => FileChosen(d, file));
            Ui.Click(det, "导入");
            Assert.Equal("1 1 柜体;1 2 台面;2 1 五金包", string.Join(";", Ui.Sql("SELECT CONCAT(i_XH,' ',i_RowNo,' ',c_Name) FROM T_BarCode_Goods_Details WHERE c_PCode='" + code + "' ORDER BY i_XH,i_RowNo").Rows.Cast<DataRow>().Select(r => r[0])));
            // txtXS and txtHS read 2 and 3, matching the two box numbers and the three lines
            // imported.
            Assert.Equal(new object[] { "2", "3" }, Ui.Run(() => new[] { "txtXS", "txtHS" }.Select(n => Ui.Find<CtData_Txt>(det, n).CtValue).ToArray()));

            // 打印: each barcode, one label per box, 打印张数 copies each
            string[] labels = Printed(() => Ui.Click(f, "打印"));
            // Labels run per barcode, then per box, then per copy, as the first four show: 8 = 2 ×
            // 2 × 2.
            Assert.Equal(8, labels.Length);
            Assert.Equal(new[] { "2-1", "2-1", "2-2", "2-2" }, labels.Take(4).Select(l => Value(l, "xh")));
            // labels[0] is box 1, holding 柜体 and 台面 as n1 and n2; labels[2] is box 2 with 五金包 as
            // n1.
            Assert.Equal(new[] { "柜体", "台面", "五金包" }, new[] { Value(labels[0], "n1"), Value(labels[0], "n2"), Value(labels[2], "n1") });
            Assert.Equal(new[] { "PLTGC1-000001", "PLT项目甲", "三室两厅", "PLTDD1", "2" }, new[] { "barcode", "xm", "hx", "dd", "js" }.Select(n => Value(labels[0], n)));
            Assert.Equal("PLTGC1-000002", Value(labels[7], "barcode"));
            // Printing sets IsPrint to 1, and the save below is then refused.
            Assert.Equal(1, Convert.ToInt32(Ui.Sql("SELECT IsPrint FROM T_BarCode_Goods_Main WHERE c_Code='" + code + "'").Rows[0][0]));
            Ui.Messages.Clear();
            Ui.Click(f, "保存");
            Assert.Equal(new[] { "错误：已经打印，不能修改!" }, Ui.Messages);
            Ui.Run(() => { f.Close(); list.Close(); });
        }

        /// <summary>
        /// Imports two rows from the list template: PLTGC1 is accepted with order PLTDD2 and memo
        /// 导入甲, while PLTNONE comes back in a grid of refused rows; the imported document is then
        /// copied, printed per box from the barcode view, and the copy is voided from the list and
        /// refused when voided again from its form.
        /// </summary>
        [Fact]
        public void ProjectListImportsCopiesPrintsBarcodesAndVoids()
        {
            GcInput();
            Form list = Ui.Open("F_List_GC");
            string file = TempFile("gc.xlsx");
            Ui.OnDialog(d => FileChosen(d, file));
            Ui.Click(list, "导入模板下载");
            // Quantity 1, box count 3 and i_ZS 1 come from the fifth, sixth and ninth columns, as
            // the main row check below shows; c_HX is left empty here and ends up as the project's
            // 三室两厅.
            Sheet(file, new[] { "PLTGC1", "PLTDD2", "PLT项目甲", "", "1", "3", "", "", "1", "导入甲" },
                        new[] { "PLTNONE", "PLTDD3", "", "", "2", "1", "", "", "", "" });
            string[] refused = null;
            Ui.OnDialog(d => FileChosen(d, file));
            // The second handler reads c_Code and i_Qty of each refused row from the first grid of
            // the dialog that follows the import, then closes that dialog.
            Ui.OnDialog(d => { refused = Ui.All<DataGridView>(d).First().Rows.Cast<DataGridViewRow>().Select(r => r.Cells["c_Code"].Value + " " + r.Cells["i_Qty"].Value).ToArray(); d.Close(); });
            Ui.Click(list, "导入");
            Assert.Equal(new[] { "PLTNONE 2" }, refused);
            Ui.Run(() => Ui.Find<CtData_Txt>(list, "txtGoods").CtValue = "工程柜甲");
            Ui.Click(list, "刷新");
            DataGridView g = Ui.Find<DataGridView>(list, "grdList");
            // Single asserts that exactly one document matches 工程柜甲 in the filtered list.
            string imported = Ui.Run(() => Rows(g).Single()["c_Code"].ToString());
            Assert.Equal("工程 1 3 1 三室两厅 PLTDD2 导入甲", string.Join(" ", Ui.Sql("SELECT c_Class,i_Qty,i_BZJS,i_ZS,c_HX,c_DDH,c_Memo FROM T_BarCode_Goods_Main WHERE c_Code='" + imported + "'").Rows[0].ItemArray));

            // 复制: a new document with the same contents and new barcodes
            Ui.Run(() => g.CurrentCell = g.Rows[0].Cells["c_Code"]);
            Form copy = Opened(() => Ui.Click(list, "复制"));
            Ui.Click(copy, "保存");
            string copied = Ui.Run(() => ((CommonAll.MyForm.FrmV1_Bill)copy).BillNo);
            Assert.NotEqual(imported, copied);
            // The copy keeps box count 3 and the memo, starts unprinted, and takes the next
            // barcode 000002 because 000001 went to the imported document.
            Assert.Equal("3 导入甲 0 PLTGC1-000002", string.Join(" ", Ui.Sql("SELECT M.i_BZJS,M.c_Memo,M.IsPrint,D.c_BarCode_Goods FROM T_BarCode_Goods_Main M JOIN T_BarCode_Goods_Detail D ON D.c_PCode=M.c_Code WHERE M.c_Code='" + copied + "'").Rows[0].ItemArray));

            // 条码打印 of one barcode: a label per box; the printed barcode leaves the 未打印 list
            Ui.Run(() => Ui.Find<RadioButton>(list, "rbTM").Checked = true);
            Ui.Click(list, "刷新");
            Tick(g, r => r["c_Code"].ToString() == imported);
            string[] labels = Printed(() => Ui.Click(list, "条码打印"));
            Assert.Equal(new[] { "3-1", "3-2", "3-3" }, labels.Select(l => Value(l, "xh")));
            Assert.All(labels, l => Assert.Equal("PLTGC1-000001", Value(l, "barcode")));
            // Only the copy's barcode remains in the refreshed list.
            Assert.Equal(new[] { copied }, Ui.Run(() => Rows(g).Select(r => r["c_Code"].ToString()).ToArray()));

            // 作废 from the list; voiding it again from its form is refused
            Ui.Run(() => Ui.Find<RadioButton>(list, "rbDJ").Checked = true);
            Ui.Click(list, "刷新");
            Tick(g, r => r["c_Code"].ToString() == copied);
            Ui.Messages.Clear();
            Ui.Click(list, "作废");
            Assert.Equal("作废", Ui.Sql("SELECT BillStatus FROM T_BarCode_Goods_Main WHERE c_Code='" + copied + "'").Rows[0][0]);
            Assert.Empty(Ui.Run(() => Rows(g)));   // the other one is printed
            Ui.Click(copy, "作废");
            // Messages in order: the list's 操作完成!, the form's confirmation, then the refusal
            // naming the voided bill.
            Assert.Equal(new[] { "操作完成!", "确认作废?", "错误：单据" + copied + "已作废!" }, Ui.Messages);
            Ui.Run(() => { copy.Close(); list.Close(); });
        }

        /// <summary>
        /// Checks the refusals: saving without goods, and boxes or print before a save; a lowered
        /// quantity with a zero box count; and that the box form adds eight numbered lines per box
        /// and saves both new and edited lines.
        /// </summary>
        [Fact]
        public void ProjectDocumentNeedsGoodsAndSavingBeforeBoxesOrPrintAndBoxesHoldEightLines()
        {
            GcInput();
            Form list = Ui.Open("F_List_GC");
            Form f = Opened(() => Ui.Click(list, "新建"));
            // One message per click, in click order, as the next assert reads.
            foreach (string b in new[] { "保存", "装箱明细", "打印" }) Ui.Click(f, b);
            Assert.Equal(new[] { "请选择存货!", "错误：单据未保存！", "错误：单据未保存！" }, Ui.Messages);
            // The refused save must not have written a main row.
            Assert.Empty(Ui.Sql("SELECT * FROM T_BarCode_Goods_Main WHERE c_GoodsCode='PLTGC1'").Rows);

            Ui.OnDialog(d => PickRow(d, "txtCode", "PLTDD1"));
            Ui.Run(() => { Ui.Find<CtData_Select>(f, "ctGoods").Pick(); Ui.Find<CtData_Txt>(f, "txtBZJS").CtValue = 1; });
            Ui.Click(f, "保存");
            string code = Ui.Run(() => ((CommonAll.MyForm.FrmV1_Bill)f).BillNo);
            // fewer labels with no 包装件数 are refused before a barcode is taken, so the next save still works
            Ui.Messages.Clear();
            // The quantity drops from 2 to 1 while txtBZJS is 0; the save after txtBZJS goes back
            // to 1 adds no message and leaves one barcode for the quantity of 1.
            Ui.Run(() => { Ui.Find<CtData_Txt>(f, "txtQty").CtValue = 1; Ui.Find<CtData_Txt>(f, "txtBZJS").CtValue = 0; });
            Ui.Click(f, "保存");
            Ui.Run(() => Ui.Find<CtData_Txt>(f, "txtBZJS").CtValue = 1);
            Ui.Click(f, "保存");
            Assert.Equal(new[] { "请录入包装件数!" }, Ui.Messages);
            Assert.Equal(1, Ui.Sql("SELECT * FROM T_BarCode_Goods_Detail WHERE c_PCode='" + code + "'").Rows.Count);
            Form det = Later(() => Ui.Click(f, "装箱明细"));
            Ui.Messages.Clear();
            // 新增 without a box number is refused.
            Ui.Click(det, "新增");
            Assert.Equal(new[] { "请填写装箱序号!" }, Ui.Messages);
            // Reads the DataSource of the first CtPanel_Data_More_1 on the box form at each call,
            // so edits and checks always see its current table.
            Func<DataTable> lines = () => Ui.Run(() => Ui.All<CtPanel_Data_More_1>(det).First().DataSource);
            Ui.Run(() => Ui.Find<CtData_Txt>(det, "txtXH").CtValue = 1);
            Ui.Click(det, "新增");
            // One 新增 for box 1 adds eight lines with i_RowNo 1 to 8.
            Assert.Equal(Enumerable.Range(1, 8), Ui.Run(() => lines().Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["i_RowNo"])).ToArray()));
            Ui.Run(() => { lines().Rows[0]["c_Name"] = "柜体"; lines().Rows[0]["c_Qty"] = "1"; });
            Ui.Click(det, "保存");
            Assert.Equal("1 1 柜体 1", string.Join(";", Ui.Sql("SELECT CONCAT(i_XH,' ',i_RowNo,' ',c_Name,' ',c_Qty) FROM T_BarCode_Goods_Details WHERE c_PCode='" + code + "'").Rows.Cast<DataRow>().Select(r => r[0])));
            Ui.Run(() => lines().Rows[0]["c_Qty"] = "2");   // an edit of a saved line
            Ui.Click(det, "保存");
            Assert.Equal("2", Ui.Sql("SELECT c_Qty FROM T_BarCode_Goods_Details WHERE c_PCode='" + code + "'").Rows[0][0]);
            Ui.Run(() => { f.Close(); list.Close(); });
        }

        // ---------------------------------------------------------------- helpers

        static void Goods(string code, string name, string gg, string classCode)
        {
            // Deletes before inserting so reruns find one row; code and name fill both
            // c_Code/c_Name and c_GoodsCode/c_GoodsName, and gg fills both c_GG and c_GoodsModel.
            Ui.Exec(string.Format("DELETE FROM V_Info_Goods WHERE c_Code='{0}'; INSERT INTO V_Info_Goods(c_Code,c_Name,c_GG,c_GoodsCode,c_GoodsName,c_GoodsModel,c_ClassCode) VALUES('{0}','{1}','{2}','{0}','{1}','{2}','{3}')", code, name, gg, classCode));
        }

        /// <summary>In a select form: types the filter (if any), presses Enter, makes the row holding value current and picks it.</summary>
        static void PickRow(Form d, string filter, string value)
        {
            // With a null filter the grid is used as it stands; otherwise the filter box gets the
            // value itself and Enter runs its input-finished handling before the grid is searched.
            if (filter != null)
            {
                CtData_Txt txt = Ui.All<CtData_Txt>(d).First(c => c.Name == filter);
                txt.CtValue = value;
                Enter(txt);
            }
            DataGridView g = Ui.All<DataGridView>(d).First(x => x.Name == "grdList");
            // The first row with any cell whose text equals value; First throws when none matches.
            DataGridViewRow r = g.Rows.Cast<DataGridViewRow>().First(x => x.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == value));
            // DataGridView refuses an invisible cell as CurrentCell, so the row's first visible
            // cell is used.
            g.CurrentCell = r.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            Ui.Click(d, "确定");
        }

        /// <summary>Input of the project labels: a project, a CRM order line (through the MySQL service) and its goods.</summary>
        static void GcInput()
        {
            Ui.StartServers();
            Goods("PLTGC1", "工程柜甲", "800", "");
            // Resets project PLTXM1, CRM order line PLTDD1 for PLTGC1 with num 2, the TM:PLTGC1-
            // number key and all barcode rows of PLTGC1; box lines and barcodes go before main
            // rows because both are selected through them.
            Ui.Exec("DELETE FROM B_Info_XM WHERE c_Code='PLTXM1'; INSERT INTO B_Info_XM(c_Code,c_Name,c_HX) VALUES('PLTXM1','PLT项目甲','三室两厅');"
                + " DELETE FROM CRM.ms_order_line WHERE order_code='PLTDD1'; INSERT INTO CRM.ms_order_line(order_code,bus_code,pro_name,num) VALUES('PLTDD1','PLTGC1','工程柜甲',2);"
                + " DELETE FROM Sys_BillNo WHERE c_Key='TM:PLTGC1-'; DELETE FROM T_BarCode_Goods_Details WHERE c_PCode IN (SELECT c_Code FROM T_BarCode_Goods_Main WHERE c_GoodsCode='PLTGC1');"
                + " DELETE FROM T_BarCode_Goods_Detail WHERE c_PCode IN (SELECT c_Code FROM T_BarCode_Goods_Main WHERE c_GoodsCode='PLTGC1'); DELETE FROM T_BarCode_Goods_Main WHERE c_GoodsCode='PLTGC1'");
        }

        /// <summary>The form the action opened (not modal).</summary>
        static Form Opened(Action a)
        {
            // Snapshot of open forms before the action; the result is the last form not in it, and
            // Last throws if the action opened none.
            List<Form> before = Ui.Run(() => Application.OpenForms.Cast<Form>().ToList());
            a();
            return Ui.Run(() => Application.OpenForms.Cast<Form>().Last(x => !before.Contains(x)));
        }

        /// <summary>The modal form the action opened, closed at once: its own buttons are then clicked outside its modal loop,
        /// where the dialogs they open in turn are answered (Ui answers the first modal form only).</summary>
        static Form Later(Action a)
        {
            // Set by the handler when the modal form comes up; null is returned if no modal form
            // appears.
            Form got = null;
            Ui.OnDialog(d => { got = d; d.DialogResult = DialogResult.Cancel; });
            a();
            return got;
        }

        static DataRow[] Rows(DataGridView g)
        {
            // A grid row with no bound DataRowView makes this throw.
            return g.Rows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row).ToArray();
        }

        /// <summary>Makes the grid row whose c_GoodsCode is code the current one.</summary>
        static void Current(DataGridView g, string code)
        {
            // Only a visible cell can be current, so the row's first visible cell is used.
            Ui.Run(() => g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem).Row["c_GoodsCode"].ToString() == code)
                .Cells.Cast<DataGridViewCell>().First(c => c.Visible));
        }

        /// <summary>Answers the input box (BizInput) with the text.</summary>
        static void Input(Form d, string text)
        {
            // The first TextBox or NumericUpDown is the editor; a numeric editor takes int.Parse
            // of the text, so such answers must be whole numbers.
            Control editor = Ui.All<Control>(d).First(c => c is TextBox || c is NumericUpDown);
            if (editor is NumericUpDown) ((NumericUpDown)editor).Value = int.Parse(text); else editor.Text = text;
            Ui.All<Button>(d).First(b => b.Text == "确定").PerformClick();
        }

        /// <summary>Clicks the last toolbar button with this caption (where the framework's button of that name comes first).</summary>
        static void ClickLast(Form f, string caption)
        {
            // Items of every ToolStrip on the form in order; Last picks the later of two items
            // with the same caption.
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
            // A new folder per call keeps files of the same name from different calls apart.
            string dir = Path.Combine(Path.GetTempPath(), "plt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        /// <summary>Writes the rows below the title row of the first sheet of the workbook (a template the screen wrote).</summary>
        static void Sheet(string file, params string[][] rows)
        {
            // Opens an existing workbook, so the file must already be there from the screen's
            // template download.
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
            // Only a combo of exactly the ComboBox type with an editable text part is taken as the
            // file name box; derived combo types are passed over.
            Ui.All<ComboBox>(d).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Ui.All<Button>(d).First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        }

        /// <summary>Enter in a data control: its u_InputFinsh.</summary>
        static void Enter(CtData c)
        {
            // RaiseInputFinsh is non-public on CtData, so it is reached by reflection.
            typeof(CtData).GetMethod("RaiseInputFinsh", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, null);
        }

        /// <summary>The labels that the action printed or previewed (one text per copy).</summary>
        static string[] Printed(Action a)
        {
            // Splits on the "==== " marker and drops empty pieces, so output with no labels gives
            // an empty array, as the countertop test expects after 刷新.
            return Ui.Printed(a).Split(new[] { "==== " }, StringSplitOptions.RemoveEmptyEntries);
        }

        static string Value(string label, string name)
        {
            // Lines are split on \n and a trailing \r is dropped, so CRLF and LF output both work;
            // the first line starting with "name = " wins.
            string line = label.Split('\n').Select(l => l.TrimEnd('\r')).FirstOrDefault(l => l.StartsWith(name + " = "));
            // For "xh = 3-2" and name xh the field starts at 2 + 3 = 5, giving "3-2"; a missing
            // field gives null.
            return line == null ? null : line.Substring(name.Length + 3);
        }
    }
}
