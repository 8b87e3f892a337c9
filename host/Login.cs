/*
 * Checks an account against table B_SysUser and, on success, fills the static UserInfo session
 * that FrmMain and FunCommon.dtDr read afterwards.
 */
using System.Data;
using CommonAll.CommonFun;
using CommonAll.UserSys;

namespace Host
{
    /// <summary>
    /// 登录：按 B_SysUser 校验账号与密码（c_Pwd 为 ctUser_Main 写入的 MD5），通过后填写会话 UserInfo。
    /// </summary>
    public static class Login
    {
        /// <summary>返回空串为成功，否则为错误信息。</summary>
        public static string Check(string user, string pwd)
        {
            DataSet ds = CommonAll.DataDB.BizCommon.SQLSearch("SELECT * FROM B_SysUser WHERE c_Code='{0}'".SQLFormat(user));
            if (ds.Tables[0].Rows.Count == 0)
                return "账号不存在!";
            DataRow dr = ds.Tables[0].Rows[0];
            // Checks run in order: missing account, then password, then status. A disabled account
            // with a wrong password therefore reports the password error. Only the first returned
            // row is used.
            if (dr["c_Pwd"].ToString() != xx.Md5.x.GetMD5(pwd))
                return "密码错误!";
            if (dr["c_Status"].ToString() == "停用")
                return "账号已停用!";
            UserInfo.UserCode = dr["c_Code"].ToString();
            UserInfo.UserName = dr["c_Name"].ToString();
            UserInfo.UserData = dr;
            return "";
        }
    }
}
