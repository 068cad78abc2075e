/*
 * Decides the login mode from the encrypted file EncrypFile/EncrypFile.aa in the application
 * folder and fills LoginAccinfo. A missing file, a date in year 2000 or earlier, or any read,
 * decode or parse error gives mode 0 with the year-2000 date and returns true. Otherwise it sets
 * mode 1, stores the service codes, barcode and customer name from the file, and returns false.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace LorroLin
{
    public static class checkMode
    {
         /// <summary>
        /// 判断登录类型
        /// </summary>
        /// <returns>true:新版本 false:老版本</returns>
        public static bool CheckLoginMode()
        {
            string subpath = Application.StartupPath + "/EncrypFile";
            try
            {
            if (!File.Exists(subpath + "/EncrypFile.aa"))//如果不存在
            {
                LoginAccinfo._custAuthWay = 0;
                LoginAccinfo._newSpsDate = Convert.ToDateTime("2000-01-01");
                return true;
            }
            StreamReader sr1 = new StreamReader(subpath + "/EncrypFile.aa", Encoding.UTF8);
            string FileText = "";
            // The file holds hex DES text under the site key. A failed decode gives an empty
            // string, which LoadXml rejects, ending in the catch.
            FileText = ALGDes.DESDeCode(sr1.ReadToEnd(), ALGDes.DES_Site_Key);
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(FileText);
            LoginAccinfo._newSpsDate = Convert.ToDateTime(DataHelper.EnGetAppSetting(FileText, "VaildDate"));
            // Years before 2000 are raised to 2000, so the next check sends them to mode 0 as
            // well.
            LoginAccinfo._newSpsDate = LoginAccinfo._newSpsDate.Year < 2000 ? Convert.ToDateTime("2000-01-01") : LoginAccinfo._newSpsDate;
            if (LoginAccinfo._newSpsDate.Year == 2000)
            {
                LoginAccinfo._custAuthWay = 0;
                return true;
            }
            LoginAccinfo._custAuthWay = 1;
            LoginAccinfo._TServiceCode = DataHelper.EnGetAppSetting(FileText, "TServiceID");
            LoginAccinfo._newServiceCode = DataHelper.EnGetAppSetting(FileText, "ServiceID");
            LoginAccinfo._newBarCode = DataHelper.EnGetAppSetting(FileText, "BarCode");
            LoginAccinfo._newBGcustomer = DataHelper.EnGetAppSetting(FileText, "CName");
            return false;
            }
            catch
            {

                LoginAccinfo._custAuthWay = 0;
                LoginAccinfo._newSpsDate = Convert.ToDateTime("2000-01-01");
                return true;
            }
        }
    }
}
