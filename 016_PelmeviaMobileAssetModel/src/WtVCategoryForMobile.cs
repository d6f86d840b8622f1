/*
 * Category row sent to the mobile API, built by position from an object array. The array
 * constructor reads slots 1 to 3 and skips slot 0. ApplicationId is an auto-property that the
 * array never fills, so it keeps its default until it is set.
 */
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    [MobileApi]
    public class WtVCategoryForMobile : IPelmeviaEntity, IPelmeviaApplicationId
    {
        public WtVCategoryForMobile()
        {
        }

        #region *** fields ***

        public int CategoryId { get; set; }

        public short ApplicationId { get; set; }

        public string CategoryDescription { get; set; }

        public int SyncStatus { get; set; }

        #endregion fields

        #region *** custom data encode and decode ***

        /// <summary>
        /// DBNull maps to 0 for numbers and null for text. Any other value must already be the
        /// exact boxed type, because the unboxing casts throw InvalidCastException otherwise, for
        /// example when slot 1 holds a boxed long.
        /// </summary>
        public WtVCategoryForMobile(object[] value)
        {
            CategoryId = value[1] == System.DBNull.Value ? 0 : (int)value[1];
            CategoryDescription = value[2] == System.DBNull.Value ? null : (string)value[2];
            SyncStatus = value[3] == System.DBNull.Value ? 0 : (int)value[3];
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
