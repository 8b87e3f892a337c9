// Stand-in for the maker's CommonAll framework: CommonAll.UserSys, the session of the logged-in user (the host fills it).
using System.Data;

namespace CommonAll.UserSys
{
    public static class UserInfo
    {
        public static string UserCode { get; set; } = "";
        public static string UserName { get; set; } = "";
        /// <summary>The user's B_SysUser row.</summary>
        public static DataRow UserData { get; set; }

        /// <summary>The administrator 'welremex' holds every right; others those listed in Sys_UserRight.</summary>
        public static bool RightCheck(string rightCode)
        {
            if (UserCode == "welremex") return true;
            string sql = CommonAll.CommonFun.BizString.SQLFormat("SELECT COUNT(*) FROM Sys_UserRight WHERE c_UserCode = '{0}' AND c_RightCode = '{1}'",
                UserCode, rightCode);
            return CommonAll.CommonFun.BizDataConvert.ToInt(CommonAll.DataDB.BizCommon.SQLSearchObj(sql)) > 0;
        }
    }
}
