namespace ICRSystem.Enums
{
    /// <summary>
    /// 用户权限，对应 WorkUserInfo.Authority 保存的整数值；MasterData.InitUser 建立的默认管理员为 4。
    /// </summary>
    public enum EMasterUserType
    {
        /// <summary>
        /// 访客
        /// </summary>
        [System.ComponentModel.Description("访客")]
        Guest = 0,

        /// <summary>
        /// 操作员
        /// </summary>
        [System.ComponentModel.Description("操作员")]
        Operator = 1,

        /// <summary>
        /// 班组长
        /// </summary>
        [System.ComponentModel.Description("班组长")]
        TeamLeader = 2,

        /// <summary>
        /// 工程师
        /// </summary>
        [System.ComponentModel.Description("工程师")]
        Engineer = 3,

        /// <summary>
        /// 管理员
        /// </summary>
        [System.ComponentModel.Description("管理员")]
        Administrator = 4
    }
}
