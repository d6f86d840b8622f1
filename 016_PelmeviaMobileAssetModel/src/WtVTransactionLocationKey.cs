namespace Pelmevia.MobileAsset.Model
{
    using System;
    using Pelmevia.Common.Class;
    using Pelmevia.Common.Interface;

    /// <summary>The single Entity which represents the WtVTransactionLocationKey 
    /// 交易物料地点 KEY .
    /// </summary>
    public class WtVTransactionLocationKey : IPelmeviaEntity, IPelmeviaApplicationId
    {
        /// <summary>
        /// Zero means unassigned. It is the only state in which SetApplicationId writes.
        /// </summary>
        short _fldApplicationId = 0;
        /// <summary>
        /// Unvalidated cast. Zero and undefined values come back as enum values.
        /// </summary>
        public virtual WtApplicationId GetApplicationId()
        {
            return (WtApplicationId)this.ApplicationId;
        }

        /// <summary>
        /// First non-zero id wins. Zero arguments are ignored, and setting 3 and then 5 leaves 3.
        /// Direct assignment to ApplicationId bypasses the check.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // The short cast truncates silently in unchecked code for enum values beyond the short
            // range.
            if (newValue != 0 && this.ApplicationId == 0) this.ApplicationId = (short)newValue;
        }
        
        #region Members defined in WTVTLK
        /// <summary>
        /// 资产交易物料位置关系Id
        /// </summary>
        public int AssetTransactionLocationKeyId { get; set; }
        /// <summary>
        /// 资产Id
        /// </summary>
        public int AssetId { get; set; }
        /// <summary>
        /// 库位ID 
        /// </summary>
        public int LocationId { get; set; }
        /// <summary>
        /// 部门Id
        /// </summary>
        public int? DepartmentId { get; set; }
        /// <summary>
        /// 资产应用软件Id(资产跟踪)
        /// </summary>
        public short ApplicationId { get { return _fldApplicationId; } set { _fldApplicationId = value; } }
        /// <summary>
        /// Atlk追踪方式Id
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
        /// 数量
        /// </summary>
        public decimal? AtlkCurrentQty { get; set; }
        /// <summary>
        /// 数量(包括容器和嵌套数量)
        /// </summary>
        public decimal? AtlkInclusiveNestedQty { get; set; }
        /// <summary>
        /// 资产标签id
        /// </summary>
        public string AssetTag { get; set; }
        /// <summary>
        /// 资产序列号
        /// </summary>
        public string AssetSerialNumber { get; set; }
        /// <summary>
        /// 资产类型Id
        /// </summary>
        public int AssetTypeId { get; set; }
        /// <summary>
        /// 资产名称描述
        /// </summary>
        public string AssetDescription { get; set; }
        /// <summary>
        /// 制造商ID
        /// </summary>
        public int ManufacturerId { get; set; }
        /// <summary>
        /// 物料型号(如电子产品型号/电器产品型号)
        /// </summary>
        public string AssetModel { get; set; }
        /// <summary>
        /// 资产出库天数
        /// </summary>
        public int? AssetCheckoutDuration { get; set; }
        /// <summary>
        /// 资产交付周期
        /// </summary>
        public int? AssetLeadTime { get; set; }
        /// <summary>
        /// 资产记录状态(在存储时为活动状态、待定等）
        /// </summary>
        public short AssetRecordStatus { get; set; }
        /// <summary>
        /// 资产行版本
        /// </summary>
        public byte[] AssetRowVersion { get; set; }
        #endregion
    }
}
