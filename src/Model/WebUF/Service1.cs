/*
 * A SOAP client proxy whose UF_CGRK sends a table, a data set and a message string to the remote
 * UF_CGRK operation and returns its bool result, with msg replaced by the service's reply. Its own
 * Url property hides the base one, so an empty address can be kept without ever reaching base.Url;
 * the constructor fills it from application settings.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Model.WebUF
{
    /// <summary>
    /// 用友接口服务 Service1.asmx 的 Web 引用代理（委托见 WebUF.asmx.cs）
    /// </summary>
    [WebServiceBinding(Name = "Service1Soap", Namespace = "http://tempuri.org/")]
    public class Service1 : SoapHttpClientProtocol
    {
        /// <summary>
        /// 构造：地址取设置 Model_WebUF_Service1
        /// </summary>
        public Service1()
        {
            this.Url = global::Model.Properties.Settings.Default.Model_WebUF_Service1;
        }

        private string url = "";

        /// <summary>
        /// 服务地址；为空时 FrmList_CGRK 走 EAI（Mono 的 base.Url 不接受空地址，空地址只存在这里）
        /// </summary>
        public new string Url
        {
            get { return url; }
            set
            {
                // Null is stored as an empty string. An empty value stays only in this field, and
                // base.Url keeps whatever it held. A non-empty value is also copied to base.Url,
                // which is the address Invoke sends to. Code that holds the proxy as
                // SoapHttpClientProtocol reads base.Url, not this field.
                url = value ?? "";
                if (url != "") base.Url = url;
            }
        }

        /// <summary>
        /// 采购入库单导入用友
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/UF_CGRK", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
        public bool UF_CGRK(DataTable dtDr, DataSet ds, ref string msg)
        {
            object[] results = this.Invoke("UF_CGRK", new object[] { dtDr, ds, msg });
            msg = (string)results[1];
            return (bool)results[0];
        }
    }

    public class UF_CGRKCompletedEventArgs : EventArgs { }
    public class UF_CLCK1CompletedEventArgs : EventArgs { }
    public class UF_CLCKCompletedEventArgs : EventArgs { }
    public class UF_HZSKCompletedEventArgs : EventArgs { }
    public class UF_HZSK_DelCompletedEventArgs : EventArgs { }
    public class UF_PZCompletedEventArgs : EventArgs { }
    public class UF_SKCompletedEventArgs : EventArgs { }
    public class UF_SK_DelCompletedEventArgs : EventArgs { }
    public class UF_XSDDCompletedEventArgs : EventArgs { }
    public class UF_XSFPCompletedEventArgs : EventArgs { }
    public class UF_ZXFKCompletedEventArgs : EventArgs { }
    public class UF_ZXYFCompletedEventArgs : EventArgs { }
}
