// Stand-in for the all-in-one user sync proxy (COM ProgId U8AllInOne.ClientProxy): takes the web service
// addresses, and records each user it is sent (code, system, version, SHA-256 of the password, enabled) in
// AllInOneUsers.xml.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using Devices;

namespace U8AllInOne
{
    [ComVisible(true)]
    [ProgId("U8AllInOne.ClientProxy")]
    public class ClientProxy
    {
        const string DataFile = "AllInOneUsers.xml";
        bool started;

        public string AllInOneWebServiceAddress { get; set; }
        public string OAWebServiceAddress { get; set; }
        public string U8WebServiceAddress { get; set; }
        public string ErrorDescription { get; private set; }

        public void StartWebService()
        {
            started = !string.IsNullOrEmpty(AllInOneWebServiceAddress) || !string.IsNullOrEmpty(OAWebServiceAddress);
            ErrorDescription = started ? "" : "No all-in-one or OA web service address.";
        }

        /// <summary>Records &lt;user usercode userpassword [enable]/&gt;; answers &lt;return errdesc=""/&gt;.</summary>
        public string UpdateUser(string system, string version, string userXml)
        {
            if (!started)
            {
                ErrorDescription = "The web service is not started.";
                return "";
            }
            XmlDocument sent = new XmlDocument();
            sent.XmlResolver = null;
            sent.LoadXml(userXml);
            XmlElement user = sent.DocumentElement;
            string code = user.GetAttribute("usercode");
            if (code.Length == 0)
                return "<return errdesc=\"No user code.\"/>";

            XmlDocument doc = new XmlDocument();
            if (File.Exists(Path.Combine(StandInData.Folder, DataFile)))
                doc = StandInData.Load(DataFile);
            else
                doc.AppendChild(doc.CreateElement("users"));
            XmlElement record = null;
            foreach (XmlElement r in doc.DocumentElement.GetElementsByTagName("user"))
                if (r.GetAttribute("code") == code)
                    record = r;
            if (record == null)
                record = (XmlElement)doc.DocumentElement.AppendChild(doc.CreateElement("user"));
            record.SetAttribute("code", code);
            record.SetAttribute("system", system);
            record.SetAttribute("version", version);
            record.SetAttribute("service", string.IsNullOrEmpty(AllInOneWebServiceAddress) ? OAWebServiceAddress : AllInOneWebServiceAddress);
            if (user.GetAttribute("userpassword").Length > 0)
                record.SetAttribute("passwordSha256", StandInData.Sha256Hex(user.GetAttribute("userpassword")));
            if (user.HasAttribute("enable"))
                record.SetAttribute("enabled", user.GetAttribute("enable"));
            StandInData.Save(doc, DataFile);
            return "<return errdesc=\"\"/>";
        }
    }
}
