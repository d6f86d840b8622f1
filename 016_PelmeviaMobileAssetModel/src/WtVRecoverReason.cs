/*
 * IPelmeviaEntity property bag that also implements IPelmeviaApplicationId by translating its
 * Int16 ApplicationId to and from the WtApplicationId enum.
 */
using System;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtVRecoverReason : IPelmeviaEntity, IPelmeviaApplicationId
    {
        public virtual WtApplicationId GetApplicationId ()
        {
            return (WtApplicationId) this.ApplicationId;
        }

        /// <summary>
        /// Assigns only when the new value is not None and ApplicationId is still 0, so the first
        /// real id sticks and later calls do nothing; the ApplicationId setter itself has no such
        /// guard.
        /// </summary>
        public virtual void SetApplicationId ( WtApplicationId newValue )
        {
            if (( newValue != WtApplicationId.None ) && ( this.ApplicationId == 0 ))
                this.ApplicationId = (short) (int) newValue;
        }
        
        public Int32 RecoverReasonId { get; set; }
        
        private Int16 _fldApplicationId = 0;
        public Int16 ApplicationId {
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		}
		
        public string  RecoverReasonCode { get; set; }
        public string  RecoverReasonLangLabel { get; set; }
        public Nullable<int> RecoverReasonSortOrder { get; set; }
        public Int16 RecoverReasonRecordStatus { get; set; }
    }
}
