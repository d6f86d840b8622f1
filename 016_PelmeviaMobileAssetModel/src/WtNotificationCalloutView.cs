namespace Pelmevia.MobileAsset.Model
{

    using Pelmevia.Common.Interface;
	using System;
    using System.Xml.Serialization;
	
    /// <summary>
    /// A read-only style row that pairs notification types and events with option and prefix codes.
    /// It has no single key identity.
    /// </summary>
    public class WtNotificationCalloutView : IPelmeviaEntity, IPelmeviaApplicationId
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
	        // This only assigns while ApplicationId is 0 and the new value is not None, so later
	        // calls are ignored.
	        if (newValue != WtApplicationId.None && ApplicationId == 0)	ApplicationId = (short) newValue;
	    }

		public short ApplicationId 
        {
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		}
     
        public int NotificationTypeId { get; set; }
     
        public int NotificationEventId { get; set; }
     
        public string UserOptionCode { get; set; }
     
        public string DisplayPrefixCode { get; set; }



        #region Fields
        private short _fldApplicationId = 0;
        #endregion

    }
}
