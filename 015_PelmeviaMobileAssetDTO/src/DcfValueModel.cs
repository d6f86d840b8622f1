/*
 * One custom field value for one associated record, with separate text, number and date slots
 * chosen by the field's type.
 */
using System;
using System.Web;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.DTO
{
    [MobileApi]
    [Serializable]
    public class DcfValueModel
    {
        public int ImportRowNumber { get; set; }
        public int DcfId { get; set; }
        public string DcfLabel { get; set; }
        public int DcfValueAssociationId { get; set; }
       
        /// <summary>
        /// Lets MVC model binding accept HTML markup in this text without request validation
        /// rejecting it.
        /// </summary>
        [System.Web.Mvc.AllowHtmlAttribute]        
        public string DcfTextValue { get; set; }
        public decimal? DcfNumberValue { get; set; }
        public DateTime? DcfDateValue { get; set; }
        public int DcfValueRecordStatus { get; set; }
        public int AssetTypeIDFilter { get; set; }
        public int mobileFormId { get; set; }

        //Check-In or Check-Out or Move feature : Start
        public int BackOrForwardingDcfId
        {
            get;
            set;
        }
        #region wa_db_super 
        /// <summary>
        /// Starts at 0; SetListIndex0 stores the index and returns that same value, so a call can
        /// sit inside an expression.
        /// </summary>
        private int _fldListIndex0 = 0;
        public int SetListIndex0(int idx0)
        {
            _fldListIndex0 = idx0;
            return idx0;
        }
        public int GetListIndex0()
        {
            return _fldListIndex0;
        }
        #endregion

    }
}
