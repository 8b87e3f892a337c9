// Stands in for the maker's older helper library "xx": xx.Eai, the client of the Yonyou U8 EAI import endpoint.
// Import fills a U8 EAI XML template with the tables of a DataSet and posts it to url; U8 answers with
// <ufinterface roottag="SendResult"><item key=".." succeed="0" dsc=".."/></ufinterface> (succeed 0 = imported).
using System;
using System.Data;
using System.Globalization;
using System.Net;
using System.Text;
using System.Xml;

namespace xx.Eai
{
    public static class x
    {
        public static string url = "";

        // Each table names where its rows go: "path/to/element,1" fills that element once from the first row,
        // "path/to/element,2" repeats the element once per row. Each column fills the template's child element of its
        // name. key: the answer's attribute that names each imported document.
        public static bool Import(DataSet ds, string template, string key, ref string msg)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(template);
                foreach (DataTable dt in ds.Tables)
                {
                    string[] part = dt.TableName.Split(',');
                    XmlElement element = Find(doc, part[0].Trim());
                    if (part.Length > 1 && part[1].Trim() == "2")
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            XmlElement copy = (XmlElement)element.CloneNode(true);
                            Fill(copy, dr);
                            element.ParentNode.InsertBefore(copy, element);
                        }
                        element.ParentNode.RemoveChild(element);
                    }
                    else if (dt.Rows.Count > 0)
                    {
                        Fill(element, dt.Rows[0]);
                    }
                }
                string answer;
                using (WebClient wc = new WebClient())
                {
                    wc.Encoding = Encoding.UTF8;
                    wc.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                    answer = wc.UploadString(url, "POST", doc.OuterXml);
                }
                return Read(answer, key, ref msg);
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return false;
            }
        }

        // The element at a path like "ufinterface/storein/header" (the first step is the root).
        static XmlElement Find(XmlDocument doc, string path)
        {
            string[] steps = path.Split('/');
            XmlElement element = doc.DocumentElement;
            for (int i = 1; i < steps.Length; i++) element = element[steps[i]];
            return element;
        }

        static void Fill(XmlElement element, DataRow dr)
        {
            foreach (DataColumn dc in dr.Table.Columns) element[dc.ColumnName].InnerText = Text(dr[dc]);
        }

        static string Text(object value)
        {
            if (value is DateTime d) return d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            if (value is IFormattable f) return f.ToString(null, CultureInfo.InvariantCulture);
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        // True when every item of the answer has succeed="0"; msg gets each item's key and dsc.
        static bool Read(string answer, string key, ref string msg)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(answer);
            XmlNodeList items = doc.SelectNodes("/ufinterface/item");
            bool ok = items.Count > 0;
            StringBuilder sb = new StringBuilder();
            foreach (XmlElement item in items)
            {
                if (item.GetAttribute("succeed") != "0") ok = false;
                if (sb.Length > 0) sb.Append("\r\n");
                string k = item.GetAttribute(key);
                sb.Append(k == "" ? item.GetAttribute("dsc") : k + ": " + item.GetAttribute("dsc"));
            }
            msg = items.Count > 0 ? sb.ToString() : "EAI 没有回复结果";
            return ok;
        }
    }
}
