using System.Text.RegularExpressions;

namespace LorroLin
{
    /// <summary>
    /// 输入格式校验
    /// </summary>
    public static class RegexSet
    {
        /// <summary>
        /// 邮箱：name@domain.xx
        /// </summary>
        public static bool IsEmail(string text)
        {
            return text != null && Regex.IsMatch(text, @"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$");
        }

        /// <summary>
        /// 电话：11位手机号，或固定电话（可带区号，可带分机号）
        /// </summary>
        public static bool IsPhoneNum(string text)
        {
            return text != null && Regex.IsMatch(text, @"^(1[3-9]\d{9}|(0\d{2,3}-?)?[2-9]\d{6,7}(-\d{1,6})?)$");
        }
    }
}
