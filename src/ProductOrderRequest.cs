using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ICRSystem
{
    /// <summary>
    /// 生产计划请求类
    /// </summary>
    [DataContract(Namespace = "", Name = "ProductOrderRequest")]
    public class ProductOrderRequest
    {
        /// <summary>
        /// 工单编码
        /// </summary>
        [DataMember]
        public string WorkCode { get; set; }

        /// <summary>
        /// 产品编码
        /// </summary>
        [DataMember]
        public string PCode { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string ProductName { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        [DataMember]
        public string Spec { get; set; }

        /// <summary>
        /// 规格沉淀
        /// </summary>
        [DataMember]
        public string SpecCnt { get; set; }

        /// <summary>
        /// 计划数量
        /// </summary>
        [DataMember]
        public decimal PlanQty { get; set; }

        /// <summary>
        /// 实际生产数量
        /// </summary>
        [DataMember]
        public decimal RealQty { get; set; }

        /// <summary>
        /// 工单计划生产时间(yyyy-MM-dd HH:mm:ss)
        /// </summary>
        [DataMember]
        public string PlanDate { get; set; }

        /// <summary>
        /// 是否作废(0未作废，1作废)
        /// </summary>
        [DataMember]
        public int Flag { get; set; }

        /// <summary>
        /// 工单创建人
        /// </summary>
        [DataMember]
        public string CreatorId { get; set; }

        /// <summary>
        /// 工单创建时间(yyyy-MM-dd HH:mm:ss)
        /// </summary>
        [DataMember]
        public string CreateTime { get; set; }

        /// <summary>
        /// 工单批准人
        /// </summary>
        [DataMember]
        public string ApproverId { get; set; }

        /// <summary>
        /// 工单批准时间(yyyy-MM-dd HH:mm:ss)
        /// </summary>
        [DataMember]
        public string ApproveDate { get; set; }

        /// <summary>
        /// 工单实际开工时间(yyyy-MM-dd HH:mm:ss)
        /// </summary>
        [DataMember]
        public string ProduceDate { get; set; }

        /// <summary>
        /// 生产人
        /// </summary>
        [DataMember]
        public string ProducerId { get; set; }

        /// <summary>
        /// 线号
        /// </summary>
        [DataMember]
        public string LineCode { get; set; }

        /// <summary>
        /// 班组号
        /// </summary>
        [DataMember]
        public string GroupCode { get; set; }

        /// <summary>
        /// 批次码
        /// </summary>
        [DataMember]
        public string BatchCode { get; set; }

        /// <summary>
        /// 有效期至(yyyy-MM-dd HH:mm:ss)
        /// </summary>
        [DataMember]
        public string ValidDate { get; set; }

        /// <summary>
        /// 是否已上传(0未上传1已上传，2已上传采码)
        /// </summary>
        [DataMember]
        public int IsUpload { get; set; }

        /// <summary>
        /// 是否下载(0未下载1已下载)
        /// </summary>
        [DataMember]
        public int IsDownLoad { get; set; }

        /// <summary>
        /// 工单修改人
        /// </summary>
        [DataMember]
        public string ModifyUserId { get; set; }

        /// <summary>
        /// 工单修改时间(yyyy-MM-dd HH:mm:ss)
        /// </summary>
        [DataMember]
        public string ModifyTime { get; set; }
    }
}
