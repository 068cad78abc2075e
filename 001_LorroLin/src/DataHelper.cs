using System.Xml;

namespace LorroLin
{
    /// <summary>
    /// xml文本中的配置项
    /// </summary>
    public static class DataHelper
    {
        /// <summary>
        /// 从xml文本读取 add key="key" 的 value，没有时返回""
        /// </summary>
        public static string EnGetAppSetting(string xmlText, string key)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xmlText);
            return RWxml.GetValue(doc, key);
        }
    }
}
