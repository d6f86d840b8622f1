namespace Pelmevia.MobileAsset.Model
{
#region Using directives
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Pelmevia.Common.Interface;
	using System.Xml.Serialization;
	using System.Collections.Generic;
    
   
#endregion

   /// <summary>
   /// Record status lookup, keyed by a short. It implements only IPelmeviaEntity, so there is no Id
   /// alias.
   /// </summary>
   public class WtRecordStatus: IPelmeviaEntity
   {
		#region Constructors
        public WtRecordStatus()
        {
		// Starts the collection empty so that callers can add to it without a null check.
		OrderSubtype = new HashSet<WtOrderSubtype>();
        }

		#endregion
		#region Properties

        public short RecordStatusId
		{
			 get; set;
		}

        public string RecordStatusDescription
		{
			 get; set;
		}

        /// <summary>
        /// Holds a label key rather than display text, used beside RecordStatusDescription.
        /// </summary>
        public string RecordStatusDescLangLabel
		{
			 get; set;
		}
		#endregion
		#region Navigation Properties

        public virtual ICollection<WtOrderSubtype> OrderSubtype
		{
			 get; set;
		}
		#endregion
   }

}
