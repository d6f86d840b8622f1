namespace Pelmevia.MobileAsset.Model
{

    using Pelmevia.Common.Interface;
	using System;
    using System.Xml.Serialization;
	
    /// <summary>
    /// A reason that can be picked to mark something as not available, kept per application id.
    /// </summary>
    public class WtNotAvailReason : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
	{
	    /// <summary>
	    /// Gets the application id associated with the data for this entity.
	    /// </summary>
        /// <returns>WtApplicationId.</returns>
	    public virtual WtApplicationId GetApplicationId()
	    {
	        // The stored short is cast to the enum without validation.
	        return (WtApplicationId)ApplicationId;
	    }

	    /// <summary>
	    /// Sets the application id associated with the data for this entity.
	    /// </summary>
	    /// <param name="newValue">The new value.</param>
	    public virtual void SetApplicationId(WtApplicationId newValue)
	    {
	        // This only takes effect while ApplicationId is 0 and the new value is not None. An id
	        // that is already set is never overwritten here.
	        if (newValue != WtApplicationId.None && ApplicationId == 0)	ApplicationId = (short) newValue;
	    }

        /// <summary>
        /// Id is another name for NaReasonId and is left out of XML.
        /// </summary>
        [XmlIgnore]
        // ReSharper disable ConvertToAutoProperty
        public virtual int Id { get { return this.NaReasonId; } set { this.NaReasonId = value;  } }
        // ReSharper restore ConvertToAutoProperty

        public int NaReasonId { get; set; }

		public short ApplicationId 
        {
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		}
     
        public string NaReasonText { get; set; }
     
        public string NaReasonLangLabel { get; set; }
     
        public short NaRecordStatus { get; set; }



        #region Fields
        private short _fldApplicationId = 0;
        #endregion

    }
}
