/*
 * Role row for the mobile API with four access flags, built by position from an object array.
 * Neither ApplicationId nor RoleRowNumber is filled by the array constructor, so both keep their
 * defaults until they are assigned.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    [MobileApi]
    public class WtVRolesForMobile : IPelmeviaEntity, IPelmeviaApplicationId
    {
        public WtVRolesForMobile()
        {
        }

        #region *** fields ***

        /// <summary>
        /// The array constructor does not set this property, so it stays 0 unless assigned.
        /// </summary>
        public long RoleRowNumber { get; set; }

        public short ApplicationId { get; set; }

        public int RoleId { get; set; }

        public bool RoleAccessAllSites { get; set; }

        public bool RoleAccessAllAssetTypes { get; set; }

        public bool RoleAccessNewSites { get; set; }

        public bool RoleAccessNewAssetTypes { get; set; }

        public int SyncStatus { get; set; }

        #endregion fields

        #region *** custom data encode and decode ***

        /// <summary>
        /// Reads slots 1 to 6 and skips slot 0. An array shorter than seven elements throws
        /// IndexOutOfRangeException.
        /// </summary>
        public WtVRolesForMobile(object[] value)
        {
            // DBNull becomes 0. Any other value must be a boxed int, or the unboxing throws.
            RoleId = value[1] == System.DBNull.Value ? 0 : (int)value[1];
            // A null access flag counts as false. Missing data denies access.
            RoleAccessAllSites = value[2] != System.DBNull.Value && (bool)value[2];
            RoleAccessAllAssetTypes = value[3] != System.DBNull.Value && (bool)value[3];
            RoleAccessNewSites = value[4] != System.DBNull.Value && (bool)value[4];
            RoleAccessNewAssetTypes = value[5] != System.DBNull.Value && (bool)value[5];
            // DBNull gives 0, the same as the id.
            SyncStatus = value[6] == System.DBNull.Value ? 0 : (int)value[6];
        }

        #endregion custom data encode and decode

        #region *** implementations ***

        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId) this.ApplicationId; }
        /// <summary>
        /// Assigns only while the current value equals None and the new value does not.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue) { if (newValue != WtApplicationId.None && this.ApplicationId == (int) WtApplicationId.None) this.ApplicationId = (short) newValue; }

        #endregion implementations

        #region *** references ***

        #endregion references
    }
}
