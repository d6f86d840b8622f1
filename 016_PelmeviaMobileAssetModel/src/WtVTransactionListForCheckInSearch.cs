namespace Pelmevia.MobileAsset.Model
{
    using System;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;

    /// <summary>
    /// Search record for check-in, one row per listed transaction resource. Its backing fields are
    /// declared at the end of the class, which C# permits.
    /// </summary>
    public class WtVTransactionListForCheckInSearch : IPelmeviaEntity, IPelmeviaApplicationId
    {
        /// <summary>
        /// Casts the stored short without validation. Zero and undefined values are returned as
        /// enum values.
        /// </summary>
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)this.ApplicationId;
        }

        /// <summary>
        /// Only the first non-zero id is kept. Zero arguments are ignored, and setting 3 and then 5
        /// leaves 3. TransactionApplicationId is never touched here.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // The short cast truncates silently in unchecked code for enum values beyond the short
            // range.
            if (newValue != 0 && this.ApplicationId == 0) this.ApplicationId = (short)newValue;
        }
        
        #region Members defined in WTVTransListFrChInSch

        /// <summary>
        /// A separate value from ApplicationId. GetApplicationId and SetApplicationId read and
        /// write only ApplicationId, never this property.
        /// </summary>
        public short TransactionApplicationId { get; set; }
        /// <summary>
        /// Asset Tracking Application Foundation Id
        /// </summary>
        public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
        /// <summary>
        /// Row Number
        /// </summary>
        public long RowNumber { get; set; }
        /// <summary>
        /// 是否为装有物料的容器
        /// </summary>
        public int? ThisIsAContainerWithItemsInside { get; set; }
        /// <summary>
        /// 资产类别Id
        /// </summary>
        public int AssetClassId { get; set; }
        /// <summary>
        /// 资产类别友好的名称 (lang lbl) 
        /// </summary>
        public string AssetClassLangLabel { get; set; }
        /// <summary>
        /// 资产类别的描述名称
        /// </summary>
        public string AssetClassDescription { get; set; }
        /// <summary>
        /// 资产Id
        /// </summary>
        public int AssetId { get; set; }
        /// <summary>
        /// 追踪方式Id
        /// </summary>
        public int AtlkTrackbyId { get; set; }
        /// <summary>
        /// 资产标签Id
        /// </summary>
        public string AssetTag { get; set; }
        /// <summary>
        /// 资产所属部门Id
        /// </summary>
        public int? AssetBelongsToDeptId { get; set; }
        /// <summary>
        /// 资产序列号
        /// </summary>
        public string AssetSerialNumber { get; set; }
        /// <summary>
        /// 资产类型
        /// </summary>
        public int AssetTypeId { get; set; }
        /// <summary>
        /// 物料disposition/condition ID
        /// </summary>
        public int ConditionId { get; set; }
        /// <summary>
        /// 物料的供应商物料编号/代用编号
        /// </summary>
        public string ItemAlterNumber { get; set; }
        /// <summary>
        /// 资产名称描述
        /// </summary>
        public string AssetDescription { get; set; }
        /// <summary>
        /// 资产类型编号
        /// </summary>
        public string AssetTypeNumber { get; set; }
        /// <summary>
        /// 制造商ID
        /// </summary>
        public int ManufacturerId { get; set; }
        /// <summary>
        /// 制造商名称
        /// </summary>
        public string ManufacturerName { get; set; }
        /// <summary>
        /// 制造商联系邮箱
        /// </summary>
        public string ManufacturerContactEmail { get; set; }
        /// <summary>
        /// 制造商联系人名称
        /// </summary>
        public string ManufacturerContactName { get; set; }
        /// <summary>
        /// 物料型号(如电子产品型号/电器产品型号)
        /// </summary>
        public string AssetModel { get; set; }
        /// <summary>
        /// 资产记录状态(在存储时为活动状态、待定等）
        /// </summary>
        public short AssetRecordStatus { get; set; }
        /// <summary>
        /// 资产出库天数
        /// </summary>
        public int? AssetCheckoutDuration { get; set; }
        /// <summary>
        /// 资产交付周期
        /// </summary>
        public int? AssetLeadTime { get; set; }
        /// <summary>
        /// 销售税种代码属性
        /// </summary>
        public string SalesTaxCode { get; set; }
        /// <summary>
        /// 销售税种代码Id
        /// </summary>
        public int? SalesTaxCodeId { get; set; }
        /// <summary>
        /// 销售税种代码语言标签
        /// </summary>
        public string SalesTaxCodeLangLabel { get; set; }
        /// <summary>
        /// 资产默认成本
        /// </summary>
        public decimal? AssetDefaultCost { get; set; }
        /// <summary>
        /// 物料成本
        /// </summary>
        public decimal? ItemCost { get; set; }
        /// <summary>
        /// 物料标价
        /// </summary>
        public decimal? ItemListPrice { get; set; }
        /// <summary>
        /// 零售价
        /// </summary>
        public decimal? ItemSalesPrice { get; set; }
        /// <summary>
        /// 成本方法Id
        /// </summary>
        public int? CostMethodId { get; set; }
        /// <summary>
        /// 成本方法属性
        /// </summary>
        public string CostMethodLangLabel { get; set; }
        /// <summary>
        /// 成本方法名称
        /// </summary>
        public string CostMethodName { get; set; }
        /// <summary>
        /// 库存单位(Each, Roll...等)
        /// </summary>
        public string StockingUnit { get; set; }
        /// <summary>
        /// 库存单位缩写
        /// </summary>
        public string StockingUnitAbbreviation { get; set; }
        /// <summary>
        /// 计量单位Id
        /// </summary>
        public int? UomId { get; set; }
        /// <summary>
        /// 是否是不可分割的数量
        /// </summary>
        public bool? UomDiscrete { get; set; }
        /// <summary>
        /// 存货管理的基本度量单位 ID
        /// </summary>
        public int? ItemBaseUomId { get; set; }
        /// <summary>
        /// 尺寸计量单位 ID 
        /// </summary>
        public int? ItemDimensionUomId { get; set; }
        /// <summary>
        /// 订购计量单位 ID 
        /// </summary>
        public int? ItemOrderUomId { get; set; }
        /// <summary>
        /// 销售计量单位 ID 
        /// </summary>
        public int? ItemSellUomId { get; set; }
        /// <summary>
        /// 容量计量单位 ID
        /// </summary>
        public int? ItemVolumeUomId { get; set; }
        /// <summary>
        /// 重量计量单位 ID
        /// </summary>
        public int? ItemWeightUomId { get; set; }
        /// <summary>
        /// 资产类型类别Id
        /// </summary>
        public int? AssetTypeCategoryId { get; set; }
        /// <summary>
        /// 资产类型类别描述
        /// </summary>
        public string AssetTypeCategoryDescription { get; set; }
        /// <summary>
        /// 类别描述
        /// </summary>
        public string CategoryDescription { get; set; }
        /// <summary>
        /// 物料类别描述
        /// </summary>
        public string ItemCategoryDescription { get; set; }
        /// <summary>
        /// 物料类别Id
        /// </summary>
        public int? ItemCategoryId { get; set; }
        /// <summary>
        /// 地点名称
        /// </summary>
        public string SiteName { get; set; }
        /// <summary>
        /// (父件)组织Id
        /// </summary>
        public int? OrganizationId { get; set; }
        /// <summary>
        /// 地点描述
        /// </summary>
        public string SiteDescription { get; set; }
        /// <summary>
        /// 地点Id
        /// </summary>
        public int SiteId { get; set; }
        /// <summary>
        /// 库位代码
        /// </summary>
        public string LocationCode { get; set; }
        /// <summary>
        /// 库位代码描述
        /// </summary>
        public string LocationDescription { get; set; }
        /// <summary>
        /// 库位ID
        /// </summary>
        public int LocationId { get; set; }
        /// <summary>
        /// 部门代码
        /// </summary>
        public string DepartmentCode { get; set; }
        /// <summary>
        /// 部门Id
        /// </summary>
        public int? DepartmentId { get; set; }
        /// <summary>
        /// 部门名称
        /// </summary>
        public string DepartmentName { get; set; }
        /// <summary>
        /// 容器Id
        /// </summary>
        public int ContainerId { get; set; }
        /// <summary>
        /// 包含物料的LPN/容器序列号 , 车牌号码
        /// </summary>
        public string ContainingLicensePlateNumber { get; set; }
        /// <summary>
        /// 容器序列号
        /// </summary>
        public string ContainerNumber { get; set; }
        /// <summary>
        /// 高度的尺寸设置
        /// </summary>
        public decimal? ItemHeight { get; set; }
        /// <summary>
        /// 长的尺寸设置
        /// </summary>
        public decimal? ItemLength { get; set; }
        /// <summary>
        /// 宽度维度测量
        /// </summary>
        public decimal? ItemWidth { get; set; }
        /// <summary>
        /// 重量
        /// </summary>
        public decimal? ItemWeight { get; set; }
        /// <summary>
        /// 最大容量
        /// </summary>
        public decimal? ItemMaxVolume { get; set; }
        /// <summary>
        /// ATLK Id ( 交易物料地点 KEY )
        /// </summary>
        public int AtlkId { get; set; }
        /// <summary>
        /// 容器的库位Id
        /// </summary>
        public int? AtlkContainerLocationId { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal? AtlkCurrentQty { get; set; }
        /// <summary>
        /// 行版本
        /// </summary>
        public byte[] AtlkRowVersion { get; set; }
        /// <summary>
        /// Item 追踪方式：Item Lot
        /// </summary>
        public string ItemTrackbyQtyLot { get; set; }
        /// <summary>
        /// Item 追踪方式：SerialNumber
        /// </summary>
        public string ItemTrackbyQtySerialNumber { get; set; }
        /// <summary>
        /// Item 追踪方式：DateCode
        /// </summary>
        public string ItemTrackbyQtyDateCode { get; set; }
        /// <summary>
        /// Item 追踪方式：Container
        /// </summary>
        public string ItemTrackbyQtyLpn { get; set; }
        /// <summary>
        /// 交易日期
        /// </summary>
        public DateTime AssetTransDate 
        { 
            // Returns the stored value. It was normalised to UTC when it was assigned.
            get { return _fldAssetTransDate; }
            // Non-nullable. Unspecified is relabelled as UTC, Local is converted, and Utc is kept.
            // Until it is set, it reads as default(DateTime) with an Unspecified Kind.
            set
            {
                // SpecifyKind keeps the clock reading, so only Local input is shifted. At UTC+8, a
                // local 08:00 becomes 00:00 UTC.
                _fldAssetTransDate = value.Kind == DateTimeKind.Unspecified ? 
                        DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }

        /// <summary>
        /// The date/time the transaction was entered.
        /// </summary>
        public DateTime AssetTransEntryDate 
        { 
            // Returns the stored UTC value, or default(DateTime) if the property was never set.
            get { return _fldAssetTransEntryDate; }
            // Same rule as AssetTransDate, so the two dates can be compared directly as UTC
            // values.
            set
            {
                // Only a Local input moves in time. An Unspecified input is only relabelled.
                _fldAssetTransEntryDate = value.Kind == DateTimeKind.Unspecified ? 
                        DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }

        /// <summary>
        /// 交易日期获得
        /// </summary>
        public DateTime? AssetTransDateAcquired 
        { 
            // Returns the stored UTC value or null.
            get { return _fldAssetTransDateAcquired; }
            // Null is preserved. Otherwise Unspecified is relabelled, Local is converted, and Utc
            // is kept.
            set
            {
                // An Unspecified value keeps its clock reading and is marked as UTC.
                _fldAssetTransDateAcquired = value.HasValue ?
                        (value.Value.Kind == DateTimeKind.Unspecified ?
                            DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }
        /// <summary>
        /// 交易批号
        /// </summary>
        public long? AssetTransBatchNo { get; set; }
        /// <summary>
        /// The key to user identification representing the user that entered the transaction.
        /// </summary>
        public Guid UserId { get; set; }
        /// <summary>
        /// 交易成本
        /// </summary>
        public decimal? AssetTransCost { get; set; }
        /// <summary>
        /// 创建该交易记录的源表
        /// </summary>
        public string AssetTransRecordSource { get; set; }
        /// <summary>
        /// 交易序号
        /// </summary>
        public int? AssetTransOrdinalSeq { get; set; }
        /// <summary>
        /// 交易类型编号
        /// </summary>
        public int TransTypeNo { get; set; }
        /// <summary>
        /// 员工Id
        /// </summary>
        public int? EmployeeId { get; set; }
        /// <summary>
        /// 员工编号
        /// </summary>
        public string EmployeeNumber { get; set; }
        /// <summary>
        /// 雇员名
        /// </summary>
        public string EmployeeFirstName { get; set; }
        /// <summary>
        /// 员工姓
        /// </summary>
        public string EmployeeLastName { get; set; }
        /// <summary>
        /// 员工电子邮箱
        /// </summary>
        public string EmployeeEmail { get; set; }
        /// <summary>
        /// 员工职位
        /// </summary>
        public string EmployeeTitle { get; set; }
        /// <summary>
        /// Aspnet Membership ID
        /// </summary>
        public Guid? EmployeeUserId { get; set; }
        /// <summary>
        /// 员工记录状态
        /// </summary>
        public short? EmployeeRecordStatus { get; set; }
        /// <summary>
        /// 客户Id
        /// </summary>
        public int? CustomerId { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerNumber { get; set; }
        /// <summary>
        /// 客户名
        /// </summary>
        public string CustomerFirstName { get; set; }
        /// <summary>
        /// 客户姓
        /// </summary>
        public string CustomerLastName { get; set; }
        /// <summary>
        /// 客户企业/公司名称
        /// </summary>
        public string CustomerCompanyName { get; set; }
        /// <summary>
        /// 客户联系邮件地址
        /// </summary>
        public string CustomerContactEmail { get; set; }
        /// <summary>
        /// 客户联系名
        /// </summary>
        public string CustomerContactFirstName { get; set; }
        /// <summary>
        /// 客户联系姓
        /// </summary>
        public string CustomerContactLastName { get; set; }
        /// <summary>
        /// 客户联系主部门
        /// </summary>
        public string CustomerDepartment { get; set; }
        /// <summary>
        /// 客户联系记录状态
        /// </summary>
        public short? CustomerRecordStatus { get; set; }
        /// <summary>
        /// 客户网站
        /// </summary>
        public string CustomerWebsite { get; set; }
        /// <summary>
        /// 供应商Id
        /// </summary>
        public int? SupplierId { get; set; }
        /// <summary>
        /// 供应商编号
        /// </summary>
        public string SupplierNumber { get; set; }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName { get; set; }
        /// <summary>
        /// 供应商商家联系邮箱
        /// </summary>
        public string SupplierContactEmail { get; set; }
        /// <summary>
        /// 供应商商家联系名称
        /// </summary>
        public string SupplierContactName { get; set; }
        /// <summary>
        /// 供应商商家网页
        /// </summary>
        public string SupplierWebsite { get; set; }
        /// <summary>
        /// 供应商商家邮箱
        /// </summary>
        public string SupplierEmail { get; set; }
        /// <summary>
        /// 供应商记录状态
        /// </summary>
        public short? SupplierRecordStatus { get; set; }
        /// <summary>
        /// 交易Id
        /// </summary>
        public int ZTransactionId { get; set; }
        /// <summary>
        /// 交易位置键Id
        /// </summary>
        public int ZTransactionLocationKeyId { get; set; }
        /// <summary>
        /// 活动代码
        /// </summary>
        public int ZTransactionCode { get; set; }
        /// <summary>
        /// 负责当事人/人员Id
        /// </summary>
        public int? ZResponsiblePartyId { get; set; }
        /// <summary>
        /// 交易资源数量
        /// </summary>
        public decimal TransResQty { get; set; }
        /// <summary>
        /// 到期日期 , 预计签入日期
        /// </summary>
        public DateTime? ZDueDate 
        { 
            // Returns the stored UTC value, or null when there is no due date.
            get { return _fldZDueDate; }
            // Null is preserved. Unspecified is relabelled as UTC, Local is converted, and Utc is
            // kept.
            set
            {
                // A local 17:00 at UTC-5 is stored as 22:00 UTC on the same day. An Unspecified
                // 17:00 is stored as 17:00 UTC.
                _fldZDueDate = value.HasValue ?
                        (value.Value.Kind == DateTimeKind.Unspecified ?
                            DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }
        /// <summary>
        /// 交易资源行版本
        /// </summary>
        public byte[] ZTransResRowVersion { get; set; }
        /// <summary>
        /// 追踪方式选项Id（自定义1）
        /// </summary>
        public string TrackbyQtyCustom1 { get; set; }
        /// <summary>
        /// 追踪方式选项Id（自定义2）
        /// </summary>
        public string TrackbyQtyCustom2 { get; set; }
        /// <summary>
        /// 追踪方式选项Id（自定义3）
        /// </summary>
        public string TrackbyQtyCustom3 { get; set; }
        /// <summary>
        /// 追踪方式选项Id（自定义4）
        /// </summary>
        public string TrackbyQtyCustom4 { get; set; }
        /// <summary>
        /// 追踪方式选项Id（自定义5）
        /// </summary>
        public string TrackbyQtyCustom5 { get; set; }
        /// <summary>
        /// 追踪方式选项Id（自定义6）
        /// </summary>
        public string TrackbyQtyCustom6 { get; set; }
        /// <summary>
        /// 追踪方式选项Id（自定义7）
        /// </summary>
        public string TrackbyQtyCustom7 { get; set; }
        /// <summary>
        /// 追踪方式选项Id（自定义8）
        /// </summary>
        public string TrackbyQtyCustom8 { get; set; }
        /// <summary>
        /// 追踪方式选项Id（自定义9）
        /// </summary>
        public string TrackbyQtyCustom9 { get; set; }
        /// <summary>
        /// 追踪方式选项Id（自定义10）
        /// </summary>
        public string TrackbyQtyCustom10 { get; set; }
        /// <summary>
        /// ATLK 主键Id
        /// </summary>
        public int AtlkPrimaryKeyId { get; set; }
        /// <summary>
        /// 容器Id
        /// </summary>
        public int AtlkContainerId { get; set; }
        /// <summary>
        /// 容器地点名称
        /// </summary>
        public string ContainerSiteName { get; set; }
        /// <summary>
        /// 容器(父件)组织Id
        /// </summary>
        public int? ContainerOrganizationId { get; set; }
        /// <summary>
        /// 容器地点描述
        /// </summary>
        public string ContainerSiteDescription { get; set; }
        /// <summary>
        /// 容器地点Id
        /// </summary>
        public int ContainerSiteId { get; set; }
        /// <summary>
        /// 容器库位代码
        /// </summary>
        public string ContainerLocationCode { get; set; }
        /// <summary>
        /// 容器库位代码描述
        /// </summary>
        public string ContainerLocationDescription { get; set; }
        /// <summary>
        /// 容器库位ID
        /// </summary>
        public int ContainerLocationId { get; set; }
        #endregion
        /// <summary>
        /// Backing fields for the UTC-normalised date properties and for ApplicationId. Declaring
        /// them after the members does not change behaviour.
        /// </summary>
        DateTime _fldAssetTransDate; 
        DateTime _fldAssetTransEntryDate; 
        DateTime? _fldAssetTransDateAcquired; 
        DateTime? _fldZDueDate; 
        /// <summary>
        /// Zero marks the application id as unassigned. SetApplicationId writes only while it is
        /// zero.
        /// </summary>
        short _fldApplicationId = 0;
    }
}
