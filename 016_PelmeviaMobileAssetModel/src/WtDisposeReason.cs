/*
 * Lookup entity for disposal reasons, with a string code, a language label, an optional sort order
 * and a record status. Id is an alias of DisposeReasonId and is left out of XML serialization.
 * SetApplicationId changes the application id only while it is still None.
 */
using System;
using System.Xml.Serialization;
using Pelmevia.Common.Interface;

namespace Pelmevia.MobileAsset.Model
{
    public class WtDisposeReason : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
    {
        /// <summary>
        /// Nested numeric codes. DisposeReasonCode is a string, and nothing in this class converts
        /// between it and this enum.
        /// </summary>
        public enum ReasonCode : int
        {
            Undefined = 0,
            Reconcile = 6,
            Other = 10
        }

        public virtual WtApplicationId GetApplicationId() { return (WtApplicationId)this.ApplicationId; }
        /// <summary>
        /// The first value that is not None sticks, and later calls are ignored.
        /// </summary>
        public virtual void SetApplicationId(WtApplicationId newValue) { if (newValue != WtApplicationId.None && this.ApplicationId == (int)WtApplicationId.None) this.ApplicationId = (short)newValue; }
        private short _fldApplicationId = (short)WtApplicationId.None;

        [XmlIgnore]
        public virtual int Id
        {
            get { return this.DisposeReasonId; }
            set { this.DisposeReasonId = value; }
        }

        #region *** fields ***

        public int DisposeReasonId { get; set; }

        public short ApplicationId
        {
            get { return this._fldApplicationId; }
            set { this._fldApplicationId = value; }
        }

        public string DisposeReasonCode { get; set; }

        public string DisposeReasonLangLabel { get; set; }

        public int? DisposeReasonSortOrder { get; set; }

        public short DisposeReasonRecordStatus { get; set; }

        #endregion fields
    }

}
