/*
 * Holds one record of a mobile data batch, and its dates are forced to UTC when they are assigned.
 * Id is an alias of MobileDataRecordId that XML serialization ignores, so both names read and
 * write the same key. The application id sits in a short backing field and is first filled through
 * SetApplicationId, which writes only while the field is still 0.
 */
namespace Pelmevia.MobileAsset.Model
{

    using Pelmevia.Common.Interface;
	using System;
    using System.Xml.Serialization;
	
    public class WtMobileDataXmlRecord : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
	{
	    /// <summary>
	    /// Gets the application id associated with the data for this entity.
	    /// </summary>
        /// <returns>WtApplicationId.</returns>
	    public virtual WtApplicationId GetApplicationId()
	    {
	        // Casts the stored short straight to the enum, so an unset entity yields the enum
	        // value numbered 0.
	        return (WtApplicationId)ApplicationId;
	    }

	    /// <summary>
	    /// Sets the application id associated with the data for this entity.
	    /// </summary>
	    /// <param name="newValue">The new value.</param>
	    public virtual void SetApplicationId(WtApplicationId newValue)
	    {
	        // Makes the id write-once through this method: it changes only while the id is 0 and
	        // the new value is not None. For example, after a call with A, a later call with B
	        // leaves A in place. The ApplicationId setter has no such guard.
	        if (newValue != WtApplicationId.None && ApplicationId == 0)	ApplicationId = (short) newValue;
	    }

        [XmlIgnore]
        // ReSharper disable ConvertToAutoProperty
        public virtual int Id { get { return this.MobileDataRecordId; } set { this.MobileDataRecordId = value;  } }
        // ReSharper restore ConvertToAutoProperty

        public int MobileDataRecordId { get; set; }

		public short ApplicationId 
        {
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		}
     
        public int MobileDataBatchId { get; set; }
     
        public string MobileDataVersion { get; set; }
     
        public string MobileDataRecordDataTable { get; set; }
     
        public string MobileDataRecordXmlData { get; set; }
     
        public string MobileDataRecordFileName { get; set; }
     
        public string MobileDataRecordGUID { get; set; }
     
        public Nullable<int> MobileDataRecordTableRecordId { get; set; }
     
        public string MobileDataRecordDataError { get; set; }
     
        public Nullable<System.DateTime> MobileDataRecordTransTime 
        {
     		get { return _fldMobileDataRecordTransTime; }
    		set 
            {
				// Unspecified times are relabelled as UTC without shifting the clock, and Local
				// times are converted. For example, 10:00 Unspecified is stored as 10:00 UTC,
				// while 10:00 Local on a UTC+2 machine becomes 08:00 UTC. Null stays null.
				_fldMobileDataRecordTransTime = value == null ? null : value.Value.Kind == DateTimeKind.Unspecified ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
			}
     	}
		
     
        public Nullable<System.Guid> MobileDataRecordCreatedBy { get; set; }
     
        public Nullable<System.DateTime> MobileDataRecordProcessTime 
        {
     		get { return _fldMobileDataRecordProcessTime; }
    		set 
            {
				_fldMobileDataRecordProcessTime = value == null ? null : value.Value.Kind == DateTimeKind.Unspecified ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
			}
     	}
		
     
        public Nullable<System.Guid> MobileDataRecordProcessBy { get; set; }
     
        public short MobileDataRecordRecordStatus { get; set; }
     
        public virtual WtMobileDataXmlBatch MobileDataXmlBatch { get; set; }



        #region Fields
        private short _fldApplicationId = 0;
        private System.Nullable<System.DateTime> _fldMobileDataRecordTransTime;
        private System.Nullable<System.DateTime> _fldMobileDataRecordProcessTime;
        #endregion

    }
}
