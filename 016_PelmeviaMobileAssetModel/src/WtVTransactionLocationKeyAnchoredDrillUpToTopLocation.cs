using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// The persisted ORM model class for database object 'dbo.vTransactionLocationKeyAnchoredDrillUpToTopLocation'.
    /// </summary>
    public class WtVTransactionLocationKeyAnchoredDrillUpToTopLocation : IPelmeviaEntity, IPelmeviaApplicationId
    {
        /// <summary>
        /// Zero means unassigned. SetApplicationId writes only while the value is zero, so the
        /// first value other than Unknown is kept and later calls are ignored without any error.
        /// </summary>
        short _fldApplicationId = 0;
        
        /// <summary>
        /// Return the currently assigned value for the corresponding property.
        /// IPelmeviaApplicationId interface method.
        /// </summary>
        /// <returns>Current assigned value.</returns>
        public virtual WtApplicationId GetApplicationId()
        {
            // The cast does not validate, so a short that matches no WtApplicationId member comes
            // back as an unnamed enum value.
            return (WtApplicationId) this.ApplicationId;
        }

        /// <summary>
        /// Set the value for the corresponding property. If the proposed new value is
        /// not a constant then will do nothing (i.e. silently).
        /// IPelmeviaApplicationId interface method.
        /// </summary>
        /// <param name="newValue">Proposed new value.</param>
        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // Pelmevia Application ID is a System Constant.
            if (newValue != WtApplicationId.None && this.ApplicationId == 0) this.ApplicationId = (short) newValue;
        }
        
        /// <summary>
        /// For column 'lvl'.
        /// </summary>
        public int Lvl { get; set; }
        
        /// <summary>
        /// For column 'atlk_row_version'.
        /// </summary>
        public byte[] AtlkRowVersion { get; set; }
        
        /// <summary>
        /// For column 'application_id'.
        /// Use IPelmeviaApplicationId interface to operate.
        /// </summary>
        public short ApplicationId
        {
            // The getter returns the raw stored short, which is zero until the ID is assigned.
            get
            {
                return this._fldApplicationId;
            }
            // The setter has no once-only guard, so loading from the database or any direct write
            // can replace the ID. Only SetApplicationId enforces the set-once rule.
            set
            {
                // Once this holds a non-zero value, SetApplicationId will not change it.
                this._fldApplicationId = value;
            }
        }
        
        /// <summary>
        /// For column 'asset_id'.
        /// </summary>
        public int AssetId { get; set; }
        
        /// <summary>
        /// For column 'atlk_trackby_id'.
        /// </summary>
        public int AtlkTrackbyId { get; set; }
        
        /// <summary>
        /// For column 'atlk_container_id'.
        /// </summary>
        public int AtlkContainerId { get; set; }
        
        /// <summary>
        /// For column 'atlk_current_qty'.
        /// </summary>
        public decimal? AtlkCurrentQty { get; set; }
        
        /// <summary>
        /// For column 'atlk_inclusive_nested_qty'.
        /// </summary>
        public decimal? AtlkInclusiveNestedQty { get; set; }
        
        /// <summary>
        /// For column 'atlk_id'.
        /// </summary>
        public int AtlkId { get; set; }
        
        /// <summary>
        /// For column 'parent_id1'.
        /// </summary>
        public int? ParentId1 { get; set; }
        
        /// <summary>
        /// For column 'parent_id2'.
        /// </summary>
        public int? ParentId2 { get; set; }
        
        /// <summary>
        /// For column 'parent_id3'.
        /// </summary>
        public int? ParentId3 { get; set; }
        
        /// <summary>
        /// For column 'parent_id4'.
        /// </summary>
        public int? ParentId4 { get; set; }
        
        /// <summary>
        /// For column 'parent_id5'.
        /// </summary>
        public int? ParentId5 { get; set; }
        
        /// <summary>
        /// For column 'parent_id6'.
        /// </summary>
        public int? ParentId6 { get; set; }
        
        /// <summary>
        /// For column 'parent_id7'.
        /// </summary>
        public int? ParentId7 { get; set; }
        
        /// <summary>
        /// For column 'parent_id8'.
        /// </summary>
        public int? ParentId8 { get; set; }
        
        /// <summary>
        /// For column 'disallowed_id'.
        /// </summary>
        public int? DisallowedId { get; set; }
        
        /// <summary>
        /// For column 'top_most_key_id'.
        /// </summary>
        public int TopMostKeyId { get; set; }
        
        /// <summary>
        /// For column 'top_most_location_id'.
        /// </summary>
        public int TopMostLocationId { get; set; }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public WtVTransactionLocationKeyAnchoredDrillUpToTopLocation()
        {
            // Default constructor.
        }
    }
}
