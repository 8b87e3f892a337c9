/*
 * A SOAP client proxy whose get_ds sends a SQL text and the caller's err string to the remote
 * get_ds operation and returns the DataSet it answers, with err replaced by the service's reply;
 * the endpoint is read from application settings when the proxy is built.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Model.MSql
{
    /// <summary>
    /// CRM数据服务 WebService_MySql.asmx 的 Web 引用代理（委托见 MSql.asmx.cs）
    /// </summary>
    [WebServiceBinding(Name = "WebService_MySqlSoap", Namespace = "http://tempuri.org/")]
    public class WebService_MySql : SoapHttpClientProtocol
    {
        /// <summary>
        /// 构造：地址取设置 Model_MSql_WebService_MySql
        /// </summary>
        public WebService_MySql()
        {
            this.Url = global::Model.Properties.Settings.Default.Model_MSql_WebService_MySql;
        }

        /// <summary>
        /// 在CRM库上执行查询，返回结果集；err 为出错信息
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/get_ds", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public DataSet get_ds(string sql, ref string err)
        {
            object[] results = this.Invoke("get_ds", new object[] { sql, err });
            // Invoke gives the return value at index 0 and the ref argument at index 1, so
            // whatever the caller put in err is sent out and then overwritten.
            err = (string)results[1];
            return (DataSet)results[0];
        }
    }

    public class DataSaveCompletedEventArgs : EventArgs { }
    public class get_dsCompletedEventArgs : EventArgs { }
    public class get_noCompletedEventArgs : EventArgs { }
    public class get_stringCompletedEventArgs : EventArgs { }
    public class getdsCompletedEventArgs : EventArgs { }
    public class getstringCompletedEventArgs : EventArgs { }
}
