using Microsoft.Win32;

namespace LorroLin
{
    /// <summary>
    /// 注册表读取
    /// </summary>
    public static class RegistryHelper
    {
        /// <summary>
        /// 读取注册表值，name为""时读默认值；项或值不存在时返回""
        /// </summary>
        public static string GetRegistryData(RegistryKey root, string subKey, string name)
        {
            using (RegistryKey key = root.OpenSubKey(subKey.TrimEnd('\\')))
            {
                if (key == null) return "";
                object value = key.GetValue(name);
                return value == null ? "" : value.ToString();
            }
        }

        /// <summary>
        /// 按显示名称查找已安装程序的产品代码（不含花括号），找不到时返回""
        /// </summary>
        public static string GetProductCode(string displayName)
        {
            using (RegistryKey uninstall = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall"))
            {
                if (uninstall == null) return "";
                foreach (string subName in uninstall.GetSubKeyNames())
                {
                    using (RegistryKey product = uninstall.OpenSubKey(subName))
                    {
                        if (product != null && displayName.Equals(product.GetValue("DisplayName")))
                            return subName.Trim('{', '}');
                    }
                }
            }
            return "";
        }
    }
}
