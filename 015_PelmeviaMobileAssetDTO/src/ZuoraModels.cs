/*
 * Local records tied to Zuora. Features, subscriptions, accounts and products each pair an
 * internal integer id with a Zuora string id or SKU. A log model records table, status, action and
 * message entries, and a product holds its list of features.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Pelmevia.MobileAsset.DTO
{
	public class ZuoraFeatureModel
	{
		public int FeatureId { get; set; }
		public string FeatureName { get; set; }
		public string ZuoraFeatureId { get; set; }
		public bool IsForProduct { get; set; }

	}


	public class ZuoraConfigLogModel
	{
		/// <summary>
		/// A Guid that reads Guid.Empty unless set.
		/// </summary>
		public Guid Id { get; set; }
		public string TableName { get; set; }
		public int? TableIdKey { get; set; }
		public string TableIdIdentifier { get; set; }
		public string Status { get; set; }
		public DateTime? LogTime { get; set; }
		public string UserId { get; set; }
		public string Source { get; set; }
		public string Action { get; set; }
		public string Message { get; set; }
		public string SupportingData { get; set; }
	}


	public class ZuoraSubscriptionModel
	{
		public int SubscriptionId { get; set; }
		public string ZuoraSubscriptionId { get; set; }
		public int AccountId { get; set; }
		/// <summary>
		/// Both dates are non-nullable, so a subscription built without them reads
		/// DateTime.MinValue.
		/// </summary>
		public DateTime StartDate { get; set; }
		public DateTime ExpirationDate { get; set; }
		public int? TenantId { get; set; }
		public string TenantName { get; set; }
	}


	public class ZuoraAccountModel
	{
		public int AccountId { get; set; }
		public string ZuoraAccountId { get; set; }
	}

	public class ZuoraProductModel
	{
		public int ProductId { get; set; }

		public string ZuoraSku { get; set; }

		public string ProductName { get; set; }

		public bool IsAssetwebProduct { get; set; }

		public int AppId { get; set; }

		/// <summary>
		/// Typed as ICollection, but the constructor sets a List, so features can be added at once
		/// without a null check.
		/// </summary>
		public ICollection<ZuoraFeatureModel> Features { get; set; }

		public ZuoraProductModel()
		{
			Features = new List<ZuoraFeatureModel>();
		}
	}
}
