using Pelmevia.Common.Class.Classes;
using Pelmevia.MobileAsset.Common.Classes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.DTO
{
	/// <summary>
	/// Mass Update Model
	/// </summary>
	public class AssetMassUpdateModel
	{
		/// <summary>
		/// Starts empty and is never null after construction. These are the assets the update
		/// targets.
		/// </summary>
		public List<int> AssetIds { get; set; }

		#region Asset Type
		/// <summary>
		/// Each value below is paired with an Update flag. This lets a value be sent as null and
		/// still be told apart from a field that should not change.
		/// </summary>
		public bool UpdateAssetType { get; set; }
		public int? AssetTypeId { get; set; }
		#endregion

		#region Description
		public bool UpdateDescription { get; set; }
		public string AssetDescription { get; set; }
		#endregion

		#region Condition
		public bool UpdateCondition { get; set; }
		public int? ConditionId { get; set; }
		#endregion

		#region Vendor
		public bool UpdateVendor { get; set; }
		public int? SupplierId { get; set; }
		#endregion

		#region Manufacturer
		public bool UpdateManufacturer { get; set; }
		public int? ManufacturerId { get; set; }
		#endregion

		#region Asset Model
		public bool UpdateAssetModel { get; set; }
		/// <summary>
		/// The model is set by name, unlike type, condition, vendor and manufacturer, which are set
		/// by id.
		/// </summary>
		public string AssetModelName { get; set; }
		#endregion

		#region Check-out Duration
		public bool UpdateCheckOutDuration { get; set; }
		public int? AssetCheckoutDuration { get; set; }
		#endregion

		#region Lead Time
		public bool UpdateLeadTime { get; set; }
		public int? AssetLeadTime { get; set; }
		#endregion

		#region PO Number
		public bool UpdatePurchaseOrderNumber { get; set; }
		public string AssetPdPoNumber { get; set; }
		#endregion

		#region Purchase Cost
		public bool UpdatePurchaseCost { get; set; }
		public decimal? AssetPdCost { get; set; }
		#endregion

		#region Purchase Date
		public bool UpdatePurchaseDate { get; set; }
		public DateTime? AssetPdPurchaseDate { get; set; }
		#endregion

		#region Should Depreciate
		public bool UpdateShouldDepreciate { get; set; }
		/// <summary>
		/// Nullable bool, so false is a real value and is distinct from null.
		/// </summary>
		public bool? AssetShouldDepreciate { get; set; }
		#endregion

		#region Salvage Value
		public bool UpdateSalvageValue { get; set; }
		public decimal? AssetSalvageValue { get; set; }
		#endregion

		#region Depreciation Begin Date
		public bool UpdateDepreciationBeginDate { get; set; }
		public DateTime? AssetDepreciationBeginDate { get; set; }
		#endregion

		#region Group Type
		public bool UpdateIsGroup { get; set; }
		/// <summary>
		/// The three group settings each carry their own flag and nullable value, so any one can be
		/// sent alone.
		/// </summary>
		public bool? IsGroup { get; set; }
		#endregion

		#region How Transacted
		public bool UpdateTransactAsWhole { get; set; }
		public bool? IsTransactAsWhole { get; set; }
		#endregion

		#region How Audited
		public bool UpdateAuditAsWhole { get; set; }
		public bool? IsAuditAsWhole { get; set; }
		#endregion

		#region Current Owner (Trust)
		public bool UpdateOwnerId { get; set; }
		public int? AssetOwnerEmployeeId { get; set; }
		#endregion

		#region Home Department
		public bool UpdateDeptId { get; set; }
		public int? DepartmentId { get; set; }
		#endregion

		#region Warranty
		/// <summary>
		/// Provider, begin date and end date each have a separate flag, so each can change on its
		/// own.
		/// </summary>
		public bool UpdateWarrantyProvider { get; set; }
		public string WarrantyProvider { get; set; }

		public bool UpdateWarrantyBeginDate { get; set; }
		public DateTime? WarrantyBeginDate { get; set; }

		public bool UpdateWarrantyEndDate { get; set; }
		public DateTime? WarrantyEndDate { get; set; }
		#endregion

		/// <summary>
		/// Handles both Full lists and tiny lists.
		/// If Value is null, don't update at all.
		/// </summary>
		public List<DcfValueModel> CustomFields { get; set; }

		public AssetMassUpdateModel()
		{
			AssetIds = new List<int>();
			CustomFields = new List<DcfValueModel>();
		}
	}

	// Model used in the Mass Update Asset View
	public class AssetMassUpdateLoadModel
	{
		/// <summary>
		/// If admin, allowed individual can set. Otherwise, user only allows set if all in the list are either checked-in,
		///		or in a lookup location not assigned to any employees.
		/// </summary>
		public bool CanUpdateAssetType { get; set; }
		
		/// <summary>
		/// If admin, allowed individual can set. Otherwise, user only allows set if all in the list are either checked-in,
		///		or in a lookup location not assigned to any employees.
		/// </summary>
		public bool CanUpdateCondition { get; set; }
		
		/// <summary>
		/// Is only allowed if user is an admin
		/// </summary>
		public bool CanUpdateOwner { get; set; }
		
		public bool CanUpdateDepartment { get; set; }
		
		public bool CanUpdateDepreciation { get; set; }
		
		public bool CanUpdatePurchaseDetails { get; set; }

		/// <summary>
		/// Can only update group value if all assets selected are currently groups in the same state.
		/// </summary>
		public bool CanUpdateGroup { get; set; }

		public bool CanUpdateWarrantyInfo { get; set; }

		#region Dependant Asset Attribute Properties

		/// <summary>
		/// If all the selected assets are groups, can't update group and how transacted/audited
		/// </summary>
		public bool AllAreGroups { get; set; }

		/// <summary>
		/// If Both Begin Date & Purchase Cost Already Have Values, can't update DB and Salvage value.
		/// </summary>
		public bool BeginDateAndPurchaseCostAlreadyHaveValues { get; set; }

		#endregion 

		/// <summary>
		/// Available Custom Fields List
		/// </summary>
		public List<DynamicCustomFieldModel> CustomFields { get; set; }

		/// <summary>
		/// Custom fields start as an empty list. Every Can flag defaults to false, so nothing is
		/// editable until a flag is set.
		/// </summary>
		public AssetMassUpdateLoadModel()
		{
			CustomFields = new List<DynamicCustomFieldModel>();
		}
	}
}
