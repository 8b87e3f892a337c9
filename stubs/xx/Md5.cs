// Stands in for the maker's older helper library "xx": xx.Md5, the password hash B_SysUser.c_Pwd keeps.
using System.Security.Cryptography;
using System.Text;

namespace xx.Md5
{
    public static class x
    {
        // Upper-case hex MD5 of the UTF-8 bytes ("123456" gives E10ADC3949BA59ABBE56E057F20F883E).
        public static string GetMD5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""))) sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }
    }
}
