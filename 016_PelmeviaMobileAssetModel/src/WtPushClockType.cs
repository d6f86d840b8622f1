/*
 * A lookup row for push clock types, keyed by ClockTypeId, with a description and a record status.
 */
namespace Pelmevia.MobileAsset.Model
{
#region Using directives
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using Pelmevia.Common.Interface;
	using System.Xml.Serialization;
    
   
#endregion

   public class WtPushClockType: IPelmeviaEntity, IDatabaseSingleKeyIdentity
   {
		#region Properties

		/// <summary>
		/// Id is the same storage as ClockTypeId; XmlIgnore stops the key from being serialized
		/// twice.
		/// </summary>
		[XmlIgnore]
		public virtual int Id
		{
			get { return this.ClockTypeId; }
			set { this.ClockTypeId = value; }
		}

        public int ClockTypeId
		{
			 get; set;
		}

        public string ClockTypeDescription
		{
			 get; set;
		}

        public short RecordStatus
		{
			 get; set;
		}
		#endregion
   }

}
