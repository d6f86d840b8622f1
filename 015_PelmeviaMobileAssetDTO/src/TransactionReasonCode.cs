using System;
using Pelmevia.Common.Interface;
using System.Web.Mvc;


namespace Pelmevia.MobileAsset.DTO
{
    /// <summary>
    /// Transactions reason codes
    /// </summary>
    [Serializable]
    [MobileApi]
    public class TransactionReasonCode
    {
        /// <summary>
        /// To decide whether transaction reason code details is new code or exisiting.
        /// </summary>
        public bool IsNewCode { get; set; }

        /// <summary>
        /// Transactions reason unique id
        /// </summary>
        public int TransactionReasonId { get; set; }

        /// <summary>
        /// Transaction reason code
        /// </summary>
        public string TransReasonCode { get; set; }

        /// <summary>
        /// Transaction reason code description
        /// </summary>
        public string TransReasonLangLabel { get; set; }

        /// <summary>
        /// Transaction reason code sort order
        /// </summary>
        public int TransReasonSortOrder { get; set; }

        /// <summary>
        /// Transaction reason code record status
        /// </summary>
        public int TransReasonRecordStatus { get; set; }

        /// <summary>
        /// Form id of module, from where this code will be used
        /// </summary>
        public int TransReasonFormID { get; set; }

        /// <summary>
        /// To check whether transaction reason code is AdjustReason_2089 or not
        /// </summary>
        public int AdjustReason { get; set; }

        /// <summary>
        /// Initializing default values for new Transaction reason code.
        /// </summary>
        public TransactionReasonCode()
        {
            // Defaults for a code created on the client; a deserializer that calls this
            // constructor keeps them unless the payload sets the same fields.
            this.TransReasonFormID = 1257;
            this.TransReasonRecordStatus = 1;
            // Stays true until the record is known to exist, so the receiver treats an unmarked
            // code as an insert.
            this.IsNewCode = true;
        }
    }
}
