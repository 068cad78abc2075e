/*
 * Reads and writes attributes of elements in an XML options file under the install root. The
 * element is chosen by its Id attribute and, when a locale is given, also by its LocaleID
 * attribute. The one shared instance reads the install root once when the type initializes. Each
 * call then loads the file from disk, and SetValue saves the whole document back.
 */
using System;
using System.Xml;
using System.IO;

namespace UFIDA.U8.Portal.Options.Common
{
    /// <summary>
    /// 配置文件
    /// </summary>
    public class SetConfig
    {
        /// <summary>
        /// Created when the type initializes; if the registry read in the constructor throws, every
        /// later use of SetConfig fails with TypeInitializationException.
        /// </summary>
        public static readonly SetConfig Instance = new SetConfig();
        private string u8softPath = string.Empty;
        private SetConfig()
        {
            u8softPath = OptionsRegistry.GetU8ProdInstallRoot();
        }
        /// <summary>
        /// 设置XML内容
        /// 2006/12/20
        /// </summary>
        /// <param name="NodePath">节点路径</param>
        /// <param name="AppName">应用程序Id值</param>
        /// <param name="AppKey">键名称</param>
        /// <param name="AppValue">键值</param>
        /// <param name="localeID">语言编码</param>
        public void SetValue(string NodePath, string AppName, string AppKey, string AppValue, string localeID)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver set, external DTDs or entities named in the file are not fetched.
            xmlDoc.XmlResolver = null;
            string strAppName = string.Empty;
            string strLocaleID = string.Empty;
            string xmlFilePath = u8softPath + @"\Portal\UFIDA.U8.Portal.Options.xml";
            FileInfo file = new FileInfo(xmlFilePath);
            // Clears attributes such as read-only so the Save below can overwrite the file; this
            // also throws if the file does not exist.
            file.Attributes = FileAttributes.Normal;
            xmlDoc.Load(xmlFilePath);
            foreach (XmlNode xxNode in xmlDoc.SelectNodes(NodePath))
            {
                XmlElement xe = (XmlElement)xxNode;
                if (xe != null)
                {
                    strAppName = xe.Attributes["Id"].Value.ToString();
                    // With an empty localeID, strLocaleID stays empty and matches every element,
                    // so the first Item with the right Id wins whatever its LocaleID. An element
                    // without an Id attribute, or without LocaleID when a locale is given, throws
                    // NullReferenceException.
                    if (!string.IsNullOrEmpty(localeID))
                    {
                        strLocaleID = xe.Attributes["LocaleID"].Value.ToString();
                    }
                    // Both comparisons ignore case, so "loginlogo001" and "ZH-cn" still match.
                    // Only the first match is changed, and SetAttribute adds the attribute when it
                    // is absent.
                    if (string.Compare(strAppName, AppName, true) == 0 && string.Compare(strLocaleID, localeID, true) == 0)
                    {
                        xe.SetAttribute(AppKey, AppValue);
                        break;
                    }
                }
            }
            // The document is saved even when no element matched, which rewrites the file
            // unchanged.
            xmlDoc.Save(u8softPath + @"\Portal\UFIDA.U8.Portal.Options.xml");
        }

        /// <summary>
        /// 设置XML内容
        /// 2006/12/20
        /// </summary>
        /// <param name="NodePath">节点路径</param>
        /// <param name="AppName">应用程序Id值</param>
        /// <param name="AppKey">键名称</param>
        /// <param name="AppValue">键值</param>
        public void SetValue(string NodePath, string AppName, string AppKey, string AppValue)
        {
            SetValue(NodePath, AppName, AppKey, AppValue, string.Empty);
        }

        /// <summary>
        /// 获取XML内容
        /// 2006/12/20
        /// </summary>
        /// <param name="NodePath">节点路径</param>
        /// <param name="AppName">应用程序Id值</param>
        /// <param name="AppKey">键名称</param>
        public string GetValue(string NodePath, string AppName, string AppKey, string localeID)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                string keyValue = string.Empty;
                string strAppName = string.Empty;
                string strLocaleID = string.Empty;
                string xmlFilePath = u8softPath + @"\Portal\UFIDA.U8.Portal.Options.xml";
                FileInfo file = new FileInfo(xmlFilePath);
                file.Attributes = FileAttributes.Normal;
                xmlDoc.Load(xmlFilePath);
                foreach (XmlNode xxNode in xmlDoc.SelectNodes(NodePath))
                {
                    XmlElement xe = (XmlElement)xxNode;
                    if (xe != null)
                    {
                        strAppName = xe.Attributes["Id"].Value.ToString();
                        if (!string.IsNullOrEmpty(localeID))
                        {
                            strLocaleID = xe.Attributes["LocaleID"].Value.ToString();
                        }
                        if (string.Compare(strAppName, AppName, true) == 0 && string.Compare(strLocaleID, localeID, true) == 0)
                        {
                            // A matched element that lacks AppKey throws here, and the catch turns
                            // that into null.
                            keyValue = xe.Attributes[AppKey].Value.ToString();
                            break;
                        }
                    }
                }
                // An empty string means no element matched; null means loading, parsing or
                // matching failed.
                return keyValue;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// 获取XML内容
        /// 2006/12/20
        /// </summary>
        /// <param name="NodePath">节点路径</param>
        /// <param name="AppName">应用程序Id值</param>
        /// <param name="AppKey">键名称</param>
        public string GetValue(string NodePath, string AppName, string AppKey)
        {
            return GetValue(NodePath, AppName, AppKey, string.Empty);
        }
    }
}
