// Stand-in for the ERP's login framework: the sign-in dialog, answered from the stand-in's settings file.
using System;
using SelsaRo.U8.Framework.LoginContext;

namespace SelsaRo.U8.Framework.Login.UI
{
    public class clsLogin
    {
        private UserData userData;

        /// <summary>Signs in to subsystem subId; false when the settings say the user cancelled.</summary>
        public bool login(string subId)
        {
            userData = null;
            if (LoginSettings.Get("Cancel") == "1") return false;
            UserData data = new UserData();
            data.UserId = LoginSettings.Get("UserId");
            data.UserName = LoginSettings.Get("UserName");
            data.IsAdmin = LoginSettings.Get("IsAdmin") == "1";
            data.AccID = LoginSettings.Get("AccID");
            data.AccName = LoginSettings.Get("AccName");
            data.iYear = LoginSettings.Get("iYear");
            data.iMonth = Convert.ToInt32(LoginSettings.Get("iMonth"));
            data.operDate = LoginSettings.Get("operDate");
            data.BarCode = LoginSettings.Get("BarCode");
            data.Customer = LoginSettings.Get("Customer");
            data.ConnString = LoginSettings.Get("ConnString");
            userData = data;
            return true;
        }

        /// <summary>The signed-in user's context; null before a sign-in.</summary>
        public UserData GetLoginInfo()
        {
            return userData;
        }

        /// <summary>Ends the sign-in session.</summary>
        public void ShutDown()
        {
            userData = null;
        }
    }
}
