/*
 * Mirrors the top-level item list grid row field for field and adds a nullable RoleId, so the same
 * item columns can be carried together with a role id. The application id is stored as a short
 * starting at 0 and exposed through the same GetApplicationId and SetApplicationId pair.
 */
using System;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVItemListTopLevelGridViewRestrictedSite : IPelmeviaEntity, IPelmeviaApplicationId
    {
        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)ApplicationId; }
        /// <summary>
        /// Ignores a zero argument and ignores any call once ApplicationId is nonzero, so only the
        /// first nonzero value passed here sticks; assigning ApplicationId directly is not guarded.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue) { if (newValue != 0 && ApplicationId == 0) ApplicationId = (short)(int)newValue; }

    	/// <summary>
    	/// RoleId is int?, so an instance built without it reads null rather than 0, unlike
    	/// AssetItemId and AssetId.
    	/// </summary>
    	public int? RoleId { get; set; }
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
    	/// RowNumber is a long, and AttachmentData is a byte array whose reference is stored as
    	/// assigned.
    	/// </summary>
    	public long RowNumber { get; set; }

    }
}
