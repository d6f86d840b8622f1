/*
 * Asset record holding identity, type, location, depreciation, warranty, ownership and grouping
 * fields. It also holds lists of attachment, fund and contract ids, attachment data, purchase
 * details and custom field values. A parameterless constructor prepares the lists and the
 * geolocation. A copy constructor builds a new asset from an existing one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Common.Classes;
using Pelmevia.MobileAsset.Common.Extensions;
using Pelmevia.MobileAsset.DTO.IC;
using Pelmevia.MobileAsset.Model;


namespace Pelmevia.MobileAsset.DTO
{
	/// <summary>
	/// Model Describing Assets
	/// </summary>
	[Serializable, MobileApi]
	public class AssetModel
	{
		public string TransactionRecordSource { get; set; }
		public int ImportRowNumber { get; set; }
		public int AssetId { get; set; }
		public string AssetTag { get; set; }
		public string NewAssetTag { get; set; }
		public string AssetSerialNumber { get; set; }
		public int AssetTypeId { get; set; }
		public int? AssetGroupId { get; set; }
		public int DepartmentId { get; set; }
		public decimal? AssetSalvageValue { get; set; }
		public int ConditionId { get; set; }
		public int? SiteId { get; set; }
		public int? LocationId { get; set; }
		public DateTime? AssetDepreciationBeginDate { get; set; }
		public DateTime? AssetDepreciationEndDate { get; set; }
		public bool? AssetShouldDepreciate { get; set; }
		public DateTime? AssetWarrantyBeginDate { get; set; }
		public DateTime? AssetWarrantyEndDate { get; set; }
		public string AssetWarrantyProvider { get; set; }
		public string AssetDescription { get; set; }
		public string AssetTypeDescription { get; set; }
		public int ManufacturerId { get; set; }
		public string AssetModelName { get; set; }
		public int? AssetCheckoutDuration { get; set; }
		public int? AssetLeadTime { get; set; }
		public short AssetRecordStatus { get; set; }
		public Byte[] AssetRowVersion { get; set; }
		public bool GenerateAssetTag { get; set; }
		public bool IsAutogenerateItemNumber { get; set; }
		public int AssetClassId { get; set; }
		public string AssetTypeNumber { get; set; }

		/// <summary>
		/// Need to know this for lookups
		/// </summary>
		public int? CategoryId { get; set; }
		public int? NewDefaultAttachmentId { get; set; }
		/// <summary>
		/// Virtual, so a subclass can override it; the copy constructor reads and writes it through
		/// those overrides.
		/// </summary>
		public virtual decimal? Quantity { get; set; }

		public IList<int> AttachmentIdsToAdd { get; set; }
		public IList<int> AttachmentIdsToDelete { get; set; }
		public IList<int> AssociatedFunds { get; set; }
		public IList<int> AssociatedContracts { get; set; }
		public List<AttachmentModel> AttachmentData { get; set; }
		public ICollection<AssetPurchaseDetailModel> AssetPurchaseDetail { get; set; }

		/// <summary>
		/// Custom/Dynamic Fields
		/// </summary>
		public List<DcfValueModel> CustomFields { get; set; }

		/// <summary>
		/// Default Cost is used for checkboxing serial numbered assets.
		/// </summary>
		public decimal? DefaultCost { get; set; }
		/// <summary>
		/// Employee Identifier for owner of this asset
		/// </summary>

		public int AssetOwnerEmployeeId { get; set; }
		/// <summary>
		/// Employee name for owner of this asset
		/// </summary>
		public string OwnerName { get; set; }
		public string OwnerNumber { get; set; }

		public bool IsGroup { get; set; }

		public bool IsParent { get; set; }


		public bool IsSealed { get; set; }

		public bool TransactAsWhole { get; set; }

		public bool AuditAsWhole { get; set; }

		public int? ContainerId { get; set; }

		public List<ItemLocationModel> Locations { get; set; }

		public List<ItemSiteModel> Sites { get; set; }
		public List<AssetZoneModel> Zones { get; set; }

		public GeoLocation GeoLocation { get; set; }

		/// <summary>
		/// Default Class Constructor.
		/// </summary>
		public AssetModel()
		{
			// These five lists and CustomFields start empty, so ids and values can be added at
			// once. AssetPurchaseDetail, Locations, Sites and Zones are not set here and stay
			// null.
			AttachmentIdsToAdd = new List<int>();
			AttachmentIdsToDelete = new List<int>();
			AssociatedFunds = new List<int>();
			AssociatedContracts = new List<int>();
			AttachmentData = new List<AttachmentModel>();
			CustomFields = new List<DcfValueModel>();
			// GeoLocation is created here, so code built on this constructor can set its members
			// without a null check.
			GeoLocation = new GeoLocation();
		}

		/// <summary>
		/// Copies property by property. Properties with no line here keep their type defaults in
		/// the copy: TransactionRecordSource, NewAssetTag, the owner id, name and number, IsGroup,
		/// IsParent, IsSealed, TransactAsWhole, AuditAsWhole, Locations, Sites, Zones and
		/// GeoLocation. GeoLocation is therefore null here, unlike with the parameterless
		/// constructor, and a new property is copied only if a line is added. A null item throws at
		/// once.
		/// </summary>
		public AssetModel(AssetModel item)
		{
			ImportRowNumber = item.ImportRowNumber;
			AssetId = item.AssetId;
			AssetTag = item.AssetTag;
			AssetSerialNumber = item.AssetSerialNumber;
			AssetTypeId = item.AssetTypeId;
			AssetGroupId = item.AssetGroupId;
			DepartmentId = item.DepartmentId;
			AssetSalvageValue = item.AssetSalvageValue;
			ConditionId = item.ConditionId;
			SiteId = item.SiteId;
			LocationId = item.LocationId;
			ContainerId = item.ContainerId;
			AssetDepreciationBeginDate = item.AssetDepreciationBeginDate;
			AssetDepreciationEndDate = item.AssetDepreciationEndDate;
			AssetShouldDepreciate = item.AssetShouldDepreciate;
			AssetWarrantyBeginDate = item.AssetWarrantyBeginDate;
			AssetWarrantyEndDate = item.AssetWarrantyEndDate;
			AssetWarrantyProvider = item.AssetWarrantyProvider;
			AssetDescription = item.AssetDescription;
			AssetTypeDescription = item.AssetTypeDescription;
			ManufacturerId = item.ManufacturerId;
			AssetModelName = item.AssetModelName;
			AssetCheckoutDuration = item.AssetCheckoutDuration;
			AssetLeadTime = item.AssetLeadTime;
			AssetRecordStatus = item.AssetRecordStatus;
			// The row version array is shared with the source, not duplicated.
			AssetRowVersion = item.AssetRowVersion;
			GenerateAssetTag = item.GenerateAssetTag;
			AssetClassId = item.AssetClassId;
			AssetTypeNumber = item.AssetTypeNumber;
			CategoryId = item.CategoryId;
			NewDefaultAttachmentId = item.NewDefaultAttachmentId;
			Quantity = item.Quantity;
			// The id lists, AttachmentData, AssetPurchaseDetail and CustomFields are assigned by
			// reference. The copy and the source share the same collections, so adding or removing
			// an entry on one shows in the other.
			AttachmentIdsToAdd = item.AttachmentIdsToAdd;
			AttachmentIdsToDelete = item.AttachmentIdsToDelete;
			AssociatedFunds = item.AssociatedFunds;
			AssociatedContracts = item.AssociatedContracts;
			AttachmentData = item.AttachmentData;
			AssetPurchaseDetail = item.AssetPurchaseDetail;
			CustomFields = item.CustomFields;
			IsAutogenerateItemNumber = item.IsAutogenerateItemNumber;
			DefaultCost = item.DefaultCost;
		}
	}
}
