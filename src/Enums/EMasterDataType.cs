namespace ICRSystem.Enums
{
    /// <summary>
    /// 基础数据查询类型。MasterForm 把下拉框的序号直接当作枚举值，所以成员顺序必须与值 0、1、2 一致。
    /// </summary>
    public enum EMasterDataType
    {
        /// <summary>
        /// 全部
        /// </summary>
        [System.ComponentModel.Description("全部")]
        All = 0,

        /// <summary>
        /// 代码
        /// </summary>
        [System.ComponentModel.Description("代码")]
        Id = 1,

        /// <summary>
        /// 名称
        /// </summary>
        [System.ComponentModel.Description("名称")]
        Name = 2
    }
}
