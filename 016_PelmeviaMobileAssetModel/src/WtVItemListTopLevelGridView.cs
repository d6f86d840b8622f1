/*
 * Represents one row of the top-level item list grid: item identity, classification, costing,
 * stocking unit, dimensions and in-house, checked-out, committed and on-order quantities, plus an
 * attachment flag and data. It implements the application id contract through a short backing
 * field. GetApplicationId reads that field as a WtApplicationId, and SetApplicationId writes it at
 * most once through that method.
 */
using System;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVItemListTopLevelGridView : IPelmeviaEntity, IPelmeviaApplicationId
    {
        /// <summary>
        /// Casts the stored short straight to WtApplicationId; an unset row yields the enum value
        /// for 0.
        /// </summary>
        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)ApplicationId; }
        /// <summary>
        /// Writes only when the new value is nonzero and nothing has been stored yet. Starting from
        /// 0, SetApplicationId(3) stores 3, and a later SetApplicationId(5) is ignored because
        /// ApplicationId is no longer 0. The public ApplicationId setter bypasses this guard.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue) { if (newValue != 0 && ApplicationId == 0) ApplicationId = (short)(int)newValue; }

    	public int AssetItemId { get; set; }
    	public decimal? TotalInHouse { get; set; }
    	public decimal? TotalCheckedOut { get; set; }
        private short _fldApplicationId = 0;
        public short ApplicationId{ get { return _fldApplicationId;  }set { _fldApplicationId = value;  }}
    	public string AssetTag { get; set; }
    	public string ItemAlterNumber { get; set; }
    	public string AssetDescription { get; set; }
    	public string AssetTypeNumber { get; set; }
    	public string AssetClassDescription { get; set; }
    	public string ManufacturerName { get; set; }
    	public string AssetModel { get; set; }
    	public int? AssetCheckoutDuration { get; set; }
    	public int? AssetLeadTime { get; set; }
    	public string SalesTaxCode { get; set; }
    	public decimal? ItemCost { get; set; }
    	public decimal? ItemListPrice { get; set; }
    	public decimal? ItemSalesPrice { get; set; }
    	public int? CostMethodId { get; set; }
    	public string CostMethodLangLabel { get; set; }
    	public string CostMethodName { get; set; }
    	public string StockingUnit { get; set; }
    	public string StockingUnitAbbreviation { get; set; }
    	public string CategoryDescription { get; set; }
    	public decimal? ItemHeight { get; set; }
    	public decimal? ItemLength { get; set; }
    	public decimal? ItemWidth { get; set; }
    	public decimal? ItemWeight { get; set; }
    	public decimal? ItemMaxVolume { get; set; }
    	public short AssetRecordStatus { get; set; }
    	public int AssetId { get; set; }
    	public int? CategoryId { get; set; }
    	public int? AssetClassId { get; set; }
    	public string AssetClassLangLabel { get; set; }
    	public int? ManufacturerId { get; set; }
    	public decimal? CommittedQty { get; set; }
    	public decimal? OnOrder { get; set; }
    	public bool? HasAttachmentFlag { get; set; }
    	public byte[] AttachmentData { get; set; }
    	/// <summary>
    	/// RowNumber is a long, and AttachmentData holds whatever array reference is assigned to
    	/// it.
    	/// </summary>
    	public long RowNumber { get; set; }

    }
}
