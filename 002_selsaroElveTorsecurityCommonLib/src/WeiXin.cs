/*
 * Handles logins where the password carries an XML token instead of a secret. isUserValid strips
 * the password's first character, reads the sign and token attributes of the first tok element,
 * and loads the server name and shared AppSecurity value from the login configuration file. It
 * then checks the token's SHA-256 signature locally. Next it posts the token with a fresh random
 * nonce to the server's auth endpoint, checks the response signature, and compares the returned
 * user name with the userName property. Password change and clearing are not supported.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using selsaro.ElveTor.securityAndCreditIdentity;

namespace selsaro.ElveTor.security.CommonLib
{
    public class WeiXin : ICertDynamicPassword
    {
        #region ICertDynamicPassword 成员
        /// <summary>
        /// 用户名
        /// </summary>
        private string m_UserName;

        public string userName
        {
            get { return m_UserName; }
            set { m_UserName = value; }
        }

        /// <summary>
        /// Results, in order of checks: empty password or bad signature give
        /// LOGIN_WX_TOKEN_INVALID, missing server config gives LOGIN_WX_SRV_NOCONFIG, and a
        /// server-side mismatch gives LOGIN_USER_PASSWORD_WRONG.
        /// </summary>
        public LoginResult isUserValid(string UserId, string PWD)
        {
            LoginResult result;
            string signValue = null;
            string tokenValue = null;
            string appSecurity = null;
            string serName = null;
            if (PWD.Length > 0)
            {
                // Drops exactly one leading character before XML parsing, so "Xabc" becomes "abc".
                PWD = PWD.Substring(1, PWD.Length - 1);
            }
            else
            {
                result = LoginResult.LOGIN_WX_TOKEN_INVALID;
                return result;
            }

            XmlTextReader xr = selsaro.ElveTor.securityAndCreditIdentity.CustomTypeAlias.CreateXmlReader(new System.IO.StringReader(PWD));

            try
            {
                while (xr.Read())
                {
                    // Only the first tok element is read; if none exists, sign and token stay null
                    // and validate fails.
                    if (xr.NodeType == XmlNodeType.Element && xr.LocalName == "tok")
                    {
                        signValue = xr.GetAttribute("sign");
                        tokenValue = xr.GetAttribute("token");
                        break;
                    }
                }
                // Configuration must be loaded before the signature check, because validate needs
                // the AppSecurity value it fills in through the ref argument.
                serName = WXServerName(ref appSecurity);
                if (string.IsNullOrEmpty(serName))
                {
                    result = LoginResult.LOGIN_WX_SRV_NOCONFIG;
                    return result;
                }
                if (!validate(UserId, tokenValue, appSecurity, signValue))
                {
                    result = LoginResult.LOGIN_WX_TOKEN_INVALID;
                    return result;
                }
                // Authenticates against the userName property, not the UserId argument used in the
                // signature check.
                if (!Authenticate(m_UserName, tokenValue, serName, appSecurity))
                {
                    result = LoginResult.LOGIN_USER_PASSWORD_WRONG;
                }
                else
                {
                    result = LoginResult.LOGIN_OK;
                }
            }
            catch (Exception ex)
            {
                // The exception is rethrown, so callers see the exception rather than this result
                // value.
                result = LoginResult.LOGIN_ERROR_UNKNOWN;
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 校验hash值
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="token"></param>
        /// <param name="appSecurity"></param>
        /// <param name="sign"></param>
        /// <returns></returns>
        private bool validate(string userId, string token, string appSecurity, string sign)
        {
            hashCryptography hc = new hashCryptography(HashProvider.SHA256);
            // The hash input is the three strings joined with no separator, so the argument order
            // decides what is signed.
            string plain = string.Format("{0}{1}{2}", appSecurity, token, userId);
            return sign != null && sign.CompareTo(hc.HashString(plain)) == 0;
        }

        private bool Authenticate(string theUser, string thePassword, string servername, string appSecurity)
        {
            bool result = false;
            try
            {
                string uname = GetUserName(servername, thePassword, appSecurity);
                if (string.IsNullOrEmpty(uname))
                {
                    result = false;
                }
                else
                {
                    // Comparison ignores case, so "Bob" matches "bob".
                    result = string.Compare(uname, theUser,true) == 0;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including network or XML errors from GetUserName, is logged and
                // yields false.
                LogService.WriteError("WX Authenticate failed:" + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// 获取回调地址
        /// </summary>
        /// <param name="appSecurity"></param>
        /// <returns></returns>
        private string WXServerName(ref string appSecurity)
        {
            // Stays null if reading the configuration throws, which isUserValid reports as missing
            // configuration.
            string result = null;
            try
            {
                ConfigurationService cService = new ConfigurationService();
                U8SystemInfo myS = new U8SystemInfo();
                // The config file is located under the current installation path and read from the
                // u8wxsettings section.
                cService.SetConfigurate(myS.CurrentInsPath() + @"\AppServer\SelsaRo.U8.Framework.Login.BO.config");

                result = cService.GetKeyValue("u8wxsettings", "WXServerName");
                appSecurity = cService.GetKeyValue("u8wxsettings", "AppSecurity");
            }
            catch (Exception ex)
            {
                LogService.WriteError("wxservername failed:"+ex);
            }
            return result;
        }

        public string GetWXURL(string method, string sitePath)
        {
            string result = string.Empty;
            // Only "validate" (any case) produces a URL; any other method yields an empty string.
            switch (method.ToLower())
            {
                case "validate":
                    result = string.Format("http://{0}/eis/api/auth", sitePath);
                    break;
                default:
                    break;
            }
            return result;
        }

        public string GetUserName(string srvName, string token, string appSecurity)
        {
            string url = GetWXURL("validate", srvName);
            IDictionary<string, string> d = new Dictionary<string, string>();
            // A new nonce per request lets the response signature tie the reply to this call.
            string random = Guid.NewGuid().ToString("N");
            d.Add("random", random);
            d.Add("token", token);

            var result = NetworkHelp.CreatePostHttpResponse(url, d);
            string str = NetworkHelp.ConvertHttpResponse(result);
            if (string.IsNullOrEmpty(str))
            {
                // An empty response becomes an empty string, which Authenticate treats as a failed
                // login.
                str = string.Empty;
            }
            else
            {
                XmlTextReader xr = selsaro.ElveTor.securityAndCreditIdentity.CustomTypeAlias.CreateXmlReader(new System.IO.StringReader(str));
                string signValue=null;
                string userName=null;
                while (xr.Read())
                {
                    if (xr.NodeType == XmlNodeType.Element && xr.LocalName == "tok")
                    {
                        signValue = xr.GetAttribute("sign");
                        userName = xr.GetAttribute("user");
                        break;
                    }
                }
                // Arguments are passed in a different order than in isUserValid, so the signed
                // text is random + appSecurity + userName. For example, nonce "ab", secret "k",
                // user "bob" hash "abkbob".
                if (validate(userName, appSecurity, random, signValue))
                {
                    str = userName;
                }
                else
                {
                    str = string.Empty;
                }
            }
            return str;
        }

        public ChangePwdResult ChangeUserPassword(string UserId, string NewPassword, string OldPassword)
        {
            // Always throws NotSupportedException; this token login cannot change passwords.
            throw new NotSupportedException();
        }

        public void Clear(string UserId)
        {
            // Always throws NotSupportedException.
            throw new NotSupportedException();
        }

        #endregion
    }

    /// <summary>
    /// 修改口令的返回结果
    /// </summary>
    public enum ChangePwdResult
    {
        /// <summary>
        /// 成功
        /// </summary>
        CHANGEPWD_OK,

        /// <summary>
        /// 用户名不存在
        /// </summary>
        CHANGEPWD_USER_DOESNT_EXIST,

        /// <summary>
        /// 老口令不对
        /// </summary>
        CHANGEPWD_USER_PASSWORD_WRONG,

        /// <summary>
        /// 新老口令相同
        /// </summary>
        CHANGEPWD_USER_PASSWORD_UNCHANGED,

        /// <summary>
        /// 未知错误
        /// </summary>
        CHANGEPWD_ERROR_UNKNOWN,
    }
}
