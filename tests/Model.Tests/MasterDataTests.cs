/*
 * Drives the master-data list forms through the Ui helper: each test opens a list, fills its edit
 * form field by field, presses buttons by caption, and checks the grid's bound DataView and the
 * stored database rows. Test rows carry a T13/t13 prefix and are deleted before they are inserted,
 * so a rerun starts from the same state. When a dialog must be answered from inside another dialog
 * handler, Nested serves it with its own polling timer. Pick and NewAndEdit build on Nested, while
 * Select and Column move or read the grdList grid on the UI thread through Ui.Run. Ui.Messages
 * collects every message box text and is what the assertions compare.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CommonAll.MyControl;
using Xunit;

namespace Model.Tests
{
    /// <summary>Master data: users, suppliers, projects, series, shower-room suppliers, sales offices.</summary>
    public class MasterDataTests
    {
        /// <summary>
        /// Runs a inside a dialog handler (on the UI thread, while Ui's own timer is busy): the message boxes it shows
        /// are recorded and answered OK, the first other dialog it opens goes to dialog (later ones are cancelled).
        /// </summary>
        private static void Nested(System.Action a, System.Action<Form> dialog = null)
        {
            // Forms already open are remembered so the timer reacts only to modal forms opened by
            // the action; a handled custom dialog is added too, so a later tick does not serve it
            // again.
            var before = Application.OpenForms.Cast<Form>().ToList();
            // Polling every 50 ms lets the action block on a modal dialog while this timer,
            // ticking in the same message loop, still answers that dialog.
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                // Only visible modal forms count, so a form that exists but is not yet shown is
                // left for a later tick.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Modal && !before.Contains(x));
                if (f == null) return;
                // Message boxes are recognised by type name and answered OK without using up the
                // custom dialog handler.
                if (f.GetType().FullName.Contains("MessageBox"))
                {
                    // The text is read from a non-public msgbox_text field when the type has one;
                    // otherwise the null-conditional yields null and the form's caption is
                    // recorded instead.
                    object text = f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(f);
                    Ui.Messages.Add((text ?? f.Text).ToString());
                    f.DialogResult = DialogResult.OK;
                    return;
                }
                before.Add(f);
                // The handler is taken and cleared before it runs, so only the first non-message
                // dialog receives it and any later one is answered Cancel.
                System.Action<Form> d = dialog;
                dialog = null;
                if (d != null) d(f); else f.DialogResult = DialogResult.Cancel;
            };
            t.Start();
            // The timer is disposed even when the action throws, so no stray tick answers a dialog
            // belonging to the next test.
            try { a(); } finally { t.Dispose(); }
        }

        /// <summary>
        /// Reads the column through grdList's bound DataView, so values come in the view's sort and
        /// filter order rather than from painted cells.
        /// </summary>
        private static string[] Column(Form list, string column)
        {
            return Ui.Run(() => ((DataView)Ui.Find<DataGridView>(list, "grdList").DataSource).Cast<DataRowView>().Select(r => r[column].ToString()).ToArray());
        }

        /// <summary>Picks the row whose column holds value in the look-up that the select control name opens (its "..." button).</summary>
        private static void Pick(Control owner, string name, string column, string value, bool nested = false)
        {
            // The chooser makes the matching look-up row current and confirms with 确定; Select
            // throws if no row holds the value, because it uses First.
            System.Action<Form> choose = f =>
            {
                Select(f, column, value);
                Ui.Click(f, "确定");
            };
            // The look-up opens when the first Button inside the CtData named name, searched among
            // all CtData under owner, is clicked; First throws when no CtData has that name.
            System.Action open = () => Ui.Run(() => Ui.All<Button>(Ui.All<CtData>(owner).First(c => c.Name == name)).First().PerformClick());
            // Inside another dialog handler Ui's own timer is busy, so Nested serves the look-up;
            // otherwise the chooser is registered with Ui.OnDialog before the click that opens the
            // dialog.
            if (nested) Nested(open, choose);
            else { Ui.OnDialog(choose); open(); }
        }

        /// <summary>Makes the row whose column holds value the current row of the list.</summary>
        private static void Select(Form list, string column, string value)
        {
            Ui.Run(() =>
            {
                DataGridView g = Ui.Find<DataGridView>(list, "grdList");
                // Cell values are compared in string form, and the current cell set here
                // determines the row that the tests then act on with 修改.
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value).Cells[column];
            });
        }

        private static T Last<T>() where T : Form
        {
            // Returns the last form of type T among the open forms; after a 新建 or 修改 click, this
            // is the edit form that was just shown.
            return Ui.Run(() => Application.OpenForms.OfType<T>().Last());
        }

        [Fact]
        public void UserNewEditAndLogin()
        {
            // Clears earlier t13 users and re-creates one department, one warehouse and one
            // supplier, so each of the three look-ups has a known code to pick.
            Ui.Exec(@"DELETE FROM B_SysUser WHERE c_Code LIKE 't13%';
DELETE FROM V_Info_Dep WHERE c_Code='06T13'; INSERT INTO V_Info_Dep VALUES('06T13','T13部门');
DELETE FROM V_Info_WH WHERE c_Code='T13W'; INSERT INTO V_Info_WH VALUES('T13W','T13仓库');
DELETE FROM V_Info_Sup WHERE c_Code='T13S'; INSERT INTO V_Info_Sup VALUES('T13S','T13供应商')");
            Form list = Ui.Open("F_List_User");
            try
            {
                Ui.Click(list, "新建");
                Form set = Last<Model.BaseInfo.SysUser.FrmUser_Set>();
                Ui.Set(set, "txtCode", "t13u");
                Ui.Set(set, "txtPerName", "测试员");
                Ui.Run(() => Ui.Find<TextBox>(set, "txtPwd").Text = "t13pw");
                Ui.Set(set, "txtUFCode", "UF13");
                Ui.Set(set, "txtUFName", "用友13");
                Pick(set, "ctDep", "c_Code", "06T13");
                Pick(set, "ctWH", "c_Code", "T13W");
                Pick(set, "ctSup", "c_Code", "T13S");
                Ui.Set(set, "txtBZ", "2");
                Ui.Click(set, "保存");
                // Exactly one message is expected, the save confirmation; any look-up or
                // validation prompt would show up here.
                Assert.Equal(new[] { "保存成功!" }, Ui.Messages);
                Ui.Run(() => set.Close());
                DataRow u = Ui.Sql("SELECT * FROM B_SysUser WHERE c_Code='t13u'").Rows[0];
                // Twelve columns are checked in one joined string. c_Pwd must equal
                // xx.Md5.x.GetMD5 of the typed text, and c_Status must read 正常 even though the
                // form never set it.
                Assert.Equal("测试员|正常|UF13|用友13|06T13|T13部门|T13W|T13仓库|T13S|T13供应商|2|" + xx.Md5.x.GetMD5("t13pw"),
                    string.Join("|", new[] { "c_Name", "c_Status", "c_UFCode", "c_UFName", "c_DepCode", "c_DepName", "c_WHCode", "c_WHName", "c_SupCode", "c_SupName", "i_BZ", "c_Pwd" }.Select(c => u[c].ToString())));

                Ui.Set(list, "txtCode", "t13");
                Ui.Click(list, "刷新");
                Assert.Equal(new[] { "t13u" }, Column(list, "c_Code"));
                // Host.Login.Check returns an empty string on success and 密码错误! on a wrong
                // password; a successful check also fills CommonAll.UserSys.UserInfo, as the next
                // assertion shows.
                Assert.Equal("", Host.Login.Check("t13u", "t13pw"));
                Assert.Equal("测试员", CommonAll.UserSys.UserInfo.UserName);

                // an edit leaves the password as it is while its box shows ******, and changes it once typed
                Select(list, "c_Code", "t13u");
                Ui.Click(list, "修改");
                set = Last<Model.BaseInfo.SysUser.FrmUser_Set>();
                // A single expression asserts both that the password box shows ****** and that the
                // txtCode CtData is read-only.
                Assert.False(Ui.Run(() => Ui.Find<TextBox>(set, "txtPwd").Text != "******" || !Ui.All<CtData>(set).First(c => c.Name == "txtCode").CtReadOnly));
                Ui.Set(set, "txtBZ", "3");
                Ui.Click(set, "保存");
                // A save made while ****** is still in the box keeps the old password valid.
                Assert.Equal("", Host.Login.Check("t13u", "t13pw"));
                Ui.Run(() => Ui.Find<TextBox>(set, "txtPwd").Text = "t13new");
                Ui.Click(set, "保存");
                Ui.Run(() => set.Close());
                Assert.Equal("密码错误!", Host.Login.Check("t13u", "t13pw"));
                Assert.Equal("", Host.Login.Check("t13u", "t13new"));
                // The last successful login reloaded UserData, which now carries the edited i_BZ
                // value of 3.
                Assert.Equal(3, (int)CommonAll.UserSys.UserInfo.UserData["i_BZ"]);
            }
            finally
            {
                // Logs back in with the default account even when an assertion above failed, so
                // later tests run as that operator.
                Host.Login.Check("welremex", "123456");
                Ui.Run(() => list.Close());
            }
        }

        [Fact]
        public void SupListFinds()
        {
            // Three suppliers are inserted out of code order. Two of the names contain 五金, so the
            // filter should keep T13S1 and T13S3, in code order.
            Ui.Exec("DELETE FROM B_Info_Sup WHERE c_Code LIKE 'T13%'; INSERT INTO B_Info_Sup(c_Code,c_Name) VALUES('T13S2','乙洁具厂'),('T13S1','甲五金厂'),('T13S3','丙五金厂')");
            Form list = Ui.Open("F_List_Sup");
            // Before any filter is set, the unfiltered list already includes the new rows.
            Assert.Contains("T13S1", Column(list, "c_Code"));
            Ui.Set(list, "txtCode", "T13S");
            Ui.Set(list, "txtName", "五金");
            Ui.Click(list, "刷新");
            Assert.Equal(new[] { "T13S1", "T13S3" }, Column(list, "c_Code"));
            Assert.Equal(new[] { "甲五金厂", "丙五金厂" }, Column(list, "c_Name"));
            Ui.Run(() => list.Close());
        }

        /// <summary>New records through the list's 新建, one edited through 修改; saves a record and leaves its form.</summary>
        private static void NewAndEdit(Form list, string column, string key, System.Action<Form>[] news, System.Action<Form> edit)
        {
            // Each fill gets its own OnDialog registration before the 新建 click that opens the
            // form. The handler fills the form, saves through Nested so any message box is
            // answered, and then closes the form.
            foreach (System.Action<Form> fill in news)
            {
                Ui.OnDialog(f => { fill(f); Nested(() => Ui.Click(f, "保存")); f.Close(); });
                Ui.Click(list, "新建");
            }
            // The refresh puts the new records in the grid so that Select can find the key.
            Ui.Click(list, "刷新");
            Select(list, column, key);
            Ui.OnDialog(f => { edit(f); Nested(() => Ui.Click(f, "保存")); f.Close(); });
            Ui.Click(list, "修改");
            Ui.Click(list, "刷新");
            // No message box is expected from any of the saves.
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void XmListNewEdit()
        {
            Ui.Exec("DELETE FROM B_Info_XM WHERE c_Name LIKE 'T13%'");
            Form list = Ui.Open("F_List_XM");
            Ui.Set(list, "txtName1", "T13");
            // Two projects are created, then T13花园 is edited from 三室 to 四室; txtName1 on the list
            // limits the grid to names starting T13.
            NewAndEdit(list, "c_Name", "T13花园", new System.Action<Form>[]
            {
                f => { Ui.Set(f, "txtName1", "T13花园"); Ui.Set(f, "ctData_Txt1", "三室"); },
                f => { Ui.Set(f, "txtName1", "T13大厦"); Ui.Set(f, "ctData_Txt1", "两室"); },
            }, f => Ui.Set(f, "ctData_Txt1", "四室"));
            DataTable dt = Ui.Sql("SELECT * FROM B_Info_XM WHERE c_Name LIKE 'T13%' ORDER BY c_Code");
            Assert.Equal(2, dt.Rows.Count);
            Assert.All(dt.Rows.Cast<DataRow>(), r => Assert.Matches("^XM[0-9]{8}$", r["c_Code"].ToString()));
            // Codes are XM plus eight digits, and the second code is the first plus one, e.g.
            // XM00000041 followed by XM00000042.
            Assert.Equal(int.Parse(dt.Rows[0]["c_Code"].ToString().Substring(2)) + 1, int.Parse(dt.Rows[1]["c_Code"].ToString().Substring(2)));
            // The creator column holds the operator who is logged in.
            Assert.Equal("welremex", dt.Rows[1]["c_CreateMan"]);
            Ui.Set(list, "txtName2", "室");
            Ui.Click(list, "刷新");
            // With the second filter 室 added, both projects remain, T13大厦 is listed first, and
            // c_HX shows the edited 四室.
            Assert.Equal(new[] { "T13大厦", "T13花园" }, Column(list, "c_Name"));
            Assert.Equal(new[] { "两室", "四室" }, Column(list, "c_HX"));
            Ui.Run(() => list.Close());
        }

        [Fact]
        public void XlListNewEdit()
        {
            Ui.Exec("DELETE FROM B_Info_XL WHERE c_Name LIKE 'T13%'");
            Form list = Ui.Open("F_List_XL");
            Ui.Set(list, "txtName1", "T13");
            // The class look-up opens from inside the edit dialog's handler, so Pick runs nested.
            NewAndEdit(list, "c_Name", "T13经典", new System.Action<Form>[]
            {
                f => { Ui.Set(f, "txtName1", "T13经典"); Pick(f, "ctClass", "c_Name", "浴缸", true); },
                f => { Ui.Set(f, "txtName1", "T13时尚"); Pick(f, "ctClass", "c_Name", "五金", true); },
            }, f => Pick(f, "ctClass", "c_Name", "淋浴房(新)", true));
            Assert.Equal(new[] { "T13经典", "T13时尚" }, Column(list, "c_Name"));
            // Only T13经典 was edited, so it now has class 淋浴房(新) while T13时尚 keeps 五金.
            Assert.Equal(new[] { "淋浴房(新)", "五金" }, Column(list, "c_Class"));
            Assert.All(Column(list, "c_Code"), c => Assert.Matches("^XL[0-9]{8}$", c));
            Ui.Run(() => list.Close());
        }

        [Fact]
        public void SupObmenexListNewEdit()
        {
            Ui.Exec("DELETE FROM B_Sup_OBMENEX WHERE c_Code LIKE 'T13%'");
            Form list = Ui.Open("F_List_SupOBMENEX");
            Ui.Set(list, "txtName", "T13");
            // Codes are entered in the order T13L2, T13L1 but are listed ascending; only T13L2 is
            // edited, so only its name becomes 新淋浴房厂.
            NewAndEdit(list, "c_Code", "T13L2", new[] { "T13L2", "T13L1" }.Select(code => (System.Action<Form>)(f =>
            {
                Ui.Set(f, "txtCode", code);
                Ui.Set(f, "txtName", "淋浴房厂" + code);
            })).ToArray(), f => Ui.Set(f, "txtName", "新淋浴房厂"));
            Assert.Equal(new[] { "T13L1", "T13L2" }, Column(list, "c_Code"));
            Assert.Equal(new[] { "淋浴房厂T13L1", "新淋浴房厂" }, Column(list, "c_Name"));
            Ui.Run(() => list.Close());
        }

        [Fact]
        public void BscListNewEdit()
        {
            Ui.Exec("DELETE FROM B_U9_BSC WHERE c_Code LIKE 'T13%'");
            Form list = Ui.Open("F_List_BSC");
            Ui.Set(list, "txtName", "T13B");
            NewAndEdit(list, "c_Code", "T13B1", new[] { "T13B1", "T13B2" }.Select(code => (System.Action<Form>)(f =>
            {
                Ui.Set(f, "txtCode", code);
                Ui.Set(f, "txtName", "办事处" + code);
                Ui.Set(f, "ctIsZF", "N");
                Ui.Set(f, "txtAddress", "地址" + code);
            })).ToArray(), f => { Ui.Set(f, "ctIsZF", "Y"); Ui.Set(f, "txtAddress", "新地址"); });
            Assert.Equal(new[] { "T13B1", "T13B2" }, Column(list, "c_Code"));
            // The edit flips c_IsZF from N to Y and replaces the address for T13B1 only; the query
            // pairs the two columns per code, in code order.
            Assert.Equal(new[] { "Y|新地址", "N|地址T13B2" }, Ui.Sql("SELECT c_IsZF, c_Address FROM B_U9_BSC WHERE c_Code LIKE 'T13%' ORDER BY c_Code").Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]));
            Ui.Run(() => list.Close());
        }

        /// <summary>A user without an account, a sales office or a shower-room supplier without a code is not saved.</summary>
        [Fact]
        public void EmptyCodeRefused()
        {
            // Removes rows with an empty code or the 无编号 name, so the final count is zero only if
            // nothing was saved during this test.
            Ui.Exec("DELETE FROM B_SysUser WHERE c_Code=''; DELETE FROM B_U9_BSC WHERE c_Code='' OR c_Name='无编号'; DELETE FROM B_Sup_OBMENEX WHERE c_Code='' OR c_Name='无编号'");
            Form list = Ui.Open("F_List_User");
            Ui.Click(list, "新建");
            // The user edit form is reached through Last after the click, whereas the two lists
            // below are served through OnDialog.
            Form set = Last<Model.BaseInfo.SysUser.FrmUser_Set>();
            Ui.Set(set, "txtPerName", "无账号");
            Ui.Click(set, "保存");
            Ui.Run(() => { set.Close(); list.Close(); });
            Assert.Equal(new[] { "账号未填写!" }, Ui.Messages);

            // Both lists share the same 新建 flow and txtName box, and each is expected to refuse
            // the save with 编号未填写!.
            foreach (string code in new[] { "F_List_BSC", "F_List_SupOBMENEX" })
            {
                list = Ui.Open(code);
                Ui.OnDialog(f =>
                {
                    Ui.Set(f, "txtName", "无编号");
                    Nested(() => Ui.Click(f, "保存"));
                    f.Close();
                });
                Ui.Click(list, "新建");
                Assert.Equal(new[] { "编号未填写!" }, Ui.Messages);
                Ui.Run(() => list.Close());
            }
            // Sums the three counts in one query, so a single 0 shows that none of the three
            // records was stored.
            Assert.Equal("0", Ui.Sql("SELECT (SELECT COUNT(*) FROM B_SysUser WHERE c_Code='') + (SELECT COUNT(*) FROM B_U9_BSC WHERE c_Name='无编号') + (SELECT COUNT(*) FROM B_Sup_OBMENEX WHERE c_Name='无编号')").Rows[0][0].ToString());
        }
    }
}
