/*
 * Runs stored procedures for one kind of bill: voiding or submitting a bill by its code, and
 * fetching barcode rows for goods. Each method builds an EXEC statement with string.Format,
 * putting each text argument inside single quotes after SqlText doubles any quote in it, and runs
 * it through shared data helpers. Cancel and Incept show the outcome in a message box and return
 * nothing. The two barcode methods return a detached copy of the first result table, or null.
 */
using System;

using System.Data;
using System.Data.SqlClient;

using CommonAll;
using xx;
using xx.O;
using xx.SqlData;
using System.Windows.Forms;

namespace Model.BillList.OBMENEX
{
    class BizCommon
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
        /// O'Neil becomes O''Neil. Null passes through as null, and string.Format writes null
        /// arguments as empty text.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public static void Cancel(string code)
        {
            try
            {
                string sql = "EXEC APP_LYFFH_Cancel '{0}','{1}'";
                sql = string.Format(sql, SqlText(code), SqlText(CommonAll.UserSys.UserInfo.UserCode));
                string m_r = xx.SqlData.x.getstring(sql);
                // The procedure returns Y on success; any other string is taken as its message and
                // shown as is.
                if (m_r == "Y")
                {
                    MessageBox.Show("已作废!");
                }
                else
                {
                    MessageBox.Show(m_r);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static void Incept(string code)
        {
            try
            {
                string sql = "EXEC APP_LYFFH_Incept '{0}','{1}'";
                sql = string.Format(sql, SqlText(code), SqlText(CommonAll.UserSys.UserInfo.UserCode));
                string m_r = xx.SqlData.x.getstring(sql);
                if (m_r == "Y")
                {
                    MessageBox.Show("已提交!");
                }
                else
                {
                    MessageBox.Show(m_r);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public static DataTable Get_BarCode_Goods(string m_goodscode, int m_qty)
        {
            string sql = "EXEC P_Get_BarCode_Goods '{0}','{1}'";
            sql = string.Format(sql, SqlText(m_goodscode), m_qty);
            DataSet ds1 = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            // Null comes back both when no DataSet is returned and when its first table has no
            // rows, so callers see the two cases the same way.
            if (ds1 == null || ds1.Tables[0].Rows.Count == 0) return null;

            // Copy gives the caller a table that is not owned by the DataSet returned from the
            // search.
            return ds1.Tables[0].Copy();
        }

        public static DataTable Get_BarCode_OBMENEX(string m_pre, string m_pre1, int m_qty)
        {
            string sql = "EXEC P_Get_BarCode_OBMENEX  '{0}','{1}','{2}'";
            sql = string.Format(sql, SqlText(m_pre), SqlText(m_pre1), m_qty);
            DataSet ds1 = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            if (ds1 == null || ds1.Tables[0].Rows.Count == 0) return null;

            return ds1.Tables[0].Copy();
        }
    }
}
