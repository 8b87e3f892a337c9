/*
 * Picks a label template, fills it and prints or previews it through a gregn6Lib GridppReport
 * object, all keyed by a type string. Init must run first: it stores the chosen printer name in
 * the static printer field and fills the static type lists that LoadFile, DataFillM and PrintNowEx
 * check. For a given type, LoadFile loads the template text, DataFillM copies columns of
 * drDataSource into named report parameters, and PrintNowEx sends one or two print jobs to the
 * stored printer. m_Type, DataSource, the lists, isWW and printer are static, so all instances
 * share them, while Report and drDataSource belong to each instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using gregn6Lib;

namespace Model
{
    public partial class Print
    {

       
        /// <summary>
        /// Row whose columns feed the report parameters in DataFillM and whose c_DYFX value picks a
        /// template in LoadFile. Reading a column the row lacks throws ArgumentException, so the
        /// row must carry every column that the current type's branch reads.
        /// </summary>
        DataRow drDataSource;

        IGRField F1;
        IGRField F2;
        IGRField F3;
        IGRField F4;
        IGRField F5;
        IGRField F6;
        IGRField F7;
        IGRField F8;
        IGRField F9;
        IGRField F10;
        /// <summary>
        /// Each instance starts with its own report object. PrintNowEx overwrites it with the
        /// object PrintReady returns, so later calls on the same instance work on that object.
        /// </summary>
        GridppReport Report = new GridppReportClass();
        bool IsPrePrint = true;

        /// <summary>
        /// Shows the printer setup dialog, keeps the printer name, then registers the type strings
        /// in the static lists. The lists are static and only ever appended to, so a second call
        /// adds duplicate entries. Contains gives the same answers with duplicates, so routing does
        /// not change.
        /// </summary>
        public void Init()
        {
            Report.Printer.PrinterSetupDialog();
            // Whatever printer name the report holds after the dialog closes becomes the shared
            // printer. PrintNowEx refuses to print while this value is empty.
            printer = Report.Printer.PrinterName;
            // lst1 entries share the zenleren_ysj templates in LoadFile and are printed once in
            // PrintNowEx.
            lst1.Add("浴室镜");
            lst1.Add("浴室镜(新)");
            lst1.Add("五金");
            lst1.Add("水箱");
            lst1.Add("拖布池");
            lst1.Add("桑拿房");
            lst1.Add("陶瓷台盆");
            // lst2 is also printed once. lst3 and lst4 are not named in PrintNowEx, so their types
            // fall to its two-print branch.
            lst2.Add("陶瓷座便器");
            lst3.Add("座便器"); 
            lst4.Add("浴缸");
            lst4.Add("台盆");
            lst4.Add("浴室柜");
            lst4.Add("淋浴房");
            lst5.Add("五金(单)");
            lst6.Add("淋浴房(新)");
            lst6.Add("淋浴房(小)");
            lst6.Add("LU9");
            lst7.Add("工程");
            lst7.Add("陶瓷蹲便器");
            lst7.Add("陶瓷小便器");
            // LoadFile matches these entries by explicit string comparisons rather than through
            // lst8. PrintNowEx sends them to its final two-print branch.
            lst8.Add("陶瓷座便器(新)");
            lst8.Add("陶瓷蹲便器(新)");
            lst8.Add("陶瓷小便器(新)");
            lst8.Add("陶瓷台盆(新)");
            lst8.Add("水箱(新)");
        }

        DataRow _drMain;
        /// <summary>
        /// Prefers the first row of the first table of the shared DataSource.
        /// </summary>
        private DataRow drMain
        {
            set { _drMain = value; }
            get
            {
                // Falls back to the value last stored through the setter only when DataSource is
                // null, has no tables, or its first table has no rows. For example, an empty
                // result set returns the stored row, not an error.
                if (DataSource == null || DataSource.Tables.Count == 0 || DataSource.Tables[0].Rows.Count == 0)
                { return _drMain; }
                else
                { return DataSource.Tables[0].Rows[0]; }
            }
        }
        /// <summary>
        /// Replaces the shared DataSource with a new query result and passes it to DataDeal when
        /// one was obtained.
        /// </summary>
        private void DataLoad(string code)
        {
            //Load Main
            string SqlSearch = string.Empty;            
            try
            {
                // Empties the old set before the reference is replaced. Because DataSource is
                // static, every instance sees the cleared set.
                if (DataSource != null) { DataSource.Clear(); }
                DataSource = CommonAll.DataDB.BizCommon.SQLSearch(SqlSearch);
            }
            catch
            {
                // Any exception from the query leaves DataSource null. DataDeal is then skipped,
                // drMain falls back to its stored row, and Report_FetchRecord adds no detail
                // records.
                DataSource = null;
            }
            if (DataSource != null)
            {
                DataDeal();
            }
        }
        private void DataDeal()
        {

        }
        /// <summary>
        /// The type string that LoadFile, DataFillM and PrintNowEx branch on. Being static, the
        /// last value assigned is seen by all instances.
        /// </summary>
        static string m_Type = string.Empty;
        /// <summary>
        /// Shared result set: table 0 supplies drMain, and table 1, when present, supplies the
        /// detail rows in Report_FetchRecord.
        /// </summary>
        static DataSet DataSource = new DataSet();

        /// <summary>
        /// Loads the template text for m_Type into Report. Explicit names are tested before list
        /// membership, and the first match wins. A type that matches nothing loads no template, so
        /// Report keeps whatever it already held.
        /// </summary>
        private void LoadFile()
        {
            if (m_Type == "TM")
            {
                Report.LoadFromStr(MyRes.TM);
            }
            else if (m_Type == "package")
            {
                // The choice depends on the logged-in user's i_BZ value. Exactly 3 selects
                // BarCode_Package and any other value selects BarCode_Package1; PrintNowEx repeats
                // the same test to decide how many times to print.
                if (xx.O.x.ToInt(CommonAll.UserSys.UserInfo.UserData["i_BZ"]) == 3)
                    Report.LoadFromStr(MyRes.BarCode_Package);
                else
                    Report.LoadFromStr(MyRes.BarCode_Package1);
            }
            else if (m_Type == "石基" || m_Type == "SU9")
            {
                // 石基 and SU9 share one template and, in DataFillM, the same nr1..nr7 and barcode
                // parameters.
                Report.LoadFromStr(MyRes.sj);
            }
            else if (m_Type=="wjnew")
            {
                Report.LoadFromStr(MyRes.wj);
            }
            else if (m_Type == "3C")
            {
                Report.LoadFromStr(MyRes._3C);
            }


            else if (lst1.Contains(m_Type))
            {
                // Every lst1 type shares zenleren_ysj except 浴室镜(新), which has its own template.
                if (m_Type == "浴室镜(新)")
                    Report.LoadFromStr(MyRes.zenleren_ysj_new);
                else
                    Report.LoadFromStr(MyRes.zenleren_ysj);
            }
            else if (lst2.Contains(m_Type))
            {
                Report.LoadFromStr(MyRes.zenleren_tczbq);
            }
            else if (lst3.Contains(m_Type))
            {
                Report.LoadFromStr(MyRes.zenleren_barcode_zbq);
            }
            else if (lst4.Contains(m_Type))
            {
                // Within lst4 only 浴室柜 takes the _new template; 浴缸, 台盆 and 淋浴房 share the other
                // one.
                if (m_Type == "浴室柜")
                    Report.LoadFromStr(MyRes.zenleren_barcode_ysg_new);
                else
                    Report.LoadFromStr(MyRes.zenleren_barcode_ysg);
            }
            else if (lst5.Contains(m_Type))
            {
                Report.LoadFromStr(MyRes.zenleren_wj);
            }
            else if (lst6.Contains(m_Type))
            {
                // 淋浴房(小) and LU9 use obmenex_x whatever the data holds. 淋浴房(新) instead reads
                // c_DYFX from drDataSource, so drDataSource must already be set when LoadFile runs
                // for that type.
                if (m_Type == "淋浴房(小)" || m_Type == "LU9")
                {
                    Report.LoadFromStr(MyRes.obmenex_x);
                }
                else
                {
                    // An exact match with 纵向 selects obmenex; any other text selects obmenex1.
                    if (drDataSource["c_DYFX"].ToString() == "纵向")
                    {
                        Report.LoadFromStr(MyRes.obmenex);
                    }
                    else
                    {
                        Report.LoadFromStr(MyRes.obmenex1);
                    }
                }
            }
            else if (lst7.Contains(m_Type))
            {
                // 工程 is in lst7 but gets the gc template; the other lst7 entries share
                // zenleren_tcdbq.
                if (m_Type == "工程")
                    Report.LoadFromStr(MyRes.gc);
                else
                    Report.LoadFromStr(MyRes.zenleren_tcdbq);

            }
            else if (m_Type == "bz")
            {
                Report.LoadFromStr(MyRes.bz);
            }
            else if (m_Type == "陶瓷座便器(新)")
            {
                // The lst8 types are matched one by one here. 陶瓷蹲便器(新) and 陶瓷小便器(新) share a
                // template, as do 陶瓷台盆(新) and 水箱(新).
                Report.LoadFromStr(MyRes.zenleren_tczbq_d);
            }
            else if(m_Type=="陶瓷蹲便器(新)" || m_Type=="陶瓷小便器(新)")
            {
                Report.LoadFromStr(MyRes.zenleren_tcdbq_d);
            }
            else if (m_Type == "陶瓷台盆(新)" || m_Type=="水箱(新)")
            {
                Report.LoadFromStr(MyRes.zenleren_ysj_d);
            }
        }

        /// <summary>
        /// Static type groups filled by Init. They are empty until Init runs, so before then only
        /// the types compared by explicit name reach a template.
        /// </summary>
        static List<string> lst1 = new List<string>();
        static List<string> lst2 = new List<string>();
        static List<string> lst3 = new List<string>();
        static List<string> lst4=new List<string>();
        static List<string> lst5 = new List<string>();
        static List<string> lst6 = new List<string>();
        static List<string> lst7 = new List<string>();
        static List<string> lst8 = new List<string>();
        /// <summary>
        /// When true, PrintNowEx prints once for every type and skips the per-type rules.
        /// </summary>
        static bool isWW = false;
        /// <summary>
        /// Printer name shared by all instances. PrintNowEx shows a message and does not print
        /// while it is empty.
        /// </summary>
        public static string printer = "";

        private void FildInit()
        {
        }
        //主表给值
        private void DataFillM()
        {
            // Copies drDataSource columns into the parameters of the template LoadFile chose, so
            // both methods must agree on m_Type. The first matching branch wins. Any type not
            // named falls to the final branch, which needs the goodsname, mc1..mc10, nr1..nr10,
            // barcode1 and barcode2 columns.
            if (m_Type == "TM")
            {
                Report.ParameterByName("qy").AsString = drDataSource["qy"].ToString();
                Report.ParameterByName("xm").AsString = drDataSource["goodsname"].ToString();
                Report.ParameterByName("js").AsString = drDataSource["num"].ToString();
                Report.ParameterByName("xh").AsString = drDataSource["xh"].ToString();
                Report.ParameterByName("gg").AsString = drDataSource["gg"].ToString();
            }
            else if (m_Type == "package")
            {
                Report.ParameterByName("BarCode").AsString = drDataSource["c_BarCode_Package"].ToString();
                Report.ParameterByName("Memo").AsString = drDataSource["c_Memo"].ToString();
                Report.ParameterByName("barcode2").AsString = drDataSource["barcode2"].ToString();
            }
            else if (m_Type == "石基" || m_Type == "SU9")
            {
                Report.ParameterByName("nr1").AsString = drDataSource["nr1"].ToString();
                Report.ParameterByName("nr2").AsString = drDataSource["nr2"].ToString();
                Report.ParameterByName("nr3").AsString = drDataSource["nr3"].ToString();
                Report.ParameterByName("nr4").AsString = drDataSource["nr4"].ToString();
                Report.ParameterByName("nr5").AsString = drDataSource["nr5"].ToString();
                Report.ParameterByName("nr6").AsString = drDataSource["nr6"].ToString();
                Report.ParameterByName("nr7").AsString = drDataSource["nr7"].ToString();
                Report.ParameterByName("barcode1").AsString = drDataSource["barcode1"].ToString();
                Report.ParameterByName("barcode2").AsString = drDataSource["barcode2"].ToString();
            }
            else if (m_Type == "wjnew")
            {
                // The picture file name is built from the goods code. For example, code 1001 gives
                // 1001.jpg in the fixed folder.
                Report.ControlByName("pic2").AsPictureBox.ImageFile = "C:\\WELREMEX_System\\obtetix\\标签打印\\pic\\" + drDataSource["c_GoodsCode"].ToString() + ".jpg";
                Report.ParameterByName("barcode1").AsString = drDataSource["c_barcode_goods"].ToString();
                // barcode2 joins a fixed prefix, the second '-'-separated part of c_barcode_goods,
                // and two labelled lines. For A-123-B the part is 123, giving BLPN99999123
                // followed by the code line and the name line. A barcode without '-' has no
                // element 1, so the index throws IndexOutOfRangeException.
                Report.ParameterByName("barcode2").AsString = ("BLPN99999" + drDataSource["c_barcode_goods"].ToString().Split('-')[1].ToString() + "\n物料编码:" + drDataSource["c_goodscode"].ToString() + "\n物料名称:" + drDataSource["c_goodsname"].ToString());
                Report.ParameterByName("c_Name").AsString = drDataSource["c_goodsname"].ToString();
                Report.ParameterByName("c_gb").AsString = drDataSource["c_gb"].ToString();
                Report.ParameterByName("c_pl").AsString = drDataSource["c_pl"].ToString();
            }
            else if (m_Type == "3C")
            {
                Report.ParameterByName("cpmc").AsString = drDataSource["c_cpmc"].ToString();
                Report.ParameterByName("cpxh").AsString = drDataSource["c_cpxh"].ToString();
                Report.ParameterByName("eddy").AsString = drDataSource["c_eddy"].ToString();
                Report.ParameterByName("edpl").AsString = drDataSource["c_edpl"].ToString();
                Report.ParameterByName("eddl").AsString = drDataSource["c_eddl"].ToString();
                Report.ParameterByName("fsdj").AsString = drDataSource["c_fsdj"].ToString();
                Report.ParameterByName("glys").AsString = drDataSource["c_glys"].ToString();
                Report.ParameterByName("djgl").AsString = drDataSource["c_djgl"].ToString();
                Report.ParameterByName("bt").AsString = drDataSource["c_bt"].ToString();
                Report.ParameterByName("cwgl").AsString = drDataSource["c_cwgl"].ToString();
            }
            else if (lst6.Contains(m_Type))
            {
                // Covers 淋浴房(新), 淋浴房(小) and LU9. These types need nr1..nr10 and both barcode
                // columns.
                Report.ParameterByName("nr1").AsString = drDataSource["nr1"].ToString();
                Report.ParameterByName("nr2").AsString = drDataSource["nr2"].ToString();
                Report.ParameterByName("nr3").AsString = drDataSource["nr3"].ToString();
                Report.ParameterByName("nr4").AsString = drDataSource["nr4"].ToString();
                Report.ParameterByName("nr5").AsString = drDataSource["nr5"].ToString();
                Report.ParameterByName("nr6").AsString = drDataSource["nr6"].ToString();
                Report.ParameterByName("nr7").AsString = drDataSource["nr7"].ToString();
                Report.ParameterByName("nr8").AsString = drDataSource["nr8"].ToString();
                Report.ParameterByName("nr9").AsString = drDataSource["nr9"].ToString();
                Report.ParameterByName("nr10").AsString = drDataSource["nr10"].ToString();
                Report.ParameterByName("barcode1").AsString = drDataSource["barcode1"].ToString();
                Report.ParameterByName("barcode2").AsString = drDataSource["barcode2"].ToString();
            }
            else if (m_Type == "bz")
            {
                Report.ParameterByName("c_name1").AsString = drDataSource["c_Name1"].ToString();
                Report.ParameterByName("c_name2").AsString = drDataSource["c_Name2"].ToString();
                Report.ParameterByName("c_model").AsString = drDataSource["c_Model"].ToString();
            }
            else if (m_Type == "工程")
            {
                // 工程 reaches this branch because this method never tests lst7. It reads three
                // groups of eight columns (n, m and q), plus name, project, order, count and
                // barcode fields.
                Report.ParameterByName("n1").AsString = drDataSource["n1"].ToString();
                Report.ParameterByName("n2").AsString = drDataSource["n2"].ToString();
                Report.ParameterByName("n3").AsString = drDataSource["n3"].ToString();
                Report.ParameterByName("n4").AsString = drDataSource["n4"].ToString();
                Report.ParameterByName("n5").AsString = drDataSource["n5"].ToString();
                Report.ParameterByName("n6").AsString = drDataSource["n6"].ToString();
                Report.ParameterByName("n7").AsString = drDataSource["n7"].ToString();
                Report.ParameterByName("n8").AsString = drDataSource["n8"].ToString();
                Report.ParameterByName("m1").AsString = drDataSource["m1"].ToString();
                Report.ParameterByName("m2").AsString = drDataSource["m2"].ToString();
                Report.ParameterByName("m3").AsString = drDataSource["m3"].ToString();
                Report.ParameterByName("m4").AsString = drDataSource["m4"].ToString();
                Report.ParameterByName("m5").AsString = drDataSource["m5"].ToString();
                Report.ParameterByName("m6").AsString = drDataSource["m6"].ToString();
                Report.ParameterByName("m7").AsString = drDataSource["m7"].ToString();
                Report.ParameterByName("m8").AsString = drDataSource["m8"].ToString();
                Report.ParameterByName("q1").AsString = drDataSource["q1"].ToString();
                Report.ParameterByName("q2").AsString = drDataSource["q2"].ToString();
                Report.ParameterByName("q3").AsString = drDataSource["q3"].ToString();
                Report.ParameterByName("q4").AsString = drDataSource["q4"].ToString();
                Report.ParameterByName("q5").AsString = drDataSource["q5"].ToString();
                Report.ParameterByName("q6").AsString = drDataSource["q6"].ToString();
                Report.ParameterByName("q7").AsString = drDataSource["q7"].ToString();
                Report.ParameterByName("q8").AsString = drDataSource["q8"].ToString();
                // From here on the parameter names differ from the column names. For example,
                // parameter js takes i_BZJS and dd takes c_DDH.
                Report.ParameterByName("goodsname").AsString = drDataSource["c_GoodsName"].ToString();
                Report.ParameterByName("xm").AsString = drDataSource["c_XMName"].ToString();
                Report.ParameterByName("hx").AsString = drDataSource["c_HX"].ToString();
                Report.ParameterByName("dd").AsString = drDataSource["c_DDH"].ToString();
                Report.ParameterByName("js").AsString = drDataSource["i_BZJS"].ToString();
                Report.ParameterByName("xh").AsString = drDataSource["xh"].ToString();
                Report.ParameterByName("barcode").AsString = drDataSource["c_BarCode_Goods"].ToString();
            }
            else if (m_Type == "浴室柜")
            {
                // 浴室柜 needs the same columns as the default branch plus mc0 and nr0.
                Report.ParameterByName("goodsname").AsString = drDataSource["goodsname"].ToString();
                Report.ParameterByName("mc0").AsString = drDataSource["mc0"].ToString();
                Report.ParameterByName("nr0").AsString = drDataSource["nr0"].ToString();
                Report.ParameterByName("mc1").AsString = drDataSource["mc1"].ToString();
                Report.ParameterByName("nr1").AsString = drDataSource["nr1"].ToString();
                Report.ParameterByName("mc2").AsString = drDataSource["mc2"].ToString();
                Report.ParameterByName("nr2").AsString = drDataSource["nr2"].ToString();
                Report.ParameterByName("mc3").AsString = drDataSource["mc3"].ToString();
                Report.ParameterByName("nr3").AsString = drDataSource["nr3"].ToString();
                Report.ParameterByName("mc4").AsString = drDataSource["mc4"].ToString();
                Report.ParameterByName("nr4").AsString = drDataSource["nr4"].ToString();
                Report.ParameterByName("mc5").AsString = drDataSource["mc5"].ToString();
                Report.ParameterByName("nr5").AsString = drDataSource["nr5"].ToString();
                Report.ParameterByName("mc6").AsString = drDataSource["mc6"].ToString();
                Report.ParameterByName("nr6").AsString = drDataSource["nr6"].ToString();
                Report.ParameterByName("mc7").AsString = drDataSource["mc7"].ToString();
                Report.ParameterByName("nr7").AsString = drDataSource["nr7"].ToString();
                Report.ParameterByName("mc8").AsString = drDataSource["mc8"].ToString();
                Report.ParameterByName("nr8").AsString = drDataSource["nr8"].ToString();
                Report.ParameterByName("mc9").AsString = drDataSource["mc9"].ToString();
                Report.ParameterByName("nr9").AsString = drDataSource["nr9"].ToString();
                Report.ParameterByName("mc10").AsString = drDataSource["mc10"].ToString();
                Report.ParameterByName("nr10").AsString = drDataSource["nr10"].ToString();
                Report.ParameterByName("barcode1").AsString = drDataSource["barcode1"].ToString();
                Report.ParameterByName("barcode2").AsString = drDataSource["barcode2"].ToString();
            }
            else if (m_Type == "浴室镜(新)")
            {
                Report.ParameterByName("goodsname").AsString = drDataSource["goodsname"].ToString();
                Report.ParameterByName("mc1").AsString = drDataSource["mc1"].ToString();
                Report.ParameterByName("nr1").AsString = drDataSource["nr1"].ToString();
                Report.ParameterByName("mc2").AsString = drDataSource["mc2"].ToString();
                Report.ParameterByName("nr2").AsString = drDataSource["nr2"].ToString();
                Report.ParameterByName("mc3").AsString = drDataSource["mc3"].ToString();
                Report.ParameterByName("nr3").AsString = drDataSource["nr3"].ToString();
                Report.ParameterByName("mc4").AsString = drDataSource["mc4"].ToString();
                Report.ParameterByName("nr4").AsString = drDataSource["nr4"].ToString();
                Report.ParameterByName("mc5").AsString = drDataSource["mc5"].ToString();
                Report.ParameterByName("nr5").AsString = drDataSource["nr5"].ToString();
                Report.ParameterByName("mc6").AsString = drDataSource["mc6"].ToString();
                Report.ParameterByName("nr6").AsString = drDataSource["nr6"].ToString();
                Report.ParameterByName("mc7").AsString = drDataSource["mc7"].ToString();
                Report.ParameterByName("nr7").AsString = drDataSource["nr7"].ToString();
                Report.ParameterByName("mc8").AsString = drDataSource["mc8"].ToString();
                Report.ParameterByName("nr8").AsString = drDataSource["nr8"].ToString();
                Report.ParameterByName("mc9").AsString = drDataSource["mc9"].ToString();
                Report.ParameterByName("nr9").AsString = drDataSource["nr9"].ToString();
                Report.ParameterByName("mc10").AsString = drDataSource["mc10"].ToString();
                Report.ParameterByName("nr10").AsString = drDataSource["nr10"].ToString();
                Report.ParameterByName("barcode1").AsString = drDataSource["barcode1"].ToString();
                Report.ParameterByName("barcode2").AsString = drDataSource["barcode2"].ToString();
            }
            else if (m_Type == "LU9")
            {
                Report.ParameterByName("nr1").AsString = drDataSource["nr1"].ToString();
                Report.ParameterByName("nr2").AsString = drDataSource["nr2"].ToString();
                Report.ParameterByName("nr3").AsString = drDataSource["nr3"].ToString();
                Report.ParameterByName("nr4").AsString = drDataSource["nr4"].ToString();
                Report.ParameterByName("nr5").AsString = drDataSource["nr5"].ToString();
                Report.ParameterByName("nr6").AsString = drDataSource["nr6"].ToString();
                Report.ParameterByName("nr7").AsString = drDataSource["nr7"].ToString();
                Report.ParameterByName("nr8").AsString = drDataSource["nr8"].ToString();
                Report.ParameterByName("nr9").AsString = drDataSource["nr9"].ToString();
                Report.ParameterByName("nr10").AsString = drDataSource["nr10"].ToString();
                Report.ParameterByName("barcode1").AsString = drDataSource["barcode1"].ToString();
                Report.ParameterByName("barcode2").AsString = drDataSource["barcode2"].ToString();
            }
            else
            {
                // Default for every type not matched above, such as 浴缸 or 陶瓷座便器(新).
                Report.ParameterByName("goodsname").AsString = drDataSource["goodsname"].ToString();
                Report.ParameterByName("mc1").AsString = drDataSource["mc1"].ToString();
                Report.ParameterByName("nr1").AsString = drDataSource["nr1"].ToString();
                Report.ParameterByName("mc2").AsString = drDataSource["mc2"].ToString();
                Report.ParameterByName("nr2").AsString = drDataSource["nr2"].ToString();
                Report.ParameterByName("mc3").AsString = drDataSource["mc3"].ToString();
                Report.ParameterByName("nr3").AsString = drDataSource["nr3"].ToString();
                Report.ParameterByName("mc4").AsString = drDataSource["mc4"].ToString();
                Report.ParameterByName("nr4").AsString = drDataSource["nr4"].ToString();
                Report.ParameterByName("mc5").AsString = drDataSource["mc5"].ToString();
                Report.ParameterByName("nr5").AsString = drDataSource["nr5"].ToString();
                Report.ParameterByName("mc6").AsString = drDataSource["mc6"].ToString();
                Report.ParameterByName("nr6").AsString = drDataSource["nr6"].ToString();
                Report.ParameterByName("mc7").AsString = drDataSource["mc7"].ToString();
                Report.ParameterByName("nr7").AsString = drDataSource["nr7"].ToString();
                Report.ParameterByName("mc8").AsString = drDataSource["mc8"].ToString();
                Report.ParameterByName("nr8").AsString = drDataSource["nr8"].ToString();
                Report.ParameterByName("mc9").AsString = drDataSource["mc9"].ToString();
                Report.ParameterByName("nr9").AsString = drDataSource["nr9"].ToString();
                Report.ParameterByName("mc10").AsString = drDataSource["mc10"].ToString();
                Report.ParameterByName("nr10").AsString = drDataSource["nr10"].ToString();
                Report.ParameterByName("barcode1").AsString = drDataSource["barcode1"].ToString();
                Report.ParameterByName("barcode2").AsString = drDataSource["barcode2"].ToString();
            }
        }

        //明细表给值
        private void DataFillD(DataRow dr)
        {
        }

        /// <summary>
        /// Runs FildInit, then fills the master parameters. The template must already be loaded,
        /// because DataFillM writes to parameters by name.
        /// </summary>
        private void Report_Initialize()
        {
            FildInit();
            DataFillM();
        }
        private void Report_FetchRecord()
        {
            // Nothing is added when DataSource is null, has only one table, or table 1 has no
            // rows.
            if (DataSource != null && DataSource.Tables.Count > 1 && DataSource.Tables[1] != null && DataSource.Tables[1].Rows.Count != 0)
            {
                foreach (DataRow tmpDR in DataSource.Tables[1].Rows)
                {
                    // Each DataFillD call sits between Append and Post, so the values it sets are
                    // committed as that new detail record.
                    Report.DetailGrid.Recordset.Append();
                    DataFillD(tmpDR);
                    Report.DetailGrid.Recordset.Post();
                }
            }
        }

        /// <summary>
        /// Unlike PrintNowEx, these overloads neither check nor apply the stored printer name. They
        /// make a single Print call whatever the type.
        /// </summary>
        public void PrintNow(string code, string type)
        {
            PrintReady(code, type).Print(true);
        }
        public void PrintNow(DataRow drTmp, string type)
        {
            PrintReady(drTmp, type).Print(true);
        }
        /// <summary>
        /// Needs Init to have stored a printer. It keeps the prepared report in Report, points it
        /// at that printer, and prints once or twice depending on m_Type.
        /// </summary>
        public void PrintNowEx(DataRow drTmp, string type)
        {
            if (printer == "")
            {
                MessageBox.Show("未选择打印机!");
            }
            else
            {
                // m_Type is read only after PrintReady returns, so the branch taken below follows
                // whatever value m_Type holds at that point.
                Report = PrintReady(drTmp, type);
                Report.Printer.PrinterName = printer;
                if (isWW) { Report.PrintEx((GRPrintGenerateStyle)3, false); }
                else
                {
                    // Printed once: TM, 3C, lst1, lst2, the named types below, lst5, lst6 and
                    // lst7; package depends on i_BZ.
                    if (m_Type == "TM" || m_Type == "3C")
                    {
                        Report.PrintEx((GRPrintGenerateStyle)3, false);
                    }
                    else if (lst1.Contains(m_Type) || lst2.Contains(m_Type))
                    {
                        Report.PrintEx((GRPrintGenerateStyle)3, false);
                    }
                    else if (m_Type == "package")
                    {
                        // Mirrors the template choice in LoadFile. An i_BZ of 3 means
                        // BarCode_Package printed once; any other value means BarCode_Package1
                        // printed twice.
                        if (xx.O.x.ToInt(CommonAll.UserSys.UserInfo.UserData["i_BZ"]) == 3)
                            Report.PrintEx((GRPrintGenerateStyle)3, false);
                        else
                        {
                            Report.PrintEx((GRPrintGenerateStyle)3, false); 
                            Report.PrintEx((GRPrintGenerateStyle)3, false);
                        }
                    }
                    else if (m_Type == "bz" || m_Type == "石基" || m_Type == "wjnew" || m_Type == "淋浴房(小)" || m_Type == "LU9" || m_Type == "SU9")
                    {
                        Report.PrintEx((GRPrintGenerateStyle)3, false);
                    }
                    else if (lst5.Contains(m_Type) || lst6.Contains(m_Type) || lst7.Contains(m_Type))
                    {
                        Report.PrintEx((GRPrintGenerateStyle)3, false);
                    }
                    else
                    {
                        // Reached by lst3, lst4 and lst8 types and by any unlisted type. For
                        // example, 浴缸 from lst4 or 陶瓷座便器(新) from lst8 prints twice.
                        Report.PrintEx((GRPrintGenerateStyle)3, false);
                        Report.PrintEx((GRPrintGenerateStyle)3, false);
                    }
                }
            }
            
        }
        /// <summary>
        /// Sets the preview flag, then shows the prepared report in a preview instead of printing
        /// it. The stored printer name is not applied.
        /// </summary>
        public void PrePrint(string code, string type)
        {
            IsPrePrint = true;
            PrintReady(code, type).PrintPreview(true);
        }
        public void PrePrint(DataRow drTmp, string type)
        {
            // Same as the code overload, but the data comes from the given row.
            IsPrePrint = true;
            PrintReady(drTmp, type).PrintPreview(true);
        }
    }
}
