// Stand-in for the maker's web services part 001 calls (SOAP dataQuerySoap and QBDataSoap, the update site, the usage log, the sale/subscription site).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;

namespace WebServices
{
    /// <summary>
    /// One HTTP listener on 127.0.0.1:
    /// /dataQuery.asmx and /QBData.asmx (SOAP 1.1, or ASMX-style /Operation with the parameter as form or query field),
    /// /update/... (files below dataDir/update; POST or PUT to /update/BQUpLoadFiles/Temp stores an upload),
    /// /sale/... (the subscription and sale site: always refuses).
    /// </summary>
    public sealed class Server : IDisposable
    {
        const string Tempuri = "http://tempuri.org/", SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        /// <summary>The keys ALGDes.DES_Site_Key and DES_Shop_Key with which the program encodes its payloads to these services.</summary>
        static readonly string[] TransportKeys = { "DESKEY02", "DESKEY04" };

        readonly HttpListener listener = new HttpListener();
        readonly string site;
        readonly Dictionary<string, Dictionary<string, Func<string, object>>> services;

        /// <summary>The stand-in's SQLite file (dataDir/WebServices.db).</summary>
        public Store Store { get; }

        Server(int port, string dataDir)
        {
            Directory.CreateDirectory(dataDir);
            Store = new Store(Path.Combine(dataDir, "WebServices.db"));
            site = Path.Combine(dataDir, "update");
            Directory.CreateDirectory(Path.Combine(site, "BQUpLoadFiles", "Temp"));
            string versionFile = Path.Combine(site, "LorroLinTools.xml");
            if (!File.Exists(versionFile))
                File.WriteAllText(versionFile, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<LorroLinTools>\r\n  <Version>3.05</Version>\r\n</LorroLinTools>\r\n");
            services = new Dictionary<string, Dictionary<string, Func<string, object>>>(StringComparer.OrdinalIgnoreCase) {
                { "dataQuery.asmx", new Dictionary<string, Func<string, object>> {
                    { "InsertBQ_GetServerDate", s => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") },
                    // The subscription service always refuses: the date the program's own query gives a customer without a
                    // valid subscription, always past.
                    { "CimBQ_GetnewSPSDate", s => "2000-01-01" },
                    { "InsertBQ_GetUseLogs", s => { Store.StoreRecord(Decode(s)); return null; } } } },
                { "QBData.asmx", new Dictionary<string, Func<string, object>> {
                    { "Get_QueryValues", s => Store.Query(Decode(s)) },
                    { "Get_QueryResults", s => Store.QueryJson(Decode(s)) } } } };
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        /// <summary>Starts the stand-in on 127.0.0.1:port with its data in dataDir; dispose to stop.</summary>
        public static Server Start(int port, string dataDir)
        {
            return new Server(port, Path.GetFullPath(dataDir));
        }

        public void Dispose()
        {
            listener.Close();
        }

        void Loop()
        {
            while (true)
            {
                HttpListenerContext c;
                try { c = listener.GetContext(); }
                catch { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(c));
            }
        }

        /// <summary>A payload in the program's transport encoding (hex of DES with one of its keys) is read; plain text is taken as it is.</summary>
        static string Decode(string text)
        {
            if (string.IsNullOrEmpty(text) || text.Length % 16 != 0) return text;
            byte[] data = new byte[text.Length / 2];
            for (int i = 0; i < data.Length; i++)
                if (!byte.TryParse(text.Substring(2 * i, 2), System.Globalization.NumberStyles.HexNumber, null, out data[i])) return text;
            foreach (string key in TransportKeys)
            {
                try
                {
                    var des = new DESCryptoServiceProvider { Key = Encoding.ASCII.GetBytes(key), IV = Encoding.ASCII.GetBytes(key) };
                    using (ICryptoTransform t = des.CreateDecryptor())
                        return new UTF8Encoding(false, true).GetString(t.TransformFinalBlock(data, 0, data.Length));
                }
                catch (CryptographicException) { }
                catch (ArgumentException) { }
            }
            return text;
        }

        void Handle(HttpListenerContext c)
        {
            try
            {
                string[] seg = c.Request.Url.AbsolutePath.Trim('/').Split(new[] { '/' }, 2);
                Dictionary<string, Func<string, object>> ops;
                if (services.TryGetValue(seg[0], out ops))
                {
                    if (seg.Length == 1) Soap(c, ops);
                    else Asmx(c, ops, seg[1]);
                }
                else if (seg[0] == "update") Site(c, seg.Length > 1 ? Uri.UnescapeDataString(seg[1]) : "");
                else if (seg[0] == "sale") Reply(c, 200, "application/json; charset=utf-8", "{\"Success\":false,\"Message\":\"No valid subscription.\",\"Data\":null}");
                else Reply(c, 404, "text/plain", "Not found");
            }
            catch (Exception e)
            {
                try { Reply(c, 500, "text/plain; charset=utf-8", e.Message); } catch { }
            }
        }

        static void Reply(HttpListenerContext c, int status, string type, string text)
        {
            Reply(c, status, type, new UTF8Encoding(false).GetBytes(text));
        }

        static void Reply(HttpListenerContext c, int status, string type, byte[] body)
        {
            c.Response.StatusCode = status;
            c.Response.ContentType = type;
            c.Response.ContentLength64 = body.Length;
            c.Response.OutputStream.Write(body, 0, body.Length);
            c.Response.Close();
        }

        static void Reply(HttpListenerContext c, int status, Action<XmlWriter> write)
        {
            var ms = new MemoryStream();
            using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                write(w);
            Reply(c, status, "text/xml; charset=utf-8", ms.ToArray());
        }

        static void WriteValue(XmlWriter w, object result)
        {
            var ds = result as DataSet;
            if (ds == null) { w.WriteString((string)result); return; }
            ds.WriteXmlSchema(w);
            ds.WriteXml(w, XmlWriteMode.DiffGram);
        }

        /// <summary>SOAP 1.1, document/literal wrapped in the tempuri.org namespace: the operation is the Body's element, its parameter the first child.</summary>
        static void Soap(HttpListenerContext c, Dictionary<string, Func<string, object>> ops)
        {
            var doc = new XmlDocument();
            doc.Load(c.Request.InputStream);
            XmlElement call = null;
            foreach (XmlNode n in doc.DocumentElement.ChildNodes)
                if (n.LocalName == "Body") call = FirstElement(n);
            Func<string, object> op;
            if (call == null || !ops.TryGetValue(call.LocalName, out op))
            {
                Fault(c, "Server did not recognize the value of HTTP Header SOAPAction: " + c.Request.Headers["SOAPAction"] + ".");
                return;
            }
            XmlElement arg = FirstElement(call);
            object result;
            try { result = op(arg == null ? null : arg.InnerText); }
            catch (Exception e) { Fault(c, e.Message); return; }
            Reply(c, 200, w =>
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("Body", SoapNs);
                w.WriteStartElement(call.LocalName + "Response", Tempuri);
                if (result != null)
                {
                    w.WriteStartElement(call.LocalName + "Result", Tempuri);
                    WriteValue(w, result);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            });
        }

        static XmlElement FirstElement(XmlNode parent)
        {
            foreach (XmlNode n in parent.ChildNodes)
                if (n is XmlElement) return (XmlElement)n;
            return null;
        }

        static void Fault(HttpListenerContext c, string message)
        {
            Reply(c, 500, w =>
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("Body", SoapNs);
                w.WriteStartElement("Fault", SoapNs);
                w.WriteElementString("faultcode", "soap:Server");
                w.WriteElementString("faultstring", message);
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            });
        }

        /// <summary>ASMX HTTP GET/POST: /service.asmx/Operation, the one parameter as a query or form field; the answer as &lt;string&gt; or &lt;DataSet&gt;, none for void.</summary>
        static void Asmx(HttpListenerContext c, Dictionary<string, Func<string, object>> ops, string name)
        {
            Func<string, object> op;
            if (!ops.TryGetValue(name, out op)) { Reply(c, 404, "text/plain", "Unknown operation " + name); return; }
            NameValueCollection fields = c.Request.QueryString;
            if (c.Request.HttpMethod == "POST")
            {
                // Not System.Web's HttpUtility: under Mono it swaps the process's configuration system, and a host running
                // this stand-in in-process (the tests) loses its own appSettings.
                fields = new NameValueCollection();
                foreach (string pair in new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd().Split('&'))
                    if (pair.Contains("=")) fields.Add(WebUtility.UrlDecode(pair.Substring(0, pair.IndexOf('='))), WebUtility.UrlDecode(pair.Substring(pair.IndexOf('=') + 1)));
            }
            object result = op(fields.Count > 0 ? fields[0] : null);
            if (result == null) { Reply(c, 200, "text/plain", ""); return; }
            Reply(c, 200, w =>
            {
                w.WriteStartElement(result is DataSet ? "DataSet" : "string", Tempuri);
                WriteValue(w, result);
                w.WriteEndElement();
            });
        }

        /// <summary>The update site: GET serves dataDir/update/path; POST or PUT to BQUpLoadFiles/Temp[/name] stores the file and answers its stored path.</summary>
        void Site(HttpListenerContext c, string path)
        {
            if (c.Request.HttpMethod == "GET")
            {
                string file = Path.Combine(site, path);
                if (File.Exists(file)) Reply(c, 200, "application/octet-stream", File.ReadAllBytes(file));
                else Reply(c, 404, "text/plain", "Not found");
                return;
            }
            if (!path.StartsWith("BQUpLoadFiles/Temp", StringComparison.OrdinalIgnoreCase)) { Reply(c, 405, "text/plain", "Not allowed"); return; }
            byte[] body;
            using (var ms = new MemoryStream()) { c.Request.InputStream.CopyTo(ms); body = ms.ToArray(); }
            string name = path.Length > "BQUpLoadFiles/Temp/".Length ? path.Substring("BQUpLoadFiles/Temp/".Length) : "upload";
            name = name.Substring(Math.Max(name.LastIndexOf('/'), name.LastIndexOf('\\')) + 1);
            string stored = "BQUpLoadFiles/Temp/" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + name;
            File.WriteAllBytes(Path.Combine(site, stored), body);
            Reply(c, 200, "text/plain; charset=utf-8", stored);
        }
    }
}
