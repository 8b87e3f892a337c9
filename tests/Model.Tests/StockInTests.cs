/*
 * Drives three list screens end to end against the database: product receipts, supplier receipts
 * and shipment notes. Each test reseeds its TRK- rows with Seed and opens the screen through Ui.
 * It then sets filter boxes and presses toolbar captions. Results are checked in four places: the
 * grid's table, the message boxes captured in Ui.Messages, database rows read with Ui.Sql, and the
 * import documents the local servers write to eai-store, which Posted reads. Toolbar actions work
 * on the grid's current row, so each action is preceded by Select.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommonAll.MyControl;
using Xunit;

namespace Model.Tests
{
    /// <summary>Stock-in to U8 and shipment notes: F_List_CPRK, F_List_OBMENEX_RK, F_List_FY.</summary>
    public class StockInTests
    {
        /// <summary>
        /// Schema prefix for the supplier-receipt and shipment-note tables, which are queried
        /// outside the default schema.
        /// </summary>
        const string DDXT = "ZENLEREN_DDXT.";

        /// <summary>The receipts, scans and notes of these tests (codes TRK-*), made anew.</summary>
        static void Seed()
        {
            // Every insert is preceded by a delete on the same TRK or TRKS prefix, so a rerun
            // starts from the same rows. This includes links that an earlier run left in
            // V_UF_Rdrecord10. WH01 is the only warehouse code seeded, on user t_rk. User t_rk0
            // has none. TRKB004 has a NULL import code.
            Ui.Exec(@"DELETE FROM B_SysUser WHERE c_Code IN ('t_rk','t_rk0');
INSERT INTO B_SysUser(c_Code,c_Name,c_Pwd,c_Status,c_UFName,c_DepCode,c_WHCode) VALUES('t_rk','入库员','x','正常','UF入库员','D01','WH01'),('t_rk0','无仓库员','x','正常','','','');
DELETE FROM T_CPRK_Main WHERE c_Code LIKE 'TRK-%'; DELETE FROM T_CPRK_Detail WHERE c_PCode LIKE 'TRK-%';
DELETE FROM V_UF_Rdrecord10 WHERE cdefine14 LIKE 'TRK-%';
INSERT INTO T_CPRK_Main(c_Code,BillStatus,c_CreateMan,CreateDate) VALUES('TRK-CP1','新建','入库员',NOW()),('TRK-CP2','新建','入库员',NOW());
INSERT INTO T_CPRK_Detail(c_PCode,c_BarCode,c_GoodsCode,c_GoodsName,c_GoodsCodeUF) VALUES
('TRK-CP1','TRKB001','G01','坐便器A','UF01'),('TRK-CP1','TRKB002','G01','坐便器A','UF01'),('TRK-CP1','TRKB003','G02','面盆B','UF02'),
('TRK-CP2','TRKB004','G03','浴缸C',NULL);
DELETE FROM ZENLEREN_DDXT.T_APP_OBMENEX_Main WHERE c_Code LIKE 'TRK-%'; DELETE FROM ZENLEREN_DDXT.T_APP_OBMENEX_Details WHERE c_PCode LIKE 'TRK-%';
DELETE FROM ZENLEREN_DDXT.V_UF_Rdrecord01 WHERE cdefine14 LIKE 'TRK-%';
INSERT INTO ZENLEREN_DDXT.T_APP_OBMENEX_Main(c_Code,BillStatus,c_CreateMan,CreateDate,c_SupCode,c_SupName) VALUES
('TRK-CG1','新建','t_rk',NOW(),'',''),('TRK-CG2','新建','t_rk',NOW(),'S01','供应商一'),('TRK-CG3','新建','t_rk0',NOW(),'S01','供应商一');
INSERT INTO ZENLEREN_DDXT.T_APP_OBMENEX_Details(c_PCode,c_BarCode,c_GoodsCode,c_GoodsName,i_Money) VALUES
('TRK-CG1','TRKL001','921001','淋浴房X',100),('TRK-CG1','TRKL002','921001','淋浴房X',150),('TRK-CG2','TRKL003','921002','淋浴房Y',80),
('TRK-CG3','TRKL004','921002','淋浴房Y',90);
DELETE FROM T_BarCode_Goods_Main WHERE c_Code LIKE 'TRK-%'; DELETE FROM T_BarCode_Goods_Detail WHERE c_PCode LIKE 'TRK-%';
INSERT INTO T_BarCode_Goods_Main(c_Code,c_Class,c_GoodsCode,c_GoodsName,i_MJ,c_CodeCRM,c_CreateMan) VALUES('TRK-BG1','淋浴房(新)','921001','淋浴房X',2.5,'CRM-TRK1','入库员');
INSERT INTO T_BarCode_Goods_Detail(c_PCode,c_BarCode_Goods,i_IsNew) VALUES('TRK-BG1','TRKL001',1),('TRK-BG1','TRKL002',1),('TRK-BG1','TRKF001',0);
DELETE FROM B_Info_Sup WHERE c_Code LIKE 'TRKS%';
INSERT INTO B_Info_Sup(c_Code,c_Name) VALUES('TRKS1','淋浴房供应商甲'),('TRKS2','淋浴房供应商乙');
DELETE FROM ZENLEREN_DDXT.T_APP_FYD_Main WHERE c_Code LIKE 'TRK-%'; DELETE FROM ZENLEREN_DDXT.T_APP_FYD_Detail WHERE c_PCode LIKE 'TRK-%';
INSERT INTO ZENLEREN_DDXT.T_APP_FYD_Main(c_Code,c_CreateMan,CreateDate,c_FYDCode,BillStatus) VALUES('TRK-FY1','t_rk',NOW(),'FYD001','新建'),('TRK-FY2','t_rk',NOW(),'FYD002','审核');
INSERT INTO ZENLEREN_DDXT.T_APP_FYD_Detail(c_PCode,c_BarCode) VALUES('TRK-FY1','TRKL001'),('TRK-FY1','X-TRKP01'),('TRK-FY2','TRKF001')");
        }

        [Fact]
        public void Cprk_ListSyncToU8DeleteVoid()
        {
            // Servers are started so the sync button has an endpoint to post to; they are started
            // at most once per run.
            Seed();
            Ui.StartServers();
            Form f = Ui.Open("F_List_CPRK");
            // Filter "TRKB" matches TRKB001 to TRKB004, giving the 4 rows asserted after refresh.
            Ui.Run(() => Ui.Find<CtData_Txt>(f, "txtBarCode").CtValue = "TRKB");
            Ui.Click(f, "刷新");
            Assert.Equal(4, Ui.Rows(f).Rows.Count);
            // Deleting the file first means ReadAllText sees only this preview's output.
            File.Delete("print-out.txt");
            Ui.Click(f, "打印预览");
            string printed = File.ReadAllText("print-out.txt");
            // Carriage returns are removed so the header check holds on either line ending.
            Assert.StartsWith("==== grid preview ====\n成品入库列表\n用友单号\t单号\t状态", printed.Replace("\r", ""));
            Assert.Contains("\tTRKB004\tG03\t浴缸C\t", printed);

            Select(f, "c_BarCode", "TRKB001");
            // The window starts a second early so a file stamped within the same second still
            // passes Posted's time filter.
            DateTime before = DateTime.Now.AddSeconds(-1);
            Ui.Click(f, "同步到用友入库单");
            Assert.Equal(new[] { "成功" }, Ui.Messages);
            // TRK-CP1's three barcodes group by import code: TRKB001 and TRKB002 share UF01 and
            // give quantity 2, while TRKB003 gives UF02 with quantity 1.
            string doc = Posted("eai-", before, "<define14>TRK-CP1</define14>");
            Assert.Contains("display=\"产成品入库单\"", doc);
            Assert.Contains("<warehousecode>WH01</warehousecode>", doc);
            Assert.Contains("<inventorycode>UF01</inventorycode><quantity>2</quantity>", doc);
            Assert.Contains("<inventorycode>UF02</inventorycode><quantity>1</quantity>", doc);

            Select(f, "c_BarCode", "TRKB003");
            Ui.Click(f, "删除");
            Assert.Equal("0", Ui.Sql("SELECT COUNT(*) FROM T_CPRK_Detail WHERE c_BarCode='TRKB003'").Rows[0][0].ToString());
            // Removing one barcode row leaves 4 − 1 = 3.
            Assert.Equal(3, Ui.Rows(f).Rows.Count);

            Select(f, "c_BarCode", "TRKB004");
            Ui.Click(f, "作废");
            Assert.Equal("作废", Ui.Sql("SELECT BillStatus FROM T_CPRK_Main WHERE c_Code='TRK-CP2'").Rows[0][0]);
            // After voiding TRK-CP2, only TRK-CP1 rows remain in the list.
            Assert.Equal(new[] { "TRK-CP1" }, Ui.Rows(f).Rows.Cast<DataRow>().Select(r => r["c_Code"].ToString()).Distinct());
        }

        [Fact]
        public void Cprk_IncompleteOrImportedReceiptIsRefused()
        {
            Seed();
            Ui.StartServers();
            Form f = Ui.Open("F_List_CPRK");
            Ui.Run(() => Ui.Find<CtData_Txt>(f, "txtBarCode").CtValue = "TRKB");
            Ui.Click(f, "刷新");
            Select(f, "c_BarCode", "TRKB004");
            Ui.Click(f, "同步到用友入库单");
            // TRKB004 has a NULL import code, so the sync stops with a message and posts nothing.
            Assert.Equal("条码TRKB004没有用友存货编码!", Ui.Messages.Single().Trim());

            // once U8 holds the receipt (its define14), the list shows the U8 number; neither a second import nor a void goes through
            Ui.Exec("INSERT INTO V_UF_Rdrecord10(cCode,cdefine14) VALUES('UFRK-TRK1','TRK-CP1')");
            // txtBarCode still holds "TRKB", so this filter narrows the list to the linked
            // receipt.
            Ui.Run(() => Ui.Find<CtData_Txt>(f, "txtUF").CtValue = "UFRK-TRK");
            Ui.Click(f, "刷新");
            Assert.Equal(new[] { "UFRK-TRK1" }, Ui.Rows(f).Rows.Cast<DataRow>().Select(r => r["c_CodeUF"].ToString()).Distinct());
            // The earlier refusal message is still recorded, and Single below needs exactly one.
            Ui.Messages.Clear();
            Select(f, "c_BarCode", "TRKB001");
            Ui.Click(f, "同步到用友入库单");
            Assert.Equal("单据TRK-CP1已生成用友入库单UFRK-TRK1!", Ui.Messages.Single().Trim());
            Ui.Click(f, "作废");
            // The void is refused for a linked receipt, so the status stays at its seeded value.
            Assert.Equal("新建", Ui.Sql("SELECT BillStatus FROM T_CPRK_Main WHERE c_Code='TRK-CP1'").Rows[0][0]);
        }

        [Fact]
        public void ObmenexRk_SupplierSyncDeleteVoid()
        {
            Seed();
            Ui.StartServers();
            Form f = Ui.Open("F_List_OBMENEX_RK");
            Ui.Run(() => Ui.Find<CtData_Txt>(f, "txtBarCode").CtValue = "TRKL");
            Ui.Click(f, "刷新");
            DataTable t = Ui.Rows(f);
            // Filter "TRKL" matches the four seeded details, TRKL001 to TRKL004, across three
            // receipts.
            Assert.Equal(4, t.Rows.Count);
            DataRow r1 = t.Select("c_BarCode='TRKL001'")[0];
            Assert.Equal("CRM-TRK1", r1["c_CodeCRM"]);
            // 2.5 is i_MJ of TRK-BG1, whose detail lists TRKL001.
            Assert.Equal(2.5m, Convert.ToDecimal(r1["i_Qty"]));

            // double-click on the supplier: the picker on B_Info_Sup sets the receipt's supplier
            Ui.OnDialog(d => Choose(d, "c_Code", "TRKS1"));
            Ui.Run(() =>
            {
                DataGridView g = Ui.Find<DataGridView>(f, "grdList");
                Select(f, "c_BarCode", "TRKL001");
                // The protected OnCellMouseDoubleClick is raised by reflection on the c_SupName
                // cell of the current row, with a two-click left-button event.
                typeof(DataGridView).GetMethod("OnCellMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] {
                    new DataGridViewCellMouseEventArgs(g.Columns["c_SupName"].Index, g.CurrentRow.Index, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)) });
            });
            Assert.Equal("淋浴房供应商甲", Ui.Sql("SELECT c_SupName FROM " + DDXT + "T_APP_OBMENEX_Main WHERE c_Code='TRK-CG1'").Rows[0][0]);

            // Service1.UF_CGRK takes the receipt: quantity = label area, cost = amount
            DateTime before = DateTime.Now.AddSeconds(-1);
            Ui.Click(f, "同步到用友采购入库单");
            Assert.StartsWith("导入成功: cgrk-", Ui.Messages.Single());
            // Quantity 5.000 is two labels × 2.5 area. Cost 250.00 is the detail amounts 100 +
            // 150.
            string doc = Posted("cgrk-", before, "<define14>TRK-CG1</define14>");
            Assert.Contains("<vendorcode>TRKS1</vendorcode>", doc);
            Assert.Contains("<quantity>5.000</quantity>", doc);
            Assert.Contains("<cost>250.00</cost>", doc);

            // without a Service1 address the U8 EAI takes it
            string url = FunCommon.wuf.Url;
            // FunCommon.wuf.Url is static and shared by later tests, so it is restored even when
            // an assertion fails.
            try
            {
                FunCommon.wuf.Url = "";
                Ui.Messages.Clear();
                Select(f, "c_BarCode", "TRKL003");
                Ui.Click(f, "同步到用友采购入库单");
                Assert.StartsWith("导入成功: eai-", Ui.Messages.Single());
                // The same `before` still works here, because Posted also filters on TRK-CG2's
                // define14.
                Assert.Contains("display=\"采购入库单\"", Posted("eai-", before, "<define14>TRK-CG2</define14>"));
            }
            finally { FunCommon.wuf.Url = url; }

            Select(f, "c_BarCode", "TRKL002");
            Ui.Click(f, "删除");
            Assert.Equal("0", Ui.Sql("SELECT COUNT(*) FROM " + DDXT + "T_APP_OBMENEX_Details WHERE c_BarCode='TRKL002'").Rows[0][0].ToString());
            Select(f, "c_BarCode", "TRKL003");
            Ui.Click(f, "作废");
            Assert.Equal("作废", Ui.Sql("SELECT BillStatus FROM " + DDXT + "T_APP_OBMENEX_Main WHERE c_Code='TRK-CG2'").Rows[0][0]);
            // TRKL002 was deleted and TRK-CG2 (TRKL003) was voided. That leaves TRKL001 of TRK-CG1
            // and TRKL004 of TRK-CG3.
            Assert.Equal(new[] { "TRKL001", "TRKL004" }, Ui.Rows(f).Rows.Cast<DataRow>().Select(r => r["c_BarCode"].ToString()).OrderBy(x => x));
        }

        [Fact]
        public void ObmenexRk_VoidedOrUnstockedReceiptIsRefused()
        {
            Seed();
            Ui.StartServers();
            Ui.Exec("UPDATE " + DDXT + "T_APP_OBMENEX_Main SET BillStatus='作废' WHERE c_Code='TRK-CG2'");
            Form f = Ui.Open("F_List_OBMENEX_RK");
            // Ticking the checkbox keeps voided receipts in the list. Otherwise TRK-CG2 would drop
            // out and only 1 row would match the supplier name.
            Ui.Run(() => { Ui.Find<CtData_Txt>(f, "txtSup").CtValue = "供应商一"; Ui.All<CheckBox>(f).First(c => c.Text == "作废").Checked = true; });
            Ui.Click(f, "刷新");
            Assert.Equal(2, Ui.Rows(f).Rows.Count);
            Select(f, "c_BarCode", "TRKL003");
            Ui.Click(f, "同步到用友采购入库单");
            Select(f, "c_BarCode", "TRKL004");
            Ui.Click(f, "同步到用友采购入库单");
            // TRKL003 belongs to the voided TRK-CG2. TRKL004 belongs to TRK-CG3, created by t_rk0,
            // which has no warehouse. Both give the same refusal text.
            Assert.Equal(new[] { "失败，请检查后重新生成!", "失败，请检查后重新生成!" }, Ui.Messages);
        }

        [Fact]
        public void Fy_ListGoodsAndVoid()
        {
            Seed();
            Form f = Ui.Open("F_List_FY");
            Ui.Run(() => Ui.Find<CtData_Txt>(f, "txtCode").CtValue = "TRK-FY");
            Ui.Click(f, "刷新");
            DataTable t = Ui.Rows(f);
            // TRK-FY1 has two barcodes and TRK-FY2 has one, so the list has 3 rows.
            Assert.Equal(3, t.Rows.Count);
            Assert.Equal("淋浴房X", t.Select("c_BarCode='TRKL001'")[0]["c_GoodsName"]);
            // The X-TRKP01 barcode matches no seeded goods, yet the list shows it with goods code
            // "包装".
            Assert.Equal("包装", t.Select("c_BarCode='X-TRKP01'")[0]["c_GoodsCode"]);

            Ui.Run(() => Ui.Find<CtData_Txt>(f, "txtGoodsCode").CtValue = "包装");
            Ui.Click(f, "刷新");
            Assert.Equal("X-TRKP01", Ui.Rows(f).Rows.Cast<DataRow>().Single()["c_BarCode"]);

            Ui.Click(f, "作废");
            Assert.Equal("作废", Ui.Sql("SELECT BillStatus FROM " + DDXT + "T_APP_FYD_Main WHERE c_Code='TRK-FY1'").Rows[0][0]);
            // Voiding TRK-FY1 removes its only row under the current filter, leaving the grid
            // empty.
            Assert.Equal(0, Ui.Rows(f).Rows.Count);
            // No message box was recorded, so the void asked for no confirmation and reported no
            // error.
            Assert.Empty(Ui.Messages);
        }

        static void Select(Form f, string column, string value)
        {
            Ui.Run(() =>
            {
                DataGridView g = Ui.Find<DataGridView>(f, "grdList");
                // Rows are matched on the bound DataRowView column, not on cell text. First throws
                // when no row holds the value, which fails the test.
                DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(((DataRowView)r.DataBoundItem)[column]) == value);
                // The current cell must be a visible one, because WinForms rejects an invisible
                // cell as CurrentCell.
                g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            });
        }

        static void Choose(Form f, string column, string value)
        {
            // Runs inside a dialog handler that AnswerDialogs calls from the UI thread's timer, so
            // the picker grid is read directly.
            DataGridView g = Ui.All<DataGridView>(f).First(x => x.Name == "grdList");
            DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(((DataRowView)r.DataBoundItem)[column]) == value);
            g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // Confirming the picker closes the dialog, which lets the blocked double-click call
            // return.
            Ui.Click(f, "确定");
        }

        /// <summary>The document the stand-in servers stored (file prefix eai- or cgrk-) since a time, holding a text.</summary>
        static string Posted(string prefix, DateTime since, string holding)
        {
            // Single throws when no file or more than one file since `since` contains the text. So
            // each check expects exactly one matching document.
            return Directory.GetFiles("eai-store", prefix + "*.xml").Where(p => File.GetLastWriteTime(p) >= since)
                .Select(File.ReadAllText).Single(s => s.Contains(holding));
        }
    }
}
