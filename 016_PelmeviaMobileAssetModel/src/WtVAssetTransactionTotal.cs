/*
 * Carries one flat record of an asset transaction with asset, location, container and track-by
 * columns, a transaction type quantity multiplier, quantities, costs, related parties, extension
 * and custom text fields, and due-date columns. Five date properties, three of them nullable, are
 * normalized to UTC kind whenever they are set, so they share one time basis. RowNumber here is
 * Int64 and is not exposed through an Id property. ApplicationId is set freely through its
 * property, or once only through SetApplicationId.
 */
namespace Pelmevia.MobileAsset.Model {
	using Pelmevia.Common.Interface;
	using System;

	public class WtVAssetTransactionTotal: IPelmeviaEntity, IPelmeviaApplicationId {

		#region Column : AssetTransEntryDate

		/// <summary>
		/// Backing field that holds default(DateTime), with Unspecified kind, until the setter
		/// first runs; only writes through the property are normalized.
		/// </summary>
		private System.DateTime _fldAssetTransEntryDate;

		/// <summary>
		/// Example: 2 p.m. Local on a machine at UTC-5 is stored as 7 p.m. Utc, while 2 p.m.
		/// Unspecified is stored as 2 p.m. Utc.
		/// </summary>
		public System.DateTime AssetTransEntryDate {
			get { return this._fldAssetTransEntryDate; }
			set { 
				// The Unspecified branch is tested first because ToUniversalTime would treat such
				// a value as local time and shift it.
				if (value.Kind == DateTimeKind.Unspecified)
					this._fldAssetTransEntryDate = DateTime.SpecifyKind(value, DateTimeKind.Utc);
				else
					this._fldAssetTransEntryDate = value.ToUniversalTime();
			}
		}
		#endregion

		#region Column : AssetTransDate

		private System.DateTime _fldAssetTransDate;

		public System.DateTime AssetTransDate {
			get { return this._fldAssetTransDate; }
			set { 
				if (value.Kind == DateTimeKind.Unspecified)
					this._fldAssetTransDate = DateTime.SpecifyKind(value, DateTimeKind.Utc);
				else
					this._fldAssetTransDate = value.ToUniversalTime();
			}
		}
		#endregion

		#region Column : AssetTransDateAcquired

		private System.Nullable<System.DateTime> _fldAssetTransDateAcquired;

		public System.Nullable<System.DateTime> AssetTransDateAcquired {
			get { return this._fldAssetTransDateAcquired; }
			set { 
				// Null skips conversion and is stored as null.
				if (value.HasValue)
				{
				if (value.Value.Kind == DateTimeKind.Unspecified)
					this._fldAssetTransDateAcquired = DateTime.SpecifyKind(value.Value, DateTimeKind.Utc);
				else
					this._fldAssetTransDateAcquired = value.Value.ToUniversalTime();
				}
				else
					this._fldAssetTransDateAcquired = value;
			}
		}
		#endregion

		#region Column : OldestDueDate

		/// <summary>
		/// Nullable, so a record with no due date keeps null rather than DateTime.MinValue.
		/// </summary>
		private System.Nullable<System.DateTime> _fldOldestDueDate;

		public System.Nullable<System.DateTime> OldestDueDate {
			get { return this._fldOldestDueDate; }
			set { 
				// A present value gets the same relabel or conversion as the other dates. Because
				// both due dates end up in UTC kind, comparing OldestDueDate with
				// MostRecentDueDate uses one time basis.
				if (value.HasValue)
				{
				if (value.Value.Kind == DateTimeKind.Unspecified)
					this._fldOldestDueDate = DateTime.SpecifyKind(value.Value, DateTimeKind.Utc);
				else
					this._fldOldestDueDate = value.Value.ToUniversalTime();
				}
				else
					this._fldOldestDueDate = value;
			}
		}
		#endregion

		#region Column : MostRecentDueDate

		private System.Nullable<System.DateTime> _fldMostRecentDueDate;

		public System.Nullable<System.DateTime> MostRecentDueDate {
			get { return this._fldMostRecentDueDate; }
			set { 
				// Uses the same null pass-through and UTC normalization as OldestDueDate.
				if (value.HasValue)
				{
				if (value.Value.Kind == DateTimeKind.Unspecified)
					this._fldMostRecentDueDate = DateTime.SpecifyKind(value.Value, DateTimeKind.Utc);
				else
					this._fldMostRecentDueDate = value.Value.ToUniversalTime();
				}
				else
					this._fldMostRecentDueDate = value;
			}
		}
		#endregion


		/// <summary>
		/// The cast has no range check, so a stored number that matches no named member comes back
		/// as a bare numeric enum value.
		/// </summary>
		public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)this.ApplicationId; }
		/// <summary>
		/// The first non-None value wins while ApplicationId is 0; later calls do nothing.
		/// </summary>
		public virtual void SetApplicationId(WtApplicationId newValue) {
			if (newValue != WtApplicationId.None) {
				if (this.ApplicationId == 0) this.ApplicationId = (Int16)newValue;
			}
		}



		#region Column : RowNumber

		/// <summary>
		/// Int64 here, unlike the Int32 RowNumber on the production record, and no Id alias points
		/// at it.
		/// </summary>
		public System.Int64 RowNumber { get; set; }
		#endregion
		#region Column : AssetTransactionId

		public System.Int32 AssetTransactionId { get; set; }
		#endregion
		#region Column : AssetTransactionCostKeyId

		public System.Nullable<System.Int32> AssetTransactionCostKeyId { get; set; }
		#endregion
		#region Column : AssetTransactionLocationKeyId

		public System.Int32 AssetTransactionLocationKeyId { get; set; }
		#endregion
		#region Column : AssetId

		public System.Int32 AssetId { get; set; }
		#endregion
		#region Column : LocationId

		public System.Int32 LocationId { get; set; }
		#endregion
		#region Column : AtlkTrackbyId

		public System.Int32 AtlkTrackbyId { get; set; }
		#endregion
		#region Column : TrackbyQtySerialNumber

		public System.String TrackbyQtySerialNumber { get; set; }
		#endregion
		#region Column : TrackbyQtyLot

		public System.String TrackbyQtyLot { get; set; }
		#endregion
		#region Column : TrackbyQtyDateCode

		public System.String TrackbyQtyDateCode { get; set; }
		#endregion
		#region Column : TrackbyQtyLpn

		public System.String TrackbyQtyLpn { get; set; }
		#endregion
		#region Column : AtlkContainerId

		public System.Int32 AtlkContainerId { get; set; }
		#endregion
		#region Column : ImmediateParentLicensePlateNumberAtlkContainerId

		public System.String ImmediateParentLicensePlateNumberAtlkContainerId { get; set; }
		#endregion
		#region Column : AtlkContainerLocationId

		public System.Nullable<System.Int32> AtlkContainerLocationId { get; set; }
		#endregion
		#region Column : AtlkCurrentQty

		public System.Nullable<System.Decimal> AtlkCurrentQty { get; set; }
		#endregion
		#region Column : TransTypeNo

		public System.Int32 TransTypeNo { get; set; }
		#endregion
		#region Column : TransTypeLangLabel

		public System.String TransTypeLangLabel { get; set; }
		#endregion
		#region Column : TransTypeQtyMultiplier

		/// <summary>
		/// Nullable decimal. Multiplying it by a nullable quantity gives null if either side is
		/// null, because lifted operators propagate null.
		/// </summary>
		public System.Nullable<System.Decimal> TransTypeQtyMultiplier { get; set; }
		#endregion
		#region Column : AssetTransQuantity

		public System.Nullable<System.Decimal> AssetTransQuantity { get; set; }
		#endregion
		#region Column : AssetTransCost

		public System.Nullable<System.Decimal> AssetTransCost { get; set; }
		#endregion
		#region Column : AssetTransCurrentQty

		public System.Nullable<System.Decimal> AssetTransCurrentQty { get; set; }
		#endregion
		#region Column : AssetTransRecordSource

		public System.String AssetTransRecordSource { get; set; }
		#endregion
		#region Column : AssetTransBatchNo

		public System.Nullable<System.Int64> AssetTransBatchNo { get; set; }
		#endregion
		#region Column : AssetTransSupplierId

		public System.Nullable<System.Int32> AssetTransSupplierId { get; set; }
		#endregion
		#region Column : AssetTransCustomerId

		public System.Nullable<System.Int32> AssetTransCustomerId { get; set; }
		#endregion
		#region Column : ReasonId

		public System.Nullable<System.Int32> ReasonId { get; set; }
		#endregion
		#region Column : OrderLineId

		public System.Nullable<System.Int32> OrderLineId { get; set; }
		#endregion
		#region Column : AssetTransEmployeeId

		public System.Nullable<System.Int32> AssetTransEmployeeId { get; set; }
		#endregion
		#region Column : AssetTransSerialNumber

		public System.String AssetTransSerialNumber { get; set; }
		#endregion
		#region Column : AssetTransReceiptNum

		public System.String AssetTransReceiptNum { get; set; }
		#endregion
		#region Column : TransExtReferenceNumber

		public System.String TransExtReferenceNumber { get; set; }
		#endregion
		#region Column : TransExtSupplier

		public System.String TransExtSupplier { get; set; }
		#endregion
		#region Column : TransExtCustomer

		public System.String TransExtCustomer { get; set; }
		#endregion
		#region Column : TransExtCustom1

		public System.String TransExtCustom1 { get; set; }
		#endregion
		#region Column : TransExtCustom2

		public System.String TransExtCustom2 { get; set; }
		#endregion
		#region Column : TransExtCustom3

		public System.String TransExtCustom3 { get; set; }
		#endregion
		#region Column : TransExtCustom4

		public System.String TransExtCustom4 { get; set; }
		#endregion
		#region Column : TransExtCustom5

		public System.String TransExtCustom5 { get; set; }
		#endregion
		#region Column : TransExtCustom6

		public System.String TransExtCustom6 { get; set; }
		#endregion
		#region Column : TransExtCustom7

		public System.String TransExtCustom7 { get; set; }
		#endregion
		#region Column : TransExtCustom8

		public System.String TransExtCustom8 { get; set; }
		#endregion
		#region Column : TransExtCustom9

		public System.String TransExtCustom9 { get; set; }
		#endregion
		#region Column : TransExtCustom10

		public System.String TransExtCustom10 { get; set; }
		#endregion
		#region Column : AssetTransOtherAssetId

		public System.Nullable<System.Int32> AssetTransOtherAssetId { get; set; }
		#endregion
		#region Column : AssetTransOtherTransId

		public System.Nullable<System.Int32> AssetTransOtherTransId { get; set; }
		#endregion
		#region Column : OrderId

		public System.Nullable<System.Int32> OrderId { get; set; }
		#endregion
		#region Column : AssetTransAdjustTypeId

		public System.Nullable<System.Int32> AssetTransAdjustTypeId { get; set; }
		#endregion
		#region Column : AssetTransAdjustReasonId

		public System.Nullable<System.Int32> AssetTransAdjustReasonId { get; set; }
		#endregion
		#region Column : AssetTransAdjustTransCode

		public System.String AssetTransAdjustTransCode { get; set; }
		#endregion
		#region Column : UserId

		/// <summary>
		/// Reads Guid.Empty when never assigned.
		/// </summary>
		public System.Guid UserId { get; set; }
		#endregion
		#region Column : ConditionId

		public System.Nullable<System.Int32> ConditionId { get; set; }
		#endregion
		#region Column : CheckoutTransactionCount

		/// <summary>
		/// Nullable count, so a missing count reads null rather than 0.
		/// </summary>
		public System.Nullable<System.Int32> CheckoutTransactionCount { get; set; }
		#endregion
		#region Column : ResponsiblePartyId

		public System.Nullable<System.Int32> ResponsiblePartyId { get; set; }
		#endregion
		#region Column : AssetTransTrackbyId

		public System.Nullable<System.Int32> AssetTransTrackbyId { get; set; }
		#endregion
		#region Column : TrackbyQtyCustom1

		public System.String TrackbyQtyCustom1 { get; set; }
		#endregion
		#region Column : TrackbyQtyCustom2

		public System.String TrackbyQtyCustom2 { get; set; }
		#endregion
		#region Column : TrackbyQtyCustom3

		public System.String TrackbyQtyCustom3 { get; set; }
		#endregion
		#region Column : TrackbyQtyCustom4

		public System.String TrackbyQtyCustom4 { get; set; }
		#endregion
		#region Column : TrackbyQtyCustom5

		public System.String TrackbyQtyCustom5 { get; set; }
		#endregion
		#region Column : TrackbyQtyCustom6

		public System.String TrackbyQtyCustom6 { get; set; }
		#endregion
		#region Column : TrackbyQtyCustom7

		public System.String TrackbyQtyCustom7 { get; set; }
		#endregion
		#region Column : TrackbyQtyCustom8

		public System.String TrackbyQtyCustom8 { get; set; }
		#endregion
		#region Column : TrackbyQtyCustom9

		public System.String TrackbyQtyCustom9 { get; set; }
		#endregion
		#region Column : TrackbyQtyCustom10

		public System.String TrackbyQtyCustom10 { get; set; }
		#endregion
		#region Column : AssetTransOrdinalSeq

		/// <summary>
		/// Nullable, so a record without a sequence number reads null rather than 0.
		/// </summary>
		public System.Nullable<System.Int32> AssetTransOrdinalSeq { get; set; }
		#endregion
		#region Column : TransactionApplicationId

		/// <summary>
		/// A separate plain Int16 column. GetApplicationId and SetApplicationId ignore it and work
		/// only on ApplicationId.
		/// </summary>
		public System.Int16 TransactionApplicationId { get; set; }
		#endregion
		#region Column : ApplicationId

		/// <summary>
		/// The setter has no guard, so it can overwrite any value or reset it to 0, after which
		/// SetApplicationId will write again.
		/// </summary>
		public short ApplicationId {
			get { return this._fldApplicationId;  }
			set { this._fldApplicationId = value;  }
		}
		/// <summary>
		/// Starts at 0, the state SetApplicationId requires before it writes.
		/// </summary>
		private short _fldApplicationId = (short)0;
		#endregion
	}
}
