/*
 * Stores a note's text and date against a form id and an association id, written by the user given
 * in UserId. Id is an alias of NoteId that XML serialization ignores. NoteDate is normalized to
 * UTC on assignment, and the application id can be set once through SetApplicationId while it is
 * still 0.
 */
namespace Pelmevia.MobileAsset.Model
{

    using Pelmevia.Common.Interface;
    using System;
    using System.Xml.Serialization;
	
    public class WtNote : IPelmeviaEntity, IDatabaseSingleKeyIdentity, IPelmeviaApplicationId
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
	        // Ignores None and any call made after the id has left 0, so the first real
	        // application id wins. Assigning ApplicationId directly bypasses this check.
	        if (newValue != WtApplicationId.None && ApplicationId == 0)	ApplicationId = (short) newValue;
	    }

        [XmlIgnore]
        // ReSharper disable ConvertToAutoProperty
        public virtual int Id { get { return this.NoteId; } set { this.NoteId = value;  } }
        // ReSharper restore ConvertToAutoProperty

        public int NoteId { get; set; }
     
        public int FormId { get; set; }
     
        public int NoteAssociationId { get; set; }
     
        public string NoteText { get; set; }
     
        public Nullable<System.DateTime> NoteDate 
        {
     		get { return _fldNoteDate; }
    		set 
            {
				// 10:00 Unspecified is stored as 10:00 UTC, a Local time is shifted to UTC, and
				// null is kept.
				_fldNoteDate = value == null ? null : value.Value.Kind == DateTimeKind.Unspecified ? (DateTime?)DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : value.Value.ToUniversalTime();
			}
     	}
		
     
        public System.Guid UserId { get; set; }
     
        public short NoteRecordStatus { get; set; }
     
        public short ApplicationId 
        {
			get { return _fldApplicationId; }
			set { _fldApplicationId = value; }
		}
     
        public virtual WtUser User { get; set; }



        #region Fields
        private short _fldApplicationId = 0;
        private System.Nullable<System.DateTime> _fldNoteDate;
        #endregion

    }
}
