/*
 * Static helpers that run goods-barcode stored procedures. Cancel sends a code together with the
 * logged-in user's code and shows any failure as a message instead of throwing, while the two
 * lookups fetch rows for a goods code and quantity. All three build SQL text by formatting
 * arguments into an EXEC statement and run it through CommonAll.DataDB.BizCommon.SQLSearch; the
 * lookups hand back a copy of the first result table, or null when it has no rows.
 */
using System;
using System.Data;
using CommonAll.CommonFun;
using CommonAll.DataDB;
using CommonAll.UserSys;

namespace Model.BillList.BarCode.OBMENEX
{
    class BizCommon
    {   /// <summary>
        /// 作废操作
        /// </summary>
        public static void Cancel(string code)
        {
            try
            {
                string strSQL = @"EXEC P_BarCode_Goods_Cancel '{0}','{1}'";
                strSQL = BizString.SQLFormat(strSQL, code, UserInfo.UserCode);
                DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(strSQL);
                string msg = string.Empty;
                // ShowReturn reports whether the procedure's result counts as success and fills
                // msg; only a failure needs handling here.
                if (BizMessage.ShowReturn(ds, ref msg))
                {

                }
                else
                {
                    BizMessage.ShowErrorMessage(msg);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are shown to the user and swallowed, so callers cannot tell a failed
                // cancel from a successful one.
                BizMessage.ShowErrorMessage(ex.Message);
            }

        }
        /// <summary>
        /// 获取追溯属性
        /// </summary>
        public static DataTable Get_BarCode_Goods(string m_goodscode,int m_qty)
        {
            string strSQL = @"EXEC P_Get_BarCode_Goods '{0}','{1}'";
            // Single quotes are doubled so the code stays inside its SQL literal; a null code
            // formats as an empty string.
            strSQL = string.Format(strSQL, m_goodscode == null ? null : m_goodscode.Replace("'", "''"),m_qty);
            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(strSQL);
            // Callers must check for null, which stands for "no rows", rather than an empty table.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
                return null;
            else
                return ds.Tables[0].Copy();
        }

        /// <summary>
        /// 获取追溯属性
        /// </summary>
        public static DataTable Get_BarCode_Goods_OBMENEX(string m_goodscode, int m_qty)
        {
            string strSQL = @"EXEC P_Get_BarCode_Goods_OBMENEX '{0}','{1}'";
            strSQL = string.Format(strSQL, m_goodscode == null ? null : m_goodscode.Replace("'", "''"),m_qty);
            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(strSQL);
            if (ds == null || ds.Tables[0].Rows.Count == 0)
                return null;
            else
                return ds.Tables[0].Copy();
        }
    }
}
