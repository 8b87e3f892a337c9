/*
 * Static helpers that run barcode-package stored procedures through SQLSearch. Cancel reports the
 * procedure's result in a message box, and Get_BarCode_Package returns a detached result table.
 */
using System;
using CommonAll;
using CommonAll.CommonFun;
using CommonAll.UserSys;
using System.Data;
using CommonAll.DataDB;

namespace Model.BillList.BarCode.Package
{
    class BizCommon
    {
        /// <summary>
        /// 作废
        /// </summary>
        /// <param name="code"></param>
        public static void Cancel(string code)
        {
            try
            {
                string sql = "EXEC P_BarCode_Package_Cancel '{0}','{1}'";
                // The code and the logged-in user's code fill the two quoted parameters in that
                // order.
                sql = BizString.SQLFormat(sql, code, UserInfo.UserCode);
                DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(sql);
                string res = string.Empty;
                // When the procedure reports failure, res receives the message to show.
                if (BizMessage.ShowReturn(ds, ref res))
                    BizMessage.ShowInfoMessage("成功!");
                else
                    BizMessage.ShowErrorMessage(res);
            }
            catch (Exception ex)
            {
                BizMessage.ShowErrorMessage(ex.Message);
            }
        }

        public static DataTable Get_BarCode_Package(string m_pre, int m_qty)
        {
            string sql = "EXEC P_Get_BarCode_Package '{0}','{1}'";
            // Quotes are doubled so a prefix like A'B stays inside its literal as A''B, and a null
            // prefix becomes empty. A qty of 5 gives '5'.
            sql = string.Format(sql, (m_pre ?? string.Empty).Replace("'", "''"), m_qty);
            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            // Tables[0] is read without a count check. Null means no result or no rows, and the
            // copy is detached from ds.
            if (ds == null || ds.Tables[0].Rows.Count == 0) return null;
            return ds.Tables[0].Copy();
        }
    }
}
