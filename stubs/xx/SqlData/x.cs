// Stand-in for the maker's xx library, class xx.SqlData.x: the same data layer as CommonAll.DataDB (MariaDB here).
using System.Data;
using CommonAll.DataDB;

namespace xx.SqlData
{
    public static class x
    {
        public static DataSet getds(string sql) => BizCommon.SQLSearch(sql);
        public static string getstring(string sql) => BizCommon.SQLSearchObj(sql);
        public static int getno(string sql) => BizCommon.SQLSearchNo(sql);
        public static bool DataSave(DataSet ds) => BizCommon.DataSave(ds);
    }
}
