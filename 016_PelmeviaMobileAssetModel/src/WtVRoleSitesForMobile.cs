/*
 * Role-to-site row for the mobile API, built by position from an object array. ApplicationId is
 * left to be set separately.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    [MobileApi]
    public class WtVRoleSitesForMobile : IPelmeviaEntity, IPelmeviaApplicationId
    {
        public WtVRoleSitesForMobile()
        {
        }

        #region *** fields ***

        public int RoleId { get; set; }

        public short ApplicationId { get; set; }

        public int SiteId { get; set; }

        public int SyncStatus { get; set; }

        #endregion fields

        #region *** custom data encode and decode ***

        /// <summary>
        /// Reads slots 1 to 3 and skips slot 0. DBNull becomes 0, and any other value must be a
        /// boxed int, or the unboxing throws.
        /// </summary>
        public WtVRoleSitesForMobile(object[] value)
        {
            RoleId = value[1] == System.DBNull.Value ? 0 : (int)value[1];
            SiteId = value[2] == System.DBNull.Value ? 0 : (int)value[2];
            SyncStatus = value[3] == System.DBNull.Value ? 0 : (int)value[3];
        }

        #endregion custom data encode and decode

        #region *** implementations ***

        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)this.ApplicationId; }
        /// <summary>
        /// The first value that is not None sticks.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue) { if (newValue != WtApplicationId.None && this.ApplicationId == (int)WtApplicationId.None) this.ApplicationId = (short)newValue; }

        #endregion implementations

        #region *** references ***

        #endregion references
    }
}
