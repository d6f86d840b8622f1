namespace Pelmevia.MobileAsset.Model
{
    using System;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;

    /// <summary>
    /// 调拨资产盘点 Asset Transaction Latest Reconcile Audit Asset Grouping1 Wind-1 Fund .
    /// </summary>
    public class WtVTransactionLatestReconcileAuditAssetGrouping1Wind1Fund : IPelmeviaEntity, IPelmeviaApplicationId
    {
        /// <summary>
        /// Backing fields for the date properties. Every setter stores a UTC value, or null for the
        /// nullable ones.
        /// </summary>
        DateTime? _fldLastAuditCountDate; 
        DateTime? _fldLastReconcileDate; 
        DateTime _fldAuditWindowStartDate;
        DateTime _fldAuditWindowEndDate;         
        /// <summary>
        /// Zero means no application id has been assigned. SetApplicationId uses that to allow a
        /// single assignment.
        /// </summary>
        short _fldApplicationId = 0;
        /// <summary>
        /// Casts the raw short to the enum without validation. Zero or unknown values come back
        /// unchanged.
        /// </summary>
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)this.ApplicationId;
        }

        /// <summary>
        /// Set-once rule: a zero argument is ignored, and a non-zero stored id is never replaced.
        /// Setting 3 and then 5 leaves 3. Assigning ApplicationId directly bypasses this rule.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // The cast to short truncates silently in unchecked code if the enum value exceeds the
            // short range.
            if (newValue != 0 && this.ApplicationId == 0) this.ApplicationId = (short)newValue;
        }
        
        #region Members defined in WTVTRLRAAGW1F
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
            // Returns the value as stored. It was normalised to UTC or null when it was set.
            get { return _fldLastAuditCountDate; }
            // Unspecified is treated as UTC and only relabelled. Local is converted with
            // ToUniversalTime. Utc is kept, and null stays null.
            set
            {
                // An Unspecified value that actually held local time would be stored as the wrong
                // instant, because SpecifyKind does not shift the clock.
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
            // Returns the stored value, which is UTC or null.
            get { return _fldLastReconcileDate; }
            // Same rule as LastAuditCountDate: relabel Unspecified, convert Local, keep Utc, and
            // pass null through.
            set
            {
                // Only Local values move in time. An Unspecified value keeps its clock reading.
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
            // Non-nullable. When never set, it reads as default(DateTime) with an Unspecified
            // Kind.
            get { return _fldAuditWindowStartDate; }
            // Relabels Unspecified as UTC and converts Local. At UTC+8, a local 08:00 is stored as
            // 00:00 UTC.
            set
            {
                // Runs on every assignment, including values written during materialisation, so
                // the stored start is always UTC once it is set.
                _fldAuditWindowStartDate = value.Kind == DateTimeKind.Unspecified ?
                        DateTime.SpecifyKind(value, DateTimeKind.Utc) : value.ToUniversalTime();
            }
        }
        /// <summary>
        /// 稽核窗体结束日期
        /// </summary>
        public DateTime AuditWindowEndDate
        {
            // Non-nullable. Reads default(DateTime) until it is assigned.
            get { return _fldAuditWindowEndDate; }
            // Same normalisation as the start, so the window bounds compare as UTC values.
            set
            {
                // Unspecified values are relabelled, not shifted.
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
        public int FundingId { get; set; }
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
