using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SkinTools.Forms;

namespace LorroLin
{
    /// <summary>
    /// 权限：订阅(SPS)有效期、离线授权文件、模块启用
    /// </summary>
    public static class QueryRight
    {
        /// <summary>
        /// 订阅是否有效。在线方式：服务返回的SPS到期日不早于取得的服务器日期；
        /// 离线方式：授权文件中的有效期不早于今天。无效时提示并返回false
        /// </summary>
        public static bool checkSPS()
        {
            bool valid;
            if (LoginAccinfo._custAuthWay == 1)
            {
                // 离线方式：checkMode 启动时从授权文件读出的有效期
                valid = LoginAccinfo._newSpsDate.Year > 2000 && DateTime.Compare(LoginAccinfo._newSpsDate, DateTime.Today) >= 0;
            }
            else
            {
                valid = Common._SPSTime.Year > 2000 && Common._ServerTime.Year > 2000
                    && DateTime.Compare(Common._SPSTime, Common._ServerTime) >= 0;
            }
            if (!valid)
            {
                new FrmMsgboxN("SPS有效期已过或无法获取，不能使用该功能，请联系您的服务商！", "SPS有效期").ShowDialog();
            }
            return valid;
        }

        /// <summary>
        /// 模块是否在登录账套、年度启用（ufsystem..UA_Account_sub）
        /// </summary>
        public static bool MoudleRight(string code)
        {
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(LoginAccinfo._connection.Substring(18)))
                {
                    SqlCommand cmd = new SqlCommand("select count(*) from ufsystem..UA_Account_sub where cAcc_Id = @accId and iYear = @iYear and cSub_Id = @subId", sqlCon);
                    cmd.Parameters.Add("@accId", SqlDbType.VarChar).Value = LoginAccinfo._accID;
                    cmd.Parameters.Add("@iYear", SqlDbType.Int).Value = Convert.ToInt32(LoginAccinfo._iyear);
                    cmd.Parameters.Add("@subId", SqlDbType.VarChar).Value = code;
                    sqlCon.Open();
                    return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 导入前检查离线授权文件：能按 checkMode 的方式读出有效期，且未过期。无效时提示并返回false
        /// </summary>
        public static bool checkFileValid(string path)
        {
            DateTime fileDate;
            if (!readFileDate(path, out fileDate))
            {
                new FrmMsgboxN("离线文件无效，请联系您的服务商！", "离线导入").ShowDialog();
                return false;
            }
            if (DateTime.Compare(fileDate, DateTime.Today) < 0)
            {
                new FrmMsgboxN("离线文件已过有效期：" + fileDate.ToString("yyyy-MM-dd") + "，请联系您的服务商！", "离线导入").ShowDialog();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 按 checkMode.CheckLoginMode 的方式读取离线文件的有效期（VaildDate）；读不出或早于2001年时返回false
        /// </summary>
        private static bool readFileDate(string path, out DateTime fileDate)
        {
            fileDate = DateTime.MinValue;
            try
            {
                if (!File.Exists(path)) return false;
                string fileText;
                using (StreamReader sr = new StreamReader(path, Encoding.UTF8))
                {
                    fileText = ALGDes.DESDeCode(sr.ReadToEnd(), ALGDes.DES_Site_Key);
                }
                fileDate = Convert.ToDateTime(DataHelper.EnGetAppSetting(fileText, "VaildDate"));
                return fileDate.Year > 2000;
            }
            catch
            {
                return false;
            }
        }
    }
}
