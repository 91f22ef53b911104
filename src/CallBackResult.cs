using System.Runtime.Serialization;

namespace ICRSystem
{
    /// <summary>
    /// 接收回调函数返回值
    /// </summary>
    [DataContract(IsReference = true)]
    public class CallBackResult
    {
        /// <summary>
        /// 接收返回值
        /// </summary>
        [DataMember]
        public bool Result { get; set; }

        /// <summary>
        /// 接收返回代码
        /// </summary>
        [DataMember]
        public string Code { get; set; }

        /// <summary>
        /// 接收返回值
        /// </summary>
        [DataMember]
        public string Message { get; set; }
    }
}
