/*
 * Implements ICertDynamicPassword against an Active Directory domain whose name comes from a
 * configuration file, falling back to the machine name. isUserValid checks credentials by binding
 * through Authenticate. ChangeUserPassword binds with the old password, finds the account by
 * sAMAccountName, and invokes ChangePassword on it. Both resolve the domain through ADServerName
 * on every call, and Clear does nothing.
 */
using selsaro.ElveTor.securityAndCreditIdentity;
using System.DirectoryServices;
using System;


namespace selsaro.ElveTor.security.CommonLib
{
    class ADDomain : ICertDynamicPassword
    {
        private string _userName;

        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        public LoginResult isUserValid(string UserId, string PWD)
        {
            LoginResult isValid;
            // These two names, compared case-insensitively through ToUpper, get LOGIN_OK without
            // any password check. A null UserId throws here.
            if (UserId.ToUpper() == "ASUSER" || UserId.ToUpper() == "WORKFLOWSERVICES")
            {
                return LoginResult.LOGIN_OK;
            }
            // Every bind failure maps to PASSWORD_WRONG, including an unknown user.
            if (Authenticate(UserId, PWD) == false)
                isValid = LoginResult.LOGIN_USER_PASSWORD_WRONG;
            else
                isValid = LoginResult.LOGIN_OK;
            return isValid;
        }

        public ChangePwdResult ChangeUserPassword(string UserId, string NewPassword, string OldPassword)
        {

            ChangePwdResult result;
            string DomainName = ADServerName();
            string partten = string.Empty;
            try
            {
                string[] domains = DomainName.Split('.');

                for (int i = 0; i < domains.Length; i++)
                {
                    if (partten == string.Empty)
                        partten = "DC=" + domains[i];
                    else
                        partten +=  ",DC=" + domains[i] ;
                }
                string scriptPath = string.Format("LDAP://{0}/{1}", DomainName, partten);
                string accountName = UserId;
                if (accountName.Contains("\\"))
                    accountName = accountName.Substring(accountName.IndexOf('\\') + 1);
                if (accountName.Contains("@"))
                    accountName = accountName.Substring(0, accountName.IndexOf('@'));
                if (!UserId.Contains("@") && !UserId.Contains("\\"))
                {
                    UserId += "@"+ DomainName;
                }

                using (DirectoryEntry deValue = new DirectoryEntry(scriptPath, UserId, OldPassword, AuthenticationTypes.Secure | AuthenticationTypes.ServerBind))
                {
                    using (DirectorySearcher searcher = new DirectorySearcher(deValue))
                    {
                        searcher.Filter = "(&(objectClass=user)(sAMAccountName=" + ADClass.EscapeLdapFilter(accountName) + "))";
                        searcher.SearchScope = SearchScope.Subtree;
                        SearchResult searchResult = searcher.FindOne();
                        // A search with no match leaves searchResult null, and the resulting
                        // exception is caught below. Any exception in the try is logged and
                        // reported as PASSWORD_WRONG. ADServerName is called outside the try, so
                        // its errors reach the caller.
                        using (DirectoryEntry de4Update = searchResult.GetDirectoryEntry())
                        {
                            de4Update.Invoke("ChangePassword", new object[] { OldPassword, NewPassword });
                            de4Update.CommitChanges();
                        }
                    }
                }
                result = ChangePwdResult.CHANGEPWD_OK;
            }
            catch (Exception e)
            {
                LogService.WriteError(e.Message);
                result = ChangePwdResult.CHANGEPWD_USER_PASSWORD_WRONG;
            }
            return result;
        }

        public void Clear(string UserId)
        {
        }
        private bool Authenticate(string theUser, string thePassword)
        {

            bool result = false;
            try
            {
                string DomainName = ADServerName();
                string path = "LDAP://" + DomainName;
                if (!theUser.Contains("@") && !theUser.Contains("\\"))
                {
                    theUser += "@" + DomainName;
                }

                // ServerBind is used because the path names a server. Reading NativeObject forces
                // the bind, and any failure is logged and returns false.
                using (DirectoryEntry entry = new DirectoryEntry(path, theUser, thePassword, AuthenticationTypes.Secure | AuthenticationTypes.ServerBind))
                {
                    object o = entry.NativeObject;
                    result = true;
                }
            }
            catch (Exception e)
            {

                LogService.WriteError(e.Message);
            }
            return result;
        }

        /// <summary>
        /// Reads CreditServerName from the configuration file under the install path, and an empty
        /// or missing value falls back to the machine name. If reading throws, finally still
        /// assigns the fallback, but the exception propagates. Authenticate catches it, while
        /// ChangeUserPassword does not.
        /// </summary>
        private string ADServerName()
        {
            string DomainName = null;
            try
            {
                ConfigurationService cs = new ConfigurationService();
                U8SystemInfo s = new U8SystemInfo();
                cs.SetConfigurate(s.CurrentInsPath() + "\\AppServer\\SelsaRo.U8.Framework.Login.BO.config");
                DomainName = cs.GetKeyValue("u8appserversettings", "CreditServerName");
            }
            finally
            {
                if (DomainName == null || DomainName.Length == 0)
                {
                    DomainName = System.Environment.MachineName;
                }
            }
            return DomainName;
        }

    }
}
