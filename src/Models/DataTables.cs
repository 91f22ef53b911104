using System;


namespace ICRSystem.Models
{
    /// <summary>
    /// 数据表：产品信息
    /// </summary>
    [FreeSql.DataAnnotations.Table(Name = ("JC_ProductInfo"))]
    public class ProductInfo
    {
        /// <summary>
        /// Id          
        ///			
        ///</summary>
        [FreeSql.DataAnnotations.Column(IsPrimary = true)]
        public string Id { get; set; }

        /// <summary>
        /// Name       
        ///产品名称			
        ///</summary>
        public string Name { get; set; }
        /// <summary>
        /// PackageSize       
        ///产品包装规格		
        ///</summary>
        public string PackageSize { get; set; }
        /// <summary>
        /// RelationPackages       
        ///产品包装关系		
        ///</summary>
        public string RelationPackages { get; set; }

        /// <summary>
        /// Description       
        ///产品描述			
        ///</summary>
        public string Description { get; set; }




        /// <summary>
        /// OtherField1       
        ///产品描述			
        ///</summary>
        public string OtherField1 { get; set; }

        /// <summary>
        /// OtherField2       
        ///产品描述			
        ///</summary>
        public string OtherField2 { get; set; }

        /// <summary>
        /// OtherField3       
        ///产品描述			
        ///</summary> 
        public string OtherField3 { get; set; }

        /// <summary>
        /// OtherField4       
        ///产品描述			
        ///</summary> 

        public string OtherField4 { get; set; }

        /// <summary>
        /// OtherField5       
        ///产品描述			
        ///</summary> 
        public string OtherField5 { get; set; }
    }

    /// <summary>
    /// 数据表：工作班组
    /// </summary>
    [FreeSql.DataAnnotations.Table(Name = "JC_WorkTeamInfo")]
    public class WorkTeamInfo
    {
        /// <summary>
        /// Id          
        ///			
        ///</summary>
        [FreeSql.DataAnnotations.Column(IsPrimary = true)]
        public string Id { get; set; }
        /// <summary>
        /// Name         
        ///班组名称		
        ///</summary>
        public string Name { get; set; }

        /// <summary>
        /// Member         
        ///班组成员		
        ///</summary>
        public string Member { get; set; }

        /// <summary>
        /// Duration         
        ///持续时间		
        ///</summary>
        public string Duration { get; set; }


        /// <summary>
        /// Remarks       
        ///备注			
        ///</summary>
        public string Remarks { get; set; }
    }
    /// <summary>
    /// 数据表：用户信息
    /// </summary>
    [FreeSql.DataAnnotations.Table(Name = "JC_WorkUserInfo")]
    public class WorkUserInfo
    {
        /// <summary>
        /// Username       
        ///			
        ///</summary>
        [FreeSql.DataAnnotations.Column(IsPrimary = true)]
        public string Username { get; set; }
        /// <summary>
        /// Password         
        ///加密后的密码		
        ///</summary>
        public string Password { get; set; }

        /// <summary>
        /// Status         
        ///状态		
        ///</summary>
        public bool Status { get; set; }

        /// <summary>
        /// Authority         
        ///权限码		
        ///</summary>
        public int Authority { get; set; }


        /// <summary>
        /// Salt       
        ///			
        ///</summary>
        public string Salt { get; set; }
    }

    /// <summary>
    /// 订单附加信息表
    /// </summary>
    [Serializable]
    [FreeSql.DataAnnotations.Table(Name = "PC_OrderField")]
    public class OrderField
    {
        /// <summary>
        /// 订单SN号
        /// </summary>
        public String OrderSN { get; set; }
        /// <summary>
        /// 域1
        /// </summary>
        public String AuxiliaryField1 { get; set; }
        /// <summary>
        /// 域2
        /// </summary>
        public String AuxiliaryField2 { get; set; }
        /// <summary>
        /// 域3
        /// </summary>
        public String AuxiliaryField3 { get; set; }
        /// <summary>
        /// 域4
        /// </summary>
        public String AuxiliaryField4 { get; set; }
        /// <summary>
        /// 域5
        /// </summary>
        public String AuxiliaryField5 { get; set; }
        /// <summary>
        /// 域6
        /// </summary>
        public String AuxiliaryField6 { get; set; }
        /// <summary>
        /// 域7
        /// </summary>
        public String AuxiliaryField7 { get; set; }
        /// <summary>
        /// 域8
        /// </summary>
        public String AuxiliaryField8 { get; set; }
        /// <summary>
        /// 域9
        /// </summary>
        public String AuxiliaryField9 { get; set; }
        /// <summary>
        /// 域10
        /// </summary>
        public String AuxiliaryField0 { get; set; }
    }

    /// <summary>
    /// 工单表
    /// </summary>
    [Serializable]
    [FreeSql.DataAnnotations.Table(Name = "PC_WorkOrder")]
    public class WorkOrder
    {
        ///订单SN号
        public String OrderSN { get; set; }
        /// <summary>
        ///订单号，唯一。
        /// </summary>
        public String OrderNo { get; set; }
        /// <summary>
        ///产品批号
        /// </summary>
        public String BatchNo { get; set; }
        /// <summary>
        /// 产品代码
        /// </summary>
        public String ProductCode { get; set; }
        /// <summary>
        ///产品名称
        /// </summary>
        public String ProductName { get; set; }
        /// <summary>
        ///包装比 10/100/100
        /// </summary>
        public String PackingRatio { get; set; }
        /// <summary>
        ///订单创建时间
        /// </summary>
        public DateTime CreationDate { get; set; }
        /// <summary>
        ///产品生产日期
        /// </summary>
        public DateTime ProduceDate { get; set; }
        /// <summary>
        ///产品有效日期
        /// </summary>
        public DateTime ExpiredDate { get; set; }
        /// <summary>
        ///生产类型（0K,1B）
        /// </summary>
        public Int32 ProduceType { get; set; }
        /// <summary>
        ///计划数、整数
        /// </summary>
        public Int32 PlanNumber { get; set; }
        /// <summary>
        ///订单状态（1进行中、2暂停中、3长暂停、4完成、9未开始）
        /// </summary>
        public Int32 OrderState { get; set; }
        /// <summary>
        ///已打印数
        /// </summary>
        public Int32 HandleCount { get; set; }
        /// <summary>
        ///公司代码
        /// </summary>
        public String CompanyCode { get; set; }
        /// <summary>
        ///厂区代码
        /// </summary>
        public String FactoryCode { get; set; }
        /// <summary>
        ///车间代码
        /// </summary>
        public String ShopCode { get; set; }
        /// <summary>
        ///线代码
        /// </summary>
        public String LineCode { get; set; }
        /// <summary>
        ///班组代码
        /// </summary>
        public String TeamCode { get; set; }
        /// <summary>
        ///其他属性
        /// </summary>
        public String OtherAttribute { get; set; }
    }


    /// <summary>
    /// 一级码(SC_BottleTable)大包上传平台数据库保存的数据
    /// </summary>
    [Serializable]
    [FreeSql.DataAnnotations.Table(Name = "SC_BottleTable")]
    public class SC_BottleTable
    {
        /// <summary>
        /// 最高层代码
        /// </summary>
        public String TopCode { get; set; }
        /// <summary>
        /// 码值
        /// </summary>
        public String LblCode { get; set; }
        /// <summary>
        ///本地数据库SN号
        /// </summary>
        public String OrderSN { get; set; }
        /// <summary>
        ///订单号，唯一
        /// </summary>
        public String OrderNo { get; set; }
        /// <summary>
        ///批号
        /// </summary>
        public String BatchNo { get; set; }
        /// <summary>
        ///产品代码
        /// </summary>
        public String ProductCode { get; set; }
        /// <summary>
        ///码生成时间
        /// </summary>
        public DateTime CodeDate { get; set; }
        /// <summary>
        ///产品生产日期
        /// </summary>
        public DateTime ProduceDate { get; set; }
        /// <summary>
        ///产品有效日期
        /// </summary>
        public DateTime ExpiredDate { get; set; }
        /// <summary>
        ///本地数据库录入后是否打印
        /// </summary>
        public Boolean HandleState { get; set; }
        /// <summary>
        ///是否上传
        /// </summary>
        public Boolean UpLoadState { get; set; }
        /// <summary>
        ///其他属性SN202011123000003_30_1
        /// </summary>
        public String OtherAttribute { get; set; }

    }
    /// <summary>
    /// Each row links one level-1 code to one level-2 child code, with a copy of the order, batch,
    /// product and date fields. Those copies are not tied to PC_WorkOrder by any declared key, so
    /// editing a work order does not update rows already written here. No column is marked
    /// IsPrimary, so a parent-child pair can be stored more than once unless the writer checks
    /// first. HandleState and UpLoadState start as false, so a new row counts as unprinted and not
    /// uploaded until they are set.
    /// </summary>
    [Serializable]
    [FreeSql.DataAnnotations.Table(Name = "SC_Lv1Lv2Table")]
    public class SC_Lv1Lv2Table
    {
        /// <summary>
        /// OtherAttribute is the only member that uses this field, so the property behaves the same
        /// as an auto-property. Renaming the field does not rename the column.
        /// </summary>
        private string  _otherattribute;
        /// <summary>
        /// 码值
        /// </summary>
        public string  Lv1Code { get; set; }
        /// <summary>
        ///子码值
        /// </summary>
        public String Lv2Code { get; set; }
        /// <summary>
        ///本地数据库SN号
        /// </summary>
        public String OrderSN { get; set; }
        /// <summary>
        ///订单号，唯一
        /// </summary>
        public String OrderNo { get; set; }
        /// <summary>
        ///批号
        /// </summary>
        public String BatchNo { get; set; }
        /// <summary>
        ///产品代码
        /// </summary>
        public String ProductCode { get; set; }
        /// <summary>
        ///码生成时间
        /// </summary>
        public DateTime CodeDate { get; set; }
        /// <summary>
        ///产品生产日期
        /// </summary>
        public DateTime ProduceDate { get; set; }
        /// <summary>
        ///产品有效日期
        /// </summary>
        public DateTime ExpiredDate { get; set; }
        /// <summary>
        ///本地数据库录入后是否打印
        /// </summary>
        public Boolean HandleState { get; set; }
        /// <summary>
        ///是否上传
        /// </summary>
        public Boolean UpLoadState { get; set; }
        /// <summary>
        ///其他属性SN202011123000003_30_1
        /// </summary>
        public String OtherAttribute { get { return _otherattribute; } set { _otherattribute = value; } }
    }

    /// <summary>
    /// This is the only link table with a CurrentIndex column. The shown code gives no rule for how
    /// the index is assigned, so any code that writes rows here must set it itself. Otherwise it
    /// keeps the int default of 0. Each row pairs one level-2 parent code with one level-3 child
    /// code, so a parent with several children takes several rows.
    /// </summary>
    [Serializable]
    [FreeSql.DataAnnotations.Table(Name = "SC_Lv2Lv3Table")]
    public class SC_Lv2Lv3Table
    {
        /// <summary>
        /// OtherAttribute is the only member that reads or writes this field, so the property acts
        /// like an auto-property. The column is mapped from the public property, so renaming this
        /// private field does not change the stored schema.
        /// </summary>
        private string _otherattribute;
        /// <summary>
        /// 序列号
        /// </summary>
        public Int32 CurrentIndex { get; set; }
        /// <summary>
        /// 码值
        /// </summary>
        public string Lv2Code { get; set; }
        /// <summary>
        ///子码值
        /// </summary>
        public String Lv3Code { get; set; }
        /// <summary>
        ///本地数据库SN号
        /// </summary>
        public String OrderSN { get; set; }
        /// <summary>
        ///订单号，唯一
        /// </summary>
        public String OrderNo { get; set; }
        /// <summary>
        ///批号
        /// </summary>
        public String BatchNo { get; set; }
        /// <summary>
        ///产品代码
        /// </summary>
        public String ProductCode { get; set; }
        /// <summary>
        ///码生成时间
        /// </summary>
        public DateTime CodeDate { get; set; }
        /// <summary>
        ///产品生产日期
        /// </summary>
        public DateTime ProduceDate { get; set; }
        /// <summary>
        ///产品有效日期
        /// </summary>
        public DateTime ExpiredDate { get; set; }
        /// <summary>
        ///本地数据库录入后是否打印
        /// </summary>
        public Boolean HandleState { get; set; }
        /// <summary>
        ///是否上传
        /// </summary>
        public Boolean UpLoadState { get; set; }
        /// <summary>
        ///其他属性SN202011123000003_30_1
        /// </summary>
        public String OtherAttribute { get { return _otherattribute; } set { _otherattribute = value; } }


    }
    /// <summary>
    /// Each row links one level-3 code to one level-4 child code, with the same copied order and
    /// date fields as the other link tables. No key is declared, so repeated inserts of the same
    /// pair are not rejected here. The two state flags default to false until they are set.
    /// </summary>
    [Serializable]
    [FreeSql.DataAnnotations.Table(Name = "SC_Lv3Lv4Table")]
    public class SC_Lv3Lv4Table
    {

        /// <summary>
        /// OtherAttribute alone reads and writes this field, so the column name comes from the
        /// property and not from the field.
        /// </summary>
        private string _otherattribute;
        /// <summary>
        /// 码值
        /// </summary>
        public string Lv3Code { get; set; }
        /// <summary>
        ///子码值
        /// </summary>
        public String Lv4Code { get; set; }
        /// <summary>
        ///本地数据库SN号
        /// </summary>
        public String OrderSN { get; set; }
        /// <summary>
        ///订单号，唯一
        /// </summary>
        public String OrderNo { get; set; }
        /// <summary>
        ///批号
        /// </summary>
        public String BatchNo { get; set; }
        /// <summary>
        ///产品代码
        /// </summary>
        public String ProductCode { get; set; }
        /// <summary>
        ///码生成时间
        /// </summary>
        public DateTime CodeDate { get; set; }
        /// <summary>
        ///产品生产日期
        /// </summary>
        public DateTime ProduceDate { get; set; }
        /// <summary>
        ///产品有效日期
        /// </summary>
        public DateTime ExpiredDate { get; set; }
        /// <summary>
        ///本地数据库录入后是否打印
        /// </summary>
        public Boolean HandleState { get; set; }
        /// <summary>
        ///是否上传
        /// </summary>
        public Boolean UpLoadState { get; set; }
        /// <summary>
        ///其他属性SN202011123000003_30_1
        /// </summary>
        public String OtherAttribute { get { return _otherattribute; } set { _otherattribute = value; } }
    }
    /// <summary>
    /// Each row links one level-4 code to one level-5 child code and follows the same layout as the
    /// lower link tables. Any change to the shared columns here should be made to the sibling
    /// tables as well, so that rows from different levels keep lining up by OrderSN, OrderNo and
    /// BatchNo. The DateTime columns are not nullable, so a row saved without dates stores
    /// DateTime.MinValue.
    /// </summary>
    [Serializable]
    [FreeSql.DataAnnotations.Table(Name = "SC_Lv4Lv5Table")]
    public class SC_Lv4Lv5Table
    {

        /// <summary>
        /// OtherAttribute alone reads and writes this field, so the column name comes from the
        /// property and not from the field.
        /// </summary>
        private string _otherattribute;
        /// <summary>
        /// 码值
        /// </summary>
        public string Lv4Code { get; set; }
        /// <summary>
        ///子码值
        /// </summary>
        public String Lv5Code { get; set; }
        /// <summary>
        ///本地数据库SN号
        /// </summary>
        public String OrderSN { get; set; }
        /// <summary>
        ///订单号，唯一
        /// </summary>
        public String OrderNo { get; set; }
        /// <summary>
        ///批号
        /// </summary>
        public String BatchNo { get; set; }
        /// <summary>
        ///产品代码
        /// </summary>
        public String ProductCode { get; set; }
        /// <summary>
        ///码生成时间
        /// </summary>
        public DateTime CodeDate { get; set; }
        /// <summary>
        ///产品生产日期
        /// </summary>
        public DateTime ProduceDate { get; set; }
        /// <summary>
        ///产品有效日期
        /// </summary>
        public DateTime ExpiredDate { get; set; }
        /// <summary>
        ///本地数据库录入后是否打印
        /// </summary>
        public Boolean HandleState { get; set; }
        /// <summary>
        ///是否上传
        /// </summary>
        public Boolean UpLoadState { get; set; }
        /// <summary>
        ///其他属性SN202011123000003_30_1
        /// </summary>
        public String OtherAttribute { get { return _otherattribute; } set { _otherattribute = value; } }
    }
    /// <summary>
    /// Each row holds one level-1, level-2 and level-3 code together, so it records the whole chain
    /// that the pairwise link tables split across two rows. A row here should agree with the
    /// matching rows in SC_Lv1Lv2Table and SC_Lv2Lv3Table. If one side is changed or deleted
    /// without the other, the two views of the same packaging chain will disagree. No column is
    /// marked IsPrimary, so nothing declared here stops two rows from having the same codes.
    /// </summary>
    [Serializable]
    [FreeSql.DataAnnotations.Table(Name = "SC_SummaryTable")]
    public class SC_SummaryTable
    {
        /// <summary>
        /// OtherAttribute alone reads and writes this field, so the mapped column is named after
        /// the property.
        /// </summary>
        private string _otherattribute;
        /// <summary>
        /// 码值
        /// </summary>
        public string Lv1Code { get; set; }
        /// <summary>
        /// 码值
        /// </summary>
        public string Lv2Code { get; set; }
        /// <summary>
        ///子码值
        /// </summary>
        public String Lv3Code { get; set; }
        /// <summary>
        ///本地数据库SN号
        /// </summary>
        public String OrderSN { get; set; }
        /// <summary>
        ///订单号，唯一
        /// </summary>
        public String OrderNo { get; set; }
        /// <summary>
        ///批号
        /// </summary>
        public String BatchNo { get; set; }
        /// <summary>
        ///产品代码
        /// </summary>
        public String ProductCode { get; set; }
        /// <summary>
        ///码生成时间
        /// </summary>
        public DateTime CodeDate { get; set; }
        /// <summary>
        ///产品生产日期
        /// </summary>
        public DateTime ProduceDate { get; set; }
        /// <summary>
        ///产品有效日期
        /// </summary>
        public DateTime ExpiredDate { get; set; }
        /// <summary>
        ///本地数据库录入后是否打印
        /// </summary>
        public Boolean HandleState { get; set; }
        /// <summary>
        ///是否上传
        /// </summary>
        public Boolean UpLoadState { get; set; }
        /// <summary>
        ///其他属性SN202011123000003_30_1
        /// </summary>
        public String OtherAttribute { get { return _otherattribute; } set { _otherattribute = value; } }

    }
}
