using System;

namespace ICRSystem.Models
{
    /// <summary>
    /// 数据表：导入的码包数据，一行一个码
    /// </summary>
    [FreeSql.DataAnnotations.Table(Name = "FM_DataPackage")]
    public class DataPackage
    {
        /// <summary>
        /// 码值
        /// </summary>
        public string Barcode { get; set; }
        /// <summary>
        /// 所属码包（导入时生成的编号，即工单的 OrderSN）
        /// </summary>
        public string Package { get; set; }
        /// <summary>
        /// 导入时间
        /// </summary>
        public DateTime ImportTime { get; set; }
        /// <summary>
        /// 是否已导出（已打印）
        /// </summary>
        public bool Printed { get; set; }
    }
}
