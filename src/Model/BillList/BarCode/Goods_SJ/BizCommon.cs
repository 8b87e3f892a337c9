/*
 * Static helpers around goods-barcode stored procedures: Cancel voids a batch and reports the
 * result, and two lookups each return a table of new barcodes for a goods code and a count.
 */
using System;
using System.Data;

namespace Model.BillList.BarCode.Goods_SJ
{
    class BizCommon
    {
        public static void Cancel(string code)
        {
            try
            {
                string strSql = "EXEC P_BarCode_Goods_Cancel '{0}','{1}'";
                // SQLFormat fills the batch code and the current user's code into the two quoted
                // parameters.
                strSql = CommonAll.CommonFun.BizString.SQLFormat(strSql, new object[] { code, CommonAll.UserSys.UserInfo.UserCode});
                DataSet m_DSStatus = CommonAll.DataDB.BizCommon.SQLSearch(strSql);
                string m_strError = string.Empty;
                // When ShowReturn reports failure, the error text it wrote into m_strError is
                // shown to the user.
                if (CommonAll.CommonFun.BizMessage.ShowReturn(m_DSStatus, ref m_strError))
                {
                    return;
                }
                CommonAll.CommonFun.BizMessage.ShowErrorMessage(m_strError);
            }
            catch (Exception ex)
            {
                CommonAll.CommonFun.BizMessage.ShowErrorMessage(ex.Message);
            }
        }

        public static DataTable Get_BarCode_Goods(string m_goodscode, int m_qty)
        {
            string strSql = "EXEC P_Get_BarCode_Goods '{0}','{1}'";
            // Apostrophes in the goods code are doubled, and a null code becomes empty.
            strSql = string.Format(strSql, (m_goodscode ?? string.Empty).Replace("'", "''"), m_qty);

            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(strSql);
            // Null is returned both when no DataSet comes back and when its first table has no
            // rows.
            if (ds == null || ds.Tables[0].Rows.Count == 0) return null;
            // The caller gets a standalone copy of the first result table.
            return ds.Tables[0].Copy();
        }

        public static DataTable Get_BarCode_Goods_OBMENEX(string m_goodscode, int m_qty)
        {
            string strSql = "EXEC P_Get_BarCode_Goods_OBMENEX '{0}','{1}'";
            strSql = string.Format(strSql, (m_goodscode ?? string.Empty).Replace("'", "''"), m_qty);

            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(strSql);
            if (ds == null || ds.Tables[0].Rows.Count == 0) return null;
            return ds.Tables[0].Copy();
        }
    }
}
