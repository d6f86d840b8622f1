/*
 * Customer row for mobile sync, built by position from an object array. Unlike the auto-property
 * in the category row, ApplicationId here has a backing field that starts at None.
 * SetApplicationId's check for None therefore holds on a fresh instance, and the first real value
 * it is given sticks.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVCustomersForMobile : IPelmeviaEntity, IPelmeviaApplicationId
    {
        private short _fldApplicationId = (short)WtApplicationId.None;
        public WtVCustomersForMobile() { }

        #region *** fields ***

        public int CustomerId { get; set; }

        public string CustomerNumber { get; set; }

        public string CustomerLastName { get; set; }

        public string CustomerFirstName { get; set; }

        public string CompanyName { get; set; }

        public short ApplicationId
        {
            get { return this._fldApplicationId; }
            set { this._fldApplicationId = value; }
        }

        public int SyncStatus { get; set; }

        #endregion fields

        #region *** custom data encode and decode ***

        /// <summary>
        /// Reads slots 1 to 6 and ignores slot 0. An array shorter than seven elements throws
        /// IndexOutOfRangeException.
        /// </summary>
        public WtVCustomersForMobile(object[] value)
        {
            // DBNull becomes 0 for the id and null for each string. Any other value must be a
            // boxed int or string exactly, or the cast throws.
            CustomerId = value[1] == System.DBNull.Value ? 0 : (int)value[1];
            CustomerNumber = value[2] == System.DBNull.Value ? null : (string)value[2];
            CustomerLastName = value[3] == System.DBNull.Value ? null : (string)value[3];
            CustomerFirstName = value[4] == System.DBNull.Value ? null : (string)value[4];
            CompanyName = value[5] == System.DBNull.Value ? null : (string)value[5];
            SyncStatus = value[6] == System.DBNull.Value ? 0 : (int)value[6];
        }

        #endregion custom data encode and decode

        #region *** implementations ***

        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)this.ApplicationId; }
        /// <summary>
        /// Later calls are ignored once a real value is held.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue) { if (newValue != WtApplicationId.None && this.ApplicationId == (int)WtApplicationId.None) this.ApplicationId = (short)newValue; }

        #endregion implementations

        #region *** references ***

        #endregion references

    }
}
