/*
 * Runs two stored procedures for goods barcodes: one cancels a barcode under the current user's
 * code and shows any failure, the other fetches barcode rows for a goods code and quantity.
 */
using System;
using System.Data;

using CommonAll;
using CommonAll.CommonFun;
using CommonAll.DataDB;

namespace Model.BillList.BarCode.Goods
{
    class BizCommon
    {
        /// <summary>
        /// 作废
        /// </summary>
        public static void Cancel(string code)
        {
            try
            {
                string strsql = "EXEC P_BarCode_Goods_Cancel '{0}','{1}'";
                strsql = BizString.SQLFormat(strsql, code, CommonAll.UserSys.UserInfo.UserCode);

                DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(strsql);
                string m_err = string.Empty;

                // On success nothing more is done; only the error text put into m_err is shown.
                if (BizMessage.ShowReturn(ds, ref m_err))
                {

                }
                else
                {
                    BizMessage.ShowErrorMessage(m_err);
                }

            }
            catch (Exception ex)
            {
                BizMessage.ShowErrorMessage(ex.Message);
            }
        }


        /// <summary>
        /// 获取商品条码
        /// </summary>
        public static DataTable Get_BarCode_Goods(string m_goodscode, int m_qty)
        {
            string strsql = "EXEC P_Get_BarCode_Goods '{0}','{1}'";
            // Single quotes in the goods code are doubled so it stays inside its quoted argument;
            // a null code formats as empty text.
            strsql = string.Format(strsql, m_goodscode == null ? null : m_goodscode.Replace("'", "''"), m_qty);

            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(strsql);

            // A null dataset or an empty first table gives null, so callers must check for it.
            if (ds == null || ds.Tables[0].Rows.Count == 0) return null;

            return ds.Tables[0].Copy();

        }
    }
}
