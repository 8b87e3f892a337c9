/*
 * Drives the shower-room barcode flow end to end through the real WinForms list and edit forms,
 * checking each step both on screen and in the database. Seed resets fixed purchase-order,
 * sales-order, customer, office and warehouse rows, and Scanned adds a ready-made barcode document
 * and two app scan documents on top of them. Each test opens a form by name, fills its filters
 * with Enter, selects rows with Tick or Current, and presses toolbar buttons with Own, Button or
 * Ui.Click. Dialog handlers are queued with Ui.OnDialog before the click that opens the dialog.
 * The message text a form shows and the Status string are then compared with the expected results.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Model.BillList.OBMENEX;
using Xunit;

namespace Model.Tests
{
    /// <summary>
    /// Shower-room flow from U9: barcode documents from U9 purchase-order lines (F_List_OBMENEX_U9), the app's scan
    /// documents (F_List_OBMENEX_SM), receipt (F_List_OBMENEX_SH), shipment (F_List_OBMENEX_FH) and status (F_List_OBMENEX_ZT).
    /// Input: U9 order T14PO001 of supplier T14SUP (mapped to welremex): line 10 shower room x2 (type A02), line 20 stone base x1.
    /// </summary>
    public class ShowerRoomTests
    {
        /// <summary>
        /// Deletes and then reinserts every fixed row, so each test starts from the same data
        /// whatever earlier runs left behind.
        /// </summary>
        static void Seed()
        {
            Ui.Exec(@"DELETE FROM T_BarCode_OBMENEX_Main WHERE c_Code IN (SELECT c_PCode FROM T_BarCode_OBMENEX_Detail1 WHERE i_PurDID IN (914011,914012))
DELETE FROM T_BarCode_OBMENEX_Detail2 WHERE c_PCode IN (SELECT c_PCode FROM T_BarCode_OBMENEX_Detail1 WHERE i_PurDID IN (914011,914012))
DELETE FROM T_BarCode_OBMENEX_Detail3 WHERE c_PCode IN (SELECT c_PCode FROM T_BarCode_OBMENEX_Detail1 WHERE i_PurDID IN (914011,914012))
DELETE FROM T_BarCode_OBMENEX_Detail1 WHERE i_PurDID IN (914011,914012)
DELETE FROM T_APP_OBMENEX_Main WHERE c_Code LIKE 'T14APP%'
DELETE FROM T_APP_OBMENEX_Detail WHERE c_PCode LIKE 'T14APP%'
DELETE FROM T_APP_OBMENEX_Details WHERE c_PCode LIKE 'T14APP%'
DELETE FROM B_SysItem WHERE c_ItemCode = 'T14SUP'
INSERT INTO B_SysItem (c_User, c_Type, c_ItemCode, c_ItemName) VALUES ('welremex', '03', 'T14SUP', '测试供应商')
DELETE FROM V_U9_PM_PurchaseOrder WHERE ID = 914001
INSERT INTO V_U9_PM_PurchaseOrder VALUES (914001, NOW(), 'T14PO001', 'T14SUP', '测试供应商')
DELETE FROM V_U9_PM_POLine WHERE ID IN (914011,914012)
INSERT INTO V_U9_PM_POLine VALUES (914011, 914001, 10, 'T14G1', '淋浴房A', 2, 2, '3.6', '914021'), (914012, 914001, 20, 'T14G2', '石基B', 1, 1, '', '914022')
DELETE FROM V_U9_SM_SOLine WHERE ID IN (914021,914022)
INSERT INTO V_U9_SM_SOLine VALUES (914021, 914031, 10, '[LF-900]左开门', 'A02', 'P001', 1000, 914041), (914022, 914031, 20, '无', 'A01', '', 300, 914041)
DELETE FROM V_U9_CBO_TaxSchedule WHERE ID = 914041
INSERT INTO V_U9_CBO_TaxSchedule VALUES (914041, 'VAT13')
DELETE FROM V_U9_SM_SO WHERE ID = 914031
INSERT INTO V_U9_SM_SO VALUES (914031, 'T14SO001', 914051, '市', '区', '省')
DELETE FROM V_U9_CBO_Customer WHERE ID = 914051
INSERT INTO V_U9_CBO_Customer VALUES (914051, 'T14CUS', '测试客户', 'T14BSC')
DELETE FROM B_U9_BSC WHERE c_Code = 'T14BSC'
INSERT INTO B_U9_BSC (c_Code, c_Name, c_IsZF, c_Address) VALUES ('T14BSC', '测试办事处', 'N', '办事处地址')
DELETE FROM V_U9_CBO_Wh WHERE ID = 914061
INSERT INTO V_U9_CBO_Wh VALUES (914061, 'T14WH')
DELETE FROM V_U9_CBO_Wh_Trl WHERE ID = 914061
INSERT INTO V_U9_CBO_Wh_Trl VALUES (914061, '测试仓库')");
        }

        [Fact]
        public void U9_OrderLinesPickedBarcodesGeneratedAndPrinted()
        {
            // Runs the whole U9 path in one test, because each step needs the document and
            // barcodes that the step before it produced.
            Seed();
            Form list = Ui.Open("F_List_OBMENEX_U9");
            Ui.Click(list, "新建");
            // Takes the most recently opened edit form, which is the one that 新建 has just opened.
            FrmSet_OBMENEX set = Ui.Run(() => Application.OpenForms.OfType<FrmSet_OBMENEX>().Last());
            DataGridView d1 = Ui.Run(() => set.ctDetail1.grdList);

            // 选择存货: the order lines of T14PO001 of office T14BSC in FrmS_Goods, both taken; class 淋浴房 in FrmClass
            int listed = 0;
            // The first queued handler works on the goods picker. It sets the office selector to
            // the T14BSC row and calls CtLoad, so that the order search runs within that office.
            // It then records how many order lines were found, selects them all, and confirms.
            Ui.OnDialog(f =>
            {
                CommonAll.MyControl.CtData_Select bsc = Ui.All<CommonAll.MyControl.CtData_Select>(f).First(c => c.Name == "ctBSC");
                bsc.CtDataRow = Ui.Sql("SELECT * FROM B_U9_BSC WHERE c_Code = 'T14BSC'").Rows[0];
                bsc.CtLoad();
                Enter(f, "txtCGCode", "T14PO001");
                DataGridView g = Ui.All<DataGridView>(f).First(x => x.Name == "grdList1");
                listed = g.Rows.Count;
                foreach (DataGridViewRow r in g.Rows) r.Selected = true;
                Button(f, "选择");
                Button(f, "确定");
            });
            // The second handler accepts the class dialog with its default choice.
            Ui.OnDialog(f => ((Button)f.Controls["btnOK"]).PerformClick());
            Ui.Click(set.ctDetail1, "选择存货");
            Assert.Equal(2, listed);
            Assert.Equal(new[] { "T14G1", "T14G2" }, Ui.Run(() => set.ctDetail1.DataSource.Rows.Cast<DataRow>().Select(r => r["c_GoodsCode"].ToString()).ToArray()));

            // line 2 is a stone base: ticked, double-click on 打印分类, 石基 in FrmClass
            Tick(d1, r => r["c_GoodsCode"].ToString() == "T14G2");
            Ui.OnDialog(f => { Ui.ClickOn(f, "rb2"); ((Button)f.Controls["btnOK"]).PerformClick(); });
            // The row index is zero-based, so 1 is the second grid row, T14G2.
            DoubleClick(d1, "c_Class", 1);
            Assert.Equal("淋浴房,石基", Ui.Run(() => string.Join(",", set.ctDetail1.DataSource.Rows.Cast<DataRow>().Select(r => r["c_Class"]))));

            // no package count: refused (the document is saved on the way)
            Ui.Messages.Clear();
            // Own searches only the form's direct toolbar, so that the panels' toolbars, which
            // have buttons with the same captions, are not clicked.
            Own(set, "生成条码");
            Assert.Contains("请填写包装数量!", Ui.Messages);
            // The save that happened along the way assigned the number: OBMENEX, then today as
            // yyyyMMdd, then three digits.
            string code = Ui.Run(() => set.BillNo);
            Assert.Matches("^OBMENEX" + DateTime.Now.ToString("yyyyMMdd") + @"\d{3}$", code);

            // package counts through the main panel: 2 for the ticked line 1, then 1 for line 2
            Tick(d1, r => r["c_GoodsCode"].ToString() == "T14G1");
            // Each value typed into txtBZS applies to the line that is ticked at that moment, so
            // the ticking and the typing have to alternate.
            Enter(set.ctMain, "txtBZS", "2");
            Tick(d1, r => r["c_GoodsCode"].ToString() == "T14G2");
            Enter(set.ctMain, "txtBZS", "1");
            Ui.Messages.Clear();
            Own(set, "生成条码");
            Assert.Contains("生成成功!", Ui.Messages);

            string day = DateTime.Now.ToString("yyMMdd");
            DataTable d2 = Ui.Sql("SELECT B.c_GoodsCode, C.c_BarCode, C.c_BarCode1, C.i_QtyBZ FROM T_BarCode_OBMENEX_Detail1 AS B INNER JOIN T_BarCode_OBMENEX_Detail2 AS C ON B.ID = C.i_PID WHERE B.c_PCode = '" + code + "' ORDER BY C.ID");
            Assert.Equal(3, d2.Rows.Count);
            Assert.Matches("^T14G1" + day + @"\d{4}$", d2.Rows[0]["c_BarCode"].ToString());
            Assert.StartsWith("P001-T14G1-" + day + "-", d2.Rows[0]["c_BarCode1"].ToString());
            Assert.StartsWith("T14G2-" + day + "-", d2.Rows[2]["c_BarCode1"].ToString());
            string[] packs = Ui.Sql("SELECT c_BarCode FROM T_BarCode_OBMENEX_Detail3 WHERE c_PCode = '" + code + "' ORDER BY ID").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
            // Column 1 is c_BarCode. A goods barcode with 2 packages gets suffixes -2-1 and -2-2,
            // and a single-package barcode is used unchanged. That gives 2 + 2 + 1 = 5 package
            // barcodes, in ID order.
            Assert.Equal(new[] { d2.Rows[0][1] + "-2-1", d2.Rows[0][1] + "-2-2", d2.Rows[1][1] + "-2-1", d2.Rows[1][1] + "-2-2", d2.Rows[2][1].ToString() }, packs);
            Assert.Equal("Y", Ui.Sql("SELECT c_IsTM FROM T_BarCode_OBMENEX_Main WHERE c_Code = '" + code + "'").Rows[0][0]);

            // a document with barcodes is not changed any more, nor given barcodes again
            Ui.Messages.Clear();
            // c_IsTM is now 'Y', and both save and barcode generation are refused with the same
            // message.
            Own(set, "保存");
            Assert.Contains("错误：已生成条码，不能修改!", Ui.Messages);
            Ui.Messages.Clear();
            Own(set, "生成条码");
            Assert.Equal(new[] { "错误：已生成条码，不能修改!" }, Ui.Messages);

            // 打印: 5 package labels, 2 copies each
            string printed = Ui.Printed(() => Own(set, "打印"));
            // 5 package labels at 2 copies each give 10 print markers.
            Assert.Equal(10, Regex.Matches(printed, "==== print").Count);
            Assert.Contains(packs[4], printed);
            // A MIN of 1 shows that every package row of the document was flagged as printed.
            Assert.Equal("1", Ui.Sql("SELECT MIN(IsPrint) FROM T_BarCode_OBMENEX_Detail3 WHERE c_PCode = '" + code + "'").Rows[0][0].ToString());
            Ui.Run(() => set.Close());

            // the list: the document, then its package barcodes; one label printed again
            Enter(list, "txtCode", code);
            // Searching by the generated code has to find exactly that one document.
            Assert.Equal(1, Ui.Run(() => Ui.Find<DataGridView>(list, "grdList").Rows.Count));
            Current(Ui.Find<DataGridView>(list, "grdList"), r => true);
            Ui.Click(list, "修改");
            set = Ui.Run(() => Application.OpenForms.OfType<FrmSet_OBMENEX>().Last());
            Assert.Equal(code, Ui.Run(() => set.BillNo));
            Assert.Equal(3, Ui.Run(() => set.DataSource.Tables["T_BarCode_OBMENEX_Detail2"].Rows.Count));
            Ui.Run(() => set.Close());
            DataGridView grd = Ui.Find<DataGridView>(list, "grdList");
            Tick(grd, r => true);
            // With rbTM unchecked the grid lists documents, and printing from it produces no
            // output.
            Assert.Equal("", Ui.Printed(() => Ui.Click(list, "条码打印")));   // the document view has no barcodes to print
            Ui.Run(() => Ui.Find<RadioButton>(list, "rbTM").Checked = true);
            // Switching to rbTM lists the five package barcodes, so a single label can be ticked
            // and reprinted (2 copies).
            Assert.Equal(5, Ui.Run(() => grd.Rows.Count));
            Tick(grd, r => r["c_BarCode"].ToString() == packs[0]);
            printed = Ui.Printed(() => Ui.Click(list, "条码打印"));
            Assert.Equal(2, Regex.Matches(printed, "==== print").Count);
            Assert.Contains(packs[0], printed);
            Assert.DoesNotContain(packs[1], printed);
        }

        /// <summary>
        /// A generated document T14DOC1 (line 1: goods barcodes T14BC1, T14BC2 in 2 packages each; line 2: T14BC3 in one)
        /// and two scan documents of the app: T14APP1 (packages of T14BC1 and T14BC3), T14APP2 (one package of T14BC2).
        /// </summary>
        static void Scanned()
        {
            Seed();
            Ui.Exec(@"INSERT INTO T_BarCode_OBMENEX_Main (c_Code, c_CreateCode, c_CreateName, d_Date, CreateDate, c_IsTM) VALUES ('T14DOC1', 'welremex', 'welremex', NOW(), NOW(), 'Y')
INSERT INTO T_BarCode_OBMENEX_Detail1 (c_PCode, c_PurCode, c_SupCode, c_SupName, i_PurDID, c_GoodsCode, c_GoodsName, i_Qty1, i_MJ, i_QtyBZ, i_QtyZS, c_SOCode, c_CusName, c_BSCName, c_Class)
VALUES ('T14DOC1', 'T14PO001', 'T14SUP', '测试供应商', 914011, 'T14G1', '淋浴房A', 2, 3.6, 2, 2, 'T14SO001', '测试客户', '测试办事处', '淋浴房'),
('T14DOC1', 'T14PO001', 'T14SUP', '测试供应商', 914012, 'T14G2', '石基B', 1, 0, 1, 2, 'T14SO001', '测试客户', '测试办事处', '石基')
INSERT INTO T_BarCode_OBMENEX_Detail2 (c_PCode, i_PID, c_BarCode, c_BarCode1, i_QtyBZ, i_QtyZS)
SELECT 'T14DOC1', ID, CONCAT('T14BC', i_PurDID - 914010), CONCAT('Q', i_PurDID - 914010), i_QtyBZ, 2 FROM T_BarCode_OBMENEX_Detail1 WHERE c_PCode = 'T14DOC1'
UPDATE T_BarCode_OBMENEX_Detail2 SET c_BarCode = 'T14BC3' WHERE c_BarCode = 'T14BC2'
INSERT INTO T_BarCode_OBMENEX_Detail2 (c_PCode, i_PID, c_BarCode, c_BarCode1, i_QtyBZ, i_QtyZS)
SELECT 'T14DOC1', ID, 'T14BC2', 'Q2', 2, 2 FROM T_BarCode_OBMENEX_Detail1 WHERE i_PurDID = 914011
INSERT INTO T_BarCode_OBMENEX_Detail3 (c_PCode, i_PID, c_BarCode)
SELECT 'T14DOC1', D.ID, CONCAT(D.c_BarCode, N.s) FROM T_BarCode_OBMENEX_Detail2 AS D
INNER JOIN (SELECT '-2-1' AS s, 2 AS z UNION ALL SELECT '-2-2', 2 UNION ALL SELECT '', 1) AS N ON D.i_QtyBZ = N.z WHERE D.c_PCode = 'T14DOC1'
INSERT INTO T_APP_OBMENEX_Main (c_Code, CreateDate, c_CreateMan, BillStatus) VALUES ('T14APP1', NOW(), 'welremex', '新建'), ('T14APP2', NOW(), 'welremex', '新建')
INSERT INTO T_APP_OBMENEX_Detail (c_PCode, c_BarCode) VALUES ('T14APP1', 'T14BC1-2-1'), ('T14APP1', 'T14BC1-2-2'), ('T14APP1', 'T14BC3'), ('T14APP2', 'T14BC2-2-1')");
        }

        /// <summary>
        /// Returns BillStatus/SHName/FHName/c_WHCode, with empty text for nulls, for the goods
        /// barcode's row in T_APP_OBMENEX_Details. It returns null when there is no row, for
        /// example for T14BC2 while T14APP2 is unsubmitted. "新建///" therefore means status 新建 with
        /// no receiver, shipper or warehouse.
        /// </summary>
        static string Status(string barcode)
        {
            DataTable t = Ui.Sql("SELECT CONCAT(BillStatus, '/', IFNULL(SHName, ''), '/', IFNULL(FHName, ''), '/', IFNULL(c_WHCode, '')) FROM T_APP_OBMENEX_Details WHERE c_BarCode = '" + barcode + "'");
            return t.Rows.Count == 0 ? null : t.Rows[0][0].ToString();
        }

        [Fact]
        public void SM_ScanDocumentSubmittedAnotherVoided()
        {
            Scanned();
            Form frm = Ui.Open("F_List_OBMENEX_SM");
            DataGridView grd = Ui.Find<DataGridView>(frm, "grdList");
            Enter(frm, "txtCode", "T14APP");
            // 4 is the three scanned barcodes of T14APP1 plus the one of T14APP2.
            Assert.Equal(4, Ui.Run(() => grd.Rows.Count));

            Current(grd, r => r["c_Code"].ToString() == "T14APP1");
            Ui.Click(frm, "提交");
            // The first message is the confirmation prompt and the second reports the result.
            // Submitting creates rows in Details only for the goods barcodes that T14APP1 scanned.
            Assert.Equal(new[] { "确定【提交】T14APP1?", "已提交!" }, Ui.Messages);
            Assert.Equal("新建///", Status("T14BC1"));
            Assert.Equal("新建///", Status("T14BC3"));
            Assert.Null(Status("T14BC2"));

            Ui.Messages.Clear();
            Current(grd, r => r["c_Code"].ToString() == "T14APP2");
            Ui.Click(frm, "作废");
            Assert.Equal(new[] { "确定【作废】T14APP2?", "已作废!" }, Ui.Messages);
            Assert.Equal("作废", Ui.Sql("SELECT BillStatus FROM T_APP_OBMENEX_Main WHERE c_Code = 'T14APP2'").Rows[0][0]);
            Assert.Equal(0, Ui.Run(() => grd.Rows.Count));   // only 新建 is listed
        }

        [Fact]
        public void SH_FH_ReceivedIntoWarehouseThenShipped()
        {
            Scanned();
            // Submits T14APP1 directly through the procedure instead of through the SM form.
            Ui.Exec("EXEC APP_LYFFH_Incept 'T14APP1','welremex'");
            Form sh = Ui.Open("F_List_OBMENEX_SH");
            DataGridView grd = Ui.Find<DataGridView>(sh, "grdList");
            Enter(sh, "txtCode", "T14APP1");
            // Two rows are listed, one for each goods barcode that T14APP1 holds.
            Assert.Equal(new[] { "包装", "包装" }, Ui.Run(() => grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BillStatus"].Value.ToString()).ToArray()));

            Tick(grd, r => r["c_BarCode"].ToString() == "T14BC1");
            Ui.OnDialog(PickWarehouse);
            Ui.Click(sh, "收货");
            Assert.Equal(new[] { "成功!" }, Ui.Messages);
            // Receiving records the user as SHName and the warehouse code picked in the dialog.
            // T14BC3 was not ticked and stays unchanged.
            Assert.Equal("收货/welremex//T14WH", Status("T14BC1"));
            Assert.Equal("新建///", Status("T14BC3"));
            Assert.Equal(1, Ui.Run(() => grd.Rows.Count));   // only 包装 is listed

            Form fh = Ui.Open("F_List_OBMENEX_FH");
            grd = Ui.Find<DataGridView>(fh, "grdList");
            Enter(fh, "txtCode", "T14APP1");
            Assert.Equal(new[] { "T14BC1" }, Ui.Run(() => grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["c_BarCode"].Value.ToString()).ToArray()));
            Tick(grd, r => true);
            Ui.OnDialog(PickWarehouse);
            Ui.Click(fh, "发货");
            Assert.Equal(new[] { "成功!" }, Ui.Messages);
            // Shipping keeps the receiver and warehouse and adds the shipper.
            Assert.Equal("发货/welremex/welremex/T14WH", Status("T14BC1"));
            Assert.Equal(0, Ui.Run(() => grd.Rows.Count));
        }

        [Fact]
        public void ZT_EachUnitWhereItStands()
        {
            Scanned();
            // Sets T14BC1 to shipped and T14BC3 to received directly in SQL, so the status form
            // can be checked against known values.
            Ui.Exec(@"EXEC APP_LYFFH_Incept 'T14APP1','welremex'
UPDATE T_APP_OBMENEX_Details SET BillStatus = '发货', SHName = '甲', SHDate = NOW(), FHName = '乙', FHDate = NOW() WHERE c_BarCode = 'T14BC1'
UPDATE T_APP_OBMENEX_Details SET BillStatus = '收货', SHName = '甲', SHDate = NOW() WHERE c_BarCode = 'T14BC3'");
            Form frm = Ui.Open("F_List_OBMENEX_ZT");
            DataGridView grd = Ui.Find<DataGridView>(frm, "grdList");
            Enter(frm, "txtCode", "T14APP");
            // The rows are sorted before comparing, so grid order does not matter. The trailing
            // space in the second entry comes from the empty FHName.
            Assert.Equal(new[] { "T14BC1 发货 甲 乙", "T14BC3 收货 甲 " }, Ui.Run(() => grd.Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(" ", new[] { "c_BarCode", "BillStatus", "SHName", "FHName" }.Select(c => r.Cells[c].Value.ToString()))).OrderBy(x => x).ToArray()));
            // Adding a barcode filter narrows the list to that one unit.
            Enter(frm, "txtBarCode", "T14BC3");
            Assert.Equal(1, Ui.Run(() => grd.Rows.Count));
        }

        [Fact]
        public void ReceivedUnitNotReceivedAgain_DocumentWithReceivedUnitsNotVoided()
        {
            Scanned();
            Ui.Exec("EXEC APP_LYFFH_Incept 'T14APP1','welremex'");
            string id = Ui.Sql("SELECT ID FROM T_APP_OBMENEX_Details WHERE c_BarCode = 'T14BC1'").Rows[0][0].ToString();
            // Receives T14BC1 by calling P_LYFSH directly, passing the Details ID inside a
            // NewDataSet XML. The call must yield "Y".
            Assert.Equal("Y", xx.SqlData.x.getstring("EXEC P_LYFSH '<NewDataSet><Table1><ID>" + id + "</ID></Table1></NewDataSet>','甲','T14WH'"));

            Form sh = Ui.Open("F_List_OBMENEX_SH");
            // chk收货 makes received rows visible, so that the already received T14BC1 can be ticked
            // again.
            Ui.Run(() => Ui.All<CheckBox>(sh).First(c => c.Name == "chk收货").Checked = true);
            Enter(sh, "txtCode", "T14APP1");
            DataGridView grd = Ui.Find<DataGridView>(sh, "grdList");
            Assert.Equal(2, Ui.Run(() => grd.Rows.Count));
            Tick(grd, r => r["c_BarCode"].ToString() == "T14BC1");
            Ui.OnDialog(PickWarehouse);
            Ui.Click(sh, "收货");
            Assert.Equal(new[] { "错误：条码T14BC1不是包装状态!" }, Ui.Messages);
            // The refused receipt leaves the earlier receiver and warehouse in place.
            Assert.Equal("收货/甲//T14WH", Status("T14BC1"));

            Form sm = Ui.Open("F_List_OBMENEX_SM");
            // chk提交 is needed because T14APP1 is already submitted and would not otherwise be
            // listed.
            Ui.Run(() => Ui.All<CheckBox>(sm).First(c => c.Name == "chk提交").Checked = true);
            Enter(sm, "txtCode", "T14APP1");
            Current(Ui.Find<DataGridView>(sm, "grdList"), r => true);
            Ui.Click(sm, "作废");
            // A document that has any received unit cannot be voided, and it cannot be submitted a
            // second time either, so BillStatus stays 提交.
            Assert.Equal("错误：单据T14APP1已收货,不能作废!", Ui.Messages.Last());
            Ui.Click(sm, "提交");
            Assert.Equal("错误：单据T14APP1不是新建状态!", Ui.Messages.Last());
            Assert.Equal("提交", Ui.Sql("SELECT BillStatus FROM T_APP_OBMENEX_Main WHERE c_Code = 'T14APP1'").Rows[0][0]);
        }

        // ---------------------------------------------------------------- helpers
        /// <summary>Types text into the data control name of owner and presses Enter (its u_InputFinsh).</summary>
        static void Enter(Control owner, string name, string text)
        {
            Ui.Run(() =>
            {
                // Looks for the named control anywhere under owner, then takes the first TextBox
                // inside it.
                TextBox t = Ui.All<TextBox>(Ui.All<Control>(owner).First(c => c.Name == name)).First();
                t.Text = text;
                // OnKeyDown is protected, so it is called through reflection. This raises the
                // box's KeyDown handlers as if Enter had been pressed after typing.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(t, new object[] { new KeyEventArgs(Keys.Enter) });
            });
        }

        /// <summary>Clicks a button of the form's own toolbar (its panels have toolbars too).</summary>
        static void Own(Form f, string caption)
        {
            Ui.Run(() => f.Controls.OfType<ToolStrip>().SelectMany(b => b.Items.Cast<ToolStripItem>()).First(i => i.Text == caption).PerformClick());
        }

        /// <summary>Picks warehouse T14WH in FrmS_WH (searched by its code).</summary>
        static void PickWarehouse(Form f)
        {
            // Searches by code, then makes the first result's c_Name cell current, so the dialog's
            // OK picks that first row.
            Enter(f, "txtS", "T14WH");
            DataGridView g = Ui.All<DataGridView>(f).First();
            g.CurrentCell = g.Rows[0].Cells["c_Name"];
            Button(f, "确定");
        }

        static void Current(DataGridView g, Func<DataRow, bool> match)
        {
            Ui.Run(() =>
            {
                // The grid must be data-bound, because each row's DataBoundItem is cast to
                // DataRowView in order to test match.
                DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => match(((DataRowView)r.DataBoundItem).Row));
                // CurrentCell cannot be set to a hidden cell, so the first visible cell of the
                // matching row is used.
                g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            });
        }

        /// <summary>Clicks a toolbar button of a dialog (already on the UI thread).</summary>
        static void Button(Form f, string caption)
        {
            // Unlike Own, this searches every toolbar in the dialog and clicks the first button
            // whose caption matches.
            Ui.All<ToolStrip>(f).SelectMany(b => b.Items.Cast<ToolStripItem>()).First(i => i.Text == caption).PerformClick();
        }

        /// <summary>Ticks (IsSelect) exactly the rows of the grid that match.</summary>
        static void Tick(DataGridView g, Func<DataRow, bool> match)
        {
            Ui.Run(() =>
            {
                // Every row is set to true or false, so any row ticked earlier is unticked unless
                // it matches again.
                foreach (DataGridViewRow r in g.Rows)
                    r.Cells["IsSelect"].Value = match(((DataRowView)r.DataBoundItem).Row);
            });
        }

        static void DoubleClick(DataGridView g, string column, int row)
        {
            // OnCellMouseDoubleClick is protected, so it is invoked through reflection with the
            // column's index, the zero-based row, and a left-button event with a click count of 2.
            Ui.Run(() => typeof(DataGridView).GetMethod("OnCellMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g,
                new object[] { new DataGridViewCellMouseEventArgs(g.Columns[column].Index, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)) }));
        }
    }
}
