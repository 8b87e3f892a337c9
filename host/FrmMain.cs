/*
 * Main MDI window. It builds one 模块 menu from the Menus table, and each item carries its code as
 * Name and a handler that calls Open with that code. Open looks the code up in the same table and
 * passes code and title to Model.BizCommon.FormOpen, or shows a message for an unknown code.
 * Program also calls Open directly for a code given on the command line. The title reads
 * UserInfo.UserName, so a login must have filled it before construction.
 */
using System;
using System.Windows.Forms;

namespace Host
{
    /// <summary>主窗口：各模块界面的父窗口，菜单为 FormOpen 的 27 个菜单编码。</summary>
    public class FrmMain : Form
    {
        /// <summary>菜单编码与标题</summary>
        public static readonly string[,] Menus = {
            { "F_List_User", "用户管理" }, { "F_List_BQDY", "标签打印" }, { "F_List_BZDY", "包装打印" },
            { "F_List_CPRK", "成品入库" }, { "F_List_Sup", "供应商" }, { "F_List_Package", "打包" },
            { "F_List_PD", "盘点" }, { "F_List_PD_New", "盘点(安卓)" }, { "F_List_OBMENEX", "淋浴房标签" },
            { "F_List_SJ", "石基标签" }, { "F_List_GC", "工程标签" }, { "F_List_OBMENEX_RK", "淋浴房入库" },
            { "F_List_Bz", "包装档案" }, { "F_List_WJ", "五金条码打印" }, { "F_List_XM", "项目" },
            { "F_List_XL", "系列" }, { "F_List_FY", "发运单" }, { "F_List_OBMENEX_S", "淋浴房标签(标签系统)" },
            { "F_List_TM", "台面标签" }, { "F_List_3C", "3C标签" }, { "F_List_SupOBMENEX", "淋浴房供应商" },
            { "F_List_BSC", "办事处" }, { "F_List_OBMENEX_U9", "淋浴房条码(U9)" }, { "F_List_OBMENEX_SM", "扫码列表" },
            { "F_List_OBMENEX_SH", "收货" }, { "F_List_OBMENEX_FH", "发货" }, { "F_List_OBMENEX_ZT", "状态查询" } };

        public FrmMain()
        {
            Text = "条码管理 - " + CommonAll.UserSys.UserInfo.UserName;
            IsMdiContainer = true;
            Size = new System.Drawing.Size(1280, 800);
            WindowState = FormWindowState.Maximized;
            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem root = new ToolStripMenuItem("模块");
            for (int i = 0; i < Menus.GetLength(0); i++)
            {
                // Declared inside the loop so each anonymous handler captures its own code, not
                // the shared counter i, which would equal the row count by the time any item is
                // clicked.
                string code = Menus[i, 0];
                root.DropDownItems.Add(new ToolStripMenuItem(Menus[i, 1], null, delegate { Open(code); }) { Name = code });
            }
            menu.Items.Add(root);
            MainMenuStrip = menu;
            Controls.Add(menu);
        }

        /// <summary>打开菜单编码对应的界面</summary>
        public void Open(string code)
        {
            // Linear search over the table; if a code appeared twice, the first row's title would
            // be used.
            for (int i = 0; i < Menus.GetLength(0); i++)
                if (Menus[i, 0] == code)
                {
                    Model.BizCommon.FormOpen(code, Menus[i, 1]);
                    return;
                }
            MessageBox.Show("菜单编码不存在: " + code);
        }
    }
}
