/*
 * Describes a named mobile filter, with creation and update stamps and the detail rows that tie it
 * to criteria. The constructor gives MobileFilterDetail an empty HashSet, so callers can add
 * details straight away without a null check. Both dates go through UTC-normalizing setters, and
 * the application id follows the write-once rule in SetApplicationId.
 */
namespace Pelmevia.MobileAsset.Model
{
    using System;
    using System.Collections.Generic;
    using Pelmevia.Common.Interface;
    using System.Xml.Serialization;
	
    public class WtMobileFilter : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
    {
	    /// <summary>
	    /// Gets the application id associated with the data for this entity.
	    /// </summary>
        /// <returns>WtApplicationId.</returns>
	    public virtual WtApplicationId GetApplicationId()
	    {
	        return (WtApplicationId)ApplicationId;
	    }

	    /// <summary>
	    /// Sets the application id associated with the data for this entity.
	    /// </summary>
	    /// <param name="newValue">The new value.</param>
	    public virtual void SetApplicationId(WtApplicationId newValue)
	    {
	        // Fills the id only while it is still 0, and only with a value other than None; once
	        // it is set, further calls do nothing.
	        if (newValue != WtApplicationId.None && ApplicationId == 0)	ApplicationId = (short) newValue;
	    }

        public WtMobileFilter()
        {

            // The class does not override Equals, so the set compares details by reference. Adding
            // one instance twice keeps a single entry, but two separate objects with equal ids are
            // both kept.
            this.MobileFilterDetail = new HashSet<WtMobileFilterDetail>();
        }

        [XmlIgnore]
        // ReSharper disable ConvertToAutoProperty
        public virtual int Id { get { return this.MobileFilterId; } set { this.MobileFilterId = value;  } }
        // ReSharper restore ConvertToAutoProperty

        public int MobileFilterId { get; set; }

		public short ApplicationId 
        {
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		}
     
        public string MobileFilterName { get; set; }
     
        public Nullable<System.Guid> MobileFilterCreatedBy { get; set; }
     
        public Nullable<System.DateTime> MobileFilterCreatedDate 
        {
     		get { return _fldMobileFilterCreatedDate; }
    		set 
            {
				// An Unspecified kind is relabelled UTC with the same clock value, a Local kind is
				// converted, and null passes through.
				_fldMobileFilterCreatedDate = value == null ? null : value.Value.Kind == DateTimeKind.Unspecified ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
			}
     	}
		
     
        public Nullable<System.Guid> MobileFilterLastUpdatedBy { get; set; }
     
        public Nullable<System.DateTime> MobileFilterLastUpdatedDate 
        {
     		get { return _fldMobileFilterLastUpdatedDate; }
    		set 
            {
				_fldMobileFilterLastUpdatedDate = value == null ? null : value.Value.Kind == DateTimeKind.Unspecified ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
			}
     	}
		
     
        public short MobileFilterRecordStatus { get; set; }
     
        public virtual ICollection<WtMobileFilterDetail> MobileFilterDetail { get; set; }



        #region Fields
        private short _fldApplicationId = 0;
        private System.Nullable<System.DateTime> _fldMobileFilterCreatedDate;
        private System.Nullable<System.DateTime> _fldMobileFilterLastUpdatedDate;
        #endregion

    }
}
