/*
 * Wraps two stored-procedure calls for goods barcode bills. Cancel formats the bill code and the
 * current user's code into the cancel procedure call, and shows the returned message when
 * BizMessage.ShowReturn reports failure; any exception's message is shown instead of being thrown.
 * Get_BarCode_Goods asks the database for m_qty new barcodes for a goods prefix. It returns a
 * detached copy of the first result table, or null when no rows come back.
 */
using System;
using CommonAll;
using CommonAll.DataDB;
using CommonAll.CommonFun;
using CommonAll.UserSys;
using System.Data;
using CommonAll.MyForm;

namespace Model.BillList.BarCode.Goods_GC
{
    class BizCommon
    {
        public static void Cancel(string code)
        {
            try
            {
                string sql = "EXEC P_BarCode_Goods_Cancel '{0}','{1}'";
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
        public static DataTable Get_BarCode_Goods(string m_goodscode, int m_qty)
        {
            string sql = "EXEC P_Get_BarCode_Goods '{0}','{1}'";
            sql = string.Format(sql,(m_goodscode ?? "").Replace("'", "''"),m_qty);
            DataSet  Ds = CommonAll.DataDB.BizCommon.SQLSearch(sql);
            if (Ds == null || Ds.Tables[0].Rows.Count == 0)
                return null;
            else
                return Ds.Tables[0].Copy();
        }
    }
}
