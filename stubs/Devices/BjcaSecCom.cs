// Stand-in for the client certificate device components (COM ProgIds BJCASecCOM.Certificate, .Crypto,
// .DeviceMgr, .Util): the hardware key and soft certificates of BJCADevice.xml, PIN login with tries,
// certificate import and export, signing and checking signed data. The four share the device's state
// in the process, as the device driver does.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using Devices;

namespace BJCASecCOM
{
    internal static class DeviceState
    {
        public const string DataFile = "BJCADevice.xml";
        public static string LoggedInProvider;      // device whose PIN was given
        public static string ImportedCert;          // certificate imported last (base64)
        public static string CfgProvider, CfgPin;   // setUserCfg CSP: device and PIN
        public static string CfgPfxPath, CfgPfxPin; // setUserCfg PKCS12: file and PIN

        public static XmlElement Device(XmlDocument doc, string attribute, string value)
        {
            foreach (XmlElement d in doc.DocumentElement.GetElementsByTagName("device"))
                if (d.GetAttribute(attribute) == value)
                    return d;
            return null;
        }

        public static XmlElement Container(XmlDocument doc, string name)
        {
            foreach (XmlElement c in doc.DocumentElement.GetElementsByTagName("container"))
                if (c.GetAttribute("name") == name)
                    return c;
            return null;
        }

        /// <summary>The soft certificate file opened with its PIN, null when the PIN is wrong.</summary>
        public static XmlElement OpenPfx(string path, string pin)
        {
            XmlDocument pfx = new XmlDocument();
            pfx.XmlResolver = null;
            pfx.Load(path);
            return pfx.DocumentElement.GetAttribute("pinHash") == StandInData.Sha256Hex(pin) ? pfx.DocumentElement : null;
        }
    }

    [ComVisible(true)]
    [ProgId("BJCASecCOM.Util")]
    public class Util
    {
        const short CERT_XML_DEVICETYPE = 8, CERT_XML_KEYTYPE = 10, CERT_XML_DEVICEPROVIDER = 14,
            CERT_XML_DEVICEAFFIX = 15, CERT_XML_SIGNPFXPATH = 18, CERT_XML_EXCHPFXPATH = 19;

        /// <summary>"subject||container&amp;&amp;&amp;" for each certificate on the devices.</summary>
        public string getUserList()
        {
            StringBuilder list = new StringBuilder();
            foreach (XmlElement c in StandInData.Load(DeviceState.DataFile).DocumentElement.GetElementsByTagName("container"))
                list.Append(StandInData.ParseCert(c["cert"].InnerText).GetAttribute("subject")).Append("||").Append(c.GetAttribute("name")).Append("&&&");
            return list.ToString();
        }

        /// <summary>An item of a container (device type, key type, soft file) or of a device type (provider, affix).</summary>
        public string getUserInfoByContainer(string name, short type)
        {
            XmlDocument doc = StandInData.Load(DeviceState.DataFile);
            if (type == CERT_XML_DEVICEPROVIDER || type == CERT_XML_DEVICEAFFIX)
            {
                XmlElement device = DeviceState.Device(doc, "type", name);
                return device == null ? "" : device.GetAttribute(type == CERT_XML_DEVICEPROVIDER ? "provider" : "affix");
            }
            XmlElement c = DeviceState.Container(doc, name);
            if (c == null) return "";
            switch (type)
            {
                case CERT_XML_DEVICETYPE: return ((XmlElement)c.ParentNode).GetAttribute("type");
                case CERT_XML_KEYTYPE: return c.GetAttribute("keyType");
                case CERT_XML_SIGNPFXPATH:
                case CERT_XML_EXCHPFXPATH: return c.HasAttribute("file") ? Path.Combine(StandInData.Folder, c.GetAttribute("file")) : "";
                default: return "";
            }
        }

        /// <summary>The container whose certificate holds uniqueId in the field named by "appName||oid" (any field when none is named).</summary>
        public string getContainerNameByUniqueId(string uniqueId, string appNameAndOid)
        {
            string oid = string.IsNullOrEmpty(appNameAndOid) ? null : appNameAndOid.Substring(appNameAndOid.IndexOf("||", StringComparison.Ordinal) + 2);
            foreach (XmlElement c in StandInData.Load(DeviceState.DataFile).DocumentElement.GetElementsByTagName("container"))
            {
                XmlElement cert = StandInData.ParseCert(c["cert"].InnerText);
                if (cert.GetAttribute("uniqueId") == uniqueId && (oid == null || cert.GetAttribute("oid") == oid))
                    return c.GetAttribute("name");
            }
            return "";
        }
    }

    [ComVisible(true)]
    [ProgId("BJCASecCOM.DeviceMgr")]
    public class DeviceMgr
    {
        /// <summary>0 PIN right; -1 PIN wrong (one try fewer), -1010 device locked, -2 no such device.</summary>
        public short userLogin(string provider, string pin)
        {
            XmlDocument doc = StandInData.Load(DeviceState.DataFile);
            XmlElement device = DeviceState.Device(doc, "provider", provider);
            if (device == null) return -2;
            int retries = int.Parse(device.GetAttribute("retries"));
            if (retries <= 0) return -1010;
            bool right = device.GetAttribute("pin") == pin;
            device.SetAttribute("retries", right ? device.GetAttribute("maxRetries") : (retries - 1).ToString());
            if (right)
                DeviceState.LoggedInProvider = provider;
            StandInData.Save(doc, DeviceState.DataFile);
            return right ? (short)0 : (short)-1;
        }

        /// <summary>Tries left; -1010 when the device is locked, -1 no such device.</summary>
        public short getKeyRetrys(string affix)
        {
            XmlElement device = DeviceState.Device(StandInData.Load(DeviceState.DataFile), "affix", affix);
            if (device == null) return -1;
            short retries = short.Parse(device.GetAttribute("retries"));
            return retries > 0 ? retries : (short)-1010;
        }
    }

    [ComVisible(true)]
    [ProgId("BJCASecCOM.Certificate")]
    public class Certificate
    {
        const short CERT_SRC_CONTAINER_SIGN = 5, CERT_SRC_CONTAINER_ENC = 6, CERT_SRC_PKCS12 = 8;

        /// <summary>Makes a certificate the current one: from a container of the logged-in device (pwd = its provider)
        /// or from a soft certificate file (pwd = its PIN). 0 done, -1 refused, -2 not found.</summary>
        public short importCert(string src, short srcType, string pwd)
        {
            if (srcType == CERT_SRC_PKCS12)
            {
                if (!File.Exists(src)) return -2;
                XmlElement pfx = DeviceState.OpenPfx(src, pwd);
                if (pfx == null) return -1;
                DeviceState.ImportedCert = pfx["cert"].InnerText;
                return 0;
            }
            XmlElement c = DeviceState.Container(StandInData.Load(DeviceState.DataFile), src);
            if (c == null) return -2;
            string keyType = srcType == CERT_SRC_CONTAINER_SIGN ? "2" : srcType == CERT_SRC_CONTAINER_ENC ? "1" : null;
            if (pwd != DeviceState.LoggedInProvider || ((XmlElement)c.ParentNode).GetAttribute("provider") != pwd || c.GetAttribute("keyType") != keyType)
                return -1;
            DeviceState.ImportedCert = c["cert"].InnerText;
            return 0;
        }

        /// <summary>The current certificate, base64.</summary>
        public string exportCert(short dstType, string certPath)
        {
            return DeviceState.ImportedCert ?? "";
        }
    }

    [ComVisible(true)]
    [ProgId("BJCASecCOM.Crypto")]
    public class Crypto
    {
        const short CRYPT_CFGTYPE_CSP = 1, CRYPT_CFGTYPE_P12 = 3;

        /// <summary>Chooses the signing key: CSP (device provider, affix, PIN) or PKCS12 (file, PIN). 0 done, -1 unknown kind.</summary>
        public short setUserCfg(short cfgType, string cfgValue, string ext1, string ext2)
        {
            if (cfgType == CRYPT_CFGTYPE_CSP) { DeviceState.CfgProvider = cfgValue; DeviceState.CfgPin = ext2; return 0; }
            if (cfgType == CRYPT_CFGTYPE_P12) { DeviceState.CfgPfxPath = cfgValue; DeviceState.CfgPfxPin = ext1; return 0; }
            return -1;
        }

        /// <summary>Signs data with the container's key on the chosen device, or with the chosen soft certificate
        /// when no container is named; "" when the key cannot be used.</summary>
        public string signedDataByP7(string data, string containerName)
        {
            if (containerName == null)
            {
                XmlElement pfx = DeviceState.CfgPfxPath == null ? null : DeviceState.OpenPfx(DeviceState.CfgPfxPath, DeviceState.CfgPfxPin);
                return pfx == null ? "" : StandInData.SignP7(data, pfx["cert"].InnerText, pfx["key"].InnerText);
            }
            XmlElement c = DeviceState.Container(StandInData.Load(DeviceState.DataFile), containerName);
            if (c == null || c["key"] == null) return "";
            XmlElement device = (XmlElement)c.ParentNode;
            if (device.GetAttribute("provider") != DeviceState.CfgProvider || DeviceState.LoggedInProvider != DeviceState.CfgProvider
                || device.GetAttribute("pin") != DeviceState.CfgPin)
                return "";
            return StandInData.SignP7(data, c["cert"].InnerText, c["key"].InnerText);
        }

        /// <summary>0 when the signature is the signer certificate's and that certificate the trusted CA's, else negative.</summary>
        public short verifySignedDataByP7(string p7)
        {
            return StandInData.VerifyP7(p7, StandInData.Load(DeviceState.DataFile).DocumentElement["ca"].InnerText);
        }
    }
}
