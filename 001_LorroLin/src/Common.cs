/*
 * Acts as the program's global state. Static fields hold the server and SPS dates, status flags,
 * the current user's name and password, a per-process session id, and file and port names. Static
 * properties read service URLs and the tools version from appSettings in the app config. Each URL
 * getter throws if its key is missing, because ToString is called on a null value. ToolsVersion is
 * the only property that writes back to the config file.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;

using netQuery;
using System.Windows.Forms;

namespace LorroLin
{
    public static class Common
    {
        /// <summary>
        /// GetServerTime refreshes this date, and SPS status is set by comparing _SPSTime against
        /// it.
        /// </summary>
        public static  DateTime _ServerTime;
        public static string _curVersion = "";
        public static string _CustomerName;
        public static DateTime _SPSTime;
        public static DateTime _ValidDate;
        public static int _UseSaleCount;
        public static int _AllSaleCount;

        public static string CommonServerTimeURL
        {
            get { return ConfigurationManager.AppSettings["ServiceSaleURL"].ToString(); }
        }

        public static string CommonSPSDateURL
        {
            get { return ConfigurationManager.AppSettings["ServicePwdURL"].ToString(); }
        }

        public static string LoginControlName
        {
            get { return ConfigurationManager.AppSettings["LoginControl"].ToString(); }
        }

        /// <summary>
        /// U8授权码URL验证
        /// </summary>
        public static string ServiceSaleURL
        {
            get { return ConfigurationManager.AppSettings["ServiceSaleURLLink"].ToString(); }
        }

        public static string SignServiceSaleURL
        {
            get { return ConfigurationManager.AppSettings["SignServiceSale"].ToString(); }
        }
        /// <summary>
        /// 客户端信息访问URL
        /// </summary>
        public static string PostCustomerInfoURL
        {
            get { return ConfigurationManager.AppSettings["PostCustomerInfoLog"].ToString(); }
        }

        /// <summary>
        /// Tools下载路径
        /// </summary>
        public static string ToolsUpdateURL
        {
            get { return ConfigurationManager.AppSettings["ToolsUpdate"].ToString(); }
        }
        /// <summary>
        /// 用户反馈URL
        /// </summary>
        public static string FeedBackURL
        {
            get { return ConfigurationManager.AppSettings["FeedBack"].ToString(); }
        }
        /// <summary>
        /// 错误日志入库
        /// </summary>
        public static string ToolsLogURL
        {
            get { return ConfigurationManager.AppSettings["ToolsLog"].ToString(); }
        }
        /// <summary>
        /// 当前使用版本号
        /// </summary>
        public static double ToolsVersion
        {
            get { return Convert.ToDouble( ConfigurationManager.AppSettings["ToolsVersion"]); }
            set
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // Remove followed by Add replaces the entry whether or not it existed. Save writes
                // it to disk, and RefreshSection makes the next getter read the new value rather
                // than the cached one.
                config.AppSettings.Settings.Remove("ToolsVersion");
                config.AppSettings.Settings.Add("ToolsVersion", value.ToString());
                config.Save(ConfigurationSaveMode.Modified);
                ConfigurationManager.RefreshSection("appSettings");
            }
        }
        /// <summary>
        /// 程序程序文件夹版本
        /// </summary>
        public static double _ToolsVerisons
        {
            get { return _toolsVerison; }
        }

        /// <summary>
        /// Version built into this program, which CompareVersion.CheckProgram compares against the
        /// remote version.
        /// </summary>
        private static double _toolsVerison = 3.05;

        /// <summary>
        /// sps加密狗验证标记
        /// </summary>
        public static bool _SPSStaus = false;

        /// <summary>
        /// 服务器状态
        /// </summary>
        public static bool _fwqStaus = false;

        /// <summary>
        /// 服务器U8账套状态
        /// </summary>
        public static bool _fwqAccountStaus = false;


        /// <summary>
        /// 自动保存排序控件标记
        /// </summary>
        public static bool _SignSale = false;

        /// <summary>
        /// Copied into the ShopPassport built by ConnetSale.getHostInformation.
        /// </summary>
        public static string _UserName = "";
        public static string _userPwd = "";



        /// <summary>
        /// 为唯一标识引擎用的。
        /// </summary>
        public static string _SessionID = Guid.NewGuid().ToString();

        public static string _importFileName = "";
        public static string _exportFileName = "";
        public static string _portName = "";

       
    }
}
