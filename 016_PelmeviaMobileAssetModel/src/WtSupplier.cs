/*
 * Supplier entity with six related collections and a pay-method link, implementing the shared
 * entity, single-key and application-id interfaces. The constructor fills every collection with an
 * empty HashSet, Id is an alias over SupplierId, and the two timestamp setters normalize to UTC.
 * SetApplicationId writes ApplicationId only while it is still 0, so the first non-None value
 * sticks.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using System.ComponentModel.DataAnnotations.Schema;

namespace Pelmevia.MobileAsset.Model
{
	using Pelmevia.Common.Interface;

	public class WtSupplier : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
	{
		public virtual WtApplicationId GetApplicationId()
		{
			// Casts the stored short directly. A fresh instance returns (WtApplicationId)0, and
			// the cast does not check that the number is a defined member.
			return (WtApplicationId)ApplicationId;
		}
		public virtual void SetApplicationId(WtApplicationId newValue)
		{
			// Two guards apply: None is ignored, and an id that is already set is never
			// overwritten. E.g. starting from 0, SetApplicationId(A) stores (short)A, and a later
			// SetApplicationId(B) leaves it at A. Assigning the ApplicationId property directly
			// skips both guards.
			if (newValue != WtApplicationId.None)
				if (ApplicationId == 0)
					ApplicationId = (short)newValue;
		}

		public WtSupplier()
		{
			// Starting every collection empty lets callers add children right away without null
			// checks, though the public setters can still replace a collection with null.
			AssetPurchaseDetail = new HashSet<WtAssetPurchaseDetail>();
			AssetTransaction = new HashSet<WtAssetTransaction>();
			AssetType = new HashSet<WtAssetType>();
			Contracts = new HashSet<WtContract>();
			ItemSupplier = new HashSet<WtItemSupplier>();
			Orders = new HashSet<WtOrder>();
		}

		/// <summary>
		/// XmlIgnore keeps the alias out of XML output so the key is written once, as SupplierId.
		/// Reading or writing Id reads or writes SupplierId.
		/// </summary>
		[XmlIgnoreAttribute()]
		public virtual int Id
		{
			get { return this.SupplierId; }
			set { this.SupplierId = value; }
		}

		public int SupplierId
		{ get; set; }

		public short ApplicationId
		{
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		}
		private short _fldApplicationId = 0;

		public string SupplierNumber
		{ get; set; }

		public string SupplierName
		{ get; set; }

		public string SupplierEmail
		{ get; set; }

		public string SupplierWebsite
		{ get; set; }

		public string SupplierContactName
		{ get; set; }

		public string SupplierContactEmail
		{ get; set; }

		public Nullable<int> PayMethodId
		{ get; set; }

		public Nullable<Guid> SupplierUserId
		{ get; set; }

		public Nullable<Guid> SupplierCreatedBy
		{ get; set; }

		public Nullable<DateTime> SupplierCreatedDate
		{
			get { return _fldSupplierCreatedDate; }
			set { _fldSupplierCreatedDate = ((value != null) ? (Nullable<DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : null); }
		}
		private DateTime? _fldSupplierCreatedDate;

		public Nullable<Guid> SupplierLastUpdatedBy
		{ get; set; }

		public Nullable<DateTime> SupplierLastUpdatedDate
		{
			get { return _fldSupplierLastUpdatedDate; }
			set { _fldSupplierLastUpdatedDate = ((value != null) ? (Nullable<DateTime>)(value.Value.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime()) : null); }
		}
		private DateTime? _fldSupplierLastUpdatedDate;

		public short SupplierRecordStatus
		{ get; set; }

		public byte[] SupplierRowVersion
		{ get; set; }

		public virtual ICollection<WtAssetPurchaseDetail> AssetPurchaseDetail
		{ get; set; }

		public virtual ICollection<WtAssetTransaction> AssetTransaction
		{ get; set; }

		public virtual ICollection<WtAssetType> AssetType
		{ get; set; }

		public virtual ICollection<WtContract> Contracts
		{ get; set; }

		public virtual ICollection<WtItemSupplier> ItemSupplier
		{ get; set; }

		public virtual ICollection<WtOrder> Orders
		{ get; set; }

		public virtual WtPayMethod PayMethod
		{ get; set; }
	}
}
