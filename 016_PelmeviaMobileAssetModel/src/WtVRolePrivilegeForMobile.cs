/*
 * Role privilege row for the mobile API, linking a role to a form and a privilege type, built by
 * position from an object array. ApplicationId is an auto-property that the array does not fill.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    [MobileApi]
    public class WtVRolePrivilegeForMobile : IPelmeviaEntity, IPelmeviaApplicationId
    {
        public WtVRolePrivilegeForMobile()
        {
        }

        #region *** fields ***

        public int RoleId { get; set; }

        public short ApplicationId { get; set; }

        public int FormId { get; set; }

        public int PrivilegeTypeId { get; set; }

        public int SyncStatus { get; set; }

        #endregion fields

        #region *** custom data encode and decode ***

        /// <summary>
        /// Reads slots 1 to 4 and skips slot 0. DBNull becomes 0, and any other value must be a
        /// boxed int, or the unboxing throws.
        /// </summary>
        public WtVRolePrivilegeForMobile(object[] value)
        {
            RoleId = value[1] == System.DBNull.Value ? 0 : (int)value[1];
            FormId = value[2] == System.DBNull.Value ? 0 : (int)value[2];
            PrivilegeTypeId = value[3] == System.DBNull.Value ? 0 : (int)value[3];
            SyncStatus = value[4] == System.DBNull.Value ? 0 : (int)value[4];
        }


        #endregion custom data encode and decode

        #region *** implementations ***

        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)this.ApplicationId; }
        /// <summary>
        /// Assigns only while the current value equals None and the new value does not.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue) { if (newValue != WtApplicationId.None && this.ApplicationId == (int)WtApplicationId.None) this.ApplicationId = (short)newValue; }

        #endregion implementations

        #region *** references ***

        #endregion references

    }
}
