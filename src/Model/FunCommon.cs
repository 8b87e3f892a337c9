/*
 * Process-wide static helpers for the module forms: the picture base URL from settings, one shared
 * instance each of the MSql and WebUF service clients, a one-row copy of the logged-in user's
 * record, and column autosizing. The service clients are created once, with the class, and shared
 * by every caller.
 */
using System.Data;
using System.Windows.Forms;

namespace Model
{
    /// <summary>
    /// 模块公用：列表列宽、图片地址、CRM数据服务、用友接口服务
    /// </summary>
    public class FunCommon
    {
        /// <summary>
        /// 产品图片地址（以'/'结尾，图片为 编码.jpg）
        /// </summary>
        public static string dl_url = Model.Properties.Settings.Default.PicUrl;

        /// <summary>
        /// CRM数据服务
        /// </summary>
        public static MSql.WebService_MySql m_Sql = new MSql.WebService_MySql();

        /// <summary>
        /// 用友接口服务（地址为空时走EAI）
        /// </summary>
        public static WebUF.Service1 wuf = new WebUF.Service1();

        /// <summary>
        /// 登录用户（B_SysUser当前行），传给用友接口
        /// </summary>
        public static DataTable dtDr
        {
            get
            {
                DataRow dr = CommonAll.UserSys.UserInfo.UserData;
                // Clone copies only the columns, then ImportRow adds a copy of the user row.
                // Callers get a separate one-row table named dtDr, and edits to it leave
                // UserInfo.UserData unchanged. Before any login has set UserData, this throws.
                DataTable dt = dr.Table.Clone();
                dt.TableName = "dtDr";
                dt.ImportRow(dr);
                return dt;
            }
        }

        /// <summary>
        /// 列宽自增
        /// </summary>
        public static void RefreshColumns(DataGridView grd)
        {
            // DisplayedCells fits each column to the rows currently visible, not to the whole
            // list.
            grd.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }
    }
}
