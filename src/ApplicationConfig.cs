using HandyModule;

namespace ICRSystem
{
    /// <summary>
    /// 程序设置（ApplicationConfig.json）
    /// </summary>
    public class ApplicationConfig : SettingsBase<ApplicationConfig>
    {
        /// <summary>
        /// 记住用户名
        /// </summary>
        public bool RememberUserName { get; set; }
        /// <summary>
        /// 上次登录的用户名
        /// </summary>
        public string UserName { get; set; } = "";
        /// <summary>
        /// 首次启动（用户表为空）时建立的管理员 admin 的密码
        /// </summary>
        public string AdminPassword { get; set; } = "123456";
        /// <summary>
        /// 检查更新地址
        /// </summary>
        public string CheckUpdateURL { get; set; } = "";
    }
}
