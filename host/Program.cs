/*
 * Starts the host. It tries a silent login from command-line arguments, falls back to FrmLogin,
 * then runs FrmMain and optionally opens one module.
 */
using System;
using System.Windows.Forms;

namespace Host
{
    /// <summary>
    /// 宿主程序：登录、主窗口与菜单，按菜单编码调用 Model.BizCommon.FormOpen。
    /// Host.exe [账号 密码] [菜单编码]
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            string user = null, pwd = null, code = null;
            if (args.Length >= 2) { user = args[0]; pwd = args[1]; }
            // For example, "u p" only logs in, "u p F_List_PD" also opens that menu, and a lone
            // "F_List_PD" opens it after an interactive login.
            if (args.Length == 1 || args.Length == 3) code = args[args.Length - 1];

            // A failed silent login also shows the dialog, prefilled with the given account;
            // cancelling ends the program.
            if (user == null || Login.Check(user, pwd) != "")
            {
                FrmLogin frmLogin = new FrmLogin(user);
                if (frmLogin.ShowDialog() != DialogResult.OK)
                    return;
            }
            FrmMain frm = new FrmMain();
            if (!string.IsNullOrEmpty(code))
                frm.Shown += delegate { frm.Open(code); };
            Application.Run(frm);
        }
    }
}
