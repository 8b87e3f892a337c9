// Stand-in for the maker's CommonAll framework: the data layer (CommonAll.DataDB), which runs the module's
// T-SQL on MariaDB. Signatures first; the database issue fills them in.
using System;
using System.Data;

namespace CommonAll.DataDB
{
    public static class BizCommon
    {
        public static DataSet SQLSearch(string sql) { throw new NotImplementedException(); }
        public static object SQLSearchObj(string sql) { throw new NotImplementedException(); }
        public static int SQLSearchNo(string sql) { throw new NotImplementedException(); }
        public static bool DataSave(DataSet ds) { throw new NotImplementedException(); }
        public static bool DataSave(DataTable dt) { throw new NotImplementedException(); }
        public static bool DataSave(DataRow dr) { throw new NotImplementedException(); }
    }
}
