using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ICRSystem
{
    /// <summary>
    /// 查询返回结果类
    /// </summary>
    [DataContract(Namespace = "", Name = "ResultResponse")]
    public class ResultResponse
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
    }
}
