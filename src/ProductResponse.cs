using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ICRSystem
{
    /// <summary>
    /// 产品信息响应类
    /// </summary>
    [DataContract(Namespace = "", Name = "ProductResponse")]
    public class ProductResponse
    {
        /// <summary>
        /// XmlSerializer ignores DataContract/DataMember. The XML element names come from the
        /// public property names, so renaming a property breaks parsing of the server's product
        /// reply.
        /// </summary>
        [DataMember]
        public List<ProductDetail> ProductDetails { get; set; }
    }

    /// <summary>
    /// Each ProductDetail element is read by property name. Elements with no matching property are
    /// skipped, and properties with no matching element stay null.
    /// </summary>
    [DataContract(Namespace = "", Name = "ProductDetail")]
    public class ProductDetail
    {
        /// <summary>
        /// 产品码
        /// </summary>
        [DataMember]
        public string PCode { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string PName { get; set; }

        /// <summary>
        /// 规格沉淀
        /// </summary>
        [DataMember]
        public string SpecCnt { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        [DataMember]
        public string Spec { get; set; }

        /// <summary>
        /// 批准文号
        /// </summary>
        [DataMember]
        public string Pzwh { get; set; }

        /// <summary>
        /// 疗效
        /// </summary>
        [DataMember]
        public string Effect { get; set; }

        /// <summary>
        /// 执行标准
        /// </summary>
        [DataMember]
        public string ExecuteStandard { get; set; }

        /// <summary>
        /// 生产企业
        /// </summary>
        [DataMember]
        public string Manufacturer { get; set; }

        /// <summary>
        /// 生产企业地址
        /// </summary>
        [DataMember]
        public string ManufactAddr { get; set; }

        /// <summary>
        /// 生产单位
        /// </summary>
        [DataMember]
        public string Producer { get; set; }

        /// <summary>
        /// 生产单位地址
        /// </summary>
        [DataMember]
        public string ProducerAddr { get; set; }

        /// <summary>
        /// 产品LOGO
        /// </summary>
        [DataMember]
        public string LogoUrl { get; set; }
    }
}
