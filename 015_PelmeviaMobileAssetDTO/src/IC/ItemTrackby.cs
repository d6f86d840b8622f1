/*
 * Data shapes for item trackbys: which trackby types an item uses, trackby values with their
 * quantities, and two request forms for looking trackby data up. ItemTrackbyValue pairs a value
 * with lists of location, container and trackby ids, while ItemTrackbyEach carries a single id of
 * each. The collection members start as empty collections in the constructors, so callers can add
 * to them at once.
 */
using System;
using System.Collections.Generic;
using Pelmevia.MobileAsset.Common;
using Pelmevia.Common.Interface;
using Pelmevia.Common.Class;

namespace Pelmevia.MobileAsset.DTO.IC
{
    [Serializable]
    [MobileApi]
    public class ItemTrackByTypeModel
    {
        public int AssetId {get;set;}
        public int TrackByTypeId {get;set;}
        public short RecordStatus {get;set;}

        
        public virtual bool IsThisAQuantityTrackbyAndNotATransactionCommentTrackby() 
        {
            // Any id below 200000 returns true, including -1 and every other negative id.
            return TrackByTypeId < 200000;
        }

        public virtual bool IsThisAQuantityTrackbyALicensePlateNumber()
        {
            // Only the exact id -1 returns true; that id also passes the check above.
            return TrackByTypeId == -1;
        }

    }

    [Serializable]
    public class ItemTrackbyValue
    {
        
        public int AssetId { get; set; }
        public List<int> LocationId { get; set; }
        public List<int> ContainerId { get; set; }
        public List<int> TrackbyId { get; set; }
        public int TrackbyTypeId { get; set; }
        public string TrackbyValue { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? CheckedOutQuantity { get; set; }

        public ItemTrackbyValue() : base() 
		{
            TrackbyId = new List<int>();
            LocationId = new List<int>();
            ContainerId = new List<int>();
        }
    }
    [Serializable]
    public class ItemTrackbyEach
    {
        public int AssetId { get; set; }
        public int LocationId { get; set; }
        public int ContainerId { get; set; }
        public int TrackbyId { get; set; }
        public int TrackbyTypeId { get; set; }
        public string TrackbyValue { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? CheckedOutQuantity { get; set; }
    }

    [Serializable]
    public class ItemTrackbyRequest
    {
        public int AssetId { get; set; }
        public int LocationId { get; set; }
        public int ContainerId { get; set; }
        public int? GuardianId { get; set; }
        public int? GuardianType { get; set; }
        public int TrackbyTypeId { get; set; }
        public List<int> TrackbyId { get; set; }
		public string TrackbyValue { get; set; }
		public bool IncludeZeroQuantity { get; set; }

		public ItemTrackbyRequest() : base() 
		{
			TrackbyId = new List<int>();
		}
    }

	[Serializable]
	public class ItemTrackbyRequestIMPROVED
	{
		public int AssetId { get; set; }
		public int LocationId { get; set; }
		public int ContainerId { get; set; }
		public int? GuardianId { get; set; }
		public int? GuardianType { get; set; }
		public int TrackbyTypeId { get; set; }
		/// <summary>
		/// Keyed by int with a string value, unlike ItemTrackbyRequest, which takes a list of
		/// trackby ids and a single TrackbyValue string.
		/// </summary>
		public Dictionary<int,string> TrackbyValues { get; set; }
		/// <summary>
		/// Declared as a public field rather than a property, so code that reflects only over
		/// properties will not see it. It starts as an empty string.
		/// </summary>
		public string WorkingSites;

		public ItemTrackbyRequestIMPROVED() : base()
		{
			TrackbyValues = new Dictionary<int, string>();
			WorkingSites = "";
		}
	}

}
