/*
 * Checks the host's login answers for a wrong password, an unknown account and a disabled account.
 * It also checks that every menu code of the main window opens a visible MDI child without any
 * message.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Model.Tests
{
    /// <summary>The start: the host logs in and opens every menu code of FormOpen in its main window.</summary>
    public class StartTests
    {
        [Fact]
        public void WrongPasswordAndDisabledAccountAreRefused()
        {
            Assert.Equal("密码错误!", Host.Login.Check("welremex", "bad"));
            Assert.Equal("账号不存在!", Host.Login.Check("nobody", "123456"));
            // t_stop is recreated on each run with status 停用, so its refusal is checked together
            // with its password.
            Ui.Exec("DELETE FROM B_SysUser WHERE c_Code='t_stop'; INSERT INTO B_SysUser(c_Code,c_Name,c_Pwd,c_Status) VALUES('t_stop','停用者','" + xx.Md5.x.GetMD5("1") + "','停用')");
            Assert.Equal("账号已停用!", Host.Login.Check("t_stop", "1"));
        }

        [Fact]
        public void EveryMenuCodeOpensItsScreen()
        {
            // Menus is two-dimensional, and column 0 holds the menu code.
            for (int i = 0; i < Host.FrmMain.Menus.GetLength(0); i++)
            {
                Form frm = Ui.Open(Host.FrmMain.Menus[i, 0]);
                // On failure the message names the menu code that did not show.
                Assert.True(frm.Visible, Host.FrmMain.Menus[i, 0]);
                Assert.Same(Ui.Main, Ui.Run(() => frm.MdiParent));
                Assert.Empty(Ui.Messages);
                Ui.Run(() => frm.Close());
            }
        }
    }
}
