// Stand-in for the certificate server engine (COM ProgId BCACOM.SecurityEngine): makes challenges, signs them
// with the server's key and checks client certificates and signed data against the CA in BCAEngine.xml.
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Xml;
using Devices;

namespace BCACOM
{
    [ComVisible(true)]
    [ProgId("BCACOM.SecurityEngine")]
    public class SecurityEngine
    {
        const string DataFile = "BCAEngine.xml";

        /// <summary>A random challenge of length bytes, base64.</summary>
        public string generateRandom(int length)
        {
            byte[] random = new byte[length];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(random);
            return Convert.ToBase64String(random);
        }

        /// <summary>The data signed with the server's key.</summary>
        public string signedDataByP7(string data)
        {
            XmlElement server = StandInData.Load(DataFile).DocumentElement["server"];
            return StandInData.SignP7(data, server["cert"].InnerText, server["key"].InnerText);
        }

        /// <summary>"appName||oid": the application and the certificate field holding the user's unique id.</summary>
        public string GetAppNameAndOid()
        {
            XmlElement engine = StandInData.Load(DataFile).DocumentElement;
            return engine.GetAttribute("appName") + "||" + engine.GetAttribute("oid");
        }

        /// <summary>0 valid; -512 expired, -511 not yet valid, -503 revoked, -1 not issued by the trusted CA.</summary>
        public int validateCertEx(string cert)
        {
            XmlElement engine = StandInData.Load(DataFile).DocumentElement;
            XmlElement c = StandInData.ParseCert(cert);
            if (c == null || !StandInData.IssuedBy(c, engine["ca"].InnerText))
                return -1;
            DateTime today = DateTime.UtcNow.Date;
            if (today > DateTime.ParseExact(c.GetAttribute("notAfter"), "yyyy-MM-dd", CultureInfo.InvariantCulture))
                return -512;
            if (today < DateTime.ParseExact(c.GetAttribute("notBefore"), "yyyy-MM-dd", CultureInfo.InvariantCulture))
                return -511;
            foreach (XmlElement revoked in engine.GetElementsByTagName("revoked"))
                if (revoked.GetAttribute("serial") == c.GetAttribute("serial"))
                    return -503;
            return 0;
        }

        /// <summary>0 when the signature is the signer certificate's and that certificate the CA's, else negative.</summary>
        public int verifySignedDataByP7(string p7)
        {
            return StandInData.VerifyP7(p7, StandInData.Load(DataFile).DocumentElement["ca"].InnerText);
        }

        /// <summary>The user's unique id from the certificate field named by the engine's oid.</summary>
        public string GetCertUniqueId_UFIDA(string cert)
        {
            XmlElement c = StandInData.ParseCert(cert);
            string oid = StandInData.Load(DataFile).DocumentElement.GetAttribute("oid");
            return c != null && c.GetAttribute("oid") == oid ? c.GetAttribute("uniqueId") : string.Empty;
        }
    }
}
