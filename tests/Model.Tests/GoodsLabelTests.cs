using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonAll.MyControl;
using Xunit;

namespace Model.Tests
{
    /// <summary>Goods labels: F_List_BQDY, F_List_OBMENEX, F_List_OBMENEX_S, F_List_SJ (T_BarCode_Goods_Main/Detail).</summary>
    public class GoodsLabelTests
    {
        /// <summary>
        /// Runs once before the first test of the class. It removes every earlier T9G document and
        /// goods row and every T9CRM order, so reruns start clean. It then seeds four goods and one
        /// CRM order with two lines. 921T9G1 (num 2, remark 加急, markup 备注一) and 921T9G2 (num 3,
        /// remark 轻放, markup 备注二) are the lines the CRM tests pick.
        /// </summary>
        static GoodsLabelTests()
        {
            Ui.Exec(@"DELETE FROM T_BarCode_Goods_Detail WHERE c_PCode IN (SELECT c_Code FROM T_BarCode_Goods_Main WHERE c_GoodsCode LIKE '%T9G%');
DELETE FROM T_BarCode_Goods_Main WHERE c_GoodsCode LIKE '%T9G%';
DELETE FROM V_Info_Goods WHERE c_Code LIKE '%T9G%';
INSERT INTO V_Info_Goods(c_Code,c_Name,c_TypeName,c_YSCode,c_YSName,c_CSJCode,c_CSJName,c_XL,c_GG) VALUES
('T9G001','测试座便器A','连体','01','白色','300','300mm','T9系列','700*400'),
('T9G002','测试座便器B','连体','02','象牙白','400','400mm','T9系列','710*410'),
('921T9G1','测试淋浴房A','一字形','03','银色','','','T9系列','900*1900'),
('921T9G2','测试石基B','石基','04','黑色','','','T9系列','1200*900');
DELETE FROM CRM.ms_order_line WHERE order_code LIKE 'T9CRM%';
DELETE FROM CRM.ms_order WHERE code LIKE 'T9CRM%';
INSERT INTO CRM.ms_order(code,addr_name,address,consignee,consignee_tel) VALUES ('T9CRM1','杭州办','杭州市测试路1号','张三','13800000000');
INSERT INTO CRM.ms_order_line(order_code,created_date,bus_code,pro_name,num,remark,markup_remark,line) VALUES
('T9CRM1',NOW(),'921T9G1','测试淋浴房A',2,'加急','备注一','淋浴房'),
('T9CRM1',NOW(),'921T9G2','测试石基B',3,'轻放','备注二','淋浴房')");
        }

        // F_List_BQDY: a new document (class, goods, 2 labels) gets its barcodes on save; the list finds it and
        // 整单打印 prints each label (zenleren_barcode_zbq, twice as Print does for 座便器) and marks it printed.
        [Fact]
        public void Bqdy_NewDocumentIsListedAndPrinted()
        {
            Form list = Ui.Open("F_List_BQDY");
            // Two labels, so two detail rows and two barcodes; row 0 of the join carries the
            // header's class, T9G001's colour 白色 and the 二级 grade.
            string code = NewGoodsDoc(list, "座便器", "T9G001", 2);
            DataTable d = Ui.Sql("SELECT M.c_Class, M.c_YSName, M.c_YSL, D.c_BarCode_Goods FROM T_BarCode_Goods_Main M JOIN T_BarCode_Goods_Detail D ON D.c_PCode = M.c_Code WHERE M.c_Code = '" + code + "' ORDER BY D.ID");
            Assert.Equal(2, d.Rows.Count);
            Assert.Equal(new object[] { "座便器", "白色", "二级" }, d.Rows[0].ItemArray.Take(3));
            string[] bars = d.Rows.Cast<DataRow>().Select(r => r["c_BarCode_Goods"].ToString()).ToArray();
            // BQDY barcodes are the goods code, a dash and six digits.
            Assert.All(bars, b => Assert.Matches("^T9G001-[0-9]{6}$", b));

            Filter(list, code);
            Assert.Single(Ui.Rows(list).Rows);
            Ui.Click(list, "全选");
            // The two labels are each printed twice, so the template line appears in 4 copies and
            // the second barcode in 2 of them.
            string printed = Ui.Printed(() => Ui.Click(list, "整单打印"));
            Assert.Equal(4, Count(printed, "zenleren_barcode_zbq"));
            Assert.Equal(2, Count(printed, "barcode1 = " + bars[1]));
            Assert.Contains("nr9 = 二级", printed);
            Assert.Equal("1", Ui.Sql("SELECT IsPrint FROM T_BarCode_Goods_Main WHERE c_Code = '" + code + "'").Rows[0][0].ToString());
            Assert.Empty(Ui.Rows(list).Rows);   // the list shows 未打印 only
        }

        // 条码打印 prints only the ticked barcode, and only in the 条码 view; a printed document refuses to be changed; 作废 voids it.
        [Fact]
        public void Bqdy_BarcodePrintThenEditRefusedAndVoid()
        {
            Form list = Ui.Open("F_List_BQDY");
            string code = NewGoodsDoc(list, "浴缸", "T9G002", 2);
            Filter(list, code);
            Ui.Click(list, "全选");
            // In the default 单据 view, 条码打印 prints nothing at all, hence the empty print text.
            Assert.Equal("", Ui.Printed(() => Ui.Click(list, "条码打印")));
            Ui.Run(() => Ui.Find<RadioButton>(list, "rbTM").Checked = true);
            Ui.Click(list, "刷新");
            DataTable rows = Ui.Rows(list);
            Assert.Equal(2, rows.Rows.Count);
            // Only the second barcode row is ticked, so only it is printed (twice) and only its
            // detail row gets IsPrint 1; sorting gives "0,1".
            Tick(list, 1);
            string printed = Ui.Printed(() => Ui.Click(list, "条码打印"));
            Assert.Equal(2, Count(printed, "barcode1 = " + rows.Rows[1]["c_BarCode_Goods"]));
            Assert.DoesNotContain("barcode1 = " + rows.Rows[0]["c_BarCode_Goods"], printed);
            Assert.Equal("0,1", string.Join(",", Ui.Sql("SELECT IsPrint FROM T_BarCode_Goods_Detail WHERE c_PCode = '" + code + "' ORDER BY IsPrint").Rows.Cast<DataRow>().Select(r => r[0])));

            Ui.Run(() => Ui.Find<RadioButton>(list, "rbDJ").Checked = true);
            // Ticks the last box of the status filter's first panel before 修改 is clicked.
            Ui.Run(() => Ui.Find<CtData_Status>(list, "ctStatus").Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<CheckBox>().Last().Checked = true);
            Form set = Opened(() => Ui.Click(list, "修改"));
            Ui.Set(set, "txtQty", 1);
            Ui.Click(set, "保存");
            Assert.Contains("错误：已经打印，不能修改!", Ui.Messages);
            // The refused save leaves both barcodes in place.
            Assert.Equal(2, Ui.Sql("SELECT c_BarCode_Goods FROM T_BarCode_Goods_Detail WHERE c_PCode = '" + code + "'").Rows.Count);
            Ui.Click(set, "作废");
            // The confirmation text is recorded in Ui.Messages, and the void goes through, as the
            // next assert shows.
            Assert.Contains("确认作废?", Ui.Messages);
            Assert.Equal("作废", Ui.Sql("SELECT BillStatus FROM T_BarCode_Goods_Main WHERE c_Code = '" + code + "'").Rows[0][0]);
            Ui.Click(set, "作废");
            Assert.Contains("错误：单据" + code + "已作废!", Ui.Messages);
            Ui.Click(list, "刷新");
            // A voided document no longer shows in the list after 刷新.
            Assert.Empty(Ui.Rows(list).Rows);
        }

        // A new document without goods is not saved nor printed; 老国标 clicked on a 座便器 gives no 二级; lowering the label count of an unprinted document
        // replaces its barcodes by a new full set; 复制 makes a new document.
        [Fact]
        public void Bqdy_NoGoodsFewerLabelsAndCopy()
        {
            Form list = Ui.Open("F_List_BQDY");
            Form empty = Opened(() => Ui.Click(list, "新建"));
            Ui.Click(empty, "保存");
            Ui.Click(empty, "打印");
            // The exact list holds only because Opened cleared Ui.Messages when 新建 opened the
            // form.
            Assert.Equal(new[] { "请选择存货!", "错误：单据未保存！" }, Ui.Messages);
            Assert.Equal("", Ui.Run(() => ((CommonAll.MyForm.FrmV1_Bill)empty).BillNo));
            // rb2 (老国标) on a 座便器: c_IsGB becomes N and c_YSL stays empty, so the joined row reads
            // "N,".
            string code = NewGoodsDoc(list, "座便器", "T9G002", 3, box: "rb2");   // 老国标: no 二级
            Assert.Equal("N,", string.Join(",", Ui.Sql("SELECT c_IsGB, c_YSL FROM T_BarCode_Goods_Main WHERE c_Code = '" + code + "'").Rows[0].ItemArray));
            string[] before = Bars(code);
            Filter(list, code);
            Form set = Opened(() => Ui.Click(list, "修改"));
            Ui.Set(set, "txtQty", 1);
            Ui.Click(set, "保存");
            string[] after = Bars(code);
            Assert.Single(after);
            // Lowering 3 labels to 1 does not keep one old barcode; the single barcode left is
            // new.
            Assert.DoesNotContain(after[0], before);

            Form copy = Opened(() => Ui.Click(list, "复制"));
            Ui.Click(copy, "保存");
            string code2 = Ui.Run(() => ((CommonAll.MyForm.FrmV1_Bill)copy).BillNo);
            Assert.NotEqual(code, code2);
            // The copy keeps class, goods and the edited count of 1 under a new code, and gets its
            // own single barcode.
            Assert.Equal("座便器,T9G002,1", string.Join(",", Ui.Sql("SELECT c_Class, c_GoodsCode, i_Qty FROM T_BarCode_Goods_Main WHERE c_Code = '" + code2 + "'").Rows[0].ItemArray));
            Assert.Single(Bars(code2));
        }

        // CRM选择: an order line read through WebService_MySql fills order number, address, remark, count and goods.
        [Fact]
        public void Bqdy_CrmOrderLineFillsTheDocument()
        {
            Ui.StartServers();
            Form list = Ui.Open("F_List_BQDY");
            Form set = Opened(() => Ui.Click(list, "新建"));
            // load is false here because this picker fills its own grid.
            Pick(set, "ctClass", Choose("c_Name", "淋浴房(新)", false));
            // The CRM picker is narrowed to order T9CRM1 before its DataLoad runs, then the
            // 921T9G1 line is chosen.
            Pick(set, "ctCRM", f => { Ui.Set(f, "txtCode", "T9CRM1"); Choose("bus_code", "921T9G1")(f); });
            Assert.Equal("测试淋浴房A", Ui.Run(() => Ui.Find<CtData_Select>(set, "ctGoods").CtText));
            Ui.Click(set, "保存");
            string code = Ui.Run(() => ((CommonAll.MyForm.FrmV1_Bill)set).BillNo);
            // The document takes the order code, the ship-to address, the markup remark (备注一, not
            // the line's 加急 remark), the goods' colour from V_Info_Goods and the line's num 2 as
            // its label count.
            Assert.Equal("T9CRM1,杭州市测试路1号,备注一,921T9G1,银色,2", string.Join(",", Ui.Sql(
                "SELECT c_CodeCRM, c_SHDZ, c_Memo, c_GoodsCode, c_YSName, i_Qty FROM T_BarCode_Goods_Main WHERE c_Code = '" + code + "'").Rows[0].ItemArray));
            Assert.Equal(2, Bars(code).Length);
        }

        // F_List_OBMENEX: a shower-room document (class 淋浴房(新) by default) gets dated barcodes marked new; the form
        // prints every package of every barcode ("N-i" in nr10) i_ZS times, landscape on obmenex1; the list prints i_ZS per barcode.
        [Fact]
        public void Obmenex_NewDocumentPrintsEveryPackage()
        {
            Form list = Ui.Open("F_List_OBMENEX");
            Form set = Opened(() => Ui.Click(list, "新建"));
            Pick(set, "ctGoods", Choose("c_Code", "921T9G1"));
            Ui.Set(set, "txtQty", 2);
            Ui.Set(set, "txtBZJS", 2);
            Ui.Set(set, "txtZS", 2);
            Ui.Set(set, "txtDYFX", "横向");
            Ui.Click(set, "保存");
            string code = Ui.Run(() => ((CommonAll.MyForm.FrmV1_Bill)set).BillNo);
            // MIN(i_IsNew) of 1 shows that every detail row is marked new.
            Assert.Equal("淋浴房(新),银色,2,1", string.Join(",", Ui.Sql("SELECT M.c_Class, M.c_YSName, M.i_ZS, MIN(D.i_IsNew) FROM T_BarCode_Goods_Main M JOIN T_BarCode_Goods_Detail D ON D.c_PCode = M.c_Code WHERE M.c_Code = '" + code + "' GROUP BY M.c_Code").Rows[0].ItemArray));
            string[] bars = Bars(code);
            // OBMENEX barcodes are the goods code, today's yyMMdd and four digits.
            Assert.All(bars, b => Assert.Matches("^921T9G1" + DateTime.Now.ToString("yyMMdd") + "[0-9]{4}$", b));

            string printed = Ui.Printed(() => Ui.Click(set, "打印"));
            // 2 barcodes × 2 packages (txtBZJS) × 2 copies (txtZS) = 8 copies; the package "2-2"
            // of the second barcode appears i_ZS = 2 times.
            Assert.Equal(8, Count(printed, "obmenex1"));
            Assert.Equal(2, Count(printed, "nr10 = 2-2", "barcode1 = " + bars[1]));
            Filter(list, code);
            Ui.Run(() => Ui.Find<CtData_Status>(list, "ctStatus").Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<CheckBox>().Last().Checked = true);
            Ui.Click(list, "刷新");
            Tick(list, 0);
            // From the list, the ticked document prints each barcode i_ZS times: 2 barcodes × 2 =
            // 4 copies, 2 of them for bars[0].
            printed = Ui.Printed(() => Ui.Click(list, "整单打印"));
            Assert.Equal(4, Count(printed, "obmenex1"));
            Assert.Equal(2, Count(printed, "barcode1 = " + bars[0]));
        }

        // F_List_OBMENEX_S: the goods come from a CRM shower-room order line (WebService_MySql) with its order, ship-to,
        // addresses and remark; the saved document lists and prints its barcodes on obmenex with those fields.
        [Fact]
        public void ObmenexS_CrmOrderLineMakesDocument()
        {
            Ui.StartServers();
            Form list = Ui.Open("F_List_OBMENEX_S");
            // No class is picked; the goods picker lists CRM order lines, so the chosen column is
            // bus_code.
            string code = NewGoodsDoc(list, null, "921T9G1", 2, "bus_code");
            // Unlike F_List_BQDY, this screen takes the line's own remark 加急, and joins consignee
            // and phone into c_GKDZ.
            Assert.Equal("淋浴房(新),921T9G1,银色,T9CRM1,杭州办,杭州市测试路1号,张三 13800000000,加急", string.Join(",", Ui.Sql(
                "SELECT c_Class, c_GoodsCode, c_YSName, c_CodeCRM, c_FW, c_SHDZ, c_GKDZ, c_Memo FROM T_BarCode_Goods_Main WHERE c_Code = '" + code + "'").Rows[0].ItemArray));
            string[] bars = Bars(code);
            Assert.Equal(2, bars.Length);
            Filter(list, code);
            Tick(list, 0);
            string printed = Ui.Printed(() => Ui.Click(list, "整单打印"));
            // Count matches whole lines, so "obmenex" counts only obmenex copies: one per barcode,
            // 2 in all.
            Assert.Equal(1, Count(printed, "obmenex", "barcode1 = " + bars[1], "nr6 = T9CRM1", "nr7 = 杭州办"));
            Assert.Equal(2, Count(printed, "obmenex"));
        }

        // F_List_SJ: a stone-base document (class 石基) from a CRM order line shows in the stone-base list and prints on
        // the sj template, from the form and from the list.
        [Fact]
        public void Sj_CrmOrderLineMakesListedDocument()
        {
            Ui.StartServers();
            Form list = Ui.Open("F_List_SJ");
            Form set = Opened(() => Ui.Click(list, "新建"));
            Pick(set, "ctGoods", Choose("bus_code", "921T9G2"));
            Ui.Set(set, "txtQty", 2);
            Ui.Set(set, "txtZS", 2);
            Ui.Click(set, "保存");
            string code = Ui.Run(() => ((CommonAll.MyForm.FrmV1_Bill)set).BillNo);
            Assert.Equal("石基,921T9G2,T9CRM1,杭州市测试路1号,轻放,2", string.Join(",", Ui.Sql(
                "SELECT c_Class, c_GoodsCode, c_CodeCRM, c_SHDZ, c_Memo, i_ZS FROM T_BarCode_Goods_Main WHERE c_Code = '" + code + "'").Rows[0].ItemArray));
            string[] bars = Bars(code);
            Assert.All(bars, b => Assert.StartsWith("921T9G2" + DateTime.Now.ToString("yyMMdd"), b));
            // 2 barcodes × i_ZS 2 = 4 sj copies printed from the form.
            Assert.Equal(4, Count(Ui.Printed(() => Ui.Click(set, "打印")), "sj"));
            Filter(list, code);
            Ui.Run(() => Ui.Find<CtData_Status>(list, "ctStatus").Controls.OfType<FlowLayoutPanel>().First().Controls.OfType<CheckBox>().Last().Checked = true);
            Ui.Click(list, "刷新");
            Assert.Single(Ui.Rows(list).Rows);
            Tick(list, 0);
            string printed = Ui.Printed(() => Ui.Click(list, "整单打印"));
            // From the list, bars[0] prints i_ZS = 2 times with the CRM order code and address
            // fields.
            Assert.Equal(2, Count(printed, "sj", "barcode1 = " + bars[0], "nr4 = T9CRM1", "nr6 = 杭州市测试路1号"));
        }

        // Fewer labels on a document: a new full set; 条码打印 does nothing in the 单据 view, prints the ticked barcode in the 条码 view.
        [Theory]
        [InlineData("F_List_OBMENEX", "c_Code", "921T9G1", "obmenex")]
        [InlineData("F_List_OBMENEX_S", "bus_code", "921T9G1", "obmenex")]
        [InlineData("F_List_SJ", "bus_code", "921T9G2", "sj")]
        public void FewerLabelsAndBarcodePrint(string menu, string column, string goods, string template)
        {
            Ui.StartServers();
            Form list = Ui.Open(menu);
            // OBMENEX picks goods from V_Info_Goods by c_Code, the other two from CRM lines by
            // bus_code.
            string code = NewGoodsDoc(list, null, goods, 3, column);
            string[] before = Bars(code);
            Filter(list, code);
            Form set = Opened(() => Ui.Click(list, "修改"));
            Ui.Set(set, "txtQty", 1);
            Ui.Click(set, "保存");
            // Shrinking the count must not raise the screens' barcode-generation error.
            Assert.DoesNotContain("条码生成错误,请重新生成!", Ui.Messages);
            string[] after = Bars(code);
            Assert.Single(after);
            Assert.DoesNotContain(after[0], before);

            Tick(list, 0);
            // Row 0 is ticked in the 单据 view, where 条码打印 prints nothing.
            Assert.Equal("", Ui.Printed(() => Ui.Click(list, "条码打印")));
            Ui.Run(() => Ui.Find<RadioButton>(list, "rbTM").Checked = true);
            Ui.Click(list, "刷新");
            Tick(list, 0);
            string printed = Ui.Printed(() => Ui.Click(list, "条码打印"));
            Assert.Equal(1, Count(printed, template, "barcode1 = " + after[0]));
            // In the 条码 view, the ticked barcode prints exactly one copy on the screen's template.
            Assert.Equal(1, Count(printed, template));
        }

        // 导入模板下载 then 导入 of the filled template: a document per known goods line (with its barcodes), unknown goods shown in FrmList_Res.
        [Theory]
        [InlineData("F_List_BQDY", "座便器", "T9G001", "T9G001-")]
        [InlineData("F_List_OBMENEX", "淋浴房(小)", "921T9G1", "921T9G1")]
        [InlineData("F_List_OBMENEX_S", "淋浴房(新)", "921T9G1", "921T9G1")]
        [InlineData("F_List_SJ", "石基", "921T9G2", "921T9G2")]
        public void ImportMakesDocumentsAndShowsUnknownGoods(string menu, string cls, string goods, string barPrefix)
        {
            Form list = Ui.Open(menu);
            // The downloaded template is written to this path through the file dialog
            // Ui.FileDialog answers; deleting it first ensures the workbook opened below is the
            // one just written.
            string path = Path.GetFullPath("t9-" + menu + ".xlsx");
            File.Delete(path);
            Ui.OnDialog(Ui.FileDialog(path));
            Ui.Click(list, "导入模板下载");
            // Ticks make the remark unique, so the imported document is found by c_Memo alone.
            string mark = "T9导入" + DateTime.Now.Ticks;
            using (var wb = new ClosedXML.Excel.XLWorkbook(path))
            {
                var ws = wb.Worksheet(1);
                // Writes a value under the row-1 header of that name; a header the screen's
                // template lacks is skipped.
                Action<int, string, object> put = (row, head, v) =>
                {
                    var c = ws.Row(1).CellsUsed().FirstOrDefault(x => x.GetString() == head);
                    if (c != null) ws.Cell(row, c.Address.ColumnNumber).Value = v.ToString();
                };
                put(2, "存货编码", goods); put(2, "分类", cls); put(2, "数量", 2); put(2, "备注", mark);
                // Row 3 names goods that V_Info_Goods does not hold, so it must come back in the
                // result list instead of becoming a document.
                put(3, "存货编码", "T9GXXX"); put(3, "分类", cls); put(3, "数量", 1);
                wb.Save();
            }
            DataTable res = null;
            Ui.OnDialog(Ui.FileDialog(path));
            // Handlers queue in order: first the open-file dialog, then FrmList_Res, whose grid
            // table is kept before the form is closed.
            Ui.OnDialog(f => { res = ((DataView)Ui.Find<DataGridView>(f, "grdList").DataSource).Table; f.Close(); });
            // the screen's own 导入 (OBMENEX's toolbar also has the grid's)
            Ui.Run(() => Ui.All<ToolStrip>(list).SelectMany(b => b.Items.Cast<ToolStripItem>()).Last(i => i.Text == "导入").PerformClick());
            // Only the unknown line T9GXXX with count 1 is reported.
            Assert.Equal("T9GXXX:1", string.Join(";", res.Rows.Cast<DataRow>().Select(r => r["c_Code"] + ":" + r["i_Qty"])));
            DataRow doc = Ui.Sql("SELECT c_Code, c_Class, c_CreateMan FROM T_BarCode_Goods_Main WHERE c_Memo = '" + mark + "'").Rows[0];
            // The imported document keeps the sheet's class and has welremex as its creator.
            Assert.Equal(cls + ",welremex", doc["c_Class"] + "," + doc["c_CreateMan"]);
            Assert.All(Bars(doc["c_Code"].ToString()), b => Assert.StartsWith(barPrefix, b));
            Assert.Equal(2, Bars(doc["c_Code"].ToString()).Length);
            Assert.Contains(doc["c_Code"].ToString(), Ui.Rows(list).Rows.Cast<DataRow>().Select(r => r["c_Code"].ToString()));
        }

        #region helpers
        // 新建 on the list, then category, goods (picked through the screen's pickers) and label count; 保存. The new document's code.
        static string NewGoodsDoc(Form list, string cls, string goods, int qty, string column = "c_Code", string box = null)
        {
            Form set = Opened(() => Ui.Click(list, "新建"));
            if (cls != null) Pick(set, "ctClass", Choose("c_Name", cls, false));
            Pick(set, "ctGoods", Choose(column, goods));
            if (box != null)
            {
                Ui.ClickOn(set, box);
                // Ui.ClickOn clicks the box itself; this checks that it ended up ticked.
                Assert.True(Ui.Run(() => Ui.Find<CheckBox>(set, box).Checked));   // a click ticks a radio-style box
            }
            Ui.Set(set, "txtQty", qty);
            Ui.Click(set, "保存");
            string code = Ui.Run(() => ((CommonAll.MyForm.FrmV1_Bill)set).BillNo);
            // An empty BillNo means the save failed.
            Assert.NotEqual("", code);
            Ui.Run(() => set.Close());
            return code;
        }

        static string[] Bars(string code)
        {
            // Ordered by ID, so index 0 is the first barcode made for the document.
            return Ui.Sql("SELECT c_BarCode_Goods FROM T_BarCode_Goods_Detail WHERE c_PCode = '" + code + "' ORDER BY ID").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        static void Filter(Form list, string code)
        {
            // Narrows the list to the one document code before refreshing.
            Ui.Set(list, "txtCode", code);
            Ui.Click(list, "刷新");
        }

        static void Tick(Form list, params int[] rows)
        {
            // Sets the grid's IsSelect cells on the UI thread; the indexes are grid rows after the
            // last refresh.
            Ui.Run(() => { foreach (int i in rows) Ui.Find<DataGridView>(list, "grdList").Rows[i].Cells["IsSelect"].Value = true; });
        }

        // The form that the action opens.
        static Form Opened(Action a)
        {
            return Ui.Run(() =>
            {
                // Forms open before the action are noted so that only a form opened by it is
                // returned; Last throws when the action opens none.
                var before = Application.OpenForms.Cast<Form>().ToList();
                Ui.Messages.Clear();
                a();
                return Application.OpenForms.Cast<Form>().Last(f => !before.Contains(f));
            });
        }

        static void Pick(Control owner, string name, Action<Form> handler)
        {
            // The handler is registered before Pick opens the picker, so it acts on that picker
            // form.
            Ui.OnDialog(handler);
            Ui.Run(() => Ui.Find<CtData_Select>(owner, name).Pick());
        }

        // In a picker: load it (its own DataLoad, as Enter in a filter does) unless it loads itself, put the
        // cursor on the row whose column holds the value, 确定.
        static Action<Form> Choose(string column, string value, bool load = true)
        {
            return f =>
            {
                // Calls the picker's non-public DataLoad by reflection, since it does not load on
                // opening; First below throws when no row holds the value.
                if (load) f.GetType().GetMethod("DataLoad", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, null);
                DataGridView g = Ui.Find<DataGridView>(f, "grdList");
                DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(((DataRowView)r.DataBoundItem)[column]) == value);
                // The first visible cell is used because a DataGridView refuses an invisible cell
                // as the current cell.
                g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Ui.Click(f, "确定");
            };
        }

        // The printed labels that hold every line (a template name stands for its line).
        static int Count(string printed, params string[] lines)
        {
            // Each copy starts with "==== how ====", so splitting on "==== " gives one piece per
            // copy. A piece counts when every given line is a whole line in it or is the template
            // line "Grid++Report template: x". For example, Count(printed, "sj", "nr4 = T9CRM1")
            // counts the sj copies that carry that parameter.
            return printed.Split(new[] { "==== " }, StringSplitOptions.RemoveEmptyEntries)
                .Count(l => lines.All(x => l.Contains("\n" + x + "\n") || l.Contains("\nGrid++Report template: " + x + "\n")));
        }
        #endregion
    }
}
