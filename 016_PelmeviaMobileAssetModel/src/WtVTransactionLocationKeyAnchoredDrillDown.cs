using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    /// <summary>
    /// The persisted ORM model class for database object 'dbo.vTransactionLocationKeyAnchoredDrillDown'.
    /// </summary>
    public class WtVTransactionLocationKeyAnchoredDrillDown : IPelmeviaEntity, IPelmeviaApplicationId
    {
        /// <summary>
        /// Zero means no application ID has been assigned yet, and SetApplicationId only writes
        /// while the value is still zero, so the first non-Unknown value it receives is the one
        /// that stays.
        /// </summary>
        short _fldApplicationId = 0;
        
        /// <summary>
        /// Return the currently assigned value for the corresponding property.
        /// IPelmeviaApplicationId interface method.
        /// </summary>
        /// <returns>Current assigned value.</returns>
        public virtual WtApplicationId GetApplicationId()
        {
            // This is a plain cast with no range check, so a stored short that matches no
            // WtApplicationId member comes back as an unnamed enum value rather than failing.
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
        /// For column 'root_id'.
        /// </summary>
        public int RootId { get; set; }
        
        /// <summary>
        /// For column 'p_id'.
        /// </summary>
        public int PId { get; set; }
        
        /// <summary>
        /// For column 'loca_key_id'.
        /// </summary>
        public int LocaKeyId { get; set; }
        
        /// <summary>
        /// For column 'asset_id'.
        /// </summary>
        public int AssetId { get; set; }
        
        /// <summary>
        /// For column 'atlk_trackby_id'.
        /// </summary>
        public int AtlkTrackbyId { get; set; }
        
        /// <summary>
        /// For column 'location_id'.
        /// </summary>
        public int LocationId { get; set; }
        
        /// <summary>
        /// For column 'atlk_container_id'.
        /// </summary>
        public int AtlkContainerId { get; set; }
        
        /// <summary>
        /// For column 'atlk_container_location_id'.
        /// </summary>
        public int? AtlkContainerLocationId { get; set; }
        
        /// <summary>
        /// For column 'atlk_current_qty'.
        /// </summary>
        public decimal? AtlkCurrentQty { get; set; }
        
        /// <summary>
        /// For column 'atlk_inclusive_nested_qty'.
        /// </summary>
        public decimal? AtlkInclusiveNestedQty { get; set; }
        
        /// <summary>
        /// For column 'application_id'.
        /// Use IPelmeviaApplicationId interface to operate.
        /// </summary>
        public short ApplicationId
        {
            // The getter hands back the stored short unchanged, so a row that was never assigned
            // an ID reads as zero.
            get
            {
                return this._fldApplicationId;
            }
            // The setter writes without the once-only check, so the ORM can load whatever the
            // column holds and any caller can overwrite it. Only SetApplicationId keeps the
            // set-once rule.
            set
            {
                // If this writes a non-zero value, every later SetApplicationId call on this
                // instance does nothing.
                this._fldApplicationId = value;
            }
        }
        
        /// <summary>
        /// For column 'key_addr'.
        /// </summary>
        public string KeyAddr { get; set; }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public WtVTransactionLocationKeyAnchoredDrillDown()
        {
            // Default constructor.
        }
    }
}
