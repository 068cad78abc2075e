// Helper of the device stand-ins (no vendor counterpart): their data files and the stand-in forms of a
// certificate and of signed data ("P7") that the certificate server engine and client device share.
// Certificate: base64 of <cert serial subject issuer uniqueId oid notBefore notAfter><key/><sig/></cert>,
// sig = the CA's RSA (SHA-256) signature over the attributes and key. Signed data: base64 of
// <p7><content/><cert/><sig/></p7>, sig = the signer's RSA signature over the content.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace Devices
{
    internal static class StandInData
    {
        /// <summary>Folder of the data files: setting ERP_DEVICE_DATA (environment), else the folder of this assembly.</summary>
        public static string Folder
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("ERP_DEVICE_DATA");
                return string.IsNullOrEmpty(dir) ? Path.GetDirectoryName(new Uri(typeof(StandInData).Assembly.CodeBase).LocalPath) : dir;
            }
        }

        public static XmlDocument Load(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(Path.Combine(Folder, file));
            return doc;
        }

        public static void Save(XmlDocument doc, string file)
        {
            doc.Save(Path.Combine(Folder, file));
        }

        public static string Sha256Hex(string text)
        {
            using (SHA256 sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""))).Replace("-", "").ToLowerInvariant();
        }

        public static RSA Key(string keyXml)
        {
            RSA rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(keyXml);
            return rsa;
        }

        /// <summary>The certificate element of a base64 certificate, null when it is not one.</summary>
        public static XmlElement ParseCert(string certBase64)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(Encoding.UTF8.GetString(Convert.FromBase64String(certBase64)));
                return doc.DocumentElement.Name == "cert" ? doc.DocumentElement : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        static byte[] SignedPart(XmlElement cert)
        {
            string text = string.Join("|", cert.GetAttribute("serial"), cert.GetAttribute("subject"), cert.GetAttribute("issuer"),
                cert.GetAttribute("uniqueId"), cert.GetAttribute("oid"), cert.GetAttribute("notBefore"), cert.GetAttribute("notAfter"),
                cert["key"].InnerText);
            return Encoding.UTF8.GetBytes(text);
        }

        /// <summary>Whether the certificate carries the CA's signature.</summary>
        public static bool IssuedBy(XmlElement cert, string caKeyXml)
        {
            try
            {
                using (RSA ca = Key(caKeyXml))
                    return ca.VerifyData(SignedPart(cert), Convert.FromBase64String(cert["sig"].InnerText),
                        HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Signs content with the private key; the result holds content, certificate and signature.</summary>
        public static string SignP7(string content, string certBase64, string privateKeyXml)
        {
            byte[] data = Encoding.UTF8.GetBytes(content);
            byte[] sig;
            using (RSA key = Key(privateKeyXml))
                sig = key.SignData(data, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            string p7 = "<p7><content>" + Convert.ToBase64String(data) + "</content><cert>" + certBase64
                + "</cert><sig>" + Convert.ToBase64String(sig) + "</sig></p7>";
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(p7));
        }

        /// <summary>0 when the signature over the content is the certificate's and the certificate the CA's;
        /// -1 not signed data, -2 certificate not from the CA, -3 signature wrong.</summary>
        public static short VerifyP7(string p7Base64, string caKeyXml)
        {
            XmlElement p7, cert;
            byte[] content, sig;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(Encoding.UTF8.GetString(Convert.FromBase64String(p7Base64)));
                p7 = doc.DocumentElement;
                content = Convert.FromBase64String(p7["content"].InnerText);
                sig = Convert.FromBase64String(p7["sig"].InnerText);
                cert = ParseCert(p7["cert"].InnerText);
            }
            catch (Exception)
            {
                return -1;
            }
            if (cert == null)
                return -1;
            if (!IssuedBy(cert, caKeyXml))
                return -2;
            using (RSA key = Key(cert["key"].InnerText))
                return key.VerifyData(content, sig, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1) ? (short)0 : (short)-3;
        }
    }
}
