/*
 * Sends a status change for a PD bill to T_APP_PD_Main on the DDXT server through the stored
 * procedure PW_Status_New, passing the bill code and the current user code.
 */
using System;

namespace Model.BillList.PD
{
    class BizCommon
    {
        public static void Cancel(string code)
        {
            try
            {
                // A bill in status '审核' gets the procedure run twice and one in '新建' once; any
                // other status, or an unknown code, runs nothing.
                string sql = @"
IF EXISTS(SELECT * FROM DDXT.ZENLEREN_DDXT.dbo.T_APP_PD_Main WHERE BillStatus = '审核' AND c_Code = '{0}')
BEGIN
    EXEC DDXT.ZENLEREN_DDXT.dbo.PW_Status_New 'T_APP_PD_Main','{0}','','','{1}'
    EXEC DDXT.ZENLEREN_DDXT.dbo.PW_Status_New 'T_APP_PD_Main','{0}','','','{1}'
END
ELSE IF EXISTS(SELECT * FROM DDXT.ZENLEREN_DDXT.dbo.T_APP_PD_Main WHERE BillStatus = '新建' AND c_Code = '{0}')
BEGIN
    EXEC DDXT.ZENLEREN_DDXT.dbo.PW_Status_New 'T_APP_PD_Main','{0}','','','{1}'
END
";
                // SQLFormat fills {0} with the code and {1} with the user code.
                sql = CommonAll.CommonFun.BizString.SQLFormat(sql, code,CommonAll.UserSys.UserInfo.UserCode);
                System.Data.DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch(sql);
                string reVal = string.Empty;
                // ShowReturn judges the returned data set; when it returns false, its reVal text
                // is shown as the error.
                if (CommonAll.CommonFun.BizMessage.ShowReturn(ds, ref reVal))
                { }
                else
                {
                    CommonAll.CommonFun.BizMessage.ShowErrorMessage(reVal);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are shown, not rethrown, so callers cannot tell success from failure.
                CommonAll.CommonFun.BizMessage.ShowErrorMessage(ex.Message);
            }
        }
    }
}
