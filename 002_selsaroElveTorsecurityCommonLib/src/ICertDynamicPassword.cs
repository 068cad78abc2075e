using System.DirectoryServices;

namespace selsaro.ElveTor.security.CommonLib
{
    public interface ICertDynamicPassword
    {
        /// <summary>
        /// 用户名
        /// </summary>
        string userName { get; set; }

        /// <summary>
        /// 登录检查
        /// </summary>
        /// <param name="UserId">用户名</param>
        /// <param name="PWD">密码</param>
        /// <returns>LoginResult</returns>
        LoginResult isUserValid(string UserId, string PWD);

        /// <summary>
        /// 修改登录口令,方便用户检查用户名和老口令的有效性
        /// </summary>
        /// <param name="UserId">用户名</param>
        /// <param name="OldPassword">老口令</param>
        /// <param name="NewPassword">新口令</param>
        /// <returns>修改结果</returns>
        ChangePwdResult ChangeUserPassword(string UserId, string NewPassword, string OldPassword);

        /// <summary>
        /// 清理约束
        /// </summary>
        /// <param name="UserId">用户名</param>
        void Clear(string UserId);
    }

    /// <summary>
    /// 登录结果
    /// </summary>
    public enum LoginResult
    {
        /// <summary>
        /// 成功
        /// </summary>
        LOGIN_OK,

        /// <summary>
        /// 用户名不存在
        /// </summary>
        LOGIN_USER_DOESNT_EXIST,

        /// <summary>
        /// 帐户被禁用
        /// </summary>
        LOGIN_USER_ACCOUNT_INACTIVE,

        /// <summary>
        /// 密码不对
        /// </summary>
        LOGIN_USER_PASSWORD_WRONG,

        /// <summary>
        /// 硬件的序列号不对
        /// </summary>
        LOGIN_USER_UNBIND_SN,

        /// <summary>
        /// 动态密码不对
        /// </summary>
        LOGIN_USER_SN_WRONG,

        /// <summary>
        /// 用户账户被锁
        /// </summary>
        LOGIN_USER_ACCOUNT_LOCKED,

        /// <summary>
        /// 未知错误
        /// </summary>
        LOGIN_ERROR_UNKNOWN,
        /// <summary>
        /// SN文件不存在
        /// </summary>
        LOGIN_FILE_DOESNT_EXIST,
        /// <summary>
        /// 后台服务没有配置
        /// </summary>
        LOGIN_WX_SRV_NOCONFIG,
        /// <summary>
        /// 微信的token值无效
        /// </summary>
        LOGIN_WX_TOKEN_INVALID
    }
}
