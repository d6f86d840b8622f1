/*
 * Holds one adjustment reason row for mobile use, with its sort order, code, label and reason
 * value, plus an application id that SetApplicationId can set only once.
 */
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVAdjustReasonForMobile : IPelmeviaEntity, IPelmeviaApplicationId
    {
        #region Pelmevia Model application id accessors
        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)this.ApplicationId; }

        public virtual void SetApplicationId(WtApplicationId newValue)
        {
            // The id is written only when the new value is nonzero and the current one is still 0,
            // so it is set at most once: from 0, passing 3 gives 3, and a later 5 leaves 3.
            if (newValue != 0 && this.ApplicationId == 0) this.ApplicationId = (short)newValue;
        }
        #endregion Pelmevia Model application id accessors

        #region Simple Properties on View for WtViewEntity ADJUSTREASON 
        public System.Int32 ReasonId { get; set; }  //pk_ADJUSTREASON
        public System.Int32? SortOrder { get; set; }  //SORT_ORDER
        public System.String AdjustCode { get; set; }  //ADJUST_CODE
        public System.String AdjustCodeLangLabel { get; set; }  //EVAL$ADJUSTREASON$ADJUST_CODE$TEXT
        public System.Int32? AdjustReason { get; set; }  //ADJUST_REASON
        public short ApplicationId
        {
            get => _fldApplicationId;
            set => _fldApplicationId = value;
        }  //APPLICATION_ID
       
        private short _fldApplicationId = 0;
        #endregion Simple Properties on View

    }
}
