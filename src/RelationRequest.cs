using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ICRSystem
{
    /// <summary>
    /// 码整关联类
    /// </summary>
    [DataContract(Namespace = "", Name = "RelationRequest")]
    public class RelationRequest
    {
        /// <summary>
        /// 防伪码
        /// </summary>
        [DataMember]
        public string Code { get; set; }

        /// <summary>
        /// 激光码
        /// </summary>
        [DataMember]
        public string LaserCode { get; set; }

        /// <summary>
        /// 码类型
        /// </summary>
        [DataMember]
        public Int32 CodeType { get; set; }

        /// <summary>
        /// 父码类型 父码类型（5塑10外箱15托盘20集装箱）
        /// </summary>
        [DataMember]
        public Int32 ParentType { get; set; }

        /// <summary>
        /// 父码
        /// </summary>
        [DataMember]
        public string ParentCode { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        [DataMember]
        public string BatchNo { get; set; }

        /// <summary>
        /// 产品ID
        /// </summary>
        [DataMember]
        public string ProductId { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string ProductName { get; set; }

        /// <summary>
        /// 生产时间
        /// </summary>
        [DataMember]
        public string ProTime { get; set; }

        /// <summary>
        /// 上传人员
        /// </summary>
        [DataMember]
        public string UpUserId { get; set; }

        /// <summary>
        /// 上传时间
        /// </summary>
        [DataMember]
        public string UpTime { get; set; }

        /// <summary>
        /// 码标志
        /// </summary>
        [DataMember]
        public Int32 CodeFlg { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        [DataMember]
        public string ModifyUserId { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        public string ModifyTime { get; set; }

        /// <summary>
        /// 子码信息关联数量
        /// </summary>
        [DataMember]
        public Int32 ChildQty { get; set; }
    }
}
