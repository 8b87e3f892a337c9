// Stand-in servers for the outside services that src/ calls, each on 127.0.0.1 only:
//   eai=PORT:FOLDER   the Yonyou U8 EAI import endpoint (xx.Eai.x.Import posts to it; any path, e.g. /import.asp);
//                     keeps each imported document as a file in FOLDER
//   uf=PORT:FOLDER    the maker's web service Service1.asmx (Model.WebUF proxy): UF_CGRK, purchase receipt to U8;
//                     keeps each imported receipt as a DataSet XML file in FOLDER
//   mysql=PORT        the maker's web service WebService_MySql.asmx (Model.MSql proxy): get_ds runs the caller's
//                     MySQL query on the CRM database (connection string "CRM" of Servers.exe.config)
//   pic=PORT:FOLDER   the picture folder behind FunCommon.dl_url: GET <name>.jpg serves it, PUT stores it
// e.g. mono Servers.exe eai=8887:eai-store uf=8888:eai-store mysql=8889 pic=8890:pictures
// Web services speak SOAP 1.1 document/literal, namespace http://tempuri.org/, as wsdl.exe-made proxies do.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using MySqlConnector;

namespace Servers
{
    /// <summary>
    /// Turns each name=PORT[:FOLDER] argument into one HTTP listener with its own handler, starts a
    /// foreground thread per listener that hands every request to the thread pool, and returns 0
    /// while those threads keep the process alive; a bad or missing argument returns 2 before any
    /// listener starts. Unlike U8, the EAI and UF_CGRK handlers consult no U8 database and write no
    /// voucher. They only check, through Lacks, that the header has date and warehousecode and that
    /// every entry has inventorycode and a quantity that parses as a nonzero number. An accepted
    /// document is saved under a name from NewFile, whose shared counter keeps names apart within
    /// one second. Soap builds XmlSerializer member mappings from a Method's names and types, reads
    /// the request wrapper and writes &lt;name&gt;Response with &lt;name&gt;Result followed by the
    /// ref parameters.
    /// </summary>
    static class Program
    {
        const string Tempuri = "http://tempuri.org/";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly string crm = ConfigurationManager.ConnectionStrings["CRM"]?.ConnectionString;
        static int stored;

        static int Main(string[] args)
        {
            var servers = new List<KeyValuePair<string, Action<HttpListenerContext>>>();
            foreach (string arg in args)
            {
                int eq = arg.IndexOf('=');
                string name = eq > 0 ? arg.Substring(0, eq) : arg, value = eq > 0 ? arg.Substring(eq + 1) : "";
                string[] pf = value.Split(new[] { ':' }, 2);
                string folder = pf.Length > 1 ? Path.GetFullPath(pf[1]) : null;
                if (folder != null) Directory.CreateDirectory(folder);
                Action<HttpListenerContext> handler =
                    name == "eai" && folder != null ? c => Eai(c, folder) :
                    name == "uf" && folder != null ? c => Soap(c, "UF_CGRK", UF_CGRK(folder)) :
                    name == "mysql" ? c => Soap(c, "get_ds", Get_ds) :
                    name == "pic" && folder != null ? c => Picture(c, folder) :
                    (Action<HttpListenerContext>)null;
                if (handler == null || !int.TryParse(pf[0], out int _))
                {
                    Console.Error.WriteLine("usage: Servers.exe [eai=PORT:FOLDER] [uf=PORT:FOLDER] [mysql=PORT] [pic=PORT:FOLDER]");
                    return 2;
                }
                servers.Add(new KeyValuePair<string, Action<HttpListenerContext>>("http://127.0.0.1:" + pf[0] + "/", handler));
            }
            if (servers.Count == 0) { Console.Error.WriteLine("no server named"); return 2; }
            foreach (var s in servers)
            {
                HttpListener listener = new HttpListener();
                listener.Prefixes.Add(s.Key);
                listener.Start();
                Console.WriteLine("listening on " + s.Key);
                Action<HttpListenerContext> handler = s.Value;
                new Thread(() =>
                {
                    while (true)
                    {
                        HttpListenerContext c = listener.GetContext();
                        ThreadPool.QueueUserWorkItem(_ => handler(c));
                    }
                }).Start();
            }
            return 0;
        }

        static void Answer(HttpListenerContext c, int status, string type, byte[] body)
        {
            c.Response.StatusCode = status;
            c.Response.ContentType = type;
            c.Response.ContentLength64 = body.Length;
            c.Response.OutputStream.Write(body, 0, body.Length);
            c.Response.Close();
        }

        static string NewFile(string folder, string prefix)
        {
            return Path.Combine(folder, prefix + DateTime.Now.ToString("yyyyMMddHHmmss") + "-" + Interlocked.Increment(ref stored) + ".xml");
        }

        #region U8 EAI

        // What an import needs: a dated header with a warehouse, and entries with goods and a quantity.
        static readonly string[] HeaderNeeds = { "date", "warehousecode" };
        static readonly string[] EntryNeeds = { "inventorycode", "quantity" };

        static string Lacks(Func<string, string> value, string[] needs, string where)
        {
            foreach (string n in needs)
                if (string.IsNullOrWhiteSpace(value(n))) return where + "缺少 " + n;
            string q = value("quantity");
            if (q != null && !(decimal.TryParse(q, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d) && d != 0))
                return where + "数量不对: " + q;
            return null;
        }

        // POST of a U8 EAI document: <ufinterface roottag="storein"><storein><header/><body><entry/>...</body></storein></ufinterface>.
        static void Eai(HttpListenerContext c, string folder)
        {
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            string error = null, key = "";
            try { doc.Load(c.Request.InputStream); }
            catch (XmlException ex) { error = "不是 XML 文档: " + ex.Message; }
            if (error == null)
            {
                XmlElement root = doc.DocumentElement;
                string tag = root.Name == "ufinterface" ? root.GetAttribute("roottag") : "";
                XmlElement bill = tag == "" ? null : root[tag];
                XmlElement header = bill?["header"];
                XmlNodeList entries = bill?.SelectNodes("body/entry");
                if (bill == null) error = "不是 ufinterface 单据";
                else if (header == null) error = "缺少表头 header";
                else if (entries.Count == 0) error = "缺少表体 body/entry";
                else
                {
                    key = header["code"]?.InnerText ?? "";
                    error = Lacks(n => header[n]?.InnerText, HeaderNeeds, "表头");
                    for (int i = 0; error == null && i < entries.Count; i++)
                        error = Lacks(n => ((XmlElement)entries[i])[n]?.InnerText, EntryNeeds, "表体第" + (i + 1) + "行");
                }
            }
            string dsc;
            if (error == null)
            {
                string file = NewFile(folder, "eai-");
                doc.Save(file);
                dsc = "导入成功: " + Path.GetFileName(file);
            }
            else dsc = error;
            XmlDocument answer = new XmlDocument();
            answer.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><ufinterface roottag=\"SendResult\" sender=\"u8\" proc=\"add\"><item/></ufinterface>");
            XmlElement item = (XmlElement)answer.DocumentElement.FirstChild;
            item.SetAttribute("key", key);
            item.SetAttribute("succeed", error == null ? "0" : "1");
            item.SetAttribute("dsc", dsc);
            Answer(c, 200, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(answer.OuterXml));
        }

        #endregion

        #region SOAP web services

        // A web method: its parameters (name, type; ref ones come back), its result type and its body.
        class Method
        {
            public string[] Names; public Type[] Types; public string[] Refs; public Type Result;
            public Func<object[], object> Run;
        }

        static Method UF_CGRK(string folder) => new Method
        {
            Names = new[] { "dtDr", "ds", "msg" },
            Types = new[] { typeof(DataTable), typeof(DataSet), typeof(string) },
            Refs = new[] { "msg" },
            Result = typeof(bool),
            // bool UF_CGRK(DataTable dtDr, DataSet ds, ref string msg): ds holds the header (table 0) and the
            // entries (table 1) of a purchase receipt; it is imported when it has what U8 needs.
            Run = p =>
            {
                DataSet ds = (DataSet)p[1];
                string error = null;
                if (ds == null || ds.Tables.Count < 2 || ds.Tables[0].Rows.Count == 0) error = "缺少表头";
                else if (ds.Tables[1].Rows.Count == 0) error = "缺少表体";
                else
                {
                    DataRow h = ds.Tables[0].Rows[0];
                    error = Lacks(n => h.Table.Columns.Contains(n) ? Convert.ToString(h[n], CultureInfo.InvariantCulture) : null, HeaderNeeds, "表头");
                    for (int i = 0; error == null && i < ds.Tables[1].Rows.Count; i++)
                    {
                        DataRow e = ds.Tables[1].Rows[i];
                        error = Lacks(n => e.Table.Columns.Contains(n) ? Convert.ToString(e[n], CultureInfo.InvariantCulture) : null, EntryNeeds, "表体第" + (i + 1) + "行");
                    }
                }
                if (error != null) { p[2] = error; return false; }
                string file = NewFile(folder, "cgrk-");
                ds.WriteXml(file, XmlWriteMode.WriteSchema);
                p[2] = "导入成功: " + Path.GetFileName(file);
                return true;
            }
        };

        // DataSet get_ds(string sql, ref string err): the query's result sets, or null and the error in err.
        static readonly Method Get_ds = new Method
        {
            Names = new[] { "sql", "err" },
            Types = new[] { typeof(string), typeof(string) },
            Refs = new[] { "err" },
            Result = typeof(DataSet),
            Run = p =>
            {
                try
                {
                    DataSet ds = new DataSet();
                    using (MySqlConnection conn = new MySqlConnection(crm))
                    using (MySqlDataAdapter da = new MySqlDataAdapter((string)p[0], conn))
                        da.Fill(ds);
                    p[1] = "";
                    return ds;
                }
                catch (Exception ex)
                {
                    p[1] = ex.Message;
                    return null;
                }
            }
        };

        static XmlSerializer Serializer(string element, string[] names, Type[] types)
        {
            XmlReflectionMember[] members = new XmlReflectionMember[names.Length];
            for (int i = 0; i < names.Length; i++)
                members[i] = new XmlReflectionMember { MemberName = names[i], MemberType = types[i] };
            XmlMembersMapping map = new XmlReflectionImporter().ImportMembersMapping(element, Tempuri, members, true);
            return XmlSerializer.FromMappings(new XmlMapping[] { map })[0];
        }

        // One SOAP 1.1 request to the web method `name`, whose wrapper element is <name xmlns="http://tempuri.org/">.
        static void Soap(HttpListenerContext c, string name, Method m)
        {
            object[] values;
            using (XmlReader r = XmlReader.Create(c.Request.InputStream))
            {
                r.MoveToContent();
                r.ReadStartElement("Envelope", SoapNs);
                r.MoveToContent();
                r.ReadStartElement("Body", SoapNs);
                r.MoveToContent();
                values = (object[])Serializer(name, m.Names, m.Types).Deserialize(r);
            }
            object result = m.Run(values);
            string[] names = new string[m.Refs.Length + 1];
            Type[] types = new Type[names.Length];
            object[] outs = new object[names.Length];
            names[0] = name + "Result"; types[0] = m.Result; outs[0] = result;
            for (int i = 0; i < m.Refs.Length; i++)
            {
                int k = Array.IndexOf(m.Names, m.Refs[i]);
                names[i + 1] = m.Refs[i]; types[i + 1] = m.Types[k]; outs[i + 1] = values[k];
            }
            Envelope(c, w => Serializer(name + "Response", names, types).Serialize(w, outs));
        }

        static void Envelope(HttpListenerContext c, Action<XmlWriter> body)
        {
            MemoryStream ms = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                w.WriteStartElement("soap", "Body", SoapNs);
                body(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            Answer(c, 200, "text/xml; charset=utf-8", ms.ToArray());
        }

        #endregion

        // GET <name>.jpg serves a picture of FOLDER, PUT of the bytes to the same URL stores it.
        static void Picture(HttpListenerContext c, string folder)
        {
            string name = Path.GetFileName(Uri.UnescapeDataString(c.Request.Url.AbsolutePath));
            string file = Path.Combine(folder, name);
            if (c.Request.HttpMethod == "PUT")
            {
                using (FileStream fs = File.Create(file)) c.Request.InputStream.CopyTo(fs);
                Answer(c, 201, "text/plain", new byte[0]);
            }
            else if (File.Exists(file)) Answer(c, 200, "image/jpeg", File.ReadAllBytes(file));
            else Answer(c, 404, "text/plain", new byte[0]);
        }
    }
}
