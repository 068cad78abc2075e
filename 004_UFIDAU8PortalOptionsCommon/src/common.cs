namespace UFIDA.U8.Portal.Options.Common
{
    /// <summary>
    /// 公用的枚举
    /// </summary>
    public enum OptionItemID : int
    {
        /// <summary>
        /// 是否快速登录标志
        /// </summary>
        IsLoginUTU,

        /// <summary>
        /// 是否显示消息任务栏
        /// </summary>
        IsShowMsgTask,

        /// <summary>
        /// 是否显示消息提示窗口
        /// </summary>
        IsShowMsgPopWin,

        /// <summary>
        /// 消息刷新频率
        /// </summary>
        MsgRefreshRate,

        /// <summary>
        /// 系统皮肤
        /// </summary>
        SystemSkin,

        /// <summary>
        /// 最近使用功能项保留数
        /// </summary>
        RecentUseKeepCount,

        /// <summary>
        /// 上次登录账号标志
        /// </summary>
        IsLastLogin,

        /// <summary>
        /// 登录日期
        /// </summary>
        InputDate,

        /// <summary>
        /// 自动锁定时间间隔
        /// </summary>
        PortalAutoLockInterval,

        /// <summary>
        /// 语音播放
        /// </summary>
        IsPlayVoice,

        /// <summary>
        /// 智能输入词条
        /// </summary>
        EnableIntelligentInput,

        /// <summary>
        /// 企业视图
        /// </summary>
        IsShowEnterpriseView,

        /// <summary>
        /// 待办事项中的替代事项是否显示负责人名
        /// </summary>
        IsShowMenuNumber,

        /// <summary>
        /// 登录时弹出账套登录状态
        /// </summary>
        PopupLastLoginInfo

    }

    /// <summary>
    /// The names are used as the Id attribute of Item elements in the options file, so renaming a
    /// member breaks the lookup.
    /// </summary>
    public enum PictureType
    {
        /// <summary>
        /// 登录页面logo，0：默认，1：不采用
        /// </summary>
        LoginLogo001,
        /// <summary>
        /// 登录页面底部的背景图片，0:默认，1：不采用
        /// </summary>
        LoginBottom001,
        /// <summary>
        /// 登录页面各种头条，0：默认，1：不采用
        /// </summary>
        LoginTitle001,
        /// <summary>
        /// 主界面各种LOGO
        /// </summary>
        MainLogo001,
        /// <summary>
        /// 过场动画、中间LOGO
        /// </summary>
        UISkipLogo001,
        /// <summary>
        /// 过场动画、底部背景图片
        /// </summary>
        UISkipBottom001,
        /// <summary>
        /// BS登录页面LOGO
        /// </summary>
        BSLoginLogo001,
        /// <summary>
        /// BS登录页面底部背景图片
        /// </summary>
        BSLoginBottom001
    }
}
