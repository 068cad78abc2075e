using System.IO;
using System.Xml;

namespace LorroLin
{
    /// <summary>
    /// 读写配置xml（configuration/appSettings/add key value）
    /// </summary>
    public static class RWxml
    {
        /// <summary>
        /// 读取配置项，文件或配置项不存在时返回""
        /// </summary>
        public static string GetAppSetting(string file, string key)
        {
            if (!File.Exists(file)) return "";
            return GetValue(Load(file), key);
        }

        /// <summary>
        /// 写入配置项，没有该项时新增
        /// </summary>
        public static void SetAppSetting(string file, string key, string value)
        {
            XmlDocument doc = Load(file);
            XmlElement node = Find(doc, key);
            if (node == null)
            {
                XmlNode parent = doc.SelectSingleNode("//appSettings") ?? doc.DocumentElement;
                node = doc.CreateElement("add");
                node.SetAttribute("key", key);
                parent.AppendChild(node);
            }
            node.SetAttribute("value", value);
            using (FileStream fs = new FileStream(file, FileMode.Create, FileAccess.Write))
            {
                doc.Save(fs);
            }
        }

        internal static string GetValue(XmlDocument doc, string key)
        {
            XmlElement node = Find(doc, key);
            return node == null ? "" : node.GetAttribute("value");
        }

        private static XmlElement Find(XmlDocument doc, string key)
        {
            foreach (XmlNode node in doc.GetElementsByTagName("add"))
            {
                if (((XmlElement)node).GetAttribute("key") == key) return (XmlElement)node;
            }
            return null;
        }

        private static XmlDocument Load(string file)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
            {
                doc.Load(fs);
            }
            return doc;
        }
    }
}
