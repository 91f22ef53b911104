using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ICRSystem
{
    /// <summary>
    /// 查询返回结果类
    /// </summary>
    [DataContract(Namespace = "", Name = "ResultResponseQrCodeList")]
    public class ResultResponseQrCodeList
    {
        /// <summary>
        /// 返回结果码
        /// </summary>
        [DataMember(Name = "ResultCode", IsRequired = true, Order = 1)]
        public string ResultCode { get; set; }

        /// <summary>
        /// 返回结果信息
        /// </summary>
        [DataMember(Name = "Message", IsRequired = true, Order = 2)]
        public string Message { get; set; }

        /// <summary>
        /// 返回二维码信息List
        /// </summary>
        [DataMember(Name = "QrCodeList", IsRequired = true, Order = 3)]
        public List<ResultQrCodeList> QrCodeList { get; set; }

    }

    /// <summary>
    /// 码整关系类
    /// </summary>
    [DataContract(Namespace = "", Name = "ResultQrCodeList")]
    public class ResultQrCodeList
    {
        /// <summary>
        /// 二维码
        /// </summary>
        [DataMember(Name = "QrCode", IsRequired = true, Order = 1)]
        public string QrCode { get; set; }

        /// <summary>
        /// 工单码
        /// </summary>
        [DataMember(Name = "OrderCode", IsRequired = true, Order = 2)]
        public string OrderCode { get; set; }

        /// <summary>
        /// 产品编码
        /// </summary>
        [DataMember(Name = "ProductCode", IsRequired = true, Order = 3)]
        public string ProductCode { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember(Name = "ProductName", IsRequired = true, Order = 4)]
        public string ProductName { get; set; }

        /// <summary>
        /// 批次码
        /// </summary>
        [DataMember(Name = "BatchNo", IsRequired = true, Order = 5)]
        public string BatchNo { get; set; }

        /// <summary>
        /// 采集时间
        /// </summary>
        [DataMember(Name = "GatherTime", IsRequired = true, Order = 6)]
        public string GatherTime { get; set; }
    }
}
