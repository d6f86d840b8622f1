/*
 * Holds one row of the latest reconcile and audit figures for a single asset and location key:
 * current quantity, counted and expected quantities, discrepancy, transaction ids, users, and
 * container and tracking ids. Both date properties convert each non-null value to UTC when it is
 * assigned, so code reading them can compare dates without checking their Kind. The application id
 * is reachable through the raw ApplicationId property and through the
 * GetApplicationId/SetApplicationId pair. Both use the same backing field, but only
 * SetApplicationId refuses to overwrite a value already set.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;

    /// <summary>The single Entity which represents the WtVTransactionLatestReconcileAuditCountByLocationKeyId 
    /// 调拨近期调拨资产盘点关键Id .
    /// </summary>
    public class WtVTransactionLatestReconcileAuditCountByLocationKeyId : IPelmeviaEntity, IPelmeviaApplicationId
    {
        DateTime? _fldLastAuditCountDate; 
        DateTime? _fldLastReconcileDate; 
        /// <summary>
        /// Zero means no application has been assigned yet, and SetApplicationId depends on that to
        /// decide whether it may write.
        /// </summary>
        short _fldApplicationId = 0;
        public virtual WtApplicationId GetApplicationId()
        {
            // Casts the stored short straight to WtApplicationId without a range check, so a
            // number with no matching enum member comes back unchanged.
            return (WtApplicationId)this.ApplicationId;
        }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // The first nonzero value sticks: starting from 0, SetApplicationId(3) stores 3, a
            // later SetApplicationId(5) is ignored, and passing 0 never clears it. Assigning the
            // ApplicationId property directly skips this guard.
            if (newValue != 0 && this.ApplicationId == 0) this.ApplicationId = (short)newValue;
        }
        
        #region Members defined in WTVTRLRACBLKI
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
                // Null stays null. An Unspecified value keeps its clock time and is only relabeled
                // as UTC, so 10:00 stays 10:00. A Local value is shifted, so 10:00 at UTC+8
                // becomes 02:00 UTC. A Utc value is stored unchanged.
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
                // Uses the same normalization as LastAuditCountDate, so the field only ever holds
                // null or a Utc-kind value.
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
        /// ATLK记录数
        /// </summary>
        public int? AtlkRecordCount { get; set; }
        #endregion
    }
}
