/*
 * Links an asset to a location, with a primary flag, maximum, minimum and reorder quantities, a
 * row version and a status column. It has no Id alias. The quantities are nullable decimals, so
 * each one can be absent independently of the others.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Infrastructure;
using System.Xml.Serialization;

using Pelmevia.Common.Class;
using Pelmevia.Common.Interface;
using System.Data.Entity;
using System.Data.SqlClient;
 
namespace Pelmevia.MobileAsset.Model
{
	public class WtItemLocation : IPelmeviaEntity
	{
		public int AssetId { get; set; }
		public int LocationId { get; set; }
		/// <summary>
		/// ItemLocationPrimary is a nullable bool, so null is a third state besides true and false.
		/// </summary>
		public Nullable<bool> ItemLocationPrimary { get; set; }
		public Nullable<decimal> ItemLocationMaxQty { get; set; }
		public Nullable<decimal> ItemLocationMinQty { get; set; }
		public Nullable<decimal> ItemLocationReorderQty { get; set; }
		public byte[] ItemLocationRowVersion { get; set; }
		public System.Int16 ItemLocationRecordStatus { get; set; }
		public virtual WtAsset Asset { get; set; }
		public virtual WtLocation Location { get; set; }
		public WtItemLocation()
		{
		}
	}
}
