using HandyModule;

namespace ICRSystem
{
    /// <summary>
    /// 生产参数（ParametersConfig.json）
    /// </summary>
    public class ParametersConfig : SettingsBase<ParametersConfig>
    {
        /// <summary>
        /// 公司代码
        /// </summary>
        public string CompanyCode { get; set; } = "";
        /// <summary>
        /// 厂区代码
        /// </summary>
        public string FactoryCode { get; set; } = "";
        /// <summary>
        /// 车间代码
        /// </summary>
        public string ShopCode { get; set; } = "";
        /// <summary>
        /// 线代码
        /// </summary>
        public string LineCode { get; set; } = "";
        /// <summary>
        /// 生产基地
        /// </summary>
        public string ProductionBase { get; set; } = "";
        /// <summary>
        /// 生产线
        /// </summary>
        public string ProductLine { get; set; } = "";
        /// <summary>
        /// 负责人
        /// </summary>
        public string Manager { get; set; } = "";
        /// <summary>
        /// 检验员
        /// </summary>
        public string CheckUser { get; set; } = "";
        /// <summary>
        /// 检验报告
        /// </summary>
        public string CheckReport { get; set; } = "";
        /// <summary>
        /// 激活文件名中的生产编码
        /// </summary>
        public string ProductionCode { get; set; } = "";
        /// <summary>
        /// 导出时从一级码中去掉的网址前缀（不能为空）
        /// </summary>
        public string Lv1ReplaceURL { get; set; } = "https://code.example.com/";
    }
}
