/*
 * Holds one row of the latest reconcile and audit figures per asset and location key, the same
 * shape as the count-by-location-key entity except that AtlkTrackbyId is nullable here. Rows can
 * therefore carry no tracking method, and code copying between the two types must handle null
 * before assigning to the int version. Date setters convert every non-null input to UTC on the way
 * in. The application id field is shared by the raw property and the interface methods, and only
 * the set method protects an existing value.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;

    /// <summary>The single Entity which represents the WtVTransactionLatestReconcileAuditCountByLocationKeyIdNoTrackby 
    /// 调拨近期调拨资产盘点关键没有追踪方式ID .
    /// </summary>
    public class WtVTransactionLatestReconcileAuditCountByLocationKeyIdNoTrackby : IPelmeviaEntity, IPelmeviaApplicationId
    {
        DateTime? _fldLastAuditCountDate; 
        DateTime? _fldLastReconcileDate; 
        /// <summary>
        /// A value of 0 marks the row as unassigned, and it is the only state in which
        /// SetApplicationId will write.
        /// </summary>
        short _fldApplicationId = 0;
        public virtual WtApplicationId GetApplicationId()
        {
            // This is a direct numeric cast from short to WtApplicationId, so whatever number was
            // stored is returned even if the enum does not name it.
            return (WtApplicationId)this.ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // SetApplicationId is write-once for nonzero values: with 0 stored, passing 7 stores
            // 7, while a later 9 or 0 leaves 7 in place. The ApplicationId setter can still
            // overwrite it directly.
            if (newValue != 0 && this.ApplicationId == 0) this.ApplicationId = (short)newValue;
        }
        
        #region Members defined in WTVTRLRACBLKI_BTRKB
        /// <summary>
        /// ATLK Id
        /// </summary>
        public int AtlkKeyId { get; set; }
        /// <summary>
        /// 资产Id
        /// </summary>
        public int AssetId { get; set; }
        /// <summary>
        /// 库位ID
        /// </summary>
        public int LocationId { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal? AtlkCurrentQty { get; set; }
        /// <summary>
        /// 是否需要盘点
        /// </summary>
        public int? IsReconcileRequired { get; set; }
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
            get { return _fldLastAuditCountDate; }
            set
            {
                // Unspecified input is relabeled UTC without changing its hours, while Local input
                // is converted, so 09:30 at UTC+2 is stored as 07:30 UTC. Utc input and null pass
                // through as they are.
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
            get { return _fldLastReconcileDate; }
            set
            {
                // Applies the same rule as LastAuditCountDate, so both stored dates are either
                // null or Utc kind.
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
        public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
        /// <summary>
        /// Atlk追踪方式Id
        /// </summary>
        public int? AtlkTrackbyId { get; set; }
        /// <summary>
        /// 容器Id
        /// </summary>
        public int AtlkContainerId { get; set; }
        /// <summary>
        /// 容器的库位Id
        /// </summary>
        public int? AtlkContainerLocationId { get; set; }
        /// <summary>
        /// ATLK记录数
        /// </summary>
        public int? AtlkRecordCount { get; set; }
        #endregion
    }
}
