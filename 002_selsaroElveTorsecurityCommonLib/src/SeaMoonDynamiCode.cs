/*
 * Implements dynamic-password login by calling a late-bound COM key manager to check a password,
 * change it, or log the user out. Each method creates a fresh COM object and maps the integer
 * status it returns to a result enum. The userName property only stores a value and has no effect
 * on the other methods.
 */
using System;

using selsaro.ElveTor.securityAndCreditIdentity;

namespace selsaro.ElveTor.security.CommonLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    class SeaMoonDynamiCode : ICertDynamicPassword
    {
        /// <summary>
        /// Backing field for userName; the methods use their own UserId parameters instead.
        /// </summary>
        string UserID = string.Empty;

        #region 接口函数实现

        public LoginResult isUserValid(string UserId, string PWD)
        {
            // Two fixed ids, compared through ToUpper so case does not matter, return LOGIN_OK
            // without contacting the key manager. A null UserId throws NullReferenceException
            // here.
            if (UserId.ToUpper() == "ASUSER" || UserId.ToUpper() == "WORKFLOWSERVICES")
            {
                return LoginResult.LOGIN_OK;
            }

            LoginResult r;
            selsaro.ElveTor.securityAndCreditIdentity.IMethodBindInvoker methodInvoke = new selsaro.ElveTor.securityAndCreditIdentity.ComMethodBindInvoker();

            Object seamoonKeysMgr;
            // Only this method turns a missing component into a result; ChangeUserPassword and
            // Clear let the creation exception propagate.
            try
            {
                seamoonKeysMgr = methodInvoke.NewInstance("SeaMoonDLL.ClassKeys");
            }
            catch
            {
                return LoginResult.LOGIN_FILE_DOESNT_EXIST;
            }

            object[] args = new object[2] { UserId, PWD };
            System.Reflection.ParameterModifier modifier = new System.Reflection.ParameterModifier(2);
            Object o = methodInvoke.Invoke(seamoonKeysMgr, "CheckPassWord", ref args, modifier);


            // Every check logs the raw status followed by the user id; status 1 for user alice is
            // logged as "1alice".
            selsaro.ElveTor.securityAndCreditIdentity.LogService.WriteError(System.Convert.ToString(o) + UserId);

            // Convert.ToInt16 throws on non-numeric or out-of-range results. Unlisted codes map to
            // LOGIN_ERROR_UNKNOWN, the same result as -2.
            switch (System.Convert.ToInt16(o))
            {
                case -2:
                    r = LoginResult.LOGIN_ERROR_UNKNOWN;
                    break;
                case -1:
                    //UserID 不存在
                    r = LoginResult.LOGIN_USER_DOESNT_EXIST;
                    break;
                case 0:
                    //密码错误
                    r = LoginResult.LOGIN_USER_PASSWORD_WRONG;
                    break;
                case 1:
                    //用户信任
                    r = LoginResult.LOGIN_OK;
                    break;
                case 2:
                    //账户锁定
                    r = LoginResult.LOGIN_USER_ACCOUNT_LOCKED;
                    break;
                case 3:
                    //账户失效
                    r = LoginResult.LOGIN_USER_ACCOUNT_INACTIVE;
                    break;
                case 4:
                    //序列号未绑定
                    r = LoginResult.LOGIN_USER_UNBIND_SN;
                    break;
                case 5:
                    //序列号不符
                    r = LoginResult.LOGIN_USER_SN_WRONG;
                    break;
                default:
                    r = LoginResult.LOGIN_ERROR_UNKNOWN;
                    break;
            }

            return r;

        }

        public ChangePwdResult ChangeUserPassword(string UserId, string NewPassword, string OldPassword)
        {
            ChangePwdResult r;

            selsaro.ElveTor.securityAndCreditIdentity.IMethodBindInvoker methodInvoke = new selsaro.ElveTor.securityAndCreditIdentity.ComMethodBindInvoker();

            Object seamoonKeysMgr = methodInvoke.NewInstance("SeaMoonDLL.ClassKeys");

            // The COM method takes the old password before the new one, the reverse of this
            // method's parameter order.
            object[] args = new object[3] { UserId, OldPassword, NewPassword };
            System.Reflection.ParameterModifier modifier = new System.Reflection.ParameterModifier(3);
            Object o = methodInvoke.Invoke(seamoonKeysMgr, "ChangePwd", ref args, modifier);


            // Status 2 is reported as CHANGEPWD_USER_PASSWORD_UNCHANGED, and every code other than
            // 1 is a failure.
            switch (Convert.ToInt16(o))
            {
                case -1:
                    r = ChangePwdResult.CHANGEPWD_USER_DOESNT_EXIST;
                    break;
                case 0:
                    r = ChangePwdResult.CHANGEPWD_USER_PASSWORD_WRONG;
                    break;
                case 1:
                    r = ChangePwdResult.CHANGEPWD_OK;
                    break;
                case 2:
                    r = ChangePwdResult.CHANGEPWD_USER_PASSWORD_UNCHANGED;
                    break;
                case -2:
                    r = ChangePwdResult.CHANGEPWD_ERROR_UNKNOWN;
                    break;
                default:
                    r = ChangePwdResult.CHANGEPWD_ERROR_UNKNOWN;
                    break;
            }

            return r;
        }

        public void Clear(string UserId)
        {
            selsaro.ElveTor.securityAndCreditIdentity.IMethodBindInvoker methodInvoke = new selsaro.ElveTor.securityAndCreditIdentity.ComMethodBindInvoker();
            Object seamoonKeysMgr = methodInvoke.NewInstance("SeaMoonDLL.ClassKeys");

            object[] args = new object[1] { UserId };
            System.Reflection.ParameterModifier modifier = new System.Reflection.ParameterModifier(1);

            // The status returned by UserLogout is discarded, so Clear reports nothing to its
            // caller.
            Object o = methodInvoke.Invoke(seamoonKeysMgr, "UserLogout", ref args, modifier);

        }

        public string userName
        {
            get
            {
                return this.UserID;
            }
            set
            {
                this.UserID = value;
            }
        }


        #endregion

    }
}
