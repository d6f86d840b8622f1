using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using Pelmevia.MobileAsset.Model;

namespace Pelmevia.MobileAsset.Model
{
	public partial class WtVAuditTransactionLatestWithTrackbyId : IPelmeviaEntity, IPelmeviaApplicationId
	{
		/// <summary>
		/// Same cast as the other view rows; the short is returned as the enum without any range
		/// check.
		/// </summary>
		public virtual Pelmevia.Common.Interface.WtApplicationId GetApplicationId()
		{
			return (Pelmevia.Common.Interface.WtApplicationId)ApplicationId;
		}

		/// <summary>
		/// Write-once guard: zero input is ignored, and an id that is already non-zero is never
		/// replaced.
		/// </summary>
		public virtual void SetApplicationId(Pelmevia.Common.Interface.WtApplicationId newValue)
		{
			if (newValue != (Pelmevia.Common.Interface.WtApplicationId)0 && ApplicationId == 0)
				ApplicationId = (short)newValue;
		}

		/// <summary>
		/// Validation caps this at 4 characters even though the column comment says varchar(max).
		/// </summary>
		[MaxLength(4)]
		public string AutoBalanceReconcileStatus { get; set; }  // AutoBalanceReconcileStatus (varchar(max), null)
		
		private short _fldApplicationId = 0;
		public short ApplicationId 
		{ 
			get
			{
				return _fldApplicationId;
			}
			set
			{
				_fldApplicationId = value;
			}
		}
    
		public int AssetTransactionLocationKeyId { get; set; }  // AssetTransactionLocationKeyId (int, not null)
		
		[MaxLength(20)]
		public string AssetTag { get; set; }  // AssetTag (nvarchar(20), not null)
		
		[MaxLength(40)]
		public string AssetDescription { get; set; }  // AssetDescription (nvarchar(40), not null)
		
		public int AssetTypeId { get; set; }  // AssetTypeId (int, not null)
		
		public int AssetClassId { get; set; }  // AssetClassId (int, not null)
		
		/// <summary>
		/// Also limited to 4 characters by validation, whatever the column comment says.
		/// </summary>
		[MaxLength(4)]
		public string FixedMqaOrItemStatus { get; set; }  // FixedMQAOrItemStatus (varchar(max), null)
		
		public int AssetId { get; set; }  // AssetId (int, not null)
		
		public int AtlkTrackbyId { get; set; }  // AtlkTrackbyId (int, not null)
		
		public int LocationId { get; set; }  // LocationId (int, not null)
		
		public int AtlkContainerId { get; set; }  // AtlkContainerId (int, not null)
		
		public Int32? AtlkContainerLocationId { get; set; }  // AtlkContainerLocationId (int, null)
		
		public Decimal? AtlkCurrentQty { get; set; }  // AtlkCurrentQty (numeric, null)
		
		/// <summary>
		/// The LatestCount fields describe one transaction; when no such transaction exists, all of
		/// them come back null together.
		/// </summary>
		public Int32? LatestCountAssetTransactionId { get; set; }  // LatestCountAssetTransactionId (int, null)
		
		public Decimal? LatestCountAssetTransQuantity { get; set; }  // LatestCountAssetTransQuantity (numeric, null)
		
		public Decimal? LatestCountAssetTransCurrentQty { get; set; }  // LatestCountAssetTransCurrentQty (numeric, null)
		
		public Int32? LatestCountTransTypeNo { get; set; }  // LatestCountTransTypeNo (int, null)
		
		public Int64? LatestCountTransAssetTransBatchNo { get; set; }  // LatestCountTransAssetTransBatchNo (bigint, null)
		
		private DateTime? _fldLatestCountAssetTransEntryDate;
		public DateTime? LatestCountAssetTransEntryDate 
		{ 
			get { return _fldLatestCountAssetTransEntryDate; }
			// Unspecified values are tagged UTC without shifting, other kinds are converted, and
			// null passes through unchanged.
			set { _fldLatestCountAssetTransEntryDate = (value?.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
		}  // LatestCountAssetTransEntryDate (datetime2, utc)

		private DateTime? _fldLatestCountAssetTransDate;
		public DateTime? LatestCountAssetTransDate 
		{ 
			get { return _fldLatestCountAssetTransDate; }
			set { _fldLatestCountAssetTransDate = (value?.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
		}  // LatestCountAssetTransDate (datetime2, utc)

		private DateTime? _fldLatestCountAssetTransDateAcquired;
		public DateTime? LatestCountAssetTransDateAcquired 
		{ 
			get { return _fldLatestCountAssetTransDateAcquired; }
			// This is a datetime column rather than datetime2, so its precision is lower than the
			// entry and transaction dates, but the UTC handling is the same.
			set { _fldLatestCountAssetTransDateAcquired = (value?.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
		}  // LatestCountAssetTransDateAcquired (datetime, utc)
		
		public Decimal? LatestCountAssetTransCost { get; set; }  // LatestCountAssetTransCost (numeric, null)

		public Guid? LatestCountUserId { get; set; }  // LatestCountUserId (uniqueidentifier, null)
		
		/// <summary>
		/// The NewestRecon fields mirror the LatestCount fields for a second transaction, and they
		/// are likewise all null when there is no match.
		/// </summary>
		public Int32? NewestReconAssetTransactionId { get; set; }  // NewestReconAssetTransactionId (int, null)
		
		public Decimal? NewestReconAssetTransQuantity { get; set; }  // NewestReconAssetTransQuantity (numeric, null)
		
		public Decimal? NewestReconAssetTransCurrentQty { get; set; }  // NewestReconAssetTransCurrentQty (numeric, null)
		
		public Int32? NewestReconTransTypeNo { get; set; }  // NewestReconTransTypeNo (int, null)
		
		public Int64? NewestReconTransAssetTransBatchNo { get; set; }  // NewestReconTransAssetTransBatchNo (bigint, null)
		
		private DateTime? _fldNewestReconAssetTransEntryDate;
		public DateTime? NewestReconAssetTransEntryDate 
		{ 
			get { return _fldNewestReconAssetTransEntryDate; }
			// UTC normalisation, the same as the LatestCount dates; null passes through.
			set { _fldNewestReconAssetTransEntryDate = (value?.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
		}  // NewestReconAssetTransEntryDate (datetime2, utc)

		private DateTime? _fldNewestReconAssetTransDate;
		public DateTime? NewestReconAssetTransDate 
		{ 
			get { return _fldNewestReconAssetTransDate; }
			set { _fldNewestReconAssetTransDate = (value?.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
		}  // NewestReconAssetTransDate (datetime2, utc)

		private DateTime? _fldNewestReconAssetTransDateAcquired;
		public DateTime? NewestReconAssetTransDateAcquired 
		{ 
			get { return _fldNewestReconAssetTransDateAcquired; }
			// Same datetime column type and UTC handling as LatestCountAssetTransDateAcquired.
			set { _fldNewestReconAssetTransDateAcquired = (value?.Kind == DateTimeKind.Unspecified) ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value?.ToUniversalTime(); }
		}  // NewestReconAssetTransDateAcquired (datetime, utc)
		
		public Decimal? NewestReconAssetTransCost { get; set; }  // NewestReconAssetTransCost (numeric, null)

		public Guid? NewestReconUserId { get; set; }  // NewestReconUserId (uniqueidentifier, null)
	}
}
