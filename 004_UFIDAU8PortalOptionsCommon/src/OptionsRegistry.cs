/*
 * Reads and writes string values under HKEY_LOCAL_MACHINE through one private read helper and one
 * private write helper; the public methods only fix the key path and value name.
 * GetU8ProdInstallRoot supplies the install folder that SetConfig and LogoConfig use to find the
 * options file and the pictures.
 */
using Microsoft.Win32;

namespace UFIDA.U8.Portal.Options.Common
{
    /// <summary>
    /// 系统设置类
    /// </summary>
    public class OptionsRegistry
    {
        //InstallPath: HKEY_LOCAL_MACHINE\SOFTWARE\Selsaro\WF\V8.700\Install -> CurrentInstPath string
        private const string U8_INSTALL_REGISTRYKEY = @"SOFTWARE\Selsaro\WF\V8.700\Install\CurrentInstPath";

        /// <summary>
        /// 输入日期的注册表位置
        /// </summary>
        private const string U8_INPUTDATE_REGISTRYKEY = @"SOFTWARE\Selsaro\WF\V8.700\Portal";

        /// <summary>
        /// 上次登陆的账套的注册表位置
        /// </summary>
        private const string U8_LASTLOGIN_REGISTRYKEY = @"SOFTWARE\Selsaro\WF\V8.700\Login";

        /// <summary>
        /// 智能输入的注册表位置
        /// </summary>
        private const string U8_ENABLEINTELLIGENTINPUT_REGISTRYKEY = @"SOFTWARE\Selsaro\WF\V8.700\Portal";

        /// <summary>
        /// The constant ends in CurrentInstPath, so that name is opened as a subkey and its unnamed
        /// default value (string.Empty) is read. Returns null when the subkey or value is missing;
        /// a value that is not a string makes the cast throw InvalidCastException.
        /// </summary>
        public static string GetU8ProdInstallRoot()
        {
            return (string)OptionsRegistry.GetRegistryValue(Registry.LocalMachine, U8_INSTALL_REGISTRYKEY, string.Empty);
        }
        /// <summary>
        /// Returns the named value of a subkey, or null when the subkey is missing or lacks the
        /// value. Exceptions from opening or reading, such as SecurityException, are rethrown to
        /// the caller unchanged.
        /// </summary>
        private static object GetRegistryValue(RegistryKey root, string key, string item)
        {
            object result = null;
            try
            {
                // Opens the key read-only, so reads work for a user without write rights.
                RegistryKey rkIPData = root.OpenSubKey(key, false);
                if (rkIPData != null)
                {
                    result = rkIPData.GetValue(item);
                    rkIPData.Close();
                    root.Close();
                }
            }
            catch
            {

                throw;
            }
            return result;
        }

        /// <summary>
        /// Opens the subkey writable, which under HKEY_LOCAL_MACHINE needs administrator rights;
        /// denied access raises an exception that is rethrown. A missing subkey is not created, so
        /// the write is skipped without any error.
        /// </summary>
        private static void SetRegistryValue(RegistryKey root, string key, string item, object value)
        {
            try
            {
                RegistryKey rkIPData = root.OpenSubKey(key, true);
                if (rkIPData != null)
                {
                    rkIPData.SetValue(item, value);
                    rkIPData.Close();
                    root.Close();
                }
            }
            catch
            {

                throw;
            }
        }

        /// <summary>
        /// 将输入日期写入注册表
        /// </summary>
        /// <param name="value"></param>
        public static void SetOptionsInputDate(string value)
        {
            // Shares its key path with the intelligent input settings; only the value name keeps
            // the two apart.
            SetRegistryValue(Registry.LocalMachine, U8_INPUTDATE_REGISTRYKEY, "InputDate", value);
        }
         /// <summary>
        /// 从注册表中读取输入日期
        /// </summary>
        public static string GetOptionsInputDate()
        {
            return (string)OptionsRegistry.GetRegistryValue(Registry.LocalMachine, U8_INPUTDATE_REGISTRYKEY, "InputDate");
        }

        /// <summary>
        /// 将上次登录的账套写入注册表
        /// </summary>
        /// <param name="value"></param>
        public static void SetOptionsLastLogin(string value)
        {
            SetRegistryValue(Registry.LocalMachine, U8_LASTLOGIN_REGISTRYKEY, "LastLogin", value);
        }
        /// <summary>
        /// 从注册表中读取上次登录的账套
        /// </summary>
        /// <returns></returns>
        public static string GetOptionsLastLogin()
        {
            return (string)OptionsRegistry.GetRegistryValue(Registry.LocalMachine, U8_LASTLOGIN_REGISTRYKEY, "LastLogin");
        }
        /// <summary>
        /// 将智能输入写进注册表
        /// </summary>
        /// <param name="value"></param>
        public static void SetEnableIntelligentInput(string value)
        {
            SetRegistryValue(Registry.LocalMachine, U8_ENABLEINTELLIGENTINPUT_REGISTRYKEY, "EnableIntelligentInput", value);
        }
        /// <summary>
        /// 从注册表中读取智能输入
        /// </summary>
        /// <returns></returns>
        public static string GetEnableIntelligentInput()
        {
            return (string)OptionsRegistry.GetRegistryValue(Registry.LocalMachine, U8_ENABLEINTELLIGENTINPUT_REGISTRYKEY, "EnableIntelligentInput");
        }

        /// <summary>
        /// 将指定用户的智能输入写进注册表
        /// </summary>
        /// <param name="value"></param>
        public static void SetEnableIntelligentInputByUserId(string value, string UserId)
        {
            // The value name is the user id followed by the plain name, e.g. user 001 writes
            // 001EnableIntelligentInput beside the machine-wide EnableIntelligentInput in the same
            // key. An empty or null UserId writes the machine-wide value itself.
            SetRegistryValue(Registry.LocalMachine, U8_ENABLEINTELLIGENTINPUT_REGISTRYKEY, UserId + "EnableIntelligentInput", value);
        }
        /// <summary>
        /// 从注册表中读取指定用户的智能输入
        /// </summary>
        /// <returns></returns>
        public static string GetEnableIntelligentInputByUserId(string UserId)
        {
            return (string)OptionsRegistry.GetRegistryValue(Registry.LocalMachine, U8_ENABLEINTELLIGENTINPUT_REGISTRYKEY, UserId + "EnableIntelligentInput");
        }

       
    }
}
