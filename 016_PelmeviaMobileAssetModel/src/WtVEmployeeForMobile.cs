/*
 * Employee row for mobile sync, built by position from an object array. ApplicationId starts at
 * None through its backing field, and SetApplicationId can change it only once.
 */
using Pelmevia.Common.Interface;


namespace Pelmevia.MobileAsset.Model
{
    public class WtVEmployeeForMobile : IPelmeviaEntity, IPelmeviaApplicationId
    {
        private short _fldApplicationId = (short)WtApplicationId.None;
        public WtVEmployeeForMobile() { }

        #region *** fields ***

        public int EmployeeId { get; set; }

        public string EmployeeNumber { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public short ApplicationId
        {
            get { return this._fldApplicationId; }
            set { this._fldApplicationId = value; }
        }

        /// <summary>
        /// This property is nullable, but the array constructor never leaves it null, because
        /// DBNull becomes 0.
        /// </summary>
        public short? SyncStatus { get; set; }

        #endregion fields

        #region *** custom data encode and decode ***

        public WtVEmployeeForMobile(object[] value)
        {
            // Reads slots 1 to 5 and skips slot 0. Each non-null value must be boxed as exactly
            // the type that is cast.
            EmployeeId = value[1] == System.DBNull.Value ? 0 : (int)value[1];
            EmployeeNumber = value[2] == System.DBNull.Value ? null : (string)value[2];
            FirstName = value[3] == System.DBNull.Value ? null : (string)value[3];
            LastName = value[4] == System.DBNull.Value ? null : (string)value[4];
            // The column is unboxed as int and then narrowed to short. In an unchecked context a
            // value outside short's range wraps, so 40000 becomes -25536.
            SyncStatus = value[5] == System.DBNull.Value ? (short)0 : (short)(int)value[5];
        }

        #endregion custom data encode and decode

        #region *** implementations ***

        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)this.ApplicationId; }
        public virtual void SetApplicationId(WtApplicationId newValue) { if (newValue != WtApplicationId.None && this.ApplicationId == (int)WtApplicationId.None) this.ApplicationId = (short)newValue; }

        #endregion implementations

        #region *** references ***

        #endregion references
    }
}
