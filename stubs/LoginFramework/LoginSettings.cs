// Stand-in for the ERP's login framework: reads the sign-in it answers from LoginFramework.xml beside the program.
using System;
using System.IO;
using System.Xml;

namespace SelsaRo.U8.Framework.Login
{
    /// <summary>The stand-in's settings file: appSettings keys Cancel, UserId, UserName, IsAdmin, AccID, AccName, iYear, iMonth, operDate, BarCode, Customer, ConnString.</summary>
    public static class LoginSettings
    {
        /// <summary>LoginFramework.xml in the program's folder.</summary>
        public static string FilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LoginFramework.xml"); }
        }

        /// <summary>The value of a key, "" when absent.</summary>
        public static string Get(string key)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(FilePath);
            XmlElement node = (XmlElement)doc.SelectSingleNode("/configuration/appSettings/add[@key='" + key + "']");
            return node == null ? "" : node.GetAttribute("value");
        }
    }
}
