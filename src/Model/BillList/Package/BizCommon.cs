/*
 * Cancels a package bill through P_Package_Cancel, called with the bill code and the current
 * user's code. The procedure's message is shown when ShowReturn reports failure, and any
 * exception's message is shown instead of being thrown.
 */
using System;
using System.Data;
using CommonAll;
using CommonAll.CommonFun;

namespace Model.BillList.Package
{
    class BizCommon
    {
        public static void Cancel(string code)
        {
            try
            {
                string sql = "EXEC P_Package_Cancel '{0}','{1}'";
                sql = BizString.SQLFormat(sql, code, CommonAll.UserSys.UserInfo.UserCode);
                DataSet Ds = CommonAll.DataDB.BizCommon.SQLSearch(sql);
                String m_msg = string.Empty;
                if (BizMessage.ShowReturn(Ds, ref m_msg))
                {
                }
                else
                {
                    BizMessage.ShowErrorMessage(m_msg);
                }
            }
            catch (Exception ex)
            {
                BizMessage.ShowErrorMessage(ex.Message);
            }
        }
    }
}
