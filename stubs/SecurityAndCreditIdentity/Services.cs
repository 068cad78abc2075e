// Stand-in for the maker's helper assembly (securityAndCreditIdentity.dll): login modes, type aliases,
// logging, resource strings, the login framework's config file and the ERP's registry values.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Microsoft.Win32;

namespace selsaro.ElveTor.securityAndCreditIdentity
{
    public enum AuthenticationMode
    {
        DynamicPassword,
        DomainInfo,
        CertIdentity,
        CertIdentityOfUFBank,
        WeiXinIdentity
    }

    public static class CustomTypeAlias
    {
        /// <summary>The table of type aliases, filled from the plug-in config as keys are looked up.</summary>
        public static Hashtable CreateHashtable()
        {
            return Hashtable.Synchronized(new Hashtable());
        }

        public static XmlTextReader CreateXmlReader(string path)
        {
            XmlTextReader reader = new XmlTextReader(path);
            reader.XmlResolver = null;
            reader.DtdProcessing = DtdProcessing.Prohibit;
            return reader;
        }

        public static XmlTextReader CreateXmlReader(TextReader text)
        {
            XmlTextReader reader = new XmlTextReader(text);
            reader.XmlResolver = null;
            reader.DtdProcessing = DtdProcessing.Prohibit;
            return reader;
        }
    }

    /// <summary>Appends errors to securityAndCreditIdentity.log in the temp folder.</summary>
    public static class LogService
    {
        static readonly object gate = new object();

        public static void WriteError(string message)
        {
            lock (gate)
                File.AppendAllText(Path.Combine(Path.GetTempPath(), "securityAndCreditIdentity.log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " ERROR " + message + Environment.NewLine);
        }
    }

    /// <summary>Resource strings of the login framework by key; an unknown key is its own text.</summary>
    public static class U8ResService
    {
        static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "U8.AA.LoginBO.CASignFileNotExist", "The certificate signing component is not installed: " },
            { "U8.AA.LoginBO.CASignErrorAfterValidity", "The certificate has expired: " },
            { "U8.AA.LoginBO.CASignErrorBeforeValidity", "The certificate is not valid yet: " },
            { "U8.AA.LoginBO.CASignErrorWithdraw", "The certificate has been revoked: " },
            { "U8.AA.LoginBO.CASignCSPNumError", "The certificate's CSP is wrong: " },
            { "U8.AA.LoginBO.CASignErrorNotTrust", "The certificate is not trusted: " },
            { "U8.AA.LoginBO.CASignErrorSignedData", "The signed data is wrong: " },
        };

        public static string GetResStringEx(string key)
        {
            string text;
            return texts.TryGetValue(key, out text) ? text : key;
        }
    }

    /// <summary>
    /// Reads the login framework's config file, laid out as
    /// &lt;configuration&gt;&lt;section&gt;&lt;add key="" value=""/&gt;&lt;/section&gt;&lt;/configuration&gt;.
    /// </summary>
    public class ConfigurationService
    {
        XmlDocument document;

        public void SetConfigurate(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            using (XmlTextReader reader = CustomTypeAlias.CreateXmlReader(path))
                doc.Load(reader);
            document = doc;
        }

        /// <summary>The value of key in section, null when either is absent.</summary>
        public string GetKeyValue(string section, string key)
        {
            if (document == null || document.DocumentElement == null)
                return null;
            foreach (XmlNode node in document.DocumentElement.ChildNodes)
            {
                if (node.NodeType != XmlNodeType.Element || !string.Equals(node.LocalName, section, StringComparison.OrdinalIgnoreCase))
                    continue;
                foreach (XmlNode add in node.ChildNodes)
                    if (add.NodeType == XmlNodeType.Element && add.LocalName == "add" && ((XmlElement)add).GetAttribute("key") == key)
                        return ((XmlElement)add).GetAttribute("value");
            }
            return null;
        }
    }

    /// <summary>The ERP's install root and version, from the registry values its installation writes.</summary>
    public class U8SystemInfo
    {
        const string InstallKey = @"SOFTWARE\Selsaro\WF\V8.700\Install\CurrentInstPath";
        const string VersionKey = @"SOFTWARE\Selsaro\WF\V8.700\Version";

        public string CurrentInsPath()
        {
            return ReadDefault(InstallKey);
        }

        public string GetCurrentVersion()
        {
            return ReadDefault(VersionKey);
        }

        static string ReadDefault(string subKey)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(subKey))
                return key == null ? string.Empty : Convert.ToString(key.GetValue(""));
        }
    }
}
