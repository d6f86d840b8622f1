namespace Pelmevia.MobileAsset.Model
{
    using System;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;

    /// <summary>
    ///  以调拨资产盘点的AssetId及LocationId做为组别。 
    /// 调拨资产盘点 Asset Transaction Latest Reconcile Audit Asset Grouping1 Wind-0 Fund .
    /// </summary>
    public class WtVTransactionLatestReconcileAuditAssetGrouping1Wind0Fund : IPelmeviaEntity, IPelmeviaApplicationId
    {
        /// <summary>
        /// Backing fields for the date properties. Each setter normalises the value to UTC before
        /// storing it here, so reads return UTC or null.
        /// </summary>
        DateTime? _fldLastAuditCountDate;
        DateTime? _fldLastReconcileDate;
        DateTime _fldAuditWindowStartDate;
        DateTime _fldAuditWindowEndDate;
        /// <summary>
        /// Zero means no application id has been assigned yet. SetApplicationId relies on that to
        /// allow exactly one assignment.
        /// </summary>
        short _fldApplicationId = 0;
        /// <summary>
        /// Casts the stored short straight to the enum without checking it. A zero or a value with
        /// no matching enum member is still returned.
        /// </summary>
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)this.ApplicationId;
        }

        /// <summary>
        /// Assigns the id only once. A zero argument is ignored, and a record that already holds a
        /// non-zero id keeps it. For example, setting 3 and then 5 leaves 3. The ApplicationId
        /// property setter does not follow this rule and overwrites freely.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // The cast to short truncates without an error in unchecked code, so an enum value
            // outside the short range would be stored altered.
            if (newValue != 0 && this.ApplicationId == 0) this.ApplicationId = (short)newValue;
        }
        
        #region Members defined in WTVTRLRAAGW0F
        /// <summary>
        /// 资产应用软件Id
        /// </summary>
        public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
        /// <summary>
        /// 稽核窗体名称
        /// </summary>
        public string AuditWindowName { get; set; }
        /// <summary>
        /// 财务名称，见UcCategory
        /// </summary>
        public string Funding { get; set; }
        /// <summary>
        /// 是否需要盘点
        /// </summary>
        public int? IsReconcileRequired { get; set; }
        /// <summary>
        /// 资产交易物料位置关系Id
        /// </summary>
        public int AssetTransactionLocationKeyId { get; set; }
        /// <summary>
        /// 资产Id
        /// </summary>
        public int AssetId { get; set; }
        /// <summary>
        /// 地点Id
        /// </summary>
        public int SiteId { get; set; }
        /// <summary>
        /// 库位ID
        /// </summary>
        public int LocationId { get; set; }
        /// <summary>
        /// 地点名称
        /// </summary>
        public string Site { get; set; }
        /// <summary>
        /// 库位代码(库位代码描述)
        /// </summary>
        public string Location { get; set; }
        /// <summary>
        /// 资产标签id
        /// </summary>
        public string AssetTag { get; set; }
        /// <summary>
        /// 资产序列号
        /// </summary>
        public string AssetSerialNumber { get; set; }
        /// <summary>
        /// 产品序列号
        /// </summary>
        public string TrackbyQtySerialNumber { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal? AtlkCurrentQty { get; set; }
        /// <summary>
        /// 最后一次盘点交易编号
        /// </summary>
        public int? LastReconcileTransId { get; set; }
        /// <summary>
        /// 最后一次审核交易编号=最后一次已盘点交易编号
        /// </summary>
        public int? LastAuditTransId { get; set; }
        /// <summary>
        /// 最后一次审核交易类型=最后一次已盘点交易类型(交易类型编号)
        /// </summary>
        public int? LastAuditTransTypeNo { get; set; }
        /// <summary>
        /// 最后一次审核时数量差额
        /// </summary>
        public decimal? LastAuditCountDiscrepancy { get; set; }
        /// <summary>
        /// 最后一次审核用户ID 
        /// </summary>
        public Guid? LastAuditUserId { get; set; }
        /// <summary>
        /// 最后一次审核计数日期
        /// </summary>
        public DateTime? LastAuditCountDate 
        { 
            // Returns the stored value as is. Any Kind conversion happened when the value was set.
            get { return _fldLastAuditCountDate; }
            // A Kind of Unspecified is taken to be UTC already, and only its Kind changes. A Local
            // value is converted, so 08:00 local at UTC+8 is stored as 00:00 UTC. A Utc value is
            // kept unchanged, and null stays null.
            set
            {
                // SpecifyKind keeps the clock time, so an Unspecified value that was really local
                // time would be stored as the wrong instant.
                _fldLastAuditCountDate = value.HasValue ?
                        (value.Value.Kind == DateTimeKind.Unspecified ?
                            DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }
        /// <summary>
        /// 最后一次审核计数的数量
        /// </summary>
        public decimal? LastAuditQtyCounted { get; set; }
        /// <summary>
        /// 最后一次审核计数时的预期数量
        /// </summary>
        public decimal? LastAuditExpectedQtyCaptured { get; set; }
        /// <summary>
        /// 最后一次盘点日期
        /// </summary>
        public DateTime? LastReconcileDate
        {
            // Returns the stored value, which is already normalised to UTC or null.
            get { return _fldLastReconcileDate; }
            // Same rule as LastAuditCountDate: Unspecified is relabelled as UTC, Local is
            // converted, Utc is kept, and null passes through.
            set
            {
                // Unspecified values are relabelled, not shifted. Only values whose Kind is Local
                // move in time.
                _fldLastReconcileDate = value.HasValue ?
                        (value.Value.Kind == DateTimeKind.Unspecified ?
                            DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : value;
            }
        }
        /// <summary>
        /// 最后一次盘点数量
        /// </summary>
        public decimal? LastReconcileQty { get; set; }
        /// <summary>
        /// 最后一次盘点用户Id 
        /// </summary>
        public Guid? LastReconcileUserId { get; set; }
        /// <summary>
        /// Atlk资产应用软件Id
        /// </summary>
        public short AtlkApplicationId { get; set; }
        /// <summary>
        /// 追踪方式Id
        /// </summary>
        public int AtlkTrackbyId { get; set; }
        /// <summary>
        /// 容器Id
        /// </summary>
        public int AtlkContainerId { get; set; }
        /// <summary>
        /// 容器的库位Id
        /// </summary>
        public int? AtlkContainerLocationId { get; set; }
        /// <summary>
        /// Item 追踪方式：Item Lot
        /// </summary>
        public string TrackbyQtyLot { get; set; }
        /// <summary>
        /// Item 追踪方式：DateCode
        /// </summary>
        public string TrackbyQtyDateCode { get; set; }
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
        /// 代用/供应商物料编号
        /// </summary>
        public string ItemAlterNumber { get; set; }
        /// <summary>
        /// 销售税种代码Id
        /// </summary>
        public int? SalesTaxCodeId { get; set; }
        /// <summary>
        /// 物料类别Id(物料类别表)
        /// </summary>
        public int? ItemCategoryId { get; set; }
        /// <summary>
        /// 成本方法Id
        /// </summary>
        public int? CostMethodId { get; set; }
        /// <summary>
        /// 稽核窗体Id
        /// </summary>
        public int AuditWindowId { get; set; }
        /// <summary>
        /// 稽核窗体开始日期
        /// </summary>
        public DateTime AuditWindowStartDate
        {
            // Non-nullable, so an unset window start reads as default(DateTime) with an
            // Unspecified Kind, because the setter has never run.
            get { return _fldAuditWindowStartDate; }
            // Unspecified is relabelled as UTC, Local is converted, and Utc is kept. At UTC-5, a
            // local 19:00 is stored as 00:00 UTC on the next day.
            set
            {
                // The conversion sits in the setter, so values that materialisation writes through
                // this property are normalised as well.
                _fldAuditWindowStartDate = value.Kind == DateTimeKind.Unspecified ?
                        DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }
        /// <summary>
        /// 稽核窗体结束日期
        /// </summary>
        public DateTime AuditWindowEndDate
        {
            // Non-nullable. When unset it reads as default(DateTime) with an Unspecified Kind.
            get { return _fldAuditWindowEndDate; }
            // Same normalisation as the window start, so the start and end can be compared as UTC
            // values.
            set
            {
                // Unspecified is relabelled and not shifted. Only Local values are converted.
                _fldAuditWindowEndDate = value.Kind == DateTimeKind.Unspecified ?
                        DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }
        /// <summary>
        /// 物料编号
        /// </summary>
        public string ItemNumber { get; set; }
        /// <summary>
        /// 资产描述
        /// </summary>
        public string AssetDescription { get; set; }
        /// <summary>
        /// 制造商名称
        /// </summary>
        public string ManufacturerName { get; set; }
        /// <summary>
        /// 财务归属Id
        /// </summary>
        public int? FundingId { get; set; }
        /// <summary>
        /// 未解决出库数量
        /// </summary>
        public decimal? OutstandingCheckoutQty { get; set; }
        /// <summary>
        /// ATLK记录数
        /// </summary>
        public int? AtlkRecordCount { get; set; }
        #endregion
    }
}
